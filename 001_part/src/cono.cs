/*
 * On the first hit on layer 10 by a moto whose abd is set, the cone calls stopwatch.쿇() and
 * tracker.퀉(), then ignores further hits until 쿇() restores its start pose and re-arms it.
 */
using UnityEngine;
using 퀉;

public class cono : MonoBehaviour {
	cronometro stopwatch;
	퀉.퀃 tracker;
	Vector3 startPosition;
	Quaternion startRotation;
	bool armed= true;
	void Start () {
		stopwatch = GameObject.Find(h.gi.쾾()).GetComponent<cronometro>();
		tracker = GameObject.Find(h.gi.쿫()).GetComponent<퀉.퀃>();
		startPosition = transform.position;
		startRotation = transform.rotation;
	}
	
	public void 쿇()
	{
		armed= true;
		transform.position= startPosition;
		transform.rotation = startRotation;
	}
	
	void Update () {
	
	}
	
	void OnCollisionEnter(Collision col)
	{
		if(!armed) return;
		if(col.gameObject.layer == 10)
		{
			if(!col.rigidbody.GetComponent<ControlledMoto>().abd)return;
			stopwatch.쿇();
			tracker.퀉();
			armed = false;
		}
	}
}
