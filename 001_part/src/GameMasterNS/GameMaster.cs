/*
 * GameMaster: the game state as IniciaJuego and LODobject* call it. Where 퀞 keeps the same value, the member
 * reads it: riders 퀤(), race mode 쿷(), net mode 쿉() (0 offline, 1 client, 2 server, 3 GPG), quality 퀧(),
 * bike type per rider 쿑(i), selected bike 퀪() / slot 쿼() / garage 쿃(i), player bike 퀱() (registered with
 * 쿇(bike)), grid position awv, the offline bike removed (big -> axc, as dat.cs does).
 * The rest has no counterpart in 퀞 and is plain state with the values of a one-player phone race.
 */
using UnityEngine;
using 퀞 = 쿇.퀞;

namespace GameMasterNS
{
	public partial class GameMaster
	{
		public static GameMaster instance = new GameMaster();

		public class BikeSelected
		{
			public byte bikeLoad;
			public int usedNumber;
		}

		public int mobileMode = 1, gameplayBit, gameplayBitAlt, playercamvisual, indexPlayer;
		public bool showplayercam, gameStart, nsInitMotoenJuego, noncliente, arbitro;

		public int graphicsdetail => 퀞.쿝().퀧();
		public Vector3 posicionfuera => 퀞.쿝().awv;
		public bool loadlocaloffline => 퀞.쿝().big;
		public bool localoffload { get { return 퀞.쿝().axc; } set { 퀞.쿝().axc = value; } }
		public int indexbikeselected => 퀞.쿝().쿼();

		public byte GetNumberOfPlayers() { return 퀞.쿝().퀤(); }
		public int GetNumberOfRiders() { return 퀞.쿝().퀤(); }
		public int GetGamemode() { return 퀞.쿝().쿷(); }
		public int GetIndexlocalMultiplayer() { return 퀞.쿝().쿉(); }
		public byte GetTipomoto(byte rider) { return 퀞.쿝().쿑(rider); }
		public byte GetCharactersSelected() { return 퀞.쿝().퀪(); }
		public BikeSelected GetBikesSelectednet(int slot) { return new BikeSelected { bikeLoad = 퀞.쿝().쿃((byte)slot).쿇, usedNumber = slot }; }
		public BikeSelected GetBikesSelectedlocal(int slot) { return GetBikesSelectednet(slot); }
		public void aregistrarse(ControlledMoto moto) { 퀞.쿝().쿇(moto); }
		public MotorController GetPlayerMoto() { MonoBehaviour m = 퀞.쿝().퀱(); return m == null ? null : m.GetComponent<MotorController>(); }
		public bool GameIntro() { return true; }
		public float Def_max_pitch() { return 1f; }
		public void ResetIndexPlayer() { indexPlayer = 0; }
		public int GetIndexPlayer() { return indexPlayer; }
	}
}
