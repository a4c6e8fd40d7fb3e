/*
 * Plays named effect clips on one source and stops music on another. The first instance to wake
 * becomes the shared Instance and survives scene loads; later ones leave Instance alone.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour
{
    public static AudioManager Instance;

    [SerializeField] private AudioSource musicSource;
    [SerializeField] private AudioSource sfxSource;
    [SerializeField] private AudioClip[] sfxClips;

    void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
            DontDestroyOnLoad(gameObject);
        }
    }

    public void PlaySFX(string name, float volume)
    {
        sfxSource.PlayOneShot(Array.Find(sfxClips, clip => clip.name == name), volume);
    }

    public void StopMusic()
    {
        musicSource.Stop();
    }
}
