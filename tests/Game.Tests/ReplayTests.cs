using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;
using 쿇;

// 쿿 (ghosts and replays) in the Player's race scene: dat makes the recorder as the scene starts; the player's
// bike comes from the Player's prefab. The recorder's Invoke of i() names a hidden method: the tests call i().
public class ReplayTests : TestHost
{
	쿿 rec;
	퀡 bike;

	void Race(int mode, byte rivals = 1)
	{
		Scenes.Register();
		Host.LoadScene(Scenes.Boot);
		Host.Frame();
		퀞 g = 퀞.쿝();
		g.퀉(1);
		g.쿎(rivals);
		g.퀟(mode);
		g.쿁((byte)1);
		Host.LoadScene("1");
		Host.Frames(2);
		rec = GameObject.Find(h.gi.퀌()).GetComponent<쿿>();
		GameObject go = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.퀉퀎()), Vector3.zero, Quaternion.identity);
		bike = go.GetComponent<퀡>();
		if (bike.akb == null) bike.akb = go.AddComponent<쿰>();
		g.쿇((MonoBehaviour)bike);
		Call(rec, "i");
	}

	// The game's file names join persistentDataPath and hidden parts with no separator: the files land beside the folder.
	public override void Dispose()
	{
		base.Dispose();
		foreach (string f in Directory.GetFiles(Path.GetDirectoryName(dataFolder), Path.GetFileName(dataFolder) + "*")) File.Delete(f);
	}

	static object Call(object o, string name, params object[] a)
	{
		return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, a);
	}

	// Records n frames of the player's bike moving along z from the start line (z 177: the ghost writer stores only
	// runs that begin there), as the bike's step does.
	void Record(int n, float speed, int slot = 1)
	{
		Transform[] parts = new Transform[11];
		for (int i = 0; i < n; i++) {
			bike.transform.localPosition = new Vector3(1f, 0.5f, 177f + i * speed);
			bike.transform.localRotation = Quaternion.Euler(0f, i, 0f);
			rec.쿇(slot, bike.gameObject, 0.1f * (i % 5), 1f, 2, false, 0f, 1, 0, 0f, 0f, parts, (ushort)(i * 3), (ushort)(1000 + i), 1, 0f, 0f, 0f, 0f, 0, 0f, i, false);
		}
	}

	// A finish is a record when faster than the best ghost (nq[0]); in ranked modes when it ranks above the last
	// ghost slot; never in mode 4.
	[Theory]
	[InlineData(1, 50f, 0, true)]
	[InlineData(1, 70f, 0, false)]
	[InlineData(1, 60f, 0, false)]
	[InlineData(5, 70f, 0, true)]
	[InlineData(5, 50f, 1, false)]
	[InlineData(4, 10f, 0, false)]
	public void AFinishIsARecordOnlyWhenItBeatsTheBest(int mode, float time, byte rank, bool record)
	{
		Race(mode);
		rec.nq[0] = 60f;
		Assert.Equal(record, rec.쿇(time, 0f, 0, rank));
	}

	// Mode 1, no championship: a record replaces the local ghost file, which 퀠(0) loads as slot 0's rival;
	// a slower finish keeps the old ghost (its run goes to a dated copy only).
	[Fact]
	public void ARecordIsStoredAsTheLocalGhostAndASlowerFinishIsNot()
	{
		Race(1);
		rec.퀦(0);
		Record(30, 0.5f);
		Assert.True(rec.쿇(40f, 0f, 0, 0));
		rec.쾺();
		Assert.True(rec.퀠(0));
		Assert.Equal(40f, rec.nq[0]);
		Assert.True(rec.nl[0] > 0);
		Assert.False(rec.쿇(45f, 0f, 0, 0));
		rec.쾺();
		Assert.True(rec.퀠(0));
		Assert.Equal(40f, rec.nq[0]);
	}

	// Points past the level's threshold: one level up and level*2000 coins; short of it: no change.
	[Theory]
	[InlineData(-1, 1, 2000)]
	[InlineData(1000000, 0, 0)]
	public void PointsPastTheThresholdLevelUpWithACoinReward(int threshold, int level, int reward)
	{
		Race(1);
		퀞 g = 퀞.쿝();
		int coins = g.bec;
		g.bex = new int[] { threshold, 1000000, 1000000 };
		rec.퀠();
		Assert.Equal(level, g.퀰());
		Assert.Equal(coins + reward, g.bec);
	}

	[Fact]
	public void ARecordedRunSavedAndLoadedGivesTheSameFrames()
	{
		Race(1);
		rec.퀦(0);
		Record(40, 0.5f);
		rec.쿇(20f, 0f, 0, 0);
		퀞.쿝().baz = true;
		rec.쿝();
		Host.Frames(12);
		string path = 퀞.쿝().bhj;
		Assert.False(퀞.쿝().awk);
		Assert.True(File.Exists(path));
		쿘[] before = new 쿘[40];
		for (int b = 1; b <= 40; b++) before[b - 1] = rec.쿇(1, b);
		// load it into a fresh race
		rec.ni[1] = 0;
		Assert.True(rec.쿇(path));
		Assert.Equal(40, rec.퀖(1));
		for (int b = 1; b <= 40; b++) {
			쿘 f = rec.쿇(1, b);
			Assert.True(Vector3.Distance(before[b - 1].쿇, f.쿇) < 0.02f, "frame " + b + ": " + before[b - 1].쿇 + " / " + f.쿇);
			Assert.InRange(Mathf.DeltaAngle(before[b - 1].apy.eulerAngles.y, f.apy.eulerAngles.y), -1f, 1f);	// whole degrees
			Assert.Equal(before[b - 1].aqi, f.aqi);
		}
	}

	// A skill challenge's replay keeps its category (grade*3 + level, level 1..3) and the rider's id: the stopwatch
	// time goes in the header's bytes 16..19, not over the id at 8..15.
	[Fact]
	public void ASkillChallengeReplayLoadsWithItsLevelGradeAndId()
	{
		Race(3, 0);
		퀞 g = 퀞.쿝();
		g.쿦((byte)1);
		g.쿪((byte)0);
		GameObject.Find(h.gi.쿫()).GetComponent<global::퀉.퀃>().dth = 12.5f;
		Record(40, 0.5f, 0);
		rec.쿇(20f, 0f, 0, 0);
		g.baz = true;
		rec.쿝();
		Host.Frames(12);
		ulong id = g.쿇(g.쿼(), (byte)254);
		// opened in a race whose player's slot (1) lies past the replay's riders, it takes the rider's id from the header
		g.쿎((byte)1);
		Host.LoadScene("1");
		Host.Frames(2);
		rec = GameObject.Find(h.gi.퀌()).GetComponent<쿿>();
		g.쿦((byte)3);
		g.쿪((byte)2);
		Assert.True(rec.쿇(g.bhj));
		Assert.Equal(1, g.퀏());
		Assert.Equal(0, g.쿛());
		Assert.Equal(id, rec.mw[1]);
	}

	// The rider's pose is kept for each frame it lies fallen, for the race's falls together: past the 600 poses there is
	// room for, the last one is written over.
	[Fact]
	public void ARaceWithMoreThan600FallenFramesGoesOnRecording()
	{
		Race(1);
		Transform[] parts = new Transform[11];
		for (int p = 0; p < parts.Length; p++) parts[p] = new GameObject("part" + p).transform;
		for (int i = 0; i < 610; i++)
			rec.쿇(1, bike.gameObject, 0f, 0f, 1, true, 0f, 0, 0, 0f, 0f, parts, 0, 1000, 1, 0f, 0f, 0f, 0f, 0, 0f, i, false);
		Assert.Equal(610, rec.퀖(1));
		Assert.Equal(599, rec.mm[1]);
	}

	// The race scene bundles a racing line and a level-0 bot ghost made by the recorder (Player/RaceGhosts.cs): ot()
	// reads the line from the start; 퀦(slot) takes the bot ghost, as recorded for a level-0 player, paced by rating
	// (mt against the recorded rate mu) for a player more than 4 levels above it.
	[Theory]
	[InlineData(0, false)]
	[InlineData(9, true)]
	public void TheBundledBotGhostIsTakenAndPacedByRatingAboveItsLevel(int level, bool paced)
	{
		Race(1);
		퀞.쿝().쿝(level);
		rec.ot();
		Assert.True(rec.oa > 10);
		Assert.Equal(177f, rec.nc[0].z, 1);
		rec.퀦(0);
		Assert.Equal(70f, rec.nq[0]);
		Assert.True(rec.nl[0] > 10);
		Assert.Equal(paced, rec.mt[0] != rec.mu[0]);
	}

	// The speed profile along the racing line is the best ghost's speed at the nearest point.
	[Fact]
	public void TheSpeedProfileFollowsTheBestGhost()
	{
		Race(1);
		rec.ot();
		rec.퀦(0);
		bike.akb.atd = new 퀡[] { bike };
		rec.퀉();
		Assert.Equal(0, rec.oi);
		Assert.All(rec.mi, v => Assert.InRange(v, 19, 20));
	}

	// Championship (쾹 1): the best place of the stage is kept; a replayed championship (bfs) writes its own table.
	[Theory]
	[InlineData(false, 0, 2, 3)]
	[InlineData(false, 2, 4, 2)]
	[InlineData(true, 2, 4, 5)]
	public void AChampionshipKeepsTheBestPlace(bool again, byte before, byte position, byte kept)
	{
		Race(1);
		퀞 g = 퀞.쿝();
		g.쿽((byte)1);
		g.쿯((byte)1);
		g.bfr = 3;
		g.bfs = again;
		(again ? g.bfm : g.bfl)[0, 3] = before;
		rec.쿇(30f, 0f, position, 0);
		rec.쾺();
		Assert.Equal(kept, (again ? g.bfm : g.bfl)[0, 3]);
	}
}
