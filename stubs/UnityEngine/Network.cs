// Stand-in of the engine's legacy networking (Network, NetworkView, MasterServer and their types), written from
// the game's calls. A plain version over TCP on 127.0.0.1 between Player processes (or in one process):
// - every address the code names is replaced by 127.0.0.1 (fixed addresses are never called); the port stays;
// - the server is player 0, clients get 1, 2, ... in connection order; NetworkPlayer.guid is that number as text;
// - an RPC carries its name, the sender, Network.time and the arguments (int, float, double, long, byte, string,
//   bool, byte[], Vector2, Vector3, Quaternion, NetworkPlayer, NetworkViewID); a client's RPC goes through the server,
//   which relays it. The receiver looks up the NetworkView by view id (a view without one, as placed in a scene, is
//   named by its object's path in the hierarchy, the same in each Player) and calls the [RPC] method of that name on
//   the view's GameObject, with the same argument count (plus a trailing NetworkMessageInfo if it has one);
//   Buffered modes are sent as the plain ones (no buffer for late joiners);
// - OnServerInitialized, OnPlayerConnected, OnConnectedToServer, OnPlayerDisconnected, OnDisconnectedFromServer,
//   OnFailedToConnect and OnMasterServerEvent are sent to all active MonoBehaviours by name;
// - everything received runs on the main thread when the host loop calls MainThreadQueue.Pump();
// - MasterServer keeps the registered host in this process only; no state synchronisation (observed) is sent.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	// Stand-in only: work posted from other threads (sockets, plug-in stand-ins) runs here on the main thread.
	public static partial class MainThreadQueue
	{
		static readonly ConcurrentQueue<Action> queue = new ConcurrentQueue<Action>();
		public static void Post(Action a) { queue.Enqueue(a); }
		// The host loop calls this once per frame, before Update.
		public static void Pump()
		{
			int n = queue.Count;
			Action a;
			while (n-- > 0 && queue.TryDequeue(out a)) {
				try { a(); }
				catch (Exception e) { Debug.LogError(e.ToString()); }
			}
		}
	}

	public enum RPCMode { Server = 0, Others = 1, OthersBuffered = 5, All = 2, AllBuffered = 6 }
	public enum NetworkPeerType { Disconnected = 0, Server = 1, Client = 2, Connecting = 3 }
	public enum NetworkConnectionError { NoError = 0, CreateSocketOrThreadFailure = -2, AlreadyConnectedToAnotherServer = -1, ConnectionFailed = 15, TooManyConnectedPlayers = 18, InvalidPassword = 23 }
	public enum NetworkDisconnection { LostConnection = 20, Disconnected = 19 }
	public enum MasterServerEvent { RegistrationFailedGameName = 0, RegistrationFailedGameType = 1, RegistrationFailedNoServer = 2, RegistrationSucceeded = 3, HostListReceived = 4 }
	public enum NetworkStateSynchronization { Off = 0, ReliableDeltaCompressed = 1, Unreliable = 2 }

	[AttributeUsage(AttributeTargets.Method)]
	public sealed partial class RPCAttribute : Attribute
	{
	}

	public partial struct NetworkPlayer
	{
		internal int index;
		internal NetworkPlayer(int index) { this.index = index; }
		public string ipAddress { get { return "127.0.0.1"; } }
		/// <summary>
		/// Every player reports the same port, the one this process listened on or connected to; in
		/// Unity it is the port of that player's own connection.
		/// </summary>
		public int port { get { return Network.port; } }
		public string guid { get { return index.ToString(); } }
		public string externalIP { get { return "127.0.0.1"; } }
		public override string ToString() { return index.ToString(); }
		public static bool operator ==(NetworkPlayer a, NetworkPlayer b) { return a.index == b.index; }
		public static bool operator !=(NetworkPlayer a, NetworkPlayer b) { return a.index != b.index; }
		public override bool Equals(object o) { return o is NetworkPlayer && ((NetworkPlayer)o).index == index; }
		public override int GetHashCode() { return index; }
	}

	public partial struct NetworkViewID
	{
		internal int id;
		internal int ownerIndex;
		public static NetworkViewID unassigned { get { return new NetworkViewID(); } }
		public NetworkPlayer owner { get { return new NetworkPlayer(ownerIndex); } }
		public bool isMine { get { return ownerIndex == Network.player.index; } }
		public override string ToString() { return "ViewID " + id + " (owner " + ownerIndex + ")"; }
		public static bool operator ==(NetworkViewID a, NetworkViewID b) { return a.id == b.id; }
		public static bool operator !=(NetworkViewID a, NetworkViewID b) { return a.id != b.id; }
		public override bool Equals(object o) { return o is NetworkViewID && ((NetworkViewID)o).id == id; }
		public override int GetHashCode() { return id; }
	}

	public partial struct NetworkMessageInfo
	{
		internal NetworkPlayer m_Sender;
		internal double m_TimeStamp;
		internal NetworkView m_View;
		public NetworkPlayer sender { get { return m_Sender; } }
		public double timestamp { get { return m_TimeStamp; } }
		public NetworkView networkView { get { return m_View; } }
	}

	public sealed partial class HostData
	{
		public bool useNat;
		public string gameType, gameName, comment, guid;
		public int connectedPlayers, playerLimit, port;
		public string[] ip;
		public bool passwordProtected;
	}

	public sealed partial class NetworkView : Behaviour
	{
		public NetworkViewID viewID;
		public Component observed;
		public NetworkStateSynchronization stateSynchronization = NetworkStateSynchronization.ReliableDeltaCompressed;
		public int group;
		public bool isMine { get { return viewID.isMine; } }
		public NetworkPlayer owner { get { return viewID.owner; } }

		// The key a view is known by on every peer (see the top of this file).
		internal string Key
		{
			get
			{
				if (viewID.id != 0) return "id:" + viewID.id;
				string path = name;
				for (Transform t = transform.parent; t != null; t = t.parent) path = t.name + "/" + path;
				return "path:" + path;
			}
		}

		public void RPC(string name, RPCMode mode, params object[] args) { Network.SendRpc(this, name, -1, mode, args ?? new object[0]); }
		public void RPC(string name, NetworkPlayer target, params object[] args) { Network.SendRpc(this, name, target.index, RPCMode.Server, args ?? new object[0]); }
	}

	public static partial class MasterServer
	{
		public static string ipAddress = "127.0.0.1";
		public static int port = 23466;
		static HostData registered;

		public static void RegisterHost(string gameTypeName, string gameName, string comment)
		{
			Debug.Log("MasterServer.RegisterHost (kept in this process; address " + ipAddress + " not called)");
			if (!Network.isServer) { Network.SendToAll("OnMasterServerEvent", MasterServerEvent.RegistrationFailedNoServer); return; }
			registered = new HostData { gameType = gameTypeName, gameName = gameName, comment = comment, ip = new[] { "127.0.0.1" }, port = Network.port,
				connectedPlayers = Network.connections.Length + 1, playerLimit = Network.maxConnections + 1, guid = Network.player.guid, passwordProtected = !string.IsNullOrEmpty(Network.incomingPassword) };
			MainThreadQueue.Post(() => Network.SendToAll("OnMasterServerEvent", MasterServerEvent.RegistrationSucceeded));
		}
	}

	public static partial class Network
	{
		const byte MsgHello = 1, MsgWelcome = 2, MsgReject = 3, MsgRpc = 4, MsgBye = 5;

		// One TCP connection to a peer; frames are an int length and a payload.
		sealed class Peer
		{
			public TcpClient tcp;
			public Stream stream;
			public int index;
			public volatile bool closing;
			readonly object sendLock = new object();
			public void Send(byte[] payload)
			{
				try {
					lock (sendLock) {
						byte[] len = BitConverter.GetBytes(payload.Length);
						stream.Write(len, 0, 4);
						stream.Write(payload, 0, payload.Length);
						stream.Flush();
					}
				} catch (Exception e) { Debug.LogWarning("Network: send to player " + index + " failed: " + e.Message); }
			}
			public byte[] Receive()
			{
				byte[] len = ReadExactly(4);
				if (len == null) return null;
				return ReadExactly(BitConverter.ToInt32(len, 0));
			}
			byte[] ReadExactly(int n)
			{
				byte[] b = new byte[n];
				int got = 0;
				while (got < n) {
					int r = stream.Read(b, got, n - got);
					if (r <= 0) return null;
					got += r;
				}
				return b;
			}
			public void Close() { closing = true; try { tcp.Close(); } catch { } }
		}

		static NetworkPeerType s_peerType = NetworkPeerType.Disconnected;
		static TcpListener s_listener;
		static readonly List<Peer> s_clients = new List<Peer>();
		static Peer s_server;
		static int s_myIndex, s_nextIndex, s_nextViewId;
		static int s_generation;
		static readonly System.Diagnostics.Stopwatch s_clock = System.Diagnostics.Stopwatch.StartNew();
		static double s_timeOffset;
		internal static int port;

		public static string incomingPassword = string.Empty;
		public static string natFacilitatorIP = "127.0.0.1";
		public static int natFacilitatorPort = 50005;
		public static int maxConnections;
		public static float sendRate = 15f;
		/// <summary>
		/// Setting this to false pauses nothing here, since MainThreadQueue.Pump runs queued RPCs
		/// and network messages whatever its value; in Unity it holds back incoming RPCs and
		/// network messages until it is set true again.
		/// </summary>
		public static bool isMessageQueueRunning = true;

		public static NetworkPeerType peerType { get { return s_peerType; } }
		public static bool isServer { get { return s_peerType == NetworkPeerType.Server; } }
		public static bool isClient { get { return s_peerType == NetworkPeerType.Client; } }
		public static NetworkPlayer player { get { return new NetworkPlayer(s_myIndex); } }
		public static double time { get { return s_clock.Elapsed.TotalSeconds + s_timeOffset; } }
		public static NetworkPlayer[] connections
		{
			get
			{
				if (isServer) lock (s_clients) return s_clients.ConvertAll(p => new NetworkPlayer(p.index)).ToArray();
				if (isClient) return new[] { new NetworkPlayer(0) };
				return new NetworkPlayer[0];
			}
		}

		/// <summary>
		/// Always false here, whatever addresses the machine has; Unity checks whether this machine
		/// has a public IP address.
		/// </summary>
		public static bool HavePublicAddress() { return false; }

		public static NetworkViewID AllocateViewID()
		{
			return new NetworkViewID { id = (s_myIndex + 1) * 100000 + ++s_nextViewId, ownerIndex = s_myIndex };
		}

		/// <summary>
		/// useNat is ignored here; in Unity it turns on NAT punchthrough through the facilitator at
		/// natFacilitatorIP and natFacilitatorPort.
		/// </summary>
		public static NetworkConnectionError InitializeServer(int connections, int listenPort, bool useNat)
		{
			if (s_peerType != NetworkPeerType.Disconnected) { Debug.LogError("Network: cannot initialize a server while connected"); return NetworkConnectionError.AlreadyConnectedToAnotherServer; }
			TcpListener l;
			try { l = new TcpListener(IPAddress.Loopback, listenPort); l.Start(); }
			catch (Exception e) { Debug.LogError("Network: failed to listen on 127.0.0.1:" + listenPort + ": " + e.Message); return NetworkConnectionError.CreateSocketOrThreadFailure; }
			s_listener = l;
			port = listenPort;
			maxConnections = connections;
			s_myIndex = 0;
			s_nextIndex = 1;
			s_timeOffset = 0;
			s_peerType = NetworkPeerType.Server;
			int gen = ++s_generation;
			Debug.Log("Network: server on 127.0.0.1:" + listenPort + " for " + connections + " players");
			Thread t = new Thread(() => AcceptLoop(l, gen)) { IsBackground = true, Name = "Network accept" };
			t.Start();
			SendToAll("OnServerInitialized");	// before InitializeServer returns: the caller's own state (networkController cdx 5) comes after it
			return NetworkConnectionError.NoError;
		}

		public static NetworkConnectionError Connect(string IP, int remotePort) { return Connect(IP, remotePort, string.Empty); }
		public static NetworkConnectionError Connect(string IP, int remotePort, string password)
		{
			if (s_peerType != NetworkPeerType.Disconnected) { Debug.LogError("Network: already connected"); return NetworkConnectionError.AlreadyConnectedToAnotherServer; }
			Debug.Log("Network: connect to 127.0.0.1:" + remotePort + " (address named by the game replaced by 127.0.0.1)");
			port = remotePort;
			s_peerType = NetworkPeerType.Connecting;
			int gen = ++s_generation;
			Thread t = new Thread(() => ClientLoop(remotePort, password ?? string.Empty, gen)) { IsBackground = true, Name = "Network client" };
			t.Start();
			return NetworkConnectionError.NoError;
		}

		public static void Disconnect() { Disconnect(200); }
		/// <summary>
		/// timeout is ignored: the goodbye message is written once and each socket is closed at
		/// once; in Unity it is how long, in milliseconds, to wait for the disconnection to be
		/// acknowledged.
		/// </summary>
		public static void Disconnect(int timeout)
		{
			if (s_peerType == NetworkPeerType.Disconnected) return;
			bool wasServer = isServer;
			s_generation++;
			byte[] bye = new byte[] { MsgBye };
			if (s_listener != null) { try { s_listener.Stop(); } catch { } s_listener = null; }
			lock (s_clients) { foreach (Peer p in s_clients) { p.Send(bye); p.Close(); } s_clients.Clear(); }
			if (s_server != null) { s_server.Send(bye); s_server.Close(); s_server = null; }
			s_peerType = NetworkPeerType.Disconnected;
			s_myIndex = 0;
			Debug.Log("Network: disconnected");
			SendToAll("OnDisconnectedFromServer", NetworkDisconnection.Disconnected);
		}

		static void AcceptLoop(TcpListener l, int gen)
		{
			while (true) {
				TcpClient c;
				try { c = l.AcceptTcpClient(); } catch { return; }
				Peer p = new Peer { tcp = c, stream = c.GetStream() };
				Thread t = new Thread(() => ServerPeerLoop(p, gen)) { IsBackground = true, Name = "Network peer" };
				t.Start();
			}
		}

		static void ServerPeerLoop(Peer p, int gen)
		{
			try {
				byte[] hello = p.Receive();
				if (hello == null || hello[0] != MsgHello) { p.Close(); return; }
				string password = new BinaryReader(new MemoryStream(hello, 1, hello.Length - 1)).ReadString();
				NetworkConnectionError refuse = NetworkConnectionError.NoError;
				lock (s_clients) {
					if (!string.IsNullOrEmpty(incomingPassword) && password != incomingPassword) refuse = NetworkConnectionError.InvalidPassword;
					else if (s_clients.Count >= maxConnections) refuse = NetworkConnectionError.TooManyConnectedPlayers;
					else { p.index = s_nextIndex++; s_clients.Add(p); }
				}
				if (refuse != NetworkConnectionError.NoError) {
					MemoryStream r = new MemoryStream();
					BinaryWriter rw = new BinaryWriter(r);
					rw.Write(MsgReject); rw.Write((int)refuse);
					p.Send(r.ToArray());
					p.Close();
					return;
				}
				MemoryStream ms = new MemoryStream();
				BinaryWriter w = new BinaryWriter(ms);
				w.Write(MsgWelcome); w.Write(p.index); w.Write(time);
				p.Send(ms.ToArray());
				NetworkPlayer np = new NetworkPlayer(p.index);
				MainThreadQueue.Post(() => { if (gen == s_generation) { Debug.Log("Network: player " + np + " connected"); SendToAll("OnPlayerConnected", np); } });
				while (true) {
					byte[] m = p.Receive();
					if (m == null || m[0] == MsgBye) break;
					if (m[0] == MsgRpc) MainThreadQueue.Post(() => { if (gen == s_generation) ServerReceivedRpc(p, m); });
				}
			} catch (Exception) { }
			bool known;
			lock (s_clients) known = s_clients.Remove(p);
			p.Close();
			if (known) {
				NetworkPlayer gone = new NetworkPlayer(p.index);
				MainThreadQueue.Post(() => { if (gen == s_generation) { Debug.Log("Network: player " + gone + " disconnected"); SendToAll("OnPlayerDisconnected", gone); } });
			}
		}

		static void ClientLoop(int remotePort, string password, int gen)
		{
			Peer p;
			try {
				TcpClient c = new TcpClient();
				c.Connect(IPAddress.Loopback, remotePort);
				p = new Peer { tcp = c, stream = c.GetStream(), index = 0 };
			} catch (Exception e) {
				MainThreadQueue.Post(() => {
					if (gen != s_generation) return;
					Debug.Log("Network: failed to connect to 127.0.0.1:" + remotePort + ": " + e.Message);
					s_peerType = NetworkPeerType.Disconnected;
					SendToAll("OnFailedToConnect", NetworkConnectionError.ConnectionFailed);
				});
				return;
			}
			MemoryStream ms = new MemoryStream();
			BinaryWriter w = new BinaryWriter(ms);
			w.Write(MsgHello); w.Write(password);
			p.Send(ms.ToArray());
			bool welcomed = false;
			try {
				while (true) {
					byte[] m = p.Receive();
					if (m == null) break;
					if (m[0] == MsgBye) { p.closing = true; break; }
					BinaryReader r = new BinaryReader(new MemoryStream(m, 1, m.Length - 1));
					if (m[0] == MsgReject) {
						NetworkConnectionError err = (NetworkConnectionError)r.ReadInt32();
						p.Close();
						MainThreadQueue.Post(() => { if (gen == s_generation) { s_peerType = NetworkPeerType.Disconnected; SendToAll("OnFailedToConnect", err); } });
						return;
					}
					if (m[0] == MsgWelcome) {
						int index = r.ReadInt32();
						double serverTime = r.ReadDouble();
						welcomed = true;
						MainThreadQueue.Post(() => {
							if (gen != s_generation) return;
							s_server = p;
							s_myIndex = index;
							s_timeOffset = serverTime - s_clock.Elapsed.TotalSeconds;
							s_peerType = NetworkPeerType.Client;
							Debug.Log("Network: connected as player " + index);
							SendToAll("OnConnectedToServer");
						});
					} else if (m[0] == MsgRpc) {
						MainThreadQueue.Post(() => { if (gen == s_generation) ReceiveRpc(m); });
					}
				}
			} catch (Exception) { }
			bool byServer = p.closing;
			p.Close();
			MainThreadQueue.Post(() => {
				if (gen != s_generation) return;
				s_generation++;
				s_server = null;
				s_peerType = NetworkPeerType.Disconnected;
				s_myIndex = 0;
				if (welcomed) SendToAll("OnDisconnectedFromServer", byServer ? NetworkDisconnection.Disconnected : NetworkDisconnection.LostConnection);
				else SendToAll("OnFailedToConnect", NetworkConnectionError.ConnectionFailed);
			});
		}

		// --- RPC ---

		// target: a player index, or -1 for the mode.
		internal static void SendRpc(NetworkView view, string name, int target, RPCMode mode, object[] args)
		{
			if (s_peerType != NetworkPeerType.Server && s_peerType != NetworkPeerType.Client) {
				Debug.LogError("Can't send RPC function since no connection was started (" + name + ")");
				return;
			}
			byte[] msg = EncodeRpc(view.Key, name, target, mode, s_myIndex, time, args);
			if (isServer) RouteOnServer(msg, target, mode, s_myIndex, true);
			else {
				bool local = target == s_myIndex || (target < 0 && (mode == RPCMode.All || mode == RPCMode.AllBuffered));
				if (target != s_myIndex) s_server.Send(msg);
				if (local) ReceiveRpc(msg);
			}
		}

		static void ServerReceivedRpc(Peer from, byte[] msg)
		{
			BinaryReader r = new BinaryReader(new MemoryStream(msg, 1, msg.Length - 1));
			r.ReadString(); r.ReadString();
			int target = r.ReadInt32();
			RPCMode mode = (RPCMode)r.ReadInt32();
			RouteOnServer(msg, target, mode, from.index, false);
		}

		// On the server: runs the RPC here if it is meant for the server, and relays it to the clients it is meant for.
		static void RouteOnServer(byte[] msg, int target, RPCMode mode, int sender, bool fromSelf)
		{
			bool here;
			List<Peer> to = new List<Peer>();
			lock (s_clients) {
				if (target >= 0) {
					here = target == 0;
					foreach (Peer p in s_clients) if (p.index == target) to.Add(p);
				} else if (mode == RPCMode.Server) {
					here = true;
				} else {
					here = !fromSelf || mode == RPCMode.All || mode == RPCMode.AllBuffered;
					foreach (Peer p in s_clients)
						if (p.index != sender || mode == RPCMode.All || mode == RPCMode.AllBuffered) to.Add(p);
				}
			}
			foreach (Peer p in to) {
				if (p.index == sender && !fromSelf && (mode == RPCMode.All || mode == RPCMode.AllBuffered)) continue; // the client ran its own copy
				p.Send(msg);
			}
			if (here) ReceiveRpc(msg);
		}

		static byte[] EncodeRpc(string key, string name, int target, RPCMode mode, int sender, double stamp, object[] args)
		{
			MemoryStream ms = new MemoryStream();
			BinaryWriter w = new BinaryWriter(ms);
			w.Write(MsgRpc); w.Write(key); w.Write(name); w.Write(target); w.Write((int)mode); w.Write(sender); w.Write(stamp);
			w.Write(args.Length);
			foreach (object a in args) WriteArg(w, a);
			return ms.ToArray();
		}

		static void WriteArg(BinaryWriter w, object a)
		{
			if (a == null) { w.Write((byte)0); return; }
			if (a is int) { w.Write((byte)1); w.Write((int)a); }
			else if (a is float) { w.Write((byte)2); w.Write((float)a); }
			else if (a is string) { w.Write((byte)3); w.Write((string)a); }
			else if (a is bool) { w.Write((byte)4); w.Write((bool)a); }
			else if (a is byte[]) { byte[] b = (byte[])a; w.Write((byte)5); w.Write(b.Length); w.Write(b); }
			else if (a is Vector3) { Vector3 v = (Vector3)a; w.Write((byte)6); w.Write(v.x); w.Write(v.y); w.Write(v.z); }
			else if (a is Quaternion) { Quaternion q = (Quaternion)a; w.Write((byte)7); w.Write(q.x); w.Write(q.y); w.Write(q.z); w.Write(q.w); }
			else if (a is NetworkPlayer) { w.Write((byte)8); w.Write(((NetworkPlayer)a).index); }
			else if (a is NetworkViewID) { NetworkViewID v = (NetworkViewID)a; w.Write((byte)9); w.Write(v.id); w.Write(v.ownerIndex); }
			else if (a is double) { w.Write((byte)10); w.Write((double)a); }
			else if (a is long) { w.Write((byte)11); w.Write((long)a); }
			else if (a is byte) { w.Write((byte)12); w.Write((byte)a); }
			else if (a is Vector2) { Vector2 v = (Vector2)a; w.Write((byte)13); w.Write(v.x); w.Write(v.y); }
			else throw new ArgumentException("RPC argument of type " + a.GetType() + " is not supported");
		}

		static object ReadArg(BinaryReader r)
		{
			switch (r.ReadByte()) {
				case 1: return r.ReadInt32();
				case 2: return r.ReadSingle();
				case 3: return r.ReadString();
				case 4: return r.ReadBoolean();
				case 5: return r.ReadBytes(r.ReadInt32());
				case 6: return new Vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
				case 7: return new Quaternion(r.ReadSingle(), r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
				case 8: return new NetworkPlayer(r.ReadInt32());
				case 9: return new NetworkViewID { id = r.ReadInt32(), ownerIndex = r.ReadInt32() };
				case 10: return r.ReadDouble();
				case 11: return r.ReadInt64();
				case 12: return r.ReadByte();
				case 13: return new Vector2(r.ReadSingle(), r.ReadSingle());
				default: return null;
			}
		}

		// Runs a received RPC on the view it names.
		static void ReceiveRpc(byte[] msg)
		{
			BinaryReader r = new BinaryReader(new MemoryStream(msg, 1, msg.Length - 1));
			string key = r.ReadString(), name = r.ReadString();
			r.ReadInt32(); r.ReadInt32();
			int sender = r.ReadInt32();
			double stamp = r.ReadDouble();
			object[] args = new object[r.ReadInt32()];
			for (int i = 0; i < args.Length; i++) args[i] = ReadArg(r);
			NetworkView view = null;
			foreach (NetworkView v in Object.FindObjectsOfType<NetworkView>()) if (v.Key == key) { view = v; break; }
			if (view == null) { Debug.LogWarning("Could't invoke RPC function '" + name + "' because the networkView '" + key + "' doesn't exist"); return; }
			NetworkMessageInfo info = new NetworkMessageInfo { m_Sender = new NetworkPlayer(sender), m_TimeStamp = stamp, m_View = view };
			foreach (MonoBehaviour mb in view.gameObject.GetComponents<MonoBehaviour>()) {
				MethodInfo m = FindMethod(mb.GetType(), name, args.Length, true);
				if (m == null) continue;
				object[] call = args;
				if (m.GetParameters().Length == args.Length + 1) { call = new object[args.Length + 1]; args.CopyTo(call, 0); call[args.Length] = info; }
				try { m.Invoke(mb, call); }
				catch (TargetInvocationException e) { Debug.LogError(e.InnerException.ToString()); }
				catch (ArgumentException e) { Debug.LogError("RPC " + name + ": " + e.Message); }
				return;
			}
			Debug.LogError("RPC call failed because the function '" + name + "' does not exist in any script attached to'" + view.gameObject.name + "'");
		}

		static MethodInfo FindMethod(Type type, string name, int argCount, bool rpcOnly)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (m.Name != name || (rpcOnly && !m.IsDefined(typeof(RPCAttribute), true))) continue;
					ParameterInfo[] ps = m.GetParameters();
					if (ps.Length == argCount || (ps.Length == argCount + 1 && ps[argCount].ParameterType == typeof(NetworkMessageInfo))) return m;
				}
			return null;
		}

		// Network messages go to every active MonoBehaviour that has a method of that name (with or without the argument).
		internal static void SendToAll(string message, params object[] args)
		{
			foreach (MonoBehaviour mb in Object.FindObjectsOfType<MonoBehaviour>()) {
				if (!mb.enabled) continue;
				MethodInfo m = FindMethod(mb.GetType(), message, args.Length, false) ?? (args.Length > 0 ? FindMethod(mb.GetType(), message, 0, false) : null);
				if (m == null) continue;
				try { m.Invoke(mb, m.GetParameters().Length == 0 ? null : args); }
				catch (TargetInvocationException e) { Debug.LogError(e.InnerException.ToString()); }
			}
		}
	}
}
