// The start: does the host's part of the engine. It registers the scenes and prefabs (Scenes.cs), loads the
// boot scene, then runs frames while it reads the input script, one command a line:
//   wait N | click X Y | down X Y | up | key NAME down|up | axis NAME VALUE | tilt X Y Z |
//   touch ID X Y | untouch ID | screen | app pause|resume | quit   (positions in pixels, y up as Input.mousePosition)
//   run SECONDS (frames for that real time: network peers in other processes)
// Settings: GAME_DATA, GAME_SERVER, GAME_SCREEN (see README); they may also be given as NAME=VALUE arguments.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	static int Main(string[] args)
	{
		string script = null;
		foreach (string a in args) {
			int eq = a.IndexOf('=');
			if (eq > 0 && a.StartsWith("GAME_")) Environment.SetEnvironmentVariable(a.Substring(0, eq), a.Substring(eq + 1));
			else script = a;
		}
		Scenes.Register();
		Host.LoadScene(Scenes.Boot);
		Host.Frame();
		string[] lines = script == null ? new string[0] : File.ReadAllLines(script);
		foreach (string raw in lines) {
			if (Host.QuitRequested) break;
			string line = raw.Trim();
			if (line.Length == 0 || line.StartsWith("#")) continue;
			if (!Run(line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))) break;
		}
		Host.ApplicationQuit();
		return 0;
	}

	static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	// What the last frame drew (GUI), then the active uGUI: panels (RectTransforms that are no Button, Text or Image)
	// by name and the Texts that hold text.
	static void ShowScreen()
	{
		foreach (GuiLog.Entry e in GuiLog.Drawn) Host.Log("  " + e);
		string panels = "";
		foreach (RectTransform rt in UnityEngine.Object.FindObjectsOfType<RectTransform>())
			if (rt.GetComponent<Graphic>() == null && rt.GetComponent<Selectable>() == null) panels += " " + rt.name;
		Host.Log("  uGUI panels:" + panels);
		foreach (Text t in UnityEngine.Object.FindObjectsOfType<Text>())
			if (!string.IsNullOrEmpty(t.text)) Host.Log("  Text " + t.name + " text=" + t.text);
	}

	// Runs one command; false ends the run.
	static bool Run(string[] c)
	{
		Host.Log("> " + string.Join(" ", c));
		switch (c[0]) {
		case "wait": Host.Frames(int.Parse(c[1])); break;
		case "click": Host.MouseMove(F(c[1]), F(c[2])); Host.MouseDown(); Host.Frame(); Host.MouseUp(); Host.Frame(); break;
		case "down": Host.MouseMove(F(c[1]), F(c[2])); Host.MouseDown(); Host.Frame(); break;
		case "up": Host.MouseUp(); Host.Frame(); break;
		case "key": if (c[2] == "down") Host.KeyDown(c[1]); else Host.KeyUp(c[1]); Host.Frame(); break;
		case "axis": Host.SetAxis(c[1], F(c[2])); break;
		case "tilt": Host.SetTilt(new Vector3(F(c[1]), F(c[2]), F(c[3]))); break;
		case "touch": Host.TouchDown(int.Parse(c[1]), F(c[2]), F(c[3])); Host.Frame(); break;
		case "untouch": Host.TouchUp(int.Parse(c[1])); Host.Frame(); break;
		case "screen": ShowScreen(); break;
		case "app": Host.ApplicationPause(c[1] == "pause"); Host.Frame(); break;
		case "run": for (DateTime end = DateTime.Now.AddSeconds(F(c[1])); DateTime.Now < end; System.Threading.Thread.Sleep(10)) Host.Frame(); break;
		case "quit": return false;
		default: Host.Log("unknown command: " + c[0]); break;
		}
		return true;
	}
}
