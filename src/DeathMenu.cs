/*
 * Freezes game time to show a death menu, and its buttons restore time and reload either the
 * current scene or the main menu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class DeathMenu : MonoBehaviour
{
    [SerializeField] private GameObject deathMenu;

    public static bool isDead;

    // Start is called before the first frame update
    void Start()
    {
        deathMenu.SetActive(false);
    }


    public void ActivateDeath()
    {
        Time.timeScale = 0;
        deathMenu.SetActive(true);
    }

    public void RetryButton()
    {
        AudioManager.Instance.PlaySFX("Button", 1f);
        // Time scale persists across scene loads, so without this reset the reloaded scene would
        // stay frozen.
        Time.timeScale = 1;
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    public void BackToButton()
    {
        AudioManager.Instance.PlaySFX("Button", 1f);
        Time.timeScale = 1;
        SceneManager.LoadScene("MainMenu");
    }
}
