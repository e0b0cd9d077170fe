using UnityEngine;

// Checks if the vehicle is in two wheels during a ramp jump
public class TwoWheelsRampEvents : MonoBehaviour
{
    protected Rigidbody rb;

    public bool twoWheelsOn;
    protected float twoWheelsStartTimer;
    protected float twoWheelsDist;
    public bool twoWheelsGood;
    public bool twoWheelsStarted;
    public bool rampDone;

    protected float wantedAngle;
    protected float actualAngle;
    protected float deltaAngle;
    protected float twoWheelsEndTime;

    protected string debugStr = "";

    protected bool onRamp;
    protected bool initialized;
    protected float wheelRadius;
    protected float wheelPosX;
    protected GameObject[] grounds;
    protected float vehiclePosY;				// position of the vehicle Y in relation to the ground. e.g., if chassis Y -3, if critical height is 30, the two wheels may occur at 27
	protected float vehiclePosYCorrector;		// corrects only a portion of the vehiclePosY difference, otherwise two wheels occur too early
	protected float noiseInput;					// adds an alteration to steering amount during a two wheels landing to simulate the car recovering balance
    protected float noiseInputTime;
    protected bool noiseHigh;
    protected float prevInput;

	void Awake()
    {
    }

    void Update()
    {
    }

    void FixedUpdate()
    {
    }

	// 2 wheels time and distance evaluation
    protected void StartTwoWheels(float time, Vector3 pos)
    {
    }

    protected void EndTwoWheels(Vector3 pos, bool finished = false)
    {
    }


    public void OnRampEnter()
    {
    }

    public void OnRampExit()
    {
    }

    public void OnRestart()
    {
    }

    public void OnEndRace()
    {
    }
}
