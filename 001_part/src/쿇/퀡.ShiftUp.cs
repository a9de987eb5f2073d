/*
 * Upshift coroutine that 퀄 starts. 쾺 returns the iterator 퀵, whose MoveNext keeps its step in alb:
 * 0 on the first call, 1 while waiting a frame, 2 when done. It holds aeh at 0 during the shift
 * and waits in real time while scrubbing agp. At the end it sets aeh to the target gear akz and
 * clears aij.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;

namespace 쿇
{
	public partial class 퀡
	{
		IEnumerator 쾺(int gear)
		{
			return new 퀵 { ald = this, akz = gear };
		}

		private sealed class 퀵 : IDisposable, IEnumerator, IEnumerator<object>
		{
			internal float aky;

			internal int akz;

			internal float ala;

			internal int alb;

			internal object alc;

			internal int 퀄;

			internal 퀡 ald;

			object IEnumerator<object>.Current
			{
				[DebuggerHidden]
				get
				{
					return alc;
				}
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				get
				{
					return alc;
				}
			}

			public bool MoveNext()
			{
				uint state = (uint)alb;
				alb = -1;
				switch (state)
				{
				case 0u:
					ald.퀣 = Time.realtimeSinceStartup;
					aky = ald.aeg;
					if (Time.timeScale < 0.1)
					{
						if (ald.aiq <= 0)
						{
							aky = aky / 4f;
						}
						else if (ald.aiq == 1)
						{
							aky = aky / 2f;
						}
						else if (ald.aiq == 2)
						{
							aky = aky / 1.5f;
						}
						else if (ald.aiq == 4)
						{
							aky = aky * 1.2f;
						}
						else if (ald.aiq == 5)
						{
							aky = aky * 1.5f;
						}
						else if (ald.aiq == 6)
						{
							aky = aky * 1.7f;
						}
						else if (ald.aiq == 7)
						{
							aky = aky * 1.9f;
						}
						else if (ald.aiq > 7)
						{
							aky = aky * 2f;
						}
					}
					// A requested gear of 0 means one above the current gear, so from gear 2 the
					// target is 3.
					if (akz == 0)
					{
						akz = ald.aeh + 1;
					}
					ald.aeh = 0;
					ala = 1.42f / aky;
					if (ald.afz == 1 || (ald.aaf > 0 && ald.aga <= ald.zw))
					{
						ald.agp.enabled = true;
						ald.agp.weight = 1f;
					}
					break;
				case 1u:
					break;
				case 2u:
					alb = -1;
					return false;
				default:
					return false;
				}
				// The end step yields null once and sets the step to 2, so the next MoveNext
				// returns false.
				if (!(Time.realtimeSinceStartup < ald.퀣 + aky))
				{
					if (ald.afz == 1 || (ald.aaf > 0 && ald.aga <= ald.zw))
					{
						ald.agp.enabled = false;
					}
					ald.aex = true;
					ald.aeh = akz;
					ald.aij = false;
					alc = null;
					alb = 2;
					return true;
				}
				if (ald.afz == 1 || (ald.aaf > 0 && ald.aga <= ald.zw))
				{
					// Over a shift of aky seconds, the animation time runs from 0 to 1.42. With
					// aky at 0.5, 0.1 s into the shift it is 0.284.
					ald.agp.time = 1.42f - (ald.퀣 + aky - Time.realtimeSinceStartup) * ala;
				}
				alc = new WaitForEndOfFrame();
				alb = 1;
				return true;
			}

			[DebuggerHidden]
			public void Dispose()
			{
				alb = -1;
			}

			[DebuggerHidden]
			public void Reset()
			{
				throw new NotSupportedException();
			}
		}
	}
}
