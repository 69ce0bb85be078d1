// The engine's part: the shared assets, scene loading and the typed commands, each run against the
// engine stand-in in frames of 0.02 s.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Game
{
    /// <summary>
    /// Length of one frame in seconds; every Step advances the engine by exactly this much, and
    /// Wait turns seconds into a frame count with it.
    /// </summary>
    public const float Frame = 0.02f;
    /// <summary>
    /// The only axis names the axis command accepts; two of them contain a space, which is why Run
    /// rebuilds the axis name from every word but the last.
    /// </summary>
    static readonly string[] Axes = { "Horizontal", "Vertical", "Mouse X", "Mouse Y" };
    /// <summary>
    /// The only button names that hold and release accept.
    /// </summary>
    static readonly string[] Buttons = { "Fire1" };

    public readonly SettingData Settings;
    public readonly Passer Passer;
    public readonly GameObjectVar PlayerReference;

    // A new start: the assets are made once, then scene 0 loads.
    public Game(string dataPath = null, int seed = 1)
    {
        Engine.Reset();
        // Seeding Unity's random generator here makes runs with the same seed and the same
        // commands draw the same random numbers.
        UnityEngine.Random.InitState(seed);
        // A given dataPath replaces the persistent data path before anything reads it;
        // CreateDirectory does nothing when the folder already exists.
        if (dataPath != null)
            Application.persistentDataPath = dataPath;
        Directory.CreateDirectory(Application.persistentDataPath);
        Settings = ScriptableObject.CreateInstance<SettingData>();
        Settings.masterMixer = new AudioMixer();
        Passer = ScriptableObject.CreateInstance<Passer>();
        PlayerReference = ScriptableObject.CreateInstance<GameObjectVar>();
        // The scene builder must be set before LoadScene, because loading an index builds it
        // through Scenes.Build with this game's shared assets.
        SceneManager.sceneBuilder = index => Scenes.Build(index, this);
        SceneManager.LoadScene(0);
        // The constructor returns only after scene 0 has run its first frame.
        Step();
    }

    // One frame, handling uiEvents after its Updates; a frame that loaded a scene is followed by the
    // new scene's first frame.
    public static void Step(Action uiEvents = null)
    {
        // The index is read before the frame so a load made during that frame shows up as a
        // changed index afterwards.
        int scene = SceneManager.activeSceneIndex;
        Engine.Step(Frame, uiEvents);
        if (scene != SceneManager.activeSceneIndex)
            Engine.Step(Frame);
    }

    public static void Wait(float seconds)
    {
        // Rounds to the nearest frame count, with halves going to the even count: wait 1 runs 50
        // frames, wait 0.01 gives 0.5 and runs none, and a negative value runs none.
        for (int i = (int)Math.Round(seconds / Frame); i > 0; i--)
            Step();
    }

    // The active object of that name holding a T, or null.
    public static T Find<T>(string name) where T : Component =>
        Active<T>().FirstOrDefault(c => c.gameObject.name == name);

    /// <summary>
    /// The matches are copied into a new array, so the caller's loop does not run over the engine's
    /// own sequence.
    /// </summary>
    public static T[] Active<T>() where T : Component => Engine.Active<T>().ToArray();

    // Runs one command line and returns what it prints.
    public string Run(string line)
    {
        // Empty entries are dropped, so repeated spaces between words change nothing.
        string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return "";
        string rest = string.Join(" ", words.Skip(1));
        // For "axis Mouse X 0.5", rest is "Mouse X 0.5" and axis is "Mouse X", and the last word
        // gives the value 0.5.
        string axis = string.Join(" ", words.Skip(1).SkipLast(1));
        switch (words[0])
        {
            // Enum.TryParse also accepts numbers such as "5", and IsDefined rejects the ones that
            // name no key; a valid key is pressed and then one frame runs.
            case "key" when words.Length == 2 && Enum.TryParse(words[1], out KeyCode key) && Enum.IsDefined(key):
                Input.PressKey(key);
                Step();
                return "";
            case "key":
                return "unknown key " + rest + "\n";
            // The when clause covers both words; the button state changes with no frame run, so it
            // takes effect on the next Step.
            case "hold" or "release" when Buttons.Contains(rest):
                Input.SetButton(rest, words[0] == "hold");
                return "";
            case "hold" or "release":
                return "unknown button " + rest + "\n";
            // A malformed axis or wait command has no fallback case and ends in the default
            // unknown-command reply; numbers are parsed with the invariant culture, so "0.5" works
            // under any locale.
            case "axis" when words.Length >= 3 && Axes.Contains(axis) && float.TryParse(words[^1], NumberStyles.Float, CultureInfo.InvariantCulture, out float value):
                Input.SetAxis(axis, value);
                return "";
            case "wait" when words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds) && seconds >= 0:
                Wait(seconds);
                return "";
            // The button's onClick is passed as the frame's UI events, so it runs after that
            // frame's Updates, as a real click would.
            case "click" when Find<Button>(rest) is Button button:
                Step(button.onClick);
                return "";
            case "click":
                return "no button " + rest + " on screen\n";
            // The slider gets its value directly and then one frame runs; a missing slider or a
            // bad number gives the reply below.
            case "slide" when words.Length == 3 && Find<Slider>(words[1]) is Slider slider && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float v):
                slider.value = v;
                Step();
                return "";
            case "slide":
                return "no slider " + rest + " on screen, or no value\n";
            case "show":
                return Show();
            default:
                return "unknown command: " + line.Trim() + " (key, hold, release, axis, wait, click, slide, show, quit)\n";
        }
    }

    /// <summary>
    /// At most two decimals with trailing zeros dropped, in the invariant culture: 0.5f prints
    /// "0.5" and 1f prints "1".
    /// </summary>
    static string F(float f) => f.ToString("0.##", CultureInfo.InvariantCulture);

    // What the screen holds.
    public string Show()
    {
        StringBuilder s = new StringBuilder();
        // The report has a fixed order: the header, then texts, images, sliders and buttons, then
        // the level's player and enemies.
        s.Append($"scene {SceneManager.activeSceneIndex}, cursor {Cursor.lockState}, time scale {F(Time.timeScale)}\n");
        foreach (Text t in Active<Text>())
            s.Append($"text {t.gameObject.name}: {t.text}\n");
        foreach (Image i in Active<Image>())
            s.Append($"image {i.gameObject.name}: alpha {F(i.color.a)}, fill {F(i.fillAmount)}\n");
        foreach (Slider sl in Active<Slider>())
            s.Append($"slider {sl.gameObject.name}: {F(sl.value)}\n");
        foreach (Button b in Active<Button>())
            s.Append($"button {b.gameObject.name}\n");
        // Index 1 is the level that Scenes.Build makes, the only scene with a player and enemies.
        if (SceneManager.activeSceneIndex == 1)
        {
            PlayerControl player = Active<PlayerControl>().FirstOrDefault();
            if (player != null)
                s.Append($"player at {player.transform.position}, health {F(player.healthCurrent)}\n");
            foreach (EnemyHealth enemy in Active<EnemyHealth>())
                s.Append($"enemy at {enemy.transform.position}, state {enemy.GetComponent<EnemyTracker>().Brain.stateName}, health {F(enemy.CurrentH)}\n");
        }
        return s.ToString();
    }
}
