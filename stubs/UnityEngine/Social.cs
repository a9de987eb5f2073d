// Stand-in of the engine's social platform interfaces (UnityEngine.SocialPlatforms, .GameCenter), written from the
// game's calls: the Google Play Games stand-in's localUser is an ILocalUser. No Game Center exists here.
using System;

namespace UnityEngine.SocialPlatforms
{
	public partial interface IUserProfile
	{
		string userName { get; }
		string id { get; }
	}

	public partial interface ILocalUser : IUserProfile
	{
		void Authenticate(Action<bool> callback);
		bool authenticated { get; }
	}
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
	public partial class GameCenterPlatform
	{
	}
}
