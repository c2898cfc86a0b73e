/*
 * Two quarter-second frames turn the wheel to 20 degrees on x, the large gear to 4 on z and the
 * small gear the other way to 356.
 */
using UnityEngine;
using Xunit;

public class TurningTests : GameTest
{
	[Fact]
	public void Wheels_and_gears_turn_by_their_angle_each_frame ()
	{
		Transform wheel = Add<wheelmove> ("wheel").transform;
		Transform large = Add<largeGearScript> ("large gear").transform;
		Transform small = Add<smallGearScript> ("small gear").transform;
		Run (2, 0.25f);
		Assert.Equal (new Vector3 (20, 0, 0), wheel.eulerAngles);
		Assert.Equal (new Vector3 (0, 0, 4), large.eulerAngles);
		Assert.Equal (new Vector3 (0, 0, 356), small.eulerAngles);
	}
}
