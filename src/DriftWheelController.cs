using UnityEngine;

// Controls the specific mechanics for the drift section wheel
public class DriftWheelController : MonoBehaviour
{
	protected bool pDriftGameplay;
    /// <summary>
    /// Null means no previous rotation is held, which stays distinct from a stored rotation of 0.
    /// </summary>
    protected float? prevRot;
    protected float intCoeff;
    private bool _aiEnabled;

	void Awake()
	{
	}

	void Start()
	{
	}

    // Smooths the wheel rotation to give not only a rotation feedback but a 360º rotation feedback
    public void ControlWheel()
    {
    }

	private void IsPlayerAiEnabled(bool flag)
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
}
