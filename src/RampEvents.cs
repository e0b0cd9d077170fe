using UnityEngine;

// Used to determine if a normal jump is triggered and if successful.
public class RampEvents : MonoBehaviour
{
    protected Rigidbody rb;
	
	protected bool rampDone;// Used to trigger heights evaluation, prevents stacked evaluation
	protected float rampDoneTime;
	protected bool landed;// Second stop condition to determine if the vehicle is landed, used to prevent stacked evaluation
	protected float landedTime;
	protected float jumpDist;
	protected float velOnRampEnter;
	protected float velOnRampExit;
	
	protected float lastTorqueTimer;
    protected float lastTorque;											// Forces the car to rotate by applying a torque on its rb. Lesser control means stronger rotation
    protected bool rampGoodVel;
    protected float controlEvaluation = 0;
    protected float controlEvaluationCoeff = 0;

    /// <summary>
    /// Write-only, so other components can mark a landing but cannot read it back here.
    /// </summary>
    public bool Landed
    {
        set
        {
            landed = value;
        }
    }
	
	void Awake()
	{
	}

	void FixedUpdate()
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
}
