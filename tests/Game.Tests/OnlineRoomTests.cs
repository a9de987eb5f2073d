using System;
using System.Collections.Generic;
using GooglePlayGames;
using GooglePlayGames.BasicApi.Multiplayer;
using UnityEngine;
using Xunit;
using 쿇;
using Room = 퀉.쿤;

// 퀉.쿤, online races over Play Games rooms: two users in one process (each its own platform and listener, relayed
// by the plug-in stand-in's hub) on the one game state 퀞 and world the Player starts. 퀉/쿤.cs finds its scene objects
// by literal names ("GameController", "Countdown", "cidade", "trofeu") that the Player's scenes do not use (they name
// them by the string table): the tests give those names to the objects they need.
public class OnlineRoomTests : TestHost
{
	PlayGamesPlatform pa, pb;
	Room A, B;
	퀞 g;

	public OnlineRoomTests()
	{
		PlayGamesPlatform.Instance = null;
		RealTimeHub.Delivering = l => 퀞.bik = (Room)l;
	}

	public override void Dispose()
	{
		RealTimeHub.Delivering = null;
		PlayGamesPlatform.Instance = null;
		Environment.SetEnvironmentVariable("GPG_SIGNED_IN", null);
		base.Dispose();
	}

	void Boot()
	{
		Scenes.Register();
		Host.LoadScene(Scenes.Boot);
		Host.Frames(3);
		g = 퀞.쿝();
	}

	// Runs code as user a (A) or b (B): the plug-in's Instance and the game's 퀞.bik are that user's.
	void As(Room who, Action act)
	{
		PlayGamesPlatform.Instance = who == A ? pa : pb;
		퀞.bik = who;
		act();
	}

	// Both users accept the same invitation (퀞.쿇(invitation, true)): the room connects and profiles are exchanged.
	void Connect()
	{
		Boot();
		GameObject.Find(h.gi.퀉쿳()).name = "GameController";
		pa = new PlayGamesPlatform("a", "Ann");
		pb = new PlayGamesPlatform("b", "Bob");
		pa.localUser.Authenticate(null);
		pb.localUser.Authenticate(null);
		Host.Frame();
		A = new Room();
		B = new Room();
		Invitation inv = new Invitation(Invitation.InvType.RealTime, "room-" + Guid.NewGuid().ToString("N"), null, 0);
		As(A, () => g.쿇(inv, true));
		As(B, () => g.쿇(inv, true));
		Host.Frames(3);
	}

	[Theory]
	[InlineData(null, true)]
	[InlineData("0", false)]
	public void SignInAtStartMakesTheRoomListenerOnlyWhenSignedIn(string setting, bool signedIn)
	{
		Environment.SetEnvironmentVariable("GPG_SIGNED_IN", setting);
		퀞.bik = null;
		Boot();
		Assert.Equal(signedIn, g.bcy);
		Assert.Equal(signedIn, 퀞.bik != null);
	}

	// Started from an invitation (the setting GPG_INVITATION): the menu takes it as it starts (OnApplicationPause(false),
	// 퀞.t()) and the sign-in's invitation delegate (퀞.쿇(invitation, true)) joins its room.
	[Fact]
	public void InvitationSettingIsTakenByTheMenuAndJoinsTheRoomAtStart()
	{
		string room = "room-" + Guid.NewGuid().ToString("N");
		Environment.SetEnvironmentVariable("GPG_INVITATION", room);
		try { Boot(); Host.Frames(3); }
		finally { Environment.SetEnvironmentVariable("GPG_INVITATION", null); }
		Assert.Equal(room, GameObject.Find(h.gi.퀉쿳()).GetComponent<menu>().bwi.InvitationId);
		Assert.NotNull(PlayGamesPlatform.Instance.RealTime.GetSelf());
		Assert.Contains(log, l => l.Contains("joins room " + room));
	}

	[Fact]
	public void InvitationAcceptedConnectsTheRoomAndExchangesProfiles()
	{
		Connect();
		Assert.Equal(pa.RealTime.GetSelf().ParticipantId, A.dtu);
		Assert.Equal(pb.RealTime.GetSelf().ParticipantId, B.dtu);
		Assert.Equal(2, A.dtv);
		Assert.Equal(2, 퀞.bil.Count);
		Assert.Equal(3, g.쿉());
		// each got the other's profile (msg 1) once, at player index 0: bike model and rider as 퀞 gives them
		Assert.Equal(new[] { B.dtu }, KeysOf(A.dum));
		Assert.Equal(new[] { A.dtu }, KeysOf(B.dum));
		Assert.Equal(g.퀪(), A.dui[0]);
		Assert.Equal(g.쿸(), B.dul[0]);
	}

	// In a room of six, the ranking's holder (bho) takes the profiles as they come: the ranking it sends after each one
	// passes over the peers not heard from yet, and the fifth peer gets index 4.
	[Fact]
	public void RankingHolderTakesTheProfilesOfFivePeersOneByOne()
	{
		Connect();
		g.bho = true;
		string[] peers = { B.dtu, "p_c", "p_d", "p_e", "p_f" };
		퀞.bil = new List<Participant> { pa.RealTime.GetSelf(), pb.RealTime.GetSelf() };
		for (int i = 1; i < peers.Length; i++) 퀞.bil.Add(new Participant("Rider" + i, peers[i]));
		for (int i = 1; i < peers.Length; i++) As(A, () => A.OnRealTimeMessageReceived(true, peers[i], new byte[] { 1, (byte)(10 + i), 0, 0, 0 }));
		Assert.Equal(5, A.dum.Count);
		Assert.Equal(4, (byte)A.dum["p_f"]);
		Assert.Equal(14, A.dui[4]);
	}

	// A second room in the same session numbers its peers afresh: the new peer's profile lands at index 0 again.
	[Fact]
	public void ASecondRoomNumbersItsPeersAfresh()
	{
		Connect();
		As(A, () => pa.RealTime.LeaveRoom());
		As(B, () => pb.RealTime.LeaveRoom());
		Host.Frames(3);
		Invitation next = new Invitation(Invitation.InvType.RealTime, "room-" + Guid.NewGuid().ToString("N"), null, 0);
		As(A, () => g.쿇(next, true));
		As(B, () => g.쿇(next, true));
		Host.Frames(3);
		Assert.Equal(new[] { pb.RealTime.GetSelf().ParticipantId }, KeysOf(A.dum));
		Assert.Equal(0, (byte)A.dum[pb.RealTime.GetSelf().ParticipantId]);
	}

	static string[] KeysOf(System.Collections.Hashtable t) { var l = new List<string>(); foreach (object k in t.Keys) l.Add((string)k); return l.ToArray(); }

	[Fact]
	public void HostPingsThenStartsTheEventWithItsClockOnTheOtherPeer()
	{
		Connect();
		As(A, () => A.쿇(1, 0, 0, 1));
		Assert.Equal(1, A.dug);
		// the host polls T() (jogo.cs 퀞.T(), reached by an Invoke of a hidden name): 6 answered ping rounds, then msg 2 twice
		for (int i = 0; i < 10 && B.dug != 2; i++) {
			Host.Frame();
			As(A, () => A.T());
			Host.Frame();
		}
		Assert.Equal(2, B.dug);
		Assert.True(B.dty > -1f && B.dty < 1f);	// clock offset from the host's send time plus half the ping
		Assert.Equal(A.dtu, typeof(Room).GetField("hostId", Priv).GetValue(B));
	}

	// A ping retry carries the new round number: of the two replies (to the first ping and to the retry) only the
	// retry's counts, once.
	[Fact]
	public void PingRetryCountsOnlyTheReplyToTheCurrentRound()
	{
		Connect();
		As(A, () => A.쿇(1, 0, 0, 1));
		As(A, () => A.T());		// no reply yet: retry, round 1
		Host.Frames(3);
		Assert.Equal((byte)1, typeof(Room).GetField("pingReplies", Priv).GetValue(A));
	}

	[Fact]
	public void CountdownStartsWhenEveryoneIsReady()
	{
		Connect();
		semaforo light = new GameObject("Countdown").AddComponent<semaforo>();
		light.enabled = false;
		new GameObject("cidade").AddComponent<쿿>();
		SetHost(B, A.dtu);
		As(A, () => A.쿇(3f));		// the host is ready: 1 of 2
		Host.Frames(2);
		Assert.False(light.쾺);
		As(B, () => B.퀠());		// the other peer is ready (0xfd to the host)
		Host.Frames(3);
		Assert.True(light.쾺);
		Assert.Equal(3f, light.dvu);
		Assert.True(light.dvz > Time.time + 4f && light.dvz < Time.time + 5.5f);
	}

	const System.Reflection.BindingFlags Priv = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
	static void SetHost(Room r, string hostId) { typeof(Room).GetField("hostId", Priv).SetValue(r, hostId); }

	// A's bike sends its state (ControlledMoto.sendState, type 3 full state); B moves A's remote bike to it.
	[Fact]
	public void EachSeesTheOtherBikeMove()
	{
		Connect();
		ControlledMoto local = Bike(new Vector3(10f, 0f, 20f));
		ControlledMoto remote = Bike(Vector3.zero);
		B.dun[A.dtu] = remote;
		As(A, () => typeof(ControlledMoto).GetMethod("sendState", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(local, null));
		Host.Frames(2);
		Assert.Equal(new Vector3(10f, 0f, 20f), remote.hc.쿇);
		// A turns 30 degrees, then sends rotation deltas (type 6, sent once the peer reports lag: 쾷 down from its
		// 99999 s): each carries up to 12.7 degrees, and B's copy reaches the turn.
		local.쿆 = 100f;
		local.쾷 = 0f;
		for (int i = 0; i < 4; i++) {	// a position, then three deltas, within the full state's 0.1 s
			local.transform.rotation = Quaternion.Euler(0f, 30f, 0f);
			As(A, () => typeof(ControlledMoto).GetMethod("sendState", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(local, null));
			Host.Frame();
		}
		Host.Frames(2);
		Assert.Equal(30f, remote.hc.apy.eulerAngles.y, 0.5f);
	}

	// B falls (0xe9): A writes B's fall time into the track's time table at B's slot.
	[Fact]
	public void FallTimeReachesTheOtherPeer()
	{
		Connect();
		쿿 track = new GameObject("cidade").AddComponent<쿿>();
		track.ms = new float[16];
		ControlledMoto remote = Bike(Vector3.zero);
		remote.aga = 1;
		A.dun[B.dtu] = remote;
		As(B, () => B.퀉(42.5f));
		Host.Frames(2);
		Assert.Equal(42.5f, track.ms[1]);
	}

	// The host is the master client: finishers score 20, 15, ... in order, the table is kept sorted and a race is counted
	// when all are in; then XP is shared by the table's order (the leader's share goes to it by msg 240).
	[Fact]
	public void FinishRanksByOrderAndSharesXp()
	{
		Connect();
		Finish board = new GameObject("trofeu").AddComponent<Finish>();
		ControlledMoto remote = Bike(Vector3.zero);
		remote.aga = 1;
		A.dun[B.dtu] = remote;
		// each peer's own ranking table and master flag (one game state 퀞 here: swapped as each peer runs)
		var tables = new Dictionary<Room, byte[][]> { { A, new[] { new byte[16], new byte[16] } }, { B, new[] { new byte[16], new byte[16] } } };
		Action<Room> use = r => { g.bhq = tables[r][0]; g.bhr = tables[r][1]; g.bho = r == A; };
		RealTimeHub.Delivering = l => { 퀞.bik = (Room)l; use((Room)l); };
		g.bhs = false;
		g.bhm = false;
		g.bhp = 0;
		tables[A][1][0] = 16;		// the host itself, as dat.cs enters it
		tables[A][1][1] = 1;		// B: its index in the host's roster + 1
		use(B);
		As(B, () => B.퀉("1:02.345"));
		Host.Frames(2);
		Assert.Equal("1:02.345", board.times[1]);
		use(A);
		As(A, () => A.퀉("1:03.000"));
		Host.Frames(2);
		use(A);
		Assert.Equal(new byte[] { 1, 16, 0 }, new[] { g.bhr[0], g.bhr[1], g.bhr[2] });
		Assert.Equal(new byte[] { 20, 15, 0 }, new[] { g.bhq[0], g.bhq[1], g.bhq[2] });
		Assert.Equal(1, g.bhp);
		int coins = g.퀟();
		As(A, () => A.쿇(100));
		Host.Frames(2);
		use(A);
		Assert.Equal(coins + 100 + 80, g.퀟());
	}

	// Leaving: the one who left gets OnLeftRoom (room closed, online mode off); the other is told who left.
	[Fact]
	public void LeavingTheRoomTellsTheOtherPeer()
	{
		Connect();
		As(B, () => B.쾺());
		Host.Frames(3);
		Assert.Equal(Room.쿁.퀦, B.퀄());
		Assert.Equal(0, g.쿉());
		Assert.Contains(UnityEngine.Object.FindObjectsOfType<notifica>(), n => n.cgw.text == h.gi.퀈쿆() + "Bob");
		Assert.Empty(pa.RealTime.GetConnectedParticipants().FindAll(p => p.DisplayName == "Bob"));
	}

	// After a race: an achievement and the best score are reported to Play Games only when signed in.
	[Theory]
	[InlineData(null, 1)]
	[InlineData("0", 0)]
	public void AchievementAndScoreReportedOnlyWhenSignedIn(string setting, int reports)
	{
		Environment.SetEnvironmentVariable("GPG_SIGNED_IN", setting);
		Boot();
		g.쿽((byte)2);
		g.쿝(20);
		g.퀮(1234);
		Host.Frames(2);
		Assert.Equal(reports, PlayGamesPlatform.Instance.ReportedProgress.FindAll(r => r.Key == h.gi.퀦쿏()).Count);
		Assert.Equal(reports, PlayGamesPlatform.Instance.ReportedScores.FindAll(r => r.Key == h.gi.퀦쿾() && r.Value == 1234).Count);
	}

	// The event start (msg 2, sent twice by the host after its pings): the second copy starts the event; mode 2 takes
	// its lap count from byte 4 (퀞.퀖(int); the byte overload bought an item with coins).
	[Fact]
	public void EventStartSetsTheLapCount()
	{
		Connect();
		int coins = g.bec;
		As(A, () => { A.쿇(2, 1, 0, 5, B.dtu, 0f); A.쿇(2, 1, 0, 5, B.dtu, 0f); });
		Host.Frames(3);
		Assert.Equal(5, g.쾻());
		Assert.Equal(coins, g.bec);
	}

	// Grid ack: the host asks a peer to confirm its grid slot (0xeb) and checks after 2 s; a peer that answered (0xea)
	// is cleared silently, one that did not (here: it left) gets a notice.
	[Theory]
	[InlineData(false, 0)]
	[InlineData(true, 1)]
	public void GridSlotUnconfirmedAfterTwoSecondsGivesANotice(bool left, int notices)
	{
		Connect();
		ControlledMoto remote = Bike(Vector3.zero);
		A.dun[B.dtu] = remote;
		if (left) { As(B, () => B.쾺()); Host.Frames(3); }
		int before = UnityEngine.Object.FindObjectsOfType<notifica>().Length;
		As(A, () => A.쿇(remote));
		Host.FrameTime = 0.1f;
		Host.Frames(25);
		Assert.Equal(before + notices, UnityEngine.Object.FindObjectsOfType<notifica>().Length);
		Assert.Equal(left, ((bool[])typeof(Room).GetField("gridPending", Priv).GetValue(A))[(byte)A.dum[B.dtu]]);
	}

	// The race scene after the room connected, loaded (퀞.퀉(true)), no ghosts (the menu's online start: 퀞.쿎(0)); the scene's bike is the
	// local one (퀞.퀱()), the camera carries 쿵; the other's bike in the race's other slot, as dat's online spawn puts it.
	ControlledMoto Race()
	{
		Connect();
		g.쿎((byte)0);
		Host.LoadScene("1");
		g.퀉(true);	// the loader's last step once the scene is in
		Host.Frames(2);
		ControlledMoto me = (ControlledMoto)g.퀱();
		UnityEngine.Object.FindObjectOfType<semaforo>().dwa.atd[me.zw == 0 ? 1 : 0] = Bike(Vector3.zero);
		typeof(쿿).GetMethod("i", Priv).Invoke(GameObject.Find(h.gi.퀌()).GetComponent<쿿>(), null);	// links the bike (hidden Invoke)
		dat d = UnityEngine.Object.FindObjectOfType<dat>();	// its skid marks, as dat.i() (hidden Invoke) hands them
		me.afw = d.dou; me.afx = d.dov; me.afy = d.퀄;
		return me;
	}

	// Restart vote while paused: A asks (249: both see the question), each "yes" (0xf8) counts on both peers; the race
	// restarts (쿵.쿇(): time runs, overlay off) only when both have said yes.
	[Fact]
	public void RestartNeedsTheYesOfBothPlayers()
	{
		ControlledMoto me = Race();
		쿵 view = Camera.main.GetComponent<쿵>();
		me.퀉();
		Host.Frame();
		As(A, () => A.퀖());
		Host.Frames(2);
		Assert.True(view.cjr);
		As(B, () => B.퀑());
		Host.Frames(2);
		Assert.True(view.enabled);
		Assert.Equal(0.0001f, Time.timeScale);
		As(A, () => A.퀑());
		Host.Frames(2);
		Assert.False(view.enabled);
		Assert.Equal(1f, Time.timeScale);
	}

	// B pauses (250): A gets a notice and pauses its own bike (ControlledMoto.퀉(): overlay on, time stopped); A's race
	// slots are filled by the spawn.
	[Fact]
	public void PauseFromTheOtherPeerPausesTheLocalBike()
	{
		SpawnRace();
		Assert.Equal(2, A.dun.Count);
		Assert.NotNull(UnityEngine.Object.FindObjectOfType<semaforo>().dwa.atd[0]);
		Host.Frame();	// the spawned bikes start
		typeof(쿿).GetMethod("i", Priv).Invoke(GameObject.Find(h.gi.퀌()).GetComponent<쿿>(), null);
		int before = UnityEngine.Object.FindObjectsOfType<notifica>().Length;
		As(B, () => B.pausa());
		Host.Frames(2);
		Assert.Equal(before + 1, UnityEngine.Object.FindObjectsOfType<notifica>().Length);
		Assert.True(Camera.main.GetComponent<쿵>().enabled);
		Assert.Equal(0.0001f, Time.timeScale);
	}

	// Seek from the other peer (0xf4): the local bike, recording since the green light, moves to that recorded frame,
	// and the frame step (퀡.퀠) runs on past the speed label to the gear display.
	[Fact]
	public void SeekFromTheOtherPeerMovesTheLocalBikeToThatFrame()
	{
		SpawnRace();
		Host.Frame();
		typeof(쿿).GetMethod("i", Priv).Invoke(GameObject.Find(h.gi.퀌()).GetComponent<쿿>(), null);
		semaforo light = UnityEngine.Object.FindObjectOfType<semaforo>();
		light.name = "Countdown";
		SetHost(B, A.dtu);
		As(A, () => A.쿇(1f));
		As(B, () => B.퀠());
		for (int k = 0; k < 60 && !(bool)typeof(semaforo).GetField("dvx", Priv).GetValue(light); k++) Host.Frames(10);
		Host.Frames(20);
		퀡 me = g.퀱().GetComponent<퀡>();
		Assert.True(me.abf.nj > 5);
		me.ahs.text = "";
		As(B, () => B.퀄(3f));
		Host.Frames(1);
		Assert.Equal(3, me.ail);
		Assert.Equal(me.aeh.ToString(), me.ahs.text);
	}

	// The connected room's race scene with both riders spawned on A's side by dat's online spawn, dat.i() (reached by a
	// hidden Invoke), from the host's grid order 퀞.bht.
	void SpawnRace()
	{
		Connect();
		g.쿎((byte)0);
		Host.LoadScene("1");
		g.퀉(true);
		Host.Frames(2);
		g.bht = new byte[] { 0, 1 };
		As(A, () => typeof(dat).GetMethod("i", Priv).Invoke(UnityEngine.Object.FindObjectOfType<dat>(), null));
	}

	ControlledMoto Bike(Vector3 at)
	{
		GameObject go = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.퀉퀎()), at, Quaternion.identity);
		ControlledMoto m = go.GetComponent<ControlledMoto>();
		return m;
	}
}
