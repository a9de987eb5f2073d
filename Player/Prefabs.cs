// The Player's prefabs: what Resources.Load asks for as a GameObject or component, registered by the same accessor
// the game loads it by. Textures, materials and sounds are not registered: the stand-in answers a blank one.
using System;
using System.Reflection;
using UnityEngine;
using 쿇;

static class Prefabs
{
	public static void Register()
	{
		Reg(Notice, h.gi.쿥(), "notifica");
		Reg(() => Bike(typeof(ControlledMoto)), h.gi.퀉퀎(), h.gi.퀉쿜(), h.gi.퀉쿩(), h.gi.퀉쿴(), h.gi.퀉쿗(), h.gi.퀉퀗());
		Reg(() => Bike(typeof(MotoFantasma)), h.gi.퀄퀚(), h.gi.퀄퀜(), h.gi.퀄퀞(), h.gi.퀄쿙(), h.gi.퀄쿬(), h.gi.퀄퀁());
		// networkController: made by menu.p(11) when the scene has none
		Reg(() => new GameObject(h.gi.쿼(), typeof(NetworkView), typeof(networkController)), h.gi.쿼());
		// the quality-level board (menu bof): two TextMesh children
		Reg(() => {
			GameObject b = new GameObject(h.gi.퀖쿸());
			Scenes.Obj(h.gi.쿌쿂(), b.transform, typeof(TextMesh));
			Scenes.Obj(h.gi.퀦쿖(), b.transform, typeof(TextMesh));
			return b;
		}, h.gi.퀖쿸());
		// the model riding the camera (semaforo dwo); the four tilt indicators of coche (yp..ys, their guiTexture)
		Reg(() => new GameObject(h.gi.퀖쿺()), h.gi.퀖쿺());
		Reg(() => new GameObject("tilt", typeof(GUITexture)), h.gi.퀉쾽(), h.gi.퀉쿄(), h.gi.퀉쾾(), h.gi.퀉퀌());
	}

	static void Reg(Func<GameObject> make, params string[] paths)
	{
		foreach (string p in paths) Host.RegisterResource(p, make);
	}

	// notifica: its GUITexture cgv and GUIText cgw on two children (쿇 sets their local depth; the root slides)
	static GameObject Notice()
	{
		GameObject go = new GameObject("notifica");
		notifica n = go.AddComponent<notifica>();
		n.cgv = Scenes.Obj("cgv", go.transform, typeof(GUITexture)).GetComponent<GUITexture>();
		n.cgw = Scenes.Obj("cgw", go.transform, typeof(GUIText)).GetComponent<GUIText>();
		go.transform.localScale = Vector3.zero;
		Scenes.Fill(n);
		return go;
	}

	// A bike (퀡 as ControlledMoto or MotoFantasma), as coche.cs 퀘() and Start read it: WheelColliders front then rear,
	// each with its wheel mesh as child 0; the rider agt with an Animation of 8 clips, the ragdoll (11 Rigidbodies)
	// and the head; the named effect children; PlaneShadows on the bike and under the rider.
	internal static GameObject Bike(Type kind)
	{
		GameObject go = new GameObject("bike", typeof(Rigidbody), typeof(AudioSource), typeof(MeshFilter), typeof(MeshRenderer), typeof(BoxCollider));
		Transform t = go.transform;
		foreach (float z in new[] { 0.7f, -0.7f }) {
			GameObject w = Scenes.Obj("wheel", t, typeof(WheelCollider));
			w.transform.localPosition = new Vector3(0f, 0.35f, z);
			w.GetComponent<WheelCollider>().radius = 0.33f;
			w.layer = 10;	// a shown bike's wheels (퀡.쿪 puts them back on 10 after a hide): what a cone counts
			Scenes.Obj("mesh", w.transform, typeof(MeshFilter), typeof(MeshRenderer));
		}
		Shadow(t, go.GetComponent<Renderer>());
		Scenes.Obj(h.gi.퀄퀖(), t, typeof(ParticleEmitter), typeof(ParticleAnimator));
		Scenes.Obj(h.gi.퀄퀑(), t, typeof(ParticleEmitter), typeof(ParticleAnimator));
		Scenes.Obj(h.gi.퀋(), t, typeof(ParticleEmitter));
		Scenes.Obj(h.gi.쿔(), t);
		Scenes.Obj(h.gi.퀘퀔(), t, typeof(MeshFilter), typeof(MeshRenderer));
		Scenes.Obj(h.gi.퀘퀪(), t);	// the part a rival's bike hides (dat, networkController spawn)
		// the crash marker (shown by 퀘, hidden on respawn) and the body whose layer 쿦/쿪 switch
		Scenes.Obj(h.gi.퀄퀰(), t).SetActive(false);
		Scenes.Obj("mesh", Scenes.Obj(h.gi.퀄퀴(), t).transform);
		퀡 b = (퀡)go.AddComponent(kind);
		b.afz = 0;
		// parts the menu's garage sets up before the bike starts (inspector references of the prefab)
		b.ahj = b.ahk = go.AddComponent<actualizador>();
		b.zf = go.AddComponent<LODobject>();
		// the bike's other level-of-detail parts, which the replay's steps switch with zf (zb..ze, zg)
		LODobject[] lod = new LODobject[5];
		for (int i = 0; i < 5; i++) lod[i] = Scenes.Obj("lod" + i, t, typeof(MeshFilter), typeof(MeshRenderer), typeof(LODobject)).GetComponent<LODobject>();
		b.zb = lod[0]; b.zc = lod[1]; b.zd = lod[2]; b.ze = lod[3]; b.zg = lod[4];
		// rider
		GameObject rider = Scenes.Obj("agt", t, typeof(Animation));
		Animation an = rider.GetComponent<Animation>();
		for (int i = 0; i < 8; i++) an.AddClip(new AnimationClip(), "clip" + i);
		GameObject rag = Scenes.Obj(h.gi.퀄퀦(), rider.transform, typeof(Rigidbody));
		Transform spine = Scenes.Obj(h.gi.퀄쿻(), rag.transform, typeof(Rigidbody)).transform;	// the fall's pose (퀡.퀰) finds it and three limbs on it
		foreach (string n in new[] { h.gi.퀄쿲(), h.gi.퀄쿳(), h.gi.퀄쿐() }) Scenes.Obj(n, spine, typeof(Rigidbody));
		for (int i = 5; i < 11; i++) Scenes.Obj("bone" + i, rag.transform, typeof(Rigidbody));
		rag.SetActive(false);
		Scenes.Obj(h.gi.퀄쿉(), rider.transform, typeof(MeshFilter), typeof(MeshRenderer));
		b.agt = rider.transform;
		b.agu = Scenes.Obj("agu", rider.transform, typeof(SkinnedMeshRenderer)).transform;
		Shadow(rider.transform, b.agu.GetComponent<Renderer>());
		Shadow(rag.transform, b.agu.GetComponent<Renderer>());
		b.aax = go.GetComponentInChildren<PlaneShadows>();
		Rig(b, t);
		// parts whose layer 쿦/쿪 switch: on the handlebar ace and the frame acg
		foreach (string n in new[] { h.gi.퀄쿊(), h.gi.퀄쿔(), h.gi.퀄쿘() }) Scenes.Obj(n, b.ace);
		Scenes.Obj(h.gi.퀄퀶(), b.acg);
		Tune(b);
		// the tilt steering curve's left half (the inspector's curve is lost; the class default covers right tilts only)
		if (b is ControlledMoto) ((ControlledMoto)b).steerCurve.AddKey(new Keyframe(-1f, -1f, 0f, 0f));
		// the ghost marks on the bike itself (age is the bike's own transform once it starts: coche.cs, 쿦/쿪 in Moto.cs)
		Scenes.Obj(h.gi.퀄퀠(), t, typeof(MeshFilter), typeof(MeshRenderer));
		Scenes.Obj(h.gi.퀄퀳(), t, typeof(MeshFilter), typeof(MeshRenderer));
		foreach (Renderer r in go.GetComponentsInChildren<Renderer>(true)) r.sharedMaterial = new Material((Shader)null);	// each part's own (Skin.cs dresses them)
		return go;
	}

	// PlaneShadows under parent: it clones model (for both its planar and its projection shadow, which a fall switches
	// to), follows its own renderer (the anchor), switches its luzfalsa and flattens onto the bike's own ground plane
	// (the root, at the wheels' contact).
	static void Shadow(Transform parent, Renderer model)
	{
		PlaneShadows s = Scenes.Obj("shadow", parent, typeof(MeshFilter), typeof(MeshRenderer), typeof(luzfalsa), typeof(PlaneShadows)).GetComponent<PlaneShadows>();
		s.modelRenderer = s.projectionModelRenderer = model;
		s.anchorRenderer = s.GetComponent<Renderer>();
		s.groundPlane = parent.root;
	}

	// The inspector's tuning that the physics step (퀡.PhysicsStep.cs) reads and no code sets: values of the Player's own
	// choosing for a light bike (wheels of radius acy, rear-driven, 6 gears, rev limit aee, idle adq; downshift rpm aal
	// under ControlledMoto's upshiftRpm over the gear steps, so its autoshift does not hunt).
	static void Tune(퀡 b)
	{
		b.GetComponent<Rigidbody>().mass = 150f;
		b.aeb = new[] { 0f, 15f, 10f, 7.5f, 6f, 5f, 4.3f };
		b.aee = 9000f; b.adq = 1000f; b.aal = 1600f; b.aeg = 0.2f; b.acz = b.ada = 30f; b.acy = 0.33f;
		b.adb = 500f; b.adc = 2f; b.adl = 30f; b.abk = 3; b.acu = 0.05f; b.act = 1f; b.acs = 1000f;
		b.aco = b.acq = 0.1f; b.acp = b.acr = -0.1f; b.adm = 330f; b.adn = 30f;
		b.adr = b.ads = b.adt = b.adu = b.adw = b.adx = b.ady = 1f; b.aai = b.aak = 1f;
		b.쿙 = 100f; b.쿬 = 20f; b.쿹 = 10f; b.쿰 = 5f; b.쾹 = 10f; b.퀁 = 4000f; b.쿴 = 100f;
		b.ahy = b.ahz = true;	// the pedal and steer displays shown (the HUD settings axr/axs switch them off: coche.cs)
	}

	// Gives each unset public engine reference of c (GameObject, Transform or an engine component) a child object
	// named by the field, with a renderer for Transforms (the code switches their renderers), then blank assets.
	internal static void Rig(Component c, Transform parent)
	{
		foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public)) {
			Type ft = f.FieldType;
			if (f.GetValue(c) as UnityEngine.Object || ft.Namespace != "UnityEngine") continue;
			if (ft == typeof(GameObject)) f.SetValue(c, Scenes.Obj(f.Name, parent));
			else if (ft == typeof(Transform)) f.SetValue(c, Scenes.Obj(f.Name, parent, typeof(MeshFilter), typeof(MeshRenderer)).transform);
			else if (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract) f.SetValue(c, Scenes.Obj(f.Name, parent, ft).GetComponent(ft));
			else if (ft == typeof(Renderer)) f.SetValue(c, Scenes.Obj(f.Name, parent, typeof(MeshRenderer)).GetComponent<Renderer>());
		}
		Scenes.Fill(c, 5);
	}
}
