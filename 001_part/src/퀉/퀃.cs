/*
 * 퀉.퀃: race control of the cone course (mode 3), on the object h.gi.쿫(). The cones report each hit
 * with 퀉(); dth is the run's time from the start lights (퀞.bcs) until the player's bike finishes,
 * which the recorder writes and sends as the result. 쾺() resets it when the race restarts.
 */
using UnityEngine;

namespace 퀉
{
	public class 퀃 : MonoBehaviour
	{
		public float dth;
		public int hits;

		public void 퀉()
		{
			hits++;
		}

		public void 쾺()
		{
			hits = 0;
			dth = 0;
		}

		void Update()
		{
			쿇.퀞 game = 쿇.퀞.쿝();
			쿇.퀡 moto = game.퀱() as 쿇.퀡;
			if (game.bcs > 0 && moto != null && moto.afn == 0)
			{
				dth = Time.time - game.bcs;
			}
		}
	}
}
