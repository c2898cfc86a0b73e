/*
 * Runs the race scene and its camera scripts through the shared test base, stepping frames of set
 * length and checking saved prefs, active objects and the countdown text.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The race scene as the example builds it: level N is build scene N + 3. Frames take binary
// fractions of a second so that the waits add up exactly.
public class RaceTests : GameTest
{
	[Fact]
	public void Race_start_sets_up_the_level_and_counts_down ()
	{
		PlayerPrefs.SetString ("selectedbus", "bus2");
		PlayerPrefs.SetInt ("finish", 1);
		Open (5);
		Player.Frame (0.5f);
		// Scene 5 is level 2, so start-up saves 2 and clears the finish flag set above; only the
		// storage car and the chosen bus's two player cars stay shown.
		Assert.Equal (2, PlayerPrefs.GetInt ("savedlevel"));
		Assert.Equal (0, PlayerPrefs.GetInt ("finish"));
		finishline race = Find<finishline> ("finish line");
		Assert.Equal ("storage bus2 bus2", Shown (race.storagecar1, race.storagecar2, race.storagecar3, race.playercar1, race.playercar2, race.playercar3));

		Countdown countdown = Find<Countdown> ("countdown");
		Text text = countdown.GetComponent<Text> ();
		string last = text.text, shown = last;
		// Samples every half second and records only changes, so each step shows once however long
		// it lasts.
		for (int i = 0; i < 9; i++) {
			Player.Frame (0.5f);
			if (text.text != last) {
				last = text.text;
				shown += " " + last;
			}
		}
		Assert.Equal ("3 2 1 GO!", shown);
		Assert.True (countdown.carwall.activeSelf);
		Assert.True (countdown.beep2obj.GetComponent<AudioSource> ().isPlaying);
		// At GO! the car wall still stands; one more second clears the text, drops the wall and
		// makes the second wall's collider a trigger.
		Run (2, 0.5f);
		Assert.Equal ("", text.text);
		Assert.False (countdown.carwall.activeSelf);
		Assert.True (countdown.carwall2.GetComponent<Collider> ().isTrigger);
	}

	[Fact]
	public void Intro_camera_hands_over_and_cameras_cycle ()
	{
		cam1TOcam2 intro = Add<cam1TOcam2> ("intro");
		GameObject[] parts = { intro.cam1 = Make ("cam1"), intro.cam2 = Make ("cam2"), intro.cam3 = Make ("cam3", false), intro.cam4 = Make ("cam4", false), intro.canvas = Make ("canvas"), intro.canvas2 = Make ("canvas2", false) };
		Player.Frame (1);
		Assert.Equal ("cam1", Shown (parts));
		// cam1 alone stays on through four one-second frames; the fifth frame hands over to all
		// the rest.
		Run (3, 1);
		Assert.Equal ("cam1", Shown (parts));
		Player.Frame (1);
		Assert.Equal ("cam2 cam3 cam4 canvas canvas2", Shown (parts));

		// Kept inactive until its fields are set, so code run on activation already finds them and
		// labels the first camera.
		GameObject o = Make ("switch", false);
		CameraSwitch cameras = o.AddComponent<CameraSwitch> ();
		cameras.objects = new[] { Make ("near"), Make ("far", false), Make ("top", false) };
		cameras.text = o.AddComponent<Text> ();
		o.SetActive (true);
		Assert.Equal ("near", cameras.text.text);
		string names = "";
		for (int i = 0; i < 3; i++) {
			cameras.NextCamera ();
			names += cameras.text.text + "=" + Shown (cameras.objects) + " ";
		}
		// Each call shows one object and labels it; the third NextCamera wraps back to the first
		// camera.
		Assert.Equal ("far=far top=top near=near ", names);
	}

	[Fact]
	public void Countdown_and_intro_camera_wait_while_time_is_frozen ()
	{
		Open (4);
		cam1TOcam2 intro = Add<cam1TOcam2> ("intro");
		intro.cam1 = Make ("cam1");
		intro.cam2 = intro.cam3 = intro.cam4 = intro.canvas = intro.canvas2 = Make ("cam2");
		Player.Frame (1);
		// Twenty frozen seconds hold both the countdown and the intro, so their waits run on
		// scaled time.
		Time.timeScale = 0;
		Run (20, 1);
		Assert.Equal ("3", Find<Text> ("countdown").text);
		Assert.True (intro.cam1.activeSelf);
		Time.timeScale = 1;
		Run (6, 1);
		Assert.Equal ("GO!", Find<Text> ("countdown").text);
		Assert.False (intro.cam1.activeSelf);
	}

	[Fact]
	public void First_level_resets_rivals_and_later_levels_remove_the_eliminated ()
	{
		PlayerPrefs.SetString ("selectedbus", "bus3");
		PlayerPrefs.SetInt ("car3state", 1);
		Open (4);
		Player.Frame (0);
		finishline race = Find<finishline> ("finish line");
		// Level 1 clears the saved elimination flag and shows that rival again.
		Assert.Equal (0, PlayerPrefs.GetInt ("car3state"));
		Assert.True (race.car3.activeSelf);
		Assert.Equal ("storage bus3 bus3", Shown (race.storagecar1, race.storagecar2, race.storagecar3, race.playercar1, race.playercar2, race.playercar3));

		// Level 3 (scene 6) keeps only the rivals not flagged out, here all but 3 and 10.
		PlayerPrefs.SetInt ("car3state", 1);
		PlayerPrefs.SetInt ("car10state", 1);
		Open (6);
		Player.Frame (0);
		race = Find<finishline> ("finish line");
		Assert.Equal ("rival1 rival2 rival4 rival5 rival6 rival7 rival8 rival9", Shown (race.car1, race.car2, race.car3, race.car4, race.car5, race.car6, race.car7, race.car8, race.car9, race.car10));
	}
}
