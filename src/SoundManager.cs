/*
 * Singleton for sound options. It holds an option key name, an active flag and a generic
 * AudioSource assigned in the inspector, and exposes events for music being enabled or disabled.
 * Its public play, pause, resume and stop methods take either an AudioSource or a GameObject
 * together with a clip, and the PlaySound overloads also come in bForcePlay variants.
 */
using UnityEngine;
	
public class SoundManager : Singleton<SoundManager>
{
    private const string m_ksSoundOption = "OptionSoundActive";
    private bool m_bSoundsActive = true;

    [SerializeField]
    private AudioSource m_sndGenericAudioPlayer;

    /// <summary>
    /// Handlers take no arguments, so subscribers learn only which event fired.
    /// </summary>
    public delegate void SoundEvent();

    public event SoundEvent OnMusicEnabled;

    public event SoundEvent OnMusicDisabled;

    private void Start()
    {
	}
	
    private void Update()
    {
	}
		
    public bool SoundActive
    {
        set {}
	}

    public void StopSound(AudioSource kAudioSource) { }

    // one shot
    public void PlaySoundOneShot(GameObject oSource, AudioClip kClip) { }
    public void PlaySoundOneShot(AudioSource kAudioSource, AudioClip kClip) { }
    public void PlaySoundOneShot(AudioClip kClip) { }

    // play
    public void PlaySound(AudioSource kAudioSource, AudioClip kClip) { }
    public void PlaySound(AudioSource kAudioSource, AudioClip kClip, bool bForcePlay) { }

    public void PlaySound(GameObject oSource, AudioClip kClip) { }

    public void PlaySound(GameObject oSource, AudioClip kClip, bool bForcePlay) { }

    // pause & resumeS
    public void PauseSound(AudioSource oSource) { }
    public void ResumeSound(AudioSource oSource) { }
	
    private bool m_Initialized = false;
}
