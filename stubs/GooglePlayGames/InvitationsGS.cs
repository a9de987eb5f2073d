// Stand-in of the Google Play Games invitations, written from the game's calls: the inbox (RealTime.GetAllInvitations,
// 퀞.t()) and the invitation delegate (RegisterInvitationDelegate, 퀞 at sign-in). The inbox holds what the host or a
// test put in RealTimeHub.Inbox, and with the setting GPG_INVITATION (environment: a room id) one invitation to that
// room. The setting stands for the invitation the user opened the game from: the delegate, once registered, gets it
// with shouldAutoAccept true, as the plug-in does. Answers run on the main thread.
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

namespace GooglePlayGames.BasicApi
{
	public delegate void InvitationReceivedDelegate(Multiplayer.Invitation invitation, bool shouldAutoAccept);
}

namespace GooglePlayGames
{
	using GooglePlayGames.BasicApi.Multiplayer;

	public partial class PlayGamesPlatform
	{
		public void RegisterInvitationDelegate(BasicApi.InvitationReceivedDelegate deleg)
		{
			string room = Environment.GetEnvironmentVariable("GPG_INVITATION");
			if (!string.IsNullOrEmpty(room))
				MainThreadQueue.Post(() => deleg(new Invitation(Invitation.InvType.RealTime, room, new Participant("Inviter", "inviter"), 0), true));
		}
	}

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
