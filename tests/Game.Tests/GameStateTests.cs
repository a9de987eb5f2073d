using System.IO;
using UnityEngine;
using Xunit;
using 쿇;

// The game state 퀞 as the Player starts it: boot scene -> 퀞's Awake (profile loaded or made) -> menu.
public class GameStateTests : TestHost
{
	static 퀞 Boot()
	{
		Scenes.Register();
		Host.LoadScene(Scenes.Boot);
		Host.Frames(2);
		return 퀞.쿝();
	}

	// A second start of the game on the same data folder.
	퀞 Restart()
	{
		Host.Reset();
		Host.Log = log.Add;
		return Boot();
	}

	string ProfilePath { get { return Path.Combine(Application.persistentDataPath, h.gi.쾺퀓()); } }
	byte[] SavedProfile() { return 퀃.퀉(File.ReadAllBytes(ProfilePath)); }

	[Fact]
	public void NewProfileIsSavedAndTheSameProfileIsLoadedAtTheNextStart()
	{
		퀞 g = Boot();
		Assert.True(File.Exists(ProfilePath));
		Assert.Equal(1, g.쿻());
		Assert.Equal(2, g.쿞((byte)0).쿇);
		g.퀧(90000);
		g.쿇((byte)3, 20000u, 300000000ul, 0ul);
		g.퀠((byte)1);
		g.쿇(1);
		g.퀦(7);
		g.퀠(61.5f);
		g.쿧((byte)0);
		byte[] saved = SavedProfile();

		g = Restart();
		Assert.Equal(2, g.쿻());
		Assert.Equal(3, g.쿞((byte)1).쿇);
		Assert.Equal(90000 - 20000 - 4000, g.퀟());
		Assert.True(g.퀄((byte)1));
		Assert.Equal(1, g.쿐());
		g.쿧((byte)0);
		Assert.Equal(saved, SavedProfile());
	}

	// Each purchase takes its price only when the balance covers it; with one coin less nothing changes.
	[Theory]
	[InlineData("bike")]
	[InlineData("upgrade")]
	[InlineData("repair")]
	[InlineData("paint")]
	[InlineData("sticker")]
	[InlineData("first level")]
	public void PurchaseIsRefusedWithTooFewCoins(string what)
	{
		퀞 g = Boot();
		int price = what == "bike" ? 20000 : what == "upgrade" ? g.쿌((byte)0) : what == "repair" ? 7 * 1000 : what == "paint" ? g.퀦((byte)2) : what == "sticker" ? g.퀳((byte)2) : 100;
		System.Action buy = () => {
			if (what == "bike") g.쿇((byte)3, 20000u, 300000000ul, 0ul);
			else if (what == "upgrade") g.퀘((byte)0);
			else if (what == "repair") g.쾻((byte)0);
			else if (what == "paint") g.퀠((byte)2);
			else if (what == "sticker") g.퀖((byte)2);
			else g.퀄((byte)0, (byte)0);
		};
		if (what == "repair") SetTyreLevel(g, 7);
		g.퀧(price - 1);
		g.쿧((byte)0);
		byte[] before = SavedProfile();
		buy();
		Assert.Equal(price - 1, g.퀟());
		g.쿧((byte)0);
		Assert.Equal(before, SavedProfile());

		g.퀧(price);
		buy();
		Assert.Equal(0, g.퀟());
	}

	// The tyre part level of bike 0 (its repair price grows with it), through the code the bike is written from.
	static void SetTyreLevel(퀞 g, byte level)
	{
		ulong code = 200000000ul + level * 1000000ul;
		g.쿇(code, code, 0ul, 0, false);
	}

	[Fact]
	public void SellingABikeRemovesItsSlotAndSelectsTheFirst()
	{
		퀞 g = Boot();
		g.퀧(100000);
		g.쿇((byte)3, 1000u, 300000000ul, 0ul);
		g.쿇((byte)5, 1000u, 500000000ul, 0ul);
		g.쿡((byte)2);
		Assert.Equal(2, g.쿼());
		g.쿤((byte)1);
		Assert.Equal(2, g.쿻());
		Assert.Equal(0, g.쿼());
		Assert.Equal(5, g.쿞((byte)1).쿇);
	}

	// Career points and level go to the league's ranked or unranked slot.
	[Theory]
	[InlineData(1, 2)]
	[InlineData(3, 2)]
	[InlineData(2, 1)]
	public void CareerPointsAndLevelGoToTheLeagueAndMode(byte league, byte mode)
	{
		퀞 g = Boot();
		g.쿯(league);
		g.쿽(mode);
		g.퀮(1234);
		g.쿝(10);
		Assert.Equal(1234, g.쿆((int)mode));
		Assert.Equal(0, g.쿆(mode == 2 ? 1 : 2));
		Assert.Equal(10, g.쿿((int)mode));
		g.쿯((byte)(league % 3 + 1));
		Assert.Equal(0, g.쿆((int)mode));
	}

	// Places: a race is counted; a second place counts only against more than one rider.
	[Theory]
	[InlineData(1, 5, 1)]
	[InlineData(2, 5, 1)]
	[InlineData(2, 1, 0)]
	[InlineData(4, 5, 0)]
	public void RaceStatsCountPlaces(int place, byte riders, int counted)
	{
		퀞 g = Boot();
		g.쿽((byte)1);
		g.쿎(riders);
		g.쿇(place);
		Assert.Equal(1, g.쿳());
		Assert.Equal(place == 1 ? counted : 0, g.쿐());
		Assert.Equal(place == 2 ? counted : 0, g.퀕());
	}

	// Best time on a track: 2 = best of all bikes, 1 = best for this bike type only, 0 = no better.
	[Fact]
	public void BestTimeIsKeptPerTrackAndBikeType()
	{
		퀞 g = Boot();
		g.퀦(4);
		Assert.Equal(2, g.퀠(80f));
		Assert.Equal(0, g.퀠(90f));
		Assert.Equal(2, g.퀠(70f));
		g.퀧(100000);
		g.쿇((byte)3, 1000u, 300000000ul, 0ul);
		g.쿡((byte)1);
		Assert.Equal(1, g.퀠(75f));
		g.퀦(5);
		Assert.Equal(2, g.퀠(99f));
	}

	[Fact]
	public void SettingsAndHudPositionsAreReadBackAtTheNextStart()
	{
		퀞 g = Boot();
		g.퀄(new Vector2(111f, 222f));
		g.퀳(new Vector2(333f, 44f));
		g.쿠((byte)4);
		g.쿧((byte)0);
		g = Restart();
		Assert.Equal(new Vector2(111f, 222f), g.쿰());
		Assert.Equal(new Vector2(333f, 44f), g.퀁());
		Assert.Equal(4, g.퀋());
	}

	// A shared replay appended to another file with its length last (a file of the replay's own extension cannot be
	// told: the extension is a hidden string); then the profile still saves.
	[Theory]
	[InlineData(20, true)]
	[InlineData(30, false)]
	public void SharedReplayIsOpened(byte version, bool opened)
	{
		퀞 g = Boot();
		byte[] replay = new byte[32];
		replay[0] = version;
		replay[2] = 9;
		replay[3] = 15;
		replay[5] = 1;
		replay[6] = 3;
		replay[20] = 2;
		byte[] packed = 퀃.쿇(replay);
		string path = Path.Combine(Application.persistentDataPath, "shared.bin");
		byte[] file = new byte[10 + packed.Length + 4];
		packed.CopyTo(file, 10);
		g.쿇(file, packed.Length, 10 + packed.Length);
		File.WriteAllBytes(path, file);
		Assert.Equal(opened, g.퀄(path));
		Assert.Equal(opened, g.bih);
		if (opened) Assert.Equal(9, g.퀩());
		g.쿧((byte)0);
		Assert.False(g.퀄(path + ".missing"));
	}

	// Brightness (PlayerPrefs, 0..10): the middle value keeps the fixed ambient, others blend night to day.
	[Theory]
	[InlineData(5, 0.53f)]
	[InlineData(10, 0.9f)]
	[InlineData(0, 0.2f)]
	public void BrightnessSetsTheAmbientLight(int level, float red)
	{
		퀞 g = Boot();
		PlayerPrefs.SetInt(h.gi.퀦쿹(), level);
		g.쿣();
		Assert.Equal(red, RenderSettings.ambientLight.r, 3);
	}
}
