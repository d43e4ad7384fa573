/*
 * Plays sounds[(int)state] on the sibling AudioSource only while UserPrefs.isSound is on;
 * UPGRADESOUND is index 0.
 */
using JalriTec;
using UnityEngine;

public class SoundManager : SingeltonBase<SoundManager>
{
    public AudioClip[] sounds;

    public void PlaySound(GameManager.SoundState state)
    {
        if (UserPrefs.isSound)
        {
            GetComponent<AudioSource>().PlayOneShot(sounds[(int)state]);
        }
    }
}
