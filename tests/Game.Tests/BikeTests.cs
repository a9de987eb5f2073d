using System.Reflection;
using UnityEngine;
using Xunit;
using 쿇;

// 퀡, the bike (issue 6): the Player's bike prefab in the Player's race scene on the stand-in's flat ground.
public class BikeTests : TestHost
{
	// The race scene (boot, then the Player's race scene under a track name; dat makes the recorder 쿿) and the player's
	// bike from the Player's prefab, made the player's as dat does it (hf, abd, afz, 퀞's bike, 쿿.i() links abf: its
	// Invoke names a hidden method, so the test calls it). Start sets it up; its driver (ControlledMoto's FixedUpdate,
	// issue 9) is then switched off: the test drives the step.
	internal static ControlledMoto Ride()
	{
		Scenes.Register();
		Host.FrameTime = 0.02f;
		Host.LoadScene(Scenes.Boot);
		Host.Frame();
		퀞 g = 퀞.쿝();
		g.쾺("track");
		g.쿎((byte)0);	// the player in slot 0: no rival slots before it (the respawn resets those)
		g.퀟(1);
		g.쿁((byte)1);
		Host.RegisterScene("track", () => typeof(Scenes).GetMethod("BuildRace", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
		Host.LoadScene("track");
		Host.Frames(2);
		ControlledMoto m = ((GameObject)Object.Instantiate(Resources.Load(h.gi.퀉퀎()), Vector3.zero, Quaternion.identity)).GetComponent<ControlledMoto>();
		m.afz = 1;
		m.hf = m.abd = true;
		if (m.akb == null) m.akb = m.gameObject.AddComponent<쿰>();
		g.쿇((MonoBehaviour)m);
		쿿 rec = GameObject.Find(h.gi.퀌()).GetComponent<쿿>();
		typeof(쿿).GetMethod("i", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rec, null);
		// the track's racing line (a bundled track file the Player has not got): straight along z, a point each 5 m
		rec.oa = 40;
		for (int i = 0; i < rec.oa; i++) rec.nc[i] = new Vector3(0f, 0f, 5f * i);
		dat d = Object.FindObjectOfType<dat>();	// its skid marks, as dat.i() (also reached by a hidden name) hands them
		m.afw = d.dou; m.afx = d.dov; m.afy = d.퀄;
		Host.Frame();
		m.enabled = false;
		m.rigidbody.isKinematic = false;
		return m;
	}

	// n physics steps of the bike with steer a, throttle b, brake c.
	internal static void Drive(퀡 m, int n, float a, float b, float c)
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
		Drive(m, 12, 0f, 0f, 0f);
		Assert.Equal(0, m.쾺());
		// 12 steps a shift: standing in gear 180 steps would count as stuck and respawn the bike
		for (int g = 1; g < m.aeb.Length + 2; g++) { m.퀄(0); Drive(m, 12, 0f, 0f, 0f); }
		Assert.Equal(m.aeb.Length - 1, m.쾺());
		m.쿍();
		Assert.Equal(0, m.쾺());	// no gear while the shift lasts
		Drive(m, 12, 0f, 0f, 0f);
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


	// Steering at speed: the step turns the front wheel and its grip on the stand-in's ground yaws the bike.
	[Fact]
	public void SteeringAtSpeedTurnsTheBike()
	{
		퀡 m = Ride();
		m.퀄(1);
		Drive(m, 60, 0f, 1f, 0f);
		Drive(m, 20, 1f, 1f, 0f);
		Assert.True(m.ahn[0].aku.steerAngle > 5f && m.transform.eulerAngles.y > 20f && m.transform.position.x > 0.5f, "steer: " + m.transform.eulerAngles + " " + m.transform.position);
	}

	// Brake (throttle below 0 in the one-lever mode): both wheels brake and the bike stops within a second.
	[Fact]
	public void BrakeStopsTheBike()
	{
		퀡 m = Ride();
		m.퀄(1);
		Drive(m, 80, 0f, 1f, 0f);
		Drive(m, 50, 0f, -1f, 0f);
		Assert.True(m.ahn[0].aku.brakeTorque > 0f && m.ahn[1].aku.brakeTorque > 0f && m.rigidbody.velocity.magnitude < 0.1f, "brake: " + m.rigidbody.velocity);
	}

	// After a crash, once 퀏+5 s is past, the next step puts the bike back on the racing line, upright and still,
	// rider on, marker hidden.
	[Fact]
	public void AfterACrashTheBikeRespawnsOnTheRacingLine()
	{
		퀡 m = Ride();
		m.transform.position = new Vector3(3f, 0f, 52f);
		m.퀘(0);
		m.퀏 = Time.time - 5f;
		Drive(m, 1, 0f, 0f, 0f);
		Assert.False(m.afo);
		Assert.False(m.transform.Find(h.gi.퀄퀰()).gameObject.activeSelf);
		Assert.True(Mathf.Abs(m.transform.position.x) < 0.5f && m.transform.position.z % 5f < 0.5f, "respawn: " + m.transform.position);
	}
}
