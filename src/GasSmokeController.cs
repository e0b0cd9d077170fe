/*
 * Holds a smoke prefab, the chassis object and a particle system list, with hooks for race start
 * and acceleration state.
 */
using UnityEngine;
using System.Collections.Generic;

// Fades/sets on back smoke particles
public class GasSmokeController : MonoBehaviour
{
	public GameObject chassisRb;
	public GameObject gasSmokePrefab;
	protected List<ParticleSystem> particleSystemList;
	protected bool isEnabled;


	void Awake()
	{
	}

	public void OnWaitForStart()
	{
	}

	public void OnStartRace()
	{
	}

	public void IsAccelerating(bool value)
	{
	}
}
