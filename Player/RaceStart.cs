// The race scene's bootstrap of another code line, IniciaJuego (not in the race scene: it spawns and registers a second
// player's bike beside the scene's own, which 퀡.RestartAndAudio.cs and dat find by name; only tests build it), and the prefabs it
// loads: the player's bike 1-6 (the Player's bike), the UI root and the uGUI rider label (textonplayerui on an Image, its three texts Text1..3 and the three
// children IniciaJuego sizes by name).
using UnityEngine;
using UnityEngine.UI;
using GameStrings;

static partial class Scenes
{
	internal static void RaceStart()
	{
		StringTable s = StringTable.Instance;
		Host.RegisterResource(s.UIRootName(), () => new GameObject(s.UIRootName(), typeof(RectTransform), typeof(Canvas)));
		Host.RegisterResource(s.PlayerLabelUIPrefab(), () => {
			GameObject go = new GameObject(s.PlayerLabelUIPrefab(), typeof(RectTransform), typeof(Image), typeof(textonplayerui));
			foreach (string n in new[] { "Text1", "Text2", "Text3", s.InfoTextName(), s.PlayerLabelName(), s.PositionTextName() })
				Obj(n, go.transform, typeof(RectTransform), typeof(Text));
			return go;
		});
		foreach (string n in new[] { s.BikePrefab1(), s.BikePrefab2(), s.BikePrefab3(), s.BikePrefab4(), s.BikePrefab5(), s.BikePrefab6() })
			Host.RegisterResource(n, () => Prefabs.Bike(typeof(ControlledMoto)));
		Fill(Add<IniciaJuego>("IniciaJuego", null));
	}
}
