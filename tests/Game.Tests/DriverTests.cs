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

	// Pause (퀉) freezes time and marks the bike paused; resume (쿇) before the first lap restores the clock and unpauses.
	[Fact]
	public void PauseFreezesTimeAndResumeRestoresIt()
	{
		ControlledMoto m = Driven();
		m.퀉();
		Assert.True(m.zx);
		Assert.Equal(0.0001f, Time.timeScale);
		Assert.Equal(10f, Time.fixedDeltaTime);
		m.쿇(false);
		Assert.False(m.zx);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(0.02f, Time.fixedDeltaTime);
	}

	// A remote bike (not the local rider's) takes the received state: a full state (hh 3) sets its velocity, steer and
	// throttle and turns it halfway to the received rotation; a position state (hh 2) draws it toward the extrapolated
	// position.
	[Fact]
	public void ARemoteBikeFollowsTheReceivedStates()
	{
		ControlledMoto m = Driven();
		m.hf = false;
		float t = Time.realtimeSinceStartup;
		m.hd = new 쿘 { 쿇 = new Vector3(0f, 0f, 10f), apy = Quaternion.identity, apz = t - 0.1f };
		m.hc = new 쿘 { 쿇 = new Vector3(0f, 0f, 11f), apy = Quaternion.Euler(0f, 90f, 0f), 퀉 = new Vector3(0f, 0f, 10f), aqb = 0.7f, aqc = 0.3f, apz = t };
		m.hh = 3f;
		Host.Frame();
		Assert.Equal(0f, m.hh);
		Assert.Equal(0.7f, m.throttle);
		Assert.Equal(0.3f, m.steer);
		Assert.InRange(m.transform.eulerAngles.y, 40f, 50f);	// then the frame's physics step turns it a little
		m.hh = 2f;
		Host.Frame();
		Assert.True(m.transform.position.z > 0.5f, "follow: " + m.transform.position);
	}
}
