/*
 * Drives a wheeled rigidbody vehicle from local controls or from state received over the network,
 * and handles pausing, restarting and a set of key shortcuts around it. Awake copies settings from
 * the Corredor singleton into fields: control type, tilt source, brake mode, difficulty, screen
 * split, joystick axes and road type. The per-step methods read those fields, so Awake has to run
 * first. Each FixedUpdate does one of two things. When hf is true, readLocalInput turns touch,
 * tilt, button, keyboard or joystick input into throttle, brake and steer; when hf is false,
 * followRemote blends in the hc/hd state. In netMode 3 a local instance also broadcasts its state
 * through sendState and the byte packers, and the three-argument 쿇 call then receives steer,
 * throttle and brake. 퀉 pauses by shrinking Time.timeScale and stretching fixedDeltaTime, and
 * 쿇(bool) undoes that, optionally charging a restart and recording a time in datos.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using GooglePlayGames;
using Camera2 = 쿇.쿵;
using 퀉;
using Corredor = 쿇.퀞;

public partial class ControlledMoto : 쿇.퀡 {
	/// <summary>
	/// Length of the delta packet built in sendState: one type byte, three angle bytes (1–3), three
	/// velocity bytes (4–6), throttle (7), steer (8) and gear plus flag (9).
	/// </summary>
	private const int sizeData = 10;

	/// <summary>
	/// Copied from c.autoCenter in Awake. When it is set and steerLocked is true, steer eases
	/// toward 0 by 10% per step instead of following tilt or the joystick.
	/// </summary>
	private bool autoCenter;
	public NetworkPlayer owner;
	/// <summary>
	/// hc and hd are always read as a pair. The difference of their apz values is the time
	/// interval, and the difference of their 쿇 positions is the displacement used for
	/// extrapolation; adjust sets both positions to the current one.
	/// </summary>
	public 쿇.쿘 hc;
	public 쿇.쿘 hd;
	/// <summary>
	/// The shown code branches on this flag. When true, readLocalInput runs, Update handles keys
	/// and sendState may run. When false, followRemote drives the object.
	/// </summary>
	public bool hf = false;
	public float forw = 0;
	/// <summary>
	/// Selects which received update followRemote applies next (1, 2 or 3). followRemote resets it
	/// to 0, and 0 only smooths the vertical position.
	/// </summary>
	public float hh = 0;
	/// <summary>
	/// Set in Awake when c.bbb is 1. It swaps which screen half is throttle and which is brake in
	/// the touch control types.
	/// </summary>
	private bool flipped = false;
	public GameObject leftB;
	public GameObject rightB;
	public AudioClip swi;
	public AudioClip swi2;

	//bools
	public bool btnLeft;
	public bool btnRight;
	public bool hp;
	public bool hq;

	/// <summary>
	/// Incremented once on each of the three restart paths in 쿇(bool).
	/// </summary>
	public int restarts;
	/// <summary>
	/// Pixel heights derived in Awake from c.쿙() and c.쿬(), rescaled from a reference height bak to
	/// the real screen. touchPressure divides touch y by them.
	/// </summary>
	private int accelHeight;
	private int brakeHeight;
	/// <summary>
	/// Copy of c.쿉(). 0 restores the sleep timeout on pause, 3 sends and receives through Play
	/// Games messages and Corredor.bik, and other positive values go through networkController.
	/// </summary>
	private int netMode;
	private Corredor c;
	/// <summary>
	/// From c.bba. readLocalInput reads touch halves for both throttle and brake in 6, touch
	/// throttle with a button brake in 1, ramped buttons in 2, buttons sharing one throttle/brake
	/// value plus button steering in 3, tilt throttle in 4, and keyboard or joystick in 0. Every
	/// type except 0 and 3 also steers by tilt.
	/// </summary>
	private byte controlType;

	// joysticks
	private bool useJoystick;
	private string joyNameDirection;
	private string joyNameAceleration;
	private string joyNameBraking;
	private bool joyAccInverted;
	private bool joyBrkInverted;

	/// <summary>
	/// Road texture whose offsets Update scrolls. leftMaterial and rightMaterial are looked up only
	/// when roadType is 2, the only case in which Update touches them.
	/// </summary>
	private Material roadMaterial;
	private Material leftMaterial;
	private Material rightMaterial;
	/// <summary>
	/// When false, tiltSteer shapes tilt through steerCurve, and Awake doubles suspAdjust.
	/// </summary>
	private bool linearSteer;
	public int gameType;
	/// <summary>
	/// Divisor base passed to wheelieDivisor in the touch and joystick modes. Awake sets it from
	/// dificultad: 12 + 2d when IniciaJuego.numLvl is 3, otherwise 3 + 3d. For example, dificultad
	/// 2 gives 16 or 9.
	/// </summary>
	private float multSusp;
	public float throttle;
	/// <summary>
	/// Button throttle kept between steps before the wheelie division, so the ramp continues from
	/// where it was.
	/// </summary>
	private float buttonThrottle;
	/// <summary>
	/// Tilt throttle of the previous step, stored before negatives are clamped to 0, so the Lerp
	/// smoothing in accelerometer mode also eases out of braking.
	/// </summary>
	private float lastThrottle;
	public float brake;
	public float steer;
	/// <summary>
	/// Button steering accumulator for controlType 3. It stays within ±1 and moves 0.05 per physics
	/// step.
	/// </summary>
	private float steerInput;
	/// <summary>
	/// Counts consecutive frames whose deltaTime reached Time.maximumDeltaTime; Update raises the
	/// cap once the count passes 60.
	/// </summary>
	private byte lastSound;
	private byte level;
	private byte needPlayOne;
	/// <summary>
	/// Times in realtimeSinceStartup after which sendState may emit the next full, delta or
	/// position packet.
	/// </summary>
	private float nextFullSend;
	private float nextDeltaSend;
	private float nextPositionSend;
	/// <summary>
	/// Throttle and steer as a receiver reconstructs them from delta packets. sendState overwrites
	/// them with the decoded bytes, so rounding does not pile up.
	/// </summary>
	private float sentThrottle;
	private float sentSteer;
	/// <summary>
	/// Taken from Corredor.bik.dty in Awake when c.쿉() is 3. Every packet timestamp is sent
	/// relative to it.
	/// </summary>
	private float startTime;
	public byte ix;
	public int ai;
	/// <summary>
	/// Set by sancion. Until this time esperarSancion keeps activo false, and Update ignores pause
	/// requests in network games.
	/// </summary>
	public float toPause;
	/// <summary>
	/// Interval and displacement between the hc and hd samples, filled by updateDeltas and used by
	/// extrapolate.
	/// </summary>
	private float intervalo;
	/// <summary>
	/// Lag since the latest sample, eased by 12% per position-only update so that jitter does not
	/// jerk the extrapolation.
	/// </summary>
	private float smoothedLag;
	private float dx;
	private float dy;
	private float dz;
	private RectTransform menuPause;

	/// <summary>
	/// Maps the tilt magnitude onto steering when linearSteer is false; the ease-in-out shape makes
	/// small tilts steer less than proportionally.
	/// </summary>
	public AnimationCurve steerCurve = AnimationCurve.EaseInOut (0f, 0f, 1f, 1f);
	public float sensibilidad = 6f;
	public float factor = 1f;
	public float upshiftRpm = 2700f;
	/// <summary>
	/// Both are set to half the screen width in Awake, so every touch counts as either the throttle
	/// side or the brake side.
	/// </summary>
	private int leftX = 200;
	private int rightX = 200;
	/// <summary>
	/// False only when the running engine version string equals Strings.instance.s304; tilt
	/// steering then reads -acceleration.y instead of the x axis.
	/// </summary>
	private bool needLevelDefault = true;
	/// <summary>
	/// Tilt gain. Awake sets it to 2.25 - c.suspAdjust / 8 and doubles it for curved steering; for
	/// example, c.suspAdjust 6 gives 1.5, then 3.
	/// </summary>
	private float suspAdjust = 1.5f;

	/// <summary>
	/// Send intervals in seconds: 쿆 between full packets, goneCrazyValue2 between position packets
	/// and 쾷 between delta packets. With these defaults, full packets go out every 0.1 s and the
	/// other two rarely.
	/// </summary>
	public float 쾷 = 99999.02f;
	public float goneCrazyValue2 = 99999.1f;
	public float 쿆 = 0.1f;

	/// <summary>
	/// Values last sent or reconstructed, used as references for the delta encoders in sendState.
	/// </summary>
	private Vector3 pos = Vector3.zero;
	private Vector3 rotation = Vector3.zero;
	private Vector3 velocity = Vector3.zero;

	/// <summary>
	/// On suspend this stops NetworkFinder in multiplayer and opens the pause through 퀉. On resume
	/// it only restarts the finder, so the game stays paused until the player resumes.
	/// </summary>
	void OnApplicationPause (bool paused) {
		if (paused) {
			if (c.isMultiplayer) {
				NetworkFinder.endFind();
			}
			퀉 ();
		} else {
			if (c.isMultiplayer)
				NetworkFinder.beginFind ();
		}
	}

	void Awake () {
		c = Corredor.쿝();
		if (c.isMultiplayer) {
			NetworkFinder.beginFind();
		}
		level = Corredor.쿝().nivel();
		controlType = c.bba;
		// toTake is read here so the shift override below can lower it. Awake still checks c.쿩()
		// directly later when deciding whether to enable the gyroscope.
		toTake = c.쿩();
		suspAdjust = 2.25f - c.suspAdjust / 8f;
		if (!linearSteer) {
			suspAdjust *= 2f;
		}

		// Gyro mode 2 drops to accelerometer mode 1 when shift is set, unless the tilt-throttle
		// control type 4 is in use.
		if (controlType != 4 && c.shift && toTake == 2) {
			toTake = 1;
		}

		separateBrake = c.frenoSeparado ();
		gameType = c.쿷 ();
		if (gameType != 1) {
			// && binds tighter than ||. The condition is therefore getMode() == 1, or a network
			// game in endInMode at nivelDificultad 1; only then is antiWheelie itself copied,
			// otherwise only its default.
			if (c.getMode () == 1 || Corredor.쿝 ().쿉() > 0 && Corredor.쿝 ().endInMode && Corredor.쿝 ().nivelDificultad == 1) {
				antiWheelie = c.antiWheelie;
				antiWheelieDefault = c.antiWheelie;
			} else {
				// dificultad is taken from the network settings only in endInMode. Level 3 clears
				// zy, which turns automatic shifting off in readLocalInput.
				if (Corredor.쿝 ().쿉() > 0 && Corredor.쿝 ().endInMode) {
					dificultad = Corredor.쿝 ().nivelDificultad;
					if (dificultad == 3) {
						zy = false;
					}
				}
				antiWheelieDefault = c.antiWheelie;
			}
		}

		autoCenter = c.autoCenter;

		// roadType is matched against five strings. No match leaves the previous value, which is 0
		// unless a value was set before Awake.
		if (c.쾷() == Strings.instance.sD) {
			roadType = 0;
		} else if (c.쾷() == Strings.instance.sA) {
			roadType = 1;
		} else if (c.쾷() == Strings.instance.sX) {
			roadType = 2;
		} else if (c.쾷() == Strings.instance.sG) {
			roadType = 3;
		} else if (c.쾷() == Strings.instance.sC) {
			roadType = 4;
		}

		menuPause = GameObject.Find (Strings.instance.fiX).GetComponent<RectTransform> ();
		roadMaterial = GameObject.Find (Strings.instance.audPau).GetComponent<Renderer> ().sharedMaterial;

		// Update copies road offsets to these side materials only for roadType 2, so they are
		// fetched only then.
		if (roadType == 2) {
			leftMaterial = GameObject.Find (Strings.instance.lBon).GetComponent<Renderer> ().sharedMaterial;
			rightMaterial = GameObject.Find (Strings.instance.rBon).GetComponent<Renderer> ().sharedMaterial;
		}

		// Any connected joystick enables joystick reading. Axis names are the joy prefix plus the
		// configured axis numbers.
		if (Input.GetJoystickNames ().Length > 0) {
			useJoystick = true;
			joyNameAceleration = Strings.instance.joy + c.axisAcc;
			joyNameBraking = Strings.instance.joy + c.axisBrk;
			joyNameDirection = Strings.instance.joy + c.axisDir;
			joyAccInverted = c.invertedAcc;
			joyBrkInverted = c.invertedBrk;

			// One physical axis cannot carry both pedals, so throttle and brake fall back to the
			// combined single-axis mode.
			if (c.axisAcc == c.axisBrk) {
				separateBrake = false;
			}
		}

		netMode = c.쿉();

		// The gyroscope is switched on only for tilt source 2, updating about every 16 ms.
		if (c.쿩() == 2) {
			Input.gyro.enabled = true;
			Input.gyro.updateInterval = 0.016f;
		}


		if (Application.unityVersion == Strings.instance.s304) {
			needLevelDefault = false;
		} else {
			needLevelDefault = true;
		}

		// The camera component is added disabled; 퀉 enables it and zeroes its zoom when pausing.
		Camera2 preCam = Camera.main.gameObject.AddComponent<Camera2>();
		preCam.start = camStart;
		preCam.enabled = false;
		preCam.ciu = this;

		// Example: bak 1080, Screen.height 720 and c.쿙() 300 give 300 / 1.5 = 200 pixels.
		accelHeight = (int)(c.쿙 () / ((float)Corredor.쿝 ().bak / Screen.height));
		brakeHeight = (int)(c.쿬 () / ((float)Corredor.쿝 ().bak / Screen.height));

		leftX = (int)(Screen.width / 2f);
		rightX = leftX;
		if (c.bbb == 1) {
			flipped = true;
		}

		decBraking = c.decBraking();
		// In network mode 3, remote copies (hf false) use combined braking and take their time
		// base from Corredor.bik. Every network game also invokes iL by name after 0.5 s.
		if (c.쿉() > 0) {
			if (c.쿉() == 3) { 
				if (!hf) {
					separateBrake = false;
				}
				startTime = Corredor.bik.dty;
			}
			Invoke (Strings.instance.iL, 0.5f);
		}

		if (IniciaJuego.numLvl == 3) {
			multSusp = 12f + dificultad * 2;
		} else {
			multSusp = 3f + dificultad * 3;
		}
	}

	/// <summary>
	/// Setting both samples to the current position makes the displacement zero, so extrapolation
	/// starts without a jump; remote copies are made kinematic.
	/// </summary>
	void adjust() {
		hd.쿇 = transform.position;
		hc.쿇 = transform.position;
		if (!hf) {
			transform.GetComponent<Rigidbody> ().isKinematic = true;
		}
	}

	/// <summary>
	/// Reads two image files from persistentDataPath, and File.ReadAllBytes throws if either is
	/// missing. It builds tex4, whose RGB is the second image's green channel and whose alpha is
	/// its red channel. The first image becomes the main texture and tex4 fills the uE slot on this
	/// renderer and the four child renderers.
	/// </summary>
	void setSprite() {
		byte[] fileData = System.IO.File.ReadAllBytes(Application.persistentDataPath + Strings.instance.ck);
		Texture2DEXT Tex2D = new Texture2DEXT(1, 1);
		Tex2D.LoadImage(fileData);
		byte[] fileData2 = System.IO.File.ReadAllBytes(Application.persistentDataPath + Strings.instance.uD);
		Texture2DEXT Tex2D2 = new Texture2DEXT(1, 1);
		Tex2D2.LoadImage(fileData2);
		Texture2DEXT tex4 = new Texture2DEXT(Tex2D2.width, Tex2D2.height, false);

		Color color4;
		color4 = new Color ();
		for (int x = 0; x < Tex2D2.width; x++) {
			for (int y = 0; y < Tex2D2.height; y++) {
				color4.r = Tex2D2.GetPixel (x, y).g;
				color4.g = color4.r;
				color4.b = color4.r;
				color4.a = Tex2D2.GetPixel (x, y).r;
				tex4.SetPixel (x, y, color4);
			}
		}
		tex4.Apply ();
		renderer.material.mainTexture = (Texture2D)Tex2D;
		cas.renderer.material.mainTexture = (Texture2D)Tex2D;
		prn.renderer.material.mainTexture = (Texture2D)Tex2D;
		front.renderer.material.mainTexture = (Texture2D)Tex2D;
		rti.renderer.material.mainTexture = (Texture2D)Tex2D;
		renderer.material.SetTexture (Strings.instance.uE, (Texture2D)tex4);
		cas.renderer.material.SetTexture (Strings.instance.uE, (Texture2D)tex4);
		prn.renderer.material.SetTexture (Strings.instance.uE, (Texture2D)tex4);
		front.renderer.material.SetTexture (Strings.instance.uE, (Texture2D)tex4);
		rti.renderer.material.SetTexture (Strings.instance.uE, (Texture2D)tex4);
	}

	/// <summary>
	/// Returns early when the game is already slowed and afo is false, so a second pause request
	/// does nothing.
	/// </summary>
	public void 퀉() {
		if (!afo && Time.timeScale != 1) {
			return;
		}

		prepararPausa ();

		if (afo) {
			izquierda (false);
		}

		actualizarPausa ();

		GameObject.Find (Strings.instance.auSc).GetComponent<GUITexture>().color = new Color (0.25f, 0.05f, 0.05f, 0.2f);
		퀔 ();
		// timeScale stays slightly above 0 and fixedDeltaTime becomes 10, so a physics step would
		// need about 100000 real seconds; FixedUpdate effectively stops.
		Time.timeScale = 0.0001f;
		Time.fixedDeltaTime = 10f;
		Time.maximumDeltaTime = 10f;
		aim = 0;
		showPausa();
		// zx marks the paused state, so the next escape press in Update resumes through 쿇(false).
		zx = true;
		vuelta = 1;
		if (c.axp != 1) {
			setVolume (0f);
			AudioListener.pause = true;
		}

		Camera.main.GetComponent<Camera2>().zoom = 0f;
		Camera.main.GetComponent<Camera2>().enabled = true;

		// Only local games hand the sleep timeout back to the system while paused.
		if (Screen.sleepTimeout == SleepTimeout.NeverSleep && netMode == 0) {
			Screen.sleepTimeout = SleepTimeout.SystemSetting; 
		}
		Camera.main.GetComponent<Camera2>().ciu = this;
		if (c.쾷() != Strings.instance.sD) {
			// GameObject.Find returns null when an object is absent; the resulting exception is
			// caught, so missing sectors are skipped.
			try {
				GameObject.Find(Strings.instance.sctrL).GetComponent<sector>().퀉();
				GameObject.Find(Strings.instance.sctrHd).GetComponent<sector>().퀉();
				GameObject.Find(Strings.instance.sctrA).GetComponent<sector>().퀉();
				GameObject.Find(Strings.instance.sctrD).GetComponent<sector>().퀉();
				GameObject.Find(Strings.instance.sctrM).GetComponent<sector>().퀉();
			} catch {
			}
		}
	}

	/// <summary>
	/// Resumes only when a restart is requested, a cit or bbr credit remains, or the player's
	/// vuelta is 1. Otherwise, with no bbr credits, it only shows the yellow light.
	/// </summary>
	public void 쿇(bool restart = false) {
		if (restart || c.bbr > 0 || Camera.main.GetComponent<Camera2>().cit > 0 || Corredor.쿝().퀱().GetComponent<ControlledMoto>().vuelta == 1) {
			// After more than 7 pauses the counter restarts at 1 and a notice is shown.
			if (c.getPausas() > 7) {
				c.setPausas((byte)1);
				mostrarAviso();
			}
			aim = 0;
			퀩();
			// Restores the 50 Hz physics step and a tighter frame-time cap, which is looser in
			// network games (0.1 s against 0.06 s).
			Time.fixedDeltaTime = 0.02f;
			if (c.쿉() > 0) {
				Time.maximumDeltaTime = 0.1f;
			} else {
				Time.maximumDeltaTime = 0.06f;
			}
			if (c.axp != 1) {
				setVolume (5f);
				AudioListener.pause = false;
			}
			// When vuelta is above 1 the restart consumes, in order: an explicit restart (free),
			// then a cit credit, then a bbr credit. With none of these it returns still paused.
			if (c.퀱().GetComponent<ControlledMoto>().vuelta > 1) {
				if (restart) {
					bool isWorst = false;
					// The time times[lapIndex] - vuelta replaces the first best time it does not
					// exceed, and the list is cut there. Example: bests [50, 60, 70] with 55
					// become [50, 55] and numBest is 2; a time above every entry is appended.
					for (int i = 0; i < datos.numBest; i++) {
						if (datos.times[lapIndex] - vuelta <= datos.bestTimes[i]) {
							datos.numBest = i + 1;
							datos.bestTimes [i] = (short)(datos.times [lapIndex] - vuelta);
							isWorst = true;
							break;
						}
					}
					if (!isWorst) {
						datos.bestTimes [datos.numBest] = (short)(datos.times [lapIndex] - vuelta);
						datos.numBest += 1;
					}
					restarts++;
					Camera.main.GetComponent<Camera2>().zoom = 0f;
					Camera.main.GetComponent<Camera2>().enabled = false;
					c.퀱().GetComponent<ControlledMoto>().setupRestart();
				} else if (Camera.main.GetComponent<Camera2>().cit > 0) {
					bool isWorst = false;
					for (int i = 0; i < datos.numBest; i++) {
						if (datos.times[lapIndex] - vuelta <= datos.bestTimes[i]) {
							datos.numBest = i + 1;
							datos.bestTimes [i] = (short)(datos.times [lapIndex] - vuelta);
							isWorst = true;
							break;
						}
					}
					if (!isWorst) {
						datos.bestTimes [datos.numBest] = (short)(datos.times [lapIndex] - vuelta);
						datos.numBest += 1;
					}
					restarts++;
					Camera.main.GetComponent<Camera2>().cit--;
					Camera.main.GetComponent<Camera2>().zoom = 0f;
					Camera.main.GetComponent<Camera2>().enabled = false;
					c.퀱().GetComponent<ControlledMoto>().setupRestart();
				} else if (c.bbr > 0) {
					bool isWorst = false;
					for (int i = 0; i < datos.numBest; i++) {
						if (datos.times[lapIndex] - vuelta <= datos.bestTimes[i]) {
							datos.numBest = i + 1;
							datos.bestTimes [i] = (short)(datos.times [lapIndex] - vuelta);
							isWorst = true;
							break;
						}
					}
					if (!isWorst) {
						datos.bestTimes [datos.numBest] = (short)(datos.times [lapIndex] - vuelta);
						datos.numBest += 1;
					}
					restarts++;
					c.bbr--;
					// Spending a bbr credit also stores the bestHits preference.
					Prefs.guardar (Strings.instance.bestHits, 1);
					Camera.main.GetComponent<Camera2>().zoom = 0f;
					Camera.main.GetComponent<Camera2>().enabled = false;
					c.퀱().GetComponent<ControlledMoto>().setupRestart();
				} else {
					return;
				}
			} else {
				// On the non-restart path the clock returns to normal speed and the player's start
				// sequence is run.
				Time.timeScale = 1f;
				c.퀱().GetComponent<ControlledMoto>().setupStart(true);
			}
			Camera.main.GetComponent<SmoothFollow>().enableCameraFollow = false;
			zx = false;
			// zx is cleared so escape pauses again, and staCou is invoked by name 5 s later.
			Invoke(Strings.instance.staCou, 5f);
			Camera.main.GetComponent<Camera2>().adjust();
			showEndPausa();
			aim = 0;
			GameObject.Find(Strings.instance.reCount).GetComponent<Text>().enabled = false;
			GameObject.Find(Strings.instance.auSc).GetComponent<GUITexture>().color = new Color (1f, 1f, 1f, 0.2f);
		} else if (c.bbr == 0) {
			Camera.main.GetComponent<Camera2>().yellowLightOn();
		}
	}

	/// <summary>
	/// Copies the main texture and shifts every pixel by +0.15 red, -0.25 green and +0.25 blue. It
	/// runs a TextureEncoder coroutine and writes its bytes to tintFile, replacing any earlier
	/// file. It then feeds the bytes to a TextureDecoder and shows the decoder's texture.
	/// </summary>
	IEnumerator tintTexture() {
		Texture2D original = (Texture2D)renderer.material.mainTexture;
		Texture2D tinted = new Texture2D (original.width, original.height);
		tinted.SetPixels32 (original.GetPixels32 ());
		tinted.Apply ();
		for (int y = 0; y < tinted.height; y++) {
			for (int x = 0; x < tinted.width; x++) {
				Color color = tinted.GetPixel (x, y);
				color.r += 0.15f;
				color.g -= 0.25f;
				color.b += 0.25f;
				tinted.SetPixel (x, y, color);
			}
		}
		tinted.Apply ();

		TextureEncoder encoder = new TextureEncoder (tinted, true, true);
		yield return StartCoroutine (encoder);

		string path = Application.persistentDataPath + Strings.instance.tintFile;
		System.IO.FileStream stream = new System.IO.FileStream (path, System.IO.FileMode.Create);
		stream.Write (encoder.bytes, 0, encoder.bytes.Length);
		stream.Close ();

		TextureDecoder decoder = new TextureDecoder (tinted, true, encoder.bytes);
		yield return StartCoroutine (decoder);

		tinted = decoder.texture;
		renderer.material.mainTexture = tinted;
		yield return null;
	}

	/// <summary>
	/// The sleep timeout is written only when it differs from NeverSleep.
	/// </summary>
	void keepScreenOn () {
		if(Screen.sleepTimeout != SleepTimeout.NeverSleep){
			Screen.sleepTimeout = SleepTimeout.NeverSleep;
		}
	}

	/// <summary>
	/// dir is -1 when aja is 0. Once the offset passes ±1 it is reset to 0, which keeps the float
	/// small. Example: v 40 at 0.02 s per frame moves the main texture by 40 × 0.0125 × 0.02 =
	/// 0.01; the detail slot moves only when roadDetail exceeds 3.
	/// </summary>
	void scrollRoad (float v, float detailRate) {
		float dir = aja == 0 ? -1f : 1f;
		float offsetY = roadMaterial.mainTextureOffset.y;
		if (dir < 0f && offsetY < -1f || dir > 0f && offsetY > 1f) {
			roadMaterial.mainTextureOffset = Vector2.zero;
			if (roadDetail > 3) {
				roadMaterial.SetTextureOffset (Strings.instance.uE, Vector2.zero);
			}
		}
		roadMaterial.mainTextureOffset = new Vector2 (0f, roadMaterial.mainTextureOffset.y + dir * v * (0.0125f * Time.deltaTime));
		if (roadDetail > 3) {
			roadMaterial.SetTextureOffset (Strings.instance.uE, new Vector2 (0f, roadMaterial.GetTextureOffset (Strings.instance.uE).y + dir * v * (detailRate * Time.deltaTime)));
		}
	}

	void Update () {
		frameFlag = 0;

		// After more than 60 consecutive frames at the cap, the cap rises by 0.02 per slow frame
		// up to 0.14; from 0.06 that takes four more slow frames.
		if (Time.deltaTime >= Time.maximumDeltaTime) {
			lastSound++;
			if (lastSound > 60) {
				Time.maximumDeltaTime += 0.02f;
				if (Time.maximumDeltaTime > 0.14f) {
					Time.maximumDeltaTime = 0.14f;
				}
			}
		} else {
			lastSound = 0;
		}

		if (hf) {
			if (ajk < 3) {
				// The field of view target grows by 10 degrees for every 30 units of base.퀉(). It
				// eases 1% per frame, so the change is gradual.
				float camFov = 60f + 10f * base.퀉 () / 30f;
				Camera.main.fieldOfView = Mathf.Lerp (Camera.main.fieldOfView, camFov, 0.01f);
			}

			// Scrolling starts only above 20 and uses the excess. roadType 2 mirrors the offsets
			// onto the side strips, roadType 0 scrolls at a quarter of the speed, and the other
			// road types scroll the detail slot faster (0.1875).
			if (level == 0 && ajk < 4 && base.퀉 () > 20f && Time.timeScale == 1f) {
				float v = base.퀉 () - 20f;
				if (roadType == 2) {
					scrollRoad (v, 0.1f);
					leftMaterial.mainTextureOffset = roadMaterial.mainTextureOffset;
					if (roadDetail > 3) {
						leftMaterial.SetTextureOffset (Strings.instance.uE, roadMaterial.GetTextureOffset (Strings.instance.uE));
					}
					rightMaterial.mainTextureOffset = roadMaterial.mainTextureOffset;
					if (roadDetail > 3) {
						rightMaterial.SetTextureOffset (Strings.instance.uE, roadMaterial.GetTextureOffset (Strings.instance.uE));
					}
				} else {
					if (roadType == 0) {
						v /= 4f;
					}
					scrollRoad (v, 0.1875f);
				}
			}

			if (estadoCaida == 1 && !afo) {
				쿤 ();
			}

			// While inputPriority is set the key is ignored. With aim 1 time is frozen without the
			// menu and aim becomes 3. An open screen is closed first. Otherwise the key toggles
			// between resume and pause and notifies the network side.
			if (Input.GetKeyDown (Strings.instance.mUp) || Input.GetKeyDown (Strings.instance.escape)) {
				if (Corredor.쿝().inputPriority) {
					return;
				}
				if (aim == 1) {
					퀔();
					Time.timeScale = 0.0001f;
					Time.fixedDeltaTime = 10f;
					Time.maximumDeltaTime = 10f;
					aim = 3;
					return;
				}
				if (Corredor.쿝().cScreen) {
					cerrarPantalla();
					return;
				}
				if (zx) {
					this.쿇(false);
					if (Corredor.쿝 ().쿉() > 0) {
						if (Corredor.쿝 ().쿉() == 3) {
							Corredor.bik.unpausa ();
						} else {
							GameObject.Find (Strings.instance.ncl).GetComponent<networkController> ().쿿 ();
						}
					}
				} else {
					// During a sanction window in a network game, pausing is refused.
					if (Corredor.쿝().쿉() > 0 && Time.time <= toPause) {
						return;
					}
					this.퀉();
					if (Corredor.쿝().쿉() > 0) {
						if (Corredor.쿝().쿉() == 3) {
							Corredor.bik.pausa ();
						} else {
							GameObject.Find (Strings.instance.ncl).GetComponent<networkController> ().퀘 ();
						}
					}
				}
			}

			if (Input.GetKeyDown (Strings.instance.p)) {
				// In network modes other than 3, the server tells the others to reconnect and
				// reinitialises itself, while a client disconnects. Locally the game resumes if
				// paused and the traffic light restarts.
				if (netMode > 0 && netMode != 3) {
					if (Network.isServer) {
						GameObject.Find(Strings.instance.ncl).GetComponent<networkController>().networkView.RPC(Strings.instance.reconect, RPCMode.Others);
						GameObject.Find (Strings.instance.ncl).GetComponent<networkController> ().reini ();
					} else {
						disconnect ();
					}
				} else {
					if (zx) {
						쿇 (false);
					}
					GameObject.Find (Strings.instance.smf1).GetComponent<semaforo> ().쿇 (false);
				}
			}

			if (Input.GetKeyDown (Strings.instance.mS)) {
				// Prints the datos.theValues table for the current record index: 11 columns, each
				// with row 0 and then rows 1 to valoresMaximos - 1.
				for (int a = 0; a < 11; a++) {
					System.Console.WriteLine (Strings.instance.iAs + a);
					System.Console.WriteLine (Strings.instance.vva + datos.theValues [(int)c.recordIndice(), 0, a].x + Strings.instance.val + datos.theValues [(int)c.recordIndice(), 0, a].y);
					for (int o = 1; o < datos.valoresMaximos [(int)c.recordIndice()]; o++) {
						System.Console.WriteLine (Strings.instance.p2 + o + Strings.instance.val + datos.theValues [(int)c.recordIndice(), o, a].x + Strings.instance.val + datos.theValues [(int)c.recordIndice(), o, a].y);
					}
				}
			}

			if (Input.GetKeyDown (Strings.instance.iL)) {
				setSprite ();
			}

			if (Input.GetKeyDown (Strings.instance.mQ)) {
				datos.actualizar (false);
			}

			if (Input.GetKeyDown (Strings.instance.mG)) {
				c.actualizar (false);
			}

			if (Input.GetKeyDown (Strings.instance.mY)) {
				datos.cargar ();
			}

			if (Input.GetKeyDown (Strings.instance.mH)) {
				c.퀱().GetComponent<ControlledMoto> ().suspensionRate ((byte)1);
			}

			if (Input.GetKeyDown (Strings.instance.hup)) {
				c.퀱().GetComponent<ControlledMoto> ().engineRate ((byte)1);
			}

			// Gear keys work only at normal speed, so shifting while paused is impossible.
			if (Time.timeScale == 1f) {
				if (Input.GetKeyDown (Strings.instance.hleft) || Input.GetKeyDown (Strings.instance.m4) || Input.GetKeyDown (Strings.instance.mW)) {
					퀄 (0);
				}
				if (Input.GetKeyDown (Strings.instance.mR) || Input.GetKeyDown (Strings.instance.mA1) || Input.GetKeyDown (Strings.instance.f)) {
					쿍();
				}
			}

			// mY is also bound above, so one press both loads datos and toggles zy.
			if (Input.GetKeyDown (Strings.instance.mY)) {
				zy = !zy;
			}

			// iL is also bound to setSprite above. The same press cycles traccion Trasera → Total
			// → Delantera → Trasera and zeroes motor and brake torque on every wheel, so no torque
			// from the old layout lingers.
			if (Input.GetKeyDown (Strings.instance.iL)) {
				switch (traccion) {
				case Traccion.Trasera:
					traccion = Traccion.Total;
					break;
				case Traccion.Delantera:
					traccion = Traccion.Trasera;
					break;
				case Traccion.Total:
					traccion = Traccion.Delantera;
					break;
				}
				foreach (Wheel wheel in wheels) {
					WheelCollider wheelCollider = wheel.wheelCollider;
					wheelCollider.motorTorque = 0f;
					wheelCollider.brakeTorque = 0f;
				}
			}

			// While held, these keys roll the body by 1 degree per frame.
			if (Input.GetKey (Strings.instance.mK)) {
				Vector3 angles = rigidbody.transform.localEulerAngles;
				angles.z = angles.z + 1f;
				rigidbody.transform.localEulerAngles = angles;
			}

			if (Input.GetKey (Strings.instance.mL)) {
				Vector3 angles = rigidbody.transform.localEulerAngles;
				angles.z = angles.z - 1f;
				rigidbody.transform.localEulerAngles = angles;
			}

			if (Input.GetKey (Strings.instance.mC)) {
				Camera.main.GetComponent<Camera2> ().rotarCamara ();
			}

			// Forces full throttle for this frame; the next readLocalInput in FixedUpdate can
			// overwrite it.
			if (Input.GetKey (Strings.instance.mT)) {
				throttle = 1f;
			}
		}
	}

	/// <summary>
	/// Stores the difference in thousandths as a 16-bit value in BitConverter's byte order, clamped
	/// to ±32.766. Example: 12.3456 against 12 gives 345, read back as 12.345. Returns the next
	/// free index.
	/// </summary>
	int writeShortDelta (byte[] data, float value, float reference, int index) {
		int delta = (int)((value - reference) * 1000f);
		if (delta >= 32767) {
			delta = 32766;
		} else if (delta <= -32768) {
			delta = -32767;
		}
		byte[] bytes = System.BitConverter.GetBytes ((short)delta);
		data [index++] = bytes [0];
		data [index++] = bytes [1];
		return index;
	}

	float readShortDelta (byte[] data, float reference, int index) {
		return System.BitConverter.ToInt16 (data, index) / 1000f + reference;
	}

	int writeShortDeltaVector (byte[] data, Vector3 value, Vector3 reference, int index) {
		index = writeShortDelta (data, value.x, reference.x, index);
		index = writeShortDelta (data, value.y, reference.y, index);
		index = writeShortDelta (data, value.z, reference.z, index);
		return index;
	}

	/// <summary>
	/// Each component is read two bytes after the previous one, matching writeShortDeltaVector.
	/// </summary>
	Vector3 readShortDeltaVector (byte[] data, Vector3 reference, int index) {
		return new Vector3 (readShortDelta (data, reference.x, index), readShortDelta (data, reference.y, index + 2), readShortDelta (data, reference.z, index + 4));
	}

	/// <summary>
	/// Input is in tenths of a degree; the delta is truncated to an int, wrapped into ±1800 and
	/// clamped into one byte centred at 128, so at most ±12.7 degrees fit. Example: 359.5° against
	/// 0.5° gives 3590, wraps to -10 and is stored as 118, which decodes to -1.0°.
	/// </summary>
	int writeAngleDelta (byte[] data, float value, float reference, int index) {
		int delta = (int)(value - reference) % 3600;
		if (delta > 1800) {
			delta -= 3600;
		} else if (delta < -1800) {
			delta += 3600;
		}
		if (delta > 127f) {
			data [index] = 255;
		} else if (delta < -128f) {
			data [index] = 0;
		} else {
			data [index] = (byte)(128 + delta);
		}
		return index + 1;
	}

	/// <summary>
	/// Does not wrap, so a reconstructed angle may leave the 0–360 range.
	/// </summary>
	float readAngleDelta (byte[] data, float reference, int index) {
		return reference + (data [index] - 128);
	}

	int writeAngleDeltaVector (byte[] data, Vector3 value, Vector3 reference, int index) {
		index = writeAngleDelta (data, value.x * 10f, reference.x * 10f, index);
		index = writeAngleDelta (data, value.y * 10f, reference.y * 10f, index);
		index = writeAngleDelta (data, value.z * 10f, reference.z * 10f, index);
		return index;
	}

	Vector3 readAngleDeltaVector (byte[] data, Vector3 reference, int index) {
		return new Vector3 (readAngleDelta (data, reference.x * 10f, index) / 10f, readAngleDelta (data, reference.y * 10f, index + 1) / 10f, readAngleDelta (data, reference.z * 10f, index + 2) / 10f);
	}

	/// <summary>
	/// Stores tenths in one byte centred at 128, clamped to -12.8…+12.7. Example: throttle 0.75
	/// against 0.2 gives 5 (truncated) and byte 133, which decodes to 0.7.
	/// </summary>
	int writeByteDelta (byte[] data, float value, float reference, int index) {
		int delta = (int)((value - reference) * 10f);
		if (delta > 127f) {
			data [index++] = 255;
		} else if (delta < -128f) {
			data [index++] = 0;
		} else {
			data [index++] = (byte)(128 + delta);
		}
		return index;
	}

	float readByteDelta (byte[] data, float reference, int index) {
		return (data [index] - 128) / 10f + reference;
	}

	int writeByteDeltaVector (byte[] data, Vector3 value, Vector3 reference, int index) {
		index = writeByteDelta (data, value.x, reference.x, index);
		index = writeByteDelta (data, value.y, reference.y, index);
		index = writeByteDelta (data, value.z, reference.z, index);
		return index;
	}

	Vector3 readByteDeltaVector (byte[] data, Vector3 reference, int index) {
		return new Vector3 (readByteDelta (data, reference.x, index), readByteDelta (data, reference.y, index + 1), readByteDelta (data, reference.z, index + 2));
	}

	/// <summary>
	/// Four bytes in BitConverter's native byte order; sender and receiver must share that order.
	/// </summary>
	int writeFloat (byte[] data, float value, int index) {
		byte[] bytes = System.BitConverter.GetBytes (value);
		data [index++] = bytes [0];
		data [index++] = bytes [1];
		data [index++] = bytes [2];
		data [index++] = bytes [3];
		return index;
	}

	float readFloat (byte[] data, int index) {
		return System.BitConverter.ToSingle (data, index);
	}

	/// <summary>
	/// Each component takes 4 bytes, so the returned index is 12 past the start.
	/// </summary>
	int writeVector (byte[] data, Vector3 value, int index) {
		writeFloat (data, value.x, index);
		writeFloat (data, value.y, index + 4);
		writeFloat (data, value.z, index + 8);
		return index + 12;
	}

	Vector3 readVector (byte[] data, int index) {
		return new Vector3 (readFloat (data, index), readFloat (data, index + 4), readFloat (data, index + 8));
	}

	/// <summary>
	/// Penalty lasting segundos seconds. While activo is false, FixedUpdate applies 쿇(0, -1, 1)
	/// instead of the controls.
	/// </summary>
	public void sancion (int segundos) {
		toPause = Time.time + segundos;
		StartCoroutine (esperarSancion ());
	}

	IEnumerator esperarSancion () {
		c.numberRestarts++;
		activo = false;
		// The check runs once a second, so the penalty can end up to a second late.
		while (Time.time < toPause) {
			yield return new WaitForSeconds (1f);
		}
		activo = true;
	}

	/// <summary>
	/// Maps touch height to a log curve. y at height gives 1, half gives about 0.75, and the bottom
	/// gives about -0.11. Values never exceed 1.
	/// </summary>
	float touchPressure (float y, int height) {
		float value = 0.1f + y / height;
		if (value > 1f) {
			value = 1f;
		}
		return (Mathf.Log (value, 2f) + 3f) / 3f;
	}

	/// <summary>
	/// Uses 360 - akf.x. Only below 75, and only while aer is set, is it divided by divider, with a
	/// floor of 1. Example: akf.x 330 and divider 9 give 30 / 9 ≈ 3.3, which cuts throttle to 30%;
	/// any other case returns 1.
	/// </summary>
	float wheelieDivisor (float divider) {
		float angle = 360f - akf.x;
		if (aer && angle < 75f) {
			angle /= divider;
			if (angle < 1f) {
				angle = 1f;
			}
		} else {
			angle = 1f;
		}
		return angle;
	}

	/// <summary>
	/// Moves 0.1 per call, so reaching 1 from 0 takes 10 physics steps (0.2 s at 0.02 s).
	/// </summary>
	float ramp (float value, bool pressed) {
		if (pressed) {
			value += 0.1f;
			if (value > 1f) {
				value = 1f;
			}
		} else {
			value -= 0.1f;
			if (value < 0f) {
				value = 0f;
			}
		}
		return value;
	}

	/// <summary>
	/// Log-shapes the input and divides by base.퀉() / 8, so steering weakens as that value grows.
	/// Example: 0.5 at 40 gives (−1 + 3) / 5 = 0.4. A wrong-signed result falls back to the raw
	/// input, so an input of 0 returns 0. The output is clamped to ±1.
	/// </summary>
	float logSteer (float input) {
		float result;
		if (input > 0f) {
			result = (Mathf.Log (input, 2f) + 3f) / (base.퀉 () / 8f);
			if (result < 0f) {
				result = input;
			}
			if (result > 1f) {
				result = 1f;
			}
		} else {
			result = -(Mathf.Log (-input, 2f) + 3f) / (base.퀉 () / 8f);
			if (result > 0f) {
				result = input;
			}
			if (result < -1f) {
				result = -1f;
			}
		}
		return result;
	}

	float tiltSteer (float tilt) {
		if (linearSteer) {
			return tilt * suspAdjust;
		}
		return steerCurve.Evaluate (tilt) * suspAdjust;
	}

	/// <summary>
	/// Shifts at most one gear per call toward aeh, so a gap of several gears closes over several
	/// steps.
	/// </summary>
	void matchGear () {
		if (aeh > 쾺 ()) {
			퀄 (0);
		} else if (aeh < 쾺 ()) {
			쿍 ();
		}
	}

	void readLocalInput () {
		if (controlType == 6) {
			throttle = 0f;
			brake = 0f;
			for (int count = Input.touchCount, i = 0; i < count; i++) {
				Touch touch = Input.GetTouch (i);
				// Left half is throttle unless flipped. With several touches, the strongest one
				// counts.
				if (flipped && touch.position.x > leftX || !flipped && touch.position.x < leftX) {
					float value = touchPressure (touch.position.y, accelHeight);
					if (antiWheelie) {
						value /= wheelieDivisor (multSusp);
					}
					if (value > throttle) {
						throttle = value;
					}
				} else if (!bloqueado) {
					if (flipped && touch.position.x < rightX || !flipped && touch.position.x > rightX) {
						float value = touchPressure (touch.position.y, brakeHeight);
						if (value > brake) {
							brake = value;
						}
					}
				}
			}
		} else if (controlType == 1) {
			throttle = 0f;
			for (int count = Input.touchCount, i = 0; i < count; i++) {
				Touch touch = Input.GetTouch (i);
				if (flipped && touch.position.x > leftX || !flipped && touch.position.x < leftX) {
					float value = touchPressure (touch.position.y, accelHeight);
					if (antiWheelie) {
						value /= wheelieDivisor (multSusp);
					}
					if (value > throttle) {
						throttle = value;
					}
				}
			}
			brake = ramp (brake, hq);
		} else if (controlType == 2) {
			buttonThrottle = ramp (buttonThrottle, hp);
			// Uses the same divisor as multSusp outside level 3, but applies it whether or not
			// antiWheelie is on.
			throttle = buttonThrottle / wheelieDivisor (3f + dificultad * 3);
			brake = ramp (brake, hq);
		} else if (controlType == 3) {
			// One shared value: holding hq drains throttle first and then builds brake, and
			// releasing does the reverse, each 0.1 per step.
			if (hq) {
				buttonThrottle -= 0.1f;
				if (buttonThrottle < 0f) {
					buttonThrottle = 0f;
					brake += 0.1f;
					if (brake > 1f) {
						brake = 1f;
					}
				}
			} else {
				brake -= 0.1f;
				if (brake < 0f) {
					brake = 0f;
					buttonThrottle += 0.1f;
					if (buttonThrottle > 1f) {
						buttonThrottle = 1f;
					}
				}
			}
			throttle = buttonThrottle / wheelieDivisor (3f + dificultad * 3);
			// Held buttons move steering 0.05 per step. The second branch re-centres it at the
			// same rate once both buttons are released.
			if (!steerLocked) {
				if (btnLeft) {
					steerInput -= 0.05f;
					if (steerInput < -1f) {
						steerInput = -1f;
					}
				}
				if (btnRight) {
					steerInput += 0.05f;
					if (steerInput > 1f) {
						steerInput = 1f;
					}
				}
			}
			if (!btnLeft && !btnRight) {
				if (steerInput < 0f) {
					steerInput += 0.05f;
				} else if (steerInput > 0f) {
					steerInput -= 0.05f;
				}
			}
			steer = logSteer (steerInput);
		}

		// Tilt steering applies to every control type except 3 (buttons) and 0 (keys and
		// joystick).
		if (controlType != 3 && controlType != 0) {
			if (needLevelDefault) {
				if (controlType == 4) {
					if (toTake == 1) {
						steer = tiltSteer (Input.acceleration.x);
						// Forward tilt relative to 퀬, times 6, eased 9% per step. Example: a
						// difference of 0.1 aims at 0.6. The gyroscope path uses ake.z, a gain of
						// 3 and no easing.
						throttle = (퀬 - Input.acceleration.z) * 6f;
						throttle = Mathf.Lerp (lastThrottle, throttle, 0.09f);
					} else if (toTake == 2) {
						steer = tiltSteer (Input.gyro.gravity.x);
						throttle = (ake.z - Input.gyro.gravity.z) * 3f;
					}
					// Above 1 the value is clamped and the brake released unless hq is held. A
					// negative value becomes brake, capped at 1. hq adds 0.1 brake on top.
					if (throttle > 1f) {
						throttle = 1f;
						if (!hq) {
							brake = 0f;
						}
					} else if (throttle < 0f) {
						if (throttle < -1f) {
							brake = 1f;
						} else {
							brake = -throttle;
						}
					} else if (!hq) {
						brake = 0f;
					}
					lastThrottle = throttle;
					if (throttle < 0f) {
						throttle = 0f;
					}
					if (hq) {
						brake += 0.1f;
						if (brake > 1f) {
							brake = 1f;
						}
					}
				} else {
					float tilt = toTake == 1 ? Input.acceleration.x : Input.gyro.gravity.x;
					if (autoCenter && steerLocked) {
						steer = Mathf.Lerp (steer, 0f, 0.1f);
					} else {
						steer = tiltSteer (tilt);
					}
				}
			} else {
				steer = tiltSteer (-Input.acceleration.y);
			}
		}

		// Keyboard axes take priority over the joystick each step. With separateBrake the two
		// pedals are separate axes; otherwise one vertical axis carries both.
		if (controlType == 0) {
			throttle = 0f;
			float divisor = wheelieDivisor (multSusp);
			if (separateBrake) {
				if (Input.GetAxis (Strings.instance.axAcc) != 0f || Input.GetAxis (Strings.instance.axBrk) != 0f) {
					throttle = Input.GetAxis (Strings.instance.axAcc) / divisor;
					brake = Input.GetAxis (Strings.instance.axBrk);
				} else if (useJoystick) {
					float acc = joyAccInverted ? 1f - Input.GetAxis (joyNameAceleration) : Input.GetAxis (joyNameAceleration);
					throttle = antiWheelie ? acc / divisor : acc;
					if (joyBrkInverted) {
						brake = 1f - Input.GetAxis (joyNameBraking);
					} else {
						brake = Input.GetAxis (joyNameBraking);
					}
				}
				if (throttle > 1f) {
					throttle = 1f;
				}
				if (brake > 1f) {
					brake = 1f;
				}
			} else if (Input.GetAxis (Strings.instance.axVert) != 0f) {
				throttle = Input.GetAxis (Strings.instance.axVert) / divisor;
			} else if (useJoystick) {
				if (joyAccInverted) {
					// The joystick axis is negated, and 1 - axis is used when inverted. The
					// wheelie divisor applies only to positive throttle.
					throttle = -(1f - Input.GetAxis (joyNameAceleration));
				} else {
					throttle = -Input.GetAxis (joyNameAceleration);
				}
				if (antiWheelie && throttle > 0f) {
					throttle = throttle / divisor;
				}
			}

			float axis = Input.GetAxis (Strings.instance.axHor);
			if (axis != 0f && !steerLocked) {
				steer = logSteer (axis);
			} else if (useJoystick) {
				if (autoCenter && steerLocked) {
					steer = Mathf.Lerp (steer, 0f, 0.1f);
				} else {
					// Joystick steering is scaled by 1.4, beyond the ±1 of logSteer; the clamp
					// below caps it at ±1.65.
					steer = Input.GetAxis (joyNameDirection) * 1.4f;
				}
			} else {
				steer = 0f;
			}
		}

		if (ahy) {
			// Indicator bars move with the inputs: throttle 1 puts the bar at y 0.5. With combined
			// braking the second bar mirrors the throttle downward.
			ahv.position = new Vector3 (쿜, throttle * 1.1f - 0.6f, -1f);
			if (separateBrake) {
				ahw.position = new Vector3 (쿩, brake * 1.1f - 0.6f, -1f);
			} else {
				ahw.position = new Vector3 (쿩, -0.6f - throttle * 1.1f, -1f);
			}
		}
		if (ahz) {
			// The steering bar shifts by steer / 6 and widens with |steer|. Its colour runs from
			// green to red with aao, and it grows taller above 0.6.
			ahx.position = new Vector3 (0.5f + steer / 6f, 0f, -1f);
			if (aao > 0.6f) {
				ahx.localScale = new Vector3 (0.02f + Mathf.Abs (steer) / 3f, 0.04f, 1f);
			} else {
				ahx.localScale = new Vector3 (0.02f + Mathf.Abs (steer) / 3f, 0.02f, 1f);
			}
			ahx.guiTexture.color = new Color (aao, 1f - aao, 0f, 0.8f);
		}
		if (vibrar && aao > 0.5f) {
			// Both arguments scale with aao; at aao 1 they are 20 and 255.
			Vibrator.getInstance ().vibrate ((long)(20f * aao), (int)(255f * aao));
		}
		// Cases are tried in order. Gear 1 with negative throttle shifts down, and gear 0 with
		// positive throttle shifts up. Above upshiftRpm an upshift waits aeg + 0.1 s after 퀣.
		// Below aal a downshift waits 1 s.
		if (zy && autoShiftEnabled && !bloqueado) {
			if (쾺 () == 1 && throttle < 0f) {
				쿍 ();
			} else if (쾺 () == 0 && throttle > 0f) {
				퀄 (0);
			} else if (퀦 () > upshiftRpm && throttle > 0f && Time.realtimeSinceStartup - 퀣 > aeg + 0.1f) {
				퀄 (0);
			} else if (퀦 () < aal && 쾺 () > 1 && Time.realtimeSinceStartup - 퀣 > 1f) {
				쿍 ();
			}
		}
		if (steer > 1.65f) {
			steer = 1.65f;
		} else if (steer < -1.65f) {
			steer = -1.65f;
		}
		// Only the top is clamped; negative throttle from keys or joystick passes through.
		if (throttle > 1f) {
			throttle = 1f;
		}
	}

	void updateDeltas () {
		intervalo = hc.apz - hd.apz;
		if (intervalo == 0f) {
			// Guards the division in extrapolate when both samples carry the same time.
			intervalo = 1e-05f;
		}
		dx = hc.쿇.x - hd.쿇.x;
		dy = hc.쿇.y - hd.쿇.y;
		dz = hc.쿇.z - hd.쿇.z;
	}

	/// <summary>
	/// Extends the hd→hc motion by extra seconds. Example: x going from 0 to 2 over 0.1 s, with
	/// extra 0.05, gives 2 / 0.1 × 0.15 = 3.
	/// </summary>
	Vector3 extrapolate (float extra) {
		float offsetX = dx / intervalo * (intervalo + extra);
		float offsetY = dy / intervalo * (intervalo + extra);
		float offsetZ = dz / intervalo * (intervalo + extra);
		return new Vector3 (hd.쿇.x + offsetX, hd.쿇.y + offsetY, hd.쿇.z + offsetZ);
	}

	void followRemote () {
		float elapsed = Time.realtimeSinceStartup - hc.apz;
		// In network mode 3, when more than 3 s pass without a sample, this object is handed to
		// Corredor.bik.
		if (netMode == 3 && elapsed > 3f) {
			Corredor.bik.쿇 (this);
		}
		if (hh != 0f) {
			// Case 1 snaps rotation, velocity and steer, eases throttle, and eases position toward
			// the extrapolation over the elapsed time. Case 2 extrapolates by the smoothed lag.
			// Case 3 slerps rotation halfway and snaps throttle.
			if (hh == 1f) {
				updateDeltas ();
				transform.rotation = hc.apy;
				rigidbody.velocity = hc.퀉;
				steer = hc.aqc;
				throttle = Mathf.Lerp (throttle, hc.aqb, 0.12f);
				matchGear ();
				hh = 0f;
				transform.position = Vector3.Lerp (transform.position, extrapolate (elapsed), 0.12f);
			} else if (hh == 2f) {
				updateDeltas ();
				hh = 0f;
				smoothedLag = Mathf.Lerp (smoothedLag, Time.realtimeSinceStartup - hc.apz, 0.12f);
				transform.position = Vector3.Lerp (transform.position, extrapolate (smoothedLag), 0.12f);
			} else if (hh == 3f) {
				transform.rotation = Quaternion.Slerp (transform.rotation, hc.apy, 0.5f);
				rigidbody.velocity = hc.퀉;
				steer = hc.aqc;
				throttle = hc.aqb;
				matchGear ();
				hh = 0f;
			}
			// Starting from 0, every fifth applied update calls resync.
			if (syncCounter >= 4) {
				resync ();
				syncCounter = 0;
			} else {
				syncCounter++;
			}
		} else if (!afo) {
			transform.rotation = hc.apy;
			intervalo = hc.apz - hd.apz;
			if (intervalo == 0f) {
				intervalo = 1e-05f;
			}
			dy = hc.쿇.y - hd.쿇.y;
			float offsetY = dy / intervalo * (intervalo + elapsed);
			Vector3 target = new Vector3 (transform.position.x, hd.쿇.y + offsetY, transform.position.z);
			transform.position = Vector3.Lerp (transform.position, target, 0.12f);
			throttle = Mathf.Lerp (throttle, hc.aqb, 0.12f);
		}
	}

	void sendState () {
		// Only one packet goes out per call, with the full packet first, the position packet next
		// and the delta packet last. Each has its own schedule.
		if (Time.realtimeSinceStartup > nextFullSend) {
			nextFullSend = Time.realtimeSinceStartup + 쿆;
			if (activo) {
				byte[] msg;
				// Full layout: type 3 (or 7 with an extra float at 50 for gameType 5), position at
				// 1, Euler angles at 13, velocity at 25, throttle at 37, steer at 41, gear plus 8
				// for afo at 45, and time at 46. The flag and gear can be told apart only while
				// aeh stays below 8.
				if (gameType == 5) {
					msg = new byte[54];
					writeFloat (msg, 퀳 (), 50);
					msg [0] = 7;
				} else {
					msg = new byte[50];
					msg [0] = 3;
				}
				writeVector (msg, age.position, 1);
				writeVector (msg, age.rotation.eulerAngles, 13);
				writeVector (msg, agh.velocity, 25);
				writeFloat (msg, throttle, 37);
				writeFloat (msg, steer, 41);
				byte flags = 0;
				if (afo) {
					flags = 8;
				}
				msg [45] = (byte)(aeh + flags);
				writeFloat (msg, Time.realtimeSinceStartup - startTime, 46);
				// The first argument is the Play Games reliable flag, passed as false.
				PlayGamesPlatform.Instance.RealTime.SendMessageToAll (false, msg);
				// The references are reset to the exact values sent, so the following deltas start
				// from them.
				pos = age.position;
				rotation = age.rotation.eulerAngles;
				velocity = agh.velocity;
				sentThrottle = throttle;
				sentSteer = steer;
			}
		} else if (Time.realtimeSinceStartup > nextPositionSend) {
			nextPositionSend = Time.realtimeSinceStartup + goneCrazyValue2;
			if (activo) {
				byte[] msg = new byte[17];
				msg [0] = 5;
				writeVector (msg, age.position, 1);
				writeFloat (msg, Time.realtimeSinceStartup - startTime, 13);
				PlayGamesPlatform.Instance.RealTime.SendMessageToAll (false, msg);
				pos = age.position;
			}
		} else if (Time.realtimeSinceStartup > nextDeltaSend) {
			nextDeltaSend = Time.realtimeSinceStartup + 쾷;
			if (activo) {
				byte[] msg = new byte[sizeData];
				msg [0] = 6;
				// Each field is encoded and then decoded back into its reference, so the sender
				// tracks what receivers rebuild and truncation does not pile up across packets.
				writeAngleDeltaVector (msg, age.rotation.eulerAngles, rotation, 1);
				rotation = readAngleDeltaVector (msg, rotation, 1);
				writeByteDeltaVector (msg, agh.velocity, velocity, 4);
				velocity = readByteDeltaVector (msg, velocity, 4);
				writeByteDelta (msg, throttle, sentThrottle, 7);
				sentThrottle = readByteDelta (msg, sentThrottle, 7);
				writeByteDelta (msg, steer, sentSteer, 8);
				sentSteer = readByteDelta (msg, sentSteer, 8);
				byte flags = 0;
				// While afo is set, full packets are pushed back by the delta interval.
				if (afo) {
					nextFullSend = Time.realtimeSinceStartup + 쾷;
					flags = 8;
				}
				msg [9] = (byte)(aeh + flags);
				PlayGamesPlatform.Instance.RealTime.SendMessageToAll (false, msg);
			}
		}
	}

	void FixedUpdate () {
		// Input is read only for the local instance and not while paused.
		if (hf && Time.timeScale == 1f) {
			readLocalInput ();
		}
		if (activo) {
			if (!hf && activo) {
				followRemote ();
			} else if (netMode == 3 && hf) {
				sendState ();
			}
			// During a pause timeScale is 0.0001, so no drive call is made; an inactive instance
			// is held with full throttle reversed and full brake.
			if (Time.timeScale > 0.1f) {
				if (!sinGas) {
					쿇 (steer, throttle, brake);
				} else {
					쿇 (steer, 0f, brake);
				}
			}
		} else {
			쿇 (0f, -1f, 1f);
		}
	}
}
