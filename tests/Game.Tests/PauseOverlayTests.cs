using UnityEngine;
using Xunit;
using 쿇;

// 쿵, the pause/replay overlay on the race camera, in the Player's race scene.
public class PauseOverlayTests : TestHost
{
	// The bike's pause (ControlledMoto.퀉, what the pause button calls) freezes time and turns the camera's overlay on.
	[Fact]
	public void PausingTheRaceFreezesTimeAndShowsTheOverlay()
	{
		Scenes.Register();
		Host.LoadScene(Scenes.Boot);
		Host.Frame();
		Host.RegisterScene("race", Scenes.BuildRace);
		Host.LoadScene("race");
		Host.Frames(2);
		ControlledMoto me = (ControlledMoto)퀞.쿝().퀱();
		쿵 overlay = Camera.main.GetComponent<쿵>();
		Assert.False(overlay.enabled);
		me.퀉();
		Host.Frame();
		Assert.True(overlay.enabled);
		Assert.Same(me, overlay.ciu);
		Assert.True(me.zx);
		Assert.Equal(0.0001f, Time.timeScale);
	}
}
