// The start: does the engine's part for one first round of the game, with the real scripts of src/
// on the engine stand-in of stubs/. Unity would load the first scene and run the loop; here Scenes
// builds each scene that the game loads, Player runs the frames, and each press of the player goes
// through the handler that the scene wires to that button.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

Player.scenes = Scenes.names;
Player.onLoad = Scenes.Build;
SceneManager.LoadScene (0);
Run (5, 1);

Find<mainmenu> ("menu").play ();
Run (1, 1);
Find<rightarrow> ("right arrow").OnMouseDown ();
Console.WriteLine ("showroom: bus2 locked " + Shown ("lock2text") + ", select shown " + Shown ("selectbtn"));
Find<leftarrow> ("left arrow").OnMouseDown ();
Console.WriteLine ("showroom: bus1, select shown " + Shown ("selectbtn"));
Find<bus_selection_manage> ("selectbtn").OnMouseDown ();

Run (1, 1);
Find<levels> ("levels").level1 ();

Text countdown = Find<Text> ("countdown");
string shown = null;
for (int i = 0; i < 14; i++) {
	Player.Frame (0.5f);
	if (countdown.text != shown) {
		shown = countdown.text;
		Console.WriteLine ("countdown: " + shown);
	}
}
CrossPlatformInputManager.SetAxis ("Vertical", 0.5f);
Run (1, 0.1f);
Console.WriteLine ("throttle: " + Find<controlHub> ("gameScenario").Vertical);

// The racing kit that drives the rivals writes the places, zero-based, and the lap.
PlayerPrefs.SetInt ("car1pos", 0);
PlayerPrefs.SetInt ("playercar", 1);
for (int i = 2; i <= 10; i++) {
	PlayerPrefs.SetInt ("car" + i + "pos", i);
}
PlayerPrefs.SetString ("lap", "2/2");
Run (1, 0.1f);
Console.WriteLine ("display: place " + Find<Text> ("place").text + ", lap " + Find<Text> ("lap").text);

Find<WheelCollider> ("rival1").ground = Find<Collider> ("finish line");
Run (2, 0.1f);
Console.WriteLine ("result: won " + Shown ("win panel") + ", lost " + Shown ("lose panel") + ", rival10 eliminated " + Shown ("rival10 out"));
Console.WriteLine ("saved: levels " + PlayerPrefs.GetInt ("levels") + ", selectedbus " + PlayerPrefs.GetString ("selectedbus") + ", car10state " + PlayerPrefs.GetInt ("car10state") + ", carelim " + PlayerPrefs.GetInt ("carelim"));

static void Run (int frames, float seconds)
{
	for (int i = 0; i < frames; i++) {
		Player.Frame (seconds);
	}
}

static T Find<T> (string name)
{
	return GameObject.Find (name).GetComponent<T> ();
}

static bool Shown (string name)
{
	return GameObject.Find (name) != null;
}
