// Stand-in for the Unity engine (UnityEngine): types the game only names or barely touches (assets, physics
// bodies, effects, camera, attributes). They hold their values and do nothing else: no rendering or physics.
using System;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		public TextAsset(string text)
		{
			this.text = text;
		}

		public string text { get; private set; }
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class Cubemap : Texture
	{
	}

	public class Material : Object
	{
	}

	public class Shader : Object
	{
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public Vector3 angularVelocity { get; set; }
	}

	public class Collider : Component
	{
	}

	// What a collision callback receives; the host fills in the object that was hit.
	public class Collision
	{
		public GameObject gameObject { get; set; }
	}

	public struct ContactPoint
	{
	}

	public class ParticleSystem : Component
	{
	}

	public class LensFlare : Behaviour
	{
	}

	public class Camera : Behaviour
	{
	}

	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}
}
