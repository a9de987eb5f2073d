/*
 * Drives the menu's screen changes. p() takes a button number, sets the paging fields (bny, bsy,
 * bsz) and starts ShowAndHide, which waits about half a second and then calls one of the small
 * builders that end in 퀉(byte). 퀉 records the new screen in bsx and the previous one in btb and
 * starts a fade from black; on screen 7 it pages through five detail panels with 퀄, which fills
 * their texts from bwl. OnGUI runs on every GUI event: it calls rerollOptions, which sets the
 * visible buttons once per screen change, and draws the immediate-mode parts of screens 6, 13, 29
 * and 11. The LAN methods need the object named h.gi.쿼(), which p(11) creates from Resources when
 * it is missing.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System;
using LitJson;

public partial class menu : MonoBehaviour{ 

	/// <summary>
	/// Turns to page rolleo of the current screen. Going forward (rolleo above bsy) sets bny 1 and
	/// offsets boa by a full screen width with a -5 degree tilt. Going back, or staying on the same
	/// page, sets bny 0 and offsets half a width to the left with -15 degrees. Both scale x and y
	/// by half; e.g. bsy 1 and rolleo 2 take the forward branch.
	/// </summary>
	void 퀄(byte rolleo)
	{  
		// bsz is the last page index, so with bsz 4 pages 0 to 4 are accepted and 5 returns with
		// nothing changed.
		if(rolleo>bsz) {return;}
		
		bvq=0;
		
		CancelInvoke(h.gi.퀲());
		boa=Matrix4x4.identity;
		if(rolleo>bsy)
		{
			bny=1;
			bnz=4;
			boc=new Vector3(Screen.width,0,0);
			boe=Quaternion.Euler(new Vector3(0,0,-5));
			bod=new Vector3(0.5f,0.5f,1);
		}
		else
		{
			bny=0;
			bnz=2;
			boc=new Vector3(-Screen.width/2f,0,0);
			boe=Quaternion.Euler(new Vector3(0,0,-15));
			bod=new Vector3(0.5f,0.5f,1);
		}
		// SetTRS replaces the identity set above with the translation, rotation and scale held in
		// boc, boe and bod.
		boa.SetTRS(boc,boe,bod);
		// Destroys whatever objects the twenty brs slots hold before the new page is filled.
		for (int i = 0; i < 20; i++) {
			if(brs[i]!=null)
			{
				Destroy(brs[i]);
			}
		}
		// bsy is written only after the direction test above, which compares against the old page.
		bsy=rolleo;
		
		// Restarts the overlay at opaque black, with bwr 2, the same values 퀉(byte) uses when a
		// screen opens.
		bwq.color = new Color(0, 0, 0, 1);
		bwq.enabled = true;
		bwr = 2;
		
		// Only screen 7 has pages here. Each page turns on exactly one of bus, but, buu, buv and
		// buw, and any page above 3 falls through to the last panel.
		if(bsx==7)
		{
			if(bsy==0)
			{
				bus.active=true;
				but.active=false;
				buu.active=false;
				buv.active=false;
				buw.active=false;
			}
			else if(bsy==1)
			{
				// Page 1 finds each label by name and gives it either a bwm.쿇 text or a bwl value.
				// One value is the sum of bwl.퀟() and bwl.쿁(), and each part is also shown on its
				// own.
				bus.active=false;
				but.active=true;
				buu.active=false;
				buv.active=false;
				buw.active=false;
				
				(GameObject.Find(h.gi.퀙()).GetComponent<Text> ()).text = bwm.쿇(h.gi.퀙());
				(GameObject.Find(h.gi.퀠쿈()).GetComponent<Text> ()).text = bwm.쿇(h.gi.퀠쿣());
				(GameObject.Find(h.gi.퀠퀂()).GetComponent<Text> ()).text = (bwl.퀟()+bwl.쿁()).ToString();
				(GameObject.Find(h.gi.퀠쿖()).GetComponent<Text> ()).text = bwm.쿇(h.gi.퀠퀢());
				(GameObject.Find(h.gi.퀠쿵()).GetComponent<Text> ()).text = bwl.쿁().ToString();
				(GameObject.Find(h.gi.퀠퀬()).GetComponent<Text> ()).text = bwm.쿇(h.gi.퀠퀇());
				(GameObject.Find(h.gi.퀠쿮()).GetComponent<Text> ()).text = bwl.퀟().ToString();
				(GameObject.Find(h.gi.퀉쿘()).GetComponent<Text> ()).text = bwm.쿇(h.gi.퀉쿘());
				(GameObject.Find(h.gi.퀠쿶()).GetComponent<Text> ()).text = bwl.쿆(1).ToString();
				(GameObject.Find(h.gi.퀠쿢()).GetComponent<Text> ()).text = bwl.쿆(2).ToString();
				(GameObject.Find(h.gi.쿢()).GetComponent<Text> ()).text = bwm.쿇(h.gi.쿢());
				(GameObject.Find(h.gi.퀠쿅()).GetComponent<Text> ()).text = bwl.쿿(1).ToString();
				(GameObject.Find(h.gi.퀠퀙()).GetComponent<Text> ()).text = bwl.쿿(2).ToString();
			}
			else if(bsy==2)
			{
				bus.active=false;
				but.active=false;
				buu.active=true;
				buv.active=false;
				buw.active=false;
				
				(GameObject.Find(h.gi.퀠쿨()).GetComponent<Text> ()).text = bwm.쿇(h.gi.퀠퀫());
				(GameObject.Find(h.gi.퀠쿺()).GetComponent<Text> ()).text = bwm.쿇(h.gi.퀠퀀());
				
				// Page 2 scans the first bwl.bev entries of bwl.beu and keeps those whose 퀉
				// matches the 쿇 of bwl.쿃(bsd). Each kept entry adds a prefix chosen by its 쿇 code
				// and a postfix made from aqx and aqy. The summary label after the loop shows
				// bet[bsd].app divided by 1000 (1500 gives 1.5), and 퀉 and 퀄 divided by 3.
				string stats = string.Empty;

				for (int i=0; i<bwl.bev; i++)
				{
					byte Tbrrotas = bwl.beu[i].퀉;

					global::쿇.쿚 _objects_in_library = bwl.쿃(bsd);

					if(Tbrrotas==_objects_in_library.쿇)
					{
						string prefix = string.Empty;

						// Codes 11 to 14 and any unlisted code leave prefix empty, so the empty
						// check below drops the entry. Some prefixes start with the bwm.쿇 text of
						// h.gi.퀠쾽(); the others use a string from h.gi as it is.
						switch (bwl.beu[i].쿇)
						{
						case 1:
							prefix=h.gi.퀠쾼();
							break;
						case 2:
							prefix=bwm.쿇(h.gi.퀠쾽())+h.gi.퀠쿄();
							break;
						case 3:
							prefix=h.gi.퀠쾾();
							break;
						case 4:
							prefix=h.gi.퀠퀌();
							break;
						case 5:
							prefix=h.gi.퀠퀭();
							break;
						case 6:
							prefix=h.gi.퀠쿭();
							break;
						case 7:
							prefix=bwm.쿇(h.gi.퀠쾽())+h.gi.퀠쿱();
							break;
						case 8:
							prefix=h.gi.퀠퀨();
							break;
						case 9:
							prefix=h.gi.퀳쿇();
							break;
						case 10:
							prefix=h.gi.퀳퀉();
							break;
						case 15:
							prefix=bwm.쿇(h.gi.퀠쾽())+h.gi.퀳퀄();
							break;
						case 16:
							prefix=bwm.쿇(h.gi.퀠쾽())+h.gi.퀳쾺();
							break;
						case 17:
							prefix=bwm.쿇(h.gi.퀠쾽())+h.gi.퀳퀦();
							break;
						case 18:
							prefix=bwm.쿇(h.gi.퀠쾽())+h.gi.퀳퀠();
							break;
						case 19:
							prefix=h.gi.퀳퀳();
							break;
						case 20:
							prefix=h.gi.퀳퀖();
							break;
						case 21:
							prefix=bwm.쿇(h.gi.퀠쾽())+h.gi.퀳퀑();
							break;
						case 22:
							prefix=bwm.쿇(h.gi.퀠쾽())+h.gi.퀳쿌();
							break;
						case 23:
							prefix=bwm.쿇(h.gi.퀠쾽())+h.gi.퀳퀘();
							break;
						case 24:
							prefix=bwm.쿇(h.gi.퀠쾽())+h.gi.퀳쿿();
							break;
						case 25:
							prefix=h.gi.퀳쿝();
							break;
						case 26:
							prefix=h.gi.퀳쿍();
							break;
						case 27:
							prefix=h.gi.퀳쿟();
							break;
						case 28:
							prefix=h.gi.퀳퀈();
							break;
						case 29:
							prefix=h.gi.퀳쿆();
							break;
						case 30:
							prefix=h.gi.퀳퀮();
							break;
						case 31:
							prefix=h.gi.퀳쾷();
							break;
						case 32:
							prefix=bwm.쿇(h.gi.퀠쾽())+h.gi.퀳퀪();
							break;
						case 33:
							prefix=bwm.쿇(h.gi.퀠쾽())+h.gi.퀳퀩();
							break;
						case 34:
							prefix=bwm.쿇(h.gi.퀠쾽())+h.gi.퀳퀔();
							break;
						case 35:
							prefix=bwm.쿇(h.gi.퀠쾽())+h.gi.퀳퀍();
							break;
						default:
							break;

						}

						if(prefix!=string.Empty)
						{
							string postfix = h.gi.퀳쿀()+bwl.쿇(bwl.beu[i].aqx)+h.gi.퀳퀧()+bwl.beu[i].aqy+h.gi.퀄쿅();
							stats=stats+prefix+postfix;
						}
					}
				}
				(GameObject.Find(h.gi.퀳퀋()).GetComponent<Text> ()).text = stats;
				(GameObject.Find(h.gi.퀳쾻()).GetComponent<Text> ()).text = string.Concat(new object[]{bwm.쿇(h.gi.퀳쿼()), h.gi.퀳퀊(), (float)bwl.bet[bsd].app/1000f, h.gi.퀄쿅(), bwm.쿇(h.gi.퀳쿉()), h.gi.퀳퀱(), bwl.bet[bsd].쿇.ToString(h.gi.퀳쿧()), h.gi.퀄쿅(), bwm.쿇(h.gi.퀳쿑()), h.gi.퀳쿠(), (bwl.bet[bsd].퀉/3f).ToString(h.gi.퀳쿧()), h.gi.퀄쿅(), bwm.쿇(h.gi.퀳쿡()), h.gi.퀳쿎(), (bwl.bet[bsd].퀄/3f).ToString(h.gi.퀳쿧()), h.gi.퀄쿅(), bwm.쿇(h.gi.퀠쿫()), h.gi.퀳쿠(), bwl.bet[bsd].apq.ToString(), h.gi.퀄쿅(), bwm.쿇(h.gi.퀳쿯()), h.gi.퀳퀱(), bwl.bet[bsd].apr.ToString()});
			}
			else if (bsy==3)
			{
				bus.active=false;
				but.active=false;
				buu.active=false;
				buv.active=true;
				buw.active=false;
				(GameObject.Find(h.gi.퀳퀯()).GetComponent<Text> ()).text = bwm.쿇(h.gi.퀳퀯());
				// Page 3 appends, in a fixed order, the bwm.쿇 text of each bwl flag that is set,
				// each followed by h.gi.퀄쿅(). With no flag set, the label is cleared.
				string abilities = string.Empty;
				if(bwl.ayr)
				{
					abilities=abilities+bwm.쿇(h.gi.퀒())+h.gi.퀄쿅();
				}
				if(bwl.ayz)
				{
					abilities=abilities+bwm.쿇(h.gi.퀬())+h.gi.퀄쿅();
				}
				if(bwl.ayu)
				{
					abilities=abilities+bwm.쿇(h.gi.쿜())+h.gi.퀄쿅();
				}
				if(bwl.ayt)
				{
					abilities=abilities+bwm.쿇(h.gi.쿙())+h.gi.퀄쿅();
				}
				if(bwl.ays)
				{
					abilities=abilities+bwm.쿇(h.gi.쿰())+h.gi.퀄쿅();
				}
				if(bwl.ayw)
				{
					abilities=abilities+bwm.쿇(h.gi.퀛())+h.gi.퀄쿅();
				}
				if(bwl.ayv)
				{
					abilities=abilities+bwm.쿇(h.gi.퀆())+h.gi.퀄쿅();
				}
				if(bwl.ayy)
				{
					abilities=abilities+bwm.쿇(h.gi.퀂())+h.gi.퀄쿅();
				}
				if(bwl.ayx)
				{
					abilities=abilities+bwm.쿇(h.gi.쿈())+h.gi.퀄쿅();
				}
				(GameObject.Find(h.gi.퀳쿃()).GetComponent<Text> ()).text = abilities;
			}
			else
			{ 
				bus.active=false;
				but.active=false;
				buu.active=false;
				buv.active=false;
				buw.active=true;
				(GameObject.Find(h.gi.쾺퀅()).GetComponent<Text> ()).text = bwm.쿇(h.gi.퀳쿞());
				// percentD and percentI share the denominator bgd+bgi, so they add up to 100
				// unless both counts are zero, in which case every share shows 0 instead of
				// dividing by zero. For example, bgd 3 and bgi 1 give 75 and 25. percentG uses the
				// same denominator, so it exceeds 100 when bgg is larger than that sum.
				float percentD = (bwl.bgd+bwl.bgi)==0 ? 0f : (float)bwl.bgd/(float)(bwl.bgd+bwl.bgi)*100f;
				float percentI = (bwl.bgd+bwl.bgi)==0 ? 0f : (float)bwl.bgi/(float)(bwl.bgd+bwl.bgi)*100f;
				float percentG = (bwl.bgd+bwl.bgi)==0 ? 0f : (float)bwl.bgg/(float)(bwl.bgd+bwl.bgi)*100f;
				// percentH and percentC split bgc+bgh in the same way.
				float percentH = (bwl.bgc+bwl.bgh)==0 ? 0f : (float)bwl.bgh/(float)(bwl.bgc+bwl.bgh)*100f;
				float percentC = (bwl.bgc+bwl.bgh)==0 ? 0f : (float)bwl.bgc/(float)(bwl.bgc+bwl.bgh)*100f;
				(GameObject.Find(h.gi.퀳퀰()).GetComponent<Text> ()).text = string.Concat(new object[]{bwm.쿇(h.gi.퀳쿒()), h.gi.퀳퀝(), bwl.bgc, h.gi.퀦퀜(), percentC.ToString(h.gi.퀄퀎()), h.gi.퀳쿽(), bwm.쿇(h.gi.퀳쿦()), h.gi.퀳쿪(), bwl.bgf, h.gi.퀄쿅(), bwm.쿇(h.gi.퀳쿓()), h.gi.퀳퀝(), bwl.bgd, h.gi.퀦퀜(), percentD.ToString(h.gi.퀄퀎()), h.gi.퀳쿽(), bwm.쿇(h.gi.퀳퀲()), h.gi.퀳퀟(), bwl.bgh, h.gi.퀦퀜(), percentH.ToString(h.gi.퀄퀎()), h.gi.퀳쿽(), bwm.쿇(h.gi.퀳쾿()), h.gi.퀳퀟(), bwl.bgi, h.gi.퀦퀜(), percentI.ToString(h.gi.퀄퀎()), h.gi.퀳쿽(), bwm.쿇(h.gi.퀳퀃()), h.gi.퀳쿤(), bwl.bgg, h.gi.퀦퀜(), percentG.ToString(h.gi.퀄퀎()), h.gi.퀳쿽(), bwm.쿇(h.gi.퀳쿁()), h.gi.퀳쾸(), bwl.bgj/1000f, h.gi.퀄쿅(), bwm.쿇(h.gi.퀳퀡()), h.gi.퀳쿂(), bwl.bgk});
			}
		}
	}
	
	
	
	/// <summary>
	/// Runs on every OnGUI call. While bvk is set (퀔 toggles it), bvi is turned off once. While bvk
	/// is clear, bvi is turned on, but byb is latched only if no ShowAndHide wait has set bno, so
	/// during a fade this branch repeats on each call.
	/// </summary>
	void rerollOptions()
	{
		if(bvk && byb){ byb = false; bvi.enabled=false; }
		else if(!bvk && !byb){ if(!bno){byb = true;} bvi.enabled=true; }
		
		// The button set is rebuilt only when bsx differs from bvj, the last screen handled, and
		// never while bvk is set. bvj is written at the end, so the rebuild happens once per
		// screen change.
		if(!bvk && bsx!=bvj){ 
			
			bwl.bfv = false;
			// Every screen except 25 and 14 returns to page 0 here; those two keep the page that
			// p() derived from their counts.
			if(bsx!=25 && bsx!=14){
				bsy=0;
			}
			
			// All buttons are switched on, then the checks below hide the ones a screen lacks, and
			// later checks override earlier ones. Screen 0 keeps bvg and hides bvh, other screens
			// do the reverse, screens 1 and 9 hide both, and screen 9 ends with all seven off.
			bvb.active=true;
			bvc.active=true;
			bvd.active=true;
			bve.active=true;
			bvb.active=true;
			bvf.active=true;
			bvg.active=true;
			bvh.active=true;
			
			if(bsx==16 || bsx==29 || bsx==30 || bsx==9){
				bvb.active=false;}
			
			if(bsx==6 || bsx==4 || bsx==8 || bsx==29 || bsx==30 || bsx==7 || bsx==9){
				bvc.active=false;
				bvf.active=false;}
			
			if(bsx==7 || bsx==29 || bsx==30 || bsx==9){
				bvd.active=false;}
			
			if(bsx==8 || bsx==9){
				bve.active=false;}
			
			if(bsx==0 ){
				bvh.active=false;
			}else{
				bvg.active=false;
			}
			
			if(bsx==1){
				bvh.active=false;
				bvg.active=false;
			}
			
			if(bsx==9){
				bvh.active=false;
				bvg.active=false;
			}
			
			if(bsx==34){
				bvg.active=false;
				bvh.active=true;
			}
			bvj = bsx;
		}
	}
	
	/// <summary>
	/// Waits delay seconds by subtracting each frame's deltaTime, yielding one frame at a time, and
	/// then calls method. bno is set true on every waiting frame, which stops rerollOptions from
	/// latching byb during the fade. A delay of zero or less calls method on the first step without
	/// ever setting bno.
	/// </summary>
	IEnumerator ShowAndHide(float delay,System.Action method)
	{
		float time = delay;
		while(time>0){
			bno = true;
			time-= Time.deltaTime;
			yield return 0;
		}
		method();
	}
	
	/// <summary>
	/// The same wait without touching bno; it is used on the path to screen 9 after sign-in.
	/// </summary>
	IEnumerator ShowAndHide2(float delay,System.Action method)
	{
		float time = delay;
		while(time>0){
			time-= Time.deltaTime;
			yield return 0;
		}
		method();
	}
	
	/// <summary>
	/// Handles button number boton after playing the click sound bnu. Most cases set bny 2, choose
	/// the page bsy and last page bsz of the next screen, and start ShowAndHide so that a builder
	/// calls 퀉(byte) half a second later. Case 26, and any number not listed, only plays the sound.
	/// </summary>
	public void p(int boton)
	{
		GetComponent<AudioSource>().PlayOneShot(bnu);
		switch (boton){
		case 1:
			bsz = 0;
			bny=2;
			// Case 1 also starts the coroutine 퀄() alongside the fade and clears bta.
			StartCoroutine(ShowAndHide(0.5f,쿔));
			StartCoroutine(퀄());
			bta=0;
			break;
		case 2:
			bny=2;
			bsy=0;
			bsz = 0;
			StartCoroutine(ShowAndHide(0.5f,퀶));
			break;
		case 3:
			bny=2;
			bsy=0;
			bsz = 4;
			StartCoroutine(ShowAndHide(0.5f,쿘));
			break;
		case 4:
			bsz = 1;
			bsy=0;
			bny=2;
			StartCoroutine(ShowAndHide(0.5f,쿏));
			break;
		case 5:
			bny=2;
			bsy=0;
			bsz = 1;
			StartCoroutine(ShowAndHide(0.5f,쿥));
			break;
		case 6:
			// Graphics settings are applied before the fade. bzp defaults to 쿾 (screen 6) the
			// first time; a builder already stored in bzp is kept.
			쿉();
			float seconds = 0.5f;
			if(bzp == null){bzp = 쿾;}			
			StartCoroutine(ShowAndHide(seconds,bzp));
			break;
		case 7:
			GameObject netControl = GameObject.Find(h.gi.쿼());
			if(netControl != null){
				netControl.GetComponent<networkController>().cet = false;
			}
			if(bvo==1 && bvp==2){
				bvo=0;
				bvp=0;
			}
			bny=2;
			bsy=0;
			bsz=0;
			// The paging is chosen for btb, the screen being returned to. Screen 8 gets two pages,
			// and screens 14, 25, 28 and 29 reopen on the page that holds their count, 12 per
			// page: a count of 30 gives page 2. bsz comes from bsq/12 by integer division.
			if(btb==8){
				bsz=1;
			}
			if(bsx==30){
				bwl.퀳(new Vector2(bxm.x,bxm.y));
			}
			if(btb==14){
				bsy=(byte)Mathf.FloorToInt(쿞()/12);
				bsz=(byte)(bsq/12);
			}
			if(btb==25){
				bsy=(byte)Mathf.FloorToInt(쿒()/12);
				bsz=(byte)(bsq/12);
			}
			if(btb==28){
				bsy=(byte)Mathf.FloorToInt(퀰()/12);
				bsz=(byte)(bsq/12);
			}
			if(btb==29){
				bsy=(byte)Mathf.FloorToInt(퀝()/12);
				bsz=(byte)(bsq/12);
			}
			if(btb==4){
				global::쿇.쿌.퀄();
			}
			// 퀓 then shows btb; if btb is 7, 퀉 overrides bsz with 4.
			StartCoroutine(ShowAndHide(0.5f,퀓));
			break;
		case 8:
			// Cases 8, 9, 10 and 12 do nothing while bwl.bhs is set. ayq is read at bsc-1, so bsc
			// is treated as one-based. A zero entry sends the player to screen 29 instead, with
			// bta 29.
			if(bwl.bhs){ break; }
			if( bwl.ayq[bsc-1]==0)
			{
				bsz=0;
				bny=2;
				bta = 29;
				StartCoroutine(ShowAndHide(0.5f,퀥)); 
			}else{
				// Otherwise bth is set and passed to bwl.쾺, mode 3 goes to bwl.쿽, and screen 11
				// follows. Case 9 is the same with mode 1 and screen 10; case 12 clears bth first
				// and uses mode 2 and screen 12.
				bth=true;
				bwl.쾺(bth);
				bwl.쿽((byte)3);
				bsz=0;
				bny=2;
				StartCoroutine(ShowAndHide(0.5f,쿕)); 
				bta = 11;
			}
			break;
		case 9:
			if(bwl.bhs){ break; }
			if( bwl.ayq[bsc-1]==0)
			{
				bsz=0;
				bny=2;
				StartCoroutine(ShowAndHide(0.5f,퀒)); 
				bta = 29;
			}
			else
			{
				bth = true;
				bwl.쾺(bth);
				bwl.쿽((byte)1);
				bny=2;
				bsz=0;
				StartCoroutine(ShowAndHide(0.5f,쿫)); 
				bta = 10;
			}
			break;
		case 10:
			if(bwl.bhs){ break; }
			if( bwl.ayq[bsc-1]==0)
			{
				bsz=0;
				bny=2;
				StartCoroutine(ShowAndHide(0.5f,쿋)); 
				bta = 29;
			}
			else
			{
				// Case 10 starts the next stage at once, with no fade.
				쿃();
			}
			break;
		case 11:
			
			// When the object named h.gi.쿼() is missing, it is created from the Resources prefab
			// of the same name and renamed so that later GameObject.Find calls locate it. Screen
			// 13 opens only if the object exists afterwards.
			var f = GameObject.Find(h.gi.쿼());
			if (f == null) {
				var machus_animation =(GameObject)Instantiate(Resources.Load (h.gi.쿼()));
				machus_animation.name =  h.gi.쿼();	
				f = GameObject.Find(h.gi.쿼());
			}
			
			if (f != null) {
				bsz = 0;
				bny=2;
				StartCoroutine(ShowAndHide(0.5f,쿹)); 
				bta = 13;
			}
			
			break;
		case 12:
			if(bwl.bhs){ break; }
			if( bwl.ayq[bsc-1]==0)
			{
				bsz=0;
				bny=2;
				bta = 29;
				StartCoroutine(ShowAndHide(0.5f,쿰)); 
			}
			else
			{
				if(bth){	
					bth=false;
					bwl.쾺(bth);
				}				

				bwl.쿽((byte)2);
				bsz=0;
				bny=2;
				StartCoroutine(ShowAndHide(0.5f,퀚)); 
				bta = 12;			
			}
			break;
		case 13:
			if(bwl.bhs){ break; }
			// bcy records a finished sign-in; when set, screen 9 opens through ShowAndHide2.
			// Otherwise Play Games is configured with saved games and sign-in is requested, and
			// 퀉(bool) handles the answer.
			if(bwl.bcy){
				bny=2;
				StartCoroutine(this.ShowAndHide2(0.5f,퀜));
			}
			else
			{
				var config = new GooglePlayGames.BasicApi.PlayGamesClientConfiguration.Builder()
					.EnableSavedGames()
					.Build();
				GooglePlayGames.PlayGamesPlatform.InitializeInstance(config);
				GooglePlayGames.PlayGamesPlatform.Instance.localUser.Authenticate(new System.Action<bool>(퀉));
			}
			break;
		case 14:
			// Cases 14 to 20 open screens 15 to 20 and then 30, each starting on page 0 of two
			// (bsz 1).
			bny=2;
			bsy=0;
			bsz=1;
			StartCoroutine(ShowAndHide(0.5f,퀞));
			break;
		case 15:
			bny=2;
			bsy=0;
			bsz=1;
			StartCoroutine(ShowAndHide(0.5f,쿙));
			break;
		case 16:
			bny=2;
			bsy=0;
			bsz=1;
			StartCoroutine(ShowAndHide(0.5f,쿬));
			break;
		case 17:
			bny=2;
			bsy=0;
			bsz=1;
			StartCoroutine(ShowAndHide(0.5f,퀁));
			break;
		case 18:
			bny=2;
			bsy=0;
			bsz=1;
			StartCoroutine(ShowAndHide(0.5f,쾹));
			break;
		case 19:
			bny=2;
			bsy=0;
			bsz=1;
			StartCoroutine(ShowAndHide(0.5f,쿷));
			break;
		case 20:
			bny=2;
			bsy=0;
			bsz=1;
			StartCoroutine(ShowAndHide(0.5f,퀏));
			break;
		case 21:
			// Cycles bwl.퀡() through 1, 2, 3 and back to 1, writing the matching text into both
			// bvl and bvm. Any other value is left unchanged, but 퀠 still copies bwl.쿞() into bsn.
			if(bwl.퀡()==1){
				bwl.쿯((byte)2);
				bvl.text = h.gi.퀳퀅();
				bvm.text = h.gi.퀳퀅();
			}
			else if(bwl.퀡()==2){
				bwl.쿯((byte)3);
				bvl.text = h.gi.퀳퀵();
				bvm.text = h.gi.퀳퀵();
			}
			else if(bwl.퀡()==3){
				bwl.쿯((byte)1);
				bvl.text = h.gi.퀳쿻();
				bvm.text = h.gi.퀳쿻();
			}
			퀠();
			break;
		case 22:
			bny = 2;
			// Screen 14 opens on the page holding the cleared-stage count, 12 per page, so 25
			// cleared gives page 2.
			bsy = (byte)Mathf.FloorToInt(쿞()/12);
			bsz=(byte)(bsq/12);
			StartCoroutine(ShowAndHide(0.5f,쿛));
			break;
		case 23:
			쿽();
			break;
		case 24:
			bny = 2;
			// bfr is reset to -1 before screen 24 opens.
			bwl.bfr = -1;
			bsy = 0;
			bsz = (byte)(bsq/12);
			StartCoroutine(ShowAndHide(0.5f,퀐));
			break;
		case 25:
			bny=2;
			bsy=(byte)Mathf.FloorToInt(쿒()/12);
			bsz=(byte)(bsq/12);
			StartCoroutine(ShowAndHide(0.5f,퀎));
			break;
		case 26:
			break;
		case 27:
			// Screen 27 opens only when bwl.쿦() is 0; otherwise bwl.퀖() runs unless bwl.bcx is
			// set.
			if(bwl.쿦()==0){
				bsz=0;
				bny=2;
				StartCoroutine(ShowAndHide(0.5f,쿜));
			}else if(!bwl.bcx){
				bwl.퀖();
			}
			break;
		case 28:
			bny = 2;
			// Cases 28 and 29 count 6 per page, unlike the 12 used by p(7), and leave bsz
			// unchanged; for example, 퀰() 13 gives page 2.
			bsy= (byte)Mathf.FloorToInt(퀰()/6);
			StartCoroutine(ShowAndHide(0.5f,쿩));
			break;
		case 29:
			bny = 2;
			bsy= (byte)Mathf.FloorToInt(퀝()/6);
			StartCoroutine(ShowAndHide(0.5f,쿴));
			break;
		}
	}
	
	/// <summary>
	/// Turns a layout value into a GUI y in pixels, counted up from btm. valor loses the integer
	/// part of valor*bao/2 and is scaled by 2.8. With btm 720, valor 200 and bao 0 the result is
	/// 720-560=160; with bao 1 it is 720-(200-100)*2.8=440.
	/// </summary>
	int 쿇(float valor)
	{
		return (int)(btm - (valor - (int)(valor*bwl.bao/2f))*2.8f);
	}
	
	/// <summary>
	/// Adds 20 to valor inside the subtraction, so the result sits 56 pixels higher than 쿇 gives.
	/// </summary>
	int ajusteH(float valor)
	{
		return (int)(btm - (valor+20 - (int)(valor*bwl.bao/2f))*2.8f);
	}
	
	/// <summary>
	/// The scaled part of 쿇 alone, without subtracting from btm.
	/// </summary>
	int rescaleH(float valor)
	{
		return (int)((valor - (int)(valor*bwl.bao/2f))*2.8f);
	}
	
	/// <summary>
	/// Drawn on every OnGUI call on screen 6: a tinted box, a title drawn twice as a shadow (black
	/// 2 pixels right and down, then white), and one button showing the current bwl.퀡() value. A
	/// click plays bnu and moves 1 to 2, 2 to 3 and 3 to 1, as p(21) does, but without updating
	/// bvl, bvm or bsn.
	/// </summary>
	void WindowroundandTimeSelect(){
		
		GUI.color = new Color(0.3f,0.45f,0.25f,0.7f);
		GUI.Box( new Rect(308,쿇(205f),672,112), string.Empty , (GUIStyle)h.gi.퀳쿲());		
		// Resets the tint so the labels and the button are not drawn in the box colour.
		GUI.color = new Color(1,1,1,1);
		GUI.contentColor = Color.black;
		GUI.Label( new Rect(534,쿇(195f)+2,140,84), bwm.쿇(h.gi.퀳쿳()));
		GUI.contentColor = Color.white;
		GUI.Label( new Rect(532,쿇(195f),140,84), bwm.쿇(h.gi.퀳쿳()));
		
		if( bwl.퀡() ==1){
			if(GUI.Button( new Rect(672,btm - (200 - (int)(200*bwl.bao/2))*2.8f,140,98), h.gi.퀳쿐()))
			{
				GetComponent<AudioSource>().PlayOneShot(bnu);
				bwl.쿯((byte)2);
			}
			
		}else if( bwl.퀡() ==2){
			if(GUI.Button( new Rect(672,btm - (200 - (int)(200*bwl.bao/2))*2.8f,140,98), h.gi.퀳퀕()))
			{
				GetComponent<AudioSource>().PlayOneShot(bnu);
				bwl.쿯((byte)3);
			}
			
		}else if( bwl.퀡() ==3){
			if(GUI.Button( new Rect(672,btm - (200 - (int)(200*bwl.bao/2))*2.8f,140,98), h.gi.퀳쿚()))
			{
				GetComponent<AudioSource>().PlayOneShot(bnu);
				bwl.쿯((byte)1);
			}
		}
	}
	
	/// <summary>
	/// Needs the object named h.gi.쿼() to exist, which p(11) ensures. It sets cdx 1, calls bwl.퀮()
	/// and sets ces before the fade, after which 쿗 opens screen 13 with byl false.
	/// </summary>
	void GAMESTART()
	{
		GameObject netControl = GameObject.Find(h.gi.쿼());
		
		netControl.GetComponent<networkController>().cdx = 1;
		bwl.퀮();
		netControl.GetComponent<networkController>().ces=true;
		
		bny=2;
		bsz=0;
		
		StartCoroutine(ShowAndHide(0.5f,쿗));
	}
	
	void Rebootgame()
	{
		GameObject netControl = GameObject.Find(h.gi.쿼());
		netControl.GetComponent<networkController>().퀉();
		bny=2;
		bsz=0;
		StartCoroutine(ShowAndHide(0.5f,퀗));
		
		// bby gets the scene name after its last h.gi.쿪() separator. With no separator,
		// LastIndexOf returns -1 and the whole name is kept.
		string thisScene = bwl.쿆();
		bwl.bby = thisScene.Substring(thisScene.LastIndexOf(h.gi.쿪())+1);  
		
	}
	
	void GAMESTART2()
	{
		GameObject netControl = GameObject.Find(h.gi.쿼());
		netControl.GetComponent<networkController>().퀄();
		bny=2;
		bsz=0;
		StartCoroutine(ShowAndHide(0.5f,쿸));
		
		string thisScene = bwl.쿆();
		bwl.bby = thisScene.Substring(thisScene.LastIndexOf(h.gi.쿪())+1);  
		
	}
	
	void GAMESTART3(string arrivalPoint)
	{
		GameObject netControl = GameObject.Find(h.gi.쿼());
		
		netControl.GetComponent<networkController>().쿇(arrivalPoint);
		bny=2;
		bsz=0;
		
		StartCoroutine(ShowAndHide(0.5f,퀆));
		
		string thisScene = bwl.쿆();
		bwl.bby = thisScene.Substring(thisScene.LastIndexOf(h.gi.쿪())+1);  
	}
	
	/// <summary>
	/// Builds the join target from the current scene: the part before the last separator, then the
	/// separator, then arrivalPoint. The scene name must contain the separator, because
	/// Substring(0, -1) throws. Unlike the other LAN starts, this one leaves bby unchanged.
	/// </summary>
	void GAMESTART4(byte arrivalPoint)
	{
		GameObject netControl = GameObject.Find(h.gi.쿼());
		
		string thisScene = bwl.쿆();
		string sceneBase = thisScene.Substring(0, thisScene.LastIndexOf(h.gi.쿪()));
		netControl.GetComponent<networkController>().퀉(sceneBase+h.gi.쿪()+arrivalPoint.ToString());
		bny=2;
		bsz=0;
		
		StartCoroutine(ShowAndHide(0.5f,퀣));
		
	}
	
	public void 쿿(){
		bvi.enabled = true;
	}
	
	public void 쿝(){
		bvi.enabled = false;
	}
	
	// Shows screen `screen` at once (the fade of p() has run): bsx the screen, btb the one to go back to,
	// the panel slides back in (bny 0, bnz 2) under a fade from black, and the panels of the screen are set.
	public void 퀉(byte screen)
	{
		// btb changes only when the screen changes, so showing the same screen again keeps its
		// back target.
		if(screen!=bsx){btb=bsx;}
		bsx=screen;
		bny=0;
		bnz=2;
		bwq.color = new Color(0, 0, 0, 1);
		bwq.enabled = true;
		bwr = 2;
		bun.active = bsx==10;
		bup.active = bsx==12;
		bur.active = bsx==10 || bsx==11 || bsx==12;
		// Screen 7 always gets five pages (bsz 4) and redraws page bsy through 퀄, which needs bsy
		// of at most 4. Every other screen hides the five detail panels.
		if(bsx==7){
			bsz=4;
			퀄(bsy);
		}else{
			bus.active=false;
			but.active=false;
			buu.active=false;
			buv.active=false;
			buw.active=false;
		}
		// Screen 29 calls MarketAction with codes 9 and 10 only when a network is reachable.
		if(bsx==29 && Application.internetReachability != NetworkReachability.NotReachable){
			MarketAction(9, null, 0);
			MarketAction(10, h.gi.쿑(), bsd);
		}
		SetRandomFlag();
	}
	
	// The same with the fade of p() first (networkController's lobby buttons).
	public void 쿇(byte screen)
	{
		// The screen number and this menu are stored on show, whose 쿇 is then passed to
		// ShowAndHide as the delayed action, because that action takes no argument.
		bc show = new bc();
		show.cdo = screen;
		show.cdp = this;
		bny=2;
		bsy=0;
		bsz=0;
		StartCoroutine(ShowAndHide(0.5f,show.쿇));
	}
	
	// Google Play sign-in answered (p 13).
	void 퀉(bool signedIn)
	{
		// A failed sign-in stores false and stays on the current screen; a success opens screen 9
		// without setting bno.
		bwl.bcy = signedIn;
		if(signedIn){
			bny=2;
			StartCoroutine(ShowAndHide2(0.5f,퀜));
		}
	}
	
	// Screen builders handed to ShowAndHide by p(): one screen each (screen codes as read by rerollOptions, p(7), av, Update).
	void 쿔(){ 퀉((byte)0); }
	void 퀶(){ 퀉((byte)1); }
	void 쿘(){ 퀉((byte)7); }
	void 쿏(){ 퀉((byte)4); }
	void 쿥(){ 퀉((byte)8); }
	void 쿾(){ 퀉((byte)6); }
	/// <summary>
	/// btb is copied first because 퀉 overwrites it with the screen being left; it is then cleared
	/// to 0.
	/// </summary>
	void 퀓(){ byte back = btb; 퀉(back); btb = 0; }
	void 퀳(){ 퀓(); }
	void 퀥(){ 퀉((byte)29); }
	void 퀒(){ 퀉((byte)29); }
	void 쿋(){ 퀉((byte)29); }
	void 쿰(){ 퀉((byte)29); }
	void 쿕(){ 퀉((byte)11); }
	void 쿫(){ 퀉((byte)10); }
	void 퀚(){ 퀉((byte)12); }
	void 쿹(){ 퀉((byte)13); }
	void 퀜(){ 퀉((byte)9); }
	void 퀞(){ 퀉((byte)15); }
	/// <summary>
	/// bxr is reset and bxq is set to a btn-by-btm rect before screen 16 opens.
	/// </summary>
	void 쿙(){ bxr = Vector2.zero; bxq = new Rect(0, 0, btn, btm); 퀉((byte)16); }
	void 쿬(){ 퀉((byte)17); }
	void 퀁(){ 퀉((byte)18); }
	void 쾹(){ 퀉((byte)19); }
	void 쿷(){ 퀉((byte)20); }
	void 퀏(){ 퀉((byte)30); }
	void 쿛(){ 퀉((byte)14); }
	void 퀐(){ 퀉((byte)24); }
	void 퀎(){ 퀉((byte)25); }
	void 쿜(){ 퀉((byte)27); }
	void 쿩(){ 퀉((byte)28); }
	void 쿴(){ 퀉((byte)29); }
	// LAN: GAMESTART searches and GAMESTART4 joins (client); Rebootgame, GAMESTART2, GAMESTART3 host (byl: this menu sends the race).
	void 쿗(){ byl = false; 퀉((byte)13); }
	void 퀗(){ byl = true; 퀉((byte)13); }
	void 쿸(){ byl = true; 퀉((byte)13); }
	void 퀆(){ byl = true; 퀉((byte)13); }
	void 퀣(){ byl = false; 퀉((byte)13); }
	
	// Google Play room connected (퀉/쿤.cs): back to the main screen, where the race is chosen.
	public void 퀦(){ 쿇((byte)0); }
	
	void 쿉(){ ApplyGraphicsSettings(); }
	void 쿃(){ StartNextStage(); }
	void 퀠(){ bsn = bwl.쿞(); }
	void 쿽(){ StartRandomStage(); }
	int 쿞(){ return GetClearedStageCount(); }
	int 쿒(){ return GetClearedEventCount(); }
	int 퀰(){ return GetOpenStageCount(); }
	int 퀝(){ return GetOpenEventCount(); }
	void 쿦(){ BuildStageLevelTable(); }
	// Long press: the menu's panels hide to show the bike (rerollOptions), again to show them.
	void 퀔(){ byc = 0f; bvk = !bvk; }
	// Before the loading screen: message off, menu music off.
	void 쿪(){
		HideMessage();
		if (bwl.axq == 0 && Camera.main != null) Camera.main.GetComponent<AudioSource>().Stop();
	}
	void 쾺(){ bym = true; bwl.bih = false; }
	void 쿱(){ 쿀(); }
	void 퀨(){ 쿀(); }
	
	public string 파일위치(){ return Application.persistentDataPath; }
	
	void OnGUI()
	{
		// Nothing is drawn until bwl is set, or while bsb is nonzero.
		if (bwl == null || bsb != 0) return;
		GUI.skin = bnt;
		// rerollOptions runs on every GUI event, so its once-per-screen rebuild relies on the bvj
		// check.
		rerollOptions();
		if (bsx == 6) WindowroundandTimeSelect();
		// The LAN buttons appear on screen 13 only while neither a server nor a client is running.
		if (bsx == 13 && !Network.isServer && !Network.isClient)
		{
			if (GUI.Button(new Rect(84, 98, 280, 56), h.gi.퀘쿠())) Rebootgame();
			if (GUI.Button(new Rect(84, 168, 280, 56), h.gi.퀘쿡())) GAMESTART();
			if (GUI.Button(new Rect(84, 238, 280, 56), string.Empty)) GAMESTART2();
			byte octet;
			if (GUI.Button(new Rect(84, 308, 280, 56), lanAddress))
			{
				// Text that parses as a byte (0 to 255) joins at that arrival point through
				// GAMESTART4. Anything else, such as 300, goes to GAMESTART3 as a string.
				if (byte.TryParse(lanAddress, out octet)) GAMESTART4(octet);
				else GAMESTART3(lanAddress);
			}
		}
		if (bsx == 29 && !byp && byu != null)
		{
			// Lists at most byt items and never reads past the end of byu; each button sends code
			// 12 with that item's 쿇.
			for (int i = 0; i < byt && i < byu.Length; i++)
			{
				if (GUI.Button(new Rect(70, 140 + i * 84, 560, 70), byu[i].aqz.ToString())) MarketAction(12, h.gi.쿠(), byu[i].쿇);
			}
			if (byq == 1 && GUI.Button(new Rect(700, 140, 280, 70), byr.ToString())) MarketAction(11, h.gi.쿑(), bsd);
		}
		if (bsx == 11 && Application.internetReachability != NetworkReachability.NotReachable && GUI.Button(new Rect(700, 140, 280, 70), string.Empty)) RequestChallenge();
		// The message button hides itself when clicked by clearing bub.
		if (bub && GUI.Button(btx, bua)) bub = false;
		DrawTutorial();
	}
	
}
