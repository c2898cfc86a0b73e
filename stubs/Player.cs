// Stand-in for the Unity engine's player loop, not the engine: it runs frames of the scene's
// objects, holds the keys that the host presses, and loads scenes, for the example and the tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Player
	{
		/// <summary>
		/// The build list: scene names by build index.
		/// </summary>
		public static string[] scenes = new string[0];

		/// <summary>
		/// Called with the build index after each scene load, so the host can build that scene.
		/// </summary>
		public static Action<int> onLoad;

		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode> ();
		internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode> ();
		static readonly List<Coroutine> coroutines = new List<Coroutine> ();
		static float time;
		static int loads;

		/// <summary>
		/// One frame: Start once on each component of an active object before its first Update,
		/// then Update, then the coroutines whose wait has passed in scaled time. A scene load
		/// ends the frame of the scene that ran.
		/// </summary>
		public static void Frame (float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			time += Time.deltaTime;
			int scene = loads;
			foreach (MonoBehaviour behaviour in Behaviours ()) {
				if (loads == scene && behaviour.gameObject.activeInHierarchy && !behaviour.started) {
					behaviour.started = true;
					if (Send (behaviour, "Start") is IEnumerator routine) {
						StartCoroutine (routine);
					}
				}
			}
			foreach (MonoBehaviour behaviour in Behaviours ()) {
				if (loads == scene && behaviour.gameObject.activeInHierarchy && behaviour.started) {
					Send (behaviour, "Update");
				}
			}
			foreach (Coroutine coroutine in coroutines.ToArray ()) {
				if (loads == scene && coroutine.resumeAt <= time) {
					Step (coroutine);
				}
			}
			down.Clear ();
		}

		public static void Press (KeyCode key)
		{
			held.Add (key);
			down.Add (key);
		}

		public static void Release (KeyCode key)
		{
			held.Remove (key);
		}

		internal static Coroutine StartCoroutine (IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine { routine = routine };
			coroutines.Add (coroutine);
			Step (coroutine);
			return coroutine;
		}

		static void Step (Coroutine coroutine)
		{
			if (coroutine.routine.MoveNext ()) {
				WaitForSeconds wait = coroutine.routine.Current as WaitForSeconds;
				coroutine.resumeAt = time + (wait == null ? 0 : wait.seconds);
			} else {
				coroutines.Remove (coroutine);
			}
		}

		internal static void Load (int index)
		{
			Load (index, index >= 0 && index < scenes.Length ? scenes [index] : "");
		}

		internal static void Load (string name)
		{
			Load (Array.IndexOf (scenes, name), name);
		}

		static void Load (int index, string name)
		{
			objects.Clear ();
			coroutines.Clear ();
			loads++;
			Application.loadedLevel = index;
			Application.loadedLevelName = name;
			Console.WriteLine ("load scene " + index + " " + name);
			if (onLoad != null) {
				onLoad (index);
			}
		}

		internal static object Send (Component component, string message)
		{
			MethodInfo method = component.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			return method == null ? null : method.Invoke (component, BindingFlags.DoNotWrapExceptions, null, null, null);
		}

		static List<MonoBehaviour> Behaviours ()
		{
			List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();
			foreach (GameObject o in objects) {
				foreach (Component component in o.components) {
					if (component is MonoBehaviour behaviour) {
						behaviours.Add (behaviour);
					}
				}
			}
			return behaviours;
		}
	}
}
