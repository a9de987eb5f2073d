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

		// The setting's invitation (GPG_INVITATION: a room id), put in the inbox once; null without the setting.
		internal static Invitation SettingInvitation()
		{
			string room = Environment.GetEnvironmentVariable("GPG_INVITATION");
			if (string.IsNullOrEmpty(room)) return null;
			Invitation inv = Inbox.Find(i => i.InvitationId == room);
			if (inv == null) Inbox.Add(inv = new Invitation(Invitation.InvType.RealTime, room, new Participant("Inviter", "inviter"), 0));
			return inv;
		}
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
			Invitation inv = RealTimeHub.SettingInvitation();
			if (inv != null) MainThreadQueue.Post(() => deleg(inv, true));
		}
	}

	public partial class RealTimeClient
	{
		public void GetAllInvitations(Action<Invitation[]> callback)
		{
			RealTimeHub.SettingInvitation();
			Invitation[] all = RealTimeHub.Inbox.ToArray();
			MainThreadQueue.Post(() => callback(all));
		}
	}
}
