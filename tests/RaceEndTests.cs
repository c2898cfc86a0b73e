/*
 * Checks the place display and how finishline ends a race in the level scenes that Scenes builds,
 * with the test writing the places itself. A rival whose wheel stands on the finish line ends the
 * race. One frame records the finish and raises the wall, and the next shows the win or lose
 * panel, stops time and, on a win, eliminates the rival in the last place.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Places are written as the racing kit writes them, zero-based; level 1 has the player and ten
// rivals, so place 10 is the one that loses.
public class RaceEndTests : GameTest
{
	/// <summary>
	/// Gives the names of the active panels and elimination marks, in order.
	/// </summary>
	static string Result (finishline race)
	{
		return Shown (race.levelwinGUI, race.levelloseGUI, race.car1image, race.car2image, race.car3image, race.car4image, race.car5image, race.car6image, race.car7image, race.car8image, race.car9image, race.car10image);
	}

	/// <summary>
	/// There are no physics, so setting the ground is how a rival reaches the line.
	/// </summary>
	static void RivalOnTheLine (int rival)
	{
		Find<WheelCollider> ("rival" + rival).ground = Find<Collider> ("finish line");
	}

	[Fact]
	public void Display_shows_the_place_from_one_and_the_lap ()
	{
		Open (4);
		PlayerPrefs.SetInt ("playercar", 2);
		PlayerPrefs.SetString ("lap", "1/2");
		Player.Frame (0);
		// The zero-based place 2 is shown as 2 + 1 = 3.
		Assert.Equal ("3", Find<Text> ("place").text);
		Assert.Equal ("1/2", Find<Text> ("lap").text);
	}

	[Fact]
	public void A_rival_on_the_finish_line_ends_the_race_and_the_last_rival_is_eliminated ()
	{
		Open (3);
		Player.Frame (0);
		// The levels button loads level 1. Its twelve frames of 0.5 s give the countdown 6 s to
		// drop the start wall.
		Find<levels> ("levels").level1 ();
		PlayerPrefs.SetInt ("playercar", 1);
		// car1pos stays unset and reads 0. The player is in place 1 and rivals 2 to 10 sit in
		// places 2 to 10, so rival 10 holds place 10, the level's last place (11 - 1).
		for (int i = 2; i <= 10; i++) {
			PlayerPrefs.SetInt ("car" + i + "pos", i);
		}
		Run (12, 0.5f);
		finishline race = Find<finishline> ("finish line");
		Assert.False (race.carwall.activeSelf);

		RivalOnTheLine (1);
		Player.Frame (0.5f);
		Assert.Equal (1, PlayerPrefs.GetInt ("finish"));
		Assert.True (race.carwall.activeSelf);
		Player.Frame (0.5f);
		Assert.Equal ("win panel rival10 out", Result (race));
		Assert.Equal (1, PlayerPrefs.GetInt ("car10state"));
		Assert.Equal (10, PlayerPrefs.GetInt ("carelim"));
		Assert.Equal (0, Time.timeScale);
		Assert.Equal (2, PlayerPrefs.GetInt ("levels"));
	}

	[Fact]
	public void A_player_in_the_losing_place_loses_and_no_rival_is_eliminated ()
	{
		Open (4);
		PlayerPrefs.SetInt ("playercar", 10);
		for (int i = 1; i <= 10; i++) {
			// The rivals take places 0 to 9, which leaves the player in place 10, the losing one.
			PlayerPrefs.SetInt ("car" + i + "pos", i - 1);
		}
		RivalOnTheLine (1);
		Run (2, 0.5f);
		Assert.Equal ("lose panel", Result (Find<finishline> ("finish line")));
		Assert.Equal (0, PlayerPrefs.GetInt ("carelim"));
		Assert.Equal (0, Time.timeScale);
	}

	[Fact]
	public void Unlock_never_lowers_the_saved_level ()
	{
		GameObject panel = Make ("win panel", false);
		panel.AddComponent<unlock> ();
		levels.levelno = 2;
		PlayerPrefs.SetInt ("levels", 5);
		// No frame runs, so only the OnEnable that SetActive sends can act before the check.
		panel.SetActive (true);
		Assert.Equal (5, PlayerPrefs.GetInt ("levels"));
	}
}
