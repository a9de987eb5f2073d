using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using 쿇;

// The race HUD and scene helpers and joystick_mob, through the Player's scenes and prefabs.
public class RaceHudTests : TestHost
{
	static void Boot()
	{
		Scenes.Register();
		Host.LoadScene(Scenes.Boot);
		Host.Frames(120);
	}

	static object Call(object o, string name, params object[] args)
	{
		return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
	}

	// The menu's garage bike: menu.Setup gives its PlaneShadows the material, the light and the camera.
	[Fact]
	public void BikeShadowFollowsTheSwitchAndHidesBeyond150m()
	{
		Boot();
		menu m = Object.FindObjectOfType<menu>();
		Call(m, "Q");
		Host.Frames(60);
		MotoFantasma bike = (MotoFantasma)typeof(menu).GetField("bwx", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(m);
		log.Clear();
		bike.gameObject.active = true;
		PlaneShadows s = bike.aax;
		Host.Frames(4);
		Assert.DoesNotContain(log, l => l.Contains("Exception"));
		GameObject clone = (GameObject)typeof(PlaneShadows).GetField("activeShadow", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(s);
		Assert.True(clone.renderer.enabled);
		s.SetHidden(true);
		Assert.False(clone.renderer.enabled);
		s.SetHidden(false);
		Assert.True(clone.renderer.enabled);
		Camera.main.transform.position = s.transform.position + new Vector3(0f, 0f, 151f);
		Host.Frames(4);
		Assert.False(clone.renderer.enabled);
		Assert.False(s.GetComponent<luzfalsa>().enabled);
		Camera.main.transform.position = s.transform.position + new Vector3(0f, 0f, 149f);
		Host.Frames(4);
		Assert.True(clone.renderer.enabled);
		Assert.DoesNotContain(log, l => l.Contains("Exception"));
	}

	static void Set(object o, string field, object v)
	{
		o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(o, v);
	}

	// Far, then near, then mid-range: graphics level 0 has no mid-range step and shows the middle mesh near.
	[Theory]
	[InlineData(2, 0)]
	[InlineData(0, 1)]
	public void LodSwapsTheMeshByCameraDistanceAndGraphicsLevel(int level, int near)
	{
		Boot();
		Set(퀞.쿝(), "bbm", level);
		Mesh[] meshes = { new Mesh(), new Mesh(), new Mesh() };
		LODobject lod = null;
		Host.Build(() => lod = new GameObject("lod", typeof(MeshFilter)).AddComponent<LODobject>());
		lod.쿇 = meshes[0]; lod.퀉 = meshes[1]; lod.meshLejos = meshes[2];
		lod.distCercanoLejano = 50f; lod.distLejanoLejaniso = 100f;
		MeshFilter mf = lod.GetComponent<MeshFilter>();
		int[] seen = new int[3];
		float[] at = { 200f, 10f, 70f };
		for (int i = 0; i < 3; i++) {
			lod.transform.position = Camera.main.transform.position + new Vector3(0f, 0f, at[i]);
			lod.C();
			seen[i] = System.Array.IndexOf(meshes, mf.sharedMesh);
		}
		Assert.Equal(new[] { 2, near, 1 }, seen);
	}

	// Eleven runs of V 100 apart, two triangles each (first V k*100 and k*100+2): runs 0-8 move by their midpoint,
	// runs 9 and 10 join the ninth.
	[Fact]
	public void UvFixShiftsEachRunByItsMidpoint()
	{
		Mesh mesh = new Mesh();
		Vector2[] uv = new Vector2[66];
		int[] tris = new int[66];
		for (int k = 0; k < 11; k++)
			for (int j = 0; j < 6; j++) { uv[k * 6 + j] = new Vector2(0f, k * 100 + (j < 3 ? 0 : 2)); tris[k * 6 + j] = k * 6 + j; }
		mesh.vertices = new Vector3[66];
		mesh.uv = uv;
		mesh.SetTriangles(tris, 0);
		GameObject go = null;
		Host.Build(() => { go = new GameObject("road", typeof(MeshFilter)); go.GetComponent<MeshFilter>().sharedMesh = mesh; go.AddComponent<uvnormalize>(); });
		Host.Frames(1);
		Vector2[] after = go.GetComponent<MeshFilter>().sharedMesh.uv;
		Assert.Equal(new float[] { -1f, 1f, -1f, 1f, 99f, 101f }, new[] { after[0].y, after[3].y, after[18].y, after[21].y, after[60].y, after[63].y });
		Assert.Null(go.GetComponent<uvnormalize>());
	}

	// A rival's label (semaforo turns the distance fade on): full up to 30 m, fading to 40 m, hidden beyond.
	[Fact]
	public void NameTagFadesWithDistanceAndHidesBeyond40m()
	{
		Boot();
		textonplayer tag = null;
		Transform rival = new GameObject("rival").transform;
		Host.Build(() => {
			GameObject go = new GameObject("tag", typeof(GUIText));
			Scenes.Obj("back", go.transform, typeof(GUITexture));
			tag = go.AddComponent<textonplayer>();
			tag.target = rival;
			tag.useDistanceFade = true;
		});
		GUIText label = tag.GetComponent<GUIText>();
		float[] alpha = new float[3];
		bool[] shown = new bool[3];
		float[] at = { 10f, 38f, 45f };
		for (int i = 0; i < 3; i++) {
			rival.position = Camera.main.transform.position + Camera.main.transform.forward * at[i];
			Host.Frames(7);
			alpha[i] = label.color.a;
			shown[i] = label.enabled;
		}
		Assert.Equal(new[] { true, true, false }, shown);
		Assert.Equal(1f, alpha[0]);
		Assert.Equal(0.4f, alpha[1], 3);
	}

	// The result bar: shown, then it grows to its size while its count climbs, then the count fades away.
	[Fact]
	public void ResultBarGrowsCountsUpAndFades()
	{
		Boot();
		caja box = null;
		Host.Build(() => {
			GameObject go = new GameObject("caja", typeof(GUITexture));
			box = go.AddComponent<caja>();
			box.esconder = Scenes.Obj("esconder", go.transform, typeof(GUITexture)).GetComponent<GUITexture>();
			box.fondo = go.GetComponent<GUITexture>();
			box.label = Scenes.Obj("label", go.transform, typeof(GUIText)).GetComponent<GUIText>();
			box.labelCaída = Scenes.Obj("shade", go.transform, typeof(GUIText)).GetComponent<GUIText>();
		});
		box.pedirValores(0.1f, 0.1f, 0.5f, 0.05f, Color.red, 0f, 0f, "t", 0, 100);
		Call(box, "mostrar");
		Call(box, "meteApalanca");
		Assert.True(box.label.enabled);
		Host.Frames(5);
		string counting = box.label.text;
		Host.Frames(10);
		Assert.NotEqual(counting, box.label.text);
		Assert.EndsWith("100", box.label.text);
		Assert.Equal(0.5f / 4f, box.transform.localScale.x, 3);
		Host.Frames(60);
		Assert.False(box.label);
	}

	// joystick_mob on a vehicle built as its code reads it (a Rigidbody, the game manager, a rider car child):
	// initWheel adds a WheelCollider child at the wheel, the getters report speed and gear, the rider car hides
	// only when the game manager asks for it.
	[Fact]
	public void VehicleBuildsWheelCollidersReportsSpeedAndGearAndHidesTheRider()
	{
		Boot();
		com.joystick_mob mob = null;
		Transform front = null, rear = null;
		Host.Build(() => {
			GameObject go = new GameObject("vehicle", typeof(Rigidbody));
			front = Scenes.Obj("front", go.transform).transform;
			front.localPosition = new Vector3(0f, 0.3f, 1f);
			rear = Scenes.Obj("rear", go.transform).transform;
			rear.localPosition = new Vector3(0f, 0.4f, -1f);
			mob = go.AddComponent<com.joystick_mob>();
			mob.gameManager = go.AddComponent<GameManager>();
			mob.car_for_bipedrider = Scenes.Obj("rider car", go.transform);
		});
		mobWheel f = (mobWheel)Call(mob, "initWheel", front, 30f, wheeltypes.front);
		mobWheel r = (mobWheel)Call(mob, "initWheel", rear, 0f, wheeltypes.rear);
		Assert.Same(mob.transform, f.collider.transform.parent);
		Assert.Equal(front.position, f.wheel.transform.position);
		Assert.Equal(new[] { -mob.offset4rdvd, 0.4f, 30f }, new[] { f.origY, r.origY, f.m_maxAngle });
		mob.rigidbody.velocity = new Vector3(0f, 0f, 10f);
		mob.m_mobGear = 3;
		Assert.Equal(45f, mob.getoffRdSpd(), 3);
		Assert.Equal(3, mob.getGear());
		mob.HideRiderCar();
		Assert.True(mob.car_for_bipedrider.activeSelf);
		mob.gameManager.hideRiderCar = true;
		mob.HideRiderCar();
		Assert.False(mob.car_for_bipedrider.activeSelf);
		mob.ShowRiderCar();
		Assert.True(mob.car_for_bipedrider.activeSelf);
	}

	// The skill challenge in distance mode on the race scene's player bike (at rest, reading 0): each accident costs
	// 10 more than the last, a frame keeps the best reading less the penalties, the bike at the finish line sets the
	// final score and shows it, a failed run starts over.
	[Fact]
	public void SkillChallengeScoresAccidentsAndStartsOverOnFailure()
	{
		Scenes.Register();
		Host.Build(() => new GameObject("game", typeof(퀞)));
		Host.Build(() => typeof(Scenes).GetMethod("BuildRace", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
		Host.Frames(2);
		퀡 car = 퀞.쿝().퀱() as 퀡;
		Set(퀞.쿝(), "bde", (byte)1);
		finz line = null;
		Host.Build(() => line = Scenes.Obj("finish", null, typeof(BoxCollider), typeof(MeshRenderer)).AddComponent<finz>());
		Call(line, "i");
		Call(line.score, "i");
		Scoring.TerminusScore score = line.score;
		score.StartCapture();
		score.OnAccident();
		score.OnAccident();
		Assert.Equal(-30f, score.distanceScore);
		car.rigidbody.isKinematic = true;
		Host.Frames(1);
		Assert.Equal(-20f, score.distanceScore);
		Call(line, "OnTriggerEnter", car.collider);
		Assert.Equal(-20f, score.finalScore);
		Assert.StartsWith(퀞.쿝().awx.쿇(h.gi.퀳쿉()), GameObject.Find(h.gi.퀶()).GetComponent<UnityEngine.UI.Text>().text);
		score.OnMissionFailed();
		Assert.Equal(new[] { 0f, 9999f }, new[] { score.distanceScore, score.heightScore });
	}

	// The pace marker against the best ghost's speed at the next point of the line (쿿.mi), set as each new point is
	// reached: faster eases toward red, slower toward blue, no reading gives green; the last point keeps the colour;
	// the player in slot 0 removes it. i() is reached by a hidden Invoke name: the test calls it.
	[Fact]
	public void PaceMarkerColourComparesTheSpeedWithTheBestGhost()
	{
		ControlledMoto m = BikeTests.Ride();
		퀞.쿝().쿎((byte)1);
		쿿 rec = GameObject.Find(h.gi.퀌()).GetComponent<쿿>();
		colorminimapa marker = null;
		Host.Build(() => {
			marker = new GameObject("marker", typeof(MeshRenderer)).AddComponent<colorminimapa>();
			marker.renderer.sharedMaterial = new Material((Shader)null);
		});
		Host.Frame();
		Call(marker, "i");
		int[] point = { 3, 4, rec.mi.Length - 1, 5 };
		byte[] ghost = { 40, 40, 40, 0 };
		float[] speed = { 50f, 20f, 50f, 50f };
		float[][] seen = new float[4][];
		for (int k = 0; k < 4; k++) {
			if (point[k] + 1 < rec.mi.Length) rec.mi[point[k] + 1] = ghost[k];
			m.ajd = point[k];
			m.abq = speed[k];
			Host.Frames(120);
			Color c = marker.renderer.sharedMaterial.color;
			seen[k] = new[] { c.r, c.g, c.b, c.a }.Select(x => (float)System.Math.Round(x, 2)).ToArray();
		}
		Assert.Equal(new[] { 0.4f, 0.6f, 0f, 0.5f }, seen[0]);
		Assert.Equal(new[] { 0f, 0.5f, 0.5f, 0.5f }, seen[1]);
		Assert.Equal(seen[1], seen[2]);
		Assert.Equal(new[] { 0f, 1f, 0f, 0.5f }, seen[3]);
		Assert.DoesNotContain(log, l => l.Contains("colorminimapa.Update"));
		퀞.쿝().쿎((byte)0);
		Host.Frames(2);
		Assert.False(marker);
	}
}
