/*
 * Draws an animated panel with Unity's immediate-mode GUI: a box that widens open, one or two
 * progress bars that fill over time and roll over into further levels, a level counter, and a
 * value that counts up with a ticking sound. A caller configures it through both SetBoxes
 * overloads, and the layout overload also schedules two real-time delays. OnGUI fires each delay
 * once, then advances and draws everything on each GUI call, using the real time elapsed since the
 * previous call. dameEspecial raises a flag that later enlarges the level number. Positions are
 * fractions of 1280 wide and 800 high, scaled uniformly by the screen width over 1280.
 */
using UnityEngine;
using calculardordejuego;

public class cajaGUI : MonoBehaviour {
	public GUISkin MiSkin;
	private float Porcentaje=0f;
	private float Porcentaje_ant;
	private float porcentaje;
	private float porcentaje_ant;
	private float Porcitos2;
	private float Porcitos_ini;
	private float porcentaje_ini;
	private bool bajar=false;
	private bool subir=false;
	private float tBox;
	private float anchoControl;
	private float Velocidad;
	private Vector3 escala=Vector3.one;
	private float T;
	private float fbajar;
	private int een0;
	private int een1;
	private int een10;
	private int een20;
	private AudioClip sonidecillo;
	private AudioSource fuente;
	private bool escribelo=false;
	private Color color_inicio=new Color(0,0,0,1);
	private Color color_fin;
	private Color color_barra;

	private string Texto=null;
	private string Texto2=null;
	private float T2;
	private float T1;
	private float Porcentaje2;
	private int para_8=-1;
	private int para_9=-1;
	private string para_10;
	private Vector3 posicion_2=Vector3.zero;
	private Vector3 transforma_2;
	private Quaternion rotacion=Quaternion.identity;
	private float x;
	/// <summary>
	/// Uniform GUI scale: on a 1920-wide screen it is 1.5, so the 1280-unit layout fills the width.
	/// </summary>
	private float porccalle=Screen.width/1280.0f;
	private float anchobox;
	private int zoom;
	private int especialequeda;
	private float tiempoquecamina;
	private float tiempospasado;
	private float tiempospasado2;
	private float tiempoultimo;
	private byte timesuys;
	private Matrix4x4 plan1;
	private Matrix4x4 plan2;
	private Matrix4x4 plan3;
	public bool boton_continue;
	private bool inputa=false;
	private bool flechita=false;
	public bool caja_casi_arriba=false;


	/// <summary>
	/// Only raises the flag; the enlarged level number appears later in OnGUI, once the main bar
	/// has finished and the box has settled.
	/// </summary>
	public void dameEspecial ()
	{
		inputa=true;

	}
	/// <summary>
	/// Configures the secondary bar: porcentaje_2 is its target fill, MyPwrcentaje_2 its starting
	/// fill and cuantopesa the total its label counts toward; editable and puesto, when not -1, are
	/// shown as extra labels after the main bar completes.
	/// </summary>
	public void SetBoxes(float MyPwrcentaje_2,float porcentaje_2,Color color2,string texto,int cuantopesa
		,int editable=-1, int puesto=-1){

		porcentaje=porcentaje_2;
		// Anything above 1 is kept in T2 as fill for later rounds; for example 1.4 gives a target
		// of 1 now, with T2 at about 0.4.
		if (porcentaje>1) {
			T2=porcentaje-1;
			porcentaje=1;
		}
		color_fin=color2; //color que va llenando lla barra


		Texto2=texto; //tetxo que aparece dentrodle la barra

		// The start is capped at 0.99 so there is always room below the 0.999 stop; porcentaje_ant
		// is the distance to travel, which OnGUI also uses as speed per second, so the fill takes
		// about one second.
		if(MyPwrcentaje_2<0.999f)
		{
			Porcentaje2=MyPwrcentaje_2;
			porcentaje_ant=porcentaje-MyPwrcentaje_2;
			porcentaje_ini=MyPwrcentaje_2;
		}else
		{
			Porcentaje2=0.99f;
			porcentaje_ant=porcentaje-0.99f;
			porcentaje_ini=0.99f;
		}
		para_10=global::쿇.퀞.쿝().퀦();
		para_8=editable;
		para_9=puesto;
		een1=cuantopesa;
	}
	
	/// <summary>
	/// Configures layout and the main bar: posX, posY, alto and ancho are screen fractions, prc1
	/// the starting fill, MyPwrcentaje_2 the target and numero the displayed level; the two escala
	/// arguments are delays in seconds before the panel appears and before the main bar starts
	/// filling.
	/// </summary>
	public void SetBoxes(float posX, float posY, float alto, float ancho, float prc1, float MyPwrcentaje_2, Color color2, float escalacorregida, float escalaquequiero,
	                     string texto, int cuantopesa, int numero, byte sondido_loco=0){

		Porcentaje=MyPwrcentaje_2;
		if (Porcentaje>1) {
			T1=Porcentaje-1;
			Porcentaje=1;
		}

		color_barra=color2;

		Texto=texto;
		een10=numero;

		if(prc1<0.999f)
		{
			Porcitos2=prc1;
			Porcentaje_ant=Porcentaje-prc1;
			Porcitos_ini=prc1;
		}else
		{
			Porcitos2=0.99f;
			Porcentaje_ant=Porcentaje-0.99f;
			Porcitos_ini=0.99f;
		}
		een20=cuantopesa;

		// Height in units of 800: alto 0.1 gives T 0.5 and a 400-unit box; the top edge is at
		// 800*(1-posY*1.1).
		T=alto*5;
		tBox=posX;
		anchoControl=1-posY*1.1f;
		anchobox=1280*ancho;

		zoom=40;
		especialequeda=40;
		// Deadlines are in real time, so they keep running when Time.timeScale is zero; OnGUI
		// checks them.
		tiempoquecamina=Time.realtimeSinceStartup+escalacorregida;
		tiempospasado=Time.realtimeSinceStartup+escalaquequiero;

		// Sound is loaded only when axp is not 1 and sondido_loco is 1 or 2; otherwise fuente
		// stays null and the ?. calls in OnGUI play nothing.
		if(global::쿇.퀞.쿝().axp!=1)
		{
			if(sondido_loco==1)
			{
				sonidecillo= Resources.Load<AudioClip>(Variables.Sonido_TextoMuestraLoco1);
				fuente=GameObject.Find(Variables.NombreScripSetup).audio;
			}else if(sondido_loco==2)
			{
				sonidecillo= Resources.Load<AudioClip>(Variables.Sonido_TextoMuestraLoco2);
				fuente=GameObject.Find(Variables.NombreScripSetup).audio;
			}

		}

	}


	/// <summary>
	/// Starts drawing and seeds tiempoultimo, so the first frame's elapsed time is near zero rather
	/// than the time since startup.
	/// </summary>
	void decirEfecto()
	{
		boton_continue=true;
		tiempoultimo=Time.realtimeSinceStartup;
	}

	/// <summary>
	/// Starts filling the main bar; bajar stays true afterwards and is one condition for the yellow
	/// level number.
	/// </summary>
	void decirEfecto2()
	{
		bajar=true;
		flechita=true;
	}

	void OnGUI(){
		// Rebuilt on each call, so zoom offsets added to posicion_2 below last only one call;
		// plan3 keeps the unzoomed matrix for the final labels.
		escala=new Vector3(porccalle,porccalle,1);
		posicion_2=Vector3.zero;
		plan1.SetTRS(posicion_2,rotacion,escala);
		plan3.SetTRS(posicion_2,rotacion,escala);
		GUI.matrix=plan1;

		// Each delay fires once; pushing its deadline to 1e22 keeps it from firing again.
		if(Time.realtimeSinceStartup>tiempoquecamina)
		{
			decirEfecto();
			tiempoquecamina=1e+22f;
		}
		if(Time.realtimeSinceStartup>tiempospasado)
		{
			decirEfecto2();
			tiempospasado=1e+22f;
		}


		useGUILayout=false;

		if(boton_continue){
			// Seconds since the previous drawn GUI call; every animation below advances by this
			// amount, so speed does not depend on frame rate.
			tiempospasado2=Time.realtimeSinceStartup-tiempoultimo;
			tiempoultimo=Time.realtimeSinceStartup;

			GUI.skin=MiSkin;

			// The main bar fills first, and the secondary bar only advances once flechita is
			// cleared. Example: start 0.2 and target 0.8 give Porcentaje_ant 0.6, so the bar is at
			// 0.5 after 0.5 s and at 0.8 after 1 s.
			if(flechita && x>=1.0f)
			{
				if(Porcitos2<Porcentaje && Porcitos2<0.999f)
				{
					Porcitos2+=tiempospasado2*Porcentaje_ant;
					if(Porcitos2>=0.999f)
					{
						Porcitos2=0.999f;
						// Roll-over: the bar restarts at zero, the leftover T1 becomes the new
						// target (T1-- assigns the old value, then subtracts 1) and the level
						// shown increases. With T1 at 0.4, the next round fills to 0.4 and T1
						// becomes -0.6, which ends the chain.
						if(T1>0.0f ) //siguen llegando box
						{
							Porcitos2=0;
							Porcitos_ini=0;
							Porcentaje=T1--;
							Porcentaje_ant=Porcentaje;
							een10++;
						}
					}
				}else
				{
					// Filling is over; if there is a weight, subir starts the fade-and-zoom of the
					// counted value.
					flechita=false;
					if(een20!=0)
					{
						subir=true;
					}
				}
			}else if(x>=1.0f && porcentaje!=0 && Porcentaje2<porcentaje && Porcentaje2<0.999f)
			{
				Porcentaje2+=tiempospasado2*porcentaje_ant;
				if(Porcentaje2>=0.999f)
				{
					Porcentaje2=0.999f;
					if(T2>0.0f )//siguen llegando box
					{
						Porcentaje2=0.0f;
						porcentaje_ini=0;
						porcentaje=T2--;
						porcentaje_ant=porcentaje;
						if(T1==0.0f)
						{
							Porcitos2=0.001f;
							Porcitos_ini=0;
							Porcentaje=0.1f;
							Porcentaje_ant=0.1f;
							een10++;
						}
					}
				}
				if(Texto2!=null && Texto2!=Texto)
				{
					Texto=Texto2;
				}
			}else
			{
				// Reached whenever neither bar advanced on this call, including while the box is
				// still opening (x below 1).
				caja_casi_arriba=true;
			}
			// x grows with elapsed time, so the box widens from zero to full width over about one
			// second; the bars and most labels wait for x to reach 1.
			if(x<1.0f)
			{
				x+=tiempospasado2;
			}
			//main box
			GUI.color=Color.white;
			// The left edge shifts by a quarter of the current width as the box grows.
			float micajita=anchobox*x;
			float posiL=1280*tBox-micajita/4;
			float posiT=800*T;
			float posiA=800*anchoControl;

			GUI.Box(new Rect(posiL,posiA,micajita,posiT),string.Empty,98.Utf8());

			//textto principal 
			if(Texto!=null)
			{
				// Each label here is drawn twice: a white copy offset by 2 units sits as a shadow
				// under the black text.
				GUI.color=Color.white;
				GUI.Label(new Rect(posiL+2,posiA+12,micajita,posiT),Texto,99.Utf8());
				GUI.color=Color.black;
				GUI.Label(new Rect(posiL,posiA+10,micajita,posiT),Texto,99.Utf8());
				// The current level sits at 5% of the width and the next level at 85%.
				if(een10 >= 0)
				{
					GUI.color=Color.white;
					GUI.Label(new Rect(posiL+micajita*0.05f+2,posiA+posiT/3.2f+2,micajita*0.1f,posiT/3),een10.ToString(),99.Utf8());
					if(bajar && !flechita && !subir && inputa && caja_casi_arriba)
					{
						GUI.color=Color.yellow;
					}else
					{	
						GUI.color=Color.black;
					}
					GUI.Label(new Rect(posiL+micajita*0.05f,posiA+posiT/3.2f,micajita*0.1f,posiT/3),een10.ToString(),99.Utf8());
					GUI.color=Color.white;
					GUI.Label(new Rect(posiL+micajita*0.85f+2,posiA+posiT/3.2f+2,micajita*0.1f,posiT/3),(een10+1).ToString(),99.Utf8());
					GUI.color=Color.black;
					GUI.Label(new Rect(posiL+micajita*0.85f,posiA+posiT/3.2f,micajita*0.1f,posiT/3),(een10+1).ToString(),99.Utf8());
				}
			}

			//otra cajita
			float proce;
			// Progress of the main bar from its start to its target, from 0 to 1; the equal case
			// avoids 0/0. Example: start 0.2, target 0.8 and current 0.5 give 0.5.
			if(Porcentaje==Porcitos_ini && Porcitos_ini==Porcitos2)
				proce=1;
			else
			{
				proce=(Porcitos2-Porcitos_ini)/(Porcentaje-Porcitos_ini);
			}

			// Bars lie in the middle third of the box height, starting at 15% of the width and
			// spanning 70% of it at full fill; the secondary bar is drawn first, so the main bar
			// covers it.
			if(x>=1.0f && (Porcitos_ini!=0.0f || een20!=0))
			{
				if(!flechita || een20==0)
				{
					if(Porcentaje2!=0.0f)
					{
						GUI.color=color_fin;
						float Porcitos=micajita*0.7f*Porcentaje2;
						GUI.Box(new Rect(posiL+micajita*0.15f,posiA+posiT/3,Porcitos,posiT/3),string.Empty,100.Utf8());
					}
				}
				if(!(T1==0.0f && T2!=0.0f && Porcitos2>=0.999f) && (flechita || porcentaje_ant!=1))
				{
					GUI.color=color_barra; 
					float Porcitos=micajita*0.7f*Porcitos2;
					GUI.Box(new Rect(posiL+micajita*0.15f,posiA+posiT/3,Porcitos,posiT/3),string.Empty,100.Utf8()); //peazo barra
				}

				if(een20!=0)
				{
					if(flechita)
					{
						GUI.color=Color.white;
						// The value counts up from 0 to een20 with progress; for example een20 200
						// at proce 0.25 shows 50.
						GUI.Label(new Rect(posiL+2,posiA+posiT/1.7f+2,micajita,posiT/3),(een20*proce).ToString(102.Utf8()),99.Utf8());
						GUI.color=Color.black;
						GUI.Label(new Rect(posiL,posiA+posiT/1.7f,micajita,posiT/3),(een20*proce).ToString(102.Utf8()),99.Utf8());
						// timesuys counts down in 16 ms steps between ticks. When it runs out, or
						// more time has passed than it holds, a tick plays and a new gap of 2 to 7
						// steps is drawn (Random.Range with ints excludes the upper bound).
						if(timesuys==0 || tiempospasado2>timesuys*0.016f)
						{
							if(global::쿇.퀞.쿝().axp!=1)
							{
								AudioListener.pause=false;
								fuente?.PlayOneShot(sonidecillo);
							}
							timesuys=(byte)(Random.Range(2,8));
						}else
						{
							byte ui=(byte)(tiempospasado2/0.016f);
							if(ui<=1)
							{
								timesuys--;
							}else
							{
								timesuys=(byte)(timesuys-ui);
							}
						}
					}else if(subir)
					{
						// Fade and zoom: alpha drops 0.02 per call and zoom rises from 40, giving
						// a scale of zoom/40. The offset subtracts half the growth of a 1280 by
						// 500 area to keep the zoom centred at (640, 250); at zoom 44 the scale is
						// 1.1 and x moves by 64 times porccalle.
						color_inicio.a-=0.02f;
						zoom++;
						GUI.color=new Color(1,1,1,color_inicio.a);
						GUI.Label(new Rect(posiL+2,posiA+posiT/1.7f+2,micajita,posiT),(een20*proce).ToString(102.Utf8()),99.Utf8());
						GUI.color=Color.black;
						GUI.color=new Color(0,0,0,color_inicio.a);
						float grande=zoom/40.0f;
						escala=new Vector3(porccalle*grande, porccalle*grande, 1);
						posicion_2.x-= (((1280*porccalle*grande)-(1280*porccalle))/2);
						posicion_2.y-= (((500 *porccalle*grande)-(500 *porccalle))/2);
						plan1.SetTRS(posicion_2,rotacion,escala);
						GUI.matrix=plan1;
						GUI.Label(new Rect(posiL,posiA+posiT/1.7f,micajita,posiT),(een20*proce).ToString(102.Utf8()),99.Utf8());
						// Once the label is invisible, the audio listener is paused and the fade
						// stops.
						if(color_inicio.a<=0.0f)
						{
							if(global::쿇.퀞.쿝().axp!=1)
							{
								AudioListener.pause=true;
							}
							subir=false;
						}
					}else
					{
						if(Porcentaje2!=0.0f)
						{
							// Progress of the secondary bar from its start, used to count toward
							// een1.
							float proce2=(Porcentaje2-porcentaje_ini)/(porcentaje-porcentaje_ini);
							GUI.Label(new Rect(posiL+2,posiA+posiT/1.7f+2,micajita,posiT),104.Utf8()+(een20*proce).ToString(102.Utf8())+103.Utf8()+(een1*proce2).ToString(102.Utf8()),99.Utf8());
							if(proce2<0.999f && Porcentaje2!=0.999f)
							{
								if(timesuys==0 || tiempospasado2>timesuys*0.016f)
								{
									if(global::쿇.퀞.쿝().axp!=1)
									{
										AudioListener.pause=false;
										fuente?.PlayOneShot(sonidecillo);
									}
									timesuys=(byte)(Random.Range(2,8));
								}else
								{
									byte uip=(byte)(tiempospasado2/0.016f);
									if(uip<=1)
									{
										timesuys--;
									}else
									{
										timesuys=(byte)(timesuys-uip);
									}
								}
							}
						}else
						{
							GUI.Label(new Rect(posiL+2,posiA+posiT/1.7f+2,micajita,posiT),104.Utf8()+(een20*proce).ToString(102.Utf8()),99.Utf8());
						}
						// The special input enlarges the current level number from scale 1 to 2.5
						// as especialequeda goes from 40 to 100, centred on (640, 200).
						if(inputa && caja_casi_arriba && especialequeda<100) //haciendo el input especial
						{
							Texto=93.Utf8();
							especialequeda++;
							GUI.color=Color.black;
							float grande=especialequeda/40.0f;
							escala=new Vector3(porccalle*grande, porccalle*grande, 1);
							posicion_2.x-= (((1280*porccalle*grande)-(1280*porccalle))/2);
							posicion_2.y-= (((400 *porccalle*grande)-(400 *porccalle))/2);
							plan1.SetTRS(posicion_2,rotacion,escala);
							GUI.matrix=plan1;
							GUI.Label(new Rect(posiL+micajita*0.05f,posiA+posiT/3.2f,micajita*0.1f,posiT/1.5f),een10.ToString(),99.Utf8());
							
						}
					}
				}else
				{
					// No weight for the main bar: only the secondary count is shown, or a fixed
					// label when the secondary bar has no progress.
					if(Porcentaje2!=0.0)
					{
						float proce3=(Porcentaje2-porcentaje_ini)/(porcentaje-porcentaje_ini);
						GUI.Label(new Rect(posiL+2,posiA+posiT/1.7f+2,micajita,posiT),107.Utf8()+(een1*proce3).ToString(102.Utf8()),99.Utf8());
					}else
					{
						GUI.Label(new Rect(posiL+2,posiA+posiT/1.7f+2,micajita,posiT),106.Utf8(),99.Utf8());
					}
				}
			}else if(x>=1.0f && een20==0)
			{
				if(Porcentaje2!=0.0)
				{
					float proce4=(Porcentaje2-porcentaje_ini)/(porcentaje-porcentaje_ini);
					GUI.Label(new Rect(posiL+2,posiA+posiT/1.7f+2,micajita,posiT),107.Utf8()+(een1*proce4).ToString(102.Utf8()),99.Utf8());
				}else
				{
					GUI.Label(new Rect(posiL+2,posiA+posiT/1.7f+2,micajita,posiT),106.Utf8(),99.Utf8());
				}
			}

			//textito de las suyas
			if(proce>0.99)
			{
				// Shown once the main bar is essentially complete; plan2 saves the possibly zoomed
				// matrix and restores it afterwards, and the editable label is drawn under plan3,
				// the unzoomed matrix.
				plan2 = GUI.matrix;
				if (para_8 != -1)
				{
					GUI.matrix=plan3;
					GUI.color=Color.black;
					GUI.Label(new Rect(posiL+micajita/1.51f,posiA+posiT*1,micajita/2,posiT),para_8+101.Utf8(),99.Utf8());
					GUI.color=Color.white;
					GUI.Label(new Rect(posiL+micajita/1.51f+2,posiA+posiT*1-2,micajita/2,posiT),para_8+101.Utf8(),99.Utf8());
				}
				if(para_9!=-1)
				{
					GUI.color=Color.black;
					GUI.Label(new Rect(posiL+micajita/1.51f,posiA+posiT*1.5f,micajita/2,posiT),(para_9+1)+105.Utf8(),99.Utf8());
					GUI.color=Color.white;
					GUI.Label(new Rect(posiL+micajita/1.51f+2,posiA+posiT*1.5f-2,micajita/2,posiT),(para_9+1)+105.Utf8(),99.Utf8());
				}

	
			GUI.matrix=plan2;
			}


		}
	
	}

}
