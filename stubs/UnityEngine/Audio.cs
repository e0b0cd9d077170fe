// Stand-in for the Unity engine (UnityEngine): audio without sound. A clip is a named placeholder; a source
// keeps its clip, volume, loop and playing state, and remembers the last one-shot it was asked to play.
namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }
		public float minDistance { get; set; } = 1f;
		public bool isPlaying { get; private set; }

		// What PlayOneShot was last given, for a test to see.
		public AudioClip lastOneShotClip;
		public float lastOneShotVolume;

		public void Play()
		{
			isPlaying = true;
		}

		public void PlayOneShot(AudioClip clip)
		{
			PlayOneShot(clip, 1f);
		}

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			lastOneShotClip = clip;
			lastOneShotVolume = volumeScale;
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}
}
