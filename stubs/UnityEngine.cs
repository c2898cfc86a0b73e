// Stand-in for the Unity engine, not the engine: only the members that the game's scripts call,
// enough for them to run here. Player.cs is its frame loop and scene loading.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();

		/// <summary>
		/// The stub accepts any tag string. Unity throws when the tag is not defined in the
		/// project.
		/// </summary>
		public string tag { get; set; } = "Untagged";
		public Transform transform { get; }
		public bool activeSelf { get; private set; } = true;
		/// <summary>
		/// The stub has no parents, so this is just activeSelf. In Unity an inactive parent also
		/// makes its children inactive.
		/// </summary>
		public bool activeInHierarchy { get { return activeSelf; } }
		public GameObject gameObject { get { return this; } }

		public GameObject (string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			Player.objects.Add (this);
		}

		/// <summary>
		/// Runs OnEnable or OnDisable of the components when the state changes.
		/// </summary>
		public void SetActive (bool value)
		{
			if (activeSelf == value) {
				return;
			}
			activeSelf = value;
			foreach (Component component in components.ToArray ()) {
				Player.Send (component, value ? "OnEnable" : "OnDisable");
			}
		}

		public T GetComponent<T> ()
		{
			foreach (Component component in components) {
				if (component is T found) {
					return found;
				}
			}
			return default (T);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add (component);
			if (activeInHierarchy) {
				// The stub sends only OnEnable here. Unity also calls Awake first on an active
				// object.
				Player.Send (component, "OnEnable");
			}
			return component;
		}

		/// <summary>
		/// The first active object of the scene with that name, or null.
		/// </summary>
		public static GameObject Find (string name)
		{
			return Player.objects.Find (o => o.activeInHierarchy && o.name == name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		public Coroutine StartCoroutine (IEnumerator routine)
		{
			return Player.StartCoroutine (routine);
		}

		public static void print (object message)
		{
			Debug.Log (message);
		}
	}

	public class Coroutine
	{
		internal IEnumerator routine;
		internal float resumeAt;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Transform : Component
	{
		Vector3 angles;

		/// <summary>
		/// Each angle is kept between 0 and 360, as the engine reports it.
		/// </summary>
		public Vector3 eulerAngles {
			get { return angles; }
			set { angles = new Vector3 (Wrap (value.x), Wrap (value.y), Wrap (value.z)); }
		}

		public void Rotate (float x, float y, float z)
		{
			// The stub adds each angle and wraps it. Unity rotates relative to the current
			// orientation, so after turns about more than one axis the Euler angles are not simple
			// sums.
			eulerAngles = new Vector3 (angles.x + x, angles.y + y, angles.z + z);
		}

		static float Wrap (float angle)
		{
			return (angle % 360 + 360) % 360;
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString ()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public class Collider : Component
	{
		public bool isTrigger;
	}

	public class WheelCollider : Collider
	{
		public float motorTorque;

		/// <summary>
		/// What the wheel stands on; there are no physics here, so the host sets it.
		/// </summary>
		public Collider ground;

		public bool GetGroundHit (out WheelHit hit)
		{
			hit = new WheelHit { collider = ground };
			return gameObject.activeInHierarchy && ground != null;
		}
	}

	public struct WheelHit
	{
		public Collider collider;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}

		public void PlayOneShot (AudioClip clip)
		{
			isPlaying = true;
		}
	}

	public static class AudioListener
	{
		public static bool pause;
		public static float volume = 1;
	}

	/// <summary>
	/// Kept in memory for the run; a key that is missing, or holds the other type, reads 0 or "".
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public static int GetInt (string key)
		{
			return values.TryGetValue (key, out object value) && value is int number ? number : 0;
		}

		public static void SetInt (string key, int value)
		{
			values [key] = value;
		}

		public static string GetString (string key)
		{
			return values.TryGetValue (key, out object value) && value is string text ? text : "";
		}

		public static void SetString (string key, string value)
		{
			values [key] = value;
		}

		public static void DeleteAll ()
		{
			values.Clear ();
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get; internal set; } = "";

		public static void LoadLevel (int index)
		{
			Player.Load (index);
		}

		public static void LoadLevel (string name)
		{
			Player.Load (name);
		}

		public static void OpenURL (string url)
		{
			Console.WriteLine ("open URL " + url);
		}

		public static void Quit ()
		{
			// The stub only writes a line and keeps running, whereas Unity closes the player.
			Console.WriteLine ("quit");
		}
	}

	public enum KeyCode
	{
		Space,
		Escape,
		E,
		F,
		Q,
		V,
		X,
		Z,
		RightShift
	}

	public static class Input
	{
		public static bool GetKey (KeyCode key)
		{
			return Player.held.Contains (key);
		}

		public static bool GetKeyDown (KeyCode key)
		{
			return Player.down.Contains (key);
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}
}
