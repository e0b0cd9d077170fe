// Stand-in for the Unity engine (UnityEngine): not the engine. Plain objects with no rendering or physics:
// a scene registry of alive GameObjects, a parent/child Transform hierarchy, components added with
// AddComponent (Awake called at once, or when an inactive object is activated), SendMessage through reflection, lazy timed Destroy and
// StartCoroutine running a routine to its end at once. Destroy(obj) called inside an engine callback (Awake, Start, Update, OnDestroy,
// anything reached through SendMessage or AddComponent) takes effect when the outermost callback returns; from outside one, at once.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public class Object
	{
		private string _name = "";
		internal bool _destroyed;
		internal float _destroyAt = -1f;
		internal static int _callbackDepth;
		private static readonly List<Object> _pendingDestroy = new List<Object>();

		public virtual string name { get { return _name; } set { _name = value; } }

		// Alive unless destroyed, or its timed destruction is due (then it is destroyed now).
		internal bool Alive
		{
			get
			{
				if (!_destroyed && _destroyAt >= 0f && Time.time >= _destroyAt)
					DestroyNow();
				Component comp = this as Component;
				if (!_destroyed && comp != null && comp._gameObject != null && !comp._gameObject.Alive)
					DestroyNow();
				return !_destroyed;
			}
		}

		public static implicit operator bool(Object obj)
		{
			return (object)obj != null && obj.Alive;
		}

		public static void Destroy(Object obj)
		{
			if ((object)obj == null)
				return;
			if (_callbackDepth > 0)
				_pendingDestroy.Add(obj);
			else
				obj.DestroyNow();
		}

		// Ends an engine callback; when the outermost one returns, the destructions it asked for are carried out.
		internal static void EndCallback()
		{
			if (--_callbackDepth > 0)
				return;
			while (_pendingDestroy.Count > 0)
			{
				Object obj = _pendingDestroy[0];
				_pendingDestroy.RemoveAt(0);
				obj.DestroyNow();
			}
		}

		public static void Destroy(Object obj, float t)
		{
			if ((object)obj == null)
				return;
			if (t <= 0f)
				obj.DestroyNow();
			else
				obj._destroyAt = Time.time + t;
		}

		// Levels are never unloaded by this stand-in, so every object already survives a load.
		public static void DontDestroyOnLoad(Object target)
		{
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject go = original as GameObject;
			Component comp = original as Component;
			if (comp != null)
				go = comp.gameObject;
			if (go == null)
			{
				Object copy = original.MemberwiseCloneInternal();
				copy._destroyed = false;
				copy._destroyAt = -1f;
				return copy;
			}
			GameObject clone = go.Clone(null);
			clone.name = go.name + "(Clone)";
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			clone.AwakeAll();
			if (comp != null)
				return clone._components[go._components.IndexOf(comp)];
			return clone;
		}

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			List<T> found = new List<T>();
			foreach (GameObject go in GameObject.AliveObjects())
			{
				if (go is T)
					found.Add((T)(Object)go);
				else
					found.AddRange(go._components.ToList().Where(c => c.Alive).OfType<T>());
			}
			return found.ToArray();
		}

		internal Object MemberwiseCloneInternal()
		{
			return (Object)MemberwiseClone();
		}

		internal virtual void DestroyNow()
		{
			_destroyed = true;
		}

		public override string ToString()
		{
			return name;
		}
	}

	public class Component : Object
	{
		internal GameObject _gameObject;
		internal bool _awake;

		public GameObject gameObject { get { return _gameObject; } }
		public Transform transform { get { return _gameObject == null ? null : _gameObject.transform; } }
		public override string name
		{
			get { return _gameObject == null ? base.name : _gameObject.name; }
			set { if (_gameObject == null) base.name = value; else _gameObject.name = value; }
		}
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public T GetComponent<T>() { return _gameObject == null ? default(T) : _gameObject.GetComponent<T>(); }
		public T[] GetComponents<T>() { return _gameObject == null ? new T[0] : _gameObject.GetComponents<T>(); }
		public T[] GetComponentsInChildren<T>() { return _gameObject == null ? new T[0] : _gameObject.GetComponentsInChildren<T>(); }

		public void SendMessage(string methodName, object value = null)
		{
			if (_gameObject != null)
				_gameObject.SendMessage(methodName, value);
		}

		internal override void DestroyNow()
		{
			if (_destroyed)
				return;
			if (this is Transform && _gameObject != null)
			{
				_gameObject.DestroyNow();
				return;
			}
			base.DestroyNow();
			GameObject.Invoke(this, "OnDestroy", null);
			if (_gameObject != null)
				_gameObject._components.Remove(this);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		// Runs the routine to its end at once; nested IEnumerator yields are run too, other yields are ignored.
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
			{
				IEnumerator nested = routine.Current as IEnumerator;
				if (nested != null)
					StartCoroutine(nested);
			}
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public sealed class GameObject : Object
	{
		private static readonly List<GameObject> _scene = new List<GameObject>();

		internal readonly List<Component> _components = new List<Component>();
		private readonly Transform _transform;
		private bool _active = true;

		public GameObject(string name)
		{
			this.name = name;
			_transform = new Transform();
			_transform._gameObject = this;
			_components.Add(_transform);
			_scene.Add(this);
		}

		public Transform transform { get { return _transform; } }
		public bool activeSelf { get { return _active; } }

		// Activating an object wakes the components added while it was inactive, as the engine does.
		public void SetActive(bool value)
		{
			_active = value;
			if (value)
				foreach (Component c in _components.ToList())
					Wake(c);
		}

		internal static void Wake(Component c)
		{
			if (c._awake || c is Transform)
				return;
			c._awake = true;
			Invoke(c, "Awake", null);
		}

		// Every GameObject of the scene that is alive (due timed destructions are carried out first).
		internal static List<GameObject> AliveObjects()
		{
			return _scene.ToList().Where(go => go.Alive).ToList();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T comp = new T();
			comp._gameObject = this;
			_components.Add(comp);
			if (_active)
				Wake(comp);
			return comp;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in _components.ToList())
				if (c is T && c.Alive)
					return (T)(object)c;
			return default(T);
		}

		public T[] GetComponents<T>()
		{
			return _components.ToList().Where(c => c is T && c.Alive).Cast<T>().ToArray();
		}

		public T GetComponentInChildren<T>()
		{
			T[] all = GetComponentsInChildren<T>();
			return all.Length > 0 ? all[0] : default(T);
		}

		// This object's components, then its children's, depth first.
		public T[] GetComponentsInChildren<T>()
		{
			List<T> found = new List<T>(GetComponents<T>());
			foreach (Transform child in _transform._children.ToList())
				if (child.gameObject.Alive)
					found.AddRange(child.gameObject.GetComponentsInChildren<T>());
			return found.ToArray();
		}

		// "Root/Child/Grandchild" is a path from a root object; a plain name finds any alive object of that name.
		public static GameObject Find(string name)
		{
			string path = name.TrimStart('/');
			int slash = path.IndexOf('/');
			foreach (GameObject go in AliveObjects())
			{
				if (slash < 0)
				{
					if (go.name == path)
						return go;
				}
				else if (go._transform.parent == null && go.name == path.Substring(0, slash))
				{
					Transform t = go._transform.Find(path.Substring(slash + 1));
					if (t != null)
						return t.gameObject;
				}
			}
			return null;
		}

		// Calls the method (any visibility, with or without the one argument) on every component of this object.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component c in _components.ToList())
				if (c.Alive)
					Invoke(c, methodName, value);
		}

		// Finds the method walking up from the component's own type (first class that declares it wins),
		// leaving out the engine's own classes; an IEnumerator result is run as a coroutine.
		internal static void Invoke(Component target, string methodName, object value)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			for (Type t = target.GetType(); t != null && t.Namespace != "UnityEngine"; t = t.BaseType)
			{
				MethodInfo[] methods = t.GetMethods(flags).Where(m => m.Name == methodName && m.GetParameters().Length <= 1).ToArray();
				if (methods.Length == 0)
					continue;
				MethodInfo withArg = methods.FirstOrDefault(m => m.GetParameters().Length == 1
					&& (value == null || m.GetParameters()[0].ParameterType.IsInstanceOfType(value)));
				MethodInfo noArg = methods.FirstOrDefault(m => m.GetParameters().Length == 0);
				MethodInfo method = value != null ? (withArg ?? noArg) : (noArg ?? withArg);
				if (method == null)
					return;
				object[] args = null;
				if (method.GetParameters().Length == 1)
				{
					Type p = method.GetParameters()[0].ParameterType;
					args = new object[] { value ?? (p.IsValueType ? Activator.CreateInstance(p) : null) };
				}
				_callbackDepth++;
				try
				{
					IEnumerator routine = method.Invoke(target, args) as IEnumerator;
					MonoBehaviour mb = target as MonoBehaviour;
					if (routine != null && mb != null)
						mb.StartCoroutine(routine);
				}
				catch (TargetInvocationException e)
				{
					ExceptionDispatchInfo.Capture(e.InnerException).Throw();
					throw;
				}
				finally
				{
					EndCallback();
				}
				return;
			}
		}

		// Copies this object, its components (field by field) and its children; parent given or none.
		internal GameObject Clone(Transform parent)
		{
			GameObject copy = new GameObject(name);
			copy._active = _active;
			copy._transform.localPosition = _transform.localPosition;
			copy._transform.rotation = _transform.rotation;
			if (parent != null)
				copy._transform.SetParentKeepLocal(parent);
			foreach (Component c in _components)
			{
				if (c is Transform)
					continue;
				Component cc = (Component)c.MemberwiseCloneInternal();
				cc._gameObject = copy;
				cc._awake = false;
				copy._components.Add(cc);
			}
			foreach (Transform child in _transform._children)
				child.gameObject.Clone(copy._transform);
			return copy;
		}

		// Awake on every component of a fresh copy, children included.
		internal void AwakeAll()
		{
			if (_active)
				foreach (Component c in _components.ToList())
					Wake(c);
			foreach (Transform child in _transform._children.ToList())
				child.gameObject.AwakeAll();
		}

		internal override void DestroyNow()
		{
			if (_destroyed)
				return;
			_destroyed = true;
			foreach (Transform child in _transform._children.ToList())
				child.gameObject.DestroyNow();
			foreach (Component c in _components.ToList())
			{
				if (c is Transform)
					continue;
				c.DestroyNow();
			}
			_transform._destroyed = true;
			if (_transform.parent != null)
				_transform.parent._children.Remove(_transform);
			_scene.Remove(this);
		}
	}

	public class Transform : Component
	{
		internal readonly List<Transform> _children = new List<Transform>();
		private Transform _parent;

		public Vector3 localPosition { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;

		// No rotation or scale in this stand-in: the world position is the sum of the local positions.
		public Vector3 position
		{
			get { return _parent == null ? localPosition : _parent.position + localPosition; }
			set { localPosition = _parent == null ? value : value - _parent.position; }
		}

		public Transform parent
		{
			get { return _parent; }
			set { SetParent(value); }
		}

		public int childCount { get { return _children.Count; } }

		public Transform GetChild(int index)
		{
			return _children[index];
		}

		// Re-parents, keeping the world position.
		public void SetParent(Transform newParent)
		{
			Vector3 world = position;
			SetParentKeepLocal(newParent);
			position = world;
		}

		internal void SetParentKeepLocal(Transform newParent)
		{
			if (_parent != null)
				_parent._children.Remove(this);
			_parent = newParent;
			if (newParent != null)
				newParent._children.Add(this);
		}

		// A direct child by name, or a path "a/b" down the children.
		public Transform Find(string name)
		{
			Transform current = this;
			foreach (string part in name.Split('/'))
			{
				current = current._children.FirstOrDefault(c => c.gameObject.name == part && c.gameObject.Alive);
				if (current == null)
					return null;
			}
			return current;
		}
	}
}
