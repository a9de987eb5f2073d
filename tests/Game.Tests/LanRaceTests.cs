using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;
using 쿇;

// networkController, LAN and Internet races on the legacy Network stand-in. The stand-in is one peer per process, so
// the transport is tested once with a second Player process; every RPC the controller sends is named by the string
// table, so the receiving stand-in logs "does not exist" and the tests call the [RPC] methods as its dispatch would.
public class LanRaceTests : TestHost
{
	networkController nc;
	퀞 g;

	public override void Dispose()
	{
		Network.Disconnect();
		base.Dispose();
	}

	// The Player's start, then menu p(11): the LAN screen, which makes the networkController.
	void OpenLanScreen()
	{
		Scenes.Register();
		Host.LoadScene(Scenes.Boot);
		Host.Frames(60);
		g = 퀞.쿝();
		GameObject.Find(h.gi.퀉쿳()).GetComponent<menu>().p(11);
		Host.Frames(60);
		nc = GameObject.Find(h.gi.쿼()).GetComponent<networkController>();
	}

	void Click(float x, float y) { Host.MouseMove(x, y); Host.MouseDown(); Host.Frame(); Host.MouseUp(); Host.Frame(); }
	object Call(string name, params object[] args)
	{
		foreach (MethodInfo m in typeof(networkController).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
			if (m.Name == name && m.GetParameters().Length == args.Length) return m.Invoke(nc, args);
		throw new MissingMethodException(name);
	}
	T Get<T>(string field) { return (T)typeof(networkController).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(nc); }
	void Set(string field, object value) { typeof(networkController).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(nc, value); }
	void Roster(int id, string name) { Call("datosjugador", id, name, 1, 2, 3, 0, default(NetworkMessageInfo)); }

	// A Player process hosts from the LAN screen's first button (networkController.퀉: port 25001); this process
	// joins by address at the method the menu's join button reaches (the button stops at a hidden separator).
	[Fact]
	public void LanHostSeesASecondPlayerArriveAndLeave()
	{
		string script = Path.Combine(dataFolder, "host.script");
		Directory.CreateDirectory(dataFolder);
		File.WriteAllLines(script, new[] { "wait 60", "click 1055 570", "wait 60", "click 224 594", "run 6", "quit" });
		ProcessStartInfo psi = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
		psi.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Player.dll"));
		psi.ArgumentList.Add("GAME_DATA=" + Path.Combine(dataFolder, "p2"));
		psi.ArgumentList.Add(script);
		Process p = Process.Start(psi);
		p.ErrorDataReceived += (s, e) => { };
		p.BeginErrorReadLine();
		OpenLanScreen();
		Stopwatch w = Stopwatch.StartNew();
		while (!Network.isClient && w.Elapsed.TotalSeconds < 20) {
			if (Network.peerType == NetworkPeerType.Disconnected) nc.퀉("127.0.0.1");
			for (int i = 0; i < 30 && !Network.isClient; i++) { Host.Frame(); Thread.Sleep(10); }
		}
		Assert.True(Network.isClient);
		Assert.Contains(log, l => l.Contains("connected as player 1"));
		Network.Disconnect();
		string hostLog = p.StandardOutput.ReadToEnd();
		p.WaitForExit();
		Assert.Contains("player 1 connected", hostLog);
		Assert.Contains("player 1 disconnected", hostLog);
	}

	// Internet host (networkController.퀄): registered with the master-server stand-in only when it listens; an
	// unregistered host leaves its lobby after 900 frames (case 5).
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void InternetHostIsRegisteredOnlyWhenItListens(bool portTaken)
	{
		OpenLanScreen();
		TcpListener taken = portTaken ? new TcpListener(IPAddress.Loopback, 25001) : null;
		taken?.Start();
		try {
			nc.퀄();
			Host.Frames(3);
		} finally { taken?.Stop(); }
		Assert.Equal(!portTaken, Get<bool>("hostRegistered"));
		Assert.Equal(!portTaken, Network.isServer);
	}

	// Roster: a new id takes a slot and counts (퀞.bbq too); the same id again only updates; the own id is ignored.
	// After leaving (퀠), the next lobby's players each take a slot of their own again.
	[Fact]
	public void RosterAddsEachPlayerOnce()
	{
		OpenLanScreen();
		Roster(7, "a");
		Roster(7, "b");
		Roster(0, "own");
		Roster(9, "c");
		Assert.Equal(2, nc.cgh);
		Assert.Equal(2, g.bbq);
		string[] names = Get<string[]>("names");
		Assert.Equal("b", names[(int)Get<Hashtable>("slots")[7]]);
		Assert.Equal("c", names[(int)Get<Hashtable>("slots")[9]]);
		nc.퀠();
		Roster(11, "d");
		Roster(13, "e");
		Assert.Equal("d", names[(int)Get<Hashtable>("slots")[11]]);
		Assert.Equal("e", names[(int)Get<Hashtable>("slots")[13]]);
	}

	// Ready: the race starts (퀞.퀄(true)) when every connected player has said so.
	[Theory]
	[InlineData(1, false)]
	[InlineData(2, true)]
	public void RaceStartsWhenEveryoneIsReady(int ready, bool starts)
	{
		OpenLanScreen();
		Set("connectedCount", 2);
		for (int i = 0; i < ready; i++) Call("jugadorlisto");
		Assert.Equal(starts, g.쿧());
	}

	// Grid spawn by a host alone (the division by cgh mended): one JoinPlayer to all, and the start light asked for.
	[Fact]
	public void HostAloneSpawnsItsOwnBike()
	{
		OpenLanScreen();
		nc.퀉();
		nc.쿟();
		Assert.Single(log.FindAll(l => l.Contains("'" + h.gi.퀘쿿() + "' does not exist")));
		Assert.Equal(0, nc.cdx);
	}

	// Start light: the semaforo gets the random delay and starts; the controller starts sending its bike.
	[Fact]
	public void StartLightStartsTheSemaforo()
	{
		OpenLanScreen();
		semaforo light = new GameObject(h.gi.쿧()).AddComponent<semaforo>();
		new GameObject(h.gi.퀌()).AddComponent<쿿>();
		Call("start", 2.5f, 0f, default(NetworkMessageInfo));
		Assert.True(light.쾺);
		Assert.Equal(2.5f, light.dvu);
		Assert.True(Get<bool>("racing"));
	}

	// State replication with distance: the remote bike takes the state and the distance it was sent (퀳() reads
	// back what was sent: the binding mended); an unknown id is ignored.
	[Fact]
	public void RemoteBikeTakesTheStateAndDistanceSent()
	{
		OpenLanScreen();
		쿿 times = new GameObject(h.gi.퀌()).AddComponent<쿿>();
		times.ms = new float[16];
		Set("raceTimes", times);
		ControlledMoto moto = ((GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.퀉퀎()))).GetComponent<ControlledMoto>();
		moto.aga = 1;
		Get<Hashtable>("motos").Add(7, moto);
		Vector3 pos = new Vector3(1f, 2f, 3f);
		Call("ServerUpdatePlayerD", pos, Quaternion.identity, Vector3.forward, 0.5f, 0.1f, 3, false, 7, 1f, 0.25f, default(NetworkMessageInfo));
		Call("ServerUpdatePlayerD", Vector3.zero, Quaternion.identity, Vector3.zero, 0f, 0f, 1, false, 8, 1f, 0.9f, default(NetworkMessageInfo));
		Assert.Equal(pos, moto.hc.쿇);
		Assert.Equal(3, moto.aeh);
		Assert.Equal(0.25f, moto.퀳(), 4);
		Assert.Equal(0.25f, times.ms[1], 4);
	}

	// Finish in a championship: points by finishing order (20, 15) to the finisher's row, the table kept sorted.
	[Fact]
	public void FinishersScoreByOrderInTheChampionshipTable()
	{
		OpenLanScreen();
		g.bho = true;
		g.bhr[0] = 3; g.bhq[0] = 10;
		g.bhr[1] = 7; g.bhq[1] = 0;
		Call("ClientFinished", "61.2", "a", 7);
		Assert.Equal(new byte[] { 7, 3 }, new[] { g.bhr[0], g.bhr[1] });
		Assert.Equal(new byte[] { 20, 10 }, new[] { g.bhq[0], g.bhq[1] });
		Call("ClientFinished", "62.0", "b", 3);
		Assert.Equal(new byte[] { 3, 7 }, new[] { g.bhr[0], g.bhr[1] });
		Assert.Equal(new byte[] { 25, 20 }, new[] { g.bhq[0], g.bhq[1] });
	}

	// Mode 3 in a championship (bho), on the host: once every rider's score is in (kept by the bike's race index, aga),
	// the highest takes 16 points, the next 15, each on its rider's row. The grid spawns the roster in its key order.
	[Fact]
	public void Mode3ChampionshipPointsGoToEachRiderByScore()
	{
		OpenLanScreen();
		Roster(9, "b");
		Roster(7, "a");
		g.쿎((byte)0);
		g.퀟(3);
		UnityEngine.Object.DontDestroyOnLoad(nc.gameObject);
		Host.LoadScene("1");
		Host.Frames(2);
		GameObject.Find(h.gi.쿧()).GetComponent<semaforo>().dwa.atd = new ControlledMoto[2];	// the race's two rider slots
		foreach (int id in Get<Hashtable>("slots").Keys) Call("JoinPlayer", default(NetworkViewID), Vector3.zero, id);
		int own = 5;
		Set("playerId", own);	// the own address's last number
		Call("JoinPlayer", default(NetworkViewID), Vector3.zero, own);
		Call("start", 2.5f, 0f, default(NetworkMessageInfo));
		g.bho = true;
		g.bhr[0] = (byte)own; g.bhr[1] = 7; g.bhr[2] = 9;
		Call("ClientFinished", "40", "b", 9);
		Call("ClientFinished", "50", "a", 7);
		Call("ClientFinished", "30", "c", own);
		Assert.Equal(new byte[] { 7, 9, (byte)own }, new[] { g.bhr[0], g.bhr[1], g.bhr[2] });
		Assert.Equal(new byte[] { 16, 15, 14 }, new[] { g.bhq[0], g.bhq[1], g.bhq[2] });
	}

	// Restart vote: the first request shows the confirmation; the same player asking again does not restart;
	// a cancel clears the request and hides it.
	[Fact]
	public void RestartVoteWaitsForAnotherPlayer()
	{
		OpenLanScreen();
		쿵 view = Camera.main.gameObject.AddComponent<쿵>();
		Call("preinicio", 5);
		Call("preinicio", 5);
		Assert.True(view.cjr);
		Assert.Equal(5, Get<int>("restartRequester"));
		Call("cancelareinicio");
		Assert.False(view.cjr);
		Assert.Equal(0, Get<int>("restartRequester"));
	}

	// Grid spawn of a late joiner in the race scene (kept across the load, as menu.퀠 keeps it): a remote bike past the
	// race's slots grows the slot array (the `>=` mended: with `>` the second joiner wrote past its end). Each rider's
	// name label (the uGUI form, the default) goes a twentieth of the screen below the one before.
	[Fact]
	public void LateJoinerGetsANewRaceSlot()
	{
		OpenLanScreen();
		Roster(7, "a");
		Roster(9, "b");
		UnityEngine.Object.DontDestroyOnLoad(nc.gameObject);
		Host.LoadScene("1");
		Host.Frames(2);
		쿰 race = GameObject.Find(h.gi.쿧()).GetComponent<semaforo>().dwa;
		g.bbq = 1;
		race.atd = new ControlledMoto[1];
		Call("JoinPlayer", default(NetworkViewID), Vector3.zero, 7);
		Call("JoinPlayer", default(NetworkViewID), Vector3.zero, 9);
		Assert.Equal(2, g.bbq);
		Assert.Equal(new 퀡[] { Get<Hashtable>("motos")[7] as 퀡, Get<Hashtable>("motos")[9] as 퀡 }, race.atd);
		Assert.Equal(Screen.height * 0.83f, GameObject.Find(h.gi.퀴() + 0).GetComponent<RectTransform>().anchoredPosition.y, 2);
		Assert.Equal(Screen.height * 0.78f, GameObject.Find(h.gi.퀴() + 1).GetComponent<RectTransform>().anchoredPosition.y, 2);
	}

	// Prize payout 퀄(int) by the table's order (bhr, this player's id 0 at row): the leader takes the prize, doubled in
	// a championship (bhm), the second 80%; the other rows' shares are sent to their players.
	[Theory]
	[InlineData(false, 0, 100)]
	[InlineData(true, 0, 200)]
	[InlineData(false, 1, 80)]
	public void PrizeIsPaidByPlaceInTheTable(bool championship, int row, int gain)
	{
		OpenLanScreen();
		g.bhm = championship;
		for (int i = 0; i < 16; i++) g.bhr[i] = (byte)(i == row ? 0 : 20 + i);
		int before = g.퀟();
		nc.퀄(100);
		Assert.Equal(before + gain, g.퀟());
	}

	// Disconnect: the host counts the player out and tells all; DisconnectPlayer drops the slot of that address, and on
	// a peer that is not the host (whose OnPlayerDisconnected never runs) counts the player out too.
	[Fact]
	public void DisconnectedPlayerLeavesTheRoster()
	{
		OpenLanScreen();
		Roster(7, "a");
		Call("DisconnectPlayer", default(NetworkPlayer));
		Assert.Empty(Get<Hashtable>("slots"));
		Assert.Equal(string.Empty, Get<string[]>("addresses")[0]);
		Assert.Equal(0, nc.cgh);
		Assert.Equal(0, g.bbq);
	}

	// Event start on a peer (RPC i, sent to all by the host's 쿇(c,e,f,g)): a connected client marks itself ready and
	// the menu loads that race (menu.퀠, then S, which the menu's hidden Invoke reaches) with the laps sent (mode 2).
	[Fact]
	public void EventStartLoadsTheRaceOnAPeer()
	{
		OpenLanScreen();
		Call("OnConnectedToServer");
		Call("i", 2, 1, 0, 3);
		Host.FrameTime = 0.1f;
		Host.Frames(30);
		menu m = GameObject.Find(h.gi.퀉쿳()).GetComponent<menu>();
		typeof(menu).GetMethod("S", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m, null);	// menu.쿀's hidden Invoke reaches S
		Host.Frames(60);
		Assert.True(g.쿧());
		Assert.Equal(3, g.쾻());
		Assert.NotNull(UnityEngine.Object.FindObjectOfType<semaforo>());
	}

	// Network pause (RPC pausa from player 7): a notice with the player's name and the local bike paused (overlay on,
	// time stopped). The race slots are filled as the grid spawn fills them (JoinPlayer).
	[Fact]
	public void NetworkPausePausesTheLocalBike()
	{
		OpenLanScreen();
		Call("OnConnectedToServer");
		Roster(7, "a");
		g.쿎((byte)0);	// no ghosts, as the menu's online start (menu.퀠) sets it
		UnityEngine.Object.DontDestroyOnLoad(nc.gameObject);
		Host.LoadScene("1");
		g.퀉(true);
		Host.Frames(2);
		Call("JoinPlayer", default(NetworkViewID), Vector3.zero, 7);
		typeof(쿿).GetMethod("i", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(GameObject.Find(h.gi.퀌()).GetComponent<쿿>(), null);
		int before = UnityEngine.Object.FindObjectsOfType<notifica>().Length;
		Call("pausa", 7);
		Host.Frame();
		Assert.Equal(before + 1, UnityEngine.Object.FindObjectsOfType<notifica>().Length);
		Assert.True(Camera.main.GetComponent<쿵>().enabled);
		Assert.Equal(0.0001f, Time.timeScale);
	}
}
