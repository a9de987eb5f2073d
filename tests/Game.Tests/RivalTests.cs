using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using 쿇;

// The AI rival (MotoFantasma on 퀡) offline: its fall and respawn, touches, recorded gears.
public class RivalTests : TestHost
{
	const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

	// After a fall offline the rival is put back on its recorded line (퀡.쿤, Moto.cs) at the frame it had reached (퀡.abe,
	// copied to afs by the fall) and rides on: after a hard hit 5 s later; after dropping off the world (below y -10) on
	// the next step (the fall time 퀏 backdated 5 s); after a crash recorded in its line (frames marked aqa: it falls on
	// the first), past those frames, which it skips while down (MotoFantasma.FixedUpdate).
	[Theory]
	[InlineData("hit", 5f)]
	[InlineData("off the world", 0f)]
	[InlineData("recorded crash", 5f)]
	public void AFallenRivalIsPutBackOnItsLineAtTheFrameItHadReached(string how, float down)
	{
		MotoFantasma r = DriverTests.RivalAtTheGreen();
		쿘[] line = ((쿘[][])RaceTests.Field(r.abf, "ghostFrames"))[r.aga];
		int at = r.max1dentaux;
		if (how == "hit") {
			Collider wheel = ((퀡)퀞.쿝().퀱()).GetComponentsInChildren<Collider>().First(c => c.gameObject.layer == 10);
			typeof(MotoFantasma).GetMethod("OnCollisionEnter", Any).Invoke(r, new object[] { new Collision { collider = wheel, relativeVelocity = new Vector3(0f, 0f, 15f) } });
		} else if (how == "off the world") {
			r.transform.position += Vector3.down * 30f;
		} else {
			for (int i = at + 20; i < at + 30; i++) line[i].aqa = true;
			at += 30;
		}
		for (int k = 0; k < 100 && !r.afo; k++) Host.Frame();
		float fell = Time.time;
		for (int k = 0; k < 400 && r.afo; k++) Host.Frame();
		Assert.InRange(Time.time - fell, down - 0.05f, down + 0.1f);
		Assert.True(!r.afo && Mathf.Abs(r.transform.position.z - line[at].쿇.z) < 0.01f, "put back at " + r.transform.position + ", frame " + at + " is at " + line[at].쿇);
		Host.Frames(60);
		Assert.True(r.max1dentaux > at && r.transform.position.z > line[at].쿇.z + 0.5f, "rides on: " + r.transform.position + " from " + line[at].쿇 + " frame " + r.max1dentaux);
	}

	// The rival's per-track setting (MotoFantasma.init's switch on get_tpp, the id of the track being raced): on track 4
	// its lane offset fades out up to z 560 (mediak), on track 1 it keeps the offset all along (zeromsalv off).
	[Theory]
	[InlineData(4, 560f, true)]
	[InlineData(1, 360f, false)]
	public void TheRivalTakesTheSettingOfTheTrackBeingRaced(int track, float fadeEnd, bool fades)
	{
		MotoFantasma r = DriverTests.RivalAtTheGreen(track);
		Assert.Equal(fadeEnd, (float)RaceTests.Field(r, "mediak"));
		Assert.Equal(fades, (bool)RaceTests.Field(r, "zeromsalv"));
	}

	// A light touch by the player's bike (OnCollisionEnter under 10 m/s) is remembered (쿛, ahi): when the rival then falls
	// within 4 s (here off the world) the player takes the penalty (퀞.퀦 counts it in bfz); untouched, it falls alone.
	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void ARivalThatFallsSoonAfterATouchPenalisesThePlayer(bool touched)
	{
		MotoFantasma r = DriverTests.RivalAtTheGreen();
		Host.Frames(30);
		Collider wheel = ((퀡)퀞.쿝().퀱()).GetComponentsInChildren<Collider>().First(c => c.gameObject.layer == 10);
		if (touched) typeof(MotoFantasma).GetMethod("OnCollisionEnter", Any).Invoke(r, new object[] { new Collision { collider = wheel, relativeVelocity = new Vector3(0f, 0f, 5f) } });
		Host.Frames(60);
		r.transform.position += Vector3.down * 30f;
		for (int k = 0; k < 100 && !r.afo; k++) Host.Frame();
		Assert.True(r.afo);
		Assert.Equal(touched ? 1 : 0, (int)RaceTests.Field(퀞.쿝(), "bfz"));
	}

	// The rival shifts as its recorded rider did (each frame's gear aqe): up through 1 and 2 to 3 (퀡.퀄), then down to 1 (퀡.쿍).
	[Fact]
	public void TheRivalTakesTheRecordedGears()
	{
		MotoFantasma r = DriverTests.RivalAtTheGreen();
		쿘[] line = ((쿘[][])RaceTests.Field(r.abf, "ghostFrames"))[r.aga];
		int at = r.max1dentaux;
		for (int i = at + 5; i < line.Length; i++) line[i].aqe = i < at + 25 ? 3 : 1;
		for (int k = 0; k < 200 && r.max1dentaux < at + 24; k++) Host.Frame();
		Assert.Equal(3, r.쾺());
		Host.Frames(120);
		Assert.Equal(1, r.쾺());
	}
}
