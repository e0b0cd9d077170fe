using UnityEngine;

//Used to signal to other scripts whether the acceleration or brake are active. Mostly for feedback effects
public class VehicleInputSignaler : MonoBehaviour
{
    protected SBS.Racing.Engine engine;
    protected bool isAccelerating;
    protected bool isBraking;
	protected bool initialized;
	protected bool isEnabled;
    protected bool isBoosting;

	void Awake()
	{
	}

	void Update()
	{
	}

	public void OnInitRace()
	{
	}
}
