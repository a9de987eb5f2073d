// Stand-in of the engine's ads namespace (UnityEngine.Advertisements). The game only names the namespace
// (a using in jogo.cs) and calls nothing in it; there is no ad network here. Show answers Skipped, never Finished,
// so no reward can come from the stand-in.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public partial class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static partial class Advertisement
	{
		public static bool isSupported { get { return false; } }
		public static bool isInitialized { get { return false; } }
		public static bool IsReady() { return false; }
		public static void Show(string zoneId, ShowOptions options)
		{
			Debug.Log("Advertisement.Show " + zoneId + ": no ad network in the stand-in, Skipped");
			if (options != null && options.resultCallback != null) options.resultCallback(ShowResult.Skipped);
		}
	}
}
