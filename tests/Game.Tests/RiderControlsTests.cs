using UnityEngine;
using Xunit;
using 쿇;

// The rider's controls (ControlledMoto.readLocalInput) in a race loaded through the Player's builders
// (RaceTests.LoadRace), after the green light.
public class RiderControlsTests : TestHost
{
	internal static ControlledMoto Race(byte controls, byte displays = 1)
	{
		RaceTests.LoadRace(controls, displays);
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

	// Anti-wheelie (the setting Awake copies in race mode 1): while the physics step finds the front wheel off the
	// ground (aer) with the nose up (pitch 360-akf.x under 75°), the touch throttle is divided by pitch/multSusp
	// (30°/3: a tenth); without it the full throttle goes through.
	[Theory]
	[InlineData(true, 0.1f)]
	[InlineData(false, 1f)]
	public void AntiWheelieCutsTheThrottleWhileTheFrontIsUp(bool on, float throttle)
	{
		ControlledMoto me = Race(1);
		me.antiWheelie = on;
		me.abd = false;	// no falls: the test tips the bike up at once
		Host.TouchDown(0, 10f, Screen.height - 10f);	// a thumb on the throttle half, above its zone's height (full pressure)
		me.transform.rotation = Quaternion.Euler(-30f, 0f, 0f);	// nose up 30°: the front wheel lifts
		Host.Frames(5);
		Assert.True(me.aer);
		Assert.Equal(throttle, me.throttle, 3);
	}

	// Autoshift (the settings' automatic gearbox, on by default, copied to the bike's zy by coche.cs; its key toggles
	// it; keyboard controls): from neutral the throttle engages first gear, held it shifts up past upshiftRpm; standing
	// in fourth at idle (under the bike's downshift rpm aal) it shifts down; toggled off, the gear stays.
	[Theory]
	[InlineData(true, 0, 1f, 25, 1, 1)]
	[InlineData(true, 0, 1f, 150, 3, 6)]
	[InlineData(true, 4, 0f, 100, 0, 3)]
	[InlineData(false, 0, 1f, 150, 0, 0)]
	public void AutoshiftShiftsByTheRevs(bool on, int gear, float axis, int frames, int low, int high)
	{
		ControlledMoto me = Race(0);
		me.abd = false;	// no falls while standing in gear
		if (!on) { Host.KeyDown(Strings.instance.mY); Host.Frame(); Host.KeyUp(Strings.instance.mY); }
		if (gear > 0) { me.퀄(gear); Host.Frames(20); }
		Assert.Equal(gear, me.쾺());
		Host.SetAxis(Strings.instance.axVert, axis);
		Host.Frames(frames);
		Assert.InRange(me.쾺(), low, high);
	}

	// The pedal and steer displays (the bike's set-up in coche.cs finds them; the settings switch them off): the
	// throttle pedal rises with the throttle, the brake's falls with it (one pedal for both), the steer mark moves to
	// the steering side; switched off, they stay where they are.
	[Theory]
	[InlineData(1, 0.5f, -1.7f, 0.5f + 1f / 6f)]
	[InlineData(0, 0f, 0f, 0f)]
	public void ThePedalAndSteerDisplaysFollowTheRider(byte displays, float pedal, float brake, float mark)
	{
		ControlledMoto me = Race(0, displays);
		Host.SetAxis(Strings.instance.axVert, 1f);
		Host.SetAxis(Strings.instance.axHor, 1f);
		Host.Frames(3);
		Assert.Equal(pedal, me.ahv.position.y, 3);
		Assert.Equal(brake, me.ahw.position.y, 3);
		Assert.Equal(mark, me.ahx.position.x, 3);
	}

	// Fake road motion (ControlledMoto.Update, scrollRoad): on the in-bike views, level 0, the road's texture (the
	// road found in Awake) scrolls by the speed above 20 (퀡.퀉(), 4.5 x m/s): against the direction of travel on the
	// track, the other way on a reversed layout (퀡.aja, set by semaforo.TrackSetup for the player's bike); not below 20.
	[Theory]
	[InlineData(10f, 0, -1)]
	[InlineData(10f, 1, 1)]
	[InlineData(3f, 0, 0)]
	public void TheRoadTextureScrollsWithTheBikeAbove20(float metresASecond, byte reversed, int sign)
	{
		RaceTests.LoadRace(0);
		ControlledMoto me = (ControlledMoto)퀞.쿝().퀱();
		me.aja = reversed;
		Material road = GameObject.Find(Strings.instance.audPau).GetComponent<Renderer>().sharedMaterial;
		for (int k = 0; k < 10; k++) { me.rigidbody.velocity = new Vector3(0f, 0f, metresASecond); Host.Frame(); }
		Assert.Equal(sign, System.Math.Sign(road.mainTextureOffset.y));
	}
}
