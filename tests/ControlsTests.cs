/*
 * Checks that the level 1 scene built by Scenes turns axes, held keys and the touch-button statics
 * into the controlHub fields that the bike kit reads. Each test calls Race first, because it loads
 * the scene, runs one frame so every Start runs, and finds the hub. Hold presses its keys for
 * exactly one frame, and the stub clears keys that are down after each frame, so GetKeyDown sees
 * them only then.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;

// The level scene as the example builds it holds keyboardControls and the kit's controlHub.
public class ControlsTests : GameTest
{
	/// <summary>
	/// Set by Race and null until it runs.
	/// </summary>
	controlHub hub;

	void Race ()
	{
		Open (4);
		// A zero-second frame runs each Start without moving time.
		Player.Frame (0);
		hub = Find<controlHub> ("gameScenario");
	}

	void Hold (float seconds, params KeyCode[] keys)
	{
		foreach (KeyCode key in keys) {
			Player.Press (key);
		}
		Player.Frame (seconds);
		foreach (KeyCode key in keys) {
			Player.Release (key);
		}
	}

	[Fact]
	public void Keys_buttons_and_axes_drive_the_control_hub ()
	{
		Race ();
		CrossPlatformInputManager.SetAxis ("Vertical", -1);
		CrossPlatformInputManager.SetAxis ("Horizontal", 0.5f);
		Hold (0.25f, KeyCode.F, KeyCode.Q, KeyCode.Z, KeyCode.X, KeyCode.RightShift);
		Assert.Equal (-1, hub.Vertical, 4);
		Assert.Equal (0.5f, hub.Horizontal);
		Assert.Equal (0.1f, hub.VerticalMassShift, 4);
		Assert.Equal (-0.1f, hub.HorizontalMassShift, 4);
		Assert.True (hub.ESPMode && hub.rearBrakeOn && hub.fullRestartBike);

		CrossPlatformInputManager.SetAxis ("Vertical", 1);
		Player.Frame (0.25f);
		// The vertical input moves from -1 toward the new axis of 1 but reaches 0.899 rather than
		// 1 within one 0.25 s frame.
		Assert.Equal (0.899f, hub.Vertical, 3);
		Assert.False (hub.rearBrakeOn || hub.fullRestartBike || hub.reverse);

		// These are statics that the touch buttons set, so the test sets them directly. The
		// GameTest constructor clears them for the next test.
		whellie.pressed = brake.pressed = reversenew.pressed = true;
		CrossPlatformInputManager.SetAxis ("Vertical", 0);
		Player.Frame (0.25f);
		Assert.Equal (1, hub.Vertical);
		Assert.True (hub.rearBrakeOn && hub.reverse);
	}

	[Fact]
	public void Mass_shift_clamps_esp_toggles_once_a_press_and_reset_is_a_pulse ()
	{
		Race ();
		// Twelve one-frame presses push the mass shifts to their limits of -1 and 1, and leave ESP
		// off after an even number of toggles.
		for (int i = 0; i < 12; i++) {
			Hold (0.25f, KeyCode.V, KeyCode.E, KeyCode.Z);
		}
		Assert.Equal (-1, hub.VerticalMassShift);
		Assert.Equal (1, hub.HorizontalMassShift);
		Assert.False (hub.ESPMode);
		// Z is never released, so it stays held for three frames but is down only in the first,
		// and ESP flips once.
		Player.Press (KeyCode.Z);
		Run (3, 0.25f);
		Assert.True (hub.ESPMode);
		Assert.Equal (0, hub.VerticalMassShift);
		Assert.Equal (0, hub.HorizontalMassShift);

		Find<keyboardControls> ("controls").wheel ();
		Player.Frame (0.25f);
		Assert.True (hub.restartBike);
		Player.Frame (0.25f);
		Assert.False (hub.restartBike);
	}

	[Fact]
	public void Cars_are_set_upright_and_driven_after_space ()
	{
		Race ();
		keyboardControls controls = Find<keyboardControls> ("controls");
		// The stub adds the angles, so car1 starts at (30, 0, 90).
		controls.car1.transform.Rotate (30, 0, 90);
		controls.wheel ();
		Assert.Equal (new Vector3 (1, 0, 1), controls.car1.transform.eulerAngles);
		Assert.True (controls.resetButton.activeSelf);
		// The level scene holds no reseter, so the test adds one and wires all three buses to it.
		reseter reset = Add<reseter> ("reset");
		reset.car1 = controls.car1;
		reset.car2 = controls.car2;
		reset.car3 = controls.car3;
		reset.Ressett ();
		Assert.Equal (new Vector3 (0, 0, 0), controls.car3.transform.eulerAngles);

		carScript car = Add<carScript> ("car");
		car.enginePower = 300;
		car.wheelRR = Add<WheelCollider> ("rear right");
		car.wheelRL = Add<WheelCollider> ("rear left");
		Player.Frame (0.25f);
		Assert.Equal (0, car.wheelRR.motorTorque);
		Hold (0.25f, KeyCode.Space);
		// Torque is checked one frame after Space was released, so the drive lasts beyond the
		// press.
		Player.Frame (0.25f);
		Assert.Equal (300, car.wheelRR.motorTorque);
		Assert.Equal (300, car.wheelRL.motorTorque);
	}
}
