using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;

namespace 쿇
{
	public partial class 퀡
	{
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
