using System.Reflection;
using UnityEngine;
using Xunit;
using 쿇;

// The menu scene (issues 4 and 16) through the Player's scene builders.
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
}
