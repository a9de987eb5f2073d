/*
 * Passes collisions to chh.쿟; 쿇 returns firstMessage once, then 퀉 on every later call.
 */
using UnityEngine;

public class paramoto : MonoBehaviour {

	public menu chh;

	private bool firstReturned = false;

	private string firstMessage = h.gi.퀘퀃();

	public string 퀉 = h.gi.퀘쿤();

	void OnCollisionEnter ( Collision col ) {

		chh.쿟 ();

	}

	public string 쿇 () {
	
		if ( firstReturned ) {
			return 퀉;
		} else {
			firstReturned = true;
			return firstMessage;
		}

	}

}
