/*
 * Checks scene timers: the splash opens the main menu in its fifth second, the loader opens the
 * bike scene at once, and the loading panel requests its ads and reaches the menu in its
 * thirteenth second.
 */
using UnityEngine;
using Xunit;

public class SplashTests : GameTest
{
	[Fact]
	public void Splash_and_loading_screens_open_their_scenes ()
	{
		Open (0);
		Run (4, 1);
		Assert.Equal (0, Application.loadedLevel);
		Player.Frame (1);
		Assert.Equal ("mainmenu", Application.loadedLevelName);

		Add<loadingscript> ("loader");
		Player.Frame (0);
		Assert.Equal ("u5bike_JS", Application.loadedLevelName);

		Add<loading_panal> ("loading");
		Run (12, 1);
		Assert.Equal ("u5bike_JS", Application.loadedLevelName);
		Assert.Contains ("ad: interstitial\nad: top banner\n", Written);
		Player.Frame (1);
		Assert.Equal ("mainmenu", Application.loadedLevelName);
	}
}
