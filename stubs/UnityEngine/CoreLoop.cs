// Stand-in of the engine's frame loop: MonoBehaviour messages, coroutines, Invoke timers, Time and scenes,
// driven by the host through the stand-in-only class Host (not part of the engine's API).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	// Stand-in only: the host's side of the engine (registries, frame loop, log). Not part of the engine's API.
	public static partial class Host
	{
		// Where Debug.Log, print, missing-method messages and script exceptions go.
		public static Action<string> Log = Console.WriteLine;
		// Seconds of game time per frame (unscaled).
		public static float FrameTime = 1f / 60f;
		// Set by Application.Quit.
		public static bool QuitRequested;
		// What Application.internetReachability answers.
		public static NetworkReachability Reachability = NetworkReachability.ReachableViaLocalAreaNetwork;

		/// <summary>
		/// Host.Frame runs one frame in a set order: time, web polling and queued actions, Start,
		/// fixed steps with physics, input delivery, Update, coroutines, Invoke timers, LateUpdate,
		/// OnGUI, end-of-frame coroutines, delayed destroys and then a queued scene load. Script
		/// messages are found by reflection and cached per type, and each coroutine is a stack of
		/// enumerators stepped at most once per frame outside fixed steps and once inside them.
		/// </summary>
		internal static readonly List<GameObject> Scene = new List<GameObject>();
		internal static readonly List<MonoBehaviour> Behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<Invocation> invokes = new List<Invocation>();
		static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
		static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>>();
		static readonly Dictionary<Type, Dictionary<string, MethodInfo>> methods = new Dictionary<Type, Dictionary<string, MethodInfo>>();
		static int buildDepth, assetDepth;
		internal static bool Building { get { return buildDepth > 0; } }
		internal static bool BuildingAsset { get { return assetDepth > 0; } }
		internal static bool inFixed;
		// Run after each FixedUpdate step (for the physics stand-in).
		internal static Action PhysicsStep;

		class Invocation { public MonoBehaviour owner; public string name; public float at, rate; }
		class PendingLoad { public int index; public bool additive; public AsyncOperation op; }
		static PendingLoad pendingLoad;

		// ---- registries
		public static void RegisterScene(string name, Action build)
		{
			scenes.RemoveAll(s => s.Key == name);
			scenes.Add(new KeyValuePair<string, Action>(name, build));
		}
		internal static string SceneName(int index) { return scenes[index].Key; }
		internal static int SceneCount { get { return scenes.Count; } }
		internal static int SceneIndex(string name) { return scenes.FindIndex(s => s.Key == name); }

		// Creates objects with their Awake/OnEnable deferred until build returns, as a scene load does.
		public static void Build(Action build)
		{
			buildDepth++;
			try { build(); }
			finally { buildDepth--; }
			if (buildDepth == 0) foreach (GameObject go in Scene.ToArray()) if (!go.destroyed && go.tr.parent == null) Activate(go);
		}
		// Creates objects that stay out of the scene (prefabs and other assets): no messages, not found by Find.
		internal static T BuildAsset<T>(Func<T> make)
		{
			assetDepth++;
			try { return make(); }
			finally { assetDepth--; }
		}

		// ---- scenes
		// Loads a registered scene now (destroys what is not kept by DontDestroyOnLoad, builds, sends OnLevelWasLoaded).
		public static void LoadScene(string name)
		{
			int i = SceneIndex(name);
			if (i < 0) throw new ArgumentException("No scene registered as " + name);
			DoLoad(i, false);
		}
		internal static bool RequestLoad(int index, bool additive, AsyncOperation op)
		{
			if (index < 0) return false;
			if (index >= scenes.Count) {
				Debug.LogError("Level '" + index + "' couldn't be loaded because it has not been added to the build settings.");
				return false;
			}
			pendingLoad = new PendingLoad { index = index, additive = additive, op = op };
			return true;
		}
		internal static bool LoadPending { get { return pendingLoad != null; } }
		static void DoLoad(int index, bool additive)
		{
			Log("LoadLevel " + scenes[index].Key + (additive ? " (additive)" : ""));
			if (!additive) {
				foreach (GameObject go in Scene.ToArray())
					if (!go.destroyed && go.tr.parent == null && !go.dontDestroyOnLoad) DestroyNow(go);
				Application.level = index;
				Time.levelStart = Time.time;
			}
			Build(scenes[index].Value);
			foreach (MonoBehaviour b in Behaviours.ToArray())
				if (!b.destroyed && b.go.activeInHierarchy) Message(b, "OnLevelWasLoaded", index, true);
		}

		// ---- the frame
		public static void Frame()
		{
			Time.Advance();
			WWW.Poll();
			MainThreadQueue.Pump();
			RunStarts();
			Time.fixedAccum += Time.deltaTime;
			while (Time.fixedAccum >= Time.fixedDeltaTime && Time.fixedDeltaTime > 0f) {
				Time.fixedAccum -= Time.fixedDeltaTime;
				Time.fixedT += Time.fixedDeltaTime;
				inFixed = true;
				try {
					Each("FixedUpdate");
					if (PhysicsStep != null) PhysicsStep();
					Resume(co => co.wait is WaitForFixedUpdate);
				}
				finally { inFixed = false; }
			}
			RunStarts();
			EventSystems.EventSystem.DeliverInput();
			Each("Update");
			Resume(Ready);
			RunInvokes();
			Each("LateUpdate");
			List<Action> gui = new List<Action>();
			foreach (MonoBehaviour b in Live())
				if (b.enabled && Find(b.GetType(), "OnGUI") != null) { MonoBehaviour x = b; gui.Add(() => Message(x, "OnGUI")); }
			GuiLog.RunFrame(gui);
			Resume(co => co.wait is WaitForEndOfFrame);
			RunDestroys();
			if (pendingLoad != null) {
				PendingLoad p = pendingLoad;
				pendingLoad = null;
				DoLoad(p.index, p.additive);
				if (p.op != null) p.op.Done();
			}
			Input.EndFrame();
		}
		public static void Frames(int count) { for (int i = 0; i < count && !QuitRequested; i++) Frame(); }

		// Forgets everything (for tests): objects (without messages), scenes, resources, time, input, prefs cache.
		public static void Reset()
		{
			foreach (GameObject go in Scene) { go.destroyed = true; foreach (Component c in go.components) c.destroyed = true; }
			Scene.Clear(); Behaviours.Clear(); coroutines.Clear(); invokes.Clear(); destroys.Clear(); scenes.Clear();
			pendingLoad = null; buildDepth = assetDepth = 0; inFixed = false; QuitRequested = false;
			Reachability = NetworkReachability.ReachableViaLocalAreaNetwork;
			FrameTime = 1f / 60f;
			Application.Reset();
			ResetResources();
			Time.Reset();
			Input.Reset();
			PlayerPrefs.Reset();
			Screen.Reset();
			WWW.Reset();
			Physics.groundLayer = 0; Physics.groundCollider = null;
		}

		static IEnumerable<MonoBehaviour> Live()
		{
			foreach (MonoBehaviour b in Behaviours.ToArray())
				if (!b.destroyed && b.go.activeInHierarchy) yield return b;
		}
		static void RunStarts()
		{
			foreach (MonoBehaviour b in Live())
				if (b.awoken && !b.started && b.enabled) { b.started = true; Message(b, "Start"); if (!b.destroyed) Message(b, "OnApplicationPause", false, true); }
		}
		// The application's events to every live script: the user leaves the game (true) and comes back (false); it ends.
		public static void ApplicationPause(bool paused) { foreach (MonoBehaviour b in Live()) Message(b, "OnApplicationPause", paused, true); }
		public static void ApplicationQuit() { foreach (MonoBehaviour b in Live()) Message(b, "OnApplicationQuit"); }
		static void Each(string message)
		{
			foreach (MonoBehaviour b in Live())
				if (b.started && b.enabled && !b.destroyed) Message(b, message);
		}

		// ---- lifecycle
		internal static void Awaken(Component c)
		{
			if (c.awoken || c.destroyed) return;
			c.awoken = true;
			if (!(c is MonoBehaviour)) return;
			Message(c, "Awake");
			if (!c.destroyed && ((Behaviour)c).enabled && c.go.activeInHierarchy) Message(c, "OnEnable");
		}
		// Runs Awake/OnEnable for a new tree (Instantiate), unless inside a Build.
		internal static void Activate(GameObject root)
		{
			if (Building || root.isAsset || !root.activeInHierarchy) return;
			foreach (GameObject g in root.Subtree().ToArray())
				if (g.activeInHierarchy) foreach (Component c in g.components.ToArray()) Awaken(c);
		}
		internal static void ActiveChanged(GameObject root, bool nowActive)
		{
			if (root.isAsset || Building) return;
			foreach (GameObject g in root.Subtree().ToArray()) {
				if (g != root && !g.activeSelf) continue;
				if (g.activeInHierarchy != nowActive) continue;
				foreach (Component c in g.components.ToArray()) {
					if (nowActive) {
						if (!c.awoken) Awaken(c);
						else if (c is MonoBehaviour && ((Behaviour)c).enabled) Message(c, "OnEnable");
					} else if (c.awoken && c is MonoBehaviour) {
						if (((Behaviour)c).enabled) Message(c, "OnDisable");
						StopCoroutines((MonoBehaviour)c, null);
					}
				}
			}
		}
		internal static void QueueDestroy(Object o, float delay) { destroys.Add(new KeyValuePair<Object, float>(o, Time.time + delay)); }
		static void RunDestroys()
		{
			float now = Time.time;
			foreach (KeyValuePair<Object, float> d in destroys.Where(d => d.Value <= now).ToArray()) {
				destroys.Remove(d);
				DestroyNow(d.Key);
			}
		}
		internal static void DestroyNow(Object o)
		{
			if (!o) return;
			GameObject go = o as GameObject;
			Component comp = o as Component;
			if (go != null) {
				GameObject[] tree = go.Subtree().ToArray();
				bool active = go.activeInHierarchy;
				foreach (GameObject g in tree)
					foreach (Component c in g.components.ToArray()) Retire(c, active && g.activeInHierarchy);
				foreach (GameObject g in tree) { g.destroyed = true; Scene.Remove(g); }
				if (go.tr.parent != null) go.tr.parent.children.Remove(go.tr);
			} else if (comp != null) {
				if (comp is Transform) { Debug.LogError("Can't destroy Transform component of '" + comp.name + "'."); return; }
				Retire(comp, comp.go.activeInHierarchy);
				comp.go.components.Remove(comp);
			} else o.destroyed = true;
		}
		static void Retire(Component c, bool active)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b != null && b.awoken) {
				if (active && b.enabled) Message(b, "OnDisable");
				Message(b, "OnDestroy");
			}
			c.destroyed = true;
			if (b != null) { Behaviours.Remove(b); StopCoroutines(b, null); invokes.RemoveAll(i => i.owner == b); }
		}

		// ---- messages by name
		internal static MethodInfo Find(Type type, string name)
		{
			Dictionary<string, MethodInfo> byName;
			if (!methods.TryGetValue(type, out byName)) methods[type] = byName = new Dictionary<string, MethodInfo>();
			MethodInfo m;
			if (byName.TryGetValue(name, out m)) return m;
			for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(x => x.Name == name && x.GetParameters().Length <= 1 && !x.ContainsGenericParameters)
					.OrderBy(x => x.GetParameters().Length).FirstOrDefault();
			return byName[name] = m;
		}
		// Calls a method by name; an IEnumerator result runs as a coroutine. Returns false when there is no such method.
		internal static bool Message(Component target, string name, object arg = null, bool withArg = false)
		{
			MethodInfo m = Find(target.GetType(), name);
			if (m == null) return false;
			ParameterInfo[] ps = m.GetParameters();
			object[] args = ps.Length == 0 ? null : new[] { withArg ? arg : (ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null) };
			try {
				object r = m.Invoke(target, args);
				IEnumerator e = r as IEnumerator;
				if (e != null && target is MonoBehaviour) ((MonoBehaviour)target).StartCoroutine(e);
			} catch (TargetInvocationException ex) {
				LogException(ex.InnerException ?? ex);
			} catch (ArgumentException ex) {
				LogException(ex);
			}
			return true;
		}
		internal static void LogException(Exception e) { Log(e.GetType().FullName + ": " + e.Message + "\n" + e.StackTrace); }
		internal static Type FindType(string name)
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				foreach (Type t in SafeTypes(a))
					if ((t.Name == name || t.FullName == name) && typeof(Component).IsAssignableFrom(t)) return t;
			return null;
		}
		static Type[] SafeTypes(Assembly a) { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } }

		// ---- Invoke timers
		internal static void AddInvoke(MonoBehaviour owner, string name, float delay, float rate)
		{
			if (Find(owner.GetType(), name) == null) {
				Log("Trying to Invoke method: " + owner.GetType().Name + "." + name + " couldn't be called.");
				return;
			}
			invokes.Add(new Invocation { owner = owner, name = name, at = Time.time + delay, rate = rate });
		}
		internal static void CancelInvokes(MonoBehaviour owner, string name) { invokes.RemoveAll(i => i.owner == owner && (name == null || i.name == name)); }
		internal static bool IsInvoking(MonoBehaviour owner, string name) { return invokes.Any(i => i.owner == owner && (name == null || i.name == name)); }
		static void RunInvokes()
		{
			foreach (Invocation i in invokes.ToArray()) {
				if (i.at > Time.time || !invokes.Contains(i)) continue;
				if (i.owner.destroyed) { invokes.Remove(i); continue; }
				if (i.rate > 0f) i.at += i.rate; else invokes.Remove(i);
				Message(i.owner, i.name);
			}
		}

		// ---- coroutines
		internal static Coroutine Start(MonoBehaviour owner, IEnumerator e, string method)
		{
			if (e == null) return null;
			if (owner.go == null || !owner.go.activeInHierarchy) {
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine { owner = owner, root = e, method = method };
			co.stack.Push(e);
			coroutines.Add(co);
			Step(co);
			return co;
		}
		internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> which)
		{
			foreach (Coroutine co in coroutines.Where(c => c.owner == owner && (which == null || which(c))).ToArray()) { co.done = true; coroutines.Remove(co); }
		}
		static bool Ready(Coroutine co)
		{
			object w = co.wait;
			if (w is WaitForSeconds) return Time.time >= co.until;
			if (w is WWW) return ((WWW)w).isDone;
			if (w is AsyncOperation) return ((AsyncOperation)w).isDone;
			if (w is Coroutine) return ((Coroutine)w).done;
			return !(w is WaitForFixedUpdate || w is WaitForEndOfFrame);
		}
		static void Resume(Func<Coroutine, bool> ready)
		{
			foreach (Coroutine co in coroutines.ToArray())
				if (!co.done && co.stepped != Time.frameCount + (inFixed ? 0.5f : 0f) && ready(co)) Step(co);
		}
		static void Step(Coroutine co)
		{
			co.stepped = Time.frameCount + (inFixed ? 0.5f : 0f);
			while (!co.done) {
				if (co.owner.destroyed) { co.done = true; break; }
				IEnumerator e = co.stack.Peek();
				bool more;
				try { more = e.MoveNext(); }
				catch (Exception ex) { LogException(ex); co.done = true; break; }
				if (!more) {
					co.stack.Pop();
					if (co.stack.Count == 0) co.done = true;
					continue;
				}
				object y = e.Current;
				if (y is IEnumerator) { co.stack.Push((IEnumerator)y); continue; }
				if (y is WaitForSeconds) co.until = Time.time + ((WaitForSeconds)y).seconds;
				co.wait = y;
				return;
			}
			coroutines.Remove(co);
		}
	}

	public partial class MonoBehaviour : Behaviour
	{
		internal bool started;
		public bool useGUILayout { get; set; } = true;

		public static void print(object message) { Debug.Log(message); }

		public void Invoke(string methodName, float time) { Host.AddInvoke(this, methodName, time, 0f); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { Host.AddInvoke(this, methodName, time, repeatRate); }
		public void CancelInvoke() { Host.CancelInvokes(this, null); }
		public void CancelInvoke(string methodName) { Host.CancelInvokes(this, methodName); }
		public bool IsInvoking() { return Host.IsInvoking(this, null); }
		public bool IsInvoking(string methodName) { return Host.IsInvoking(this, methodName); }

		public Coroutine StartCoroutine(IEnumerator routine) { return Host.Start(this, routine, null); }
		public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
		public Coroutine StartCoroutine(string methodName, object value)
		{
			MethodInfo m = Host.Find(GetType(), methodName);
			if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType)) {
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			IEnumerator e = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
			return Host.Start(this, e, methodName);
		}
		[Obsolete] public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }
		public void StopCoroutine(IEnumerator routine) { Host.StopCoroutines(this, c => c.root == routine); }
		public void StopCoroutine(Coroutine routine) { Host.StopCoroutines(this, c => c == routine); }
		public void StopCoroutine(string methodName) { Host.StopCoroutines(this, c => c.method == methodName); }
		public void StopAllCoroutines() { Host.StopCoroutines(this, null); }
	}

	public partial class YieldInstruction { }
	public sealed partial class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator root;
		internal string method;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal object wait;
		internal bool done;
		internal float stepped = -1f, until;
	}
	public sealed partial class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
	public sealed partial class WaitForEndOfFrame : YieldInstruction { }
	public sealed partial class WaitForFixedUpdate : YieldInstruction { }
	public partial class AsyncOperation : YieldInstruction
	{
		bool done;
		internal void Done() { done = true; }
		public bool isDone { get { return done; } }
		/// <summary>
		/// Only 0 or 1, since the load happens whole at the end of a frame; Unity reports partial
		/// progress while loading.
		/// </summary>
		public float progress { get { return done ? 1f : 0f; } }
		public int priority { get; set; }
		/// <summary>
		/// Stored but never read here, so the scene loads anyway; in Unity, false holds the load
		/// back before activation.
		/// </summary>
		public bool allowSceneActivation { get; set; } = true;
	}

	public static partial class Time
	{
		static float t, dt, unscaledDt, realtime, smoothDt;
		static int frames;
		internal static float fixedAccum, fixedT, levelStart;
		static float scale = 1f;

		public static float time { get { return Host.inFixed ? fixedT : t; } }
		public static float deltaTime { get { return Host.inFixed ? fixedDeltaTime : dt; } }
		public static float unscaledDeltaTime { get { return unscaledDt; } }
		public static float smoothDeltaTime { get { return smoothDt; } }
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static float maximumDeltaTime { get; set; } = 1f / 3f;
		public static float timeScale
		{
			get { return scale; }
			set { if (value < 0f) Debug.LogError("Time.timeScale is out of range."); else scale = value; }
		}
		// Host-driven: advances by Host.FrameTime each frame, so runs are repeatable.
		public static float realtimeSinceStartup { get { return realtime; } }
		public static int frameCount { get { return frames; } }
		public static float timeSinceLevelLoad { get { return t - levelStart; } }

		internal static void Advance()
		{
			frames++;
			unscaledDt = Host.FrameTime;
			realtime += unscaledDt;
			dt = Math.Min(unscaledDt, maximumDeltaTime) * scale;
			smoothDt = frames == 1 ? dt : smoothDt + (dt - smoothDt) * 0.2f;
			t += dt;
		}
		internal static void Reset()
		{
			t = dt = unscaledDt = realtime = smoothDt = fixedAccum = fixedT = levelStart = 0f;
			frames = 0;
			scale = 1f;
			fixedDeltaTime = 0.02f;
			maximumDeltaTime = 1f / 3f;
		}
	}
}
