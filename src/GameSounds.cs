using UnityEngine;
using System.Collections.Generic;

public partial class GameSounds : MonoBehaviour
{
    public AudioClip jinglePosClip;
    public AudioClip jingleNegClip;
    public AudioClip rallentyClip;
    public AudioClip countdownClip;
    public AudioClip goClip;
    public AudioClip clickClip;
    public AudioClip clickMission;
    public AudioClip clickGo;
    public AudioClip cashClip;
    public AudioClip hayBaleClip;

    // Special events sounds
    public AudioClip rallenty;
    public AudioClip starPulse;
    public AudioClip starFalls;
    public AudioClip slalomOk;
    public AudioClip slalomKo;

    public List<AudioClip> musicClips;

    protected AudioSource[] logSources;
    protected int logSourceIndex = 0;

    protected AudioSource musicSource = null;

    protected static GameSounds instance = null;

    private void Awake()
    {
        instance = this;
    }

    private void OnDestroy()
    {
        if (instance == this)
            instance = null;
    }

    public void StopAllSounds()
    {
#if UNITY_WEBPLAYER
        StartCoroutine(AsyncStopAllSounds());
#else
        StopMusicSource();
#endif
    }

    public void PlayClickSound()
    {
        AudioSource source = GameCamera.Instance.GetComponent<AudioSource>();
        source.PlayOneShot(clickClip, GameOptions.MuteFXSound);
    }

    public void PlayClickMissionSound()
    {
        AudioSource source = GameCamera.Instance.GetComponent<AudioSource>();
        source.PlayOneShot(clickMission, GameOptions.MuteFXSound);
    }

    public void PlayHayBaleSound()
    {
        AudioSource source = GameCamera.Instance.GetComponent<AudioSource>();
        source.PlayOneShot(hayBaleClip, GameOptions.MuteFXSound);
    }

    public void PlayCashSound()
    {
        AudioSource source = GameCamera.Instance.GetComponent<AudioSource>();
        source.PlayOneShot(cashClip, GameOptions.MuteFXSound);
    }

    public void PlayGoClickSound()
    {
        AudioSource source = GameCamera.Instance.GetComponent<AudioSource>();
        source.PlayOneShot(clickGo, GameOptions.MuteFXSound);
    }

    public void PlayJinglePosSound()
    {
        AudioSource source = GameCamera.Instance.GetComponent<AudioSource>();
        source.PlayOneShot(jinglePosClip, GameOptions.MuteFXSound);
    }

    public void PlayJingleNegSound()
    {
        AudioSource source = GameCamera.Instance.GetComponent<AudioSource>();
        source.PlayOneShot(jingleNegClip, GameOptions.MuteFXSound);
    }

    public void PlayRallentySound()
    {
        AudioSource source = GameCamera.Instance.GetComponent<AudioSource>();
        source.PlayOneShot(rallentyClip, GameOptions.MuteFXSound);
    }

    public void PlayCountdown()
    {
        AudioSource source = GameCamera.Instance.GetComponent<AudioSource>();
        source.PlayOneShot(countdownClip, GameOptions.MuteFXSound);
    }

    public void PlayCountdownGo()
    {
        AudioSource source = GameCamera.Instance.GetComponent<AudioSource>();
        source.PlayOneShot(goClip, GameOptions.MuteFXSound);
    }

    public void PlayStarPulse()
    {
        AudioSource source = GameCamera.Instance.GetComponent<AudioSource>();
        source.PlayOneShot(starPulse, GameOptions.MuteFXSound);
    }

    public void PlayStarFalls()
    {
        AudioSource source = GameCamera.Instance.GetComponent<AudioSource>();
        source.PlayOneShot(starFalls, GameOptions.MuteFXSound);
    }

    public void PlaySlalomOk()
    {
        AudioSource source = GameCamera.Instance.GetComponent<AudioSource>();
        source.PlayOneShot(slalomOk, GameOptions.MuteFXSound);
    }

    public void PlaySlalomKo()
    {
    }

    public void PlayMusicSource()
    {
    }

    public void StopMusicSource()
    {
        if (musicSource != null)
            musicSource.Stop();
    }

    public void ChangeMusic(int Idx, bool loop = true)
    {
        if (musicSource == null)
            musicSource = gameObject.AddComponent<AudioSource>();

        musicSource.clip = musicClips[Idx];
        musicSource.loop = loop;
        musicSource.Play();
    }

    public void SetMusicVolume(float vol)
    {
    }

    public void ExplosiveObjectHitted(GameObject gameObject)
    {
        AudioSource source = gameObject.AddChildWithComponents<AudioSource>("ExplosiveObjectSFX");
        source.PlayOneShot(hayBaleClip, GameOptions.MuteFXSound);
    }
}
