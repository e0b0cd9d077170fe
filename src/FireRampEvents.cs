/*
 * Tracks a rigidbody across a ramp. OnRampEnter and OnRampExit record its speed, and OnRampExit
 * marks the ramp done unless goodRamp is set. From then until Landed is set true, FixedUpdate
 * stores the x angular velocity and the racing time on each physics step while the body moves.
 * OnRestart clears the flags and speeds for the next attempt.
 */
using UnityEngine;

public class FireRampEvents : MonoBehaviour
{
    protected Rigidbody rb;

    protected bool goodRamp;

    protected bool rampDone;
    protected bool landed;
    protected float landedTime;
    protected float jumpDist;

    protected float velOnRampEnter;
    protected float velOnRampExit;

    protected float lastTorqueTimer;
    protected float lastTorque;

    public bool Landed { set { landed = value; } }

    private void Awake()
    {
        rb = GetComponent<Rigidbody>();
    }

    private void FixedUpdate()
    {
        if (enabled && rb.velocity.magnitude > 0 && rampDone && !landed)
        {
            lastTorque = rb.angularVelocity.x;
            lastTorqueTimer = TimeExt.RacingTime;
        }
    }

    public void OnRampEnter()
    {
        velOnRampEnter = rb.velocity.magnitude;
    }

    public void OnRampExit()
    {
        velOnRampExit = rb.velocity.magnitude;

        if (!goodRamp)
            rampDone = true;
    }

    public void OnRestart()
    {
        goodRamp = false;
        rampDone = false;
        landed = false;
        landedTime = 0f;

        jumpDist = velOnRampEnter = velOnRampExit = 0f;
    }
}
