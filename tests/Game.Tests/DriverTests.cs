using UnityEngine;
using Xunit;
using 쿇;

// ControlledMoto, the rider's driver of the bike 퀡 (issue 9), on the Player's race scene (BikeTests.Ride()), its
// FixedUpdate and Update switched back on.
public class DriverTests : TestHost
{
	static ControlledMoto Driven()
	{
		ControlledMoto m = BikeTests.Ride();
		m.enabled = true;
		return m;
	}

	static void Press(string key)
	{
		Host.KeyDown(key);
		Host.Frame();
		Host.KeyUp(key);
	}

	// Manual gears: the gear-up key shifts up a gear, the gear-down key shifts down (two at low revs).
	[Fact]
	public void GearKeysShiftUpAndDown()
	{
		ControlledMoto m = Driven();
		for (int g = 1; g <= 3; g++) { Press(Strings.instance.mW); Host.Frames(12); }
		Assert.Equal(3, m.쾺());
		Press(Strings.instance.f);
		Host.Frames(12);
		Assert.Equal(m.zy ? 1 : 2, m.쾺());
	}

	// A time penalty holds the bike (FixedUpdate steps it with no throttle) and counts it; once its seconds are out it rides again.
	[Fact]
	public void TimePenaltyHoldsTheBikeForItsSeconds()
	{
		ControlledMoto m = Driven();
		int n = 퀞.쿝().numberRestarts;
		m.sancion(1);
		Host.Frames(2);
		Assert.False(m.activo);
		Assert.Equal(n + 1, 퀞.쿝().numberRestarts);
		Host.Frames(110);
		Assert.True(m.activo);
	}
}
