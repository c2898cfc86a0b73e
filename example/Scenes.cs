// The engine's part for the start: Unity would load each scene from its file; here each scene of
// the build list is built in code, with the objects that its scripts use and their fields set as
// the editor's scene would. No art: objects are named where a script or the player looks for them.
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	public static readonly string[] names = { "splash", "mainmenu", "bike_selection", "levelselect", "level1", "level2", "level3", "level4", "level5", "level6", "level7", "level8" };

	public static void Build (int index)
	{
		if (index == 0) {
			Make ("splash").AddComponent<loading> ();
		} else if (index == 1) {
			Menu ();
		} else if (index == 2) {
			Showroom ();
		} else if (index == 3) {
			LevelSelect ();
		} else if (index > 3 && index < names.Length) {
			Level (index - 3);
		}
	}

	public static GameObject Make (string name, bool active = true)
	{
		GameObject o = new GameObject (name);
		o.SetActive (active);
		return o;
	}

	static void Set (object script, string field, object value)
	{
		script.GetType ().GetField (field).SetValue (script, value);
	}

	/// <summary>
	/// Sets each field of the script that has a part's name to that part, as the editor's drag and
	/// drop does.
	/// </summary>
	static void Wire (MonoBehaviour script, GameObject[] parts)
	{
		foreach (GameObject part in parts) {
			if (script.GetType ().GetField (part.name) != null) {
				Set (script, part.name, part);
			}
		}
	}

	static void Menu ()
	{
		GameObject o = Make ("menu");
		o.AddComponent<AudioSource> ();
		mainmenu menu = o.AddComponent<mainmenu> ();
		menu.main = Make ("main panel");
		menu.level_sel = Make ("level select panel", false);
		menu.quit_panal = Make ("quit panel", false);
	}

	static void Showroom ()
	{
		GameObject[] parts = { Make ("bus1"), Make ("bus2", false), Make ("bus3", false), Make ("selectbtn"), Make ("lock2text", false), Make ("lock3text", false) };
		Wire (parts [3].AddComponent<bus_selection_manage> (), parts);
		Wire (Make ("right arrow").AddComponent<rightarrow> (), parts);
		Wire (Make ("left arrow").AddComponent<leftarrow> (), parts);
		for (int i = 0; i < 3; i++) {
			parts [i].AddComponent<busrotate> ();
		}
	}

	static void LevelSelect ()
	{
		GameObject o = Make ("levels");
		o.AddComponent<AudioSource> ();
		levels buttons = o.AddComponent<levels> ();
		buttons.level_selection = Make ("level selection");
		buttons.loadingg = Make ("loading panel", false);
		code locks = Make ("locks").AddComponent<code> ();
		locks.images = new GameObject[7];
		for (int i = 0; i < 7; i++) {
			locks.images [i] = Make ("lock level" + (i + 2));
		}
	}

	static void Level (int level)
	{
		Make ("gameScenario").AddComponent<controlHub> ();
		GameObject line = Make ("finish line");
		line.AddComponent<Collider> ();
		finishline race = line.AddComponent<finishline> ();
		race.levelnum = level;
		// Ten rivals and the player in level 1, one rival fewer each level: the last place, zero-based.
		race.lastposnum = 11 - level;
		race.finishlinee = line;
		race.carwall = Make ("start wall");
		race.levelwinGUI = Make ("win panel", false);
		race.levelwinGUI.AddComponent<unlock> ();
		race.levelloseGUI = Make ("lose panel", false);
		keyboardControls controls = Make ("controls").AddComponent<keyboardControls> ();
		controls.resetButton = Make ("reset button", false);
		for (int i = 1; i <= 3; i++) {
			Set (race, "storagecar" + i, Make ("storage bus" + i));
			Set (race, "playercar" + i, Make ("bus" + i));
			Set (controls, "car" + i, GameObject.Find ("bus" + i));
		}
		for (int i = 1; i <= 10; i++) {
			GameObject rival = Make ("rival" + i);
			Set (race, "car" + i, rival);
			Set (race, i < 10 ? "mywc" + (i + 1) : "mywc111", rival.AddComponent<WheelCollider> ());
			Set (race, "car" + i + "image", Make ("rival" + i + " out", false));
		}

		GameObject counter = Make ("countdown");
		counter.AddComponent<Text> ();
		Countdown countdown = counter.AddComponent<Countdown> ();
		countdown.carwall = race.carwall;
		countdown.carwall2 = Make ("second wall");
		countdown.carwall2.AddComponent<Collider> ();
		countdown.beep1obj = Make ("beep1");
		countdown.beep1obj.AddComponent<AudioSource> ();
		countdown.beep2obj = Make ("beep2");
		countdown.beep2obj.AddComponent<AudioSource> ();
		countdown.beep1 = new AudioClip { name = "beep1" };
		countdown.beep2 = new AudioClip { name = "beep2" };

		GameObject place = Make ("place");
		place.AddComponent<Text> ();
		place.AddComponent<postext> ().laptext = Make ("lap").AddComponent<Text> ();
	}
}
