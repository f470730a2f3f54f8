// Stand-in for the UnityEngine API (the engine is a host and is not rebuilt): only the members the
// game's scripts call. Vector, quaternion and angle math is real; there is no physics engine and no
// renderer: wheel rpm, headings and trigger contacts are handed in by the host (see Engine.cs).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		private string objectName = "";
		internal bool destroyed;

		internal virtual bool gone { get { return destroyed; } }

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static implicit operator bool(Object exists)
		{
			// Only this conversion takes destruction into account. There is no == overload, so a
			// destroyed object compares unequal to null here, while in Unity it equals null.
			return (object)exists != null && !exists.gone;
		}

		/// <summary>Copies the original's object with its components into the loaded scene.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
			foreach (Component component in source.components)
				if (!(component is Transform))
					copy.Attach(component.Copy());
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Engine.Add(copy);
			return original is GameObject ? copy : copy.GetComponent(original.GetType());
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		/// <summary>
		/// Any string is accepted as a tag here, while Unity rejects setting a tag that is not
		/// defined.
		/// </summary>
		public string tag = "Untagged";
		public bool activeSelf = true;
		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		/// <summary>
		/// No OnEnable or OnDisable is sent, and an object that becomes active is woken only on the
		/// next frame; Unity does both at once.
		/// </summary>
		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)Attach(new T());
		}

		internal Component Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		internal override bool gone { get { return gameObject.destroyed; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public GUITexture guiTexture { get { return gameObject.GetComponent<GUITexture>(); } }
		public GUIText guiText { get { return gameObject.GetComponent<GUIText>(); } }
		public Rigidbody rigidbody { get { return gameObject.GetComponent<Rigidbody>(); } }

		internal Component Copy()
		{
			return (Component)MemberwiseClone();
		}
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field here: changing it sends no OnEnable or OnDisable, unlike Unity's property.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Engine.StartCoroutine(this, routine);
			return new Coroutine();
		}

		public static void print(object message)
		{
			Console.WriteLine(message);
		}
	}

	public class YieldInstruction
	{
	}

	public sealed class Coroutine : YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
		}

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion turn = Quaternion.AngleAxis(angle, axis);
			position = point + turn * (position - point);
			rotation = turn * rotation;
		}

		public void LookAt(Transform target)
		{
			Vector3 direction = target.position - position;
			if (direction.magnitude == 0f)
				return;
			float flat = (float)Math.Sqrt(direction.x * direction.x + direction.z * direction.z);
			rotation = Quaternion.Euler(-(float)Math.Atan2(direction.y, flat) * Mathf.Rad2Deg, (float)Math.Atan2(direction.x, direction.z) * Mathf.Rad2Deg, 0f);
		}
	}

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
		public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }
		public static Vector3 forward { get { return new Vector3(0f, 0f, 1f); } }
		public float magnitude { get { return (float)Math.Sqrt(Dot(this, this)); } }

		public static float Dot(Vector3 a, Vector3 b)
		{
			return a.x * b.x + a.y * b.y + a.z * b.z;
		}

		public static Vector3 Cross(Vector3 a, Vector3 b)
		{
			return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			Vector3 toTarget = target - current;
			float distance = toTarget.magnitude;
			if (distance <= maxDistanceDelta || distance == 0f)
				return target;
			return current + toTarget / distance * maxDistanceDelta;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator *(float d, Vector3 a) { return a * d; }
		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }

		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}

	public struct Quaternion
	{
		public float x;
		public float y;
		public float z;
		public float w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }

		public static Quaternion AngleAxis(float angle, Vector3 axis)
		{
			Vector3 unit = axis / axis.magnitude;
			double half = angle * Mathf.Deg2Rad / 2.0;
			float sin = (float)Math.Sin(half);
			return new Quaternion(unit.x * sin, unit.y * sin, unit.z * sin, (float)Math.Cos(half));
		}

		/// <summary>Turns z degrees about z, then x about x, then y about y, as the engine does.</summary>
		public static Quaternion Euler(float x, float y, float z)
		{
			return AngleAxis(y, Vector3.up) * AngleAxis(x, new Vector3(1f, 0f, 0f)) * AngleAxis(z, Vector3.forward);
		}

		public Vector3 eulerAngles
		{
			get
			{
				float m02 = 2f * (x * z + w * y), m12 = 2f * (y * z - w * x), m22 = 1f - 2f * (x * x + y * y);
				float m10 = 2f * (x * y + w * z), m11 = 1f - 2f * (x * x + z * z);
				return new Vector3(Degrees(Math.Asin(Math.Max(-1f, Math.Min(1f, -m12)))), Degrees(Math.Atan2(m02, m22)), Degrees(Math.Atan2(m10, m11)));
			}
		}

		private static float Degrees(double radians)
		{
			return Mathf.Repeat((float)(radians * Mathf.Rad2Deg), 360f);
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Vector3 u = new Vector3(q.x, q.y, q.z);
			return 2f * Vector3.Dot(u, v) * u + (q.w * q.w - Vector3.Dot(u, u)) * v + 2f * q.w * Vector3.Cross(u, v);
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Mathf
	{
		public const float Deg2Rad = (float)(Math.PI / 180.0);
		public const float Rad2Deg = (float)(180.0 / Math.PI);

		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * Math.Max(0f, Math.Min(1f, t));
		}

		public static float Repeat(float t, float length)
		{
			float value = t - (float)Math.Floor(t / length) * length;
			return value >= length ? 0f : value;
		}

		public static float DeltaAngle(float current, float target)
		{
			float delta = Repeat(target - current, 360f);
			return delta > 180f ? delta - 360f : delta;
		}

		public static float LerpAngle(float a, float b, float t)
		{
			return a + DeltaAngle(a, b) * Math.Max(0f, Math.Min(1f, t));
		}

		public static float MoveTowardsAngle(float current, float target, float maxDelta)
		{
			float delta = DeltaAngle(current, target);
			if (Math.Abs(delta) <= maxDelta)
				return target;
			return current + Math.Sign(delta) * maxDelta;
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime;
	}

	/// <summary>The host sets the axes and the tilt; the scripts read them.</summary>
	public static class Input
	{
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		public static Vector3 acceleration;

		public static float GetAxis(string axisName)
		{
			float value;
			// Returns the set value as it is, without the smoothing that Unity's input settings
			// give keyboard axes.
			return axes.TryGetValue(axisName, out value) ? value : 0f;
		}
	}

	public enum ScreenOrientation
	{
		LandscapeLeft
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed defaults that the host overwrites, where Unity reports the real screen size.
		/// </summary>
		public static int width = 480;
		public static int height = 320;
		public static ScreenOrientation orientation;
	}

	public static class Application
	{
		public static int loadedLevel;
		public static string loadedLevelName = "";

		public static void LoadLevel(int index)
		{
			Engine.pendingLevel = index;
		}

		public static void LoadLevel(string name)
		{
			LoadLevel(Engine.sceneIndex(name));
		}
	}

	/// <summary>Preferences, kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key, int defaultValue)
		{
			object value;
			return values.TryGetValue(key, out value) && value is int ? (int)value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static string GetString(string key, string defaultValue)
		{
			object value;
			return values.TryGetValue(key, out value) && value is string ? (string)value : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}

	public class GUIElement : Behaviour
	{
	}

	public class GUIText : GUIElement
	{
		public string text = "";
		public Vector2 pixelOffset;
	}

	public class GUITexture : GUIElement
	{
		public Texture texture;
		public Rect pixelInset;
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
		}
	}

	public class Collider : Component
	{
	}

	public class WheelCollider : Collider
	{
		public float brakeTorque;
		public float motorTorque;
		public float steerAngle;
		/// <summary>
		/// Settable here so the host can hand it in, while Unity's WheelCollider.rpm is read-only
		/// and comes from the physics simulation.
		/// </summary>
		public float rpm;
	}

	public class Rigidbody : Component
	{
		public Vector3 centerOfMass;
		public float drag;
		public Vector3 velocity;

		/// <summary>No physics engine: a force moves nothing here.</summary>
		public void AddRelativeForce(Vector3 force)
		{
		}
	}

	public class ParticleSystem : Component
	{
		public bool enableEmission;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		/// <summary>Prints the clip's name, so that a run shows each sound; a disabled source is silent.</summary>
		public void PlayOneShot(AudioClip clip)
		{
			if (enabled)
				Console.WriteLine("sound: " + clip.name);
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}
}
