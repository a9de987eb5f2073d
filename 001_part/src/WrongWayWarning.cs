/*
 * The wrong-way notice (object "WrongWayWarning"): a gate sector passed out of order shows it for two
 * seconds.
 */
using UnityEngine;

public class WrongWayWarning : MonoBehaviour {
	public void Show () {
		SetShown(true);
		CancelInvoke("Hide");
		Invoke("Hide", 2f);
	}

	void Hide () {
		SetShown(false);
	}

	void SetShown (bool shown) {
		foreach (Renderer r in GetComponentsInChildren<Renderer>()) r.enabled = shown;
		foreach (GUIText t in GetComponentsInChildren<GUIText>()) t.enabled = shown;
		foreach (GUITexture t in GetComponentsInChildren<GUITexture>()) t.enabled = shown;
	}
}
