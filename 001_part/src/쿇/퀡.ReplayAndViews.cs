/*
 * Plays back the run recorded in abf and manages the camera views around it. 퀧 and 퀋 prepare
 * playback: they nearly stop game time, hide several scene objects, clear skidmarks and
 * per-competitor counters, then hand frame stepping to a coroutine. 쾻 rewinds to frame 10, and 퀊
 * restores normal time and rebuilds lap and sector state from where playback stopped. 쿠 applies
 * the view in ahl.퀋() by parenting or detaching Camera.main and configuring SmoothFollow, and 쿑
 * cycles through views 1 to 9. 쿉, 퀱 and 쿧 keep the waypoint index ajc and the absolute index ajd
 * in step with the vehicle, while 쿇, 쿡 and 쿼 raise on-screen notices.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine.UI;

using 쿇;

namespace 쿇{
	public partial class 퀡 : MonoBehaviour {
		public PlaneShadows aax;
		/// <summary>
		/// Depth along the camera's forward axis at which 쿠 and t place the world-space canvas yu.
		/// </summary>
		public float 퀎;
		public Transform acf;
		public GameObject acj, yt;
		public Mesh ack, acm;
		/// <summary>
		/// ajk holds the active view number (1 to 9), copied from ahl.퀋() by 쿠. aeo is ahl.쾻()
		/// minus the recorded aql, and it is the multiplier in ajd = ajc + abf.oa * aeo.
		/// </summary>
		public byte aeo, aja, ajk;
		public Skidmarks afw, afx, afy;
		public global::쿇.퀞 ahl;
		public UnityEngine.UI.Text aht;
		/// <summary>
		/// ajc is the index of the nearest waypoint in abf, and ajd is that index made absolute
		/// across laps. ajh counts 쿉 calls that did not advance. ajz is 1 while the camera rides on
		/// the vehicle (views 1 to 3) and 0 for follow views.
		/// </summary>
		public int ajc, ajd, ajh, ajz;
		public Vector3 aji, ajj, ajl, ajm, ajn;
		/// <summary>
		/// True while the canvas is out of world space because of view 9, so the next view change
		/// knows to restore it after a delay.
		/// </summary>
		public bool ajo;
		public Canvas yu;
		/// <summary>
		/// Time.time of the last accepted call to 쿇(float, bool); further calls within 4 seconds of
		/// it are ignored.
		/// </summary>
		public float 퀂;

	
	/// <summary>
	/// Starts playback from the end of the recording: ail is set to abf.nj and the coroutine 퀑 also
	/// receives abf.nj. aim is set to 1 here and to 0 in 퀋.
	/// </summary>
	public void 퀧() {
		if (abc == 4) {
			yp.active = false;
			yq.active = false;
			yr.active = false;
			ys.active = false;
		}
		퀉(5f);
		aib.GetComponent<GUIText>().enabled=true;
		aht.enabled=true;
		퀲();
		yt.active = true;
		if (afv != null) {
			afv.gameObject.active=true;
		}
		
		if (aad==99) {
			aad=0;
		}
		
		쿿();
		
		// This block runs only while time still runs normally, so a second call does not find and
		// hide the objects again. With timeScale at 0.0001, a fixed step of 10 game seconds comes
		// only once every 100000 real seconds.
		if (Time.timeScale > 0.2f) {
			GameObject.Find (h.gi.퀄쿽()).GetComponent<GUITexture>().enabled=false;
			ain = 1;
			Time.timeScale = 0.0001f;
			Time.fixedDeltaTime = 10;
			Time.maximumDeltaTime = 10;
			agh.isKinematic = false;
			ahl.퀱().enabled = true;
			
			abf.gameObject.active = false;

			// Looks up the objects named by the h.gi.퀄쿦() prefix plus 1 to 4; names that find
			// nothing are skipped.
			for (var i = 1; i<=4; i++) {
				var 객체이름 = h.gi.퀄쿦()+i;
				var 객체 = GameObject.Find(객체이름);
				if (객체 != null) {
					객체.active=false;
				}
			}
		}
		
		aim = 1;
		afw.쿇();
		afx.쿇();
		afy.쿇();
		abf.퀈();
		ail = abf.nj;
		쿊 = 0;
		ajc = 0;
		ajd = 0;
		aeo = 0;
		퀔();
		afu.ase = false;
		// Resets each competitor's counters and its six components zb to zg, and fills agj.kb[i]
		// with ahl.쾻() so every entry starts from the same value.
		for (int i=0;i<ahl.퀊();++i) {
			akc[i].aeo = 0;
			akc[i].ajc = 0;
			akc[i].ajd = 0;
			akc[i].zb.C();
			akc[i].zc.C();
			akc[i].zd.C();
			akc[i].ze.C();
			akc[i].zf.C();
			akc[i].zg.C();
			akc[i].yy = false;
			akc[i].ajr = 0;
			akc[i].쿯();
			agj.kb[i] = (byte)(ahl.쾻());
		}
		aib.퀦();
		ajr = 0;
		쿯();
		쿠();
		aix = ahl.awz;
		aiy = ahl.axa;
		StartCoroutine(퀑(abf.nj));
	}
	
	/// <summary>
	/// Resumes playback one recorded frame before the end and starts the forward runner for a
	/// single frame through 퀖(1). Unlike 퀧, it leaves entry zw out of the reset loop, and it starts
	/// ajc and ajd at 4.
	/// </summary>
	public void 퀋() {
		if (abc == 4) {
			yp.active = false;
			yq.active = false;
			yr.active = false;
			ys.active = false;
		}
		aib.GetComponent<GUIText>().enabled=true;
		aht.enabled=true;
		yt.active = true;
		if (afv != null) {
			afv.gameObject.active = true;
		}
		퀲();
		if (aad==99) {
			aad=0;
		}
		
		쿿();
		
		if (Time.timeScale > 0.2f) {
			GameObject.Find (h.gi.퀄쿽()).GetComponent<GUITexture>().enabled=false;
			ain = 1;
			Time.timeScale = 0.0001f;
			Time.fixedDeltaTime = 10;
			Time.maximumDeltaTime = 10;
			agh.isKinematic = false;
			ahl.퀱().enabled = true;
			
			abf.gameObject.active = false;

			for (var i = 1; i<=4; i++) {
				var 객체이름 = h.gi.퀄쿦()+i;
				var 객체 = GameObject.Find(객체이름);
				if (객체 != null) {
					객체.active=false;
				}
			}
		}
		
		aim = 0;
		
		쿿();
		
		afw.쿇();
		afx.쿇();
		afy.쿇();
		abf.퀈();
		
		// 몇 keeps the previous frame index so the timers can be shifted by the number of frames
		// jumped. Example: 몇 = 40, new ail = 99 and 퀐 = 0.05 move aib.dmv and aib.dog forward by
		// 59 × 0.05 = 2.95.
		int 몇;
		몇 = ail;
		ail = abf.nj-1;
		쿊 = 0;
		ajc = 4;
		ajd = 4;
		aeo = 0;
		
		afu.ase = false;
		for (int i=0;i<ahl.퀊();++i) {
			if (i == zw) continue;
			// An error for one competitor is swallowed, so the remaining competitors are still
			// reset.
			try {
				akc[i].ajr = 0;
				akc[i].aeo = 0;
				akc[i].ajc = 4;
				akc[i].ajd = 4;
				akc[i].쿯();
				akc[i].zb.C();
				akc[i].zc.C();
				akc[i].zd.C();
				akc[i].ze.C();
				akc[i].zf.C();
				akc[i].zg.C();
			} catch {}
		}
		
		// In mode 5 the timer restarts from the current time and afl is cleared, instead of the
		// timer being shifted.
		if (ahl.쿷() == 5) {
			afl = 0;
			aib.dmv = Time.time;
		} else {
			aib.dmv += 퀐 * (ail - 몇);
			aib.dog += 퀐 * (ail - 몇);
		}
		aib.dnb=true;
		ajr = 0;
		쿯();
		쿠();
		aeh = 0;
		StartCoroutine(퀖(1));
		
		agj.jy = 0;
	}

	/// <summary>
	/// Rewinds to frame 10. Lap values are rebuilt from frame 1 of the recording, abf.퀦 is called
	/// for each index with the current ail, and the timers are pulled back by the skipped frames
	/// before ail becomes 10.
	/// </summary>
	public void 쾻() {
		
		퀲();
		쿿();
		afw.쿇();
		afx.쿇();
		afy.쿇();
		abf.퀈();
		afu.ase = false;
		aeo = (byte)(ahl.쾻() - abf.쿇(zw,1).aql);
		for (int i=0;i<ahl.퀊();++i) {
			if (i == zw) continue;
			akc[i].ajr = 0;
			// When aaf is above 0 and aga does not exceed zw, the record is looked up through the
			// competitor's own aga rather than its array position.
			if (aaf > 0 && aga <= zw ) {
				akc[i].aeo = (byte)(ahl.쾻() - abf.쿇(akc[i].aga,1).aql);
			} else {
				akc[i].aeo = (byte)(ahl.쾻() - abf.쿇(i,1).aql);
			}
			akc[i].쿯();
			abf.퀦(i,ail);
		}

		// Example outside mode 5: ail = 310 and 퀐 = 0.05 move dmv and dog back by 300 × 0.05 = 15.
		// Mode 5 always subtracts a flat 80.
		if (ahl.쿷() == 5) {
			aib.dmv -= 80;
		} else {
			aib.dmv -= 퀐 * (ail - 10);
			aib.dog -= 퀐 * (ail - 10);
		}

		ajr = 0;
		쿯();
		쿠();
		ail = 10;
		StartCoroutine(퀑(10));
		
		// This runs after ail is reset, so this entry gets 10 while the loop above passed the old
		// ail.
		abf.퀦(aga,ail);
		
		agj.퀄();
		
	}

	/// <summary>
	/// Changes the playback speed aiq by a and clamps it to the range -1 to 120. It also restarts
	/// the rate measurement (aiz, 쿈) that AvanzarRepeticion uses to tune its step size.
	/// </summary>
	public void 쿌(int a) {
		aiq += a;
		if(aiq>120) {
			aiq = 120;
		} else if(aiq<-1) {
			aiq=-1; 
		}
		aiz = 0;
		쿈 = Time.realtimeSinceStartup;
	}
	
	public void 쿇(bool a) {
		// Skipped on the track whose name equals h.gi.퀉(). A sector object that is missing raises
		// inside the try and is ignored.
		if (ahl.쾷() != h.gi.퀉()) {
			try{
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().clo=aja;
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().clo=aja;
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().clo=aja;
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().clo=aja;
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().clo=aja;
			} catch {
				
			}
			
			
			// With aja at 0, the five sectors are visited in ascending order starting after agd,
			// wrapping from 5 back to 1. Example: agd = 3 visits 4, 5, 1, 2, 3.
			if (aja == 0) {
				int cidx = agd;
				for (int r=1; r <= 5; r++) {
					if (cidx < 5) cidx++; else cidx = 1;
					try{
						GameObject.Find(h.gi.퀄쿪() + cidx).GetComponent<sector>().퀄();
					} catch {
						
					}
				}
			} else {
				// Otherwise the sectors are visited in descending order. The start is 5 - agd plus
				// 2, plus 1, or plus 0 when no track name matches. Example: agd = 2 with offset 1
				// starts at 4 and visits 3, 2, 1, 5, 4.
				int aidx = agd;
				int iidx = 0;
				if (ahl.쾷()==h.gi.퀄()) {
					iidx = 5-aidx +2;
				} else if (ahl.쾷()==h.gi.쾺()) {
					iidx = 5-aidx +1;
				} else if (ahl.쾷()==h.gi.퀦()) {
					iidx = 5-aidx +1;
				}
				for (int r=1; r <= 5; r++) {
					if (iidx >1) iidx--; else iidx = 5;
					sector 색터 = null;
					try{
						색터 = GameObject.Find(h.gi.퀄쿪() + iidx).GetComponent<sector>();
					} catch {
						
					}
					if (색터!=null) {
						색터.퀄();
					}
				}
			}
		}

		if (!afo) {
			쿯();
		} else {
			쿞();
		}

		// With a set to true, every competitor is refreshed as well. When aaf is not 0, the range
		// shifts to bbq + 1 through bbq + ahl.퀊().
		if (a) {
			int start = 0;
			int end = ahl.퀊();
			if (aaf != 0) {
				start = ahl.bbq + 1;
				end = ahl.bbq + ahl.퀊() + 1;
			}
			for (int i=start; i<end;++i) {
				akc[i].akh = 30;
				if (!akc[i].afo) {
					akc[i].쿯();
				} else {
					akc[i].쿞();
				}
			}
		}
		
	}

	/// <summary>
	/// Queues three notices from the same resource. Only the third notifica receives 퀊 as its
	/// callback argument; the other two get null.
	/// </summary>
	public void 쿼() {
		for (int i=0;i<ahl.퀊();++i) {
			if (i == zw) continue;
			akc[i].쿮 = 999;
		}
		
		퀉(true);
		
		GameObject obj1 = (GameObject)Instantiate(Resources.Load(h.gi.쿥()),new Vector3(0.5f,1.07f,220),Quaternion.identity);
		GameObject obj2 = (GameObject)Instantiate(Resources.Load(h.gi.쿥()),new Vector3(0.5f,1.07f,220),Quaternion.identity);
		GameObject obj3 = (GameObject)Instantiate(Resources.Load(h.gi.쿥()),new Vector3(0.5f,1.07f,220),Quaternion.identity);
		
		obj1.GetComponent<notifica>().쿇(h.gi.퀄쿓(),0,10,4,null,false,false);
		obj2.GetComponent<notifica>().쿇(h.gi.퀄퀲(),0.8f,20,0.8f,null,true,false);
		obj3.GetComponent<notifica>().쿇(h.gi.퀄퀟(),1.6f,30,0.8f,퀊,true,false);
	}
	
	/// <summary>
	/// Restores normal time and rebuilds race state from the current position. abf.퀑 receives the
	/// frame reached, ail returns to 0, and ajc is found again as the nearest waypoint before
	/// 쿇(true) refreshes the sectors and all competitors.
	/// </summary>
	public void 퀊() {
		Time.timeScale = 1;
		aik = false;
		
		if (abf != null) {
			abf.퀑(ail);
		}
		
		ail = 0;
		
		afp = 0;
		퀏 = 0;
		
		afd = 0;
		afe = 0;
		
		ajf = 0;
		ajg = 0;
		
		aff = 0;
		
		퀟();
		쿪();
		
		ajc = 퀱();
		akg = 20;
 		abo = 0;
		쿶 = 2;
		쿢 = 0;
		akh = 30;
		
		if (!afo) {
			afs = -1;
			age.FindChild(h.gi.퀄퀰()).active=false;
			쿯();
		} else {
			쿞();
		}
 
 		for (int i=0;i<ahl.퀊();++i) {
			if (i == zw) continue;
			if (!akc[i].afo) {
				akc[i].쿯();
			} else {
				akc[i].쿞();
			}
			akc[i].ajb = 5;
		}

		쿇(true);
		퀉(true);
		
	}
	
	/// <summary>
	/// Moves ajc forward one waypoint when the next waypoint is at least as close as the current
	/// one. Example: abf.oa = 200, aeo = 2 and ajc becoming 16 give ajd = 416. After more than 50
	/// calls in a row without advancing, ajc is found again by the full 퀱 search.
	/// </summary>
	public bool 쿉() {
		bool r = false;
		float d0;
		float d1=9999;
		d0 = Vector3.Distance(age.position,abf.퀘(ajc));
		d1 = Vector3.Distance(age.position,abf.퀘(ajc+1));
		if (d1 <= d0) {
			ajc++;
			ajd = ajc + abf.oa * aeo;
			쿣 = Time.realtimeSinceStartup;
			r = true;
			ajh = 0;
		} else {
			ajh++;
			if (ajh > 50) {
				ajh = 0;
				ajc = 퀱();
			}
		}
		return r;
	}
	
	/// <summary>
	/// Searches all abf.oa waypoints in order for the one nearest age.position. It also updates ajd
	/// and the timestamp 쿣 as side effects, and returns 0 when abf.oa is 0.
	/// </summary>
	public int 퀱() {
		float d;
		float r=99999;
		int rr = 0;
		for (int i=0;i<abf.oa;++i) {
			d = Vector3.Distance(age.position,abf.퀘(i));
			if (d<r) {
				r=d;
				rr=i;
			}
		}
		ajd = rr + abf.oa * aeo;
		쿣 = Time.realtimeSinceStartup;
		return rr;
	}
	
	/// <summary>
	/// Steps ajc back by one when the waypoint four places earlier is at least as close as the
	/// current one. Below index 4 it does nothing.
	/// </summary>
	public bool 쿧() {
		if (ajc < 4) {
			return false;
		}
		
		bool r = false;
		float d0;
		float d1;
		d0 = Vector3.Distance(age.position,abf.퀘(ajc));
		d1 = Vector3.Distance(age.position,abf.퀘(ajc-4));
		if (d1 <= d0) {
			ajc--;
			if (ajc < 0) ajc = 0;
			r = true;
		} else {
			r=false;
		}
		
		return r;
	}
	
	/// <summary>
	/// Cycles the view from 1 through 9, wrapping 9 back to 1, then applies it.
	/// </summary>
	public void 쿑() {
		byte n; 
		n = (byte)(ahl.퀋()+1);
		if (n>9) {
			n=1;
		}
		ahl.쿠(n);
		쿠();
	}

	/// <summary>
	/// Applies the view in ahl.퀋(), and does nothing unless afz is 1. Views 1 to 3 parent
	/// Camera.main to age at offset aji and hide several meshes. Views 4 to 9 detach the camera and
	/// drive it with SmoothFollow settings.
	/// </summary>
	public void 쿠() {
		if (afz != 1) return;
		
		ajk = ahl.퀋();
		
		if (ajk != 1) {
			agl.active = false;
			agm.active = false;
			if (abb==1 || abb==3 || abb==4 || abb==5 || abb==6) {
				acj.active = false;
				acf.localScale = Vector3.one;
			} else if (abb == 2) {
				acj.active = false;
			}
		} else {
			if (!afo) {
				agl.active=true;
				agm.active=true;
			}
			if (abb==1 || abb==3 || abb==4 || abb==5 || abb==6) {
				acj.active = true;
				if (abb==1) {
					acf.localScale = new Vector3(0.8f,1,1);
				}
			} else if (abb == 2) {
				acj.active = true;
			}
		}

		// Views 2 and 3 hide acf when abb is 1, 3, 4, 5 or 6.
		if (ajk >1 && ajk<4) {
			if (abb==1 || abb==3 || abb==4 || abb==5 || abb==6) {
				acf.renderer.enabled=false;
			} else {
				acf.renderer.enabled=true;
			}
		} else {
			acf.renderer.enabled=true;
		}

		// In close views aca stays visible only when yx is 2 or more.
		if (ajk<4) {
			renderer.enabled = false;
			if (aci != null) aci.renderer.enabled = false;
			if (yx<2) aca.renderer.enabled = false; else aca.renderer.enabled = true;
			acc.renderer.enabled = false;
			agt.FindChild(h.gi.퀄쿉()).renderer.enabled = false;
		}

		// When ahl.axc is set, the canvas yu follows the view: screen space for view 9, world
		// space at depth 퀎 for the others. Leaving view 9 keeps screen space for the moment and
		// lets t finish the switch 0.5 seconds later.
		if (ahl.axc) {
			if (ajk==9) {
				yu.transform.SetParent(null,true);
				yu.renderMode = RenderMode.ScreenSpaceCamera;
				yu.worldCamera = Camera.main;
				ajo = true;
			} else if (ajo) {
				yu.worldCamera = Camera.main;
				yu.renderMode = RenderMode.ScreenSpaceCamera;
				
				StopCoroutine(쿇(0.5f, t));
				StartCoroutine(쿇(0.5f, t));
				ajo = false;
			} else {
				yu.renderMode = RenderMode.WorldSpace;
				yu.transform.SetParent(Camera.main.transform,true);
				if (ajk==3) {
					ajj = new Vector3(0,-0.126f,퀎);
					yu.transform.localPosition = ajj;
				} else {
					ajj = new Vector3(0,0,퀎);
					yu.transform.localPosition = ajj;
				}
			}
		} else {
			StopCoroutine(쿇(0.5f, t));
			StartCoroutine(쿇(0.5f, t));
		}

		if (global::쿇.퀞.쿝().쿫() == 1) {
			aax.SetHidden(true);
			aax.enabled = false;
		}
		
		MeshFilter aaaa = (MeshFilter)acf.GetComponent(typeof(MeshFilter));
		ajz = 1;
		Matrix4x4 projection = Camera.main.projectionMatrix;

		// The projection copy has its off-centre terms cleared. View 3 then sets [1,2] to -0.2,
		// which shifts the image centre vertically, and only view 3 applies this matrix; every
		// other view resets to the default projection.
		projection[0, 2] = 0.0f;
		projection[1, 2] = 0.0f;

		// Views 1 to 3 differ only in the camera offset (ajl, ajm, ajn), and they switch acf to
		// mesh ack when yx is above 1. Any other view uses mesh acm and a fixed offset behind and
		// above, and turns the close-view meshes back on.
		switch (ajk) {
		case 1:
			aji = ajl;
			if (yx > 1) {
				aaaa.mesh = ack;
			}
			break;
		case 2:
			aji = ajm;
			if (yx > 1) {
				aaaa.mesh = ack;
			}
			break;
		case 3:
			aji = ajn;
			if (yx > 1) {
				aaaa.mesh = ack;
			}
			projection [1, 2] = -0.2f;
			break;
		default:
			aaaa.mesh = acm;
			aji = new Vector3(0, 1.4f, -5);
			renderer.enabled = true;
			if (aci != null) aci.renderer.enabled = true;
			aca.renderer.enabled = true;
			acc.renderer.enabled = true;
			agt.FindChild(h.gi.퀄쿉()).renderer.enabled = true;
			if (ahl.쿫() == 1) {
				aax.enabled = true;
				aax.SetHidden(false);
			}
			break;
		}

		if (ajk == 3) {
			Camera.main.projectionMatrix = projection;
		} else {
			Camera.main.ResetProjectionMatrix ();
		}

		Camera.main.fieldOfView = 60f;
		// Views 4 and 5 use fixed follow distances of 10 and 20. Views 6 to 8 take their values
		// from ahl.ayl, ayk and ayj, and view 6 first moves the camera 10 units back and 10 up
		// when aka is below 6.
		if (ajk > 3) {
			if (ajk==4) {
				Camera.main.GetComponent<SmoothFollow>().퀉 = 10;
				Camera.main.GetComponent<SmoothFollow>().쾺 = 5;
				Camera.main.GetComponent<SmoothFollow>().ash.y = 0;
				Camera.main.GetComponent<SmoothFollow>().asf = false;
				Camera.main.GetComponent<SmoothFollow>().asd = true;
				Camera.main.GetComponent<SmoothFollow>().asg = true;
				Camera.main.GetComponent<SmoothFollow>().asm = 11;
			} else if (ajk==5) {
				Camera.main.GetComponent<SmoothFollow>().퀉 = 20;
				Camera.main.GetComponent<SmoothFollow>().쾺 = 5;
				Camera.main.GetComponent<SmoothFollow>().ash.y = 0;
				Camera.main.GetComponent<SmoothFollow>().asf = false;
				Camera.main.GetComponent<SmoothFollow>().asd = true;
				Camera.main.GetComponent<SmoothFollow>().asg = true;
				Camera.main.GetComponent<SmoothFollow>().asm = 11;
			} else if (ajk==6) {
				if (aka<6) Camera.main.transform.position += Camera.main.transform.rotation * -Vector3.forward * 10f + Vector3.up * 10;
				Camera.main.GetComponent<SmoothFollow>().퀉 = ahl.ayl;
				Camera.main.GetComponent<SmoothFollow>().쾺 = ahl.ayk;
				Camera.main.GetComponent<SmoothFollow>().ash.y = ahl.ayj;
				Camera.main.GetComponent<SmoothFollow>().asf = false;
				Camera.main.GetComponent<SmoothFollow>().asd = true;
				Camera.main.GetComponent<SmoothFollow>().asg = false;
				Camera.main.GetComponent<SmoothFollow>().asm = 1;
			} else if (ajk==7) {
				Camera.main.GetComponent<SmoothFollow>().퀉 = ahl.ayl;
				Camera.main.GetComponent<SmoothFollow>().쾺 = ahl.ayk;
				Camera.main.GetComponent<SmoothFollow>().ash.y = ahl.ayj;
				Camera.main.GetComponent<SmoothFollow>().asf = true;
				Camera.main.GetComponent<SmoothFollow>().asd = true;
				Camera.main.GetComponent<SmoothFollow>().asg = false;
				Camera.main.GetComponent<SmoothFollow>().asm = 1;
			} else if (ajk==8) {
				Camera.main.GetComponent<SmoothFollow>().퀉 = ahl.ayl;
				Camera.main.GetComponent<SmoothFollow>().쾺 = ahl.ayk;
				Camera.main.GetComponent<SmoothFollow>().ash.y = ahl.ayj;
				Camera.main.GetComponent<SmoothFollow>().ass = new Vector3(376,0,0);
				Camera.main.GetComponent<SmoothFollow>().asf = false;
				Camera.main.GetComponent<SmoothFollow>().asd = false;
				Camera.main.GetComponent<SmoothFollow>().asg = false;
				Camera.main.GetComponent<SmoothFollow>().asm = 2;
			} else if (ajk==9) {
				Camera.main.GetComponent<SmoothFollow>().asm = 99;
				Camera.main.GetComponent<SmoothFollow>().asg = false;
			}
			Camera.main.transform.parent = null;
			Camera.main.GetComponent<SmoothFollow>().enabled=true;
			ajz = 0;
		} else {
			Camera.main.GetComponent<SmoothFollow>().enabled = false;
			Camera.main.transform.parent = age;
			Camera.main.transform.localRotation = Quaternion.identity;
			Camera.main.transform.localPosition = aji;
		}
	}
	
	/// <summary>
	/// Waits a seconds of scaled time, then invokes b.
	/// </summary>
	IEnumerator 쿇(float a,System.Action b) {
		yield return new WaitForSeconds(a);
		b();
	}
	
	/// <summary>
	/// Repeats the canvas placement from 쿠 after the delay. While ajo is set, it clears ajo and
	/// schedules itself once more, so the next run moves the canvas back to world space. While
	/// ahl.axc is false, it keeps rescheduling itself every 0.5 seconds.
	/// </summary>
	void t() {
	  if (ahl.axc) {
			if (ajk==9) {
				yu.transform.parent = null;
				yu.renderMode = RenderMode.ScreenSpaceCamera;
				yu.worldCamera = Camera.main;
				ajo = true;
			} else if (ajo) {
				yu.worldCamera = Camera.main;
				yu.renderMode = RenderMode.ScreenSpaceCamera;
				
				StopCoroutine(쿇(0.5f, t));
				StartCoroutine(쿇(0.5f, t));
				ajo = false;
			} else {
				yu.renderMode = RenderMode.WorldSpace;
				yu.transform.SetParent(Camera.main.transform,true);
				if (ajk==3) {
					ajj = new Vector3(0,-0.126f,퀎);
					yu.transform.localPosition = ajj;
				} else {
					ajj = new Vector3(0,0,퀎);
					yu.transform.localPosition = ajj;
				}
			}
		} else {
			StopCoroutine(쿇(0.5f, t));
			StartCoroutine(쿇(0.5f, t));
		}
	}
	
	/// <summary>
	/// Outside mode 7, the value goes to ahl.퀦 at most once every 4 seconds, and 쿡 shows a notice
	/// unless the 퀡 on ahl.퀱() has afn above 0. In mode 7 the value is shown in blue on aio. Unless
	/// ahl.axp is 1, a sound plays once and is then scheduled three more times at 0.1-second steps.
	/// </summary>
	public void 쿇(float a, bool 알림창보이기 = true) {
		if (ahl.쿷() != 7) {
			if (알림창보이기 == false) return;
			// The check comes before 퀂 is updated, so rejected calls do not extend the 4-second
			// window.
			if (Time.time-퀂 < 4)  return;
			
			퀂 = Time.time;

			ahl.퀦(a);

			if (ahl.퀱().GetComponent<퀡>().afn > 0) return;

			쿡();
		} else {
			if (abd) {
				ahl.퀦(a);
			}
	    	aio.active = true;
	    	var T = aio.GetComponent<Text>();
			T.color = Color.blue;
			T.text = h.gi.퀄쾿()+a;
			if (ahl.axp != 1) {
				aba.pitch=2.0f;
				aba.PlayOneShot(aaz);
				aba.pitch=3.0f;
				aba.PlayScheduled(AudioSettings.dspTime + 0.1F);
				aba.PlayScheduled(AudioSettings.dspTime + 0.2F);
				aba.PlayScheduled(AudioSettings.dspTime + 0.3F);
			}
		}
	}
	
	/// <summary>
	/// Chooses a message from ahl's state in this order: axf; then bfy 1 outside mode 1; then bfy 2
	/// or mode 1; then bfy 3; then bfy 4. Branches bfy 2, 3 and 4 also apply sancion with 5, 10 and
	/// 3. The bfy 4 branch reports achievement progress or shows a second notice only once, guarded
	/// by ahl.azp.
	/// </summary>
	void 쿡() {
		GameObject obj1 = (GameObject)Instantiate(Resources.Load(h.gi.쿥()),new Vector3(0.5f,1.07f,220),Quaternion.identity);
		if (ahl.axf) {
			obj1.GetComponent<notifica>().쿇(ahl.awx.쿇(h.gi.퀄퀃()),0,10,5,null,false,false);
		} else if(ahl.bfy == 1 && ahl.쿷() != 1) {
			obj1.GetComponent<notifica>().쿇(ahl.awx.쿇(h.gi.퀄쿤()),0,10,5,null,false,false);
		} else if(ahl.bfy == 2 || ahl.쿷()==1) {
			obj1.GetComponent<notifica>().쿇(ahl.awx.쿇(h.gi.퀄쿁()),0,10,5,null,false,false);
		 	ahl.퀱().GetComponent<global::ControlledMoto>().sancion(5);
		} else if(ahl.bfy == 3) {
			obj1.GetComponent<notifica>().쿇(ahl.awx.쿇(h.gi.퀄쾸()),0,10,10,null,false,false);
		 	ahl.퀱().GetComponent<global::ControlledMoto>().sancion(10);
		} else if(ahl.bfy == 4) {
			ahl.퀱().GetComponent<global::ControlledMoto>().sancion(3);
			obj1.GetComponent<notifica>().쿇(ahl.awx.쿇(h.gi.퀄퀡()),0,10,3,null,false,false);
			ahl.bfx = true;
			GameObject.Find(h.gi.쾾()).GetComponent<GUIText>().text = h.gi.퀄쿂();
			if (!ahl.azp) {
				ahl.azp = true;
				if (ahl.bcy) {
					GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress(h.gi.퀄퀅(), 100.0, 퀄);
				}
				if (!ahl.bcy) {
					GameObject obj2 = (GameObject)Instantiate(Resources.Load(h.gi.쿥()),new Vector3(0.5f,1.07f,220),Quaternion.identity);
					obj2.GetComponent<notifica>().쿇(ahl.awx.쿇(h.gi.쿾())+ahl.awx.쿇(h.gi.퀄퀵()),2,20,5,null,false,false);
				}
			}
		}
	}
	
	/// <summary>
	/// Makes every rigidbody kinematic: each other competitor and its 11 ahc parts, plus this
	/// vehicle's agh and its own parts. Each ahc array must hold at least 11 entries.
	/// </summary>
	public void 쿎() {
		for (int i=0;i<ahl.퀊();++i) {
			if (i == zw) continue;
			akc[i].rigidbody.isKinematic = true;
			akc[i].GetComponent<퀡>().yy = true;
			for (int j=0;j<11;j++) {
				akc[i].ahc[j].rigidbody.isKinematic = true;
			}
		}
		agh.isKinematic = true;
		for (int i=0;i<11;i++) {
			ahc[i].rigidbody.isKinematic = true;
		}
	}
	
	}
}
