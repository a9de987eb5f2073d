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

	// notifica: its GUITexture cgv and GUIText cgw
	static GameObject Notice()
	{
		GameObject go = new GameObject("notifica", typeof(GUITexture), typeof(GUIText));
		notifica n = go.AddComponent<notifica>();
		n.cgv = go.GetComponent<GUITexture>();
		n.cgw = go.GetComponent<GUIText>();
		go.transform.localScale = Vector3.zero;
		Scenes.Fill(n);
		return go;
	}

	// A bike (퀡 as ControlledMoto or MotoFantasma), as coche.cs 퀘() and Start read it: WheelColliders front then rear,
	// each with its wheel mesh as child 0; the rider agt with an Animation of 8 clips, the ragdoll (11 Rigidbodies)
	// and the head; the named effect children; PlaneShadows on the bike and under the rider.
	static GameObject Bike(Type kind)
	{
		GameObject go = new GameObject("bike", typeof(Rigidbody), typeof(AudioSource), typeof(MeshFilter), typeof(MeshRenderer), typeof(BoxCollider));
		Transform t = go.transform;
		foreach (float z in new[] { 0.7f, -0.7f }) {
			GameObject w = Scenes.Obj("wheel", t, typeof(WheelCollider));
			w.transform.localPosition = new Vector3(0f, 0.35f, z);
			w.GetComponent<WheelCollider>().radius = 0.33f;
			Scenes.Obj("mesh", w.transform, typeof(MeshFilter), typeof(MeshRenderer));
		}
		Scenes.Obj("shadow", t, typeof(PlaneShadows));
		Scenes.Obj(h.gi.퀄퀖(), t, typeof(ParticleEmitter), typeof(ParticleAnimator));
		Scenes.Obj(h.gi.퀄퀑(), t, typeof(ParticleEmitter), typeof(ParticleAnimator));
		Scenes.Obj(h.gi.퀋(), t, typeof(ParticleEmitter));
		Scenes.Obj(h.gi.쿔(), t);
		Scenes.Obj(h.gi.퀘퀔(), t, typeof(MeshFilter), typeof(MeshRenderer));
		퀡 b = (퀡)go.AddComponent(kind);
		b.afz = 0;
		b.abk = 3;	// steps between slip updates (config sets it per track)
		// rider
		GameObject rider = Scenes.Obj("agt", t, typeof(Animation));
		Animation an = rider.GetComponent<Animation>();
		for (int i = 0; i < 8; i++) an.AddClip(new AnimationClip(), "clip" + i);
		GameObject rag = Scenes.Obj(h.gi.퀄퀦(), rider.transform, typeof(Rigidbody));
		for (int i = 1; i < 11; i++) Scenes.Obj("bone" + i, rag.transform, typeof(Rigidbody));
		rag.SetActive(false);
		Scenes.Obj(h.gi.퀄쿉(), rider.transform, typeof(MeshFilter), typeof(MeshRenderer));
		Scenes.Obj("shadow", rider.transform, typeof(PlaneShadows));
		b.agt = rider.transform;
		b.agu = Scenes.Obj("agu", rider.transform, typeof(SkinnedMeshRenderer)).transform;
		Rig(b, t);
		// the ghost marks under age
		Scenes.Obj(h.gi.퀄퀠(), b.age, typeof(MeshFilter), typeof(MeshRenderer));
		Scenes.Obj(h.gi.퀄퀳(), b.age, typeof(MeshFilter), typeof(MeshRenderer));
		return go;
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
