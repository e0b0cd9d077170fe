using UnityEngine;
using static GameCore;
using System.Collections.Generic;

// Instantiates nitro fire and color particle systems and controls its status
public class NitroController : MonoBehaviour
{
	public GameObject chassisRb;
	public GameObject nitroSmallPrefab;
	public GameObject nitroPrefab;
	public Transform[] nitroPositions;
	public Transform[] nitroFxPositions;
	public GameObject nitroFxPrefab;
	public GameObject nitroColorFxPrefab;
	protected ParticleSystem nitroFxParticles;						// ref to instatiated fx nitro particle system
	protected ParticleSystem nitroColorFxParticles;					// ref to instatiated fx nitro color particle system
    protected List<ParticleSystem> smallParticleSystemList;		// ref to instatiated flames particle system (for small particle)
    protected List<ParticleSystem> particleSystemList;		// ref to instantiated flames particle system
	protected bool isEnabled;
	protected bool isSuperNitro;

   
	void Awake()
	{
	}

	public void OnWaitForStart()
	{
	}

	public void OnStartRace()
	{
	}

	public void IsBoosting(bool value)
	{
	}
}
