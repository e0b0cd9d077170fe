/*
 * MonoBehaviour that stores a public ObjectCollisionData, a nested holder pairing a Unity
 * Collision with a second GameObject, and receives one through OnObjectCollision.
 */
using UnityEngine;

public class ObjectCollisionEvents : MonoBehaviour
{
	public class ObjectCollisionData
	{
		public Collision collision;
		public GameObject objectHitted;

		public ObjectCollisionData(Collision _collision, GameObject _objectHitted)
		{
		}
	}
	
	public ObjectCollisionData objectCollisionData;
	
	public void OnObjectCollision(ObjectCollisionData _objectCollisionData)
	{
	}
}
