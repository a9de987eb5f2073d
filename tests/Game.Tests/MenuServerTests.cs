using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using GameServer;
using UnityEngine;
using Xunit;
using 쿇;

// The menu's requests against the server stand-in on a free loopback port: user data (ax), boards (ay),
// market (az). The posts that nothing in the code calls (SendUserData, SendAction1..8) are called directly.
public class MenuServerTests : TestHost
{
	readonly Server server;
	menu m;
	int logins;
	퀞 game;

	public MenuServerTests()
	{
		server = StartServer();
		server.Log = s => { if (s.Contains(" /" + h.gi.퀉쿪() + " ")) System.Threading.Interlocked.Increment(ref logins); };
		Scenes.Register();
		Host.LoadScene(Scenes.Boot);
		game = 퀞.쿝();
		Until(() => game.쿓() != null && game.쿓() != "" && !game.bib);
		m = UnityEngine.Object.FindObjectOfType<menu>();
		Call("Q");
		Host.Frames(30);
	}

	public override void Dispose()
	{
		server.Stop();
		Environment.SetEnvironmentVariable("GAME_SERVER", null);
		base.Dispose();
	}

	void Until(Func<bool> done, int max = 300)
	{
		for (int i = 0; i < max && !done(); i++) { Host.Frame(); if (!done()) System.Threading.Thread.Sleep(2); }
		Assert.True(done());
	}
	object Call(string name) { return typeof(menu).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(m, null); }
	object Field(string name) { return typeof(menu).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(m); }

	// The user data upload: the reply's server time becomes 퀞.awy. The menu's set-up did not log in again (퀞.쿍),
	// so the boot's key is still good.
	[Fact]
	public void UserDataUploadTakesTheServerTime()
	{
		Assert.Equal(1, logins);
		game.awy = 0;
		Call("SendUserData");
		Until(() => game.awy != 0);
		Assert.InRange(game.awy, (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 60, int.MaxValue);
	}

	// A board request (action 4: money among all users) shows one board 퀇 on the menu, in place of the last.
	[Fact]
	public void BoardRequestShowsOneBoard()
	{
		Call("SendAction4");
		Until(() => m.GetComponent<퀇>() != null);
		Call("SendAction4");
		Host.Frames(20);
		Until(() => UnityEngine.Object.FindObjectsOfType<퀇>().Length == 1);
	}

	// The shop screen (a race type without a bike of that type, p 8) asks the offers and a quote for the selected
	// bike; the server knows no bike of this user: no offers, no quote, and the market is free again.
	[Fact]
	public void ShopScreenAsksOffersAndAQuote()
	{
		game.ayq[(byte)Field("bsc") - 1] = 0;
		Host.MouseMove(Scenes.ButtonAt(8).x, Scenes.ButtonAt(8).y);
		Host.MouseDown(); Host.Frame(); Host.MouseUp();
		Until(() => (byte)Field("bsx") == 29);
		Until(() => !(bool)Field("byp"));
		Host.Frames(20);
		Assert.Equal(0, (int)Field("byt"));
		Assert.Equal((byte)0, (byte)Field("byq"));
	}

	// Ghost challenge: a first place with its ghost is uploaded (ServerJobsTests' path), the next login names it (퀞.beo);
	// screen 11 (p 8 with a bike of the type) and its button ask the challenge (ba, action 13), then download its ghost
	// (bb): kept in the data folder, its header's bike codes, the level, laps and track set the challenge race.
	[Fact]
	public void ChallengeButtonDownloadsTheGhostAndSetsTheRace()
	{
		game.퀦(2);
		ulong code = game.쿇(game.쿼(), (byte)254), code2 = game.쿇(game.쿼());
		쿿 race = ServerJobsTests.RaceEnd(61.5f);
		game.퀖(2);
		race.쾺();
		Until(() => server.Results.Any());
		game.퀖();
		Until(() => logins == 2 && !game.bib);
		game.퀦(1);
		game.퀖(1);
		game.ayq[(byte)Field("bsc") - 1] = 1;
		Host.MouseMove(Scenes.ButtonAt(8).x, Scenes.ButtonAt(8).y);
		Host.MouseDown(); Host.Frame(); Host.MouseUp();
		Until(() => (byte)Field("bsx") == 11);
		m.쿝();
		Host.MouseMove(840, Screen.height - 175);
		Host.MouseDown(); Host.Frame(); Host.MouseUp();
		Until(() => game.axf);
		Result r = server.Results.Single();
		Assert.Equal(r.Ghost, File.ReadAllBytes(Application.persistentDataPath + h.gi.퀉쿲()));
		Assert.True(game.axe);
		Assert.Equal((byte)r.Level, game.axg);
		Assert.Equal(code, game.axj);
		Assert.Equal(code2, game.axh);
		Assert.Equal(2, game.쾻());
		Assert.Equal(2, game.퀩());
	}
}
