using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using 쿇;

// ControlledMoto, the rider's driver of the bike 퀡, on the Player's race scene (BikeTests.Ride()), its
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

	// The AI rival (MotoFantasma) in the Player's race scene: a recorded line for its slot (the track's ghost file is not
	// bundled: points 0.3 m apart along z at 15 m/s, paced 0.05 s a point), placed before the start (init), then after the green it
	// rides forward along the line, its index into the line rising.
	const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

	// The rival's set-up up to the green light (the track's ghost file is not bundled: points 0.3 m apart along z at
	// 15 m/s, paced 0.05 s a point), placed before the start (init) as semaforo.StartCountdown.cs:208 does.
	internal static MotoFantasma RivalAtTheGreen(int track = 0)
	{
		Scenes.Register();
		Host.LoadScene(Scenes.Boot);
		Host.Frame();
		Host.RegisterScene("race", Scenes.BuildRace);
		Host.LoadScene("race");
		퀞.쿝().퀉(true);
		Host.Frame();
		쿿 rec = Object.FindObjectOfType<쿿>();
		typeof(쿿).GetMethod("i", Any, null, System.Type.EmptyTypes, null).Invoke(rec, null);	// reached by a hidden Invoke name
		semaforo lights = Object.FindObjectOfType<semaforo>();
		MotoFantasma r = lights.dwa.atd.OfType<MotoFantasma>().First(b => b.abf != null);
		쿘[] line = ((쿘[][])typeof(쿿).GetField("ghostFrames", Any).GetValue(rec))[r.aga];
		for (int i = 0; i < line.Length; i++) { line[i].쿇 = new Vector3(0f, 0f, 0.3f * i); line[i].apy = Quaternion.identity; line[i].퀉 = new Vector3(0f, 0f, 15f); line[i].apz = 0.02f * i; }
		rec.nl[r.aga] = line.Length - 1;
		rec.oa = 40;	// the track's racing line, as BikeTests.Ride() lays it
		for (int i = 0; i < rec.oa; i++) rec.nc[i] = new Vector3(0f, 0f, 5f * i);
		rec.mt[r.aga] = 0.05f;
		퀞.쿝().퀦(track);	// the map id the menu's track choice sets
		r.init(0, line.Length - 1, 0);
		((MonoBehaviour)퀞.쿝().퀱()).enabled = false;	// the player's driver off: the test sets its speed (abq), which its own step would overwrite
		for (int k = 0; k < 60 && !(bool)typeof(semaforo).GetField("dvx", Any).GetValue(lights); k++) Host.Frames(10);
		return r;
	}

	// After the green the rival rides forward along its recorded line, its index into the line rising.
	[Fact]
	public void TheRivalRidesAlongItsRecordedLine()
	{
		MotoFantasma r = RivalAtTheGreen();
		float at = r.max1dentaux;
		Host.Frames(100);
		Assert.True(r.max1dentaux > at && r.transform.position.z > 10f && Mathf.Abs(r.transform.position.x) < 1f && !r.afo, "rival: " + r.transform.position + " " + r.max1dentaux + " " + r.afo);
	}

	// Rubber band (MotoFantasma.cs:1092-1147): while the player's pace (mpower, 4.5 x its speed abq) is above 1.2 x the
	// reference (varorigt, see the report: a time stamp), the rival's pace value powercl is raised above its start value,
	// capped at twice its floor minpot. A standing player leaves it as it is.
	[Theory]
	[InlineData(0f, false)]
	[InlineData(30f, true)]
	public void TheRivalsPaceRisesWhileThePlayerIsFast(float speed, bool rises)
	{
		MotoFantasma r = RivalAtTheGreen();
		퀡 player = (퀡)typeof(MotoFantasma).GetField("playc", Any).GetValue(r);	// the player's bike (퀞.쿝().퀱()); the test sets its speed
		float start = r.powercl;
		for (int k = 0; k < 40; k++) { player.abq = speed; Host.Frame(); }
		Assert.True((r.powercl > start + 0.01f) == rises && r.powercl <= r.minpot * 2f, "pace: " + start + " -> " + r.powercl + " floor " + r.minpot);
	}

	// Fall on contact (MotoFantasma.OnCollisionEnter, sent by the engine; the stand-in sends no collision events, so the
	// test sends it): a hit by the player's bike (layer 10) faster than 10 m/s throws the rival down (퀘(0)) and, the
	// rival being on its base pace, gives the player its time penalty (쿇(float, true) -> 퀞.퀦); a slow touch does neither.
	[Theory]
	[InlineData(5f, false)]
	[InlineData(15f, true)]
	public void ARivalHitHardFallsAndThePlayerIsPenalised(float hit, bool falls)
	{
		MotoFantasma r = RivalAtTheGreen();
		퀡 player = (퀡)퀞.쿝().퀱();
		Collider wheel = player.GetComponentsInChildren<Collider>().First(c => c.gameObject.layer == 10);
		float penalty = 퀞.쿝().bga;
		typeof(MotoFantasma).GetMethod("OnCollisionEnter", Any).Invoke(r, new object[] { new Collision { collider = wheel, relativeVelocity = new Vector3(0f, 0f, hit) } });
		Assert.Equal(falls, r.afo);
		Assert.Equal(falls, 퀞.쿝().bga > penalty);
	}

	// Back up after a fall: the fallen rival's FixedUpdate keeps stepping the bike (퀡.쿇(0,0,0)), which 5 s after the
	// fall (퀏) calls 쿤: the rival is up again, blinking (akg), and rides on along its line.
	[Fact]
	public void AFallenRivalGetsUpFiveSecondsLaterAndRidesOn()
	{
		MotoFantasma r = RivalAtTheGreen();
		Collider wheel = ((퀡)퀞.쿝().퀱()).GetComponentsInChildren<Collider>().First(c => c.gameObject.layer == 10);
		typeof(MotoFantasma).GetMethod("OnCollisionEnter", Any).Invoke(r, new object[] { new Collision { collider = wheel, relativeVelocity = new Vector3(0f, 0f, 15f) } });
		float fell = Time.time;
		while (Time.time < fell + 4.8f) Host.Frame();
		Assert.True(r.afo);
		while (Time.time < fell + 5.2f) Host.Frame();
		Assert.False(r.afo);
		Assert.True(r.akg > 0);
		float at = r.max1dentaux;
		Host.Frames(20);
		Assert.True(r.max1dentaux > at);
	}
}
