using UnityEngine;
using UnityEngine.UI;
using 쿇;

public class Gear : MonoBehaviour {
	private 퀡 globalGame;
	public GUIText lo;
	public Text lp;
	public RectTransform lq;

	private int frameCounter;
	private int gearStepHeight;

	void Start () {
		// Schedules a call, one second later, of the method whose name this expression returns.
		Invoke(h.gi.쿠(), 1f);
	}

	private void i() {
		if (globalGame == null)
		{
			globalGame = (퀡)퀞.쿝().퀱();

			if(globalGame == null) {
				Invoke(h.gi.쿠(), 1f);
			} else {
				// Integer division, so for example a 1120-pixel screen gives 80, and four aeb
				// entries give 20 pixels per step of aeh.
				gearStepHeight = Screen.height / 14 / globalGame.aeb.Length;
			}

		} else	{
			Invoke(h.gi.쿠(), 1f);
		}
	}

	/// <summary>
	/// The body runs only every sixth frame, because frameCounter counts 0 to 5 with early returns,
	/// then resets before refreshing the text and the height.
	/// </summary>
	private void Update () {

		// gear animation
		if (frameCounter == 5) {
			frameCounter = 0;
		} else {
			frameCounter++;
			return;
		}

		// *** calc gear animation
		if (globalGame != null) {
			// aktualisiere Text Gang
			lp.text = globalGame.aeh.ToString ();
			// aktualisiere RectTransform Höhe
			lq.anchoredPosition = new Vector2(lq.anchoredPosition.x, (float)(globalGame.aeh * gearStepHeight));
		}

	}
}
