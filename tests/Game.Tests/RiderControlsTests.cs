using UnityEngine;
using Xunit;
using 쿇;

// The rider's controls (ControlledMoto.readLocalInput) in a race loaded through the Player's builders
// (RaceTests.LoadRace), after the green light.
public class RiderControlsTests : TestHost
{
	static ControlledMoto Race(byte controls)
	{
		RaceTests.LoadRace(controls);
		semaforo lights = Object.FindObjectOfType<semaforo>();
		for (int k = 0; k < 60 && !(bool)RaceTests.Field(lights, "dvx"); k++) Host.Frames(10);
		return (ControlledMoto)퀞.쿝().퀱();
	}

	// Tilt steering (control type 1, the default): the device tilted to one side steers the bike's front wheel that way.
	[Fact]
	public void TiltingTheDeviceSteersTheBikeToThatSide()
	{
		ControlledMoto me = Race(1);
		foreach (float side in new[] { 0.5f, -0.5f }) {
			Host.SetTilt(new Vector3(side, 0f, -1f));
			Host.Frames(10);
			Assert.Equal(side > 0f, me.steer > 0f);
			Assert.Equal(side > 0f, me.ahn[0].aku.steerAngle > 0f);
		}
	}
}
