using UnityEngine;

// Controls the speedup threshold for rubber banding in each section of the world, simple skill implementation (physics)
public class VehicleSkills : MonoBehaviour
{
	public float skill;
	public float skillStart;
	public float skillAcc;
	public float skillGrip;
	public float skillVel;
	protected bool initialized;
	protected VehicleSetupController vehicleSetupController;
	protected bool isOnStartZone;

	void Start()
	{
	}

	void Update()
	{
	}

	public void OnRestart()
	{
	}

	public void ConfsetsSetted()
	{
	}
}
