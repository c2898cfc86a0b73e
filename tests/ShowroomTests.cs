/*
 * Drives the showroom (scene 2) and level select (scene 3): arrows step through the buses, the
 * saved "bike" value decides which show a lock, and level buttons load their scenes and raise that
 * value. The bike picker's fields and handlers are reached by reflection from their names.
 */
using UnityEngine;
using Xunit;

// The showroom and level select scenes as the example builds them.
public class ShowroomTests : GameTest
{
	/// <summary>
	/// Opens the showroom with the saved "bike" unlock and taps the arrows ('>' right, '<' left);
	/// gives the bus, lock text and select button shown after each tap.
	/// </summary>
	static string Tap (int unlocked, string arrows)
	{
		// The value frees buses up to one past it: 0 locks bus2 and bus3, 1 frees bus2, 2 frees
		// both.
		PlayerPrefs.SetInt ("bike", unlocked);
		Open (2);
		Player.Frame (0);
		rightarrow right = Find<rightarrow> ("right arrow");
		leftarrow left = Find<leftarrow> ("left arrow");
		string shown = "";
		foreach (char arrow in arrows) {
			if (arrow == '>') {
				right.OnMouseDown ();
			} else {
				left.OnMouseDown ();
			}
			shown += Shown (right.bus1, right.bus2, right.bus3, right.lock2text, right.lock3text, right.selectbtn) + "; ";
		}
		return shown;
	}

	[Fact]
	public void Showroom_arrows_step_the_buses_and_select_saves_the_bus ()
	{
		Assert.Equal ("bus2 selectbtn; bus3 lock3text; bus2 selectbtn; ", Tap (1, ">><"));
		GameObject bus2 = Find<bus_selection_manage> ("selectbtn").bus2;
		Player.Frame (0);
		Assert.Equal (new Vector3 (0, 359, 0), bus2.transform.eulerAngles);
		Find<bus_selection_manage> ("selectbtn").OnMouseDown ();
		Assert.Equal ("bus2", PlayerPrefs.GetString ("selectedbus"));
		// Selecting saves the shown bus and loads scene 3, the level select.
		Assert.Equal (3, Application.loadedLevel);

		bike_selection bikes = Add<bike_selection> ("bikes");
		string[] names = { "bike1", "bike2", "bike3", "right", "right1", "left", "left1", "left2" };
		GameObject[] parts = new GameObject[names.Length];
		for (int i = 0; i < names.Length; i++) {
			// Each named field gets a new object of the same name, collected in field order for
			// Shown.
			typeof (bike_selection).GetField (names [i]).SetValue (bikes, parts [i] = Make (names [i]));
		}
		Player.Frame (0);
		string shown = Shown (parts);
		// Trace: right11 moves bike1 to bike2, right12 to bike3, left12 back to bike2, left22 to
		// bike1; each step also changes which arrows show.
		foreach (string handler in new[] { "right11", "right12", "left12", "left22", "right11", "left11" }) {
			typeof (bike_selection).GetMethod (handler).Invoke (bikes, null);
			shown += "; " + Shown (parts);
		}
		Assert.Equal ("bike1 right; bike2 right1 left2; bike3 left2; bike2 right1 left1; bike1 right; bike2 right1 left2; bike1 right", shown);
	}

	[Fact]
	public void Locked_buses_show_their_lock_and_unlocked_ones_the_select_button ()
	{
		Assert.Equal ("bus2 lock2text; bus3 lock3text; bus2 lock2text; bus1 selectbtn; ", Tap (0, ">><<"));
		Assert.Equal ("bus2 selectbtn; bus3 selectbtn; ", Tap (2, ">>"));
	}

	[Fact]
	public void Level_buttons_open_their_levels ()
	{
		for (int n = 1; n <= 8; n++) {
			Open (3);
			Player.Frame (0);
			levels buttons = Find<levels> ("levels");
			typeof (levels).GetMethod ("level" + n).Invoke (buttons, null);
			// Level n loads scene n + 3, stores n in levelno, shows the loading panel, plays a
			// sound and requests an interstitial ad.
			Assert.Equal (n + 3, Application.loadedLevel);
			Assert.Equal (n, levels.levelno);
			Assert.Equal ("loading panel", Shown (buttons.level_selection, buttons.loadingg));
			Assert.True (buttons.GetComponent<AudioSource> ().isPlaying);
			Assert.EndsWith ("ad: interstitial\n", Written);
			// The value becomes 0 on level 1, 1 on level 2 and 2 from level 3 on; calling level2
			// afterwards leaves 2, so it is not lowered.
			Assert.Equal (n < 2 ? 0 : n < 3 ? 1 : 2, PlayerPrefs.GetInt ("bike"));
		}
		Open (3);
		Find<levels> ("levels").level2 ();
		Assert.Equal (2, PlayerPrefs.GetInt ("bike"));
	}

	[Fact]
	public void Level_locks_hide_up_to_the_saved_level_and_none_without_progress ()
	{
		Open (3);
		Player.Frame (0);
		// With no saved progress every lock for levels 2 to 8 shows; a saved 4 hides those up to
		// level 4.
		Assert.Equal ("lock level2 lock level3 lock level4 lock level5 lock level6 lock level7 lock level8", Shown (Find<code> ("locks").images));
		PlayerPrefs.SetInt ("levels", 4);
		Open (3);
		Player.Frame (0);
		Assert.Equal ("lock level5 lock level6 lock level7 lock level8", Shown (Find<code> ("locks").images));
	}
}
