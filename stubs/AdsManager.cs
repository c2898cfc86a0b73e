// Stand-in for the ad manager package, not the real one: it shows no ads and writes one line
// naming the ad that was asked for.
using System;

public class AdsManager
{
	public static AdsManager Instance { get; } = new AdsManager ();

	public void ShowUnityAplovinAdmobStartapp ()
	{
		Console.WriteLine ("ad: interstitial");
	}

	public void ShowBannerAtTop ()
	{
		Console.WriteLine ("ad: top banner");
	}

	public void nativeadd ()
	{
		Console.WriteLine ("ad: large native");
	}

	public void ShownativeaddsmallTopLeft ()
	{
		Console.WriteLine ("ad: small native");
	}
}
