using UnityEngine;
using Classes;

// Updates render material and renders generic polyfx
// Polyfx are meshes created on the fly tp simulate effects, it's just a set of 2 points at each side of the tyre with a specific pixel shader for fading
// Manages drift particles
public class HotRodWheelGraphics : MonoBehaviour
{
    public float polylineWidth;
    public int polylinePoints;
    public float polylineTextureMult;
    public float polylineHeightOffset;
    public Material polylineMaterial;
    public GameObject[] slideSmokeParticleSystems;
	public GameObject fireParticleSystems;

    /// <summary>
    /// Only stores the flag, with no immediate effect on the polyline.
    /// </summary>
    public bool ForcePolylineStop
    {
        set
        {
            forcePolylineStop = value;
        }
    }

    /// <summary>
    /// Only stores the flag; smoke particles are not started or stopped here.
    /// </summary>
    public bool EnableSlideSmoke
    {
        set
        {
            enableSlideSmoke = value;
        }
    }

    protected bool polylineActive;
    protected bool forcePolylineStop;
    protected GameObject polylineGo;
    protected bool enableSlideSmoke;
    protected GameObject slideSmokeParticle;
    protected GameObject[] particles;
    protected bool[] slideSmokeOn;
    protected float[] emissionRate;
    protected float lastSlideSmokeParticleTime;
    protected GameObject fireParticle;
    protected bool isOutOfTrack;
    protected bool pDriftGameplay;
    protected bool isEnabled;
    private bool _aiEnabled;

	// Polyfx init
    public void ResetParticles()
    {
    }

    void Awake()
    {
    }

    void Start()
    {
    }

    void OnDestroy()
    {
    }

    void Update()
    {
    }

    void IsPlayerAiEnabled(bool flag)
    {
    }

    public void OutOfTrack(bool value)
    {
    }

	// Disables particles when out of track
    void ResetEffects()
    {
    }

    private void EnableSmokes()
    {
    }

    private void DisableSmokes()
    {
    }

    private void OnStartBrakingGameplay()
    {
    }

    private void OnEndRace()
    {
    }

    private void Reset()
    {
    }

    private void OnQuitToParlor()
    {
    }
}
