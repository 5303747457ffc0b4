// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.EventSystems and
// UnityEngine.SceneManagement): only the members that the game's scripts and the example call.
// One scene lives in memory at a time; nothing is rendered and there is no physics or input: the
// host (the example, or a test) registers the build list, steps the frames, presses the buttons and
// sends the trigger and collision messages itself.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// The object goes at the end of the frame in which t scaled seconds have passed.
		/// </summary>
		public static void Destroy (GameObject obj, float t = 0f)
		{
			SceneManager.destroys.Add ((obj, Time.now + t));
		}

		/// <summary>
		/// A copy in the loaded scene, with copies of the original's components (their fields copied
		/// as they are), woken at once.
		/// </summary>
		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation)
		{
			var copy = new GameObject (original.name + "(Clone)") { tag = original.tag };
			copy.SetActive (original.activeSelf);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (var c in original.components) {
				var clone = (Component) c.MemberwiseClone ();
				clone.gameObject = copy;
				copy.components.Add (clone);
			}
			foreach (var c in copy.components.ToList ())
				SceneManager.Call (c, "Awake");
			return copy;
		}

		public static T FindObjectOfType<T> () where T : Component
		{
			return SceneManager.objects.Where (o => o.activeSelf).SelectMany (o => o.components).OfType<T> ().FirstOrDefault ();
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component> ();
		internal bool destroyed;
		readonly bool inScene;
		bool active = true;

		public GameObject (string name) : this (name, true)
		{
		}

		GameObject (string name, bool inScene)
		{
			this.name = name;
			this.inScene = inScene;
			transform = new Transform { gameObject = this };
			if (inScene)
				SceneManager.objects.Add (this);
		}

		/// <summary>
		/// For the host: an asset outside the scene, which nothing finds, wakes or updates; only its
		/// copies (Instantiate) take part.
		/// </summary>
		public static GameObject Prefab (string name)
		{
			return new GameObject (name, false);
		}

		public bool activeSelf => active;

		public void SetActive (bool value)
		{
			active = value;
		}

		/// <summary>
		/// Awake runs at once, unless the scene is being built: then it runs once the whole scene
		/// stands, as when Unity loads a scene.
		/// </summary>
		public T AddComponent<T> () where T : Component, new ()
		{
			var c = new T { gameObject = this };
			components.Add (c);
			if (inScene && !SceneManager.loading)
				SceneManager.Call (c, "Awake");
			return c;
		}

		public T GetComponent<T> () where T : class
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			return SceneManager.objects.FirstOrDefault (o => o.active && o.tag == tag);
		}

		/// <summary>
		/// Calls the method of that name, public or private, on every component that has it.
		/// </summary>
		public void SendMessage (string methodName, object value)
		{
			foreach (var c in components.ToList ())
				SceneManager.Call (c, methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T GetComponent<T> () where T : class
		{
			return gameObject.GetComponent<T> ();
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
		/// Calls the method after that many scaled seconds, unless the object is gone by then.
		/// </summary>
		public void Invoke (string methodName, float time)
		{
			SceneManager.invokes.Add ((this, methodName, Time.now + time));
		}

		public static void print (object message)
		{
			Debug.Log (message);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		/// <summary>
		/// Turns by the Euler angles in degrees about its own axes.
		/// </summary>
		public void Rotate (float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation * Quaternion.Euler (xAngle, yAngle, zAngle);
		}

		/// <summary>
		/// Turns the forward axis (z) to the target, keeping the up axis upright.
		/// </summary>
		public void LookAt (Transform target)
		{
			var d = target.position - position;
			var pitch = -MathF.Atan2 (d.y, MathF.Sqrt (d.x * d.x + d.z * d.z));
			rotation = Quaternion.Euler (pitch * 180f / MathF.PI, MathF.Atan2 (d.x, d.z) * 180f / MathF.PI, 0f);
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public override string ToString () => $"({x:F2}, {y:F2})";
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 forward => new Vector3 (0f, 0f, 1f);

		public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);

		public override string ToString () => $"({x:F2}, {y:F2}, {z:F2})";
	}

	/// <summary>
	/// A rotation; the product a * b turns by b first, then by a.
	/// </summary>
	public struct Quaternion
	{
		System.Numerics.Quaternion q;

		public static Quaternion identity => new Quaternion { q = System.Numerics.Quaternion.Identity };

		/// <summary>
		/// Degrees about z, then x, then y.
		/// </summary>
		public static Quaternion Euler (float x, float y, float z)
		{
			const float rad = MathF.PI / 180f;
			return new Quaternion { q = System.Numerics.Quaternion.CreateFromYawPitchRoll (y * rad, x * rad, z * rad) };
		}

		public static Quaternion operator * (Quaternion a, Quaternion b) => new Quaternion { q = a.q * b.q };

		public static Vector3 operator * (Quaternion a, Vector3 v)
		{
			var r = System.Numerics.Vector3.Transform (new System.Numerics.Vector3 (v.x, v.y, v.z), a.q);
			return new Vector3 (r.X, r.Y, r.Z);
		}
	}

	public static class Time
	{
		internal static double now;
		public static float time => (float) now;
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1f;
	}

	public static class Application
	{
		public static int loadedLevel => SceneManager.loaded;
		public static string loadedLevelName => SceneManager.build [SceneManager.loaded].name;

		public static void LoadLevel (int index)
		{
			SceneManager.pending = index;
		}

		public static void LoadLevel (string name)
		{
			SceneManager.pending = SceneManager.build.FindIndex (s => s.name == name);
		}
	}

	/// <summary>
	/// Kept in memory for the run.
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key) => ints.TryGetValue (key, out var value) ? value : 0;

		public static void SetInt (string key, int value)
		{
			ints [key] = value;
		}

		public static void DeleteAll ()
		{
			ints.Clear ();
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public class Animator : Behaviour
	{
		readonly HashSet<string> triggers = new HashSet<string> ();

		public void SetTrigger (string name)
		{
			triggers.Add (name);
		}

		/// <summary>
		/// True once the trigger of that name has been set.
		/// </summary>
		public bool GetBool (string name) => triggers.Contains (name);
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}
	}

	public class Collider : Component
	{
	}

	public class Collision
	{
		public Collision (GameObject other)
		{
			gameObject = other;
		}

		public GameObject gameObject { get; }
	}

	public class Renderer : Component
	{
		Material own;

		/// <summary>
		/// This renderer's own material.
		/// </summary>
		public Material material => own ??= new Material ();
	}

	public class Material
	{
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2> ();

		public void SetTextureOffset (string name, Vector2 value)
		{
			offsets [name] = value;
		}

		public Vector2 GetTextureOffset (string name) => offsets.GetValueOrDefault (name);
	}
}

namespace UnityEngine.UI
{
	public class Slider : Behaviour
	{
		public float minValue, maxValue = 1f;
		float current;

		/// <summary>
		/// Kept between minValue and maxValue.
		/// </summary>
		public float value {
			get => current;
			set => current = Math.Clamp (value, minValue, maxValue);
		}
	}
}

namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
	}

	public interface IPointerDownHandler
	{
		void OnPointerDown (PointerEventData eventData);
	}

	public interface IPointerUpHandler
	{
		void OnPointerUp (PointerEventData eventData);
	}
}

namespace UnityEngine.SceneManagement
{
	/// <summary>
	/// Holds the build list and the loaded scene, and steps the frames for the host.
	/// </summary>
	public static class SceneManager
	{
		internal static List<(string name, Action create)> build = new List<(string, Action)> ();
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<(MonoBehaviour behaviour, string method, double due)> invokes = new List<(MonoBehaviour, string, double)> ();
		internal static readonly List<(GameObject obj, double due)> destroys = new List<(GameObject, double)> ();
		internal static bool loading;
		internal static int loaded = -1, pending = -1;

		/// <summary>
		/// For the host: the scenes in build order, each with the code that creates its objects.
		/// </summary>
		public static void SetBuildList (params (string name, Action create) [] scenes)
		{
			build = scenes.ToList ();
		}

		/// <summary>
		/// For the host: one frame. Start runs once and Update every frame on the enabled behaviours
		/// of active objects; then come due Invokes, due Destroys and a pending load.
		/// </summary>
		public static void Step (float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			Time.now += Time.deltaTime;
			foreach (var b in Live ().Where (b => !b.started)) {
				b.started = true;
				Call (b, "Start");
			}
			foreach (var b in Live ().Where (b => b.started).ToList ())
				Call (b, "Update");
			foreach (var i in invokes.Where (i => i.due <= Time.now).ToList ()) {
				invokes.Remove (i);
				if (!i.behaviour.gameObject.destroyed)
					Call (i.behaviour, i.method);
			}
			foreach (var d in destroys.Where (d => d.due <= Time.now).ToList ()) {
				destroys.Remove (d);
				d.obj.destroyed = true;
				objects.Remove (d.obj);
			}
			if (pending >= 0)
				Load ();
		}

		static List<MonoBehaviour> Live ()
		{
			return objects.Where (o => o.activeSelf).SelectMany (o => o.components).OfType<MonoBehaviour> ().Where (b => b.enabled).ToList ();
		}

		static void Load ()
		{
			foreach (var o in objects)
				o.destroyed = true;
			objects.Clear ();
			invokes.Clear ();
			destroys.Clear ();
			loaded = pending;
			pending = -1;
			loading = true;
			build [loaded].create ();
			loading = false;
			var components = objects.SelectMany (o => o.components).ToList ();
			foreach (var c in components)
				Call (c, "Awake");
			foreach (var c in components)
				Call (c, "OnLevelWasLoaded", loaded);
		}

		internal static void Call (Component c, string method, object value = null)
		{
			var m = c.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			m?.Invoke (c, BindingFlags.DoNotWrapExceptions, null, m.GetParameters ().Length == 0 ? null : new [] { value }, null);
		}
	}
}
