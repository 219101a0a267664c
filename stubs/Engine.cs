// Stand-in for the Unity engine: the scene objects, components and value types that the scripts in src/ call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero { get { return new Vector2(0, 0); } }
		public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
		public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
		public static Vector2 operator *(Vector2 a, float d) { return new Vector2(a.x * d, a.y * d); }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public override string ToString() { return "(" + Host.F(x) + ", " + Host.F(y) + ", " + Host.F(z) + ")"; }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector3 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
		public override string ToString() { return "(" + Host.F(x) + ", " + Host.F(y) + ", " + Host.F(width) + ", " + Host.F(height) + ")"; }
	}

	public class Object
	{
		public string name;
		// The object leaves the scene at the end of the frame.
		public static void Destroy(Object obj) { Host.doomed.Add(obj); }
	}

	public sealed class GameObject : Object
	{
		internal bool active = true;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name) { this.name = name; Add(typeof(Transform)); Host.objects.Add(this); }
		public Transform transform { get { return GetComponent<Transform>(); } }
		public T AddComponent<T>() where T : Component { return (T)Add(typeof(T)); }
		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component GetComponent(Type type) { return components.Find(type.IsInstanceOfType); }
		public static GameObject Find(string name) { return Host.objects.Find(o => o.active && o.name == name); }
		/// <summary>
		/// Sets only this object's own flag, as objects have no children here; Unity also sets
		/// every child.
		/// </summary>
		public void SetActiveRecursively(bool state) { active = state; }

		Component Add(Type type)
		{
			foreach (RequireComponent need in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(need.type) == null) Add(need.type);
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		internal readonly Type type;
		public RequireComponent(Type type) { this.type = type; }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 eulerAngles;
		/// <summary>
		/// Angles simply add up here, past 360 or below 0; Unity reads eulerAngles back within 0 to
		/// 360.
		/// </summary>
		public void Rotate(float xAngle, float yAngle, float zAngle) { eulerAngles += new Vector3(xAngle, yAngle, zAngle); }

		// Turns a direction by the y angle only: +90 degrees takes (0,0,1) to (1,0,0).
		public Vector3 TransformDirection(Vector3 direction)
		{
			double a = eulerAngles.y * Math.PI / 180;
			return new Vector3((float)(direction.x * Math.Cos(a) + direction.z * Math.Sin(a)), direction.y,
				(float)(direction.z * Math.Cos(a) - direction.x * Math.Sin(a)));
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		/// <summary>
		/// Writes the message straight to standard output; Unity routes print through Debug.Log.
		/// </summary>
		public static void print(object message) { Console.WriteLine(message); }
	}

	// Blank placeholders for the art and sound assets: a name and nothing else.
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class GUISkin : Object { }
	public class AudioClip : Object { }

	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Rect pixelInset;

		// The inset placed at transform.position times the screen size, in points from the bottom-left.
		public Rect GetScreenRect()
		{
			Vector3 p = transform.position;
			return new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
		}

		public bool HitTest(Vector3 screenPosition) { return GetScreenRect().Contains(screenPosition); }
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	// No speaker here: a clip that plays writes its name to standard output.
	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip) { Console.WriteLine("sound " + clip.name); }
	}

	public class Collider : Component { }

	// Flat ground at y = 0: the position never goes below it, and lies on it when grounded.
	public class CharacterController : Collider
	{
		public bool isGrounded { get { return transform.position.y <= 0; } }

		public void Move(Vector3 motion)
		{
			Vector3 p = transform.position + motion;
			if (p.y < 0) p.y = 0;
			transform.position = p;
		}
	}
}
