/*
 * Declares a MonoBehaviour holding engine, slide, impact, nitro, gear-change and top-speed loop
 * clips, with matching AudioSource fields, race lifecycle entry points and Unity message methods.
 */
using System.Collections.Generic;
using UnityEngine;

public class HotRodsVehicleSounds : MonoBehaviour
{
    /// <summary>
    /// Values count up from 0, so NUM_SOUNDS equals 6 and gives the count of the entries before it;
    /// adding an entry ahead of it raises the count.
    /// </summary>
    public enum Sounds
    {
        FR_LEFT = 0,
        FR_RIGHT,
        RR_LEFT,
        RR_RIGHT,
        ENGINE_1,
        ENGINE_2,
        NUM_SOUNDS
    }

    public float volumeCoeff;
    public float volumeCoeffOrig;

    public AudioClip engineClip;
	public AudioClip[] slideClips;
	public AudioClip[] impactClips;
	public AudioClip nitroStartClip;
	public AudioClip nitroLoopClip;
	public AudioClip gearUpClip;
	public AudioClip gearDownClip;
	public AudioClip maxSpeedLoopClip;
	
	protected bool			initialized;
	protected bool			isPaused;

	protected List<AudioSource>		slideSources;
	protected float[]		slideTimer;
	protected List<EngineSoundData> engineSoundDatas;

	protected AudioSource	collisionSource;
	protected AudioSource	nitroStartSource;
	protected AudioSource	nitroLoopSource;
	protected AudioSource	gearUpSource;
	protected AudioSource	gearDownSource;
	protected AudioSource	maxSpeedLoopSource;

	protected int		prevGear;
	protected float		lastCollisionTime;

	protected bool		changeGearSndEnabled;
	protected bool		skidSndEnabled;
	protected bool		maxSpeedLoopActive;
	protected bool		muteEngineVolume;

	/// <summary>
	/// Bundles an RPM window, a sample RPM, a full-gain RPM range and a PowerType with its own
	/// AudioSource and a float tmpVolume.
	/// </summary>
	public class EngineSoundData
	{
		/// <summary>
		/// Explicit numbering makes ON 0, OFF 1 and BOTH 2.
		/// </summary>
		public enum PowerType
		{
			ON = 0,
			OFF,
			BOTH
		}

		public float			minRPM;
		public float			maxRPM;
		public float			sampleRPM;
		public float			fullGainMinRPM;
		public float			fullGainMaxRPM;
		public PowerType		power;
		public AudioSource		audioSource;
		public float			tmpVolume;

		public EngineSoundData(float _minRPM,
							   float _maxRPM,
							   float _sampleRPM,
							   float _fullGainMinRPM,
							   float _fullGainMaxRPM,
							   PowerType _power)
		{
		}
	}

	public void Init()
	{
	}

	public void MuteEngineVolume(bool v)
	{
	}

	public void PlayCollisionSound(float relVelocity, int clipIndex)
	{
	}

	public void OnGearUp(int gear)
	{
	}

	public void OnGearDown(int gear)
	{
	}

	/// <summary>
	/// Unity physics message, sent when this object's collider starts touching another one.
	/// </summary>
	void OnCollisionEnter(Collision collision)
	{
	}

	public void OnExplosiveObjectCollision(float velocity)
	{
	}

	public void ResetSounds()
	{
	}

	/// <summary>
	/// Private and not a built-in Unity message, so it runs only when called from inside the class
	/// or sent by name through Unity messaging such as SendMessage.
	/// </summary>
	void OnResume()
	{
	}

	private void PlayMaxLoopSound()
	{
	}

	private void UpdateMaxLoopSound(float engineRPM, EngineSoundData engineSndData)
	{
	}

	private void StopMaxLoopSound()
	{
	}

	public void OnInitRace()
	{
	}

	public void OnWaitForStart()
	{
	}
	
	public void OnStartRace()
	{
	}
	
	public void OnEndRace()
	{
	}
	
	public void OnRestart()
	{
	}

	/// <summary>
	/// Called by Unity once per frame while the component is enabled.
	/// </summary>
	void Update()
	{
	}

	void OnQuitToParlor()
	{
	}
}
