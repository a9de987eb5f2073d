/*
 * The race position label (h.gi.퀇()): 쿇() clears it when the race restarts.
 */
using UnityEngine;
using UnityEngine.UI;

public class posicion : MonoBehaviour {
	public void 쿇 () {
		if (guiText != null) guiText.text = string.Empty;
		Text text = GetComponent<Text>();
		if (text != null) text.text = string.Empty;
	}
}
