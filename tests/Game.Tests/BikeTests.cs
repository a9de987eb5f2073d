using System.Reflection;
using UnityEngine;
using Xunit;
using 쿇;

// 퀡, the bike (issue 6): the Player's bike prefab in the Player's race scene on the stand-in's flat ground.
public class BikeTests : TestHost
{
	// The game state, the race scene's objects and the player's bike (the scene's, else one dropped on the ground),
	// set up by Start. Its driver (ControlledMoto's FixedUpdate, issue 9) is switched off: the test drives the step.
	static ControlledMoto Ride()
	{
		Scenes.Register();
		Host.FrameTime = 0.02f;
		Host.Build(() => new GameObject("game", typeof(퀞)));
		Host.Build(() => typeof(Scenes).GetMethod("BuildRace", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
		ControlledMoto m = Object.FindObjectOfType<ControlledMoto>();
		if (m == null) {
			m = ((GameObject)Object.Instantiate(Resources.Load(h.gi.퀉퀎()), Vector3.zero, Quaternion.identity)).GetComponent<ControlledMoto>();
			m.afz = 1;
		}
		Host.Frame();
		m.abd = false;	// the scene's bike counts falls (RaceTests); here the step runs off any track line, which a respawn needs
		m.enabled = false;
		m.rigidbody.isKinematic = false;
		return m;
	}

	// n physics steps of the bike with steer a, throttle b, brake c.
	static void Drive(퀡 m, int n, float a, float b, float c)
	{
		for (int i = 0; i < n; i++) { m.쿇(a, b, c); Host.Frame(); }
	}

	[Fact]
	public void StartSetsUpWheelsRiderAnimationsAndChaseCamera()
	{
		ControlledMoto m = Ride();
		Assert.Equal(2, m.ahn.Length);
		Assert.Equal(쾸.전륜, m.ahn[0].akw);
		Assert.Equal(30f, m.ahn[0].퀄);
		Assert.Equal(쾸.후륜, m.adp);
		Assert.Same(m.ahn[1].aku.transform.GetChild(0), m.ahn[1].쿇);
		Assert.NotNull(m.aha);
		Assert.Same(m.transform, Camera.main.GetComponent<SmoothFollow>().asb);
	}

	[Fact]
	public void ThrottleInFirstGearMovesItForward()
	{
		퀡 m = Ride();
		m.퀄(1);
		Drive(m, 100, 0f, 1f, 0f);
		Vector3 p = m.transform.position;
		Assert.True(p.z > 5f && m.퀉() > 20f, "throttle: " + p + " " + m.퀉());
	}

	[Fact]
	public void GearsShiftUpAndDownWithinTheBox()
	{
		퀡 m = Ride();
		m.쿍();
		Drive(m, 20, 0f, 0f, 0f);
		Assert.Equal(0, m.쾺());
		for (int g = 1; g < m.aeb.Length + 2; g++) { m.퀄(0); Drive(m, 20, 0f, 0f, 0f); }
		Assert.Equal(m.aeb.Length - 1, m.쾺());
		m.쿍();
		Assert.Equal(0, m.쾺());	// no gear while the shift lasts
		Drive(m, 20, 0f, 0f, 0f);
		Assert.Equal(m.aeb.Length - (m.zy ? 3 : 2), m.쾺());	// zy: at low revs it drops two gears
	}

	[Fact]
	public void CrashThrowsTheRiderOffAndShowsTheMarker()
	{
		퀡 m = Ride();
		m.퀘(0);
		Assert.True(m.afo);
		Assert.True(m.transform.Find(h.gi.퀄퀰()).gameObject.activeSelf);
	}
}
