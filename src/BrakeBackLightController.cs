using UnityEngine;
using static GameCore;

// Fades / sets on particles for the vehicle back lights
public class BrakeBackLightController : MonoBehaviour
{
    protected Material mat;
	protected bool isEnabled;

	void Awake()
	{
	}
	
	private void SetLightOnOff(bool value)
	{
	}

	public void OnWaitForStart()
	{
	}

	public void IsBraking(bool value)
	{
	}
}
