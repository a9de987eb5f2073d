// Stand-in of the engine's Application, Screen, SystemInfo, QualitySettings, Handheld and Debug, written from the
// game's calls. Settings come from the environment: GAME_DATA (data folder), GAME_SCREEN (WxH), GAME_DPI, GAME_OS.
using System;
using System.IO;

namespace UnityEngine
{
	/// <summary>
	/// Properties here answer from fixed values, stored settings, environment variables or Host,
	/// and scene loads are queued with Host rather than run at once.
	/// </summary>
	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }
	public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }
	public enum ShadowProjection { CloseFit = 0, StableFit = 1 }

	public sealed partial class Application
	{
		internal static int level = -1;
		static string data;
		internal static void Reset() { data = null; level = -1; SystemInfo.id = null; }

		public static string persistentDataPath
		{
			get {
				if (data == null) {
					data = Environment.GetEnvironmentVariable("GAME_DATA");
					if (string.IsNullOrEmpty(data)) data = Path.Combine(AppContext.BaseDirectory, "data");
					Directory.CreateDirectory(data);
				}
				return data;
			}
		}
		/// <summary>
		/// Returns the same writable folder as persistentDataPath, while Unity's dataPath points at
		/// the game's installed data.
		/// </summary>
		public static string dataPath { get { return persistentDataPath; } }
		/// <summary>
		/// Always Android, whatever system actually runs the stub.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static bool isEditor { get { return false; } }
		public static string unityVersion { get { return "4.6.9f1"; } }
		public static int targetFrameRate { get; set; } = -1;
		public static bool runInBackground { get; set; }
		public static NetworkReachability internetReachability { get { return Host.Reachability; } }

		public static int loadedLevel { get { return level; } }
		public static string loadedLevelName { get { return level < 0 ? "" : Host.SceneName(level); } }
		public static bool isLoadingLevel { get { return Host.LoadPending; } }
		public static int levelCount { get { return Host.SceneCount; } }
		// Scene loads happen at the end of the current frame, as in the engine.
		public static void LoadLevel(int index) { Host.RequestLoad(index, false, null); }
		public static void LoadLevel(string name) { Host.RequestLoad(Index(name), false, null); }
		public static void LoadLevelAdditive(int index) { Host.RequestLoad(index, true, null); }
		public static void LoadLevelAdditive(string name) { Host.RequestLoad(Index(name), true, null); }
		public static AsyncOperation LoadLevelAsync(int index) { return Async(index, false); }
		public static AsyncOperation LoadLevelAsync(string name) { return Async(Index(name), false); }
		public static AsyncOperation LoadLevelAdditiveAsync(int index) { return Async(index, true); }
		public static AsyncOperation LoadLevelAdditiveAsync(string name) { return Async(Index(name), true); }
		static AsyncOperation Async(int index, bool additive)
		{
			AsyncOperation op = new AsyncOperation();
			if (!Host.RequestLoad(index, additive, op)) op.Done();
			return op;
		}
		static int Index(string name)
		{
			int i = Host.SceneIndex(name);
			if (i < 0) Debug.LogError("Level '" + name + "' (-1) couldn't be loaded because it has not been added to the build settings.");
			return i;
		}

		public static void Quit() { Host.Log("Application.Quit"); Host.QuitRequested = true; }
		/// <summary>
		/// Only logs the address; Unity hands it to the system to open.
		/// </summary>
		public static void OpenURL(string url) { Host.Log("Application.OpenURL " + url); }
	}

	public sealed partial class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public partial struct Resolution
	{
		public int width { get; set; }
		public int height { get; set; }
		public int refreshRate { get; set; }
	}

	public sealed partial class Screen
	{
		static int w, h;
		static float dpiValue = -1f;

		static void Init()
		{
			if (w > 0) return;
			w = 1280; h = 720;
			string s = Environment.GetEnvironmentVariable("GAME_SCREEN");
			string[] p = string.IsNullOrEmpty(s) ? new string[0] : s.ToLowerInvariant().Split('x');
			int a, b;
			if (p.Length == 2 && int.TryParse(p[0], out a) && int.TryParse(p[1], out b) && a > 0 && b > 0) { w = a; h = b; }
		}
		internal static void Reset() { w = h = 0; dpiValue = -1f; sleepTimeout = SleepTimeout.SystemSetting; }

		public static int width { get { Init(); return w; } }
		public static int height { get { Init(); return h; } }
		public static float dpi
		{
			get {
				if (dpiValue < 0f) {
					float d;
					dpiValue = float.TryParse(Environment.GetEnvironmentVariable("GAME_DPI"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 320f;
				}
				return dpiValue;
			}
		}
		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
		public static bool fullScreen { get; set; } = true;
		public static Resolution currentResolution { get { Init(); return new Resolution { width = w, height = h, refreshRate = 60 }; } }
		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Init();
			Host.Log("Screen.SetResolution " + width + "x" + height);
			if (width > 0 && height > 0) { w = width; h = height; }
			fullScreen = fullscreen;
		}
	}

	public sealed partial class SystemInfo
	{
		internal static string id;
		/// <summary>
		/// Made up once as a random GUID and kept in device-id.txt in the data folder, so it lasts
		/// until that file is removed; Unity takes it from the device.
		/// </summary>
		public static string deviceUniqueIdentifier
		{
			get {
				if (id == null) {
					string f = Path.Combine(Application.persistentDataPath, "device-id.txt");
					if (File.Exists(f)) id = File.ReadAllText(f).Trim();
					if (string.IsNullOrEmpty(id)) { id = Guid.NewGuid().ToString("N"); File.WriteAllText(f, id); }
				}
				return id;
			}
		}
		public static string deviceModel { get { return "Stand-in Android device"; } }
		public static int systemMemorySize { get { return 2048; } }
		public static int graphicsMemorySize { get { return 512; } }
		public static string operatingSystem
		{
			get { string s = Environment.GetEnvironmentVariable("GAME_OS"); return string.IsNullOrEmpty(s) ? "Android OS 4.4.2 / API-19" : s; }
		}
		public static int processorCount { get { return Environment.ProcessorCount; } }
		public static bool supportsGyroscope { get { return true; } }
		public static bool supportsAccelerometer { get { return true; } }
	}

	public sealed partial class QualitySettings
	{
		public static void SetQualityLevel(int index) { SetQualityLevel(index, true); }
		/// <summary>
		/// Only logs; the quality level Unity would switch to is never applied.
		/// </summary>
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) { Host.Log("QualitySettings.SetQualityLevel " + index); }
		public static ShadowProjection shadowProjection { get; set; }
		public static float shadowDistance { get; set; } = 40f;
		public static int pixelLightCount { get; set; } = 1;
	}

	public sealed partial class Handheld
	{
		/// <summary>
		/// These four only log, with no vibration or spinner shown.
		/// </summary>
		public static void Vibrate() { Host.Log("Handheld.Vibrate"); }
		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) { Host.Log("Handheld.SetActivityIndicatorStyle " + style); }
		public static void StartActivityIndicator() { Host.Log("Handheld.StartActivityIndicator"); }
		public static void StopActivityIndicator() { Host.Log("Handheld.StopActivityIndicator"); }
	}

	public sealed partial class Debug
	{
		public static bool isDebugBuild { get { return false; } }
		public static void Log(object message) { Host.Log(message == null ? "Null" : message.ToString()); }
		public static void Log(object message, Object context) { Log(message); }
		public static void LogWarning(object message) { Host.Log("Warning: " + message); }
		public static void LogWarning(object message, Object context) { LogWarning(message); }
		public static void LogError(object message) { Host.Log("Error: " + message); }
		public static void LogError(object message, Object context) { LogError(message); }
		public static void LogException(Exception exception) { Host.LogException(exception); }
		public static void LogException(Exception exception, Object context) { Host.LogException(exception); }
		/// <summary>
		/// DrawLine and DrawRay draw nothing, where Unity shows the lines in the editor's Scene
		/// view.
		/// </summary>
		public static void DrawLine(Vector3 start, Vector3 end) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
		public static void DrawRay(Vector3 start, Vector3 dir) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
	}

	// Attributes the game's scripts carry.
	[AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0, m_Type1, m_Type2;
		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
		public RequireComponent(Type requiredComponent, Type requiredComponent2) { m_Type0 = requiredComponent; m_Type1 = requiredComponent2; }
		public RequireComponent(Type requiredComponent, Type requiredComponent2, Type requiredComponent3) { m_Type0 = requiredComponent; m_Type1 = requiredComponent2; m_Type2 = requiredComponent3; }
	}
}
