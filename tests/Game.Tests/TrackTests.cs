using System.Linq;
using UnityEngine;
using Xunit;
using 쿇;

// The track jobs (restart, controls tutorial, checkpoints/laps/wrong way, scrape sound, gear display,
// the menu showcase bike's stop) through the Player's race and menu scenes.
public class TrackTests : TestHost
{
	semaforo lights;
	ControlledMoto me;

	void Race()
	{
		RaceTests.LoadRace();
		lights = Object.FindObjectOfType<semaforo>();
		me = (ControlledMoto)퀞.쿝().퀱();
	}

	void Green()
	{
		for (int k = 0; k < 60 && !(bool)RaceTests.Field(lights, "dvx"); k++) Host.Frames(10);
	}

	[Fact]
	public void RestartPutsTheLightsBackToRed()
	{
		Race();
		퀞.쿝().쿎((byte)1);	// one ghost, as the menu sets it for mode 1 (its layout places slot 0 alone)
		Green();
		dat d = Object.FindObjectOfType<dat>();	// its i() (hidden-name Invoke) hands the bike the skid marks first
		me.afw = d.dou; me.afx = d.dov; me.afy = d.퀄;
		Host.Frames(30);
		lights.쿇(false);
		Assert.False((bool)RaceTests.Field(lights, "dvw"));
		Assert.False((bool)RaceTests.Field(lights, "dvx"));
		Assert.False(me.aac);	// the bike is held again
	}

	[Fact]
	public void ControlsTutorialEndsOnAClickBeforeTheGreenLight()
	{
		RaceTests.LoadRace(0);	// keyboard controls (bba 0): the tutorial shows no single-control prompts
		퀞.쿝().bhb = 1;
		퀞.쿝().axp = 0;	// sound on: the prompt is spoken through the Android bridge (퀞.쿇(string))
		퀞.쿝().퀄();	// the activity that speaks, as the menu's first frame takes it (menu.UpdateAndRaceLaunch.cs:24)
		Host.Frames(20);
		Assert.True((bool)RaceTests.Field(lights = Object.FindObjectOfType<semaforo>(), "dwy"));	// the scene is ready, 퀄() ran
		Assert.Equal(1, 퀞.쿝().bhb);
		Host.MouseDown();
		Host.Frames(2);
		Host.MouseUp();
		Assert.Equal(0, 퀞.쿝().bhb);
		Assert.False((bool)RaceTests.Field(lights, "dvx"));
	}

	// The first single-control prompt on a screen 1.5 times the 1280-wide layout, the controls on the right (bbb 1): it
	// stands on the screen, left of the throttle's bar (control type 1) or of the throttle's place (type 2, 퀚()).
	[Theory]
	[InlineData(1, 256f)]
	[InlineData(2, 182.85715f)]
	public void ControlsTutorialPromptStandsBesideItsControlOnAWideScreen(byte controls, float width)
	{
		Screen.SetResolution(1920, 1080, true);
		RaceTests.LoadRace(controls);
		퀞.쿝().bhb = 1;
		퀞.쿝().bbb = 1;
		퀞.쿝().퀄();	// the activity that speaks the prompts, as the menu's first frame takes it
		Host.Frames(20);
		Rect prompt = GuiLog.Drawn.Last(e => e.Kind == "Label" && !string.IsNullOrEmpty(e.Text) && Mathf.Approximately(e.Rect.width, width * 1.5f)).Rect;
		Assert.InRange(prompt.xMax, 0f, Screen.width - Screen.width / 12f);
	}

	sector Sector(int n)	// the scene's checkpoints, in track order (cma 1..5)
	{
		return Object.FindObjectsOfType<sector>().Single(s => s.cma == n);
	}

	[Fact]
	public void PassingTheSectorsInOrderCountsALap()
	{
		Race();
		Green();
		Finish finish = Object.FindObjectOfType<Finish>();
		foreach (int n in new[] { 1, 2, 3, 4, 5, 1 }) {
			Sector(n).SendMessage("OnTriggerEnter", me.collider);
			Assert.Equal(n, finish.sector);
		}
		Assert.True(finish.finishLine.activeSelf);
		Assert.Equal(1, me.agd);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void PassingASectorOutOfOrderIsTheWrongWay(bool trackSector)
	{
		Race();
		Green();	// more than 3 s after the last (no) pass
		Finish finish = Object.FindObjectOfType<Finish>();
		sector third = Sector(3);
		third.isTrackSector = trackSector;
		third.SendMessage("OnTriggerEnter", me.collider);
		Assert.Equal(0, finish.sector);
		if (trackSector)
			Assert.Equal(Time.time - 5f, me.퀏, 3);	// a track sector throws the rider off (퀏 backdated 5 s)
		else
			Assert.Equal(1, finish.wrongWays);	// a gate sector warns
	}

	[Fact]
	public void GearDisplayShowsTheBikesGear()
	{
		Race();
		Gear g = Object.FindObjectOfType<Gear>();
		RaceTests.Reach(g, "i");	// its Start reaches i() by a hidden-name Invoke
		me.aeh = 2;
		Host.Frames(7);
		Assert.Equal("2", g.lp.text);
	}

	[Fact]
	public void ScrapingAWallAtSpeedPlaysTheScrapeLoop()
	{
		Race();
		Green();
		choque c = Object.FindObjectOfType<choque>();
		me.rigidbody.velocity = new Vector3(0f, 0f, 20f);
		GameObject wall = new GameObject("wall");
		wall.layer = 11;
		c.SendMessage("OnTriggerEnter", wall.AddComponent<BoxCollider>());
		Assert.True(c.sondio.isPlaying && c.sondio.loop);
	}

	[Fact]
	public void ShowcaseBikeStopsOnItsStand()
	{
		Scenes.Register();
		Host.LoadScene(Scenes.Boot);
		Host.Frames(120);
		menu m = Object.FindObjectOfType<menu>();
		m.GetType().GetMethod("Q", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Invoke(m, null);
		Host.Frames(60);
		m.bwt.SendMessage("OnCollisionEnter", new Collision());
		Assert.True(((MotoFantasma)RaceTests.Field(m, "bwx")).rigidbody.isKinematic);
	}
}
