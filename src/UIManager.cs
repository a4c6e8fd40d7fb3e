/*
 * Drives the main menu. It keeps one instance alive across scene loads, resets the pause state and
 * stops music on start, and handles the start, options, back and quit buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class UIManager : MonoBehaviour
{
    [SerializeField] private GameObject pauseMenu;
    [SerializeField] private GameObject mainMenu;
    public static bool isPaused;

    public static UIManager Instance;

    void Awake()
    {
        // Only the first instance registers and persists, and later ones stay in their scene
        // without replacing it.
        if (Instance == null)
        {
            Instance = this;
            DontDestroyOnLoad(gameObject);
        }
    }
    // Start is called before the first frame update
    void Start()
    {
        isPaused = false;
        pauseMenu.SetActive(false);
        mainMenu.SetActive(true);

        AudioManager.Instance.StopMusic();
    }

    public void StartButton()
    {
        AudioManager.Instance.PlaySFX("Button", 1f);
        // Loads the scene that follows the current one in build order.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
        isPaused = false;
        
    }

    public void OptionsButton()
    {
        AudioManager.Instance.PlaySFX("Button", 1f);
        mainMenu.SetActive(false);
    }
    public void BackButton()
    {
        mainMenu.SetActive(true);        
    }

    public void QuitGameButton()
    {
        AudioManager.Instance.PlaySFX("Button", 1f);
        Debug.Log("Quit");
        Application.Quit();
    }
}
