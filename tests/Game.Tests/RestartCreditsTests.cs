using UnityEngine;
using Xunit;
using 쿇;

// Restart from the pause (ControlledMoto.쿇(bool)) in the Player's race scene (RaceTests.LoadRace). The restart
// branch needs the bike past its first lap (vuelta > 1); no code sets vuelta above 1 (the pause sets it to 1), so the
// test sets it after the pause.
public class RestartCreditsTests : TestHost
{
	// Paused 40 m down the track, then resumed: a free restart (the overlay's count 쿵.cit) is spent first, then a bought
	// restart credit (퀞.bbr); restart=true restarts without either; with neither nothing restarts: the race stays paused
	// and the pause marker turns yellow (Camera2.yellowLightOn; white again on a resume). A restart counts itself and puts
	// the bike back at its start spot (setupRestart).
	[Theory]
	[InlineData(1, 1, false, true)]
	[InlineData(0, 1, false, true)]
	[InlineData(0, 0, true, true)]
	[InlineData(0, 0, false, false)]
	public void ResumePastTheFirstLapRestartsOnACredit(int free, int credits, bool restart, bool restarts)
	{
		RaceTests.LoadRace();
		RaceTests.Reach(Object.FindObjectOfType<dat>(), "i");	// hidden-name Invoke target: dat hands the bike its skid marks
		퀞 game = 퀞.쿝();
		ControlledMoto me = (ControlledMoto)game.퀱();
		game.bbr = credits;
		쿵 overlay = Camera.main.GetComponent<쿵>();
		overlay.cit = free;
		Vector3 away = me.aii + new Vector3(0f, 0f, 40f);
		me.transform.position = away;
		me.퀉();
		Host.Frame();
		me.vuelta = 2;
		me.쿇(restart);
		Assert.Equal(restarts ? 1 : 0, me.restarts);
		Assert.Equal(restarts && !restart && free == 0 ? credits - 1 : credits, game.bbr);
		Assert.Equal(restarts && !restart && free > 0 ? free - 1 : free, overlay.cit);
		Assert.Equal(!restarts, me.zx);
		Assert.Equal(!restarts, overlay.enabled);
		Assert.Equal(restarts ? me.aii : away, me.transform.position);
		Assert.Equal(restarts ? new Color(1f, 1f, 1f, 0.2f) : new Color(1f, 1f, 0f, 0.2f), GameObject.Find(Strings.instance.auSc).GetComponent<GUITexture>().color);
	}
}
