// Stand-in of the Google Play Games plug-in (sign-in, achievements, leaderboard, real-time rooms), written from
// the game's calls. Sign-in answers from the setting GPG_SIGNED_IN (environment; "0"/"false"/"no" = not signed in,
// default signed in as a local test user, GPG_USER_NAME / GPG_USER_ID). Being signed in stands for nothing else:
// nothing here answers paid. Achievements and scores are kept in lists and logged. Real-time rooms are relayed
// in this process by RealTimeHub. All callbacks run on the main thread through UnityEngine.MainThreadQueue.
using System;
using System.Collections.Generic;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.Multiplayer;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public partial class PlayGamesLocalUser : ILocalUser
	{
		readonly PlayGamesPlatform platform;
		bool signedIn;
		internal PlayGamesLocalUser(PlayGamesPlatform platform) { this.platform = platform; }
		public string userName { get { return signedIn ? platform.userName : string.Empty; } }
		public string id { get { return signedIn ? platform.userId : string.Empty; } }
		public bool authenticated { get { return signedIn; } }
		public void Authenticate(Action<bool> callback)
		{
			string s = Environment.GetEnvironmentVariable("GPG_SIGNED_IN");
			bool ok = s == null || !(s == "0" || s.Equals("false", StringComparison.OrdinalIgnoreCase) || s.Equals("no", StringComparison.OrdinalIgnoreCase));
			Debug.Log("PlayGames: Authenticate -> " + ok);
			MainThreadQueue.Post(() => { signedIn = ok; if (callback != null) callback(ok); });
		}
	}

	public partial class PlayGamesPlatform
	{
		static PlayGamesPlatform s_instance;
		internal readonly string userId, userName;
		readonly PlayGamesLocalUser user;
		public readonly RealTimeClient realTime;

		// Stand-in only: the reported achievements (id, progress) and scores (board, score), in order.
		public readonly List<KeyValuePair<string, double>> ReportedProgress = new List<KeyValuePair<string, double>>();
		public readonly List<KeyValuePair<string, long>> ReportedScores = new List<KeyValuePair<string, long>>();

		// Stand-in only: a platform for one local user; tests may make a second one and set Instance to switch user.
		public PlayGamesPlatform(string userId, string userName)
		{
			this.userId = userId;
			this.userName = userName;
			user = new PlayGamesLocalUser(this);
			realTime = new RealTimeClient(this);
		}

		public static PlayGamesPlatform Instance
		{
			get
			{
				if (s_instance == null)
					s_instance = new PlayGamesPlatform(Environment.GetEnvironmentVariable("GPG_USER_ID") ?? "local-test-user",
						Environment.GetEnvironmentVariable("GPG_USER_NAME") ?? "Local Test User");
				return s_instance;
			}
			set { s_instance = value; }
		}

		public static void InitializeInstance(PlayGamesClientConfiguration configuration) { Debug.Log("PlayGames: InitializeInstance"); }

		public ILocalUser localUser { get { return user; } }
		public IRealTimeMultiplayerClient RealTime { get { return realTime; } }

		public void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			ReportedProgress.Add(new KeyValuePair<string, double>(achievementID, progress));
			Debug.Log("PlayGames: ReportProgress " + achievementID + " " + progress);
			bool ok = user.authenticated;
			MainThreadQueue.Post(() => { if (callback != null) callback(ok); });
		}

		public void ReportScore(long score, string board, Action<bool> callback)
		{
			ReportedScores.Add(new KeyValuePair<string, long>(board, score));
			Debug.Log("PlayGames: ReportScore " + board + " " + score);
			bool ok = user.authenticated;
			MainThreadQueue.Post(() => { if (callback != null) callback(ok); });
		}
	}
}

namespace GooglePlayGames.BasicApi
{
	public partial class PlayGamesClientConfiguration
	{
		public bool EnableSavedGames { get; private set; }

		public partial class Builder
		{
			bool savedGames;
			public Builder EnableSavedGames() { savedGames = true; return this; }
			public PlayGamesClientConfiguration Build() { return new PlayGamesClientConfiguration { EnableSavedGames = savedGames }; }
		}
	}
}
