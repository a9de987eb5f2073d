/*
 * The start object (h.gi.퀘쾷()): the start lights put it back where the scene placed it when the race
 * restarts (쿇()), as the track layout may move it.
 */
using UnityEngine;

public class inicia : MonoBehaviour {
	Vector3 startPosition;
	Quaternion startRotation;

	void Awake () {
		startPosition = transform.position;
		startRotation = transform.rotation;
	}

	public void 쿇 () {
		transform.position = startPosition;
		transform.rotation = startRotation;
	}
}
