/*
 * Lays out the scene for one value of 퀞.쿝().퀩() before a start. For modes 3 and 5 of 퀞.쿝().쿷(), it
 * first sets dwt, dwu, dwv and 퀳, the window bounds that Update times its start steps by. The
 * switch then moves, rotates, renames, deactivates or destroys named scene objects; sets Finish
 * and sector fields, dwc.aja, dwc.agd and bey; and builds gate lists through crearMalla. Update
 * can call 쿇 several times in one scene, so most cases make their relative or one-way changes only
 * while dwp is 0, then set dwp to 1 and reapply only the rest on later calls.
 */
using UnityEngine;


public partial class semaforo : MonoBehaviour {
	

	/// <summary>
	/// Every GameObject.Find here must return an active object with that name, because each result
	/// is used at once and Find skips inactive objects.
	/// </summary>
	void 쿇()
	{
		if(global::쿇.퀞.쿝().쿷() == 3 || global::쿇.퀞.쿝().쿷() == 5)
		{
			// The first call, with dwp 0, uses the longer waits: mode 3 gets dwt 6, dwu 6.1, dwv
			// 6.2, 퀳 6.3, and mode 5 gets 7, 8, 8.1, 9. Later calls use 3, 3.1, 3.2, 3.3 and 2, 3,
			// 3.1, 4. dwp is read before the switch changes it, and cases 3, 4 and 51 leave it
			// unchanged, so those always take the long set.
			if(dwp == 0)
			{
				if(global::쿇.퀞.쿝().쿷() == 3)
				{
					dwt = 6;					
					dwu = 6.1f;
					퀳 = 6.3f;
					dwv = 6.2f;
				}
				else
				{
					dwt = 7;					
					dwu = 8;
					dwv = 8.1f;
					퀳 = 9;
				}
			}
			else
			{
				if(global::쿇.퀞.쿝().쿷() == 3)
				{
					dwt = 3;					
					dwu = 3.1f;
					퀳 = 3.3f;
					dwv = 3.2f;
				}
				else
				{
					dwt = 2;					
					dwu = 3;
					dwv = 3.1f;
					퀳 = 4;
				}
			}
		}
		// Values with no case, such as 14, 32, 34, 40 or 47, change nothing here. Edits like
		// position - dwx move an object again on each call, so they sit under dwp == 0 and are
		// followed by dwp = 1. The dwx, dwy and dww declared in cases are locals that hide the
		// fields of the same names Update reads, so assigning them never touches Update's state.
		switch(global::쿇.퀞.쿝().퀩())
		{
			// No dwp guard: each call puts the 퀉퀬 object 0.5 lower in z than the 퀮 object. This is
			// derived afresh each time, so repeating it gives the same result.
			case 3:
			case 51:
			{
				GameObject.Find(h.gi.퀉퀬()).transform.position = GameObject.Find(h.gi.퀮()).transform.position- new Vector3(0,0,0.5f);
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
			}
			break;
			// Absolute position plus a rotation copied from the 쾷 object; repeating this changes
			// nothing, so no guard is needed. Finish gets ke 2, kf 2 and kd 0.
			case 4:
			{
				GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(105,27.9f,441.7f);
				GameObject.Find(h.gi.퀉퀬()).transform.rotation = GameObject.Find(h.gi.쾷()).transform.rotation;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =2;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =2;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =0;
				
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
			}
			break;
			case 5:
			{
				Vector3 dwx;
				// Moves the 쿌퀁 object by -(0, 2, 300), so (10, 5, 400) becomes (10, 3, 100). A
				// second pass would move it again, hence the guard.
				if(dwp == 0)
				{
					dwx = new Vector3(0,2,300);

					// bey is written only on this first pass and keeps its value afterwards.
					global::쿇.퀞.쿝().bey = 2;
					GameObject.Find(h.gi.쿌퀁()).transform.position = GameObject.Find(h.gi.쿌퀁()).transform.position - dwx;
					GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(105.5f,26,141.5f);
					GameObject.Find(h.gi.퀉퀬()).transform.rotation = GameObject.Find(h.gi.쾷()).transform.rotation;
					dwp = 1;
				}
				
				// From here to the end of the case, everything is reapplied on each call.
				dwc.agd = 1;
				
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =2;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =2;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =1;
				
				// The 퀮 sector's 쿇 is called first and again last, so it runs twice per call.
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
			}
			break;		
			case 6:
			{
				Vector3 dwx;
				Vector3 dwz;
				// Besides the shift by (0, 35, 300), both 쿌퀁 and 퀦퀚 lose 110 degrees of yaw: 30
				// becomes -80, which Unity reads back as 280.
				if(dwp == 0)
				{
					dwx = new Vector3(0,35,300);
					dwz = new Vector3(0,110,0);
					global::쿇.퀞.쿝().bey = 35;
					GameObject.Find(h.gi.쿌퀁()).transform.position = GameObject.Find(h.gi.쿌퀁()).transform.position - dwx;
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles - dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(437.8f,-29,637.8f);
					GameObject.Find(h.gi.퀉퀬()).transform.localEulerAngles = new Vector3(348.67f,14.38f,357.9f);
					dwp = 1;
				}
				// dwc.agd 2 and Finish 4, 4, 2 are reapplied on every call; no sector is touched
				// in this case.
				dwc.agd = 2;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =4;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =4;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =2;
				
			}
			break;
			case 7:
			{
				Vector3 dwx;
				Vector3 dwz;
				// Shift by (225, 2.3, 225) and half a turn less yaw on 쿌퀁 and 퀦퀚, done once; a yaw
				// of 30 becomes -150, read back as 210.
				if(dwp == 0)
				{
					dwx = new Vector3(225,2.3f,225);

					global::쿇.퀞.쿝().bey = 2;
					dwz = new Vector3(0,180,0);
					GameObject.Find(h.gi.쿌퀁()).transform.position = GameObject.Find(h.gi.쿌퀁()).transform.position - dwx;
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles - dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					dwp = 1;
				}
				
				// dwc gets aja 1 and agd 1 on every call; case 7 leaves Finish untouched.
				dwc.aja =1;
				dwc.agd = 1;
				
				// All five sectors get clo 1, and four of them get cma 2 to 5, before any 쿇 call
				// in this pass, so any 쿇 that reads these fields sees the new values. The 퀮
				// sector's cma is not set here.
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().clo = 1;
				
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().cma = 2;
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().cma = 3;
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().cma = 4;
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().cma = 5;
				
				
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
			}
			break;
			case 8:
			{
				Vector3 dwx;
				Vector3 dwz;
				if(dwp == 0)
				{
					dwx = new Vector3(225,2.3f,225);

					global::쿇.퀞.쿝().bey = 2;
					dwz = new Vector3(0,180,0);
					GameObject.Find(h.gi.쿌퀁()).transform.position = GameObject.Find(h.gi.쿌퀁()).transform.position - dwx;
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles - dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					// Same shift and half turn as case 7, plus a one-time move of the 퀉퀬 object by
					// (0, -2, 400) from wherever it is.
					GameObject.Find(h.gi.퀉퀬()).transform.position = GameObject.Find(h.gi.퀉퀬()).transform.position +new Vector3(0f, -2f, 400f);
					dwp = 1;
				}
				// ke, kd and kf are all 1 here and are reapplied on each call, as are the clo and
				// cma values below.
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =1;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =1;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =1;
				
				dwc.agd = 1;
				dwc.aja = 1;
				dwc.agd = 1;
				
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().clo = 1;
				
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().cma = 2;
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().cma = 3;
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().cma = 4;
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().cma = 5;
				
				
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
			}
			break;
			case 9:
			{
				Vector3 dwx;
				Vector3 dwz;
				if(dwp == 0)
				{
					// Subtracting (213.76, 7.98, -48.16) lowers x by 213.76 and y by 7.98 and
					// raises z by 48.16. dwz is zero, so the two rotation lines below leave the
					// angles unchanged.
					dwx = new Vector3(213.76f,7.98f,-48.16f);

					global::쿇.퀞.쿝().bey = 8;
					dwz = new Vector3(0,0,0);
					GameObject.Find(h.gi.쿌퀁()).transform.position = GameObject.Find(h.gi.쿌퀁()).transform.position - dwx;
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles - dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					
					GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(74.5f,32,530.2f);
					
					dwp = 1;
				}
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =4;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =4;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =4;
				
				// Every call sets aja 1, agd 4 and Finish 4, 4, 4, along with the same clo and cma
				// layout as case 7.
				dwc.aja = 1;
				dwc.agd = 4;
				
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().clo = 1;
				
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().cma = 2;
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().cma = 3;
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().cma = 4;
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().cma = 5;
				
				// Sectors are refreshed in a different order from cases 7 and 8, starting with 쾷
				// and 퀮.
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().쿇();
			}
			break;
			case 10:
			{
				if(dwp == 0)
				{
					// Once only: the 퀉퀬 object moves 400 along +z and the 쿄 object 400 along -z.
					// The 퀖 object grows by 400 in z scale and moves 200, half of that, along +z.
					// No Finish or sector value changes.
					GameObject.Find(h.gi.퀉퀬()).transform.position = GameObject.Find(h.gi.퀉퀬()).transform.position + new Vector3(0,0,400);
					GameObject.Find(h.gi.쿄()).transform.position = GameObject.Find(h.gi.쿄()).transform.position  - new Vector3(0,0,400);
					
					GameObject.Find(h.gi.퀖()).transform.localScale = GameObject.Find(h.gi.퀖()).transform.localScale + new Vector3(0,0,400);
					
					GameObject.Find(h.gi.퀖()).transform.position = 	GameObject.Find(h.gi.퀖()).transform.position  + new Vector3(0,0,200);
					
					
					dwp = 1;
				}
			}
		break;
			case 11:
			case 49:
			{
				// Only the first call builds the layout picked by 쿛(); values of 쿛() with no
				// branch below build nothing but still set dwp.
				if(dwp == 0)
				{
					// 쿛() 0 builds no gates. 퀉퀬, 퀈퀅 and 퀈퀵 get fixed poses, ke and kf become 1,
					// and two sectors are refreshed.
					if(global::쿇.퀞.쿝().쿛() == 0)
					{
						GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(67.5f,20f,615);
						
						GameObject.Find(h.gi.퀈퀅()).transform.position = new Vector3(46f,10f,561.3f);
						GameObject.Find(h.gi.퀈퀅()).transform.eulerAngles = new Vector3(0,43.9f,3);
						GameObject.Find(h.gi.퀈퀅()).transform.localScale = new Vector3(0.51f,1,1);
						
						GameObject.Find(h.gi.퀈퀵()).transform.position = new Vector3(72f,18.5f,602);
						GameObject.Find(h.gi.퀈퀵()).transform.eulerAngles = new Vector3(0f,14.8f,0);
						
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =1;

						GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
						GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();


						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =1;
						
					}
					else if(global::쿇.퀞.쿝().쿛() == 1 || global::쿇.퀞.쿝().쿛() == 2)
					{
						// 쿛() 1 and 2 share the gate list. Both clear cmh on 퀮 and move it 7 along
						// z once, then fix 퀉퀬 at (-8.8, 5.1, 447.3).
						GameObject.Find(h.gi.퀮()).GetComponent<sector>().cmh = false;
						GameObject.Find(h.gi.퀮()).transform.position = GameObject.Find(h.gi.퀮()).transform.position  + new Vector3(0,0,7);
						
						GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(-8.8f,5.1f,447.3f);
						if(global::쿇.퀞.쿝().쿛() == 2)
						{
							// For 쿛() 2, 퀈퀅 goes to 퀘쾷 + (-7.2, -3.05, 15), so with 퀘쾷 at (0, 5,
							// 100) it lands at (-7.2, 1.95, 115). For 쿛() 1 it sits 2.86 below 퀘쾷.
							GameObject.Find(h.gi.퀈퀅()).transform.position = GameObject.Find(h.gi.퀘쾷()).transform.position + new Vector3(-7.2f,-3.05f,15);
							GameObject.Find(h.gi.퀈퀅()).transform.localScale = new Vector3(0.47f,1,1);
						}
						else
						{
							GameObject.Find(h.gi.퀈퀅()).transform.position = GameObject.Find(h.gi.퀘쾷()).transform.position + new Vector3(0,-2.86f,0);
						}
						
						GameObject.Find(h.gi.퀈퀅()).transform.rotation = GameObject.Find(h.gi.퀘쾷()).transform.rotation;
						// 퀈퀵 sits 15 lower in z than 퀉퀬 and copies its rotation.
						GameObject.Find(h.gi.퀈퀵()).transform.position = GameObject.Find(h.gi.퀉퀬()).transform.position - new Vector3(0,0,15);
						GameObject.Find(h.gi.퀈퀵()).transform.rotation = GameObject.Find(h.gi.퀉퀬()).transform.rotation;
			
						
						// Eighteen gates alternate between x -5..5 and -15..-5 every 15 units from
						// z 185 to 440. Their byte values run from 6 to 23, and yOff dips to 0.45
						// before rising to 1.3. As in every gate list in this method, the values
						// count up from 6 and ke and kf are then set to the last one, here 23;
						// keep them in step when a gate is added or removed.
						crearMalla(-5,5,185,6,.5f);
						crearMalla(-15,-5,200,7,.5f);
						
						crearMalla(-5,5,215,8,.5f);		
						crearMalla(-15,-5,230,9,.5f);

						crearMalla(-5,5,245,10,.45f);		
						crearMalla(-15,-5,260,11,.45f);
						
						crearMalla(-5,5,275,12,.45f);		
						crearMalla(-15,-5,290,13,.45f);
						
						crearMalla(-5,5,305,14,.45f);		
						crearMalla(-15,-5,320,15,.45f);
						
						crearMalla(-5,5,335,16,.45f);		
						crearMalla(-15,-5,350,17,.45f);
						
						crearMalla(-5,5,365,18,.55f);		
						
						crearMalla(-15,-5,380,19,.6f);
						
						crearMalla(-5,5,395,20,.7f);		
						crearMalla(-15,-5,410,21,.8f);
						
						crearMalla(-5,5,425,22,1.15f);		
						crearMalla(-15,-5,440,23,1.3f);
						
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =23;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =23;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
					}
					else if(global::쿇.퀞.쿝().쿛() == 3 || global::쿇.퀞.쿝().쿛() == 4)
					{
						// 쿛() 3 and 4 leave 퀮 in place and build six gates every 45 units from z
						// 185 to 410, with values 6 to 11, so ke and kf are 11.
						GameObject.Find(h.gi.퀮()).GetComponent<sector>().cmh = false;
						
						GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(-8.8f,5.1f,447.3f);
						
						if(global::쿇.퀞.쿝().쿛() == 4)
						{
							// Only 퀈퀅's z differs between the two: 281.24 for 쿛() 4 and 181.24 for
							// 쿛() 3.
							GameObject.Find(h.gi.퀈퀅()).transform.position = new Vector3(-8.1f, 1.69f, 281.24f);
							GameObject.Find(h.gi.퀈퀅()).transform.localEulerAngles = new Vector3(0,0,.22f);
							GameObject.Find(h.gi.퀈퀅()).transform.localScale = new Vector3(0.5f,1,1);
						}
						else
						{
							GameObject.Find(h.gi.퀈퀅()).transform.position = new Vector3(-7.81f, 2.22f, 181.24f);
							GameObject.Find(h.gi.퀈퀅()).transform.localScale = new Vector3(0.5f,1,1);
							GameObject.Find(h.gi.퀈퀅()).transform.localEulerAngles = new Vector3(0,0,.22f);
						}

						
						GameObject.Find(h.gi.퀈퀵()).transform.position = GameObject.Find(h.gi.퀉퀬()).transform.position - new Vector3(0,0,15);
						GameObject.Find(h.gi.퀈퀵()).transform.rotation = GameObject.Find(h.gi.퀉퀬()).transform.rotation;
			
						
						crearMalla(-4,6,185,6,.5f);
						crearMalla(-20,-10,230,7,.5f);

						crearMalla(-4,6,275,8,.45f);		
						crearMalla(-20,-10,320,9,.45f);

						crearMalla(-4,6,365,10,.55f);		
						
						crearMalla(-20,-10,410,11,.8f);
						

						
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =11;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =11;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
					}
					
					
					dwp = 1;
				}
				else
				{
					// On later calls with 쿛() above 0, every object tagged gi.퀈쿻() gets cono.쿇, kd
					// becomes 5, and every object tagged gi.퀄쿪() gets sector.쿇. The gate lists are
					// not rebuilt.
					if(global::쿇.퀞.쿝().쿛() > 0)
					{
						GameObject[] dwy = GameObject.FindGameObjectsWithTag(h.gi.퀈쿻());
						foreach (GameObject dww in dwy)
						{
							dww.GetComponent<cono>().쿇();
						}	
						
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
						
						
						dwy = GameObject.FindGameObjectsWithTag(h.gi.퀄쿪());
						foreach (GameObject dww in dwy)
						{
							dww.GetComponent<sector>().쿇();
						}	
					}
				}

				// Runs on every call after the branch above, so 쿛() 0 always ends with kd 0.
				if(global::쿇.퀞.쿝().쿛() == 0)
				{
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =0;				
				}	
			}
			break;
						
			case 12:
			{
					// dwp is set to 1 before the 쿛() branches; nothing in between returns, so the
					// order makes no difference.
					if(dwp == 0)
				{
					Vector3 dwx = new Vector3(0,2,300);
					

					global::쿇.퀞.쿝().bey = 2;
					GameObject.Find(h.gi.쿌퀁()).transform.position = GameObject.Find(h.gi.쿌퀁()).transform.position - dwx;
					
					
					GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(67.8f,18,315);
				
					
					GameObject.Find(h.gi.퀈퀵()).transform.position = new Vector3(72,17.5f,302);
					GameObject.Find(h.gi.퀈퀵()).transform.eulerAngles = new Vector3(0,14.8f,0);

					GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
					GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
					GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();

					dwp = 1;
					if(global::쿇.퀞.쿝().쿛() == 0)
					{
						// 쿛() 0 gets ke 1 and kd 1 and builds no gates.
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =1;
						GameObject.Find(h.gi.퀈퀅()).transform.position = new Vector3(4.59f,5.06f,245.19f);
						GameObject.Find(h.gi.퀈퀅()).transform.eulerAngles = new Vector3(0,43.9f,1.03f);
						GameObject.Find(h.gi.퀈퀅()).transform.localScale = new Vector3(0.54f,1,1);
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =1;

						
					}		
					else if(global::쿇.퀞.쿝().쿛() == 1)
					{
						GameObject.Find(h.gi.퀈퀅()).transform.position = new Vector3(-8.64f,2.58f,188);
						GameObject.Find(h.gi.퀈퀅()).transform.eulerAngles = new Vector3(0,0,.77f);
						GameObject.Find(h.gi.퀈퀅()).transform.localScale = new Vector3(0.5f,1,1);

						// Six-argument calls, so the fourth value is the group's yaw. Twelve gates
						// run from x -4..6 at z 185 to 60..70 at z 310, with yaw between -20 and
						// 80 and yOff rising from 0.5 to 14. Their values are 6 to 17, so ke and
						// kf are 17.
						crearMalla(-4,6,185,-20,6,.5f);
						crearMalla(-20,-10,200,20,7,.5f);
						
						crearMalla(-4,6,215,-20,8,1.5f);		
						crearMalla(-20,-10,230,0,9,1.5f);

						crearMalla(6,16,240,0,10,3);						
						crearMalla(0,10,260,40,11,3.5f);
						
						crearMalla(25,35,250,80,12,5);		
						crearMalla(40,50,270,80,13,6);

						crearMalla(60,70,260,30,14,8);		
						crearMalla(60,70,280,20,15,10);
						
						crearMalla(70,80,295,0,16,12);		
						crearMalla(60,70,310,0,17,14);
						
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =17;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =17;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
					}		
					else if(global::쿇.퀞.쿝().쿛() == 2)
					{
						// 쿛() 2 reuses five of those gates with the same positions, angles and
						// heights, renumbered 6 to 10, so ke and kf are 10.
						GameObject.Find(h.gi.퀈퀅()).transform.position = new Vector3(-6.6f,3.67f,225);
						GameObject.Find(h.gi.퀈퀅()).transform.eulerAngles = new Vector3(0,0,1.15f);
						GameObject.Find(h.gi.퀈퀅()).transform.localScale = new Vector3(0.5f,1,1);
						
						crearMalla(-4,6,185,-20,6,.5f);
						
						crearMalla(-20,-10,230,0,7,1.5f);

						crearMalla(25,35,250,80,8,5);		
						
						crearMalla(60,70,280,20,9,10);
						
						crearMalla(60,70,310,0,10,14);
						
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =10;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =10;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
					}	
				}
				else
				{
					// Same later-call refresh as case 11.
					if(global::쿇.퀞.쿝().쿛() > 0)
					{
						GameObject[] dwy = GameObject.FindGameObjectsWithTag(h.gi.퀈쿻());
						foreach (GameObject dww in dwy)
						{
							dww.GetComponent<cono>().쿇();
						}		
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
						dwy = GameObject.FindGameObjectsWithTag(h.gi.퀄쿪());
						foreach (GameObject dww in dwy)
						{
							dww.GetComponent<sector>().쿇();
						}	
					}
				}
				
				// agd 1 on every call; 쿛() 0 then forces kd back to 1.
				dwc.agd = 1;
					
				if(global::쿇.퀞.쿝().쿛() == 0)
				{
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =1;				
				}	
			}
			break;
			case 13:
			case 50:
			{
				Vector3 dwx;
				Vector3 dwz;
					if(dwp == 0)
					{
						dwx = new Vector3(0,2,300);
						
						global::쿇.퀞.쿝().bey = 2;
						GameObject.Find(h.gi.쿌퀁()).transform.position = GameObject.Find(h.gi.쿌퀁()).transform.position - dwx;
				
				
						// 퀉퀬's angles are assigned dwz outright; here dwz is a rotation, not an
						// offset.
						GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(148.1f,34.3f,251.9f);
						dwz = new Vector3(346.8f,66.8f,353.7f);
						GameObject.Find(h.gi.퀉퀬()).transform.eulerAngles = dwz;
						
						GameObject.Find(h.gi.퀈퀅()).transform.position = new Vector3(190.15f,15.7f,143.2f);
						

						GameObject.Find(h.gi.퀈퀅()).transform.eulerAngles = new Vector3(4.33f,71.86f,1.5f);
						GameObject.Find(h.gi.퀈퀅()).transform.localScale = new Vector3(0.5f,1,1);
						
						GameObject.Find(h.gi.퀈퀵()).transform.position = new Vector3(113,36,240.7f);
						GameObject.Find(h.gi.퀈퀵()).transform.eulerAngles = new Vector3(0,63.8f,-4);
						
						// ke is set to 2 here but overwritten with 1 a few lines on, so without
						// gates ke, kd and kf all end at 1.
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =2;

						GameObject.Find(h.gi.쾷()).GetComponent<sector>().cmh = false;
						GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
						GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
						GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();

						
						

						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =1;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =1;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =1;

						// The gate lists depend on dwh.쿷(), not 퀞.쿝().쿷(); with any other value
						// ke, kd and kf stay 1.
						if(dwh.쿷() == 3)
						{
							if(global::쿇.퀞.쿝().쿛() == 1)
							{
								// The argument count picks the overload. This six-argument call
								// gives yaw -110 and value 6; the next, with seven arguments,
								// gives yaw -110, roll -1 and value 7. Seventeen gates climb in
								// yOff from 13.6 to 33 with values 6 to 22, so ke and kf are 22.
								crearMalla(186,196,150,-110,6,13.6f);

								crearMalla(170,180,133,-110,-1,7,15.2f);
								crearMalla(150,160,133,-110,-3,8,16.6f);
								crearMalla(130,140,125,-90,-4,9,19);
								crearMalla(115,125,134,-80,-4.5f,10,20);
								crearMalla(100,110,134,-60,-5.5f,11,22.5f);
								crearMalla(95,105,150,-30,-7,12,23);
								crearMalla(80,90,155,-25,-7,13,25.5f);
								crearMalla(84,94,170,-20,-8,14,25);
								crearMalla(70,80,182,0,-9,15,27.6f);
								crearMalla(78,88,197,6,-10,16,27.6f);
								crearMalla(70,80,212,14,-8,17,29.6f);
								crearMalla(82,92,222,35,-6,18,29.5f);
								crearMalla(84,94,238,52,-4,19,31);
								crearMalla(103,113,241,66,20,31.4f);
								crearMalla(120,130,256,78,21,32.5f);
								crearMalla(143,153,247,77,22,33);

								GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =22;
								GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =22;
								GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
							}		
							else if(global::쿇.퀞.쿝().쿛() == 2)
							{
								// 쿛() 2 keeps six of those gates with the same angles and heights,
								// renumbered 6 to 11.
								crearMalla(170,180,133,-110,-1,6,15.2f);
								crearMalla(115,125,134,-80,-4.5f,7,20);
								crearMalla(80,90,155,-25,-7,8,25.5f);
								crearMalla(78,88,197,6,-10,9,27.6f);
								crearMalla(84,94,238,52,-4,10,31);
								crearMalla(143,153,247,77,11,33f);
								GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =11;
								GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =11;
								GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
							}
						}
						
						dwp = 1;
					}
					else
					{
						// Same later-call refresh as cases 11 and 12.
						if(global::쿇.퀞.쿝().쿛() > 0)
						{
							GameObject[] dwy = GameObject.FindGameObjectsWithTag(h.gi.퀈쿻());
							foreach (GameObject dww in dwy)
							{
								dww.GetComponent<cono>().쿇();
							}	
							GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
							
							dwy = GameObject.FindGameObjectsWithTag(h.gi.퀄쿪());
							foreach (GameObject dww in dwy)
							{
								dww.GetComponent<sector>().쿇();
							}		
							}
						}
					

				
				dwc.agd = 1;
					
				if(global::쿇.퀞.쿝().쿛() == 0)
				{
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =1;				
				}	
			}
			break;
			case 15:
			{
				// Once only: sets local positions and angles, each relative to the object's
				// parent; no Finish, dwc or sector value changes in case 15.
				if(dwp == 0)
				{
					GameObject.Find(h.gi.퀈쿲()).transform.localPosition = new Vector3(-1077,103,-660);
					GameObject.Find(h.gi.퀈쿲()).transform.localEulerAngles = new Vector3(270,335,0);
					GameObject.Find(h.gi.퀈쿳()).transform.localPosition = new Vector3(-821.5f,126.6f,-594.5f);
					GameObject.Find(h.gi.퀈쿳()).transform.localEulerAngles = new Vector3(273,129.5f,334.6f);
					
					GameObject.Find(h.gi.퀮()).transform.localPosition = new Vector3(-105,-20.8f,-95);
					GameObject.Find(h.gi.쾷()).transform.localPosition = new Vector3(0,-8.17f,-115);
						
					dwp = 1;
				}
			}
			break;
			case 16:
			{
				if(dwp == 0)
				{
					GameObject.Find(h.gi.퀈쿲()).transform.localPosition = new Vector3(-1042,102.14f,-691.7f);
					GameObject.Find(h.gi.퀈쿲()).transform.localEulerAngles = new Vector3(270,297,0);
					GameObject.Find(h.gi.퀈쿳()).transform.localPosition = new Vector3(-790.8f,123,-623);
					GameObject.Find(h.gi.퀈쿳()).transform.localEulerAngles = new Vector3(273.5f,162.9f,301.4f);
					
					// The root moves by -(0, 1, 240) and bey becomes 1.
					Vector3 dwx = new Vector3(0,1,240);

					global::쿇.퀞.쿝().bey = 1;
					GameObject.Find(h.gi.쿌퀁()).transform.position = GameObject.Find(h.gi.쿌퀁()).transform.position - dwx;
		
					GameObject.Find(h.gi.퀪()).transform.localPosition = new Vector3(95.77f,5.76f,-206.9f);
					GameObject.Find(h.gi.퀩()).transform.localPosition = new Vector3(71.33f,0.66f,-202);
					GameObject.Find(h.gi.퀔()).transform.localPosition = new Vector3(68,1.2f,-199.3f);
					
					// cmi is cleared on three sectors once; case 16 calls no sector 쿇.
					GameObject.Find(h.gi.퀔()).GetComponent<sector>().cmi = false;
					GameObject.Find(h.gi.퀩()).GetComponent<sector>().cmi = false;
					GameObject.Find(h.gi.퀪()).GetComponent<sector>().cmi = false;
					
					// A local position, relative to 퀉퀬's parent.
					GameObject.Find(h.gi.퀉퀬()).transform.localPosition = new Vector3(-7.9f,5.1f,188.25f);
					
					dwp = 1;
				}
			}
			break;
			case 17:
			{
				Vector3 dwx;
				Vector3 dwz;
				// Same 퀈쿲, 퀈쿳 and 퀮 placement as case 15 but a different 쾷 position, then a shift
				// by (225, 0, 340) and half a turn less yaw on 쿌퀁 and 퀦퀚.
				if(dwp == 0)
				{
					dwx = new Vector3(225,0,340);
					
					GameObject.Find(h.gi.퀈쿲()).transform.localPosition = new Vector3(-1077,103,-660);
					GameObject.Find(h.gi.퀈쿲()).transform.localEulerAngles = new Vector3(270,335,0);
					GameObject.Find(h.gi.퀈쿳()).transform.localPosition = new Vector3(-821.5f,126.6f,-594.5f);
					GameObject.Find(h.gi.퀈쿳()).transform.localEulerAngles = new Vector3(273,129.5f,334.6f);

					GameObject.Find(h.gi.퀮()).transform.localPosition = new Vector3(-105,-20.8f,-95);
					GameObject.Find(h.gi.쾷()).transform.localPosition = new Vector3(103,-1.3f,-157);

					// bey 0 in this case.
					global::쿇.퀞.쿝().bey = 0;
					dwz = new Vector3(0,180,0);
					GameObject.Find(h.gi.쿌퀁()).transform.position = GameObject.Find(h.gi.쿌퀁()).transform.position - dwx;
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles - dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					dwp = 1;
				}
				// The rest repeats on every call, as in case 7: aja and agd 1, clo 1 on all five
				// sectors, cma 2 to 5, then 쿇 on each.
				dwc.aja = 1;
				dwc.agd = 1;
				
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().clo = 1;
				
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().cma = 2;
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().cma = 3;
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().cma = 4;
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().cma = 5;
				
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
			}
			break;
			case 18:
			{
				Vector3 dwx;
				Vector3 dwz;
				if(dwp == 0)
				{
					GameObject.Find(h.gi.퀈쿲()).transform.localPosition = new Vector3(-1042,102.14f,-691.7f);
					GameObject.Find(h.gi.퀈쿲()).transform.localEulerAngles = new Vector3(270,297,0);
					GameObject.Find(h.gi.퀈쿳()).transform.localPosition = new Vector3(-790.8f,123,-623);
					GameObject.Find(h.gi.퀈쿳()).transform.localEulerAngles = new Vector3(273.5f,162.9f,301.4f);
					
					// Shift by (225, 2, 240) and half a turn less yaw, done once.
					dwx = new Vector3(225,2,240);
					dwz = new Vector3(0,180,0);

					global::쿇.퀞.쿝().bey = 2;
					GameObject.Find(h.gi.쿌퀁()).transform.position = GameObject.Find(h.gi.쿌퀁()).transform.position - dwx;
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles - dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					
		
					// Three sectors are set one unit apart in x at the same height and depth.
					GameObject.Find(h.gi.퀪()).transform.localPosition = new Vector3(29,-12.1f,-95.7f);
					GameObject.Find(h.gi.퀩()).transform.localPosition = new Vector3(28,-12.1f,-95.7f);
					GameObject.Find(h.gi.퀔()).transform.localPosition = new Vector3(27,-12.1f,-95.7f);
					
					dwp = 1;
				}
				dwc.aja = 1;
				dwc.agd = 1;
				
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().clo = 1;
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().clo = 1;
				
				// Unlike cases 7 and 17, 퀮 also gets a cma, 1, so the five sectors hold 1 to 5.
				// cmi is cleared on three of them on each call, before their 쿇 runs.
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().cma = 1;
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().cma = 2;
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().cma = 3;
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().cma = 4;
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().cma = 5;
				
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().cmi = false;
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().cmi = false;
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().cmi = false;
				
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
			}
			break;
			case 19:
			{
				Vector3 dwx;
				Vector3 dwz;
				if(dwp == 0)
				{
					GameObject.Find(h.gi.퀈쿲()).transform.localPosition = new Vector3(-1042,102.14f,-691.7f);
					GameObject.Find(h.gi.퀈쿲()).transform.localEulerAngles = new Vector3(270,297,0);
					GameObject.Find(h.gi.퀈쿳()).transform.localPosition = new Vector3(-790.8f,123,-623);
					GameObject.Find(h.gi.퀈쿳()).transform.localEulerAngles = new Vector3(273.5f,162.9f,301.4f);
					dwx = new Vector3(158.26f,0.5f,151.8f);
					// Subtracting a negative yaw adds it: -(-268.8) turns a y angle of 10 into
					// 278.8.
					dwz = new Vector3(0,-268.8f,0);
					
					GameObject.Find(h.gi.퀉퀬()).transform.localPosition = new Vector3(128.3f,27.26f,417.81f);
					global::쿇.퀞.쿝().bey = 0;
					GameObject.Find(h.gi.쿌퀁()).transform.position = GameObject.Find(h.gi.쿌퀁()).transform.position - dwx;
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles - dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					// dwp is set before the remaining sector moves, which still run in this pass
					// because nothing returns in between.
					dwp = 1;
					
					GameObject.Find(h.gi.퀮()).transform.localPosition = new Vector3(-73.09f,-18.5f,-48);
					GameObject.Find(h.gi.퀮()).transform.localEulerAngles = new Vector3(0,90,0);
					GameObject.Find(h.gi.쾷()).transform.localPosition = new Vector3(4.33f,-7.49f,-113.1f);
				}
				// All five sectors are refreshed on every call, after the moves on the first one.
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
			}
			break;
			case 20:
			{
				if(dwp == 0)
				{
					GameObject.Find(h.gi.퀈쿲()).transform.localPosition = new Vector3(-1042,102.14f,-691.7f);
					GameObject.Find(h.gi.퀈쿲()).transform.localEulerAngles = new Vector3(270,297,0);
					GameObject.Find(h.gi.퀈쿳()).transform.localPosition = new Vector3(-790.8f,123,-623);
					GameObject.Find(h.gi.퀈쿳()).transform.localEulerAngles = new Vector3(273.5f,162.9f,301.4f);
			
					global::쿇.퀞.쿝().bey = 15;
					// Root position and angles are assigned outright here, not offset.
					GameObject.Find(h.gi.쿌퀁()).transform.position = new Vector3(136.8f,2.8f,337.3f);
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = new Vector3(0,72.6f,0);

					


					GameObject.Find(h.gi.퀔()).transform.localPosition = new Vector3(93,-2.4f,-185);
					GameObject.Find(h.gi.퀔()).transform.localEulerAngles = new Vector3(0,126,0);
					GameObject.Find(h.gi.퀩()).transform.localPosition = new Vector3(94.6f,0,-186.4f);
					
					GameObject.Find(h.gi.퀉퀬()).transform.localPosition = new Vector3(63.9f,-15,419.6f);
					GameObject.Find(h.gi.퀉퀬()).transform.localEulerAngles = new Vector3(0,342.7f,0);
					
					dwp = 1;

				}

				GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().쿇();

				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =4;		
				
				// cmh is cleared after 퀩's 쿇 has run, so the first call's 쿇 sees the earlier value
				// and later calls see false.
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().cmh = false;
			}
			break;
			case 21:
			{
				if(dwp == 0)
				{
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = new Vector3(44.4f,58.4f,309.9f);
					GameObject.Find(h.gi.쾺퀮()).transform.position = new Vector3(-595,247,-471);
					// GameObject.Find returns only active objects, so after these are deactivated
					// a second lookup would return null and throw. The dwp guard keeps this to one
					// pass.
					GameObject.Find(h.gi.퀈쿐()).active = false;
					GameObject.Find(h.gi.퀈퀕()).active = false;
					GameObject.Find(h.gi.퀈쿚()).active = false;
					
					// Cases 21 to 31, 37, 38, 39 and 46 all set bey to 90, and all of them set the
					// same 퀦퀚 angles and 쾺퀮 position seen here.
					global::쿇.퀞.쿝().bey = 90;
					dwp = 1;
				}
				// Unlike the rest of case 21, these 쿇 calls repeat on each call.
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
			}
			break;
			case 22:
			{
				if(dwp == 0)
				{
					global::쿇.퀞.쿝().bey = 90;
					// Case 22 deactivates 퀈퀴 and eighteen further objects, nineteen in all, the
					// same set as cases 24 and 25.
					GameObject.Find(h.gi.퀈퀴()).active = false;
				
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = new Vector3(44.4f,58.4f,309.9f);
					GameObject.Find(h.gi.쾺퀮()).transform.position = new Vector3(-595,247,-471);
					GameObject.Find(h.gi.퀈쿊()).active = false;
					GameObject.Find(h.gi.퀈쿔()).active = false;
					GameObject.Find(h.gi.퀈퀶()).active = false;
					GameObject.Find(h.gi.퀈쿘()).active = false;
					GameObject.Find(h.gi.퀈쿏()).active = false;
					GameObject.Find(h.gi.퀈쿥()).active = false;
					GameObject.Find(h.gi.퀈쿾()).active = false;
					GameObject.Find(h.gi.퀈퀓()).active = false;
					GameObject.Find(h.gi.퀈퀥()).active = false;
					GameObject.Find(h.gi.퀈쿕()).active = false;
					GameObject.Find(h.gi.퀈퀒()).active = false;
					GameObject.Find(h.gi.퀈쿫()).active = false;
					GameObject.Find(h.gi.퀈쿋()).active = false;
					GameObject.Find(h.gi.퀈쿹()).active = false;
					GameObject.Find(h.gi.퀈쿰()).active = false;
					GameObject.Find(h.gi.퀈퀚()).active = false;
					GameObject.Find(h.gi.퀈퀜()).active = false;
					GameObject.Find(h.gi.퀈퀞()).active = false;
					// Here the five sectors are refreshed before they are moved and renamed, and
					// only on the first call.
					GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
					GameObject.Find(h.gi.쾷()).GetComponent<sector>().쿇();
					GameObject.Find(h.gi.퀪()).GetComponent<sector>().쿇();
					GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
					GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
					
					GameObject.Find(h.gi.퀩()).transform.localPosition = new Vector3(-118,-23,-95);
					
					GameObject.Find(h.gi.퀮()).GetComponent<sector>().cma = 1;
					GameObject.Find(h.gi.퀩()).GetComponent<sector>().cma = 2;
					
					// DestroyImmediate removes 쾷 at once, before 퀩 takes its name, so later
					// lookups by that name reach only the former 퀩, which carries cma 2. From then
					// on, a lookup of 퀩's own name would find nothing.
					DestroyImmediate(GameObject.Find(h.gi.쾷()));
					GameObject.Find(h.gi.퀩()).name = h.gi.쾷();
					
					GameObject.Find(h.gi.퀔()).GetComponent<sector>().cma = 3;
					// Same swap for 퀪: 퀔, just given cma 3, takes that name. The 쾷 lookup below
					// therefore reaches the former 퀩.
					DestroyImmediate(GameObject.Find(h.gi.퀪()));
					GameObject.Find(h.gi.퀔()).name = h.gi.퀪();
					
					GameObject.Find(h.gi.퀮()).GetComponent<sector>().cmi = false;
					GameObject.Find(h.gi.쾷()).GetComponent<sector>().cmi = false;
					
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =3;
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =3;
					dwp = 1;
				}
			}
			break;
			case 23:
			{
				Vector3 dwx;
				Vector3 dwz;
				if(dwp == 0)
				{
					// Once only: the same 퀦퀚, 쾺퀮 and three deactivations as case 21, then a shift
					// by (272, 0, 537) and 170 degrees less yaw. 퀦퀚, just set to 58.4, ends near
					// -111.6, read back as 248.4.
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = new Vector3(44.4f,58.4f,309.9f);
					GameObject.Find(h.gi.쾺퀮()).transform.position = new Vector3(-595,247,-471);
					GameObject.Find(h.gi.퀈쿐()).active = false;
					GameObject.Find(h.gi.퀈퀕()).active = false;
					GameObject.Find(h.gi.퀈쿚()).active = false;
					
					global::쿇.퀞.쿝().bey = 90;
				
					dwx = new Vector3(272,0,537);
		
					dwz = new Vector3(0,170,0);
					GameObject.Find(h.gi.쿌퀁()).transform.position = GameObject.Find(h.gi.쿌퀁()).transform.position - dwx;
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles - dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					
					dwp = 1;
					
					// aja 1 is set only on the first call in case 23.
					dwc.aja = 1;
					
					GameObject.Find(h.gi.퀮()).transform.localPosition = new Vector3(-74,-27.1f,-117);
					GameObject.Find(h.gi.퀮()).transform.localEulerAngles = new Vector3(0,87,0);
					
					GameObject.Find(h.gi.퀔()).transform.localPosition = new Vector3(244,-54,-448);
					GameObject.Find(h.gi.퀔()).transform.localEulerAngles = new Vector3(0,59,0);
					
					GameObject.Find(h.gi.퀮()).GetComponent<sector>().clo = 1;
					GameObject.Find(h.gi.쾷()).GetComponent<sector>().clo = 1;
					GameObject.Find(h.gi.퀪()).GetComponent<sector>().clo = 1;
					GameObject.Find(h.gi.퀩()).GetComponent<sector>().clo = 1;
					GameObject.Find(h.gi.퀔()).GetComponent<sector>().clo = 1;
					
					// cma runs from 퀔 = 1 up to 퀮 = 5 here, and clo and cma are set only once.
					GameObject.Find(h.gi.퀔()).GetComponent<sector>().cma = 1;
					GameObject.Find(h.gi.퀩()).GetComponent<sector>().cma = 2;
					GameObject.Find(h.gi.퀪()).GetComponent<sector>().cma = 3;
					GameObject.Find(h.gi.쾷()).GetComponent<sector>().cma = 4;
					GameObject.Find(h.gi.퀮()).GetComponent<sector>().cma = 5;
				}
				// agd 5 and the five 쿇 calls repeat on every call.
				dwc.agd = 5;
				
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();

			}
			break;
			case 24:
			{
				Vector3 dwx;
				Vector3 dwz;
				if(dwp == 0)
				{
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = new Vector3(44.4f,58.4f,309.9f);
					GameObject.Find(h.gi.쾺퀮()).transform.position = new Vector3(-595,247,-471);
					GameObject.Find(h.gi.퀈쿊()).active = false;
					GameObject.Find(h.gi.퀈쿔()).active = false;
					GameObject.Find(h.gi.퀈퀶()).active = false;
					GameObject.Find(h.gi.퀈쿘()).active = false;
					GameObject.Find(h.gi.퀈쿏()).active = false;
					GameObject.Find(h.gi.퀈쿥()).active = false;
					GameObject.Find(h.gi.퀈쿾()).active = false;
					GameObject.Find(h.gi.퀈퀓()).active = false;
					GameObject.Find(h.gi.퀈퀥()).active = false;
					GameObject.Find(h.gi.퀈쿕()).active = false;
					GameObject.Find(h.gi.퀈퀒()).active = false;
					GameObject.Find(h.gi.퀈쿫()).active = false;
					GameObject.Find(h.gi.퀈쿋()).active = false;
					GameObject.Find(h.gi.퀈쿹()).active = false;
					GameObject.Find(h.gi.퀈쿰()).active = false;
					GameObject.Find(h.gi.퀈퀚()).active = false;
					GameObject.Find(h.gi.퀈퀜()).active = false;
					GameObject.Find(h.gi.퀈퀞()).active = false;
					GameObject.Find(h.gi.퀈퀴()).active = false;
					
					global::쿇.퀞.쿝().bey = 90;
					
					// 퀩 and 퀮 move to x -118 at z 75 and 52. 퀮 gets cma 1 and 퀩 cma 2 before 퀩
					// takes 쾷's name, as in case 22.
					GameObject.Find(h.gi.퀩()).transform.localPosition = new Vector3(-118,-23,75);
					GameObject.Find(h.gi.퀮()).GetComponent<sector>().cma = 1;
					GameObject.Find(h.gi.퀮()).transform.localPosition=new Vector3(-118,-23,52);
					GameObject.Find(h.gi.퀩()).GetComponent<sector>().cma = 2;
					DestroyImmediate(GameObject.Find(h.gi.쾷()));
					GameObject.Find(h.gi.퀩()).name = h.gi.쾷();
					
					// 퀔 is moved, the old 퀪 is destroyed at once, and 퀔 takes that name; cmi is
					// then cleared on the renamed object and on 퀮.
					GameObject.Find(h.gi.퀔()).transform.localPosition = new Vector3(244,-54,-448);
					GameObject.Find(h.gi.퀔()).transform.localEulerAngles = new Vector3(0,59,0);
					DestroyImmediate(GameObject.Find(h.gi.퀪()));
					GameObject.Find(h.gi.퀔()).name = h.gi.퀪();
					
					GameObject.Find(h.gi.퀪()).GetComponent<sector>().cmi = false;
					GameObject.Find(h.gi.퀮()).GetComponent<sector>().cmi = false;
					
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =3;
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =3;
				
					// Same shift and yaw as case 23, after the renames.
					dwx = new Vector3(272,0,537);
		
					dwz = new Vector3(0,170,0);
					GameObject.Find(h.gi.쿌퀁()).transform.position = GameObject.Find(h.gi.쿌퀁()).transform.position - dwx;
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles - dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					
					dwp = 1;
					
					// aja 2, set only on the first call.
					dwc.aja = 2;
					
					GameObject.Find(h.gi.퀮()).GetComponent<sector>().clo = 1;
					GameObject.Find(h.gi.쾷()).GetComponent<sector>().clo = 1;
					GameObject.Find(h.gi.퀪()).GetComponent<sector>().clo = 1;
					
					// Swaps the names 퀪 and 퀮. The object now called 퀪, the former 퀔, is held in
					// tercero; the 퀮 object is renamed 퀪; then tercero becomes 퀮. Holding the
					// reference matters because two objects briefly share the name 퀪. Renaming 쾷
					// to its own name changes nothing.
					GameObject tercero = GameObject.Find(h.gi.퀪());
					GameObject.Find(h.gi.퀮()).name = h.gi.퀪();
					GameObject.Find(h.gi.쾷()).name = h.gi.쾷();
					tercero.name = h.gi.퀮();
					
					// After the swap, cma 3 lands on the former 퀮, 2 on the former 퀩 and 1 on the
					// former 퀔. clo was set before the swap, on the objects then named 퀮, 쾷 and 퀪.
					GameObject.Find(h.gi.퀪()).GetComponent<sector>().cma = 3;
					GameObject.Find(h.gi.쾷()).GetComponent<sector>().cma = 2;
					GameObject.Find(h.gi.퀮()).GetComponent<sector>().cma = 1;
				}
				// Only agd is reapplied on later calls; case 24 calls no sector 쿇.
				dwc.agd = 3;
			}
			break;
			case 25:
			{
				if(dwp == 0)
				{
					global::쿇.퀞.쿝().bey = 90;
					GameObject.Find(h.gi.퀈퀴()).active = false;
				
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = new Vector3(44.4f,58.4f,309.9f);
					GameObject.Find(h.gi.쾺퀮()).transform.position = new Vector3(-595,247,-471);
					GameObject.Find(h.gi.퀈쿊()).active = false;
					GameObject.Find(h.gi.퀈쿔()).active = false;
					GameObject.Find(h.gi.퀈퀶()).active = false;
					GameObject.Find(h.gi.퀈쿘()).active = false;
					GameObject.Find(h.gi.퀈쿏()).active = false;
					GameObject.Find(h.gi.퀈쿥()).active = false;
					GameObject.Find(h.gi.퀈쿾()).active = false;
					GameObject.Find(h.gi.퀈퀓()).active = false;
					GameObject.Find(h.gi.퀈퀥()).active = false;
					GameObject.Find(h.gi.퀈쿕()).active = false;
					GameObject.Find(h.gi.퀈퀒()).active = false;
					GameObject.Find(h.gi.퀈쿫()).active = false;
					GameObject.Find(h.gi.퀈쿋()).active = false;
					GameObject.Find(h.gi.퀈쿹()).active = false;
					GameObject.Find(h.gi.퀈쿰()).active = false;
					GameObject.Find(h.gi.퀈퀚()).active = false;
					GameObject.Find(h.gi.퀈퀜()).active = false;
					GameObject.Find(h.gi.퀈퀞()).active = false;
					
					dwc.aja = 2;
					// 퀩 moves to z 123 with its local angles zeroed before it takes 쾷's name.
					GameObject.Find(h.gi.퀩()).transform.localPosition = new Vector3(-118,-23,123);
					GameObject.Find(h.gi.퀩()).transform.localEulerAngles = new Vector3(0,0,0);
					GameObject.Find(h.gi.퀮()).GetComponent<sector>().cma = 1;
					GameObject.Find(h.gi.퀩()).GetComponent<sector>().cma = 2;
					
					DestroyImmediate(GameObject.Find(h.gi.쾷()));
					GameObject.Find(h.gi.퀩()).name = h.gi.쾷();
					
					GameObject.Find(h.gi.퀔()).GetComponent<sector>().cma = 3;
					DestroyImmediate(GameObject.Find(h.gi.퀪()));
					GameObject.Find(h.gi.퀔()).name = h.gi.퀪();
					
					GameObject.Find(h.gi.퀮()).GetComponent<sector>().cmi = false;
					GameObject.Find(h.gi.쾷()).GetComponent<sector>().cmi = false;
					
					// Subtracting (-6, 0, 0.5) moves 6 along +x and 0.5 along -z: with the renamed
					// 쾷 at (10, 0, 20), 퀉퀬 goes to (16, 0, 19.5).
					GameObject.Find(h.gi.퀉퀬()).transform.position = GameObject.Find(h.gi.쾷()).transform.position - new Vector3(-6,0f,0.5f);
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =2;
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =2;
					dwp = 1;
				}
			}
			break;
			case 26:
			{
				if(dwp == 0)
				{
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = new Vector3(44.4f,58.4f,309.9f);
					GameObject.Find(h.gi.쾺퀮()).transform.position = new Vector3(-595,247,-471);
					GameObject.Find(h.gi.퀈쿐()).active = false;
					GameObject.Find(h.gi.퀈퀕()).active = false;
					GameObject.Find(h.gi.퀈쿚()).active = false;
					
					global::쿇.퀞.쿝().bey = 90;
					dwp = 1;
				}
				// The sector refresh, 퀉퀬's pose, and ke and kf 1 are reapplied on every call; only
				// the changes above are one-time.
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();

				
				GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(266.9f,-18.7f,85.4f);
				GameObject.Find(h.gi.퀉퀬()).transform.localEulerAngles = new Vector3(0,53,0);
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =1;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =1;
			}
			break;
			case 27:
			{
				Vector3 dwz;
								
				if(dwp == 0)
				{
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = new Vector3(44.4f,58.4f,309.9f);
					GameObject.Find(h.gi.쾺퀮()).transform.position = new Vector3(-595,247,-471);
					GameObject.Find(h.gi.퀈쿐()).active = false;
					GameObject.Find(h.gi.퀈퀕()).active = false;
					GameObject.Find(h.gi.퀈쿚()).active = false;
					
					global::쿇.퀞.쿝().bey = 90;
				
					// The root is placed outright, then its yaw is reduced by -45, which raises it
					// by 45.
					dwz = new Vector3(0,-45,0);
					GameObject.Find(h.gi.쿌퀁()).transform.position = new Vector3(-105.2f,66.6f,451.55f);
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles - dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					
					dwp = 1;
					
					GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(132,5.05f,277);
					GameObject.Find(h.gi.퀉퀬()).transform.localEulerAngles = new Vector3(0,166,0);
				}
				
				// ke 3, kd 2, kf 3 and agd 2 are reapplied on every call.
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =3;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =2;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =3;
				
				dwc.agd = 2;
			}
			break;
			case 28:
			{
				Vector3 dwz;
								
				if(dwp == 0)
				{
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = new Vector3(44.4f,58.4f,309.9f);
					GameObject.Find(h.gi.쾺퀮()).transform.position = new Vector3(-595,247,-471);
					GameObject.Find(h.gi.퀈쿐()).active = false;
					GameObject.Find(h.gi.퀈퀕()).active = false;
					GameObject.Find(h.gi.퀈쿚()).active = false;
					
					global::쿇.퀞.쿝().bey = 90;
					// Yaw is lowered by -236, which raises it by 236, so 퀦퀚, just set to 58.4,
					// ends near 294.4.
					dwz = new Vector3(0,-236,0);
					GameObject.Find(h.gi.쿌퀁()).transform.position = new Vector3(191,70.5f,101.8f);
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles - dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					
					dwp = 1;
					
					GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(-37,32,34.4f);
					GameObject.Find(h.gi.퀉퀬()).transform.localEulerAngles = new Vector3(0,170,0);
					
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =3;
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =3;
				}
				dwc.agd = 3;
			}
			break;
			case 29:
			{
				if(dwp == 0)
				{
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = new Vector3(44.4f,58.4f,309.9f);
					GameObject.Find(h.gi.쾺퀮()).transform.position = new Vector3(-595,247,-471);
					GameObject.Find(h.gi.퀈쿐()).active = false;
					GameObject.Find(h.gi.퀈퀕()).active = false;
					GameObject.Find(h.gi.퀈쿚()).active = false;
					
					global::쿇.퀞.쿝().bey = 90;
					
					// Root position only; case 29 applies no rotation.
					GameObject.Find(h.gi.쿌퀁()).transform.position = new Vector3(109.33f,25.88f,53.82f);
					
					dwp = 1;
					
					GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(498.7f,-54.17f,-236.71f);
					GameObject.Find(h.gi.퀉퀬()).transform.localEulerAngles = new Vector3(0,198.6f,0);
					
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =5;
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =5;
					
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =4;		
				}
				
				// kd 4 is set inside the guard and again on every call, as is agd 4.
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =4;		

				dwc.agd = 4;
			}
			break;
			case 30:
			{
				if(dwp == 0)
				{
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = new Vector3(44.4f,58.4f,309.9f);
					GameObject.Find(h.gi.쾺퀮()).transform.position = new Vector3(-595,247,-471);
					GameObject.Find(h.gi.퀈쿐()).active = false;
					GameObject.Find(h.gi.퀈퀕()).active = false;
					GameObject.Find(h.gi.퀈쿚()).active = false;
					
					global::쿇.퀞.쿝().bey = 90;
					
					// The first call builds one of five layouts chosen by 쿛(), 0 to 4; other
					// values build none.
					if(global::쿇.퀞.쿝().쿛() == 0)
					{
						GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(233.54f,-16.735f,70.27f);
						GameObject.Find(h.gi.퀉퀬()).transform.eulerAngles = new Vector3(0f,90,0);
						
						GameObject.Find(h.gi.퀈퀅()).transform.position = new Vector3(-4.71f,1.73f,307.8f);
						GameObject.Find(h.gi.퀈퀅()).transform.eulerAngles = new Vector3(.55f,44.5f,1.61f);
						GameObject.Find(h.gi.퀈퀅()).transform.localScale = new Vector3(0.51f,1,1);
						
						GameObject.Find(h.gi.퀈퀵()).transform.position = new Vector3(174.28f,-11.2f,132.04f);
						GameObject.Find(h.gi.퀈퀵()).transform.eulerAngles = new Vector3(0.9f,333.68f,356.26f);
						
						// For 쿛() 0, ke 1 and kd 0; the else branch at the end restores them on
						// later calls.
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =1;						
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =0;		
						
						GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
						GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();

					}		
					else if(global::쿇.퀞.쿝().쿛() == 1)
					{
						GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(233.54f,-16.735f,70.27f);
						GameObject.Find(h.gi.퀉퀬()).transform.eulerAngles = new Vector3(0f,90,0);
						
						// 퀈퀅 is placed relative to 퀘쾷: 38 along z for 쿛() 1 and 45 for 쿛() 2.
						GameObject.Find(h.gi.퀈퀅()).transform.position = GameObject.Find(h.gi.퀘쾷()).transform.position + new Vector3(0,-2.86f,38);
						GameObject.Find(h.gi.퀈퀅()).transform.rotation = GameObject.Find(h.gi.퀘쾷()).transform.rotation;
						
						GameObject.Find(h.gi.퀈퀵()).transform.position = new Vector3(220.9f,-15.3f,70.2f);
						
						GameObject.Find(h.gi.퀈퀵()).transform.rotation = GameObject.Find(h.gi.퀉퀬()).transform.rotation;
						
						// cmh is cleared on 퀮 for 쿛() 1 to 4.
						GameObject.Find(h.gi.퀮()).GetComponent<sector>().cmh = false;
						
						// Twenty gates. Eight straight ones alternate x ranges every 15 units from
						// z 200 to 305. Twelve turned ones follow, with yaw between 15 and 165 and
						// yOff falling from 0.45 to -18.1. Values run from 6 to 25, so ke and kf
						// are 25.
						crearMalla(-15,-5,200,6,.5f);
						crearMalla(-5,5,215,7,.5f);
						
						crearMalla(-15,-5,230,8,.5f);		
						crearMalla(-5,5,245,9,.45f);

						crearMalla(-15,-5,260,10,.45f);		
						crearMalla(-5,5,275,11,.45f);
						
						crearMalla(-15,-5,290,12,.45f);		
						crearMalla(-5,5,305,13,.45f);
						
						crearMalla(-8,2,320,15,14,.45f);		
						crearMalla(10,20,330,30,15,-1.4f);
						
						crearMalla(20,30,345,50,16,-3.35f);	
						crearMalla(45,55,335,90,17,-4.3f);
						
						crearMalla(65,75,340,125,18,-5.25f);	
						crearMalla(75,85,300,145,19,-8.2f);
						
						crearMalla(100,110,270,165,20,-10.15f);
						crearMalla(90,100,230,165,21,-10.1f);
						
						crearMalla(110,120,200,165,22,-11.05f);
						crearMalla(135,145,150,145,23,-12f);
						
						crearMalla(190,200,120,145,24,-17.05f);
						crearMalla(190,200,80,125,25,-18.1f);
						
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =25;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =25;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
					}
					else if(global::쿇.퀞.쿝().쿛() == 2)
					{
						GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(233.54f,-16.735f,70.27f);
						GameObject.Find(h.gi.퀉퀬()).transform.eulerAngles = new Vector3(0f,90,0);
						
						GameObject.Find(h.gi.퀈퀅()).transform.position = GameObject.Find(h.gi.퀘쾷()).transform.position + new Vector3(0,-2.86f,45);
						GameObject.Find(h.gi.퀈퀅()).transform.rotation = GameObject.Find(h.gi.퀘쾷()).transform.rotation;
						
						GameObject.Find(h.gi.퀈퀵()).transform.position = new Vector3(220.9f,-15.3f,70.2f);
						
						GameObject.Find(h.gi.퀈퀵()).transform.rotation = GameObject.Find(h.gi.퀉퀬()).transform.rotation;
						
						GameObject.Find(h.gi.퀮()).GetComponent<sector>().cmh = false;
						
						// 쿛() 2 keeps seven of those gates with the same positions, angles and
						// heights, renumbered 6 to 12.
						crearMalla(-15,-5,200,6,.5f);
						crearMalla(-5,5,245,7,.45f);

						crearMalla(-15,-5,290,8,.45f);		
						
						crearMalla(10,20,330,30,9,-1.4f);
						
						crearMalla(65,75,340,125,10,-5.25f);	
						
						crearMalla(90,100,230,165,11,-10.1f);
						
						crearMalla(190,200,120,145,12,-17.05f);
						
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =12;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =12;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
					}		
					else if(global::쿇.퀞.쿝().쿛() == 3 || global::쿇.퀞.쿝().쿛() == 4)
					{
						// 쿛() 3 and 4 put 퀉퀬 at the 퀮 object's position and repeat case 11's
						// six-gate list with values 6 to 11.
						GameObject.Find(h.gi.퀉퀬()).transform.position = GameObject.Find(h.gi.퀮()).transform.position;
						
						if(global::쿇.퀞.쿝().쿛() == 4)
						{
							GameObject.Find(h.gi.퀈퀅()).transform.position = new Vector3(-8.1f, 1.69f, 281.24f);
							GameObject.Find(h.gi.퀈퀅()).transform.localEulerAngles = new Vector3(0,0,.22f);
							GameObject.Find(h.gi.퀈퀅()).transform.localScale = new Vector3(0.5f,1,1);
						}
						else
						{
							GameObject.Find(h.gi.퀈퀅()).transform.position = new Vector3(-7.81f, 2.22f, 181.24f);
							GameObject.Find(h.gi.퀈퀅()).transform.localScale = new Vector3(0.5f,1,1);
							GameObject.Find(h.gi.퀈퀅()).transform.localEulerAngles = new Vector3(0,0,.22f);
						}
						
						GameObject.Find(h.gi.퀈퀵()).transform.position = new Vector3(220.9f,-15.3f,70.2f);
						
						GameObject.Find(h.gi.퀈퀵()).transform.rotation = GameObject.Find(h.gi.퀉퀬()).transform.rotation;
			
						GameObject.Find(h.gi.퀮()).GetComponent<sector>().cmh = false;
						
						crearMalla(-4,6,185,6,.5f);
						crearMalla(-20,-10,230,7,.5f);

						crearMalla(-4,6,275,8,.45f);		
						crearMalla(-20,-10,320,9,.45f);

						crearMalla(-4,6,365,10,.55f);		
						
						crearMalla(-20,-10,410,11,.8f);
						
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =11;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =11;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
					}
					
					
					dwp = 1;
				}
				else
				{
					// On later calls, 쿛() above 0 runs cono.쿇 and sector.쿇 over the tagged objects
					// and sets kd 5; 쿛() 0 restores ke 1 and kd 0.
					if(global::쿇.퀞.쿝().쿛() > 0)
					{
						GameObject[] dwy = GameObject.FindGameObjectsWithTag(h.gi.퀈쿻());
						foreach (GameObject dww in dwy)
						{
							dww.GetComponent<cono>().쿇();
						}	
						
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
						
						
						dwy = GameObject.FindGameObjectsWithTag(h.gi.퀄쿪());
						foreach (GameObject dww in dwy)
						{
							dww.GetComponent<sector>().쿇();
						}		
					}
					else
					{
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =1;						
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =0;		
					}


				}
			}
			break;
			case 31:
			{
				// kd 2 is set first on every call; the later-call branch overrides it with 5 when
				// 쿛() is above 0.
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =2;		
				
				if(dwp == 0)
				{
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = new Vector3(44.4f,58.4f,309.9f);
					GameObject.Find(h.gi.쾺퀮()).transform.position = new Vector3(-595,247,-471);
					GameObject.Find(h.gi.퀈쿐()).active = false;
					GameObject.Find(h.gi.퀈퀕()).active = false;
					GameObject.Find(h.gi.퀈쿚()).active = false;
					
					global::쿇.퀞.쿝().bey = 90;
					
						// This dwx holds a rotation, not a position: subtracting (0, -45, 0)
						// raises the yaw of 쿌퀁 and 퀦퀚 by 45.
						Vector3 dwx = new Vector3(0,-45,0);
						GameObject.Find(h.gi.쿌퀁()).transform.position = new Vector3(-105.2f,66.6f,451.55f);
						GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles - dwx;
						GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwx;
					
					GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(132,5.05f,277);
					GameObject.Find(h.gi.퀉퀬()).transform.localEulerAngles = new Vector3(0,166,0);
					
					
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =2;		
				
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =3;
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =3;
					
					// Six layouts, chosen by 쿛() 0 to 5; 0 places markers only and builds no
					// gates.
					if(global::쿇.퀞.쿝().쿛() == 0)
					{
						GameObject.Find(h.gi.퀈퀅()).transform.position = new Vector3(-8.9f, 2.4f, 307.4f);
						GameObject.Find(h.gi.퀈퀅()).transform.eulerAngles = new Vector3(1.58f,355,.62f);
						GameObject.Find(h.gi.퀈퀅()).transform.localScale = new Vector3(0.51f,1,1);
						
						GameObject.Find(h.gi.퀈퀵()).transform.position = new Vector3(129.5f,2.3f,287.2f);
						GameObject.Find(h.gi.퀈퀵()).transform.eulerAngles = new Vector3(0f,346,0);
						
					}		
					else if(global::쿇.퀞.쿝().쿛() == 1)
					{
						// For 쿛() 1 to 5, 퀈퀅 sits at 퀘쾷 + (0, -2.86, d) with d of 15, 55, 55, 35
						// and 75. With 퀘쾷 at (0, 5, 100), 쿛() 5 puts it at (0, 2.14, 175).
						GameObject.Find(h.gi.퀈퀅()).transform.position = GameObject.Find(h.gi.퀘쾷()).transform.position + new Vector3(0,-2.86f,15);
						GameObject.Find(h.gi.퀈퀅()).transform.rotation = GameObject.Find(h.gi.퀘쾷()).transform.rotation;
						
						GameObject.Find(h.gi.퀈퀵()).transform.position = new Vector3(110.6f,0.4f,373.3f);
						GameObject.Find(h.gi.퀈퀵()).transform.eulerAngles = new Vector3(0f,168.3f,0f);
						
						// Every gate layout of this case clears cmh on the 퀪 sector.
						GameObject.Find(h.gi.퀪()).GetComponent<sector>().cmh = false;
						
						// The longest list, thirty-one gates with values 6 to 36. Sixteen straight
						// ones drift from x -15..-5 to -30..-20, with yOff rising from 0.35 to
						// about 1.48. From value 22 on, turned gates take yOff down to -2.55. ke
						// and kf are 36.
						crearMalla(-15,-5,200,6,.35f);
						crearMalla(-5,5,215,7,.36f);
						
						crearMalla(-15,-5,230,8,.38f);		
						crearMalla(-5,5,245,9,.4f);

						crearMalla(-15,-5,260,10,.43f);		
						crearMalla(-5,5,275,11,.44f);
						
						crearMalla(-15,-5,290,12,.45f);		
						crearMalla(-7,3,305,13,1.46f);
						
						crearMalla(-19,-9,320,14,1.47f);		
						crearMalla(-12,-2,335,15,1.48f);
						
						crearMalla(-25,-15,350,16,1.45f);	
						crearMalla(-18,-8,365,17,1.45f);
						
						crearMalla(-28,-18,380,18,1.45f);	
						crearMalla(-21,-11,395,19,1.45f);
						
						crearMalla(-30,-20,410,20,1.45f);
						crearMalla(-23,-13,425,21,1.45f);
						
						crearMalla(-27,-17,440,10,22,.77f);
						crearMalla(-17,-7,455,18,23,.6f);
						
						crearMalla(-17,-7,470,23,24,.18f);
						crearMalla(5,15,477,65,25,-.5f);
						
						crearMalla(22,32,490,85,26,-.85f);
						crearMalla(45,55,479,110,27,-1.69f);
						
						crearMalla(65,75,480,118,28,-2.15f);
						crearMalla(70,80,465,130,29,-2.15f);
						
						crearMalla(87,97,460,144,30,-2.15f);
						crearMalla(85,95,442,160,31,-2.15f);
						
						crearMalla(100,110,432,173,32,-2.15f);
						crearMalla(93,103,415,173,33,-2.25f);
						
						crearMalla(104,114,405,173,34,-2.35f);
						crearMalla(96,106,391,173,35,-2.45f);
						
						crearMalla(109,119,379,173,36,-2.55f);
						
						
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =36;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =36;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
					}
					else if(global::쿇.퀞.쿝().쿛() == 2)
					{
						GameObject.Find(h.gi.퀈퀅()).transform.position = GameObject.Find(h.gi.퀘쾷()).transform.position + new Vector3(0,-2.86f,55);
						GameObject.Find(h.gi.퀈퀅()).transform.rotation = GameObject.Find(h.gi.퀘쾷()).transform.rotation;
						
						GameObject.Find(h.gi.퀈퀵()).transform.position = new Vector3(110.6f,0.4f,373.3f);
						GameObject.Find(h.gi.퀈퀵()).transform.eulerAngles = new Vector3(0f,168.3f,0f);
						GameObject.Find(h.gi.퀪()).GetComponent<sector>().cmh = false;
						
						// 쿛() 2, 3, 4 and 5 each keep a subset of 쿛() 1's gates with the same
						// positions, angles and heights, renumbered from 6. The last value is
						// copied into ke and kf each time.
						crearMalla(-15,-5,200,6,.35f);
						crearMalla(-15,-5,230,7,.38f);
						
						crearMalla(-15,-5,260,8,.43f);		
						crearMalla(-15,-5,290,9,.45f);
						
						crearMalla(-19,-9,320,10,1.47f);		
						crearMalla(-25,-15,350,11,1.45f);
						
						crearMalla(-28,-18,380,12,1.45f);		
						crearMalla(-30,-20,410,13,1.45f);
						
						crearMalla(-27,-17,440,10,14,.77f);
						
						crearMalla(-17,-7,470,23,15,.18f);
						
						crearMalla(22,32,490,85,16,-.85f);
						crearMalla(65,75,480,118,17,-2.15f);
						
						crearMalla(87,97,460,144,18,-2.15f);
						crearMalla(100,110,432,173,19,-2.15f);
						
						crearMalla(104,114,405,173,20,-2.35f);
						
						crearMalla(109,119,379,173,21,-2.55f);
						
						
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =21;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =21;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
					}
					else if(global::쿇.퀞.쿝().쿛() == 3)
					{
						GameObject.Find(h.gi.퀈퀅()).transform.position = GameObject.Find(h.gi.퀘쾷()).transform.position + new Vector3(0,-2.86f,55);
						GameObject.Find(h.gi.퀈퀅()).transform.rotation = GameObject.Find(h.gi.퀘쾷()).transform.rotation;
						
						GameObject.Find(h.gi.퀈퀵()).transform.position = new Vector3(110.6f,0.4f,373.3f);
						GameObject.Find(h.gi.퀈퀵()).transform.eulerAngles = new Vector3(0f,168.3f,0f);
						
						GameObject.Find(h.gi.퀪()).GetComponent<sector>().cmh = false;
						crearMalla(-5,5,215,6,.36f);
						crearMalla(-5,5,245,7,.4f);
						
						crearMalla(-5,5,275,8,.44f);		
						crearMalla(-7,3,305,9,1.46f);

						crearMalla(-12,-2,335,10,1.48f);		
						crearMalla(-18,-8,365,11,1.45f);
						
						crearMalla(-21,-11,395,12,1.45f);		
						crearMalla(-23,-13,425,13,1.45f);
						
						crearMalla(-17,-7,455,18,14,.6f);
						crearMalla(5,15,477,65,15,-.5f);
						
						crearMalla(45,55,479,110,16,-1.69f);
						crearMalla(70,80,465,130,17,-2.15f);
						
						crearMalla(85,95,442,160,18,-2.15f);
						crearMalla(93,103,415,173,19,-2.25f);
						
						crearMalla(96,106,391,173,20,-2.45f);
						
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =20;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =20;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
					}
					else if(global::쿇.퀞.쿝().쿛() == 4)
					{
						GameObject.Find(h.gi.퀈퀅()).transform.position = GameObject.Find(h.gi.퀘쾷()).transform.position + new Vector3(0,-2.86f,35);
						GameObject.Find(h.gi.퀈퀅()).transform.rotation = GameObject.Find(h.gi.퀘쾷()).transform.rotation;
						
						GameObject.Find(h.gi.퀈퀵()).transform.position = new Vector3(110.6f,0.4f,373.3f);
						GameObject.Find(h.gi.퀈퀵()).transform.eulerAngles = new Vector3(0f,168.3f,0f);
						GameObject.Find(h.gi.퀪()).GetComponent<sector>().cmh = false;
						crearMalla(-15,-5,200,6,.35f);
						crearMalla(-5,5,215,7,.36f);
						
						crearMalla(-15,-5,260,8,.43f);		
						crearMalla(-5,5,275,9,.44f);
						
						crearMalla(-19,-9,320,10,1.47f);		
						crearMalla(-12,-2,335,11,1.48f);
						
						crearMalla(-28,-18,380,12,1.45f);		
						crearMalla(-21,-11,395,13,1.45f);
						
						crearMalla(-27,-17,440,10,14,.77f);
						crearMalla(-17,-7,455,18,15,.6f);
						
						crearMalla(22,32,490,85,16,-.85f);
						crearMalla(45,55,479,110,17,-1.69f);
						
						crearMalla(87,97,460,144,18,-2.15f);
						crearMalla(85,95,442,160,19,-2.15f);
						
						crearMalla(104,114,405,173,20,-2.35f);
						crearMalla(96,106,391,173,21,-2.45f);
						
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =21;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =21;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
					}
					else if(global::쿇.퀞.쿝().쿛() == 5)
					{
						GameObject.Find(h.gi.퀈퀅()).transform.position = GameObject.Find(h.gi.퀘쾷()).transform.position + new Vector3(0,-2.86f,75);
						GameObject.Find(h.gi.퀈퀅()).transform.rotation = GameObject.Find(h.gi.퀘쾷()).transform.rotation;
						
						GameObject.Find(h.gi.퀈퀵()).transform.position = new Vector3(110.6f,0.4f,373.3f);
						GameObject.Find(h.gi.퀈퀵()).transform.eulerAngles = new Vector3(0f,168.3f,0f);
						GameObject.Find(h.gi.퀪()).GetComponent<sector>().cmh = false;
						crearMalla(-15,-5,200,6,.35f);
						crearMalla(-5,5,245,7,.4f);
						
						crearMalla(-15,-5,290,8,.45f);
						crearMalla(-12,-2,335,9,1.48f);
						
						crearMalla(-28,-18,380,10,1.45f);		
						crearMalla(-23,-13,425,11,1.45f);
						
						
						crearMalla(-17,-7,470,23,12,.18f);
						
						crearMalla(45,55,479,110,13,-1.69f);
						
						crearMalla(87,97,460,144,14,-2.15f);
						crearMalla(93,103,415,173,15,-2.25f);
						
						crearMalla(109,119,379,173,16,-2.55f);
						
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =16;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =16;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
					}
					
					dwp = 1;
				}
				else
				{
					if(global::쿇.퀞.쿝().쿛() > 0)
					{
						GameObject[] dwy = GameObject.FindGameObjectsWithTag(h.gi.퀈쿻());
						foreach (GameObject dww in dwy)
						{
							dww.GetComponent<cono>().쿇();
						}	
						
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =5;
						
						
						dwy = GameObject.FindGameObjectsWithTag(h.gi.퀄쿪());
						foreach (GameObject dww in dwy)
						{
							dww.GetComponent<sector>().쿇();
						}		
					}
				}
				
				// After either branch, all five sectors are refreshed on every call.
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().쿇();				
			}
			break;
			case 33:
			{
				Vector3 dwx;
				Vector3 dwz;
				// The root is assigned dwx outright rather than offset by it, but its yaw is still
				// lowered by 180 from the current value. cma 1 to 5 go to 퀔 through 퀮, once.
				if(dwp == 0)
				{
					dwx = new Vector3(225.6f,25,-322);

					global::쿇.퀞.쿝().bey = 2;
					dwz = new Vector3(0,180,0);
					GameObject.Find(h.gi.쿌퀁()).transform.position = dwx;
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles - dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					
					GameObject.Find(h.gi.퀔()).GetComponent<sector>().cma = 1;
					GameObject.Find(h.gi.퀩()).GetComponent<sector>().cma = 2;
					GameObject.Find(h.gi.퀪()).GetComponent<sector>().cma = 3;
					GameObject.Find(h.gi.쾷()).GetComponent<sector>().cma = 4;
					GameObject.Find(h.gi.퀮()).GetComponent<sector>().cma = 5;
					dwp = 1;
				}
			}
			break;
			case 35:
			{
				Vector3 dwx;
				Vector3 dwz;
				if(dwp == 0)
				{
					// Identical to case 33 apart from a root 1.3 units higher.
					dwx = new Vector3(225.6f,26.3f,-322);

					global::쿇.퀞.쿝().bey = 2;
					dwz = new Vector3(0,180,0);
					GameObject.Find(h.gi.쿌퀁()).transform.position = dwx;
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles - dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					
					GameObject.Find(h.gi.퀔()).GetComponent<sector>().cma = 1;
					GameObject.Find(h.gi.퀩()).GetComponent<sector>().cma = 2;
					GameObject.Find(h.gi.퀪()).GetComponent<sector>().cma = 3;
					GameObject.Find(h.gi.쾷()).GetComponent<sector>().cma = 4;
					GameObject.Find(h.gi.퀮()).GetComponent<sector>().cma = 5;
					dwp = 1;
				}
			}
			break;
			
			case 36:
				{
					if(dwp == 0)
					{
						// Once only: 퀉퀬 moves 320 along +z from wherever it is, and ke, kf and kd
						// are zeroed.
						GameObject.Find(h.gi.퀉퀬()).transform.position = GameObject.Find(h.gi.퀉퀬()).transform.position + new Vector3(0,0,320);
					
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =0;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =0;
						GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =0;

						dwp = 1;
					}
				}
			break;
			case 37:
			{
				Vector3 dwz;
				if(dwp == 0)
				{
					// 퀦퀚 is set to fixed angles and then lowered by dwz, so its yaw ends near 58.4
					// - 41.5 = 16.9. The root's angles are simply set to dwz.
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = new Vector3(44.4f,58.4f,309.9f);
					GameObject.Find(h.gi.쾺퀮()).transform.position = new Vector3(-595,247,-471);
					
						global::쿇.퀞.쿝().bey = 90;
					dwz = new Vector3(0,41.5f,0);
					
						GameObject.Find(h.gi.쿌퀁()).transform.position = new Vector3(-36,12.4f,770);
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					
					dwp = 1;
					
					GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(135.5f,-7.89f,500);
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =0;				
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =0;
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =0;

				}

			}
			break;
			case 38:
			{
				Vector3 dwz;
				if(dwp == 0)
				{
					// Same pattern as case 37: 퀦퀚's yaw ends near 58.4 - 176 = -117.6, read back
					// as 242.4.
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = new Vector3(44.4f,58.4f,309.9f);
					GameObject.Find(h.gi.쾺퀮()).transform.position = new Vector3(-595,247,-471);
					
						global::쿇.퀞.쿝().bey = 90;
					dwz = new Vector3(0,176,0);
					
						
						GameObject.Find(h.gi.쿌퀁()).transform.position = new Vector3(874,-121.8f,9);
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					
					dwp = 1;
					
					GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(385.5f,-78,906.4f);
					GameObject.Find(h.gi.퀉퀬()).transform.localEulerAngles = new Vector3(0,86,0);
					
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =3;				
				
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =4;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =4;

				}
				// kd 3 is reapplied on every call; ke and kf 4 are set only on the first.
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =3;				
			}
			break;
			case 39:
			{
				Vector3 dwz;
				if(dwp == 0)
				{
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = new Vector3(44.4f,58.4f,309.9f);
					GameObject.Find(h.gi.쾺퀮()).transform.position = new Vector3(-595,247,-471);
					
						global::쿇.퀞.쿝().bey = 90;
					// With a dwz yaw of 358.57, 퀦퀚 ends near 58.4 - 358.57 = -300.17, the same
					// heading as 59.83.
					dwz = new Vector3(0,358.57f,0);
					
						
						GameObject.Find(h.gi.쿌퀁()).transform.position = new Vector3(-850.3f,-79.2f,811.6f);
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					
					dwp = 1;
					
					GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(-157.6f,-37.4f,207.7f);
					GameObject.Find(h.gi.퀉퀬()).transform.localEulerAngles = new Vector3(0,350.65f,0);
					
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =0;				
				
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =0;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =0;
				// agd 0 is set only on the first call; later calls reapply only kd 0.
				dwc.agd = 0;
				}
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =0;		
			}
			break;
			case 41:
			{
				Vector3 dwx;
				Vector3 dwz;
				if(dwp == 0)
				{
					// Root placed at a fixed point, its yaw lowered by 194.1 from the current
					// value, and cma 1 to 5 set from 퀔 to 퀮, once.
					dwx = new Vector3(341.7f,26.3f,-248.8f);

					global::쿇.퀞.쿝().bey = 2;
					dwz = new Vector3(0,194.1f,0);
					GameObject.Find(h.gi.쿌퀁()).transform.position = dwx;
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles - dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					
					GameObject.Find(h.gi.퀔()).GetComponent<sector>().cma = 1;
					GameObject.Find(h.gi.퀩()).GetComponent<sector>().cma = 2;
					GameObject.Find(h.gi.퀪()).GetComponent<sector>().cma = 3;
					GameObject.Find(h.gi.쾷()).GetComponent<sector>().cma = 4;
					GameObject.Find(h.gi.퀮()).GetComponent<sector>().cma = 5;
					dwp = 1;
				}
			}
			break;
			case 42:
			{
				if(dwp == 0)
				{
					// Same 320-unit move as case 36, but with ke and kf 1.
					GameObject.Find(h.gi.퀉퀬()).transform.position = GameObject.Find(h.gi.퀉퀬()).transform.position + new Vector3(0,0,320);
										
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =1;
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =1;
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =0;
					
					dwp = 1;
				}
			}
			break;
			case 43:
			{
				Vector3 dwx;
				Vector3 dwz;
				if(dwp == 0)
				{
					// The yaw 100.29 is subtracted from the current angles of both 쿌퀁 and 퀦퀚, not
					// assigned.
					dwx = new Vector3(-93,16,-122);
					global::쿇.퀞.쿝().bey =2;
					dwz = new Vector3(0,100.29f,0);
					
					GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(119,20.68f,446);
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =2;
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =2;
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =1;
					
					GameObject.Find(h.gi.쿌퀁()).transform.position = dwx;
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles - dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					
					dwp = 1;
				}
			}
			break;
			case 44:
			{
				if(dwp == 0)
				{
					// Root placed only, with no rotation; bey is 40.
					Vector3 dwx = new Vector3(-719.5f,-41,972);
					global::쿇.퀞.쿝().bey =40;
					
					GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(46.9f,-12.5f,751);
					
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =2;
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =2;
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =1;
					
					GameObject.Find(h.gi.쿌퀁()).transform.position = dwx;
					
					dwp = 1;
				}
			}
			break;
			case 45:
			{
				Vector3 dwx;
				Vector3 dwz;
				if(dwp == 0)
				{
					// The root's angles are assigned dwz outright. 퀦퀚 is not reset first, so it
					// ends 176.1 degrees below whatever it held.
					dwx = new Vector3(1297,-96f,-635);
					global::쿇.퀞.쿝().bey =65;
					dwz = new Vector3(0,176.1f,0);
					GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(722.5f,-64.9f,703.4f);
					GameObject.Find(h.gi.퀉퀬()).transform.eulerAngles = new Vector3(0,86.55f,0);
					
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =2;
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =2;
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =1;
					
					GameObject.Find(h.gi.쿌퀁()).transform.position = dwx;
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					
					dwp = 1;
				}
			}
			break;
			case 46:
			{
				Vector3 dwz;
				if(dwp == 0)
				{
					// Repeats case 38's setup and adds 퀈퀅 and 퀈퀵 placements. 쿛() 0 and 1 give
					// identical placements; other values place neither.
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = new Vector3(44.4f,58.4f,309.9f);
					GameObject.Find(h.gi.쾺퀮()).transform.position = new Vector3(-595,247,-471);
					
						global::쿇.퀞.쿝().bey = 90;
					dwz = new Vector3(0,176,0);
					
					
						GameObject.Find(h.gi.쿌퀁()).transform.position = new Vector3(874,-121.8f,9);
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					
					GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(385.5f,-78,906.4f);
					GameObject.Find(h.gi.퀉퀬()).transform.localEulerAngles = new Vector3(0,86,0);
					
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =3;				
				
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =4;
					GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =4;
				
					if(global::쿇.퀞.쿝().쿛() == 0)
					{
						GameObject.Find(h.gi.퀈퀅()).transform.position = new Vector3(21.8f, -4.6f, 324.6f);
						GameObject.Find(h.gi.퀈퀅()).transform.eulerAngles = new Vector3(1.58f,355,359.54f);
						GameObject.Find(h.gi.퀈퀅()).transform.localScale = new Vector3(0.51f,1,1);
						
						GameObject.Find(h.gi.퀈퀵()).transform.position = new Vector3(290.8f,-72.2f,856.1f);
						GameObject.Find(h.gi.퀈퀵()).transform.eulerAngles = new Vector3(0f,58.53f,0);
						GameObject.Find(h.gi.퀈퀵()).transform.localScale = new Vector3(0.51f,1,1);
						
					}		
					else if(global::쿇.퀞.쿝().쿛() == 1)
					{
						GameObject.Find(h.gi.퀈퀅()).transform.position = new Vector3(21.8f, -4.6f, 324.6f);
						GameObject.Find(h.gi.퀈퀅()).transform.eulerAngles = new Vector3(1.58f,355,359.54f);
						GameObject.Find(h.gi.퀈퀅()).transform.localScale = new Vector3(0.51f,1,1);
						
						GameObject.Find(h.gi.퀈퀵()).transform.position = new Vector3(290.8f,-72.2f,856.1f);
						GameObject.Find(h.gi.퀈퀵()).transform.eulerAngles = new Vector3(0f,58.53f,0);
						GameObject.Find(h.gi.퀈퀵()).transform.localScale = new Vector3(0.51f,1,1);
						
					}
					dwp = 1;
				}
				// kd 3 again on every call.
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =3;				
			}
			break;
			case 48:
			{
				Vector3 dwx;
				Vector3 dwz;
				if(dwp == 0)
				{
					// Like case 33, with the root at (219, 26, -337).
					dwx = new Vector3(219,26,-337);
					global::쿇.퀞.쿝().bey =2;
					dwz = new Vector3(0,180,0);
					GameObject.Find(h.gi.쿌퀁()).transform.position = dwx;
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles - dwz;
					GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles = GameObject.Find(h.gi.퀦퀚()).transform.localEulerAngles - dwz;
					
					GameObject.Find(h.gi.퀔()).GetComponent<sector>().cma = 1;
					GameObject.Find(h.gi.퀩()).GetComponent<sector>().cma = 2;
					GameObject.Find(h.gi.퀪()).GetComponent<sector>().cma = 3;
					GameObject.Find(h.gi.쾷()).GetComponent<sector>().cma = 4;
					GameObject.Find(h.gi.퀮()).GetComponent<sector>().cma = 5;
					dwp = 1;
				}
			}
			break;
						
			case 52:
			{
				if(dwp == 0)
				{
					// Root placed at a fixed point with no rotation; 퀉퀬 gets a fixed pose, once.
					Vector3 dwx = new Vector3(-419,18.5f,-626);
					global::쿇.퀞.쿝().bey = 2;
					GameObject.Find(h.gi.쿌퀁()).transform.position = dwx;

					GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(-151,5.6f,491);
					GameObject.Find(h.gi.퀉퀬()).transform.localEulerAngles = new Vector3(352,98,358);
					
					dwp = 1;
				}					
				
				// Every call sets agd 1 and Finish 2, 2, 1, then runs 쿇 on all sectors, with 퀮
				// called first and last as in case 5.
				dwc.agd = 1;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =2;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =2;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =1;
				
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
			}
			break;
			case 53:
			{
				if(dwp == 0)
				{
					// Like case 52, but the root's angles are set to a half turn and 퀉퀬's angles
					// are zeroed.
					Vector3 dwx = new Vector3(1405,-17.1f,470);
					global::쿇.퀞.쿝().bey = 2;
					GameObject.Find(h.gi.쿌퀁()).transform.position = dwx;
					GameObject.Find(h.gi.쿌퀁()).transform.localEulerAngles = new Vector3(0,180,0);

					GameObject.Find(h.gi.퀉퀬()).transform.position = new Vector3(32.2f,-0.9f,736);
					GameObject.Find(h.gi.퀉퀬()).transform.localEulerAngles = Vector3.zero;
					
					dwp = 1;
				}					
				
				// Same per-call values as case 52.
				dwc.agd = 1;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().ke =2;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kf =2;
				GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().kd =1;
				
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.쾷()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀪()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀩()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀔()).GetComponent<sector>().쿇();
				GameObject.Find(h.gi.퀮()).GetComponent<sector>().쿇();
			}
			break;
		}
	}
}
