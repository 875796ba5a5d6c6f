using UnityEngine;

// Plays the game's sounds from the scene object that holds their clips.
public class SoundClass : MonoBehaviour
{
    public AudioClip clickClip;
    static SoundClass INSTANCE;
    AudioSource source;

    void Start()
    {
        INSTANCE = this;
        source = gameObject.AddComponent<AudioSource>();
    }

    public static void PlayClick()
    {
        INSTANCE.source.PlayOneShot(INSTANCE.clickClip);
    }
}
