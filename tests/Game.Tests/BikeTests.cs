using System.Reflection;
using UnityEngine;
using Xunit;
using 쿇;

// 퀡, the bike: the Player's bike prefab in the Player's race scene on the stand-in's flat ground.
public class BikeTests : TestHost
{
	// The race scene (boot, then the Player's race scene under a track name; dat makes the recorder 쿿) and the player's
	// bike from the Player's prefab, made the player's as dat does it (hf, abd, afz, 퀞's bike, 쿿.i() links abf: its
	// Invoke names a hidden method, so the test calls it). Start sets it up; its driver (ControlledMoto's FixedUpdate)
	// is then switched off: the test drives the step.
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
		m.abd = false;	// standing still the stand-in's bike may tip over: no falls here (the fall rule: RaceTests)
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

	// Dressing (Skin.cs i(), reached by a hidden Invoke name: called directly): outside online play the outfit and hair come
	// from this bike's slot in the recorder; the body, hands and head get the textures of that outfit and hair.
	[Fact]
	public void DressingPutsOnTheOutfitAndHairOfItsRecordedSlot()
	{
		퀡 m = Ride();
		m.abf.mw[m.aga] = 3000000000UL;
		m.abf.my[m.aga] = 2;
		typeof(퀡).GetMethod("i", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m, null);
		Material body = m.renderer.sharedMaterial;
		Assert.Same(Resources.Load<Texture>(h.gi.퀄쿟() + m.abb + h.gi.퀄퀔()), body.mainTexture);
		Assert.Same(Resources.Load<Texture>(h.gi.퀄쿟() + m.abb + h.gi.퀄퀮()), m.acf.renderer.sharedMaterial.GetTexture(h.gi.퀈()));
		Assert.Same(Resources.Load<Texture>(h.gi.퀄쿑()), m.agt.FindChild(h.gi.퀄쿉()).renderer.sharedMaterial.mainTexture);
	}

	// A flat track mesh on layer 11 whose second sub-mesh (triangles 1..2) covers the road ahead of the bike; kind marks
	// that sub-mesh (0 off track, 1 grass, 2 sand, 3 forbidden).
	static tablasubmesh Surface(int kind)
	{
		Host.GroundLayer = 0;	// this track, not the race scene's flat road, lies under the bike
		GameObject t = new GameObject("surface", typeof(MeshFilter), typeof(MeshRenderer), typeof(MeshCollider));
		t.layer = 11;
		Mesh mesh = new Mesh();
		mesh.vertices = new[] { new Vector3(-20f, 0f, -20f), new Vector3(20f, 0f, -20f), new Vector3(-20f, 0f, 200f), new Vector3(20f, 0f, 200f), new Vector3(100f, 0f, 0f), new Vector3(101f, 0f, 0f), new Vector3(100f, 0f, 1f) };
		mesh.SetTriangles(new[] { 4, 6, 5 }, 0);
		mesh.SetTriangles(new[] { 0, 2, 1, 1, 2, 3 }, 1);
		t.GetComponent<MeshFilter>().mesh = t.GetComponent<MeshCollider>().sharedMesh = mesh;
		tablasubmesh s = t.AddComponent<tablasubmesh>();
		if (kind == 0) s.cmo = 1; else if (kind == 1) s.퀉 = 1; else if (kind == 2) s.퀄 = 1; else s.cmq = true;
		return s;
	}

	// Off the road: the rear wheel's ray finds the triangle under it, its sub-mesh says which ground it is, and the
	// wheel loses grip accordingly (sand most) and drags a brake (grass and sand).
	[Theory]
	[InlineData(0, 3f, 10f)]
	[InlineData(1, 3f, 15f)]
	[InlineData(2, 6f, 50f)]
	public void OffTheRoadTheSurfaceUnderTheRearWheelCutsItsGrip(int kind, float gripCut, float brake)
	{
		퀡 m = Ride();
		Surface(kind);
		m.퀄(1);
		Drive(m, 60, 0f, 1f, 0f);
		Assert.True(m.aey);
		Assert.Equal(m.ads / gripCut, m.ahn[1].aku.forwardFriction.stiffness, 3);
		Assert.Equal(brake, m.ahn[1].aku.brakeTorque);
	}

	// Forbidden ground: the first pass starts a 3 s clock; passes after it count up, and past the fifth the rider is
	// thrown off with a notice and put back at once.
	[Fact]
	public void StayingOnForbiddenGroundThrowsTheRiderOff()
	{
		퀡 m = Ride();
		Surface(3);
		m.퀄(1);
		Drive(m, 10, 0f, 1f, 0f);
		Assert.True(m.aff > 0 && !m.afo);
		m.쿕 = Time.time - 3.1f;
		for (int n = 0; n < 40 && !m.afo; n++) Drive(m, 1, 0f, 1f, 0f);
		Assert.True(m.afo && m.afe > 4);
		Assert.NotNull(Object.FindObjectOfType<notifica>());
		Drive(m, 1, 0f, 1f, 0f);	// backdated 5 s: back on the racing line at once
		Assert.False(m.afo);
	}

	// Track-cut penalty (ControlledMoto part of 퀡): one counted per 4 s at most; the second stops the bike 5 s, the
	// fourth disqualifies it.
	[Fact]
	public void TrackCutPenaltiesStopAndThenDisqualifyTheRider()
	{
		ControlledMoto m = Ride();
		m.ahl.퀟(2);	// a race mode (in mode 1 every counted penalty is a 5 s stop)
		m.퀂 = Time.time - 4f;
		m.쿇(5f);
		m.쿇(5f);
		Assert.Equal(1, m.ahl.bfy);
		Assert.True(m.activo);
		m.퀂 -= 4f;
		m.쿇(5f);
		Assert.Equal(2, m.ahl.bfy);
		Assert.False(m.activo);
		Assert.True(m.toPause > Time.time + 4.9f);
		for (int k = 0; k < 2; k++) { m.퀂 -= 4f; m.쿇(5f); }
		Assert.True(m.ahl.bfx);
	}

	// Recording: once the start light switches it on (퀈), every physics step writes the bike's frame; the oldest
	// is where it stood, the newest where it is.
	[Fact]
	public void EachStepRecordsTheBikesFrame()
	{
		퀡 m = Ride();
		m.퀄(1);
		Drive(m, 10, 0f, 1f, 0f);
		Assert.Equal(0, m.abf.nk);
		m.퀈();
		Vector3 start = m.transform.position;
		Drive(m, 50, 0f, 1f, 0f);
		Assert.Equal(50, m.abf.nk);
		Assert.Equal(start, m.abf.쿇(m.aga, m.abf.nj).쿇);
		Assert.True(Vector3.Distance(m.abf.쿇(m.aga, 1).쿇, m.transform.position) < 0.5f);
	}

	// Watch the replay: the race freezes and the replay plays on from the oldest frame, the gear display with it; resuming
	// from where it was watched to cuts the recording there and runs time again.
	[Fact]
	public void WatchingTheReplayFreezesTheRaceAndResumingCutsTheRecording()
	{
		퀡 m = Ride();
		m.퀈();
		m.퀄(1);
		Drive(m, 100, 0f, 1f, 0f);
		m.ahs.text = "";
		m.퀧();
		Assert.True(Time.timeScale < 0.001f && m.rigidbody.isKinematic);
		Assert.InRange(m.ail, m.abf.nj - 10, m.abf.nj - 1);
		Assert.Equal("1", m.ahs.text);
		m.ail = 30;
		m.퀊();
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(70, m.abf.nk);
		Assert.Equal(0, m.ail);
	}

	// Camera views: the camera key steps through 1..9; 4 and 5 are chase views at 10 and 20 m, 9 the free camera,
	// and after 9 comes 1, the cockpit: the camera rides the bike and the bike's own mesh is hidden.
	[Fact]
	public void TheCameraKeyStepsThroughChaseFreeAndCockpitViews()
	{
		퀡 m = Ride();
		SmoothFollow f = Camera.main.GetComponent<SmoothFollow>();
		m.ahl.쿠((byte)4);
		m.쿑();
		Assert.Equal(5, m.ahl.퀋());
		Assert.True(f.enabled && f.퀉 == 20f && f.asm == 11);
		m.ahl.쿠((byte)8);
		m.쿑();
		Assert.Equal(99, f.asm);
		m.쿑();
		Assert.Equal(1, m.ahl.퀋());
		Assert.False(f.enabled);
		Assert.Same(m.age, Camera.main.transform.parent);
		Assert.False(m.renderer.enabled);
	}

	// Name tags: a rival's label (퀴()+slot) follows that rival's bike once 퀡 sets it.
	[Fact]
	public void ARivalsNameTagFollowsItsBike()
	{
		퀡 m = Ride();
		m.ahl.awr = 0;
		퀡 rival = ((GameObject)Object.Instantiate(Resources.Load(h.gi.퀉퀎()), new Vector3(2f, 0f, 0f), Quaternion.identity)).GetComponent<퀡>();
		Host.Frame();
		rival.agj = new vueltas(2, 1);	// a race of two
		m.akc = m.akb.atd = new[] { m, rival };
		m.퀉(1);
		textonplayer tag = GameObject.Find(h.gi.퀴() + 1).GetComponent<textonplayer>();
		Assert.Same(rival.transform, tag.target);
		Assert.True(tag.enabled);
	}
}
