// Stand-in for the Unity engine, which is not rebuilt here: only the members that this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero { get { return new Vector2(0, 0); } }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
	}

	public struct Ray { }
	public class Mesh { }
	public class Material { }
	public class Texture { }
	public class Collision { }
	public enum ForceMode { Impulse }
	public enum WrapMode { Once, Loop }
	public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }

	public static class Time
	{
		public static float time, deltaTime, unscaledDeltaTime;
	}

	public class GameObject
	{
		readonly List<Component> components = new List<Component>();
		public bool activeSelf { get; private set; } = true;
		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			Send(component, "Awake", null);
			return component;
		}

		public T GetComponent<T>()
		{
			foreach (var component in components)
				if (component is T found) return found;
			return default(T);
		}

		public void SendMessage(string methodName, object value)
		{
			foreach (var component in components.ToArray()) Send(component, methodName, value);
		}

		static void Send(Component component, string methodName, object value)
		{
			var method = component.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			if (method != null) method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		/// <summary>
		/// Looks only at this GameObject, unlike Unity, which also searches the children.
		/// </summary>
		public T GetComponentInChildren<T>() { return gameObject.GetComponent<T>(); }
		public void SendMessage(string methodName, object value) { gameObject.SendMessage(methodName, value); }
	}

	public class MonoBehaviour : Component
	{
		static readonly List<IEnumerator> routines = new List<IEnumerator>();

		public void StartCoroutine(IEnumerator routine)
		{
			// What a routine yields is ignored and it resumes every Frame, unlike Unity, which
			// honours yield instructions such as WaitForSeconds.
			if (routine.MoveNext()) routines.Add(routine);
		}

		// The host's player loop: one frame of the given length.
		public static void Frame(float length)
		{
			Time.time += length;
			Time.deltaTime = Time.unscaledDeltaTime = length;
			foreach (var routine in routines.ToArray())
				if (!routine.MoveNext()) routines.Remove(routine);
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		/// <summary>
		/// Adds the force to the velocity whatever the mode, unlike Unity, whose Impulse divides it
		/// by the mass.
		/// </summary>
		public void AddForce(Vector3 force, ForceMode mode) { velocity = velocity + force; }
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
	}

	public class Collider : Component { }

	public class RectTransform : Component
	{
		public Vector2 anchoredPosition;
	}

	public class Animation : Component
	{
		public WrapMode wrapMode;
		// Clip lengths in seconds, as the scene's imported clips would give them.
		public readonly Dictionary<string, float> clipLengths = new Dictionary<string, float>();
		string playing;
		float end;

		public void Play(string name)
		{
			playing = name;
			end = wrapMode == WrapMode.Loop ? float.PositiveInfinity : Time.time + clipLengths[name];
		}

		public bool IsPlaying(string name) { return name == playing && Time.time < end; }
	}
}

namespace UnityEngine.UI
{
	/// <summary>
	/// interactable starts false here, unlike Unity's Button, which starts interactable.
	/// </summary>
	public class Button : Component { public bool interactable; }
	public class Text : Component { public string text; }
}
