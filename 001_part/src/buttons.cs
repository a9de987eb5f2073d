/*
 * Each instance is one on-screen control, picked by dmj, that feeds a ControlledMoto. Start hides
 * controls that do not apply to the current mode. It sizes the rest as a b-by-b square and
 * positions them, then caches touchArea and starts looking for the moto, and Update does nothing
 * until the moto is found. The pause control (4) toggles pause on tap and blinks while the moto is
 * in its afo state. The other controls read touches or the mouse every frame to drive the moto or
 * set its held flags.
 */
using UnityEngine;
using System;
using 쿇;

public class buttons : MonoBehaviour
{
	
	private ControlledMoto moto;
	public GUITexture dmi;
	public int dmj = 0; // 0:ok ,  	1:acelerador  2:freno 3: camara 4:selector 5:nitro 6:izq 7:der
	Rect touchArea;
	int gameMode;
	byte blinkState=0;
	void Start()
	{
		this.gameMode = 퀞.쿝().쿉();
		if(dmj==5 && 쿇.퀞.쿝().bba!=2) gameObject.active=false;
		else if(dmj==6 || dmj==7)
		{
			if(쿇.퀞.쿝().bba!=3) gameObject.active=false;
				
		}else if(dmj==3 && 쿇.퀞.쿝().bba==0) gameObject.active=false;
		Rect a = dmi.pixelInset;
		a.x = Screen.width - dmi.pixelInset.width;
		int b = 쿇.퀞.쿝().bam;
		// c and d are the scale from the baj×bak reference resolution to the screen. For example,
		// with baj=800 on a 1600-pixel-wide screen, c=0.5, so a reference x of 100 becomes 200.
		float c  = (float)쿇.퀞.쿝().baj/(float)Screen.width;
		float d  = (float)쿇.퀞.쿝().bak/(float)Screen.height;
		if(dmj==3)
		{
			Vector2 e = 쿇.퀞.쿝().쿋();
			a.x = e.x/c;
			// The reference y is measured down from the top, but pixelInset y counts up from the
			// bottom, so y is flipped and b is subtracted to make the point the square's top edge.
			a.y = Screen.height - e.y/d - b;
		}
		else if(dmj==2)
		{
			Vector2 f = 쿇.퀞.쿝().쿰();
			a.x = f.x/c;
			a.y = Screen.height - f.y/d - b;
		}
		else if(dmj==1)
		{
			Vector2 g = 쿇.퀞.쿝().쿹();
			a.x = g.x/c;
			a.y = Screen.height - g.y/d - b;
		}
		else if(dmj==5)
		{
			Vector2 l = 쿇.퀞.쿝().퀚();
			a.x = l.x/c;
			a.y = Screen.height - l.y/d - b;
		}
		else if(dmj==6)
		{ 
			Vector2 m = 쿇.퀞.쿝().bju();
			a.x = m.x/c;
			a.y = Screen.height - m.y/d - b;
		}
		else if(dmj==7)
		{ 
			Vector2 p = 쿇.퀞.쿝().퀜();
			a.x = p.x/c;
			a.y = Screen.height - p.y/d - b;
		}
		else if(dmj==4){
			a.x= Screen.width - b;
			a.y = -b;
			gameObject.GetComponent<GUIText>().pixelOffset= new Vector2(Screen.width - b/2.3f, -(b/2.1f));
		}
		a.width = b;
		a.height = b;
		dmi.pixelInset = a;
		touchArea = dmi.pixelInset;
		if(쿇.퀞.쿝().쿉()>0 && 쿇.퀞.쿝().bhn && 쿇.퀞.쿝().axm == 3) 쿇.퀞.쿝().bew = true;
		if(menu.brt && !쿇.퀞.쿝().bew && dmj<3) gameObject.active = false;	
		
		 
		// Invoke uses scaled time, so at the 0.0001 pause scale a 0.01 s delay would take about
		// 100 real seconds; i() is called directly instead.
		if(Time.timeScale != 0.0001f)Invoke(h.gi.쿠(),.01f); else i();
        
	}
	
	/// <summary>
	/// Fetches the moto once it exists, and schedules another attempt while it does not.
	/// </summary>
	void i()
	{
		if(this.moto == null){
			if(쿇.퀞.쿝().퀱() != null) this.moto = (ControlledMoto)쿇.퀞.쿝().퀱();
			if(this.moto == null) {
				if(Time.timeScale != 0.0001f) Invoke(h.gi.쿠(),.1f);
			}
		}
			
	}
	
	void Update () {
		if(this.moto == null) { if(!IsInvoking(h.gi.쿠())) i(); return; }
		if(dmj==4)
		{
			if(Input.GetMouseButtonDown(0)){
				// Taps are ignored while the time scale is exactly 0.9 and bgl is set.
				if(Time.timeScale==.9f && 쿇.퀞.쿝().bgl) return;
				if(this.moto.afo && !this.moto.zx && this.gameMode == 0)
				{
					// A tap in the upper-right quadrant pauses during the afo state even when it
					// is outside the button.
					if(Input.mousePosition.x > Screen.width/2){
						if(Input.mousePosition.y > Screen.height/2){
							this.moto.퀉();
							if(쿇.퀞.쿝().쿉()>0){
								if(쿇.퀞.쿝().쿉()==3) 쿇.퀞.bik.pausa();
								else if(!쿇.퀞.쿝().bho || Network.isServer){
									GameObject.Find(h.gi.쿼()).GetComponent<networkController>().퀘();
								}
							}
							return;
						}
					}
				}
				if(dmi.HitTest(Input.mousePosition)){
					if(쿇.퀞.쿝().bhs) return;
					if(this.moto.aim == 1)
					{
						((Component)쿇.퀞.쿝().퀱()).GetComponent<쿇.퀡>().퀔();
						((Component)쿇.퀞.쿝().퀱()).GetComponent<쿇.퀡>().퀑();
						// 0.0001 rather than 0 is the value that Start and i() test for, and the
						// large fixed and maximum delta times keep frame stepping sane while time
						// is almost frozen.
						Time.timeScale = 0.0001f;
						Time.fixedDeltaTime = 10f;
						Time.maximumDeltaTime = 10f;
						this.moto.aim = 3;
						return;
					}
					if(쿇.퀞.쿝().bda)
					{
						this.moto.퀍();
						return;
					}
					if(this.moto.zx)
					{
						this.moto.쿇(false);
						if(쿇.퀞.쿝().쿉()>0){
							if(쿇.퀞.쿝().쿉()==3) 쿇.퀞.bik.unpausa();
							else GameObject.Find(h.gi.쿼()).GetComponent<networkController>().쿿();
						}
					}
					else
					{
						this.moto.퀉();
						if(쿇.퀞.쿝().쿉()>0){
							if(쿇.퀞.쿝().쿉()==3) 쿇.퀞.bik.pausa();
							else GameObject.Find(h.gi.쿼()).GetComponent<networkController>().퀘();
						}
					}
				}
				return;
				
			}else if(this.moto.afo && !this.moto.zx)
			{
				// Each frame moves the colour 20% toward red until blue drops below 0.1 (about 11
				// frames from white), then toward white until blue passes 0.9. State 2 falls back
				// into the red branch, so the blink repeats.
				if(blinkState!=1){
					dmi.color=Color.Lerp(dmi.color, Color.red, .2f);
					if(dmi.color.b<0.1f) blinkState=1;
				}else{
					dmi.color=Color.Lerp(dmi.color, Color.white, .2f);
					if(dmi.color.b>0.9f) blinkState=2;
				}
			}else if(blinkState !=0)
			{
				
				// This resets once to translucent white when blinking stops.
				dmi.color = new Color(1,1,1,.2f);
				blinkState = 0;	
			}
		}
		if(dmj!=4)
		{
			if(Time.timeScale<1) { dmi.enabled= false; return; }
			else dmi.enabled = true;
		}
		// With no input, the held flags are released. Throttle and brake keep no flag, because
		// they act only through calls made while pressed.
		if(Input.touchCount == 0 && !Input.GetMouseButton(0)){
			if(this.moto!= null && dmj == 3) this.moto.hq = false;
			else if(this.moto!= null && dmj == 5) this.moto.hp = false;
			else if(this.moto!= null && dmj == 6) this.moto.btnLeft = false;
			else if(this.moto!= null && dmj == 7) this.moto.btnRight = false;
			
		} else {
		
			bool z= true;
			bool ze = false;
			int numero = Input.touchCount;
			// Mouse input is treated as a single touch.
			if(numero == 0 && Input.GetMouseButton(0)){numero =1; ze=true;}
			for (int i = 0; i < numero; i++) {
				Vector2 pos ;
				if(!ze)pos = Input.GetTouch(i).position;
				else pos = (Vector2) Input.mousePosition;
				if(touchArea.Contains(pos)){
					z=false;
					// Throttle and brake return at once, so they are called every frame the area
					// stays pressed.
					if(dmj == 1) {this.moto.퀄(0); return;} //acelerador
					else if(dmj == 2) {this.moto.쿍(); return;} //freno
					else if(dmj == 3) {
						this.moto.hq = true;
						// While the camera control is held, 퀓 eases 5% per frame toward 1.
						this.moto.forw = Mathf.Lerp(this.moto.forw, 1, 0.05f);
						return;
					}
					else if(dmj == 5) this.moto.hp = true;
					else if(dmj == 6) this.moto.btnLeft = true;
					else if(dmj == 7) this.moto.btnRight = true;
				}
			}
			// z is still true only when no touch fell inside touchArea.
			if(z)
			{
				if(dmj == 3) this.moto.hq = false;
				else if(dmj == 5) this.moto.hp = false;
				else if(dmj == 6) this.moto.btnLeft = false;
				else if(dmj == 7) this.moto.btnRight = false;
			}
		}
    }
}
