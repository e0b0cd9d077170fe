using UnityEngine;

// Sends info about collisions to the water's orthographic camera fx
public class WallCollisionEvents : MonoBehaviour
{
	public void OnWallCollision(Collision collision)
	{
	}
}
