// Stand-in of the engine's Resources and TextAsset. Resources.Load answers from the host's registry
// (Host.RegisterResource); else, for an asked asset type, a blank placeholder of that type (missing art);
// prefabs and untyped loads that are not registered answer null, as a missing resource does in the engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

namespace UnityEngine
{
	public partial class TextAsset : Object
	{
		byte[] data = new byte[0];
		public TextAsset() { }
		// Stand-in only (host side): an asset with this text or these bytes.
		public TextAsset(string text) { data = Encoding.UTF8.GetBytes(text ?? ""); }
		public TextAsset(byte[] bytes) { data = bytes ?? new byte[0]; }
		public string text { get { return Encoding.UTF8.GetString(data); } }
		public byte[] bytes { get { return data; } }
		public override string ToString() { return text; }
	}

	public sealed partial class Resources
	{
		public static Object Load(string path) { return Host.LoadResource(path, null); }
		public static Object Load(string path, Type systemTypeInstance) { return Host.LoadResource(path, systemTypeInstance); }
		public static T Load<T>(string path) where T : Object { return (T)Host.LoadResource(path, typeof(T)); }
		public static Object[] LoadAll(string path) { return LoadAll(path, typeof(Object)); }
		public static Object[] LoadAll(string path, Type systemTypeInstance) { return Host.LoadAllResources(path, systemTypeInstance); }
		public static T[] LoadAll<T>(string path) where T : Object { return LoadAll(path, typeof(T)).Cast<T>().ToArray(); }
		public static AsyncOperation UnloadUnusedAssets() { AsyncOperation op = new AsyncOperation(); op.Done(); return op; }
	}

	public static partial class Host
	{
		static readonly Dictionary<string, Func<Object>> resources = new Dictionary<string, Func<Object>>();
		static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		// Registers an asset for Resources.Load (path as the game passes it). make runs once, at the first load;
		// GameObjects it creates are prefabs: out of the scene, no messages until instantiated.
		public static void RegisterResource(string path, Func<Object> make)
		{
			resources[path] = make;
			loaded.Remove(path);
		}
		static void ResetResources() { resources.Clear(); loaded.Clear(); }

		internal static Object LoadResource(string path, Type type)
		{
			Object o = Registered(path);
			if (o != null) {
				if (type == null || type.IsInstanceOfType(o)) return o;
				if (o is GameObject && typeof(Component).IsAssignableFrom(type)) return ((GameObject)o).GetComponent(type);
				return null;
			}
			if (type == null || type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type)) {
				Log("Resources.Load: nothing at " + path);
				return null;
			}
			string key = path + "\u0001" + type.FullName;
			if (!loaded.TryGetValue(key, out o) || !o) {
				o = Placeholder(type == typeof(Texture) ? typeof(Texture2D) : type);
				if (o == null) return null;
				o.name = path.Substring(path.LastIndexOf('/') + 1);
				loaded[key] = o;
				Log("Resources.Load: placeholder " + type.Name + " for " + path);
			}
			return o;
		}
		static Object Registered(string path)
		{
			Object o;
			if (loaded.TryGetValue(path, out o) && o) return o;
			Func<Object> make;
			if (!resources.TryGetValue(path, out make)) return null;
			o = BuildAsset(make);
			if (o != null && string.IsNullOrEmpty(o.name)) o.name = path.Substring(path.LastIndexOf('/') + 1);
			loaded[path] = o;
			return o;
		}
		static Object Placeholder(Type type)
		{
			if (type.IsAbstract) return null;
			if (type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
				return (Object)Activator.CreateInstance(type, true);
			ConstructorInfo twoInts = type.GetConstructor(new[] { typeof(int), typeof(int) });
			if (twoInts != null) return (Object)twoInts.Invoke(new object[] { 2, 2 });
			return (Object)RuntimeHelpers.GetUninitializedObject(type);
		}
		internal static Object[] LoadAllResources(string path, Type type)
		{
			string prefix = path.Length == 0 ? "" : path.TrimEnd('/') + "/";
			return resources.Keys.Where(k => k.StartsWith(prefix) && k.IndexOf('/', prefix.Length) < 0).ToArray()
				.Select(k => LoadResource(k, type)).Where(o => o != null).ToArray();
		}
	}
}
