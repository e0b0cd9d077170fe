/*
 * Keeps shadow, lights cone and rally neon prefabs alongside their instantiated models and a
 * vehicle reference, with Start and FixedUpdate hooks.
 */
using UnityEngine;
using static GameCore;

// Instantiates some effects depending on the gameplay
public class ShadowController : MonoBehaviour
{
	public GameObject shadowPrefab;
	public GameObject lightsConePrefab;
	public GameObject rallyNeonPrefab;

	protected GameObject vehicleRef;
	protected GameObject shadowModel;
	protected GameObject lightsConeModel;
	protected GameObject rallyNeonModel;

	void Start()
	{
	}

	void FixedUpdate()
	{
	}
}
