// Stand-in of the Google Play Games invitation inbox (RealTime.GetAllInvitations), written from the game's call
// (퀞.t()). The inbox holds what the host or a test put in RealTimeHub.Inbox, and with the setting GPG_INVITATION
// (environment: a room id) one invitation to that room; the answer runs on the main thread.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GooglePlayGames.BasicApi.Multiplayer
{
	public partial interface IRealTimeMultiplayerClient
	{
		void GetAllInvitations(Action<Invitation[]> callback);
	}

	public static partial class RealTimeHub
	{
		public static readonly List<Invitation> Inbox = new List<Invitation>();
	}
}

namespace GooglePlayGames
{
	using GooglePlayGames.BasicApi.Multiplayer;

	public partial class RealTimeClient
	{
		public void GetAllInvitations(Action<Invitation[]> callback)
		{
			string room = Environment.GetEnvironmentVariable("GPG_INVITATION");
			if (!string.IsNullOrEmpty(room) && !RealTimeHub.Inbox.Exists(i => i.InvitationId == room))
				RealTimeHub.Inbox.Add(new Invitation(Invitation.InvType.RealTime, room, new Participant("Inviter", "inviter"), 0));
			Invitation[] all = RealTimeHub.Inbox.ToArray();
			MainThreadQueue.Post(() => callback(all));
		}
	}
}
