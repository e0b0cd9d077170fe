/*
 * Holds a sparkle particle system, X and Z sizes and a GameObject, reacting to contact points and
 * two-wheel endings.
 */
using UnityEngine;
using static GameCore;

// Instantiates a pool of hit particles
public class VehicleSparkles : MonoBehaviour
{
	public ParticleSystem sparkleParticleSystem;
	protected float sizeX;
	protected float sizeZ;
	protected GameObject go;
	
	void Awake()
	{
	}
	
	public void Collision(ContactPoint contact)
	{
	}

	public void OnEndTwoWheels(bool good)
	{
	}
}
