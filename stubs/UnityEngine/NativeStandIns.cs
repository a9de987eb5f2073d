// Stand-ins of code outside the game and the engine that the start-up in 퀞.Startup.cs calls: the native plug-in
// (NativeBridge, INativeHandler, NativeHandler, NativeQuery) and the ad plug-in (MyAdmob). Written from those calls.
// No native library here: every call is logged; a probe of NativeQuery cannot run, so it is never answered as
// passed (it answers true, "found"), and no ad is shown.
using UnityEngine;

public interface INativeHandler
{
}

public class NativeHandler : INativeHandler
{
}

public static class NativeBridge
{
	public static void Init(INativeHandler handler)
	{
		Debug.Log("NativeBridge.Init");
	}
}

public static class NativeQuery
{
	public static bool Check(string what)
	{
		Debug.Log("NativeQuery.Check " + what);
		return true;
	}
}

public static class MyAdmob
{
	public static void RequestInterstitial()
	{
		Debug.Log("MyAdmob.RequestInterstitial");
	}
}
