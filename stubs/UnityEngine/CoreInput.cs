// Stand-in of the engine's Input, fed by the host (Host.KeyDown, Host.TouchDown...). Positions are screen
// pixels with the origin at the bottom left, as the engine's Input gives them. "Down"/"Up" flags last one frame.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Host setters write into Input's static sets and lists, Input getters read them, and
	/// Host.Frame ends each frame with Input.EndFrame, which clears the one-frame flags and drops
	/// ended touches.
	/// </summary>
	public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

	public partial struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public float deltaTime { get; set; }
		public int tapCount { get; set; }
		public TouchPhase phase { get; set; }
	}

	public sealed partial class Gyroscope
	{
		public bool enabled { get; set; }
		public float updateInterval { get; set; } = 0.1f;
		public Vector3 gravity { get; internal set; } = new Vector3(0f, 0f, -1f);
	}

	public sealed partial class Input
	{
		internal static readonly HashSet<string> held = new HashSet<string>(), down = new HashSet<string>(), up = new HashSet<string>();
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static readonly bool[] mouseHeld = new bool[3], mouseDown = new bool[3], mouseUp = new bool[3];
		internal static Vector3 mouse;
		internal static readonly List<Touch> touchList = new List<Touch>();
		internal static Vector3 accel = new Vector3(0f, 0f, -1f);
		static Gyroscope gyroscope = new Gyroscope();

		public static bool GetKey(string name) { return held.Contains(name); }
		public static bool GetKeyDown(string name) { return down.Contains(name); }
		public static bool GetKeyUp(string name) { return up.Contains(name); }
		public static float GetAxis(string axisName) { float v; return axes.TryGetValue(axisName, out v) ? v : 0f; }
		/// <summary>
		/// Neither call smooths anything, unlike Unity, where GetAxis eases toward the raw value.
		/// </summary>
		public static float GetAxisRaw(string axisName) { return GetAxis(axisName); }
		public static bool anyKey { get { return held.Count > 0 || mouseHeld.Any(b => b); } }
		/// <summary>
		/// Always empty, as if no controller were attached.
		/// </summary>
		public static string[] GetJoystickNames() { return new string[0]; }

		public static Vector3 mousePosition { get { return mouse; } }
		public static bool mousePresent { get { return Host.MousePresent; } }
		public static bool GetMouseButton(int button) { return button >= 0 && button < 3 && mouseHeld[button]; }
		public static bool GetMouseButtonDown(int button) { return button >= 0 && button < 3 && mouseDown[button]; }
		public static bool GetMouseButtonUp(int button) { return button >= 0 && button < 3 && mouseUp[button]; }

		public static int touchCount { get { return touchList.Count; } }
		public static Touch[] touches { get { return touchList.ToArray(); } }
		public static Touch GetTouch(int index) { return touchList[index]; }

		public static Vector3 acceleration { get { return accel; } }
		public static Gyroscope gyro { get { return gyroscope; } }

		internal static void EndFrame()
		{
			down.Clear(); up.Clear();
			for (int i = 0; i < 3; i++) mouseDown[i] = mouseUp[i] = false;
			for (int i = touchList.Count - 1; i >= 0; i--) {
				Touch t = touchList[i];
				if (t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled) { touchList.RemoveAt(i); continue; }
				t.phase = TouchPhase.Stationary;
				t.deltaPosition = Vector2.zero;
				touchList[i] = t;
			}
		}
		internal static void Reset()
		{
			held.Clear(); axes.Clear(); touchList.Clear();
			EndFrame();
			for (int i = 0; i < 3; i++) mouseHeld[i] = false;
			mouse = Vector3.zero;
			accel = new Vector3(0f, 0f, -1f);
			gyroscope = new Gyroscope();
			Host.MousePresent = false;
		}
	}

	// Stand-in only: the host's input setters.
	public static partial class Host
	{
		// What Input.mousePresent answers (a phone: false).
		public static bool MousePresent;

		public static void KeyDown(string name) { if (Input.held.Add(name)) Input.down.Add(name); }
		public static void KeyUp(string name) { if (Input.held.Remove(name)) Input.up.Add(name); }
		public static void SetAxis(string name, float value) { Input.axes[name] = value; }
		public static void MouseMove(float x, float y) { Input.mouse = new Vector3(x, y, 0f); }
		public static void MouseDown(int button = 0) { if (!Input.mouseHeld[button]) { Input.mouseHeld[button] = true; Input.mouseDown[button] = true; } }
		public static void MouseUp(int button = 0) { if (Input.mouseHeld[button]) { Input.mouseHeld[button] = false; Input.mouseUp[button] = true; } }
		// A touch also moves and presses mouse button 0, as the engine does on phones.
		public static void TouchDown(int fingerId, float x, float y)
		{
			Input.touchList.RemoveAll(t => t.fingerId == fingerId);
			// tapCount is fixed at 1 here; Unity counts quick repeated taps.
			Input.touchList.Add(new Touch { fingerId = fingerId, position = new Vector2(x, y), phase = TouchPhase.Began, tapCount = 1, deltaTime = FrameTime });
			if (fingerId == 0) { MouseMove(x, y); MouseDown(0); }
		}
		public static void TouchMove(int fingerId, float x, float y)
		{
			int i = Input.touchList.FindIndex(t => t.fingerId == fingerId);
			if (i < 0) { TouchDown(fingerId, x, y); return; }
			Touch t0 = Input.touchList[i];
			Vector2 p = new Vector2(x, y);
			t0.deltaPosition = p - t0.position;
			t0.position = p;
			if (t0.phase != TouchPhase.Began) t0.phase = TouchPhase.Moved;
			Input.touchList[i] = t0;
			if (fingerId == 0) MouseMove(x, y);
		}
		public static void TouchUp(int fingerId)
		{
			int i = Input.touchList.FindIndex(t => t.fingerId == fingerId);
			if (i < 0) return;
			Touch t0 = Input.touchList[i];
			t0.phase = TouchPhase.Ended;
			Input.touchList[i] = t0;
			if (fingerId == 0) MouseUp(0);
		}
		// Device tilt: Input.acceleration and Input.gyro.gravity (in g).
		public static void SetTilt(Vector3 gravity) { Input.accel = gravity; Input.gyro.gravity = gravity; }
	}
}
