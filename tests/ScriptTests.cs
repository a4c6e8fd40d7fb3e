/*
 * Builds the menu through Editor.MainMenu before each test, adds the level where a test needs it,
 * then drives the game scripts and checks scene, sound, gauge and velocity state. Editor fields
 * and game statics outlive a test, so the constructor first loads scene 0 to remove unkept
 * objects. It then clears AudioManager.Instance so the new AudioManager claims it, and zeroes ammo
 * and health.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using Xunit;
using static Editor;

public class ScriptTests
{
    public ScriptTests()
    {
        SceneManager.LoadScene(0);
        AudioManager.Instance = null;
        Gun.currentAmmo = PlayerHealth.currentHealth = 0;
        MainMenu();
    }

    [Fact]
    public void BulletLaunchesFromTheGun()
    {
        Level();
        Assert.True(bullet.transform.parent == null && bullet.transform.localScale == new Vector3(2, 2, 2));
        Assert.Equal(new Vector3(2, 2, -20), bullet.GetComponent<Rigidbody>().linearVelocity);
    }

    [Fact]
    public void BulletHitsEnemyBossAndWall()
    {
        Level();
        bullet.gameObject.SendMessage("OnCollisionEnter", new Collision(Add<MotherNuture>(new("Boss") { tag = "Boss" }, "health", 10).gameObject));
        new GameObject("Shot").AddComponent<Bullet>().gameObject.SendMessage("OnCollisionEnter", new Collision(new("Wall")));
        Assert.Null(GameObject.Find("Enemy") ?? GameObject.Find("Boss") ?? GameObject.Find("Bullet") ?? GameObject.Find("Shot"));
    }

    [Fact]
    public void PickupGivesAmmoAndHealth()
    {
        Level();
        // The second pickup keeps its default weights and range, and the assertion still expects
        // ammo 5 to 9, health 5 and the level pickup gone.
        Add<Pickup>(new("Far") { transform = { position = new(1, 0, 0) } }, "playerLayer", new LayerMask(8)).gameObject.SendMessage("Update");
        Assert.True(Gun.currentAmmo is >= 5 and < 10 && PlayerHealth.currentHealth == 5 && GameObject.Find("Pickup") == null);
    }

    [Fact]
    public void GaugeShowsWeight()
    {
        Level();
        Assert.Equal(0.3f, slider.value);
    }

    [Fact]
    public void MainMenuButtons()
    {
        Assert.False(pauseMenu.activeSelf || music.isPlaying);
        menu.OptionsButton();
        Assert.False(mainMenu.activeSelf);
        menu.BackButton();
        menu.StartButton();
        menu.QuitGameButton();
        Assert.True(mainMenu.activeSelf && !Application.isPlaying && GameObject.Find("UIManager") != null);
        // Four presses give three Button sounds, and UIManager is expected to survive the load of
        // Level 1.
        Assert.Equal("Level 1: Button Button Button", $"{SceneManager.GetActiveScene().name}: {Sounds()}");
    }

    [Fact]
    public void DeathMenuButtons()
    {
        Level();
        death.ActivateDeath();
        Assert.True(Time.timeScale == 0 && deathPanel.activeSelf);
        death.RetryButton();
        // Retry is expected to remove the panel from the scene and put time scale back to 1.
        Assert.True(GameObject.Find("DeathPanel") == null && Time.timeScale == 1);
        death.ActivateDeath();
        death.BackToButton();
        Assert.Equal("MainMenu: Button Button, 1", $"{SceneManager.GetActiveScene().name}: {Sounds()}, {Time.timeScale}");
    }

    [Fact]
    public void HoverButtonAnimates()
    {
        button.OnPointerEnter(new PointerEventData());
        button.OnPointerExit(new PointerEventData());
        // The stub Animator never clears triggers, so both read true after one enter and exit.
        Assert.True(button.GetComponent<Animator>().GetBool("isHovered") && button.GetComponent<Animator>().GetBool("notHovered"));
        Assert.Equal("Hover Unhover", Sounds());
    }
}
