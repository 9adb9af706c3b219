// Plain stand-in for the Unity engine: only what the scripts and the example use.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Unlike Unity, which copies the original's components and fields, the clone here gets
		/// only a new Transform.
		/// </summary>
		public static GameObject Instantiate(GameObject original, Transform parent)
		{
			GameObject clone = new GameObject(original.name + "(Clone)");
			clone.transform.parent = parent;
			return clone;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component { }

	public class GameObject : Object
	{
		internal static List<GameObject> scene = new();
		List<Component> components = new();
		public string tag;
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public static GameObject Find(string name) => scene.Find(o => o.name == name);
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		/// <summary>
		/// Unlike Unity, adding a script here calls neither Awake nor OnEnable.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components)
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Transform : Component
	{
		public Transform parent;
		public Transform GetChild(int index) => GameObject.scene.Where(o => o.transform.parent == this).ElementAt(index).transform;
	}

	public class Animator : Component { public string playing; public void Play(string stateName) { playing = stateName; } }
	public class AudioSource : Component { public bool isPlaying; public void Play() { isPlaying = true; } }
	/// <summary>
	/// This starts true here, while Unity's default is false.
	/// </summary>
	public class Rigidbody : Component { public bool isKinematic = true; }
	public class Collider : Component { }
	public class ControllerColliderHit { public Collider collider; }
	public class WaitForSeconds { public WaitForSeconds(float seconds) { } }
	public struct Vector2 { public float x, y; }
	public static class Mathf { public static float Abs(float f) => System.Math.Abs(f); }
}

namespace UnityEngine.UI
{
	public class Text : Component { public string text; }
}
