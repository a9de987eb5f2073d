// The Player's scenes: one builder for the boot scene and for each scene the game loads by name. Scene and object
// names come only from the game's own accessors (h.gi); each scene holds the objects the scripts look up (Find by
// name, tag or type) with the components and public fields those lookups use. Inspector-only assets (textures,
// materials, meshes, fonts, skins, audio clips, curves) get blank placeholders (Fill). Prefabs: Prefabs.cs.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using 쿇;

static partial class Scenes
{
	// The Player's own scene: what carga.cs expects before the menu.
	public const string Boot = "boot";

	public static void Register()
	{
		Host.RegisterScene(Boot, BuildBoot);
		Host.RegisterScene(h.gi.퀦퀢(), BuildMenu);
		// Loaded only by the grafted start-up in 퀞.Startup.cs (StartGame, LoadScene), which nothing calls: nothing is known
		// of what they held, so they load empty rather than fail.
		Host.RegisterScene(h.gi.퀦쿔(), Empty);
		Host.RegisterScene(h.gi.퀦퀶(), Empty);
		Host.RegisterScene(h.gi.퀦쿘(), Empty);
		// The race: 퀎 loads 퀞.쾷() additively, then 퀞.쾷()+h.gi.퀠쾺() (extra scenery, config's carriers).
		foreach (string name in RaceNames()) {
			Host.RegisterScene(name, BuildRace);
			Host.RegisterScene(name + h.gi.퀠쾺(), Empty);
		}
		Prefabs.Register();
	}

	// Every name 퀞.쾷() can give: the menu's track setters (퀞.퀉/퀄/쾺(int)) name the race scene by the map id as
	// text, and the menu chooses map ids only from its track tables below.
	static string[] RaceNames()
	{
		System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
		foreach (int[] t in new[] { Tracks, SkillTracks })
			foreach (int id in t) if (!names.Contains(id.ToString())) names.Add(id.ToString());
		return names.ToArray();
	}

	// The menu's track tables (its inspector data, lost; our choice): map ids of the races (menu bza, bzb) and of
	// the skill tests (bzc: the ids 11-13 that menu.StartRandomStage grades). The career (bsr) holds a stage for
	// every race the random stage can draw (one a track and mode, one a skill test, level and grade), open to all
	// levels; two ghost challenges (bsp).
	public static readonly int[] Tracks = { 1, 2, 3 }, SkillTracks = { 11, 12, 13 };
	static void Tables(menu m)
	{
		m.bza = m.bzb = Tracks;
		m.bzc = SkillTracks;
		System.Collections.Generic.List<menu.Etapa> stages = new System.Collections.Generic.List<menu.Etapa>();
		for (int mode = 1; mode <= 7; mode++) {
			if (mode != 3) {
				foreach (int id in Tracks) stages.Add(new menu.Etapa { 퀦 = 99, 퀳 = 1000f, 쿇 = (byte)mode, 퀉 = 1, aqs = id });
				continue;
			}
			foreach (int id in SkillTracks)
				for (int grade = 0; grade < (id == 11 ? 5 : 3); grade++)
					for (int level = 1; level <= 3; level++)
						stages.Add(new menu.Etapa { 퀦 = 99, 퀳 = 1000f, 쿇 = 3, 퀉 = (byte)level, 퀄 = (byte)grade, aqs = id });
		}
		m.bsr = stages.ToArray();
		m.bsp = new[] { new menu.Reto { 쿇 = 1, are = 1f }, new menu.Reto { 쿇 = 2, are = 2f } };
	}

	static void Empty() { }
	static readonly System.Collections.Generic.List<GameObject> made = new System.Collections.Generic.List<GameObject>();

	// ---- helpers
	// A scene object with these components (a RectTransform first when asked), under parent when given.
	internal static GameObject Obj(string name, Transform parent, params Type[] comps)
	{
		GameObject go = new GameObject(name);
		made.Add(go);
		foreach (Type t in comps) go.AddComponent(t);
		if (parent != null) go.transform.parent = parent;
		return go;
	}
	internal static T Add<T>(string name, Transform parent) where T : Component { return Obj(name, parent, typeof(T)).GetComponent<T>(); }
	// uGUI element under parent at a screen rect (pixels, origin bottom-left).
	internal static GameObject UI(string name, Transform parent, Rect r, params Type[] comps)
	{
		GameObject go = new GameObject(name);
		RectTransform rt = go.AddComponent<RectTransform>();
		rt.anchorMin = rt.anchorMax = rt.pivot = Vector2.zero;
		rt.anchoredPosition = new Vector2(r.x, r.y);
		rt.sizeDelta = new Vector2(r.width, r.height);
		foreach (Type t in comps) go.AddComponent(t);
		go.transform.parent = parent;
		return go;
	}
	// A blank stand-in for a missing asset of type t (null for other types).
	internal static object Blank(Type t)
	{
		if (t == typeof(Texture) || t == typeof(Texture2D)) return new Texture2D(1, 1);
		if (t == typeof(Material)) return new Material((Shader)null);
		if (t == typeof(AnimationCurve)) return new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));
		if (t == typeof(GUIStyle)) return new GUIStyle();
		if (t == typeof(Mesh) || t == typeof(AudioClip) || t == typeof(Font) || t == typeof(GUISkin) || t == typeof(AnimationClip))
			return Activator.CreateInstance(t, true);
		return null;
	}
	// Gives each unset public asset field of c (and asset arrays, n long) a blank, as the inspector would have set it.
	internal static void Fill(Component c, int n = 0)
	{
		foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public)) {
			object v = f.GetValue(c);
			if (f.FieldType.IsArray) {
				Type e = f.FieldType.GetElementType();
				if (v != null || Blank(e) == null) continue;
				Array a = Array.CreateInstance(e, n);
				for (int i = 0; i < n; i++) a.SetValue(Blank(e), i);
				f.SetValue(c, a);
			} else if (v == null || (v is UnityEngine.Object && !(UnityEngine.Object)v)) {
				object b = Blank(f.FieldType);
				if (b != null) f.SetValue(c, b);
			}
		}
	}
	// Each object named by these accessors, with the components given, under parent.
	static void Many(Transform parent, Type[] comps, params string[] names)
	{
		foreach (string n in names) Obj(n, parent, comps);
	}
	static Type[] T(params Type[] t) { return t; }

	// ---- boot: carga keeps 쿇 (the game state 퀞) alive, then loads the menu by h.gi.퀦퀢().
	static void BuildBoot()
	{
		GameObject game = Obj("game", null, typeof(퀞));
		Add<carga>("boot", null).쿇 = game;
	}

	// ---- menu scene (menu.cs and its pieces menu.*.cs, 퀎, buttons.cs lookups)
	// The buttons wired to menu.p(n), n = 1..29: a grid of 6 columns from the top of the screen, GridLeft pixels
	// from its left (clear of the LAN screen's IMGUI buttons), each ButtonW x ButtonH pixels; button n's centre is
	// ButtonAt(n) (what boot.script clicks).
	public const int ButtonW = 150, ButtonH = 100, GridLeft = 380;
	public static Vector2 ButtonAt(int n)
	{
		return new Vector2(GridLeft + ((n - 1) % 6) * ButtonW + ButtonW / 2, Screen.height - ((n - 1) / 6) * ButtonH - ButtonH / 2);
	}

	// Track button i (1..) of the event screens: the bottom row, below button 25.
	public static Vector2 TrackAt(int i) { return new Vector2(GridLeft + (i - 1) * ButtonW + ButtonW / 2, Screen.height - 5 * ButtonH - ButtonH / 2); }

	static void BuildMenu()
	{
		made.Clear();
		// scenery, switched off by menu.UpdateAndRaceLaunch 퀍() as the race loads: the menu camera, the showroom anchor
		Transform scenery = Obj(h.gi.퀠퀥(), null).transform;
		GameObject cam = Obj("menu camera", scenery, typeof(Camera), typeof(AudioSource), typeof(AudioListener));
		cam.tag = "MainCamera";
		Obj(h.gi.쾺퀡(), scenery);
		Obj(h.gi.퀦쿰(), null, typeof(Light));
		Obj(h.gi.퀦퀚(), null, typeof(Light));
		Obj(h.gi.퀄퀄(), null);
		GameObject board = Obj(h.gi.퀳퀴(), null, typeof(MeshFilter), typeof(MeshRenderer));
		board.GetComponent<Renderer>().sharedMaterial = new Material((Shader)null);
		Obj(h.gi.퀦쿖(), null, typeof(GUIText));
		Obj(h.gi.쿌퀧(), null, typeof(EventSystem), typeof(StandaloneInputModule));

		// the menu's uGUI: canvas, panels that menu toggles, texts it writes, the picture and the buttons
		Rect screen = new Rect(0f, 0f, Screen.width, Screen.height);
		GameObject canvas = UI(h.gi.쿌쿧(), null, screen, typeof(Canvas));
		Transform cv = canvas.transform;
		foreach (string n in new[] { h.gi.쿌퀋(), h.gi.쿌쾻(), h.gi.쿌쿼(), h.gi.쿌퀊(), h.gi.퀖쿳(), h.gi.쿌쿉(), h.gi.쿌퀱(), h.gi.쿌쿑() })
			UI(n, cv, screen);
		UI(h.gi.쿌쿠(), cv, screen, typeof(Image)).GetComponent<Image>().raycastTarget = false;
		foreach (string n in new[] { h.gi.쾺퀅(), h.gi.쿢(), h.gi.퀉쿘(), h.gi.퀙(), h.gi.퀠쿅(), h.gi.퀠쿈(), h.gi.퀠쿖(), h.gi.퀠쿢(),
				h.gi.퀠쿨(), h.gi.퀠쿮(), h.gi.퀠쿵(), h.gi.퀠쿶(), h.gi.퀠쿺(), h.gi.퀠퀂(), h.gi.퀠퀙(), h.gi.퀠퀬(), h.gi.퀳쾻(),
				h.gi.퀳쿃(), h.gi.퀳퀋(), h.gi.퀳퀯(), h.gi.퀳퀰(), h.gi.쿌쿈(), h.gi.쿌쿖(), h.gi.쿌쿣(), h.gi.쿌쿮(), h.gi.쿌쿵(),
				h.gi.쿌퀂(), h.gi.쿌퀇(), h.gi.쿌퀛(), h.gi.쿌퀢(), h.gi.쿌퀬() })
			UI(n, cv, new Rect(0f, 0f, 10f, 10f), typeof(Text)).GetComponent<Text>().raycastTarget = false;

		// the controller: menu (with config, which 퀎 removes at race start), its status GUIText and click sound source
		GameObject ctl = Obj(h.gi.퀉쿳(), null, typeof(GUIText), typeof(AudioSource), typeof(config));
		menu m = ctl.AddComponent<menu>();
		Fill(m);
		Fill(ctl.GetComponent<config>());
		m.bok = Obj("bok", scenery);
		m.bol = Obj("bol", scenery);
		m.bwt = Add<paramoto>("bwt", scenery);
		m.bwt.chh = m;	// the showcase bike's stopper reports to the menu
		m.bue = UI("bue", cv, new Rect(0f, 0f, 10f, 10f), typeof(Text)).GetComponent<Text>();
		m.buf = UI("buf", cv, new Rect(0f, 0f, 10f, 10f), typeof(Text)).GetComponent<Text>();
		m.bvl = UI("bvl", cv, new Rect(0f, 0f, 10f, 10f), typeof(Text)).GetComponent<Text>();
		m.bvm = UI("bvm", cv, new Rect(0f, 0f, 10f, 10f), typeof(Text)).GetComponent<Text>();
		foreach (FieldInfo f in typeof(menu).GetFields(BindingFlags.Instance | BindingFlags.Public))
			if (f.FieldType == typeof(GameObject) && f.GetValue(m) == null) f.SetValue(m, UI(f.Name, cv, screen));
		for (int n = 1; n <= 29; n++) {
			Vector2 c = ButtonAt(n);
			int k = n;
			UI("p" + n, cv, new Rect(c.x - ButtonW / 2, c.y - ButtonH / 2, ButtonW, ButtonH), typeof(Image), typeof(Button))
				.GetComponent<Button>().onClick.AddListener(() => m.p(k));
		}
		// the track buttons of the event screens, in the bottom row (TrackAt): screen 10's panel bun starts mode 1
		// (menu.퀦), screen 12's panel bup mode 2 (menu.퀠). The screens' panels start hidden.
		Tables(m);
		for (int i = 0; i < Tracks.Length; i++) {
			Vector2 c = TrackAt(i + 1);
			int id = Tracks[i];
			UI("t" + (i + 1), m.bun.transform, new Rect(c.x - ButtonW / 2, c.y - ButtonH / 2, ButtonW, ButtonH), typeof(Image), typeof(Button))
				.GetComponent<Button>().onClick.AddListener(() => m.퀦(id));
			UI("t" + (i + 1), m.bup.transform, new Rect(c.x - ButtonW / 2, c.y - ButtonH / 2, ButtonW, ButtonH), typeof(Image), typeof(Button))
				.GetComponent<Button>().onClick.AddListener(() => m.퀠(id));
		}
		foreach (GameObject panel in new[] { m.bun, m.bup, m.bur, m.bus, m.but, m.buu, m.buv, m.buw }) panel.SetActive(false);
	}

	// ---- race scene (semaforo, sector, cronometro, dat, inicia, coche, Skin, _.2/_.7/_.14 lookups)
	internal static void BuildRace()
	{
		made.Clear();
		GameObject cam = Obj("race camera", null, typeof(Camera), typeof(AudioListener), typeof(AudioSource), typeof(SmoothFollow));
		cam.tag = "MainCamera";
		// the pause/replay overlay on the camera, off until a pause, its follow camera linked (civ: no code sets it);
		// ControlledMoto.Awake adds a second one, which GetComponent<쿵>() never returns
		쿵 overlay = cam.AddComponent<쿵>();
		overlay.civ = cam.GetComponent<SmoothFollow>();
		overlay.enabled = false;
		// the track's checkpoints, trigger boxes numbered in track order (cma 1..5; the reversed layout in semaforo.TrackSetup numbers 퀔..쾷 2..5)
		string[] sectors = { h.gi.퀮(), h.gi.쾷(), h.gi.퀪(), h.gi.퀩(), h.gi.퀔() };
		for (int j = 0; j < 5; j++) { GameObject s = Obj(sectors[j], null, typeof(BoxCollider), typeof(sector)); s.collider.isTrigger = true; s.GetComponent<sector>().cma = (byte)(j + 1); }
		cronometro watch = Obj(h.gi.쾾(), null, typeof(GUIText), typeof(cronometro)).GetComponent<cronometro>();
		// the start lights: their lamps, countdown text and stopwatch as the inspector linked them
		semaforo lights = Obj(h.gi.쿧(), null, typeof(AudioSource), typeof(semaforo)).GetComponent<semaforo>();
		lights.dvp = Obj("dvp", lights.transform, typeof(GUIText));
		lights.dvv = watch;
		Prefabs.Rig(lights, lights.transform);
		Many(null, T(typeof(global::퀉.퀃)), h.gi.쿫());
		Many(null, T(typeof(inicia)), h.gi.퀘쾷());
		Many(null, T(typeof(dat)), h.gi.퀘퀩());
		Obj("bundled runs", null, typeof(RaceGhosts));	// the bundled runs (RaceGhosts.cs)
		dat d = GameObject.Find(h.gi.퀘퀩()).GetComponent<dat>();	// its skid marks (rear, front, rear off-road), handed to the bikes
		d.dou = Add<Skidmarks>("skidmarks rear", null); d.dov = Add<Skidmarks>("skidmarks front", null); d.퀄 = Add<Skidmarks>("skidmarks off-road", null);
		Finish finish = Obj(h.gi.퀉퀬(), null, typeof(Finish)).GetComponent<Finish>();	// five sectors a lap; its line, shown once sector 1 is passed
		finish.sectorCount = 5; finish.finishLine = Obj("finish line", finish.transform);
		Many(null, T(typeof(Light)), h.gi.쿍퀑(), h.gi.퀦퀚());
		Many(null, T(typeof(WrongWayWarning)), "WrongWayWarning");
		Many(null, T(typeof(GUITexture)), h.gi.쿆(), h.gi.퀄쿽(), h.gi.퀈쿈(), h.gi.퀈쿖(), h.gi.퀈쿣(), h.gi.퀈퀂(), h.gi.퀈퀛(), h.gi.퀈퀤(), h.gi.퀄퀄());
		Many(null, T(typeof(MeshFilter), typeof(MeshRenderer)), h.gi.퀖(), h.gi.퀉퀭(), h.gi.퀄쿼(), h.gi.퀄퀊());
		Many(null, T(), h.gi.쾺퀮(), h.gi.쿄(), h.gi.쿌퀁(), h.gi.퀄쿪(), h.gi.퀈쿲(), h.gi.퀈쿳(), h.gi.퀈퀅(), h.gi.퀈퀵(), h.gi.퀉쿅(),
			h.gi.퀄퀉(), h.gi.퀉쿭(), h.gi.퀉쿷(), h.gi.퀉퀨(), h.gi.쿩(), h.gi.퀈쿻(), h.gi.퀉쾼(), h.gi.퀈쿊(), h.gi.퀈쿋(),
			h.gi.퀈쿏(), h.gi.퀈쿐(), h.gi.퀈쿔(), h.gi.퀈쿕(), h.gi.퀈쿘(), h.gi.퀈쿚(), h.gi.퀈쿥(), h.gi.퀈쿫(), h.gi.퀈쿰(), h.gi.퀈쿹(),
			h.gi.퀈쿾(), h.gi.퀈퀒(), h.gi.퀈퀓(), h.gi.퀈퀕(), h.gi.퀈퀚(), h.gi.퀈퀜(), h.gi.퀈퀞(), h.gi.퀈퀥(), h.gi.퀈퀴(), h.gi.퀈퀶());
		Transform own = GameObject.Find(h.gi.쿩()).transform;	// the player's own name label (퀡.쿿): GUIText form, uGUI form's two texts
		own.gameObject.AddComponent<GUIText>(); Obj(h.gi.퀴(), own, typeof(Text)); Obj(h.gi.쿔(), own, typeof(Text));
		Rect screen = new Rect(0f, 0f, Screen.width, Screen.height);
		Transform hud = UI(h.gi.퀳(), null, screen, typeof(Canvas)).transform;
		foreach (string n in new[] { h.gi.퀶(), h.gi.퀄쿿(), h.gi.퀄퀘(), h.gi.퀄쿌(), h.gi.퀉쿱(), h.gi.쾽(), h.gi.퀧() })
			UI(n, hud, new Rect(0f, 0f, 10f, 10f), typeof(Text));
		UI(h.gi.퀇(), hud, new Rect(0f, 0f, 10f, 10f), typeof(Text), typeof(posicion));
		UI(h.gi.퀄쾺(), hud, new Rect(0f, 0f, 10f, 10f), typeof(RawImage));
		Obj("controls", null, typeof(global::퀉.쿠));
		// the touch controls (buttons.dmj: 0 ok, 1 throttle, 2 brake, 3 camera, 4 pause, 5 nitro, 6 left, 7 right)
		for (int j = 0; j < 8; j++) {
			GameObject b = Obj("button" + j, null, typeof(GUITexture), typeof(GUIText));
			buttons c = b.AddComponent<buttons>();
			c.dmi = b.GetComponent<GUITexture>();
			c.dmj = j;
		}
		// the riders' name labels (퀴()+slot): GUIText form (textonplayer) and uGUI form (textonplayerui), off until the start
		for (int j = 0; j < 16; j++) {
			GameObject label = UI(h.gi.퀴() + j, hud, new Rect(0f, 0f, 10f, 10f), typeof(GUIText), typeof(Image), typeof(textonplayer), typeof(textonplayerui));
			made.Add(label);	// a RectTransform: the uGUI form is placed by anchoredPosition (JoinPlayer)
			label.GetComponent<textonplayer>().enabled = label.GetComponent<textonplayerui>().enabled = false;
			Obj("back", label.transform, typeof(GUITexture));
			Obj(h.gi.퀴(), label.transform, typeof(Text));
			Obj(h.gi.쿔(), label.transform, typeof(Text));
			foreach (string t in new[] { "Text1", "Text2", "Text3" }) Obj(t, label.transform, typeof(Text));
		}
		// the track's gate markers, which the start lights gather once the path is built (semaforo.GatePlacement 퀉)
		for (int j = 0; j < 3; j++) {
			GameObject gate = Obj("gate" + j, null);
			gate.tag = Params.gi.xones_tag;
			gate.transform.position = new Vector3(0f, 0f, 200f * j);
		}
		// the player's bike as the scene held it (dat removes it by this name online), registered as the game's
		// GameMaster does; 퀞.baw, which no code sets, is the inspector's switch the start lights wait on
		GameObject bike = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.퀉퀎()), 퀞.쿝().awv, Quaternion.identity);
		bike.name = h.gi.퀉퀐();
		made.Add(bike);
		GameMasterNS.GameMaster.instance.aregistrarse(bike.GetComponent<ControlledMoto>());
		bike.GetComponent<ControlledMoto>().afz = 1;
		bike.GetComponent<ControlledMoto>().abd = true;	// inspector flag no code sets: hits (cones, hard throttle) count
		choque scrape = Obj("scrape", bike.transform, typeof(BoxCollider), typeof(AudioSource), typeof(choque)).GetComponent<choque>();	// the bike's scrape trigger
		scrape.sondio = scrape.audio; scrape.collider.isTrigger = true;
		Gear gear = UI("gear", hud, new Rect(0f, 0f, 10f, 10f), typeof(Text), typeof(Gear)).GetComponent<Gear>();	// the gear display
		gear.lp = gear.GetComponent<Text>(); gear.lq = (RectTransform)gear.transform; made.Add(gear.gameObject);
		bike.GetComponent<ControlledMoto>().hf = true;	// the local rider's bike reads the controls (dat sets it online; the prefab is shared with remote bikes)
		// the road: the stand-in's flat ground stands for the track's mesh, on the track layer (11) the bike's surface ray
		// looks for (퀡.PhysicsStep.cs: no track under the rear wheel for 3 s throws the rider off)
		GameObject road = Obj("road", null, typeof(MeshRenderer), typeof(BoxCollider));
		road.layer = Host.GroundLayer = 11;
		Host.GroundCollider = road.GetComponent<BoxCollider>();
		// a cone by the start (cono: a hit adds the penalty)
		Obj("cone", null, typeof(BoxCollider), typeof(cono)).transform.position = 퀞.쿝().awv + new Vector3(0f, 0f, 20f);
		// what ControlledMoto.Awake finds: the pause menu, the road
		UI(Strings.instance.fiX, hud, new Rect(0f, 0f, 10f, 10f));
		Obj(Strings.instance.audPau, null, typeof(MeshFilter), typeof(MeshRenderer));
		// what its pause and resume (퀉, 쿇(bool)) find: the screen tint, the restart count text
		Obj(Strings.instance.auSc, null, typeof(GUITexture));
		UI(Strings.instance.reCount, hud, new Rect(0f, 0f, 10f, 10f), typeof(Text));
		퀞.쿝().baw = true;
		퀞.쿝().axc = true;	// set where IniciaJuego spawns the offline bike (localoffload); the overlay runs only then
		foreach (GameObject go in made) {
			foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>()) Fill(b);
			foreach (Renderer r in go.GetComponentsInChildren<Renderer>(true)) if (r.sharedMaterial == null) r.sharedMaterial = new Material((Shader)null);
			if (go.GetComponent<GUITexture>() != null) go.transform.localScale = Vector3.zero;	// the pixel inset alone places it
		}
	}
}
