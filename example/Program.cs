// Stands in for the Unity editor and the scenes.
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static Editor;

MainMenu();
button.OnPointerEnter(new PointerEventData());
// The tests expect this to make Level 1 active, and the stub's LoadScene then drops every object
// not passed to DontDestroyOnLoad.
menu.StartButton();
Level();
Console.WriteLine($"""
    Scene: {SceneManager.GetActiveScene().name}
    Sounds: {Sounds()}
    Music playing: {music.isPlaying}
    Bullet gauge: {slider.value}
    Bullet velocity: {bullet.GetComponent<Rigidbody>().linearVelocity}
    Enemy gone: {GameObject.Find("Enemy") == null}
    Ammo: {Gun.currentAmmo}, health: {PlayerHealth.currentHealth}
    """);
death.ActivateDeath();
death.RetryButton();
Console.WriteLine($"Time scale after Retry: {Time.timeScale}");

public static class Editor
{
    public static AudioSource music, sfx;
    public static GameObject pauseMenu, mainMenu, deathPanel;
    public static UIManager menu;
    public static HoverButton button;
    public static Slider slider;
    public static Bullet bullet;
    public static DeathMenu death;

    /// <summary>
    /// Fields are set after AddComponent has already run Awake, so Awake sees defaults and only
    /// Start sees the given values. Start is sent to every component on the object, so a component
    /// added earlier gets Start again.
    /// </summary>
    public static T Add<T>(GameObject gameObject, params object[] fields) where T : Component, new()
    {
        T script = gameObject.AddComponent<T>();
        // Arguments come as name, value pairs, such as "maxWeight", 10. A name with no such field
        // makes GetField return null, and SetValue then throws.
        for (int i = 0; i < fields.Length; i += 2)
        {
            typeof(T).GetField((string)fields[i], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(script, fields[i + 1]);
        }
        gameObject.SendMessage("Start");
        return script;
    }

    /// <summary>
    /// Gives the clip names played on sfx, in order and space separated, e.g. "Hover Unhover".
    /// </summary>
    public static string Sounds() => string.Join(" ", sfx.played.Select(clip => clip.name));

    public static void MainMenu()
    {
        SceneManager.scenes = ["MainMenu", "Level 1"];
        GameObject audio = new("AudioManager");
        music = Add<AudioSource>(audio, "isPlaying", true);
        sfx = Add<AudioSource>(audio);
        Add<AudioManager>(audio, "musicSource", music, "sfxSource", sfx, "sfxClips", new[] { "Button", "Hover", "Unhover" }.Select(name => new AudioClip { name = name }).ToArray());
        pauseMenu = new("PauseMenu");
        mainMenu = new("MainMenu");
        menu = Add<UIManager>(new("UIManager"), "pauseMenu", pauseMenu, "mainMenu", mainMenu);
        button = Add<HoverButton>(Add<Animator>(new("StartButton")).gameObject);
    }

    public static void Level()
    {
        // The tests expect the gauge to read 3 / 10 = 0.3.
        Add<WeightManager>(new("WeightManager"), "maxWeight", 10, "currentWeight", 3);
        slider = Add<Slider>(new("BulletSlider"));
        PlayerUI playerUI = Add<PlayerUI>(new("PlayerUI"), "bulletSlider", slider);
        GameObject shot = new("Bullet") { transform = { parent = new GameObject("Gun").transform } };
        Add<Rigidbody>(shot, "linearVelocity", new Vector3(1, 0, 0));
        bullet = Add<Bullet>(shot, "bulletForceFwd", 20f, "bulletForceUp", 2f, "power", 10, "scale", new Vector3(2, 2, 2));
        GameObject enemy = Add<EnemyAiTutorial>(new("Enemy") { tag = "Enemy" }, "health", 10).gameObject;
        // Layer 3 is bit 1 << 3 = 8, the bit that the pickup's LayerMask(8) selects.
        new GameObject("Player") { layer = 3 };
        // At 1 unit from the Player at the origin, with range 2, CheckSphere matches, since 1
        // squared is within 2 squared.
        Pickup pickup = Add<Pickup>(new("Pickup") { transform = { position = new(1, 0, 0) } }, "minWeight", 5, "maxWeight", 10, "range", 2f, "playerLayer", new LayerMask(8));
        deathPanel = new("DeathPanel");
        death = Add<DeathMenu>(new("DeathMenu"), "deathMenu", deathPanel);
        playerUI.UpdateBullets();
        bullet.gameObject.SendMessage("OnCollisionEnter", new Collision(enemy));
        // Nothing clears keysDown, so E stays held for the rest of the run.
        Input.keysDown.Add(KeyCode.E);
        pickup.gameObject.SendMessage("Update");
    }
}
