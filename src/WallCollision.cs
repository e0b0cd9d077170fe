using UnityEngine;

// Sends information for the collision to the water's orthographic camera fx
public class WallCollision : MonoBehaviour
{
	void OnCollisionEnter(Collision collision)
	{
	}
}
