// Members of the readable bike base `moto` that ControlledMoto.cs uses and for which no counterpart in 퀡 was found
// (the found ones are used under 퀡's names; showEndPausa, setupRestart and setupStart call the member doing the same
// job; the other empty bodies are lost), and the small helper types only ControlledMoto uses.
// prepararPausa adds nothing to 퀡's state: the replay head ail stays at the present (0) at the pause, since the
// countdown after resume (퀡.퀊) cuts the recording back by ail frames, and the rider's drag (퀡.쿇(byte)) steps it back.
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class ControlledMoto {
	public enum Traccion { Trasera, Delantera, Total }
	public class Wheel { public WheelCollider wheelCollider; }

	public bool antiWheelie, antiWheelieDefault, autoShiftEnabled = true, separateBrake, steerLocked, bloqueado, vibrar, activo = true, sinGas, decBraking;
	public int toTake, dificultad, roadType, roadDetail, estadoCaida, lapIndex, syncCounter, frameFlag, vuelta;
	public Transform camStart;
	public GameObject cas, prn, front, rti;
	public Traccion traccion;
	public List<Wheel> wheels = new List<Wheel> ();

	void prepararPausa () {}
	void actualizarPausa () {}
	void izquierda (bool on) {}
	void showPausa () {}
	void showEndPausa () { Camera.main.GetComponent<쿇.쿵> ().퀉 (); }	// the overlay slides out, as its resume button ends (쿵.PauseOverlay.cs)
	void mostrarAviso () {}
	void cerrarPantalla () {}
	void resync () {}
	void setVolume (float v) { AudioListener.volume = v / 5f; }
	void disconnect () { Network.Disconnect (); }
	public void setupRestart () { 쿝 (); }	// 퀡's own restart: back at its start spot, state reset (as semaforo's restart does)
	public void setupStart (bool restart) { base.쿇 (restart); }	// 퀡's resume step: sectors and riders as before the pause
	public void suspensionRate (byte step) {}
	public void engineRate (byte step) {}
}

// Lap records the pause/restart code reads and writes.
public static class datos {
	public static int numBest;
	public static int[] times = new int[16];
	public static short[] bestTimes = new short[16];
	public static Vector2[,,] theValues = new Vector2[16, 16, 11];
	public static int[] valoresMaximos = new int[16];
	public static void actualizar (bool all) {}
	public static void cargar () {}
}

public static class Prefs {
	public static void guardar (string key, int value) { PlayerPrefs.SetInt (key, value); PlayerPrefs.Save (); }
}

// Vibration is the device's: the engine's Handheld.Vibrate.
public class Vibrator {
	static Vibrator instance = new Vibrator ();
	public static Vibrator getInstance () { return instance; }
	public void vibrate (long ms, int amplitude) { Handheld.Vibrate (); }
}

// LAN discovery of other players while the app is in front; nothing answers here.
public static class NetworkFinder {
	public static bool finding;
	public static void beginFind () { finding = true; }
	public static void endFind () { finding = false; }
}

public class TextureEncoder : IEnumerator {
	public byte[] bytes;
	public TextureEncoder (Texture2D texture, bool png, bool alpha) { bytes = png ? texture.EncodeToPNG () : texture.EncodeToJPG (); }
	public object Current { get { return null; } }
	public bool MoveNext () { return false; }
	public void Reset () {}
}

public class TextureDecoder : IEnumerator {
	public Texture2D texture;
	public TextureDecoder (Texture2D target, bool png, byte[] data) { texture = target; texture.LoadImage (data); }
	public object Current { get { return null; } }
	public bool MoveNext () { return false; }
	public void Reset () {}
}
