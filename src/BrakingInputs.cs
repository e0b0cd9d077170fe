/*
 * Vehicle input source built on VehicleInputs; Awake clears the inherited reverseBrake flag.
 */
using UnityEngine;
using Elnozo.Library.Script;

// Add inputs for special gameplay sections
public class BrakingInputs : VehicleInputs
{
	public bool enableAtStart;
	protected SBS.Racing.IVehiclePhysics vehiclePhysics;

	protected float throttle;
	protected float steering;
	
	/// <summary>
	/// UpdateInputs runs before the field is assigned, so during that call it still sees the
	/// previous throttle.
	/// </summary>
	public override float Throttle { set { UpdateInputs(); throttle = value; } }
	public override float Steering { set { UpdateInputs(); steering = value; } }
	
	public void Reset()
	{
	}

	public override void UpdateInputs()
	{
	}

	void Awake()
	{
		reverseBrake = false;
	}
	
	public void SetEnabled(bool flag)
	{
	}

	public void OnRestart()
	{
	}
}
