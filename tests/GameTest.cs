using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;

// The engine stand-in keeps static state, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts from fresh PlayerPrefs, time, audio, input and an empty scene of the example's
/// build list, and reads what the game writes on the console.
/// </summary>
public abstract class GameTest : IDisposable
{
	readonly TextWriter output = Console.Out;
	readonly StringWriter console = new StringWriter ();

	protected GameTest ()
	{
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1;
		AudioListener.pause = false;
		AudioListener.volume = 1;
		CrossPlatformInputManager.SetAxis ("Vertical", 0);
		CrossPlatformInputManager.SetAxis ("Horizontal", 0);
		foreach (KeyCode key in Enum.GetValues (typeof (KeyCode))) {
			Player.Release (key);
		}
		whellie.pressed = reversenew.pressed = brake.pressed = false;
		levels.levelno = 0;
		Player.scenes = Scenes.names;
		Player.onLoad = null;
		Console.SetOut (console);
		SceneManager.LoadScene (0);
		Player.Frame (0);
		console.GetStringBuilder ().Clear ();
	}

	public void Dispose ()
	{
		Console.SetOut (output);
	}

	/// <summary>
	/// What the game wrote on the console since the test began.
	/// </summary>
	protected string Written {
		get { return console.ToString (); }
	}

	/// <summary>
	/// Loads a scene of the example's build list, built as the example builds it.
	/// </summary>
	protected static void Open (int index)
	{
		Player.onLoad = Scenes.Build;
		SceneManager.LoadScene (index);
	}

	protected static GameObject Make (string name, bool active = true)
	{
		return Scenes.Make (name, active);
	}

	protected static T Add<T> (string name) where T : Component, new()
	{
		return Make (name).AddComponent<T> ();
	}

	protected static T Find<T> (string name)
	{
		return GameObject.Find (name).GetComponent<T> ();
	}

	/// <summary>
	/// The names of the parts that are active, in order.
	/// </summary>
	protected static string Shown (params GameObject[] parts)
	{
		return string.Join (" ", Array.ConvertAll (Array.FindAll (parts, p => p.activeSelf), p => p.name));
	}

	protected static void Run (int frames, float seconds)
	{
		for (int i = 0; i < frames; i++) {
			Player.Frame (seconds);
		}
	}
}
