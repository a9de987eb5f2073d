// Stand-in of the Google Play Games real-time multiplayer API, written from the game's calls. Rooms are relayed
// inside this process by RealTimeHub (a static in-memory hub): AcceptInvitation joins the room named by the
// invitation id; when RealTimeHub.RoomSize participants have joined, each gets OnRoomSetupProgress and
// OnRoomConnected(true). Messages go to the listener of the target participant. Every callback is queued and runs
// on the main thread (UnityEngine.MainThreadQueue.Pump), with PlayGamesPlatform.Instance set to the receiving
// member's platform (two users in one process answer as themselves). Between two processes: RealTimeRelay.cs.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GooglePlayGames.BasicApi.Multiplayer
{
	public partial class Participant : IComparable<Participant>
	{
		public string ParticipantId { get; private set; }
		public string DisplayName { get; private set; }
		public bool IsConnectedToRoom { get; internal set; }
		public Participant(string displayName, string participantId) { DisplayName = displayName; ParticipantId = participantId; }
		public int CompareTo(Participant other) { return string.CompareOrdinal(ParticipantId, other == null ? null : other.ParticipantId); }
		public override string ToString() { return "[Participant: '" + DisplayName + "' (id " + ParticipantId + ")]"; }
	}

	public partial class Invitation
	{
		public enum InvType { RealTime, TurnBased, Unknown }
		public InvType InvitationType { get; private set; }
		public string InvitationId { get; private set; }
		public Participant Inviter { get; private set; }
		public int Variant { get; private set; }
		// Stand-in only: the host or a test makes the invitations (no inbox here).
		public Invitation(InvType invType, string invId, Participant inviter, int variant)
		{
			InvitationType = invType; InvitationId = invId; Inviter = inviter; Variant = variant;
		}
	}

	public partial interface RealTimeMultiplayerListener
	{
		void OnRoomSetupProgress(float percent);
		void OnRoomConnected(bool success);
		void OnLeftRoom();
		void OnParticipantLeft(Participant participant);
		void OnPeersConnected(string[] participantIds);
		void OnPeersDisconnected(string[] participantIds);
		void OnRealTimeMessageReceived(bool isReliable, string senderId, byte[] data);
	}

	public partial interface IRealTimeMultiplayerClient
	{
		void AcceptInvitation(string invitationId, RealTimeMultiplayerListener listener);
		void ShowWaitingRoomUI();
		void SendMessageToAll(bool reliable, byte[] data);
		void SendMessage(bool reliable, string participantId, byte[] data);
		List<Participant> GetConnectedParticipants();
		Participant GetSelf();
		void LeaveRoom();
	}

	// Stand-in only: the in-process relay of rooms.
	public static partial class RealTimeHub
	{
		public static int RoomSize = 2;
		internal class Member { public Participant participant; public RealTimeMultiplayerListener listener; public RealTimeClient client; }
		internal static readonly Dictionary<string, List<Member>> rooms = new Dictionary<string, List<Member>>();
		static int s_next;

		// Stand-in only: runs before each callback with its listener (a test with two users in one process may switch game state).
		public static Action<RealTimeMultiplayerListener> Delivering;

		static void Deliver(Member y, Action<RealTimeMultiplayerListener> call)
		{
			MainThreadQueue.Post(() => {
				if (y.client != null) PlayGamesPlatform.Instance = y.client.platform;
				if (Delivering != null) Delivering(y.listener);
				call(y.listener);
			});
		}

		internal static Member Join(string roomId, RealTimeClient client, RealTimeMultiplayerListener listener, string displayName)
		{
			List<Member> room;
			if (!rooms.TryGetValue(roomId, out room)) rooms[roomId] = room = new List<Member>();
			Member m = new Member { participant = new Participant(displayName, "p_" + (++s_next)), listener = listener, client = client };
			room.Add(m);
			Debug.Log("PlayGames: " + m.participant + " joins room " + roomId + " (" + room.Count + "/" + RoomSize + ")");
			if (room.Count == RoomSize) {
				foreach (Member x in room) x.participant.IsConnectedToRoom = true;
				foreach (Member x in room.ToArray()) {
					Member y = x;
					Deliver(y, l => l.OnRoomSetupProgress(100f));
					Deliver(y, l => l.OnRoomConnected(true));
				}
			} else if (room.Count > RoomSize) {
				m.participant.IsConnectedToRoom = true;
				string[] ids = { m.participant.ParticipantId };
				foreach (Member x in room.ToArray()) {
					Member y = x;
					if (y == m) { Deliver(y, l => l.OnRoomConnected(true)); }
					else Deliver(y, l => l.OnPeersConnected(ids));
				}
			} else {
				float pct = 100f * room.Count / RoomSize;
				Deliver(m, l => l.OnRoomSetupProgress(pct));
			}
			return m;
		}

		internal static void Send(string roomId, Member from, string toId, bool reliable, byte[] data)
		{
			List<Member> room;
			if (!rooms.TryGetValue(roomId, out room)) return;
			foreach (Member x in room.ToArray()) {
				if (x == from || (toId != null && x.participant.ParticipantId != toId)) continue;
				Member y = x;
				byte[] copy = (byte[])data.Clone();
				string sender = from.participant.ParticipantId;
				Deliver(y, l => l.OnRealTimeMessageReceived(reliable, sender, copy));
			}
		}

		internal static void Leave(string roomId, Member m)
		{
			List<Member> room;
			if (!rooms.TryGetValue(roomId, out room)) return;
			room.Remove(m);
			m.participant.IsConnectedToRoom = false;
			string[] ids = { m.participant.ParticipantId };
			foreach (Member x in room.ToArray()) {
				Member y = x;
				Deliver(y, l => l.OnPeersDisconnected(ids));
				Deliver(y, l => l.OnParticipantLeft(m.participant));
			}
			if (room.Count == 0) rooms.Remove(roomId);
			Deliver(m, l => l.OnLeftRoom());
		}
	}
}

namespace GooglePlayGames
{
	using GooglePlayGames.BasicApi.Multiplayer;

	public partial class RealTimeClient : IRealTimeMultiplayerClient
	{
		internal readonly PlayGamesPlatform platform;
		string roomId;
		RealTimeHub.Member self;
		// joined through the relay of another process (RealTimeRelay.cs): the room as its last callback gave it
		internal RealTimeMultiplayerListener remoteListener;
		internal Participant remoteSelf;
		internal List<Participant> remoteRoom = new List<Participant>();
		internal RealTimeClient(PlayGamesPlatform platform) { this.platform = platform; }

		public void AcceptInvitation(string invitationId, RealTimeMultiplayerListener listener)
		{
			Debug.Log("PlayGames: AcceptInvitation " + invitationId);
			if (self != null) RealTimeHub.Leave(roomId, self);
			if (!platform.localUser.authenticated || invitationId == null) {
				self = null;
				MainThreadQueue.Post(() => listener.OnRoomConnected(false));
				return;
			}
			roomId = invitationId;
			if (RealTimeRelay.Remote(this)) { remoteListener = listener; RealTimeRelay.SendJoin(roomId, platform.userName); return; }
			self = RealTimeHub.Join(roomId, this, listener, platform.userName);
		}

		/// <summary>
		/// The Google Play Games plug-in shows its waiting-room screen here, but in this stub the
		/// method only writes a log line: no screen opens and no listener callback follows from it.
		/// </summary>
		public void ShowWaitingRoomUI() { Debug.Log("PlayGames: ShowWaitingRoomUI (no UI in the stand-in)"); }

		public void SendMessageToAll(bool reliable, byte[] data) { if (remoteSelf != null) RealTimeRelay.SendData(null, reliable, data); else if (self != null) RealTimeHub.Send(roomId, self, null, reliable, data); }

		public void SendMessage(bool reliable, string participantId, byte[] data) { if (remoteSelf != null) RealTimeRelay.SendData(participantId, reliable, data); else if (self != null) RealTimeHub.Send(roomId, self, participantId, reliable, data); }

		public List<Participant> GetConnectedParticipants()
		{
			List<Participant> list = new List<Participant>();
			if (remoteSelf != null) list.AddRange(remoteRoom);
			List<RealTimeHub.Member> room;
			if (self != null && RealTimeHub.rooms.TryGetValue(roomId, out room))
				foreach (RealTimeHub.Member m in room) if (m.participant.IsConnectedToRoom) list.Add(m.participant);
			list.Sort();
			return list;
		}

		public Participant GetSelf() { return remoteSelf ?? (self == null ? null : self.participant); }

		public void LeaveRoom()
		{
			Debug.Log("PlayGames: LeaveRoom");
			if (remoteSelf != null) { RealTimeRelay.SendLeave(); remoteSelf = null; }
			if (self != null) RealTimeHub.Leave(roomId, self);
			self = null;
		}
	}
}
