// The three scenes, built in code as the engine would load them, with every field wired.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;

// A clickable UI element: the host calls onClick in the frame the user clicks it.
public class Button : Component
{
    /// <summary>
    /// Game.Run's click command passes this delegate to Game.Step, which calls it after the frame's
    /// Updates.
    /// </summary>
    public Action onClick;
}

public static class Scenes
{
    /// <summary>
    /// Layer numbers for the physics masks built in Level.
    /// </summary>
    public const int PlayerLayer = 8, EnemyLayer = 9, PickupLayer = 10, WallLayer = 11;

    /// <summary>
    /// SetParent with false keeps local values relative to the parent; the position is then set in
    /// local space, and yaw turns only around the Y axis.
    /// </summary>
    static GameObject Make(string name, Transform parent = null, float x = 0, float y = 0, float z = 0, float yaw = 0)
    {
        GameObject go = new GameObject(name);
        if (parent != null)
            go.transform.SetParent(parent, false);
        go.transform.localPosition = new Vector3(x, y, z);
        go.transform.localEulerAngles = new Vector3(0, yaw, 0);
        return go;
    }

    /// <summary>
    /// Makes an object at the parent's origin and returns only the new component, not the object.
    /// </summary>
    static T Make<T>(string name, Transform parent = null) where T : Component, new() => Make(name, parent).AddComponent<T>();

    /// <summary>
    /// An object with an Image that starts inactive, used for the player's HUD overlays.
    /// </summary>
    static GameObject Hidden(string name, Transform parent)
    {
        GameObject go = Make(name, parent);
        go.AddComponent<Image>();
        go.SetActive(false);
        return go;
    }

    /// <summary>
    /// Adds a Button child named for the command line's click command, whose onClick runs the given
    /// callback.
    /// </summary>
    static void Clickable(string name, Transform parent, Action onClick)
    {
        Make<Button>(name, parent).onClick = onClick;
    }

    /// <summary>
    /// Writes a field by reflection, public or not, for fields these scenes cannot set directly; a
    /// misspelled name makes GetField return null, so SetValue throws a NullReferenceException.
    /// </summary>
    static void Set(object target, string field, object value)
    {
        target.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).SetValue(target, value);
    }

    /// <summary>
    /// Any index other than 0 and 1 builds the death scene.
    /// </summary>
    public static void Build(int index, Game game)
    {
        if (index == 0)
            Menu(game);
        else if (index == 1)
            Level(game);
        else
            Death(game);
    }

    static void Menu(Game game)
    {
        // A fully transparent black Image, wired to the Settings asset that Game creates once and
        // hands to every scene.
        GameObject panel = Make("BrightnessPanel");
        panel.AddComponent<Image>().color = new Color(0, 0, 0, 0);
        panel.AddComponent<AssignBrightnessPanel>().masterSettings = game.Settings;
        panel.AddComponent<PersistObject>();

        GameObject main = Make("MainMenu");
        GameObject options = Make("OptionsMenu");
        // Play loads scene 1 through the ChageScene on the main menu.
        ChageScene change = main.AddComponent<ChageScene>();
        Clickable("Play", main.transform, () => change.LoadScene(1));
        // Options closes the main menu and opens the options menu, and Back does the reverse.
        SwitchMenus toOptions = main.AddComponent<SwitchMenus>();
        toOptions.menuToClose = main;
        toOptions.menuToOpen = options;
        Clickable("Options", main.transform, toOptions.OpenMenu);
        Gamemode mode = main.AddComponent<Gamemode>();
        mode.mode = 1;
        Clickable("Mode", main.transform, mode.ModeSelect);
        // The egg image starts with alpha 0, and the Egg button calls ChangeOpacity on it.
        Image egg = Make<Image>("EggImage", main.transform);
        egg.color = new Color(1, 1, 1, 0);
        EggControl eggControl = main.AddComponent<EggControl>();
        eggControl.MistahDevito = egg;
        Clickable("Egg", main.transform, eggControl.ChangeOpacity);

        options.AddComponent<DisableOnStart>();
        Slider brightness = MakeSlider("Brightness", options.transform, game.Settings.UpdateBrightness);
        Slider volume = MakeSlider("Volume", options.transform, game.Settings.UpdateMasterVolume);
        // The settings file manager sits on its own top-level object, reads both sliders, and is
        // driven by the Save button.
        SettingsFileManager files = Make<SettingsFileManager>("Settings");
        files.brightness = brightness;
        files.masterVolume = volume;
        Clickable("Save", options.transform, files.Save);
        SwitchMenus back = options.AddComponent<SwitchMenus>();
        back.menuToClose = options;
        back.menuToOpen = main;
        Clickable("Back", options.transform, back.OpenMenu);
    }

    /// <summary>
    /// Also makes a label object named after the slider plus "Value", so "Brightness" gets
    /// "BrightnessValue"; a change runs the setting first and then the label's UpdateText.
    /// </summary>
    static Slider MakeSlider(string name, Transform parent, Action<float> setting)
    {
        Slider slider = Make<Slider>(name, parent);
        GameObject label = Make(name + "Value", parent);
        label.AddComponent<Text>();
        ValueTextHandler handler = label.AddComponent<ValueTextHandler>();
        handler.mySlider = slider;
        slider.onValueChanged += setting;
        slider.onValueChanged += handler.UpdateText;
        return slider;
    }

    static void Level(Game game)
    {
        // The player's shots can hit enemies, pickups and walls (layers 9, 10 and 11, mask 3584);
        // enemy sight and shots reach only the player and walls (layers 8 and 11, mask 2304), so
        // the wall can block them.
        LayerMask shootable = (1 << EnemyLayer) | (1 << PickupLayer) | (1 << WallLayer);
        LayerMask sight = (1 << PlayerLayer) | (1 << WallLayer);

        GameObject hud = Make("HUD");
        GameObject pause = Make("PauseMenu");
        PauseControl pauseControl = pause.AddComponent<PauseControl>();
        pauseControl.pauseMenu = pause;
        ChageScene quit = pause.AddComponent<ChageScene>();
        Clickable("Resume", pause.transform, pauseControl.Unpause);
        // Quit calls Unpause before it loads scene 0.
        Clickable("Quit", pause.transform, () => { pauseControl.Unpause(); quit.LoadScene(0); });
        pause.SetActive(false);

        // The Prefabs parent is made inactive, so the templates under it do not take part as live
        // scene objects.
        GameObject prefabs = Make("Prefabs");
        prefabs.SetActive(false);
        GameObject bullet = Make("Bullet", prefabs.transform);
        bullet.AddComponent<LineRenderer>();
        bullet.AddComponent<DestroyInSeconds>();
        GameObject hitEffect = Make("HitEffect", prefabs.transform);
        // The hit effect and the explosion are given a DestroyInSeconds time of 1, while the
        // bullet keeps the component's default.
        hitEffect.AddComponent<DestroyInSeconds>().time = 1;
        GameObject explosion = Make("Explosion", prefabs.transform);
        explosion.AddComponent<DestroyInSeconds>().time = 1;
        GameObject sparkles = Make("Sparkles", prefabs.transform);

        GameObject player = Make("Player");
        player.tag = "Player";
        player.layer = PlayerLayer;
        player.AddComponent<CharacterController>().radius = 0.6f;
        PlayerControl control = player.AddComponent<PlayerControl>();
        player.AddComponent<ChageScene>();
        // The private playerReference field gets the shared GameObjectVar, the same instance that
        // each enemy's tracker reads as playerRef.
        Set(player.AddComponent<AssignPlayerReference>(), "playerReference", game.PlayerReference);
        // The camera sits 0.5 above the player; the guns sit 0.3 to its right and left, and Gun2
        // starts inactive.
        GameObject camera = Make("Camera", player.transform, 0, 0.5f);
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        GameObject gun = Make("Gun", camera.transform, 0.3f, -0.2f, 0.4f);
        gun.AddComponent<Animator>();
        gun.AddComponent<AudioSource>();
        GameObject gun2 = Make("Gun2", camera.transform, -0.3f, -0.2f, 0.4f);
        gun2.AddComponent<Animator>();
        gun2.AddComponent<AudioSource>();
        gun2.SetActive(false);

        control.pauseMenu = pause;
        control.ammotext = Make<Text>("Ammo", hud.transform);
        control.tCoilsSmall = Make<Text>("SmallCoils", hud.transform);
        control.tCoilsMedium = Make<Text>("MediumCoils", hud.transform);
        control.tCoilslarge = Make<Text>("LargeCoils", hud.transform);
        control.GreenOverlay = Hidden("GreenOverlay", hud.transform);
        control.YellowOverlay = Hidden("YellowOverlay", hud.transform);
        control.RedOverlay = Hidden("RedOverlay", hud.transform);
        control.ReloadOverlay = Hidden("ReloadOverlay", hud.transform);
        control.DamageOverlay1 = Hidden("DamageOverlay1", hud.transform);
        control.DamageOverlay2 = Hidden("DamageOverlay2", hud.transform);
        control.pass = game.Passer;
        // Gravity pulls at 20 units per second squared downward, with a jump height of 7.
        control.gravity = new Vector3(0, -20, 0);
        control.jumpHeight = 7;
        control.camera = camera.transform;
        control.Gun = gun;
        control.Gun2 = gun2;
        control.shootMask = shootable;
        control.bulletPrefab = bullet;
        // Each gun's bullets start 0.3 ahead of that gun.
        control.bulletSpawnPoint = Make("BulletSpawn", gun.transform, 0, 0, 0.3f).transform;
        control.bullet2SpawnPoint = Make("Bullet2Spawn", gun2.transform, 0, 0, 0.3f).transform;
        control.hitEffect = hitEffect;

        // Both patrol points are at z -40, past the wall at z -24 as seen from the player at the
        // origin, and 8 units to either side.
        List<Transform> patrolPoints = new List<Transform>
        {
            Make("PatrolPoint1", null, -8, 0, -40).transform,
            Make("PatrolPoint2", null, 8, 0, -40).transform,
        };
        GameObject enemy = Enemy(prefabs.transform, game, player, bullet, sparkles, patrolPoints, sight);

        SpawnEnemies spawner = Make<SpawnEnemies>("Spawner");
        spawner.Enemy = enemy;
        // SpawnPointA is at z 14 with yaw 180, turned back toward the player's start.
        spawner.SpawnPoints.Add(Make("SpawnPointA", null, 0, 0, 14, 180).transform);
        // Behind the wall, out of the player's sight.
        spawner.SpawnPoints.Add(Make("SpawnPointB", null, 0, 0, -40, 0).transform);

        // Four pickups with Mode 0 to 3, placed at x = -4 × (mode + 1), that is -4, -8, -12 and
        // -16, each with a radius-1 trigger on the pickup layer.
        for (int mode = 0; mode < 4; mode++)
        {
            GameObject coil = Make("Coil" + mode, null, -4 * (mode + 1));
            coil.tag = "Ammo";
            coil.layer = PickupLayer;
            Collider trigger = coil.AddComponent<Collider>();
            trigger.radius = 1;
            trigger.isTrigger = true;
            CoilScript script = coil.AddComponent<CoilScript>();
            script.Mode = mode;
            Set(script, "explosion", explosion);
        }

        GameObject wall = Make("Wall", null, 0, 0, -24);
        wall.tag = "Wall";
        wall.layer = WallLayer;
        // The wall's collider has radius 8, covering the patrol points at x -8 to 8 behind it.
        wall.AddComponent<Collider>().radius = 8;
    }

    /// <summary>
    /// Builds the inactive enemy template; the state machine from Brain drives the Patrol,
    /// FSMFollow and FSMAttack components added here, whose names match the states' stateToRun
    /// values.
    /// </summary>
    static GameObject Enemy(Transform prefabs, Game game, GameObject player, GameObject bullet, GameObject sparkles, List<Transform> patrolPoints, LayerMask sight)
    {
        GameObject enemy = Make("Enemy", prefabs);
        enemy.SetActive(false);
        enemy.tag = "Enemy";
        enemy.layer = EnemyLayer;
        enemy.AddComponent<Collider>().radius = 1;
        GameObject body = Make("Body", enemy.transform);
        Animator brain = body.AddComponent<Animator>();
        brain.runtimeAnimatorController = Brain();
        GameObject eyes = Make("Eyes", enemy.transform, 0, 0.5f);
        GameObject muzzle = Make("Muzzle", enemy.transform, 0.3f, 0.4f, 0.5f);
        // The health canvas floats 1.5 above the enemy and starts hidden; its bar and the canvas
        // are private EnemyHealth fields set by reflection.
        GameObject canvas = Make("HealthCanvas", enemy.transform, 0, 1.5f);
        canvas.AddComponent<billboarding>();
        Image bar = Make<Image>("HealthBar", canvas.transform);
        canvas.SetActive(false);

        EnemyTracker tracker = enemy.AddComponent<EnemyTracker>();
        tracker.playerRef = game.PlayerReference;
        tracker.Brain = brain;
        // The tracker looks from the eyes, 0.5 up, toward the player through the sight mask; the
        // shooter uses the same mask and deals 5 damage.
        tracker.checkOrigin = eyes.transform;
        tracker.targetObject = player;
        tracker.checkMask = sight;
        Enemy_Controller shooter = enemy.AddComponent<Enemy_Controller>();
        shooter.bulletPrefab = bullet;
        shooter.shootMask = sight;
        shooter.bulletSpawnPoint = muzzle.transform;
        shooter.Damage = 5;
        enemy.AddComponent<RNJesus>();
        EnemyHealth health = enemy.AddComponent<EnemyHealth>();
        Set(health, "Healthbar", bar);
        Set(health, "Canvas", canvas);
        Set(health, "Sparkles", sparkles);
        enemy.AddComponent<NavMeshAgent>();
        enemy.AddComponent<Patrol>().patrolPoints = patrolPoints;
        enemy.AddComponent<FSMFollow>();
        enemy.AddComponent<FSMAttack>();
        enemy.AddComponent<EnemyControl>();
        return enemy;
    }

    // Patrol to Follow when the target is seen; Follow to Attack or back to Patrol when it completes;
    // Attack to Follow when the target is out of range or sight.
    static RuntimeAnimatorController Brain()
    {
        RuntimeAnimatorController controller = new RuntimeAnimatorController();
        foreach ((string state, string script) in new[] { ("Patrol", "Patrol"), ("Follow", "FSMFollow"), ("Attack", "FSMAttack") })
        {
            BehaviourManager manager = ScriptableObject.CreateInstance<BehaviourManager>();
            manager.stateToRun = script;
            controller.AddState(state, manager);
        }
        AnimatorCondition visible = new AnimatorCondition("TargetVisible", AnimatorConditionMode.If);
        AnimatorCondition unseen = new AnimatorCondition("TargetVisible", AnimatorConditionMode.IfNot);
        AnimatorCondition complete = new AnimatorCondition("ActionComplete", AnimatorConditionMode.If);
        controller.AddTransition("Patrol", "Follow", visible);
        // Attack needs a distance below 10.1 and leaving Attack needs one above 10.1, so at
        // exactly 10.1 an attacking enemy keeps attacking and a following one does not start.
        controller.AddTransition("Follow", "Attack", complete, visible, new AnimatorCondition("DistanceToTarget", AnimatorConditionMode.Less, 10.1f));
        controller.AddTransition("Follow", "Patrol", complete, unseen);
        controller.AddTransition("Attack", "Follow", new AnimatorCondition("DistanceToTarget", AnimatorConditionMode.Greater, 10.1f));
        controller.AddTransition("Attack", "Follow", unseen);
        return controller;
    }

    static void Death(Game game)
    {
        // TextChange gets the shared Passer, the same instance PlayerControl gets in Level; Menu
        // goes to scene 0 and Retry to scene 1.
        GameObject text = Make("Killed");
        text.AddComponent<Text>();
        TextChange change = text.AddComponent<TextChange>();
        change.Object = text;
        change.pass = game.Passer;
        ChageScene scenes = text.AddComponent<ChageScene>();
        Clickable("Menu", null, () => scenes.LoadScene(0));
        Clickable("Retry", null, () => scenes.LoadScene(1));
    }
}
