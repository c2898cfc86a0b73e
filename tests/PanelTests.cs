/*
 * Checks the level panel scripts. Their trigger handlers open the complete or fail panel only for
 * the matching tag and then stop time and sound, while pause, resume and the panel buttons undo
 * that and load scenes. Tagged makes an object whose name and tag are the same, with a collider on
 * it.
 */
using UnityEngine;
using Xunit;

public class PanelTests : GameTest
{
	static Collider Tagged (string tag)
	{
		Collider collider = Add<Collider> (tag);
		collider.gameObject.tag = tag;
		return collider;
	}

	[Fact]
	public void Complete_and_fail_panels_freeze_the_game_and_their_buttons_restore_it ()
	{
		// Scene 5 is level2, so restart reloads scene 5 and next loads scene 6.
		Open (5);
		comp_fail panels = Make ("panels").AddComponent<comp_fail> ();
		AudioSource music = panels.gameObject.AddComponent<AudioSource> ();
		panels.level_comp = Make ("complete", false);
		panels.pause_panal = Make ("pause", false);
		// A collider with another tag leaves the panel shut.
		panels.OnTriggerEnter (Tagged ("Player"));
		Assert.False (panels.level_comp.activeSelf);
		panels.OnTriggerEnter (Tagged ("comp"));
		Assert.True (panels.level_comp.activeSelf);
		Assert.Equal (0, AudioListener.volume);
		Assert.Equal (0, Time.timeScale);

		panels.pause ();
		Assert.True (panels.pause_panal.activeSelf);
		panels.resume ();
		Assert.False (panels.pause_panal.activeSelf);
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (1, AudioListener.volume);
		Assert.True (music.isPlaying);

		// Each button is pressed after a fresh pause, and each one must bring the volume back to
		// 1.
		foreach (System.Action button in new System.Action[] { panels.restart, panels.next, panels.menuu }) {
			panels.pause ();
			button ();
			Assert.Equal (1, AudioListener.volume);
		}
		Assert.Equal (1, Time.timeScale);
		Assert.Equal ("load scene 5 level2\nad: interstitial\nad: interstitial\nad: interstitial\nload scene 5 level2\nad: interstitial\nad: interstitial\n"
			+ "load scene 6 level3\nad: interstitial\nad: interstitial\nload scene 0 splash\n", Written);

		fail lose = Add<fail> ("fail trigger");
		lose.level_fail = Make ("fail panel", false);
		lose.OnTriggerEnter (Tagged ("comp"));
		Assert.False (lose.level_fail.activeSelf);
		lose.OnTriggerEnter (Tagged ("fail"));
		Assert.True (lose.level_fail.activeSelf);
		Assert.Equal (0, Time.timeScale);
		Assert.Equal (0, AudioListener.volume);
		Assert.EndsWith ("fail\n", Written);
	}

	[Fact]
	public void Pause_stops_time_and_audio_and_resume_or_restart_undo_it ()
	{
		// Scene 6 is level3.
		Open (6);
		Pause pause = Add<Pause> ("pause button");
		resume resume = Add<resume> ("resume button");
		// Both scripts share one pause menu.
		pause.pausemenu = resume.pausemenu = Make ("pause menu", false);
		pause.OnMouseDown ();
		Assert.True (AudioListener.pause);
		Assert.True (resume.pausemenu.activeSelf);
		Assert.Equal (0, Time.timeScale);
		resume.OnMouseDown ();
		Assert.False (AudioListener.pause);
		Assert.False (resume.pausemenu.activeSelf);
		Assert.Equal (1, Time.timeScale);

		pause.OnMouseDown ();
		Add<restartlevel> ("restart").OnMouseDown ();
		Assert.False (AudioListener.pause);
		Assert.Equal (1, Time.timeScale);
		// nextlevel saves the name it is given and loads that scene, here scene 7.
		resume.levelname = "level4";
		resume.nextlevel ();
		Assert.Equal ("level4", PlayerPrefs.GetString ("savedlevel"));
		Assert.Equal ("load scene 6 level3\nload scene 6 level3\nload scene 7 level4\n", Written);
	}
}
