using System;
using UnityEngine;
using Xunit;
using 쿇;

// The rider's settings (퀞's, as the settings left them: profile and PlayerPrefs) reaching the player's bike in the next
// race (ControlledMoto reads them in Awake and at pause).
public class RiderSettingsTests : TestHost
{
	// The settings set and saved in one run (the profile by 쿧, the zone heights by their setters' PlayerPrefs), then the
	// game started again and the race loaded (RaceTests.LoadRace) with control type 6 (touch halves), after the green light.
	ControlledMoto RaceAfter(Action<퀞> settings)
	{
		Scenes.Register();
		Host.LoadScene(Scenes.Boot);
		Host.Frames(2);
		settings(퀞.쿝());
		퀞.쿝().쿧((byte)0);
		Host.Reset();
		Host.Log = log.Add;
		return RiderControlsTests.Race(6);
	}

	// Left-handed (퀞.bbb 1, saved with control types 1 and 6; the menu and the tutorial put the throttle bar at the
	// right, coche.cs the throttle display): a thumb at the top of the right half is the throttle, else the brake.
	[Theory]
	[InlineData(0, 0f, 1f)]
	[InlineData(1, 1f, 0f)]
	public void LeftHandedSwapsTheTouchHalves(byte leftHanded, float throttle, float brake)
	{
		ControlledMoto me = RaceAfter(g => g.bbb = leftHanded);
		me.abd = false;
		Host.TouchDown(0, Screen.width - 10f, Screen.height - 10f);
		Host.Frames(3);
		Assert.Equal(throttle, me.throttle, 3);
		Assert.Equal(brake, me.brake, 3);
	}

	// The throttle and brake zones' heights (퀞.쿓/퀲(int), kept in PlayerPrefs, the menu draws the throttle bar that
	// high over the screen height bak): a touch at a fifth of the screen height presses by its place in its own zone,
	// (log2(0.1 + y/height) + 3) / 3 — the full screen height gives 0.421, a quarter of it 0.949.
	[Fact]
	public void TheZoneHeightsSetThePressureOfATouch()
	{
		ControlledMoto me = RaceAfter(g => { g.쿓(720); g.퀲(180); });
		me.abd = false;
		Host.TouchDown(0, 10f, 144f);
		Host.TouchDown(1, Screen.width - 10f, 144f);
		Host.Frames(3);
		Assert.Equal(0.421f, me.throttle, 3);
		Assert.Equal(0.949f, me.brake, 3);
	}

	// Sound off (퀞.axp 1, as the bike's own replay pause reads it): the pause leaves the sound alone; with sound on
	// it pauses the sound and the resume lets it go on.
	[Theory]
	[InlineData(0, true)]
	[InlineData(1, false)]
	public void PauseSilencesTheSoundOnlyWhenItIsOn(byte soundOff, bool silenced)
	{
		ControlledMoto me = RaceAfter(g => { });
		퀞.쿝().axp = soundOff;
		AudioListener.pause = false;
		me.퀉();
		Assert.Equal(silenced, AudioListener.pause);
		me.쿇(false);
		Assert.False(AudioListener.pause);
	}
}
