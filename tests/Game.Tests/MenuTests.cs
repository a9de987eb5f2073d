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
		Host.Frames(60);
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
}
