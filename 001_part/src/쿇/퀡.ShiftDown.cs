/*
 * Downshift coroutine that 쿍 starts. 쿟 returns the iterator 쿻, whose MoveNext keeps its step in
 * alh: 0 on the first call, 1 while waiting a frame, 2 when done. It holds aeh at 0 during the
 * shift and waits in real time, scrubbing agp when afz is 1 or when aaf is positive and aga is at
 * most zw. At the end it sets aeh to the lower gear and clears aij.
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
		IEnumerator 쿟()
		{
			return new 쿻 { alj = this };
		}

		private sealed class 쿻 : IDisposable, IEnumerator, IEnumerator<object>
		{
			internal float ale;

			internal int alf;

			internal float alg;

			internal int alh;

			internal object ali;

			internal 퀡 alj;

			object IEnumerator<object>.Current
			{
				[DebuggerHidden]
				get
				{
					return ali;
				}
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				get
				{
					return ali;
				}
			}

			public bool MoveNext()
			{
				uint state = (uint)alh;
				alh = -1;
				switch (state)
				{
				case 0u:
					alj.퀣 = Time.realtimeSinceStartup;
					ale = alj.aeg;
					// The time is scaled by aiq only under a near-frozen timeScale. An aeg of 0.4
					// with aiq at 1 gives 0.2 s, and an aiq of 3 leaves it unchanged.
					if (Time.timeScale < 0.1)
					{
						if (alj.aiq <= 0)
						{
							ale = ale / 4f;
						}
						else if (alj.aiq == 1)
						{
							ale = ale / 2f;
						}
						else if (alj.aiq == 2)
						{
							ale = ale / 1.5f;
						}
						else if (alj.aiq == 4)
						{
							ale = ale * 1.2f;
						}
						else if (alj.aiq == 5)
						{
							ale = ale * 1.5f;
						}
						else if (alj.aiq == 6)
						{
							ale = ale * 1.7f;
						}
						else if (alj.aiq == 7)
						{
							ale = ale * 1.9f;
						}
						else if (alj.aiq > 7)
						{
							ale = ale * 2f;
						}
					}
					if (alj.zy)
					{
						// With zy set, 퀦() below aal / 1.5 and a gear above 1, it drops two gears,
						// so gear 4 becomes 2; otherwise it drops one.
						if (alj.퀦() < alj.aal / 1.5f && alj.aeh > 1)
						{
							alf = alj.aeh - 2;
						}
						else
						{
							alf = alj.aeh - 1;
						}
					}
					else
					{
						alf = alj.aeh - 1;
					}
					alj.aeh = 0;
					alg = 1.42f / ale;
					if (alj.afz == 1 || (alj.aaf > 0 && alj.aga <= alj.zw))
					{
						alj.agp.enabled = true;
						alj.agp.weight = 1f;
					}
					break;
				case 1u:
					break;
				case 2u:
					alh = -1;
					return false;
				default:
					return false;
				}
				if (!(Time.realtimeSinceStartup < alj.퀣 + ale))
				{
					if (alj.afz == 1 || (alj.aaf > 0 && alj.aga <= alj.zw))
					{
						alj.agp.enabled = false;
					}
					alj.aex = true;
					alj.aeh = alf;
					alj.aij = false;
					ali = null;
					alh = 2;
					return true;
				}
				if (alj.afz == 1 || (alj.aaf > 0 && alj.aga <= alj.zw))
				{
					// alg maps the time left to animation time. With ale at 0.5, alg is 2.84, and
					// 0.25 s left gives 0.71.
					alj.agp.time = 1.42f - (alj.퀣 + ale - Time.realtimeSinceStartup) * alg;
				}
				ali = new WaitForEndOfFrame();
				alh = 1;
				return true;
			}

			[DebuggerHidden]
			public void Dispose()
			{
				alh = -1;
			}

			[DebuggerHidden]
			public void Reset()
			{
				throw new NotSupportedException();
			}
		}
	}
}
