/*
 * Plays menu-side audio on a Unity object: one-shot effects and loops are picked by enum value
 * from arrays of AudioSources, one music source switches between garage, bar and showroom clips,
 * and a timer in Update fires four garage clips in rotating order at random intervals. Awake lets
 * AlternativeAssetResolver replace the clip references before they are used. PlayChangeEpisode
 * raises a flag that mutes the one-shot effects and garage clips until the episode-change source
 * stops, and Update checks for that each frame. Music fades are also driven from Update by a start
 * and end time pair and finish by setting the target volume and running an optional callback.
 */
using UnityEngine;
using System;

public partial class HotRodOffgameSoundsManager : MonoBehaviour {

    //================
	// ENUMERATORS
	// ================
	public enum OffgameSound
	{
		/// <summary>
		/// Each value is used directly as an index into offgameSources, so this order must match
		/// the order of the sources; inserting a value shifts every later sound onto another
		/// source. Values count up from 0, e.g. RewardBar is 6 and OpenPadlock is 17.
		/// </summary>
		ChangeTab = 0,
		SelectPart,
		ChangeMission,
		ChangeCar,
		Equip,
		Fix,
		
		RewardBar,
		RewardStar,
		RewardStarWin,
		EnergyBar,
        CrownWin,
		
		CarRepaired,
		MissionKO,
		MissonDone,
		
		PurchaseCompleted,
		MoneyHud,
		SwishOffgame,
		OpenPadlock,
	}
	/// <summary>
	/// Indexes offgameLoopSources the same way; BarLoop is 0.
	/// </summary>
	public enum OffgameLoopSound
	{
		BarLoop,
	}

	/// <summary>
	/// PlayMusicSource maps these to clips; StartPage has no clip of its own and reuses barMusic.
	/// </summary>
	public enum OffgameMusics
	{
		BarMusic,
		ShowroomMusic,
		GarageMusic,
		StartPage
	}

	// ================
	// VARIABLES
	// ================
	// WORLD
	public AudioClip bar_loop;
	public AudioClip bar_change_mission;
	
	public AudioClip garage_change_tab;
	public AudioClip garage_select_part;
	public AudioClip garage_fix;
	public AudioClip garage_equip;
	/// <summary>
	/// Played in turn by PlayGarageSound through garageSoundsIndex, and Awake resolves elements 0
	/// to 3, so the array needs at least four entries.
	/// </summary>
	public AudioClip[] garage_sound = new AudioClip[4];
	
	public AudioClip showroom_change_car;

	public AudioClip car_repaired;
	public AudioClip mission_ko;
	public AudioClip mission_done;

	public AudioClip purchase_completed;
	public AudioClip money_hud;	
	public AudioClip swish_offgame;
	public AudioClip open_padlock;

	public AudioClip reward_bar_sound;
	public AudioClip reward_star_sound;
	public AudioClip reward_star_win;
	
	public AudioClip crown_win;
	
	public AudioClip energy_bar;

	public AudioClip change_episode;

	public AudioClip garageMusic;
	public AudioClip barMusic;
	public AudioClip showroomMusic;

	// COMMON
	protected AudioSource[] offgameSources;
	/// <summary>
	/// offgameSources is indexed by OffgameSound values and by gsid; this array is indexed by
	/// OffgameLoopSound values.
	/// </summary>
	protected AudioSource[] offgameLoopSources;
	protected AudioSource musicSource;
	protected AudioSource sourceToFade;
	protected AudioSource episodeChangeSource;

	/// <summary>
	/// True from PlayChangeEpisode until Update sees episodeChangeSource stop; while set,
	/// PlayGeneralSound and PlayGarageSound skip playback.
	/// </summary>
	protected bool episodeChanging;

	protected float garageSoundsTimer = 0.0f;
	/// <summary>
	/// float.MaxValue switches the garage timer off because garageSoundsTimer never reaches it;
	/// StartRandomGarageSounds and Update replace it with a finite delay.
	/// </summary>
	protected float nextGarageSoundTime = float.MaxValue;
	
	protected bool mainMusicPlaying = false;
	
	/// <summary>
	/// Play order of the garage_sound clips: slot 0 holds the next clip, and PlayGarageSound
	/// rotates the array left after each call.
	/// </summary>
	private int[] garageSoundsIndex = new int[4]{0,1,2,3};
	/// <summary>
	/// Source index used for the last garage clip; it starts at 0, and on low-end systems it stays
	/// at whatever was last chosen.
	/// </summary>
	private int gsid = 0;

	/// <summary>
	/// A fade is running only while _fadeStartTime and _fadeEndTime differ; Update checks this
	/// before calling UpdateMusicFade.
	/// </summary>
	protected float _fadeEndTime;
	protected float _fadeStartTime;
	protected float _fadeStartVolume;
	protected float _fadeEndVolume;
	protected Action _fadeCallback;
	
	/// <summary>
	/// Setting the flag first keeps it raised while the clip plays; it drops only once
	/// episodeChangeSource reports it is no longer playing.
	/// </summary>
	private void UpdateEpisodeChanging()
	{
		episodeChanging = true;

		if (!episodeChangeSource.isPlaying)
		{
			episodeChanging = false;
		}
	}
	
	/// <summary>
	/// Stop rather than Pause, so music played again starts from the beginning of the clip; does
	/// nothing when no music source is set.
	/// </summary>
	private void OnPause()
	{
		if(musicSource != null)
		{
			musicSource.Stop();
		}		
	}
	
	private void PlayChangeEpisode()
	{
		// The clip goes on its own source so that Update can tell from isPlaying when it has
		// ended.
		episodeChangeSource.PlayOneShot(change_episode);
		episodeChanging = true;
	}
	
	private void PlayGeneralSound(OffgameSound sound)
	{
		if (!episodeChanging)
		{
			// Plays the clip already assigned to that source as a one-shot, so repeated calls
			// overlap instead of restarting.
			offgameSources[(int)sound].PlayOneShot(offgameSources[(int)sound].clip);
		}
	}

	private void StopGeneralSound(OffgameSound sound)
	{
		offgameSources[(int)sound].Stop();
	}
	
	private void PlayGeneralLoopSound(OffgameLoopSound sound)
	{
        // On regular systems a loop muted to exactly 0 is raised to full volume; on low-end
        // systems the volume is left as is, so a loop at 0 stays silent.
        if (!AppSettings.isLowSystem())
        {
            if (offgameLoopSources[(int)sound].volume == 0)
            {
                offgameLoopSources[(int)sound].volume = 1;
            }
        }
		
		// The isPlaying check keeps repeated calls from restarting the loop.
		if (!offgameLoopSources[(int)sound].isPlaying)
			offgameLoopSources[(int)sound].Play();				
	}
	
	/// <summary>
	/// Assigns the clip for the requested music and calls Play only if the source is not already
	/// playing; an unknown value logs an error and keeps the previous clip.
	/// </summary>
	public void PlayMusicSource(OffgameMusics musicToPlay)
	{
		if(musicToPlay == OffgameMusics.ShowroomMusic)
		{
			musicSource.clip = showroomMusic;
		}
		else if(musicToPlay == OffgameMusics.GarageMusic)
		{
			musicSource.clip = garageMusic;
		}
		else if(musicToPlay == OffgameMusics.BarMusic)
		{
			musicSource.clip = barMusic;
		}
		else if(musicToPlay == OffgameMusics.StartPage)
        {
            // NECESSARY FOR CLIPS ASSIGNMENT
			musicSource.clip = barMusic;
		}
		else
		{
			Debug.LogError("[HotRodOffgameSoundsManager.cs][PlayMusicSource(int musicToPlay)] You cannot play a music that isnï¿½t between 0 and 2, you passed: " + musicToPlay);
		}
		
		if(!musicSource.isPlaying)
		{
			musicSource.Play();
		}	
	}

	/// <summary>
	/// Plays the clip at garageSoundsIndex[0], then rotates the order left: [0,1,2,3] becomes
	/// [1,2,3,0], so clips play 0,1,2,3,0 and so on. The rotation runs even while episodeChanging
	/// blocks playback, so a blocked clip is skipped rather than delayed.
	/// </summary>
	private void PlayGarageSound()
	{                               
        if (!episodeChanging)
        {
            if (AppSettings.isLowSystem())
            {
                // Low-end systems reuse the source index held in gsid instead of asking for a free
                // one.
                offgameSources[gsid].PlayOneShot(garage_sound[garageSoundsIndex[0]]);
            }
            else
            {
                gsid = GetNextFreeSource();
                offgameSources[gsid].PlayOneShot(garage_sound[garageSoundsIndex[0]]);
            }
        }	
		
		int tmpIdx = garageSoundsIndex[0];
		garageSoundsIndex[0] = garageSoundsIndex[1];		
		garageSoundsIndex[1] = garageSoundsIndex[2];
		garageSoundsIndex[2] = garageSoundsIndex[3];
		garageSoundsIndex[3] = tmpIdx;
	}
	
	public void StopMusicSource()
	{
		musicSource.Stop();
	}
	
	/// <summary>
	/// Restarts the timer with a first delay of 0 to 10 seconds; Update uses 5 to 9 seconds for the
	/// later ones.
	/// </summary>
	public void StartRandomGarageSounds()
	{
		garageSoundsTimer = 0.0f;
		nextGarageSoundTime = UnityEngine.Random.Range(0.0f, 10.0f);
	}

	/// <summary>
	/// Stops further garage clips from starting without stopping any that are already playing.
	/// </summary>
	public void StopGarageSounds()
	{	
		garageSoundsTimer = 0.0f;
		nextGarageSoundTime = float.MaxValue;
	}

	public void StopLoopSounds()
	{	
		for (int i = 0; i < offgameLoopSources.Length; ++i)
			offgameLoopSources[i].Stop();
	}	

	// ================
	// INTERNAL FUNCTIONS
	// ================
	private void Awake()
	{
		// The clip fields, including the garage_sound elements, are passed by ref so the resolver
		// can put a replacement clip in place.
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref garage_change_tab);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref garage_select_part);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref garage_fix);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref garage_equip);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref showroom_change_car);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref bar_change_mission);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref car_repaired);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref mission_ko);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref mission_done);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref reward_bar_sound);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref reward_star_sound);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref purchase_completed);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref money_hud);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref reward_star_win);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref bar_loop);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref crown_win);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref energy_bar);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref change_episode);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref garageMusic);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref barMusic);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref showroomMusic);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref swish_offgame);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref open_padlock);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref garage_sound[0]);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref garage_sound[1]);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref garage_sound[2]);
		AlternativeAssetResolver.Instance.ResolveAudioClip(ref garage_sound[3]);
	}
	
	void Update()
	{
		if (episodeChanging)
		{
			UpdateEpisodeChanging();
		}
		
		// The timer keeps running even with garage sounds off; it can't fire then because
		// nextGarageSoundTime is float.MaxValue.
		garageSoundsTimer += Time.deltaTime;
		
		if (garageSoundsTimer >= nextGarageSoundTime)
		{
			PlayGarageSound();
		
			garageSoundsTimer = 0.0f;			
			nextGarageSoundTime = UnityEngine.Random.Range(5.0f, 9.0f);
		}
	
        if (this._fadeStartTime != this._fadeEndTime)
		{
			UpdateMusicFade();
		}
	}

    /// <summary>
    /// Interpolates by the elapsed fraction of the fade, which Mathf.Lerp clamps to 0..1. E.g. a
    /// fade-out from 0.8 started at 10 s with a 2 s duration gives 0.4 at 11 s, and from 12 s on
    /// ResetMusicFade sets 0 and runs the callback.
    /// </summary>
    public void UpdateMusicFade()
    {
        this.musicSource.volume = Mathf.Lerp(this._fadeStartVolume, this._fadeEndVolume, (Time.time - this._fadeStartTime) / (this._fadeEndTime - this._fadeStartTime));

        if (Time.time >= this._fadeEndTime)
        {
            this.ResetMusicFade();
        }
    }

    /// <summary>
    /// Sets two different past times, so the next Update still calls UpdateMusicFade; because
    /// Time.time is already past -10, that call snaps the volume to _fadeEndVolume and ends the
    /// fade with no callback.
    /// </summary>
    public void InitializeMusicFade()
    {
        this._fadeStartTime = -20f;
        this._fadeEndTime = -10f;
        this._fadeCallback = null;
    }

    /// <summary>
    /// Making the start time equal to the end time is what stops Update from fading any further.
    /// </summary>
    public void ResetMusicFade()
    {
        this.musicSource.volume = this._fadeEndVolume;
        this._fadeStartTime = this._fadeEndTime;
        this.ResetFadeCallback();
    }

    /// <summary>
    /// Runs the pending callback at most once, then clears it.
    /// </summary>
    public void ResetFadeCallback()
    {
        if (this._fadeCallback != null)
        {
            this._fadeCallback();
            this._fadeCallback = null;
        }
    }

    /// <summary>
    /// Fades from the current volume to 0 over duration seconds, replacing any pending callback
    /// without running it. A duration of 0 leaves start and end equal, so Update never runs the
    /// fade: the volume stays where it is and the callback waits until ResetMusicFade or
    /// ResetFadeCallback is called.
    /// </summary>
    public void StartMusicFadeOut(float duration, Action callback)
    {
        this._fadeStartTime = Time.time;
        this._fadeEndTime = this._fadeStartTime + duration;
        this._fadeStartVolume = this.musicSource.volume;
        this._fadeEndVolume = 0f;
        this._fadeCallback = callback;
    }

    /// <summary>
    /// Fades from the current volume to fadeEndVolume and calls Play on the current clip, which
    /// starts it from the beginning.
    /// </summary>
    public void StartMusicFadeIn(float duration, float fadeEndVolume, Action callback)
    {
        UnityEngine.Debug.Log(string.Concat(new object[] { "- ", this.musicSource.volume, " ", fadeEndVolume, " ", this.musicSource.clip }));
        this._fadeStartTime = Time.time;
        this._fadeEndTime = this._fadeStartTime + duration;
        this._fadeStartVolume = this.musicSource.volume;
        this._fadeEndVolume = fadeEndVolume;
        this._fadeCallback = callback;
        this.musicSource.Play();
    }
}
