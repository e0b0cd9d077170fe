/*
 * Plays its clip through an AudioSource added at start when a collision begins, as long as the
 * component is enabled and audio reports that nothing is playing.
 */
using UnityEngine;

public class HayBaleSound : MonoBehaviour
{
    public float volumeCoeff = 1f;
    public AudioClip sndClip;

    protected AudioSource sndSource;
    protected float lastCollisionTime = 0f;

    private void Start()
    {
        sndSource = gameObject.AddComponent<AudioSource>();

        sndSource.clip = sndClip;
        sndSource.volume = volumeCoeff;
        sndSource.minDistance = 1; // ok for streaming
    }

    private void OnCollisionEnter(Collision collision)
    {
        if (enabled && !audio.isPlaying)
        {
            sndSource.Play();
        }
    }
}
