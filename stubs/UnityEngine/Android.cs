// Stand-in of the engine's Android bridge (AndroidJavaObject, AndroidJavaClass, AndroidJNI, AndroidJNIHelper, jvalue,
// AndroidJavaRunnable), written from the game's calls. A device stand-in: there is no Java VM. Every call is logged
// and answers from the object's Answers table where the host or a test put one for that member name (used to build
// the ad events); else a call whose answer is a Java object (AndroidJavaObject, AndroidJavaClass) answers a stand-in
// Java object named after the member, as on a phone these objects always exist, and any other call answers
// default(T) (null, 0, false). It never answers anything the code compares with an expected value: no signature,
// package name, installer or licence answer comes from here, so the start-up check in 퀞.Startup.cs does not pass.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public delegate void AndroidJavaRunnable();

#pragma warning disable CS8981
	public partial struct jvalue
	{
		public IntPtr l;
	}

	public partial class AndroidJavaObject : IDisposable
	{
		public readonly string className;
		// Stand-in only: answers by member name for Call<T>/CallStatic<T>/Get<T>/GetStatic<T>.
		public readonly Dictionary<string, object> Answers = new Dictionary<string, object>();

		public AndroidJavaObject(string className, params object[] args)
		{
			this.className = className;
			Log("new", className, args);
		}

		protected static void Log(string what, string name, object[] args)
		{
			Debug.Log("AndroidJava " + what + " " + name + "(" + (args == null ? "" : string.Join(", ", Array.ConvertAll(args, a => a == null ? "null" : a.ToString()))) + ")");
		}

		protected T Answer<T>(string what, string name, object[] args)
		{
			Log(what, className + "." + name, args);
			object v;
			if (name != null && Answers.TryGetValue(name, out v) && v is T) return (T)v;
			if (typeof(T) == typeof(AndroidJavaClass)) return (T)(object)new AndroidJavaClass(name);
			if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(name);
			return default(T);
		}

		public void Call(string methodName, params object[] args) { Answer<object>("call", methodName, args); }
		public T Call<T>(string methodName, params object[] args) { return Answer<T>("call", methodName, args); }
		public void CallStatic(string methodName, params object[] args) { Answer<object>("callstatic", methodName, args); }
		public T CallStatic<T>(string methodName, params object[] args) { return Answer<T>("callstatic", methodName, args); }
		public T Get<T>(string fieldName) { return Answer<T>("get", fieldName, null); }
		public void Set<T>(string fieldName, T val) { Log("set", className + "." + fieldName, new object[] { val }); Answers[fieldName] = val; }
		public T GetStatic<T>(string fieldName) { return Answer<T>("getstatic", fieldName, null); }
		public IntPtr GetRawObject() { return IntPtr.Zero; }
		public void Dispose() { }
	}

	public partial class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}

	public static partial class AndroidJNI
	{
		public static IntPtr FindClass(string name) { Debug.Log("AndroidJNI.FindClass " + name); return IntPtr.Zero; }
		public static IntPtr CallObjectMethod(IntPtr obj, IntPtr methodID, jvalue[] args) { Debug.Log("AndroidJNI.CallObjectMethod"); return IntPtr.Zero; }
		public static string CallStringMethod(IntPtr obj, IntPtr methodID, jvalue[] args) { Debug.Log("AndroidJNI.CallStringMethod"); return null; }
	}

	public static partial class AndroidJNIHelper
	{
		public static IntPtr GetMethodID(IntPtr javaClass, string methodName, string signature) { Debug.Log("AndroidJNIHelper.GetMethodID " + methodName); return IntPtr.Zero; }
	}
}

namespace UnityEngine
{
	public enum AndroidActivityIndicatorStyle { DontShow = -1, Large = 0, InversedLarge = 1, Small = 2, InversedSmall = 3 }
}
