/*
 * Wraps AvanzarRepeticion in an enumerator that can be cancelled. 퀖(int) stores a new 쿲 in akp.
 * 퀖() stops it and clears aiu, which AvanzarRepeticion otherwise clears only when it finishes, and
 * which blocks any new run while set.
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
		쿲 akp;

		IEnumerator 퀖(int pasos)
		{
			return akp = new 쿲 { amj = this, alk = pasos, 쿉 = pasos };
		}

		public void 퀖()
		{
			// Stops the runner only if it has started (amk is set) and has not finished (퀊 is not
			// negative).
			if (akp != null && akp.퀊 >= 0 && akp.amk != null) { StopCoroutine(akp); akp.퀊 = -1; aiu = false; }
		}

		public void 퀑()
		{
			if (aad != 1) AudioListener.pause = true;
		}

		private sealed partial class 쿲 : IDisposable, IEnumerator, IEnumerator<object>
		{
			internal int alk;

			internal int all;

			internal int 퀄;

			internal byte alm;

			internal byte aln;

			internal float alo;

			internal float alp;

			internal float alq;

			internal int 쾺;

			internal int[] alr;

			internal float als;

			internal int 퀦;

			internal int 퀠;

			internal 퀥 alt;

			internal UnityEngine.Color alu;

			internal GUITexture alv;

			internal int 퀳;

			internal int 퀖;

			internal int 퀑;

			internal int 쿌;

			internal int 퀘;

			internal byte alw;

			internal int 쿿;

			internal global::notifica alx;

			internal float aly;

			internal float alz;

			internal WheelFrictionCurve ama;

			internal WheelFrictionCurve amb;

			internal int 쿝;

			internal int 쿍;

			internal int 쿟;

			internal float amc;

			internal Vector3 amd;

			internal RaycastHit ame;

			internal int 퀈;

			internal int 쿆;

			internal global::tablasubmesh amf;

			internal int 퀮;

			internal int 쾷;

			internal int 퀪;

			internal int 퀩;

			internal global::tablasubmesh amg;

			internal int 퀔;

			internal int 퀍;

			internal float amh;

			internal int 쿀;

			internal int 퀧;

			internal int 퀋;

			internal int 쾻;

			internal int 쿼;

			internal int 퀊;

			internal object ami;

			internal int 쿉;

			internal 퀡 amj;

			internal IEnumerator amk;

			/// <summary>
			/// On the first call, creates the inner AvanzarRepeticion enumerator with the step
			/// count alk, then forwards each step to it. Once the inner enumerator ends, 퀊 becomes
			/// -1 and every later call returns false.
			/// </summary>
			public bool MoveNext()
			{
				if (퀊 < 0) return false;
				if (amk == null) amk = amj.AvanzarRepeticion(alk);
				if (amk.MoveNext()) { ami = amk.Current; return true; }
				퀊 = -1;
				return false;
			}

			[DebuggerHidden]
			public void Dispose()
			{
				// Marks the runner finished without touching the inner enumerator.
				퀊 = -1;
			}

			[DebuggerHidden]
			public void Reset()
			{
				throw new NotSupportedException();
			}

			object IEnumerator<object>.Current
			{
				[DebuggerHidden]
				get
				{
					return ami;
				}
			}

			object IEnumerator.Current
			{
				[DebuggerHidden]
				get
				{
					return ami;
				}
			}
		}
	}
}
