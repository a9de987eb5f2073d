/*
 * Restarts the bike and retunes its audio. R keeps scheduling a method named by gi.퀄쿝() every half
 * second until its named object is gone and aih is set; it then nearly stops game time and
 * destroys race objects. 쿝 returns the bike's fields, transform, audio and UI to a start state. 퀄
 * and 쿍 launch the shift coroutines under the aij guard, which the coroutine clears at its end. 퀩,
 * 퀔 and 퀉(float) apply one audio setting to this bike's sources and to those of the other bikes in
 * akc, and do nothing when ahl.axp is 1.
 */
using System;
using UnityEngine;
using 쿇;
using 쿚;
using 쿟;
using 퀉;
using h;

namespace 쿇
{
	public partial class 퀡 : MonoBehaviour
	{
		/// <summary>
		/// aij is set while a shift coroutine runs; 퀄 and 쿍 start none while it is true.
		/// </summary>
		public bool aab, aij, aik, zt, zx;
		public bool aae;
		/// <summary>
		/// aeg is the base shift time in real seconds, which the shift coroutines scale; 퀣 holds
		/// the real time at which the current shift began.
		/// </summary>
		public float aal, abi, aeg, zh, zj, zp, 쿚, 퀇, 퀣;
		public AudioSource ael;
		/// <summary>
		/// agp is scrubbed by the shift coroutines from 0 to 1.42 seconds of animation time over
		/// the course of a shift.
		/// </summary>
		public AnimationState agp;
		/// <summary>
		/// aii is the position 쿝 moves the bike back to.
		/// </summary>
		public Vector3 aii;
		public GameObject yv;

		private void R()
		{
			// While the object found by gi.퀉퀐() exists or aih is false, R only schedules the named
			// method half a second later and changes nothing else.
			if (GameObject.Find(gi.퀉퀐()) != null || !aih)
			{
				base.Invoke(gi.퀄쿝(), 0.5f);
			}
			else
			{
				ahl.bda = true;
				abi = ahl.퀍();
				abf.mt[(int)ahl.퀊()] = abi;
				abf.mu[(int)ahl.퀊()] = abi;
				퀔();
				// At a timeScale of 0.0001, a fixedDeltaTime of 10 needs 100000 real seconds per
				// physics step, so physics stops. The shift coroutines are timed on
				// realtimeSinceStartup, so they still run, and they take their scaled branch.
				Time.timeScale = 0.0001f;
				Time.fixedDeltaTime = 10f;
				Time.maximumDeltaTime = 10f;
				zx = true;
				Camera.main.GetComponent<쿵>().enabled = true;
				ahl.bdb = false;
				if (ahl.쾷() != gi.퀉())
				{
					// An exception from any Find or call skips the remaining sector calls in this
					// block, but R carries on after it.
					try
					{
						GameObject.Find(gi.퀮()).GetComponent<sector>().퀉();
						GameObject.Find(gi.쾷()).GetComponent<sector>().퀉();
						GameObject.Find(gi.퀪()).GetComponent<sector>().퀉();
						GameObject.Find(gi.퀩()).GetComponent<sector>().퀉();
						GameObject.Find(gi.퀔()).GetComponent<sector>().퀉();
					}
					catch
					{
					}
				}
				aib.퀦();
				// With nk at 3 and 퀐 at 2, dmv drops by 4; with nk at 1 it is unchanged.
				aib.dmv -= 퀐 * (float)(abf.nk - 1);
				GameObject gameObject = GameObject.Find(gi.퀉쿳());
				if (gameObject != null)
				{
					UnityEngine.Object.Destroy(gameObject);
				}
				UnityEngine.Object.Destroy(abf.os);
				퀧();
			}
		}
		public void 퀉(int i)
		{
			if (global::쿇.퀞.쿝().쿷() != 5)
			{
				GameObject gameObject = GameObject.Find(gi.퀴() + i);
				if (gameObject != null)
				{
					if (ahl.awr == 0)
					{
						gameObject.GetComponent<textonplayer>().target = akc[i].transform;
						gameObject.GetComponent<textonplayer>().enabled = true;
					}
					else
					{
						gameObject.GetComponent<textonplayerui>().enabled = true;
					}
					byte firstResult;
					byte secondResult;
					akb.쿇(i, out firstResult, out secondResult);
				}
			}
		}
		private void 쿿()
		{
			// Runs for every index below 퀊() except the own one, zw. With 퀊() at 4 and zw at 1, it
			// calls 퀉 for 0, 2 and 3.
			for (int i = 0; (float)i <= global::쿇.퀞.쿝().퀊() - 1f; i++)
			{
				if (i != (int)zw)
				{
					퀉(i);
				}
			}
			if (global::쿇.퀞.쿝().쿷() != 5)
			{
				GameObject gameObject = GameObject.Find(gi.쿩());
				if (gameObject != null)
				{
					if (ahl.awr == 0)
					{
						gameObject.GetComponent<GUIText>().text = global::쿇.퀞.쿝().쿽();
					}
					else
					{
						gameObject.transform.Find(gi.퀴()).GetComponent<UnityEngine.UI.Text>().text = global::쿇.퀞.쿝().쿽();
						gameObject.transform.Find(gi.쿔()).GetComponent<UnityEngine.UI.Text>().text = global::쿇.퀞.쿝().쿽();
					}
				}
			}
		}
		public void 쿝()
		{
			aey = false;
			aet = false;
			aez = 99;
			zt = false;
			zp = 0f;
			akg = 1;
			abf.퀠();
			if (afv != null)
			{
				afv.gameObject.active = true;
			}
			yt.active = true;
			쿪();
			퀟();
			aik = true;
			aim = 0;
			if (aad == 99)
			{
				aad = 0;
			}
			GameObject.Find(gi.퀧()).GetComponent<UnityEngine.UI.Text>().enabled = false;
			GameObject.Find(gi.쿆()).GetComponent<GUITexture>().color = new Color(1f, 1f, 1f, 0.2f);
			// Every 퀇 component on abf and every cajaGUI object in the scene is destroyed, so none
			// of them carries into the restarted race.
			퀇[] components = abf.GetComponents<퀇>();
			for (int i = 0; i < components.Length; i++)
			{
				퀇 component = components[i];
				UnityEngine.Object.Destroy(component);
			}
			cajaGUI[] array = UnityEngine.Object.FindObjectsOfType(typeof(cajaGUI)) as cajaGUI[];
			for (int j = 0; j < array.Length; j++)
			{
				cajaGUI cajaGUI = array[j];
				UnityEngine.Object.Destroy(cajaGUI.gameObject);
			}
			ahl.퀱().enabled = true;
			if (ahl.쿷() != 5 && global::쿇.퀞.쿝().awr != 0)
			{
				ahl.ayn = false;
				if (yv != null)
				{
					yv.active = true;
				}
				UnityEngine.Object.FindObjectOfType<global::퀉.쿠>().enabled = true;
			}
			ain = 0;
			// Velocities are cleared before the teleport, so the bike does not keep the motion it
			// had before the restart.
			base.rigidbody.velocity = Vector3.zero;
			base.rigidbody.angularVelocity = Vector3.zero;
			base.transform.position = aii;
			base.transform.rotation = Quaternion.identity;
			afo = false;
			ajc = 4;
			aeo = 0;
			ajd = 0;
			afu.ase = false;
			afo = false;
			if (afv != null)
			{
				afv.ase = false;
			}
			aac = false;
			쿊 = 0f;
			abq = (abo = 0f);
			aeh = 0;
			afw.쿇();
			afx.쿇();
			afy.쿇();
			age.FindChild(gi.퀄퀰()).active = false;
			if (aad != 1)
			{
				UnityEngine.AudioListener.pause = false;
			}
			agf.localPosition = aji;
			agf.rotation = Quaternion.identity;
			퀉(true);
			쿯();
			if (ahl.퀋() > 8)
			{
				ahl.쿠((byte)1);
				쿠();
			}
			else if (ahl.퀋() == 1)
			{
				agl.active = true;
				agm.active = true;
			}
		}
		public void 퀄(int i = 0)
		{
			// With eight entries in aeb, an upshift starts only from gears 0 to 6. An i of 0 tells
			// the coroutine to take the next gear.
			if (!aij && aeh < aeb.Length - 1)
			{
				aij = true;
				StartCoroutine(쾺(i));
			}
		}

		public void 쿍()
		{
			if (!aij && aeh > 0)
			{
				aij = true;
				StartCoroutine(쿟());
			}
		}

		public void 퀈()
		{
			afm = true;
		}
		public void 쿆()
		{
			afn = 1;
		}
		public void 퀮()
		{
			afn = 0;
			yy = false;
		}
		public void 쾷()
		{
			afm = false;
			afn = 0;
			쿏 = (퀒 = 0f);
			aeh = 0;
			ajf = 99;
		}
		public void 퀪()
		{
			StartCoroutine(퀖(40));
		}
		public void 퀩()
		{
			if (ahl.axp == 1)
			{
				return;
			}
			aei.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
			aek.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
			aej.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
			ael.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
			// Unity ranks audio priority 0 as most important and 256 as least, so 255 puts these
			// sources near last. 퀔 restores the default of 128 and Dynamic velocity tracking.
			aei.priority = 255;
			aek.priority = 255;
			aej.priority = 255;
			ael.priority = 255;
			if (aaf != 0)
			{
				// When aaf is not 0, the loop covers bbq + 퀊() + 1 entries of akc and skips the
				// own index zw; with bbq at 2 and 퀊() at 3, that is indices 0 to 5. Otherwise it
				// covers the first 퀊() entries.
				for (int i = 0; i < global::쿇.퀞.쿝().bbq + global::쿇.퀞.쿝().퀊() + 1; i++)
				{
					if (i != (int)zw)
					{
						akc[i].aei.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
						akc[i].aek.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
						akc[i].aej.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
						akc[i].aei.priority = 255;
						akc[i].aek.priority = 255;
						akc[i].aej.priority = 255;
					}
				}
			}
			else
			{
				for (int j = 0; j < ahl.퀊(); j++)
				{
					akc[j].aei.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
					akc[j].aek.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
					akc[j].aej.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
					akc[j].aei.priority = 255;
					akc[j].aek.priority = 255;
					akc[j].aej.priority = 255;
				}
			}
		}
		public void 퀉(float e)
		{
			if (ahl.axp == 1)
			{
				return;
			}
			aei.dopplerLevel = e;
			aek.dopplerLevel = e;
			aej.dopplerLevel = e;
			ael.dopplerLevel = e;
			if (aaf != 0)
			{
				for (int i = 0; i < global::쿇.퀞.쿝().bbq + global::쿇.퀞.쿝().퀊() + 1; i++)
				{
					if (i != (int)zw)
					{
						akc[i].aei.dopplerLevel = e;
						akc[i].aek.dopplerLevel = e;
						akc[i].aej.dopplerLevel = e;
					}
				}
			}
			else
			{
				for (int j = 0; j < ahl.퀊(); j++)
				{
					akc[j].aei.dopplerLevel = e;
					akc[j].aek.dopplerLevel = e;
					akc[j].aej.dopplerLevel = e;
				}
			}
		}
		public void 퀔()
		{
			if (ahl.axp == 1)
			{
				return;
			}
			aei.velocityUpdateMode = AudioVelocityUpdateMode.Dynamic;
			aek.velocityUpdateMode = AudioVelocityUpdateMode.Dynamic;
			aej.velocityUpdateMode = AudioVelocityUpdateMode.Dynamic;
			ael.velocityUpdateMode = AudioVelocityUpdateMode.Dynamic;
			aei.priority = 128;
			aek.priority = 128;
			aej.priority = 128;
			ael.priority = 128;
			if (aaf != 0)
			{
				for (int i = 0; i < global::쿇.퀞.쿝().bbq + global::쿇.퀞.쿝().퀊() + 1; i++)
				{
					if (i != (int)zw)
					{
						akc[i].aei.velocityUpdateMode = AudioVelocityUpdateMode.Dynamic;
						akc[i].aek.velocityUpdateMode = AudioVelocityUpdateMode.Dynamic;
						akc[i].aej.velocityUpdateMode = AudioVelocityUpdateMode.Dynamic;
						akc[i].aei.priority = 128;
						akc[i].aek.priority = 128;
						akc[i].aej.priority = 128;
					}
				}
			}
			else
			{
				for (int j = 0; j < ahl.퀊(); j++)
				{
					akc[j].aei.velocityUpdateMode = AudioVelocityUpdateMode.Dynamic;
					akc[j].aek.velocityUpdateMode = AudioVelocityUpdateMode.Dynamic;
					akc[j].aej.velocityUpdateMode = AudioVelocityUpdateMode.Dynamic;
					akc[j].aei.priority = 128;
					akc[j].aek.priority = 128;
					akc[j].aej.priority = 128;
				}
			}
		}
		public void 퀍()
		{
			퀖();
			퀔();
			aim = 1;
			aix = ahl.awz;
			aiy = ahl.axa;
			StartCoroutine(퀑(ail));
		}
		public void 쿀()
		{
			StartCoroutine(퀑(40));
		}
	}
}
