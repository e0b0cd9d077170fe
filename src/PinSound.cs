using UnityEngine;
using static GameCore;

// Plays sound when there is a collision with pins
public class PinSound : MonoBehaviour
{
    public float volumeCoeff;
    public AudioClip sndClip;
    protected AudioSource sndSource;
    protected float lastCollisionTime;

	void Start()
    {
    }

    void OnCollisionEnter(Collision collision)
    {
    }
}
