using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using 쿇;

// The race scene (semaforo, the track's triggers, ControlledMoto, MotoFantasma) as the Player builds it.
public class RaceTests : TestHost
{
	const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
	// Calls the method a hidden-name Invoke would have reached (tests only: the Player cannot).
	internal static void Reach(MonoBehaviour b, string method) { b.GetType().GetMethod(method, Any, null, System.Type.EmptyTypes, null).Invoke(b, null); }
	internal static object Field(object o, string f) { return o.GetType().GetField(f, Any).GetValue(o); }

	protected semaforo lights;
	protected ControlledMoto me;
	protected cronometro watch;

	// Boot (퀞 kept), the race scene as the loader brings it in.
	protected void StartRace(byte controls = 1)
	{
		LoadRace(controls);
		lights = Object.FindObjectOfType<semaforo>();
		me = (ControlledMoto)퀞.쿝().퀱();
		watch = Object.FindObjectOfType<cronometro>();
	}

	internal static void LoadRace(byte controls = 1, byte displays = 1)
	{
		Scenes.Register();
		Host.LoadScene(Scenes.Boot);
		Host.Frame();
		퀞.쿝().쿎((byte)1);	// the menu's rider count for a ride against the ghost (mode 1, offline: menu.UpdateAndRaceLaunch.cs 퀦): one rival
		퀞.쿝().bba = controls;	// the settings' control type (1 touch, the default; 0 keyboard)
		퀞.쿝().axr = 퀞.쿝().axs = displays;	// the settings' pedal and steer displays (1 shown, the default)
		Host.RegisterScene("race", Scenes.BuildRace);
		Host.LoadScene("race");
		퀞.쿝().퀉(true);	// the loader's last step (ui_parent_cs.cs: game.퀉(true)) once the scene is in
		Host.Frame();
		Reach(Object.FindObjectOfType<쿿>(), "i");	// the recorder takes the player's bike
	}

	// Frames until the lights have gone green (at most ~10 s of game time).
	protected void CountDown()
	{
		for (int k = 0; k < 60 && !(bool)Field(lights, "dvx"); k++) Host.Frames(10);
	}

	[Fact]
	public void AfterTheCountdownThePlayersBikeIsReleasedAndTheStopwatchRuns()
	{
		StartRace();
		Host.Frames(30);
		Assert.True(watch.dnd);
		Assert.False(me.aac);
		CountDown();
		Assert.True((bool)Field(lights, "dvx"));
		Assert.True(me.aac);
		Assert.False(me.rigidbody.isKinematic);
		Assert.False(watch.dnd);
		int before = watch.dng;
		Host.Frames(30);
		Assert.True(watch.dng > before);
		Assert.Equal(퀞.쿝().퀊(), lights.dwa.atd.Count(b => b is MotoFantasma));	// the rivals loaded before the start
	}

	[Fact]
	public void HittingAConeAddsThePenaltyOnce()
	{
		StartRace();
		CountDown();
		for (int k = 0; k < 6 && me.gameObject.layer != 10; k++) Host.Frame();	// the bike blinks after the start (akg): a hidden frame counts no hit
		cono cone = Object.FindObjectOfType<cono>();
		Collider body = me.GetComponentsInChildren<Collider>(true).First(c => c.gameObject.layer == 10);
		float start = watch.dmv;
		cone.SendMessage("OnCollisionEnter", new Collision { collider = body });
		cone.SendMessage("OnCollisionEnter", new Collision { collider = body });
		Assert.Equal(start - 1f, watch.dmv);
	}

	// Keyboard controls (type 0): the held throttle axis drives it (the automatic gearbox, on by default, puts it in gear).
	[Fact]
	public void HoldingTheThrottleMovesThePlayersBikeForward()
	{
		StartRace(0);
		CountDown();
		Vector3 start = me.transform.position;
		Host.SetAxis(Strings.instance.axVert, 1f);
		Host.Frames(100);
		Assert.True(me.쾺() >= 1);
		Assert.True(me.transform.position.z > start.z + 5f, "throttle: " + start + " -> " + me.transform.position);
	}
}
