using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using GameServer;
using UnityEngine;
using Xunit;
using 쿇;

// The game's own requests (퀞's coroutines, the race recorder 쿿, the bike report) against the server
// stand-in, started on a free loopback port that GAME_SERVER points the engine's WWW at.
public class ServerJobsTests : TestHost
{
	readonly Server server;
	static 퀞 game { get { return 퀞.쿝(); } }
	int logins;

	public ServerJobsTests()
	{
		server = StartServer();
		server.Log = s => { if (s.Contains(" /" + h.gi.퀉쿪() + " ")) System.Threading.Interlocked.Increment(ref logins); };
		Boot();
	}

	public override void Dispose()
	{
		server.Stop();
		Environment.SetEnvironmentVariable("GAME_SERVER", null);
		base.Dispose();
	}

	// The Player's start: boot, then the game asks the base address and logs in (퀞's al, then an).
	void Boot()
	{
		Scenes.Register();
		Host.LoadScene(Scenes.Boot);
		int before = logins;
		Until(() => logins > before && !game.bib);
	}

	void Until(Func<bool> done, int max = 200)
	{
		for (int i = 0; i < max && !done(); i++) Host.Frame();
		Assert.True(done());
	}

	static FieldInfo Field(object o, string name) { return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic); }
	static void Set(object o, string name, object v) { Field(o, name).SetValue(o, v); }
	static T Get<T>(object o, string name) { return (T)Field(o, name).GetValue(o); }

	// What the race scene holds when a challenge run (mode 7) of an online game ends: the clock, the recorder 쿿
	// with the player's time, the XP bar.
	internal static 쿿 RaceEnd(float time)
	{
		new GameObject(h.gi.쾾()).AddComponent<cronometro>();
		Set(game, "bdh", (byte)2);
		Set(game, "bdd", 7);
		Set(game, "bbo", 1);
		game.bga = time;
		쿿 race = new GameObject("race").AddComponent<쿿>();
		race.nq[race.nq.Length - 1] = time;
		race.oc = new GameObject("xp").AddComponent<cajaGUI>();
		return race;
	}

	void LogIn(string device, string name, string secret)
	{
		game.bid = device;
		Set(game, "bei", name);
		game.퀳(secret);
		int before = logins;
		game.퀖();
		Until(() => logins > before && !game.bib);
	}

	[Fact]
	public void NewUserLogsInAndTheSameDeviceLogsInAgainAsThatUser()
	{
		User u = Assert.Single(server.Users);
		Assert.Equal(game.bid, u.Device);
		Assert.Equal(u.Id, game.쿪());
		Assert.Equal(u.Key, game.쿓());
		string key = game.쿓();
		Host.Reset();
		Boot();
		Assert.Equal(u.Id, Assert.Single(server.Users).Id);
		Assert.NotEqual(key, game.쿓());
		Assert.Equal(u.Key, game.쿓());
	}

	[Fact]
	public void UploadedResultShowsBothBoardsAndTheXpBar()
	{
		쿿 race = RaceEnd(61.5f);
		int points = game.쿒();
		race.쾺();
		Until(() => race.GetComponents<퀇>().Length == 2);
		Result r = Assert.Single(server.Results);
		Assert.Equal(61500, r.Score);
		Assert.NotEmpty(r.Ghost);
		퀇[] boards = race.GetComponents<퀇>();
		foreach (퀇 b in boards) Assert.Equal(61.5f, Get<쿏[]>(b, "filas")[0].aqq);
		// the XP bar is filled (past its Android query 퀞.퀦()) and the XP points are credited
		Assert.True(Get<float>(race.oc, "porcentaje") > 0f);
		Assert.True(game.쿒() > points);
	}

	[Fact]
	public void OpponentGhostIsTheOneAnotherUserUploaded()
	{
		RaceEnd(61.5f).쾺();
		Until(() => server.Results.Any());
		LogIn("other device", "", "");
		Assert.Equal(2, server.Users.Count());
		쿿 race = RaceEnd(70f);
		race.lz = true;
		race.퀄(0);
		Until(() => race.퀮 == 1);
		Assert.Equal(61.5f, race.ms[0]);
		Assert.Equal(61.5f, race.nq[0]);
	}

	[Fact]
	public void ExpiredSessionLogsInAgainAndTheUploadGoesThrough()
	{
		int before = logins;
		server.ExpireTokens();
		쿿 race = RaceEnd(61.5f);
		race.쾺();
		Until(() => race.GetComponents<퀇>().Length == 2);
		Assert.Equal(before + 1, logins);
		Assert.Single(server.Results);
		Assert.Equal(Assert.Single(server.Users).Key, game.쿓());
	}

	// A refused ghost download (slot 0) logs in once (쿿.퀑) and asks again: the other user's ghost arrives.
	[Fact]
	public void ExpiredSessionLogsInAgainAndTheGhostDownloadGoesThrough()
	{
		RaceEnd(61.5f).쾺();
		Until(() => server.Results.Any());
		LogIn("other device", "", "");
		int before = logins;
		server.ExpireTokens();
		쿿 race = RaceEnd(70f);
		race.lz = true;
		race.퀄(0);
		Until(() => race.퀮 == 1);
		Assert.Equal(before + 1, logins);
		Assert.Equal(61.5f, race.ms[0]);
		Assert.Equal(server.Users.Single(u => u.Device == "other device").Key, game.쿓());
	}

	// A refused backup download (ao) drops the credentials (퀘): user id 0, no key.
	[Fact]
	public void RefusedBackupDownloadDropsTheCredentials()
	{
		server.ExpireTokens();
		game.퀳();
		Until(() => !game.bic);
		Assert.Equal(0, game.쿪());
		Assert.Equal("", game.쿓());
	}

	[Fact]
	public void BackupIsStoredAndRestoredOnAFreshDataFolder()
	{
		LogIn(game.bid, "rider", "secret");
		쿿 race = RaceEnd(61.5f);
		game.퀮(5000);
		race.쾺();
		Until(() => server.Results.Any());
		game.쿧((byte)1);
		Until(() => server.Users.Single().Backup != null);
		Host.Reset();
		Environment.SetEnvironmentVariable("GAME_DATA", dataFolder + "-fresh");
		Boot();
		Assert.Equal(2, server.Users.Count());
		LogIn(game.bid, "rider", "secret");
		game.퀳();
		Assert.Equal(0, Get<int>(game, "bdp"));
		Until(() => !game.bic);
		Assert.Equal(5000, Get<int>(game, "bdp"));
		System.IO.Directory.Delete(dataFolder + "-fresh", true);
	}

	// A garage upgrade (퀞.퀘): the coins are taken, the level raised and saved, and the bike report reaches the server,
	// which ranks the bike by what was spent on it; the game reads the answer (퀞.쿨 logs it). The next start keeps it.
	[Fact]
	public void UpgradeIsReportedToTheServerAndKeptAtTheNextStart()
	{
		game.퀧(100000);
		int cost = game.쿌((byte)0);
		game.퀘((byte)0);
		User u = Assert.Single(server.Users);
		Until(() => log.Contains("1 " + u.Id + " " + cost + " 0 " + u.Name + " 1 " + cost / 10));
		Assert.Equal(cost, u.Bikes[0].Spent);
		Host.Reset();
		Boot();
		Assert.Equal(1, game.쿞((byte)0).쿌);
		Assert.Equal(100000 - cost, game.퀟());
	}
}
