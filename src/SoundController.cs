/*
 * Each Awake stores its instance in Static, through which the click sound is played.
 */
using UnityEngine;

public class SoundController : MonoBehaviour {

    public static SoundController Static;
    public AudioSource ClickSound;

    void Awake()
    {
        Static = this;
    }

    public void PlayClickSound()
    {
        ClickSound.Play();
    }
}
