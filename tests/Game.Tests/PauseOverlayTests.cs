using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using 쿇;

// 쿵, the pause/replay overlay on the race camera, in the Player's race scene. Its Awake stops at 쿵.PauseOverlay.cs:373
// (AddComponent by a hidden type name), so its touch strip, 쿿 link and shop rect stay unset: OnGUI throws at the
// progress bar (line 1001, levelInfo) once the overlay has faded in (ciw > 0.39), and at line 567 while the tutorial
// is on. The tests turn the tutorial off (bhc 0, as a player past it) and act before the fade-in ends.
public class PauseOverlayTests : TestHost
{
	void Race(int mode = 0)
	{
		Scenes.Register();
		Host.LoadScene(Scenes.Boot);
		Host.Frame();
		퀞.쿝().퀟(mode);
		Host.RegisterScene("race", Scenes.BuildRace);
		Host.LoadScene("race");
		Host.Frames(2);
	}

	static void Reach<T>() where T : Component { typeof(T).GetMethod("i", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(Object.FindObjectOfType<T>(), null); }

	ControlledMoto Paused(System.Action<ControlledMoto> before = null)
	{
		Race();
		퀞.쿝().퀉(true);	// the loader's last step: the start lights then take the bike and the recorder
		Host.Frame();
		Reach<쿿>();	// targets of hidden-name Invokes: the recorder takes the bike, dat links the skid marks
		Reach<dat>();
		ControlledMoto me = (ControlledMoto)퀞.쿝().퀱();
		퀞.쿝().bhc = 0;
		before?.Invoke(me);
		me.퀉();
		Host.Frame();
		return me;
	}

	static void Press(string key) { Host.KeyDown(key); Host.Frame(); Host.KeyUp(key); }

	// The bike's pause (ControlledMoto.퀉, what the pause button calls) freezes time and turns the camera's overlay on.
	[Fact]
	public void PausingTheRaceFreezesTimeAndShowsTheOverlay()
	{
		Race();
		ControlledMoto me = (ControlledMoto)퀞.쿝().퀱();
		쿵 overlay = Camera.main.GetComponent<쿵>();
		Assert.False(overlay.enabled);
		me.퀉();
		Host.Frame();
		Assert.True(overlay.enabled);
		Assert.Same(me, overlay.ciu);
		Assert.True(me.zx);
		Assert.Equal(0.0001f, Time.timeScale);
	}

	// Resume (key 쿤): time back to 1, the start lights restarted (semaforo.쿇(false)), the overlay off, the bike unpaused.
	[Fact]
	public void ResumingRunsTimeAgainAndHidesTheOverlay()
	{
		ControlledMoto me = Paused();
		Press(h.gi.쿤());
		Assert.Equal(1f, Time.timeScale);
		Assert.False(me.zx);
		Assert.False(Camera.main.GetComponent<쿵>().enabled);
		float t = Time.time;
		Host.Frames(3);
		Assert.True(Time.time > t + 0.04f);
	}

	// A ridden race paused: the replay head ail stands at the present (0), and the overlay's drag back (퀡.쿇(byte)) rewinds
	// from there: 2 steps of 2 recorded frames each, then the rewind is done (its busy flag aiu cleared).
	// The rewind keeps the first 100 recorded frames out of reach, so the race runs past them first.
	[Fact]
	public void TheRewindStepsTheHeadBackFromThePresent()
	{
		RaceTests.LoadRace();
		RaceTests.Reach(Object.FindObjectOfType<dat>(), "i");
		ControlledMoto me = (ControlledMoto)퀞.쿝().퀱();
		for (int k = 0; k < 100 && me.abf.nj < 150; k++) Host.Frames(10);
		me.퀉();
		Host.Frame();
		Assert.Equal(0, me.ail);
		me.쿇((byte)1);
		Host.Frame();
		Assert.Equal(4, me.ail);
		Assert.False(me.aiu);
	}

	// Resume after a fall (ControlledMoto.쿇 -> Camera2.adjust -> 퀡.퀉(true)): the race view saved at the fall (aka) is the
	// camera's view again, in place of the fall view 6.
	[Fact]
	public void ResumingAfterAFallPutsTheRaceViewBack()
	{
		byte view = 0;
		ControlledMoto me = Paused(m => { view = 퀞.쿝().퀋(); m.퀘(0); Assert.Equal(6, 퀞.쿝().퀋()); });
		me.쿇(false);
		Assert.Equal(view, 퀞.쿝().퀋());
		Assert.Equal(99, me.aka);
	}

	// The user leaves the game (the engine's OnApplicationPause(true)): the bike pauses the race; coming back
	// (OnApplicationPause(false)) leaves it paused: only the rider's resume runs it again.
	[Fact]
	public void LeavingTheGamePausesTheRaceUntilTheRiderResumes()
	{
		Race();
		ControlledMoto me = (ControlledMoto)퀞.쿝().퀱();
		Host.ApplicationPause(true);
		Host.Frame();
		Assert.True(me.zx);
		Host.ApplicationPause(false);
		Host.Frames(2);
		Assert.True(me.zx);
		Assert.Equal(0.0001f, Time.timeScale);
	}

	// Restart (key 퀘퀡, in Update) and exit (key 쿂, in OnGUI) both fade out, then 쾺() stores the run and loads the menu.
	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void RestartAndExitFadeToTheMenu(bool restart)
	{
		Paused();
		Host.FrameTime = 0.1f;
		쿵 overlay = Camera.main.GetComponent<쿵>();
		for (int k = 0; k < 40 && !restart && overlay.ciw <= 0.39f; k++) Host.Frame();	// exit is read once faded in
		Press(restart ? h.gi.퀘퀡() : h.gi.쿂());
		Assert.Equal(1f, Time.timeScale);
		Host.Frames(5);
		Assert.Equal(h.gi.퀦퀢(), Application.loadedLevelName);
	}

	// Camera keys while paused: the view key steps the camera (퀋 1 -> 2), the auto key toggles the follow camera's
	// auto mode, the replay-speed axis lowers aiq by one a frame down to its floor -1.
	[Fact]
	public void PausedKeysStepTheCameraAndTheReplaySpeed()
	{
		ControlledMoto me = Paused();
		bool auto = me.afu.ase;
		Press(h.gi.퀟());
		Assert.Equal(2, 퀞.쿝().퀋());
		Press(h.gi.퀘쿁());
		Assert.Equal(!auto, me.afu.ase);
		Host.SetAxis(h.gi.퀘쾸(), 1f);
		Host.Frames(2);
		Assert.Equal(-1, me.aiq);
	}

	// The shop (퀄(), no caller in the code) opens on the overlay; the first item's key opens its page: a window with the
	// price (5000) and the buy button. The window's rect is the unset shopRect (0 x 0), so no click reaches the buy button.
	[Fact]
	public void TheShopOpensTheFirstItemsPage()
	{
		Paused();
		Camera.main.GetComponent<쿵>().퀄();
		Press(h.gi.퀠퀖());
		Assert.Contains(GuiLog.Drawn, e => e.Kind == "Window");
		Assert.Contains(GuiLog.Drawn, e => e.Kind == "Label" && e.Text == 퀞.쿝().awx.쿇(h.gi.퀠쿑()) + 5000);
		Assert.Contains(GuiLog.Drawn, e => e.Kind == "Button" && e.Text == 퀞.쿝().awx.쿇(h.gi.퀠쿎()));
	}

	// Online (room, 쿉() 3) restart vote: the question shows (퀞.bik.퀖()); its "No" cancels the vote (퀞.bik.쿌()) and
	// closes the question. A slow frame time (0.1 s) lets the zoom-in end before the fade-in reaches line 1001.
	[Fact]
	public void TheRestartVotesNoClosesTheQuestion()
	{
		Paused();
		쿵 overlay = Camera.main.GetComponent<쿵>();
		퀞.쿝().퀑(3);
		Host.FrameTime = 0.1f;
		퀞.bik.퀖();
		Host.Frames(12);
		Assert.True(overlay.cjr);
		Rect no = GuiLog.Drawn.Last(e => e.Kind == "Button" && e.Text == h.gi.퀘쿜()).Rect;
		Host.MouseMove(no.center.x, Screen.height - no.center.y);
		Host.MouseDown();
		Host.Frame();
		Host.MouseUp();
		Assert.False(overlay.cjr);
		Assert.Equal(0, (byte)typeof(퀉.쿤).GetField("cameraVotes", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(퀞.bik));
	}

	// AI score board (쿿.쿆, mode 3; no caller in the code): one row per rider with a time (ms), in slot order, named
	// from nf; riders with no time are left out.
	[Fact]
	public void TheAiScoreBoardListsTheRidersWithATime()
	{
		Race(3);
		쿿 rec = GameObject.Find(h.gi.퀌()).GetComponent<쿿>();
		rec.ms[0] = 61.5f; rec.nf[0] = "a";
		rec.ms[2] = 70f; rec.nf[2] = "c";
		rec.쿆();
		쿏[] rows = (쿏[])typeof(퀇).GetField("filas", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(rec.os);
		Assert.Equal(2, (int)typeof(퀇).GetField("cuenta", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(rec.os));
		Assert.Equal(new[] { 1, 3 }, rows.Take(2).Select(r => r.쿇));
		Assert.Equal(new[] { "a", "c" }, rows.Take(2).Select(r => r.aqp));
		Assert.Equal(new[] { 61.5f, 70f }, rows.Take(2).Select(r => r.aqq));
	}
}
