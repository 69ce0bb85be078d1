// Stand-in for the engine (UnityEngine): input set by the host, cursor, scenes built by the host, the
// data path, debug output and the inspector attributes.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum KeyCode { Space, Tab, Escape, R, Alpha1, Alpha2, Alpha3 }

    public static class Input
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly HashSet<string> buttons = new HashSet<string>();
        static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float v) ? v : 0;

        public static bool GetButton(string buttonName) => buttons.Contains(buttonName);

        public static bool GetKeyDown(KeyCode key) => down.Contains(key);

        // host: an axis keeps its value until set again.
        public static void SetAxis(string axisName, float value)
        {
            axes[axisName] = value;
        }

        // host: a held button.
        public static void SetButton(string buttonName, bool held)
        {
            if (held)
                buttons.Add(buttonName);
            else
                buttons.Remove(buttonName);
        }

        // host: the key is down for the next frame only.
        public static void PressKey(KeyCode key)
        {
            down.Add(key);
        }

        internal static void EndFrame()
        {
            down.Clear();
        }

        internal static void Clear()
        {
            axes.Clear();
            buttons.Clear();
            down.Clear();
        }
    }

    public enum CursorLockMode { None, Locked, Confined }

    public static class Cursor
    {
        public static CursorLockMode lockState;
    }

    public static class Application
    {
        // host: a folder of its choice.
        public static string persistentDataPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Game");
    }

    public static class Debug
    {
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CreateAssetMenuAttribute : Attribute
    {
    }

    public abstract class PropertyAttribute : Attribute
    {
    }

    public sealed class HeaderAttribute : PropertyAttribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    public sealed class RangeAttribute : PropertyAttribute
    {
        public RangeAttribute(float min, float max)
        {
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        internal static int pending = -1;

        // host: builds the scene with the given build index.
        public static Action<int> sceneBuilder;

        public static int activeSceneIndex { get; internal set; } = -1;

        // The scene loads at the end of the frame, replacing all objects but those kept with DontDestroyOnLoad.
        public static void LoadScene(int sceneBuildIndex)
        {
            pending = sceneBuildIndex;
        }
    }
}
