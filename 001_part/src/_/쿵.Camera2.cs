/*
 * The members ControlledMoto calls on 쿵 under its readable name Camera2 (no 쿵 counterpart found):
 * the start view and zoom it sets, and the three calls it makes. What those calls did is
 * lost; they do nothing.
 */
using UnityEngine;

namespace 쿇 {
	public partial class 쿵 {
		public Transform start;
		public float zoom;
		public void adjust() { }
		public void yellowLightOn() { }
		public void rotarCamara() { }
	}
}
