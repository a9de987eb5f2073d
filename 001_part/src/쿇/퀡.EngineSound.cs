/*
 * Shapes engine audio from rpm, throttle and speed. The physics step calls 퀉 with 퀶, the remapped
 * throttle and abq after it has updated rpm and heat. A curve chosen by profile abb (1 to 6) sets
 * aek's pitch and volume. aei's volume and pitch are then derived per profile from throttle,
 * nearness to idle adq and aek's pitch. When aad is 1 only aei is adjusted, and when aad is 99,
 * which the fade enumerator sets, the method exits early. Heat 퀙 and wear abx from the physics
 * step add an overspeed pitch and random dips at the end.
 */
using System;
using System.Collections;
using System.Diagnostics;
using UnityEngine;

namespace 쿇
{
	public partial class 퀡 : MonoBehaviour
	{
		/// <summary>
		/// Idle rpm: the physics step floors 퀶 at it and eases rpm toward it when there is no
		/// throttle.
		/// </summary>
		public float adq;
		/// <summary>
		/// aei's pitch and volume are adjusted in every mode. aek is only touched when aad is not
		/// 1, and it is started and stopped here.
		/// </summary>
		public AudioSource aei, aek;
		/// <summary>
		/// Counts calls so that, at time scale 1, only every fourth call does audio work.
		/// </summary>
		public byte akm;

		/// <summary>
		/// Per-wheel record read by the physics step. aku is the collider, 쿇 is the mesh turned by
		/// the spin angle 퀉 in [0,360), 퀄 is the steering lock, akw bits are matched against adp to
		/// pick rear wheels, and akx records whether the wheel was grounded on its last check.
		/// </summary>
		public class 쿂
		{
			public Transform 쿇;

			public GameObject akt;

			public WheelCollider aku;

			public float akv;

			public float 퀉;

			public float 퀄;

			public 쾸 akw;

			public bool akx;
		}

		[DebuggerHidden]
		public IEnumerator aks()
		{
			return new 퀕 { aob = this };
		}

		// The iterator that aks() returns; nothing starts it and its body is lost, so it ends at once.
		private sealed class 퀕 : IEnumerator
		{
			internal 퀡 aob;

			public object Current { get { return null; } }

			public bool MoveNext() { return false; }

			public void Reset() { throw new NotSupportedException(); }
		}

		private void 퀉(float rpm, float throttle, float speed)
		{
			// At normal time scale, akm runs 0, 1, 2 with an early return each time and resets at
			// 3, so one call in four proceeds. At any other time scale, every call proceeds.
			if (Time.timeScale == 1f)
			{
				if (akm < 3)
				{
					akm = (byte)(akm + 1);
					return;
				}
				akm = 0;
			}
			// aad 99 is set by the fade enumerator while it lowers the volumes, so the levels are
			// left to it.
			if (aad == 99)
			{
				return;
			}
			if (aad != 1)
			{
				float pitchBase;
				if (abb == 2)
				{
					// Example: rpm 4000 with aee 8000 gives pitchBase 5. At rest, aek.pitch is
					// then 2.25 plus up to ±throttle/10, and its volume is min(0.6,
					// 0.375+throttle/5).
					pitchBase = rpm * 10f / aee;
					if (speed > 0.01f)
					{
						aek.pitch = 1f + (pitchBase / 4f + speed / 30f) + UnityEngine.Random.Range(0f - (throttle / 10f), throttle / 10f);
					}
					else
					{
						aek.pitch = 1f + (pitchBase / 4f + UnityEngine.Random.Range(0f - (throttle / 10f), throttle / 10f));
					}
					aek.volume = Mathf.Clamp(aek.pitch / 6f + throttle / 5f, 0f, 0.6f);
				}
				else if (abb == 1)
				{
					if (throttle > 0f)
					{
						pitchBase = 0.5f + rpm / aee * 2f;
					}
					else
					{
						pitchBase = rpm / aee * 3f;
					}
					if (speed > 0.01f)
					{
						aek.pitch = pitchBase + speed / 120f + UnityEngine.Random.Range(0f - (throttle / 5f), throttle / 5f);
						aek.volume = Mathf.Clamp(aek.pitch / 5f + throttle / 2f, 0f, 0.8f);
					}
					else if (!float.IsNaN(throttle))
					{
						// With speed at or below 0.01 and a NaN throttle, neither branch runs, and
						// aek keeps its previous pitch and volume.
						aek.pitch = pitchBase + UnityEngine.Random.Range(0f - (throttle / 5f), throttle / 5f);
						aek.volume = Mathf.Clamp(aek.pitch / 5f + throttle / 2f, 0f, 0.8f);
					}
				}
				else if (abb == 3)
				{
					pitchBase = 1f + rpm / aee * 7f;
					if (aeh > 0 && speed > 0.01f)
					{
						if (afz == 1)
						{
							aek.pitch = pitchBase + speed / 120f + UnityEngine.Random.Range(0f - (1f - throttle) / 10f, (1f - throttle) / 10f) - 1f;
							aek.volume = Mathf.Clamp(aek.pitch / 15f + throttle / 6f, 0f, 0.4f);
						}
						else
						{
							aek.pitch = pitchBase / 1.8f + speed / 120f + UnityEngine.Random.Range(0f - (1f - throttle) / 5f, (1f - throttle) / 5f) - 1f;
							aek.volume = Mathf.Clamp(pitchBase / 13f + throttle / 6f, 0f, 0.4f);
						}
					}
					else if (afz == 1)
					{
						aek.pitch = pitchBase + UnityEngine.Random.Range(0f - (throttle / 5f), throttle / 5f) - 1f;
						aek.volume = Mathf.Clamp(aek.pitch / 6f + throttle / 6f, 0f, 0.6f);
					}
					else
					{
						aek.pitch = pitchBase / 2f + UnityEngine.Random.Range(0f - (throttle / 5f), throttle / 5f) - 1f;
						aek.volume = Mathf.Clamp(pitchBase / 6f + throttle / 6f, 0f, 0.6f);
					}
					// With afz 1 the abb 3 pitch is floored at 1; with any other afz it is floored
					// at 2. Caps of 3 for aei and 7 for aek follow further down.
					if (afz == 1)
					{
						if (aek.pitch < 1f)
						{
							aek.pitch = 1f;
						}
					}
					else if (aek.pitch < 2f)
					{
						aek.pitch = 2f;
					}
				}
				else if (abb == 4)
				{
					pitchBase = 1f + rpm / aee * 7f;
					if (aeh > 0 && speed > 0.01f)
					{
						aek.pitch = pitchBase + speed / 120f + UnityEngine.Random.Range(0f - (1f - throttle) / 10f, (1f - throttle) / 10f) - 1f;
						aek.volume = Mathf.Clamp(aek.pitch / 15f + throttle / 6f, 0f, 0.4f);
					}
					else
					{
						aek.pitch = pitchBase + UnityEngine.Random.Range(0f - (throttle / 5f), throttle / 5f) - 1f;
						aek.volume = Mathf.Clamp(aek.pitch / 6f + throttle / 6f, 0f, 0.6f);
					}
					if (aek.pitch < 1f)
					{
						aek.pitch = 1f;
					}
				}
				else if (abb == 5)
				{
					pitchBase = 1f + rpm / aee * 7f;
					if (aeh > 0 && speed > 0.01f)
					{
						aek.pitch = pitchBase + speed / 120f + UnityEngine.Random.Range(0f - (1f - throttle) / 10f, (1f - throttle) / 10f) - 1f;
						aek.volume = Mathf.Clamp(aek.pitch / 15f + throttle / 6f, 0f, 0.4f);
					}
					else
					{
						aek.pitch = pitchBase + UnityEngine.Random.Range(0f - (throttle / 5f), throttle / 5f) - 1f;
						aek.volume = Mathf.Clamp(aek.pitch / 6f + throttle / 6f, 0f, 0.6f);
					}
					if (aek.pitch < 1f)
					{
						aek.pitch = 1f;
					}
				}
				else if (abb == 6)
				{
					pitchBase = 1f + rpm / aee * 7f;
					if (aeh > 0 && speed > 0.01f)
					{
						aek.pitch = pitchBase + speed / 120f + UnityEngine.Random.Range(0f - (1f - throttle) / 10f, (1f - throttle) / 10f) - 1f;
						aek.volume = Mathf.Clamp(aek.pitch / 15f + throttle / 6f, 0f, 0.4f);
					}
					else
					{
						aek.pitch = pitchBase + UnityEngine.Random.Range(0f - (throttle / 5f), throttle / 5f) - 1f;
						aek.volume = Mathf.Clamp(aek.pitch / 6f + throttle / 6f, 0f, 0.6f);
					}
					if (aek.pitch < 1f)
					{
						aek.pitch = 1f;
					}
				}
			}
			// Above idle or under throttle, aei is set per profile and aek is kept playing.
			// Otherwise aek stops once the hold time has passed.
			if (rpm > adq + 1f || throttle > 0f)
			{
				if (aad != 1)
				{
					if (throttle > 0.5f)
					{
						if (abb == 2)
						{
							aei.volume = throttle - 0.4f;
						}
						else if (abb == 1)
						{
							aei.volume = throttle - 0.1f;
						}
						else if (abb == 3)
						{
							aei.volume = throttle - 0.2f;
						}
						else if (abb == 4)
						{
							aei.volume = throttle - 0.2f;
						}
						else if (abb == 5)
						{
							aei.volume = throttle - 0.2f;
						}
						else if (abb == 6)
						{
							aei.volume = throttle - 0.2f;
						}
					}
					else if (rpm < adq + 500f)
					{
						if (abb == 2)
						{
							aei.volume = 0.6f - (rpm - adq) / 1000f;
						}
						else if (abb == 1)
						{
							aei.volume = 1f - (rpm - adq) / 1000f;
						}
						else if (abb == 3)
						{
							// rpm is above adq here, so adq-rpm is negative and the volume rises
							// with rpm: adq+200 gives 0.3. For abb 1 the same rpm gives 1-0.2=0.8.
							aei.volume = 0.2f - (adq - rpm) / 2000f;
						}
						else if (abb == 4)
						{
							aei.volume = 0.2f - (adq - rpm) / 2000f;
						}
						else if (abb == 5)
						{
							aei.volume = 0.2f - (adq - rpm) / 2000f;
						}
						else if (abb == 6)
						{
							aei.volume = 0.2f - (adq - rpm) / 2000f;
						}
					}
					else if (abb == 2)
					{
						aei.volume = 0.2f;
						aek.volume -= 0.1f;
					}
					else if (abb == 1)
					{
						aei.volume = 0.5f;
						aek.volume = 0.5f;
					}
					else if (abb == 3)
					{
						aei.volume = Mathf.Clamp(aei.pitch / 2f + throttle / 8f, 0f, 0.4f);
						aek.volume = Mathf.Clamp(aek.pitch / 20f + throttle / 8f, 0f, 0.4f);
					}
					else if (abb == 4)
					{
						aei.volume = Mathf.Clamp(aei.pitch / 2f + throttle / 8f, 0f, 0.4f);
						aek.volume = Mathf.Clamp(aek.pitch / 20f + throttle / 8f, 0f, 0.4f);
					}
					else if (abb == 5)
					{
						aei.volume = Mathf.Clamp(aei.pitch / 2f + throttle / 8f, 0f, 0.4f);
						aek.volume = Mathf.Clamp(aek.pitch / 20f + throttle / 8f, 0f, 0.4f);
					}
					else if (abb == 6)
					{
						aei.volume = Mathf.Clamp(aei.pitch / 2f + throttle / 8f, 0f, 0.4f);
						aek.volume = Mathf.Clamp(aek.pitch / 20f + throttle / 8f, 0f, 0.4f);
					}
				}
				else if (throttle > 0.5f)
				{
					if (abb == 2)
					{
						aei.volume = throttle - 0.4f;
					}
					else
					{
						aei.volume = throttle;
					}
				}
				else if (rpm < adq + 500f)
				{
					if (abb == 2)
					{
						aei.volume = 0.6f - (rpm - adq) / 1000f;
					}
					else if (abb == 1)
					{
						aei.volume = 1f - (rpm - adq) / 1000f;
					}
					else if (abb == 3)
					{
						aei.volume = 0.6f - (adq - rpm) / 2000f;
					}
					else if (abb == 4)
					{
						aei.volume = 0.6f - (adq - rpm) / 2000f;
					}
					else if (abb == 5)
					{
						aei.volume = 0.6f - (adq - rpm) / 2000f;
					}
					else if (abb == 6)
					{
						aei.volume = 0.6f - (adq - rpm) / 2000f;
					}
				}
				else if (abb == 2)
				{
					aei.volume = 0.2f;
				}
				else if (abb == 1)
				{
					aei.volume = 0.5f;
				}
				else if (abb == 3)
				{
					aei.volume = 0.2f;
				}
				else if (abb == 4)
				{
					aei.volume = 0.2f;
				}
				else if (abb == 5)
				{
					aei.volume = 0.2f;
				}
				else if (abb == 6)
				{
					aei.volume = 0.2f;
				}
				if (aad != 1)
				{
					if (rpm > adq + 500f)
					{
						if (abb == 2)
						{
							// aei.pitch is built from the volume set just above and from aek's
							// pitch, so the volume block has to run first.
							aei.pitch = aei.volume + aek.pitch + UnityEngine.Random.Range(-0.1f, 0.1f);
						}
						else if (abb == 1)
						{
							aei.pitch = (aei.volume * 2f + aek.pitch) / 2f + UnityEngine.Random.Range(-0.1f, 0.1f);
						}
						else if (abb == 3)
						{
							if (throttle > 0.6f)
							{
								aei.pitch = (aei.volume * 2f + aek.pitch) / 3f + UnityEngine.Random.Range(0f - (1f - throttle) / 5f, (1f - throttle) / 5f);
							}
							else
							{
								aei.pitch = (aei.volume * 2f + aek.pitch) / 3f + UnityEngine.Random.Range(-0.4f, 0.4f);
							}
						}
						else if (abb == 4)
						{
							if (throttle > 0.6f)
							{
								aei.pitch = (aei.volume * 2f + aek.pitch) / 3f + UnityEngine.Random.Range(0f - (1f - throttle) / 5f, (1f - throttle) / 5f);
							}
							else
							{
								aei.pitch = (aei.volume * 2f + aek.pitch) / 3f + UnityEngine.Random.Range(-0.4f, 0.4f);
							}
						}
						else if (abb == 5)
						{
							if (throttle > 0.6f)
							{
								aei.pitch = (aei.volume * 2f + aek.pitch) / 3f + UnityEngine.Random.Range(0f - (1f - throttle) / 5f, (1f - throttle) / 5f);
							}
							else
							{
								aei.pitch = (aei.volume * 2f + aek.pitch) / 3f + UnityEngine.Random.Range(-0.4f, 0.4f);
							}
						}
						else if (abb == 6)
						{
							if (throttle > 0.6f)
							{
								aei.pitch = (aei.volume * 2f + aek.pitch) / 3f + UnityEngine.Random.Range(0f - (1f - throttle) / 5f, (1f - throttle) / 5f);
							}
							else
							{
								aei.pitch = (aei.volume * 2f + aek.pitch) / 3f + UnityEngine.Random.Range(-0.4f, 0.4f);
							}
						}
					}
					else
					{
						aei.pitch = 1f;
					}
				}
				else if (rpm > adq + 500f)
				{
					if (abb == 2)
					{
						aei.pitch = aei.volume + 2f + UnityEngine.Random.Range(-0.1f, 0.1f);
					}
					else
					{
						aei.pitch = aei.volume * 2f + 2f + UnityEngine.Random.Range(-0.1f, 0.1f);
					}
				}
				else
				{
					aei.pitch = 1f;
				}
				if (aad != 1 && !aek.isPlaying)
				{
					aek.Play();
				}
				// 쿘 marks when aek may stop. The else branch waits until Time.time passes it, so
				// aek plays on for 쿚 seconds after the engine drops back to idle.
				this.쿘 = Time.time + this.쿚;
			}
			else
			{
				if (aad != 1 && aek.isPlaying && Time.time > 쿘)
				{
					aek.Stop();
					if (abb == 2)
					{
						aei.volume = 0.5f;
					}
					else if (abb == 1)
					{
						aei.volume = 1f;
					}
					else if (abb == 3)
					{
						aei.volume = 0.4f;
					}
					else if (abb == 4)
					{
						aei.volume = 0.4f;
					}
					else if (abb == 5)
					{
						aei.volume = 0.4f;
					}
					else if (abb == 6)
					{
						aei.volume = 0.4f;
					}
				}
				// At idle, aei's pitch jitters around 1 by up to ±0.1.
				aei.pitch = 1f + UnityEngine.Random.Range(-0.1f, 0.1f);
			}
			if (aad != 1 && abb == 3)
			{
				if (aei.pitch > 3f)
				{
					aei.pitch = 3f;
				}
				if (aek.pitch > 7f)
				{
					aek.pitch = 7f;
				}
			}
			// When afz is 0, both volumes are cut by 0.1 after the profile values have been set.
			if (afz == 0 && aad != 1)
			{
				if (rpm > adq + 1f || throttle > 0f)
				{
					aei.volume -= 0.1f;
				}
				aek.volume -= 0.1f;
			}
			// abx is the heat wear that the physics step accumulates, so strain passes 2 once abx
			// exceeds 16,000,000.
			float strain = abx / 8000000f;
			if (aad != 1 && 퀙 > 130f)
			{
				// Heat 퀙 above 130 adds half the excess to aek's pitch; for example, 퀙 134 adds 2.
				// This runs after the abb 3 cap of 7, so it can push the pitch past that cap.
				float overspeedPitch = (퀙 - 130f) / 2f;
				aek.pitch += overspeedPitch;
			}
			if (aad != 1 && strain > 2f)
			{
				aei.pitch -= UnityEngine.Random.Range(0f, strain);
			}
		}

		/// <summary>
		/// Each of these takes a bool and does nothing with it. 퀦, 퀠 and 퀳 are the ones passed to
		/// ReportProgress as callbacks in the physics step.
		/// </summary>
		private static void 퀄(bool value)
		{
		}

		private static void 쾺(bool value)
		{
		}

		private static void 퀦(bool value)
		{
		}

		private static void 퀠(bool value)
		{
		}

		private static void 퀳(bool value)
		{
		}
	}
}
