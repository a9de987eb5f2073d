using System.Linq;
using UnityEngine;
using Xunit;
using 쿇;

// The race HUD helpers, the ad events, the race bootstrap, the vehicle set-up and the picture capture.
public class SmallPartsTests : TestHost
{
	// The Player start: boot, then the menu (the game state 퀞 alive).
	static void Boot()
	{
		Scenes.Register();
		Host.LoadScene(Scenes.Boot);
		Host.Frames(3);
	}

	[Fact]
	public void NoticeSlidesInHoldsThenLeavesAndDestroysItself()
	{
		Boot();
		GameObject go = (GameObject)Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
		bool hidden = false;
		// The callback is the only sign the test gets that the hold has ended, so hidden stays
		// false until the notice starts to leave.
		go.GetComponent<notifica>().쿇("n", 0f, 1f, 5f, () => hidden = true);
		Host.Frames(150);
		Assert.InRange(go.transform.position.y, 0.93f, 0.941f);
		Assert.False(hidden);
		Host.Frames(160);
		Assert.True(hidden);
		Assert.InRange(go.transform.position.y, 0.941f, 1.07f);	// sliding out, not gone at once
		Host.Frames(60);
		// A destroyed Unity object compares as false, so this checks that the notice destroyed its
		// own GameObject and did not just hide it.
		Assert.False(go);
	}

	// The picture capture (퀉.쿂) frames its target from in front: the camera's near plane stands before the object's
	// nearest face, not inside it.
	[Fact]
	public void CaptureFramesItsTargetFromInFront()
	{
		Boot();
		Mesh mesh = new Mesh();
		// These two corners give bounds from (-1,-1,-1) to (1,1,1). At (3,2,5) the nearest face is
		// at z 4 and the farthest at z 6, which are the values the clip-plane checks test.
		mesh.vertices = new[] { new Vector3(-1f, -1f, -1f), new Vector3(1f, 1f, 1f) };
		GameObject target = new GameObject("target", typeof(MeshFilter), typeof(MeshRenderer));
		target.GetComponent<MeshFilter>().sharedMesh = mesh;
		target.transform.position = new Vector3(3f, 2f, 5f);
		GameObject go = new GameObject("capture");
		// While the object is inactive its Awake does not run yet, so target is already set when
		// activation starts the capture.
		go.SetActive(false);
		go.AddComponent<퀉.쿂>().target = target;
		go.SetActive(true);
		Host.Frames(2);
		Camera cam = Camera.main;
		Assert.Equal(new Vector2(3f, 2f), (Vector2)cam.transform.position);
		Assert.True(cam.transform.position.z + cam.nearClipPlane < 4f);
		Assert.True(cam.transform.position.z + cam.farClipPlane > 6f);
	}

	[Fact]
	public void XpBoxRollsOverOneLevelExactly()
	{
		Boot();
		cajaGUI box = new GameObject("box").AddComponent<cajaGUI>();
		box.SetBoxes(0.5f, 0.3f, 0.1f, 0.5f, 0.5f, 1.3f, Color.red, 0f, 0f, "t", 0, 4);
		Host.Frames(240);
		// GuiLog keeps every label drawn over the 240 frames, so the checks see the whole roll
		// from 5 to 6 and no step past either end.
		string[] labels = GuiLog.Drawn.Where(e => e.Kind == "Label").Select(e => e.Text).ToArray();
		Assert.Contains("5", labels);
		Assert.Contains("6", labels);
		Assert.DoesNotContain("4", labels);
		Assert.DoesNotContain("7", labels);
	}

	// The pause control, started while the race is paused (time scale 0.0001) before the rider's bike exists, keeps
	// looking for it each frame and takes it once it is there.
	[Fact]
	public void AControlStartedWhilePausedTakesTheBikeOnceItExists()
	{
		Boot();
		// At this time scale, frames still run while game time barely moves, so the control's
		// per-frame search goes on during the pause.
		Time.timeScale = 0.0001f;
		GameObject go = new GameObject("button4", typeof(GUITexture), typeof(GUIText));
		buttons control = go.AddComponent<buttons>();
		control.dmi = go.GetComponent<GUITexture>();
		control.dmj = 4;
		Host.Frames(2);
		ControlledMoto bike = ((GameObject)Object.Instantiate(Resources.Load(h.gi.퀉퀎()), Vector3.zero, Quaternion.identity)).GetComponent<ControlledMoto>();
		// The bike is spawned and registered with 퀞 only after the control has run two frames with
		// no bike to find.
		퀞.쿝().쿇((MonoBehaviour)bike);
		Host.Frames(2);
		// The control keeps the bike in the non-public field moto, so reflection reads it.
		Assert.Same(bike, typeof(buttons).GetField("moto", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control));
	}
}

public class AdEventTests
{
	static 퀮 Make(string kind)
	{
		switch (kind) {
		case "code": return new AdCodeEvent("n", 42, "a", "b", "c", null);
		case "data": return new AdDataEvent("a", "b", "c", null);
		case "error": return new AdErrorEvent("a", "b", "c", null);
		case "reward": return new AdRewardEvent("coins", "50", "", "a", "b", "c", null);
		default: return new AdTypeEvent(AdTypeEvent.AdKind.Secondary, "a", "b", "c", null);
		}
	}

	static 퀮 FromJson(string kind, 퀠 json)
	{
		switch (kind) {
		case "code": return new AdCodeEvent(json);
		case "data": return new AdDataEvent(json);
		case "error": return new AdErrorEvent(json);
		case "reward": return new AdRewardEvent(json);
		default: return new AdTypeEvent(json);
		}
	}

	[Theory]
	[InlineData("code")]
	[InlineData("data")]
	[InlineData("error")]
	[InlineData("reward")]
	[InlineData("type")]
	public void EventReadFromItsJsonWritesTheSameJson(string kind)
	{
		// Writing, parsing and writing again must give the same text, so every field of each kind
		// survives the round trip.
		string text = Make(kind).쿇().ToString();
		퀮 back = FromJson(kind, new 퀠(text));
		Assert.Equal("a", back.First);
		Assert.Equal(text, back.쿇().ToString());
	}

	[Fact]
	public void EventsBuiltFromTheJavaCallbackObject()
	{
		AndroidJavaObject kind = new AndroidJavaObject("kind");
		kind.Answers[a.d.퀉쾷()] = 2;
		AndroidJavaObject java = new AndroidJavaObject("event");
		for (int i = 0; i < 3; i++) java.Answers[퀮.Getter(i)] = "s" + i;
		java.Answers[a.d.퀉쿋()] = "coins";
		java.Answers[a.d.퀉퀜()] = "50";
		java.Answers[a.d.퀉쿹()] = 7;
		java.Answers[a.d.퀉퀓()] = kind;
		AdRewardEvent reward = new AdRewardEvent(java);
		Assert.Equal(new[] { "s0", "s1", "s2", "coins", "50" }, new[] { reward.First, reward.Second, reward.Third, reward.Name, reward.Value });
		Assert.Equal(7, new AdCodeEvent(java).Code);
		Assert.Same(AdTypeEvent.AdKind.Secondary, new AdTypeEvent(java).AdType);
		// A kind answer of 2 gives Secondary, and 9 gives Default, so an unmatched value falls
		// back to Default.
		kind.Answers[a.d.퀉쾷()] = 9;
		Assert.Same(AdTypeEvent.AdKind.Default, new AdTypeEvent(java).AdType);
	}

	[Fact]
	public void AdExceptionsCarryTheirDetails()
	{
		Assert.Contains("x", new AdModuleException("x").Message);
		Assert.Contains("y", new AdDisplayException("y").Message);
		string m = new AdClickException("first", "second").Message;
		Assert.Contains("first", m);
		Assert.Contains("second", m);
	}
}

public class VehicleSetupTests : TestHost
{
	// A car of type 1 in the race, four gears (user slot 0), set up by its Start.
	ValroviaMover.ValroviaMover Car(int engineLevel)
	{
		// The engine level goes into user slot 0 before the car is built, so its set-up reads it.
		ValroviaMover.CarsLoader.getInstance().userSettings[0] = new ValroviaMover.CarSettingsComp { engineLevel = engineLevel };
		ValroviaMover.ValroviaMover car = null;
		Host.Build(() => {
			GameObject go = new GameObject("car", typeof(Rigidbody));
			new GameObject(ValroviaMover.Language.txtExtra()).transform.parent = go.transform;
			car = go.AddComponent<ValroviaMover.ValroviaMover>();
			car.carType = 1;
			car.carInRace = 1;
			car.totalMarchas = 4;
			car.wheelRadius = 0.3f;
			car.wheelMass = 10f;
		});
		Host.Frames(1);
		// One frame runs the car's Start, and the log must show that it threw nothing.
		Assert.DoesNotContain(log, l => l.Contains("Exception"));
		return car;
	}

	[Fact]
	public void EngineUpgradeRaisesTheSetUpTorque()
	{
		// Each call builds a new car in the same world with a different engine level.
		float stock = Car(0).maxTorque;
		float tuned = Car(3).maxTorque;
		Assert.True(stock > 0f);
		Assert.True(tuned > stock);
	}
}

public class RaceStartTests : TestHost
{
	[Fact]
	public void IniciaJuegoLabelsTheRidersAndSpawnsThePlayerBike()
	{
		Scenes.Register();
		Host.LoadScene(Scenes.Boot);
		Host.Frames(3);
		// The race-start objects are built on top of the game state the boot left behind.
		Host.Build(Scenes.RaceStart);
		Host.Frames(2);
		GameStrings.StringTable s = GameStrings.StringTable.Instance;
		GameObject root = GameObject.Find(s.UIRootName());
		// There is one label per rider plus the local player's own label, which carries index -1.
		Assert.Equal(퀞.쿝().퀤() + 1, root.GetComponentsInChildren<textonplayerui>().Length);
		Assert.Equal(-1, GameObject.Find(s.LocalPlayerLabelName()).GetComponent<textonplayerui>().GMplayerindex);
		ControlledMoto bike = IniciaJuego.motojugador.GetComponent<ControlledMoto>();
		Assert.Equal(1, bike.afz);
		// Once the bootstrap has spawned the player's bike, it switches itself off.
		Assert.False(GameObject.Find("IniciaJuego").GetComponent<IniciaJuego>().enabled);
	}
}
