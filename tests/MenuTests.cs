/*
 * Calls the menu scripts' button handlers directly and checks what they show, save and write. The
 * stubs print each scene load, ad request, opened URL and quit as a console line, so the tests
 * compare Written with the expected lines in order. Objects made with Add or Make are plain
 * objects that the test wires itself, apart from the scene that Open builds.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	/// <summary>
	/// This is the prefix shared by the four store URLs that are expected.
	/// </summary>
	const string store = "open URL https://play.google.com/store/apps/";

	[Fact]
	public void Main_menu_buttons_and_the_quit_dialogs ()
	{
		Open (1);
		mainmenu menu = Find<mainmenu> ("menu");
		Player.Frame (0);
		// Escape is down for this one frame only, and that frame opens the quit panel.
		Player.Press (KeyCode.Escape);
		Player.Frame (0);
		Assert.True (menu.quit_panal.activeSelf);
		menu.no ();
		Assert.False (menu.quit_panal.activeSelf);
		menu.level_sel.SetActive (true);
		menu.main.SetActive (false);
		menu.back ();
		Assert.Equal ("main panel", Shown (menu.main, menu.level_sel));
		menu.Feedback ();
		menu.more ();
		Add<feedback> ("feedback").OnMouseDown ();
		Add<moreapps> ("more apps").OnMouseDown ();
		menu.yes ();
		Add<quitgame> ("exit").exitgame ();
		// Written holds every line since the constructor, so the load of scene 1 by Open comes
		// first.
		Assert.Equal ("load scene 1 mainmenu\nad: interstitial\nad: interstitial\n" + store + "details?id=com.examplepublisher.ultimatebikeracing\n" + store + "developer?id=Example%20Publisher&hl=en\n"
			+ store + "details?id=com.sampledeveloper.speed_moto_bike_racing\n" + store + "developer?id=Sample+Developer\nquit\nquit\n", Written);
		// The stub's isPlaying only becomes true through Play or PlayOneShot, so the menu started
		// its own source.
		Assert.True (menu.GetComponent<AudioSource> ().isPlaying);

		quitdialogueopen open = Add<quitdialogueopen> ("quit dialog opener");
		close_dialogue close = Add<close_dialogue> ("close");
		// The opener and the closer share one inactive box.
		open.exitdialoguebox = close.dialogbox = Make ("quit dialog", false);
		// Escape is still held from the earlier press but is no longer down, so this frame opens
		// the dialog from a held key. Once the key is released, the next frame leaves the dialog
		// shut.
		Player.Frame (0);
		Assert.True (close.dialogbox.activeSelf);
		close.OnMouseDown ();
		Assert.False (close.dialogbox.activeSelf);
		Player.Release (KeyCode.Escape);
		Player.Frame (0);
		Assert.False (close.dialogbox.activeSelf);

		// Open set onLoad to Scenes.Build, so loading bike_selection also builds the showroom.
		menu.play ();
		Assert.Equal ("bike_selection", Application.loadedLevelName);
	}

	[Fact]
	public void Navigation_buttons_open_their_scenes ()
	{
		// There is no Open here: the constructor loads scene 0 with onLoad null, so the scene is
		// empty apart from what the test adds.
		playgame play = Add<playgame> ("play");
		Time.timeScale = 0;
		Player.Frame (0);
		// The play script's first frame restores the zeroed time scale to 1.
		Assert.Equal (1, Time.timeScale);
		play.OnMouseDown ();
		play.OnMouseDown2 ();
		backbtn back = Add<backbtn> ("back");
		back.back2 ();
		back.back ();
		back.back2 ();
		Add<backButtonNew> ("back new").OnMouseDown ();
		backtomain exit = Add<backtomain> ("exit");
		exit.exitGUI = Make ("exit prompt", false);
		exit.back ();
		Assert.True (exit.exitGUI.activeSelf);
		exit.no ();
		Assert.False (exit.exitGUI.activeSelf);
		exit.back ();
		exit.yes ();
		Add<toMainMenu> ("escape");
		Player.Press (KeyCode.Escape);
		Player.Frame (0);
		// The stub gives index -1 to a scene name that is not in the build list, as in the last
		// line.
		Assert.Equal ("load scene 2 bike_selection\nload scene 1 mainmenu\nload scene 2 bike_selection\nad: interstitial\nload scene 1 mainmenu\nad: interstitial\n"
			+ "load scene 2 bike_selection\nad: interstitial\nload scene 1 mainmenu\nload scene 1 mainmenu\nload scene -1 u5bike_MainMenu\n", Written);
	}

	[Fact]
	public void Sound_buttons_save_the_choice_and_swap_icons ()
	{
		sound buttons = Add<sound> ("sound");
		buttons.musicon = Make ("on");
		buttons.musicoff = Make ("off", false);
		AudioListener.pause = true;
		Add<quitdialogueopen> ("quit dialog opener").exitdialoguebox = Make ("quit dialog", false);
		Player.Frame (0);
		// The first frame unpauses audio that the test paused.
		Assert.False (AudioListener.pause);
		buttons.soundoff ();
		Player.Frame (0);
		Assert.True (AudioListener.pause);
		Assert.Equal ("off", Shown (buttons.musicon, buttons.musicoff));
		buttons.soundon ();
		Assert.Equal (1, PlayerPrefs.GetInt ("sound"));
		Assert.False (AudioListener.pause);
		Assert.Equal ("on", Shown (buttons.musicon, buttons.musicoff));
		buttons.soundoff ();
		// A missing key also reads 0, so this check follows a saved 1 to show that soundoff really
		// writes 0.
		Assert.Equal (0, PlayerPrefs.GetInt ("sound"));
	}

	[Fact]
	public void Native_ad_buttons_ask_for_the_two_native_ads ()
	{
		demoTest ads = Add<demoTest> ("ads");
		ads.NativeLarge ();
		ads.NativeSmall ();
		Assert.Equal ("ad: large native\nad: small native\n", Written);
	}
}
