// Stand-in of the Google Play Games room service between Player processes on this machine, plain: with the setting
// GPG_RELAY_PORT (environment), the first process that listens on 127.0.0.1:port holds the rooms (RealTimeHub) and
// the others join them over TCP: their joins, messages and leaves are sent to it, and the room callbacks
// (with the room's participants) come back and run on their main thread. Without the setting rooms stay in-process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GooglePlayGames.BasicApi.Multiplayer;
using UnityEngine;

namespace GooglePlayGames
{
	internal static partial class RealTimeRelay
	{
		const byte Join = 1, Send = 2, Leave = 3, Progress = 10, Connected = 11, Left = 12, ParticipantLeft = 13, PeersOn = 14, PeersOff = 15, Message = 16;
		static bool started, remote;
		static Stream server;
		static readonly object sendLock = new object();
		static RealTimeClient local;

		// True when this process joins the rooms of another one.
		internal static bool Remote(RealTimeClient client)
		{
			int port;
			if (!started && int.TryParse(Environment.GetEnvironmentVariable("GPG_RELAY_PORT"), out port)) {
				started = true;
				try {
					TcpListener l = new TcpListener(IPAddress.Loopback, port);
					l.Start();
					Debug.Log("PlayGames: room relay on 127.0.0.1:" + port);
					// Whichever process first binds the port holds the rooms and serves each
					// connection on its own background thread; in any later process Start throws
					// SocketException, so it connects as a client instead.
					new Thread(() => { while (true) { TcpClient c = l.AcceptTcpClient(); new Thread(() => Serve(c.GetStream())) { IsBackground = true }.Start(); } }) { IsBackground = true }.Start();
				} catch (SocketException) {
					TcpClient c = new TcpClient();
					c.Connect(IPAddress.Loopback, port);
					server = c.GetStream();
					remote = true;
					Debug.Log("PlayGames: rooms joined through the relay on 127.0.0.1:" + port);
					new Thread(() => Receive(server)) { IsBackground = true }.Start();
				}
			}
			if (remote) local = client;
			return remote;
		}

		static void Write(Stream s, Action<BinaryWriter> body)
		{
			MemoryStream ms = new MemoryStream();
			body(new BinaryWriter(ms));
			byte[] b = ms.ToArray();
			lock (sendLock) { s.Write(BitConverter.GetBytes(b.Length), 0, 4); s.Write(b, 0, b.Length); s.Flush(); }
		}

		static BinaryReader Read(Stream s)
		{
			byte[] len = ReadN(s, 4);
			byte[] b = len == null ? null : ReadN(s, BitConverter.ToInt32(len, 0));
			return b == null ? null : new BinaryReader(new MemoryStream(b));
		}

		static byte[] ReadN(Stream s, int n)
		{
			byte[] b = new byte[n];
			for (int got = 0, r; got < n; got += r) if ((r = s.Read(b, got, n - got)) <= 0) return null;
			return b;
		}

		static void WriteIds(BinaryWriter w, string[] ids) { w.Write(ids.Length); foreach (string id in ids) w.Write(id); }
		static string[] ReadIds(BinaryReader r) { string[] ids = new string[r.ReadInt32()]; for (int i = 0; i < ids.Length; i++) ids[i] = r.ReadString(); return ids; }

		// --- the process that joins: requests out, callbacks in
		internal static void SendJoin(string roomId, string name) { Write(server, w => { w.Write(Join); w.Write(roomId); w.Write(name); }); }
		internal static void SendData(string toId, bool reliable, byte[] data) { Write(server, w => { w.Write(Send); w.Write(toId ?? string.Empty); w.Write(reliable); w.Write(data.Length); w.Write(data); }); }
		internal static void SendLeave() { Write(server, w => w.Write(Leave)); }

		static void Receive(Stream s)
		{
			BinaryReader r;
			while ((r = Read(s)) != null) {
				byte op = r.ReadByte();
				Participant self = new Participant(r.ReadString(), r.ReadString());
				List<Participant> all = new List<Participant>();
				for (int n = r.ReadInt32(); n > 0; n--) all.Add(new Participant(r.ReadString(), r.ReadString()) { IsConnectedToRoom = true });
				float pct = op == Progress ? r.ReadSingle() : 0f;
				bool ok = op == Connected && r.ReadBoolean();
				string[] ids = op == PeersOn || op == PeersOff || op == ParticipantLeft ? ReadIds(r) : null;
				bool reliable = op == Message && r.ReadBoolean();
				string sender = op == Message ? r.ReadString() : null;
				byte[] data = op == Message ? r.ReadBytes(r.ReadInt32()) : null;
				MainThreadQueue.Post(() => {
					RealTimeClient c = local;
					if (c == null || c.remoteListener == null) return;
					c.remoteSelf = op == Left ? null : self;
					c.remoteRoom = all;
					RealTimeMultiplayerListener l = c.remoteListener;
					PlayGamesPlatform.Instance = c.platform;
					if (op == Progress) l.OnRoomSetupProgress(pct);
					else if (op == Connected) l.OnRoomConnected(ok);
					else if (op == Left) l.OnLeftRoom();
					else if (op == ParticipantLeft) l.OnParticipantLeft(new Participant(ids[1], ids[0]));
					else if (op == PeersOn) l.OnPeersConnected(ids);
					else if (op == PeersOff) l.OnPeersDisconnected(ids);
					else if (op == Message) l.OnRealTimeMessageReceived(reliable, sender, data);
				});
			}
			Debug.Log("PlayGames: room relay closed");
		}

		// --- the process that holds the rooms: one proxy listener per joined process
		sealed class Proxy : RealTimeMultiplayerListener
		{
			internal Stream s;
			internal string roomId;
			internal RealTimeHub.Member member;
			internal Participant me;
			void Out(byte op, Action<BinaryWriter> args)
			{
				List<RealTimeHub.Member> room;
				List<Participant> all = new List<Participant>();
				if (RealTimeHub.rooms.TryGetValue(roomId, out room)) foreach (RealTimeHub.Member m in room) if (m.participant.IsConnectedToRoom) all.Add(m.participant);
				try {
					Write(s, w => {
						w.Write(op); w.Write(me.DisplayName); w.Write(me.ParticipantId);
						w.Write(all.Count);
						foreach (Participant p in all) { w.Write(p.DisplayName); w.Write(p.ParticipantId); }
						if (args != null) args(w);
					});
				} catch (IOException) { }
			}
			public void OnRoomSetupProgress(float percent) { Out(Progress, w => w.Write(percent)); }
			public void OnRoomConnected(bool success) { Out(Connected, w => w.Write(success)); }
			public void OnLeftRoom() { Out(Left, null); }
			public void OnParticipantLeft(Participant p) { Out(ParticipantLeft, w => WriteIds(w, new[] { p.ParticipantId, p.DisplayName })); }
			public void OnPeersConnected(string[] ids) { Out(PeersOn, w => WriteIds(w, ids)); }
			public void OnPeersDisconnected(string[] ids) { Out(PeersOff, w => WriteIds(w, ids)); }
			public void OnRealTimeMessageReceived(bool reliable, string senderId, byte[] data) { Out(Message, w => { w.Write(reliable); w.Write(senderId); w.Write(data.Length); w.Write(data); }); }
		}

		static void Serve(Stream s)
		{
			Proxy p = new Proxy { s = s };
			BinaryReader r;
			while ((r = Read(s)) != null) {
				byte op = r.ReadByte();
				if (op == Join) {
					string roomId = r.ReadString(), name = r.ReadString();
					MainThreadQueue.Post(() => { if (p.member != null) RealTimeHub.Leave(p.roomId, p.member); p.roomId = roomId; p.member = RealTimeHub.Join(roomId, null, p, name); p.me = p.member.participant; });
				} else if (op == Send) {
					string to = r.ReadString();
					bool reliable = r.ReadBoolean();
					byte[] data = r.ReadBytes(r.ReadInt32());
					MainThreadQueue.Post(() => { if (p.member != null) RealTimeHub.Send(p.roomId, p.member, to.Length == 0 ? null : to, reliable, data); });
				} else if (op == Leave) {
					MainThreadQueue.Post(() => { if (p.member != null) RealTimeHub.Leave(p.roomId, p.member); p.member = null; });
				}
			}
			MainThreadQueue.Post(() => { if (p.member != null) RealTimeHub.Leave(p.roomId, p.member); p.member = null; });
		}
	}
}
