/*
 * The members ControlledMoto calls on 쿵 under its readable name Camera2: the start view and zoom it sets,
 * and the three calls it makes. adjust (on resume) is the paused bike's 퀉(true), as the restart path does;
 * yellowLightOn (resume refused, no credit) sets the pause marker the pause tints red to yellow.
 * rotarCamara (a keyboard key among the debug keys) has no counterpart found; it does nothing.
 */
using UnityEngine;

namespace 쿇 {
	public partial class 쿵 {
		public Transform start;
		public float zoom;
		public void adjust() { ciu.퀉(true); }
		public void yellowLightOn() { GameObject.Find(Strings.instance.auSc).GetComponent<GUITexture>().color = new Color(1f, 1f, 0f, 0.2f); }
		public void rotarCamara() { }
	}
}
