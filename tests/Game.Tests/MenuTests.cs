using System.Reflection;
using UnityEngine;
using Xunit;
using 쿇;

// The menu scene through the Player's scene builders.
public class MenuTests : TestHost
{
	protected menu m;
	protected 퀞 game;

	// Boots as the Player does and runs the menu until its fade-in is over.
	protected menu Boot()
	{
		Scenes.Register();
		Host.LoadScene(Scenes.Boot);
		Host.Frames(120);
		game = 퀞.쿝();
		return m = Object.FindObjectOfType<menu>();
	}

	// Boot, then the menu's set-up Q, which its Start reaches only through Invoke by a hidden name.
	protected void Ready()
	{
		Boot();
		Call("Q");
		Host.Frames(60);
	}

	protected object Call(string name, params object[] args)
	{
		return typeof(menu).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(m, args);
	}
	protected object Field(string name)
	{
		return typeof(menu).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(m);
	}

	// After a race start: the menu's 쿀 hands over to the loader by Invoke of a hidden name; S is what it reaches.
	protected void Load()
	{
		Host.Frames(120);
		Call("S");
		Host.Frames(200);
	}

	protected void Click(Vector2 at)
	{
		Host.MouseMove(at.x, at.y);
		Host.MouseDown();
		Host.Frame();
		Host.MouseUp();
		Host.Frames(60);
	}

	[Fact]
	public void BootLoadsTheMenuAndSetsTheGameState()
	{
		Assert.NotNull(Boot());
		Assert.Equal(h.gi.퀦퀢(), Application.loadedLevelName);
		Assert.NotNull(퀞.쿝());
		Assert.DoesNotContain(log, l => l.Contains("at menu."));
	}

	[Fact]
	public void PickingAnEventAndATrackLoadsThatRaceWithItsLaps()
	{
		Ready();
		game.ayq[1] = 1;	// the new game's bike (type 2) is owned
		Click(Scenes.ButtonAt(9));
		Assert.Equal((byte)10, Field("bsx"));
		Click(Scenes.TrackAt(2));
		Load();
		Assert.Contains("LoadLevel " + Scenes.Tracks[1] + " (additive)", log);
		Assert.Equal(Scenes.Tracks[1], game.퀩());
		Assert.Equal(Scenes.Tracks[1].ToString(), game.쾷());
		Assert.Equal(1, game.쿷());
		Assert.Equal(1, game.쾻());
	}

	[Fact]
	public void MenuButtonsMoveBetweenScreensAndBack()
	{
		Boot();
		Click(Scenes.ButtonAt(2));
		Assert.Equal((byte)1, Field("bsx"));
		Click(Scenes.ButtonAt(7));
		Assert.Equal((byte)0, Field("bsx"));
		Assert.DoesNotContain(log, l => l.Contains("at menu.") && !l.Contains("menu.Update"));	// Update: 퀞.쾺 without an Android activity
	}

	// The seven start methods, each with a track of the Player's tables: mode, track and race scene.
	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(3)]
	[InlineData(4)]
	[InlineData(5)]
	[InlineData(6)]
	[InlineData(7)]
	public void EachModeLoadsItsRaceWithTheTrack(int mode)
	{
		Ready();
		int track = mode == 3 ? Scenes.SkillTracks[1] : Scenes.Tracks[2];
		switch (mode) {
		case 1: m.퀦(track); break;
		case 2: m.퀠(track); break;
		case 3: m.쿇(track, (byte)2, (byte)1); break;
		case 4: m.퀳(track); break;
		case 5: m.퀖(track); break;
		case 6: m.쿌(track); break;
		case 7: m.퀑(track); break;
		}
		Load();
		Assert.Equal(mode, game.쿷());
		Assert.Equal(track, game.퀩());
		Assert.Contains("LoadLevel " + track + " (additive)", log);
	}

	// Career: the next stage is the first of the table (mode 1); a random stage takes a mode and a track of the tables.
	[Fact]
	public void NextAndRandomStageStartFromTheTables()
	{
		Ready();
		game.ayq[1] = 1;
		Click(Scenes.ButtonAt(10));
		Assert.Equal(1, game.쿷());
		Assert.Equal(m.bsr[0].aqs, game.퀩());
		Assert.Equal(0, game.bfr);
	}

	[Fact]
	public void RandomStageTakesATrackOfTheTables()
	{
		Ready();
		Random.seed = 7;
		Click(Scenes.ButtonAt(23));
		Assert.InRange(game.쿷(), 1, 7);
		Assert.Contains(game.퀩(), game.쿷() == 3 ? Scenes.SkillTracks : Scenes.Tracks);
	}

	// A ghost challenge of the garage table (bsp): mode 2 against the challenge's bike, on the chosen track.
	[Fact]
	public void GhostChallengeRacesTheChallengeBike()
	{
		Ready();
		m.bsp[1].arc = 12345ul;
		m.쿇(Scenes.Tracks[0], (byte)1);
		Load();
		Assert.True(game.axe);
		Assert.Equal(12345ul, game.axj);
		Assert.Equal(2, game.쿷());
		Assert.Contains("LoadLevel " + Scenes.Tracks[0] + " (additive)", log);
	}

	// A start of the game again on the same data folder (save file and PlayerPrefs file), menu set up.
	protected void Restart()
	{
		Host.Reset();
		Host.Log = log.Add;
		Ready();
	}

	// An IMGUI button of the menu at its GUI rect (y down from the top): the uGUI event system is switched off by the
	// menu's own 쿝() first, as the Player's grid of uGUI buttons lies under the menu's IMGUI buttons.
	protected void ClickGui(Rect r)
	{
		m.쿝();
		Click(new Vector2(r.center.x, Screen.height - r.center.y));
		m.쿿();
	}

	// Daily bonus in Q: the next day adds one to the streak and pays streak x 900; a day missed starts it at 1 (900);
	// the same day pays nothing.
	[Theory]
	[InlineData(1, 2, 2700, 3)]
	[InlineData(5, 4, 900, 1)]
	[InlineData(0, 4, 0, 4)]
	public void DailyBonusPaysTheStreak(int daysSince, int streak, int paid, int newStreak)
	{
		Boot();
		game.axv = game.axu - daysSince;
		game.axx = (byte)streak;
		int money = game.퀟();
		Call("Q");
		Assert.Equal(money + paid, game.퀟());
		Assert.Equal(newStreak, game.axx);
		Assert.Equal(game.axu, game.axv);
	}

	// The settings screen (p 6, screen 6) cycles the race length; the control layout screen (p 20, screen 30) saves the
	// layout on back (p 7). Both are read back at the next start (save file in 퀞's StartUp, PlayerPrefs before 퀞.Startup.cs:343).
	[Fact]
	public void SettingsAreSavedAndReadBackAtTheNextStart()
	{
		Ready();
		Click(Scenes.ButtonAt(6));
		Assert.Equal((byte)6, Field("bsx"));
		Assert.Equal(1, game.퀡());
		float y = Screen.height - (200 - (int)(200 * game.bao / 2)) * 2.8f;
		ClickGui(new Rect(672, y, 140, 98));
		Assert.Equal(2, game.퀡());
		Click(Scenes.ButtonAt(20));
		Assert.Equal((byte)30, Field("bsx"));
		typeof(menu).GetField("bxm", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(m, new Rect(300, 400, 10, 10));	// its drag is lost
		Click(Scenes.ButtonAt(7));
		Restart();
		Assert.Equal(2, game.퀡());
		Assert.Equal(new Vector2(300, 400), ((Rect)Field("bxm")).position);
	}

	// The garage shows the selected bike's model (prefab by bike type) on the showroom anchor, once.
	[Fact]
	public void GarageShowsTheSelectedBikeOnTheAnchor()
	{
		Ready();
		MotoFantasma bike = (MotoFantasma)Field("bwx");
		Assert.NotNull(bike);
		Assert.Equal(game.쿃(game.쿼()).쿇, bike.abb);
		Assert.Same(Field("bon"), bike.transform.parent);
		Call("퀈");
		Host.Frame();
		Assert.Single(((Transform)Field("bon")).GetComponentsInChildren<MotoFantasma>(true));
		Assert.False(bike.gameObject.activeSelf);	// shown by Invoke(h.gi.퀄쿝()) (menu.ShowroomBike.cs:89), whose target is lost
	}

	// The tutorial (on for a new game) goes a step on by its key; the skip button ends it, and that is saved.
	[Fact]
	public void TutorialStepsByKeyAndSkipIsSaved()
	{
		Boot();
		Assert.Equal(1, game.bgs);
		Host.KeyDown(h.gi.퀄쿋());
		Host.Frame();
		Host.KeyUp(h.gi.퀄쿋());
		Host.Frame();
		Assert.Equal(2, game.bgs);
		ClickGui(new Rect(504, Screen.height - 112, 560, 112));
		Assert.Equal(0, game.bgs);
		Restart();
		Assert.Equal(0, game.bgs);
	}

	// p(13) signs in to Google Play and shows its screen (9) when the answer comes.
	[Fact]
	public void GooglePlayButtonSignsInAndShowsItsScreen()
	{
		Boot();
		game.bcy = false;
		Click(Scenes.ButtonAt(13));
		Host.Frames(60);
		Assert.True(game.bcy);
		Assert.Equal((byte)9, Field("bsx"));
	}

	// p(11) brings the network controller and the LAN screen (13); its host button starts a server through it.
	[Fact]
	public void LanHostButtonStartsTheServer()
	{
		Boot();
		Click(Scenes.ButtonAt(11));
		Assert.Equal((byte)13, Field("bsx"));
		networkController net = GameObject.Find(h.gi.쿼()).GetComponent<networkController>();
		ClickGui(new Rect(84, 98, 280, 56));
		Assert.True(Network.isServer);
		Assert.Equal(5, net.cdx);	// the lobby (OnServerInitialized runs inside InitializeServer, before 퀉 sets it)
		Assert.True((bool)Field("byl"));
	}

	// In a race with button controls (bba 2, control type 2) the throttle button (dmj 5) held raises the bike's throttle.
	[Fact]
	public void ThrottleButtonRaisesTheBikeThrottle()
	{
		Ready();
		game.bba = 2;
		m.퀦(Scenes.Tracks[0]);
		Load();
		buttons b = System.Array.Find(Object.FindObjectsOfType<buttons>(), x => x.dmj == 5);
		Assert.NotNull(b);
		typeof(buttons).GetMethod("i", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(b, null);	// Invoke(h.gi.쿠()) in its Start
		ControlledMoto moto = (ControlledMoto)game.퀱();
		Assert.Equal(0f, moto.throttle);
		Host.MouseMove(b.dmi.pixelInset.center.x, b.dmi.pixelInset.center.y);
		Host.MouseDown();
		Host.Frames(10);
		Assert.True(moto.hp);
		Host.Frames(10);
		Assert.True(moto.throttle > 0f);
		Host.MouseUp();
	}
}
