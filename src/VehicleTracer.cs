using UnityEngine;
using static GameCore;

// Runs elapsed racing track position tracker from racing starting square
// aiBtnsOn, confsetsBtnsOn is used during dev
public class VehicleTracer : MonoBehaviour
{
	public bool isOn;
	public float startX;
	public float startY;
	protected GameVehicleAI vehAiBase;
	protected VehicleSetupController vehicleSetupController;
	protected VehicleController vehicleController;
	protected VehicleSkills vehicleSkills;


	protected bool aiBtnsOn;
	protected bool confsetsBtnsOn;

	protected float lastDamageTime;
	protected float damage;

	void Awake()
	{
	}

	public void OnStartRace()
	{
	}

	public void OnRestart()
	{
	}

	public void ApplyDamage(DamageMsg msg)
	{
	}
}
