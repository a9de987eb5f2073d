/*
 * Times named code sections and reports on them every five seconds. Code wraps a section in
 * instrucciones(key) and para05(key), and a static dictionary shared by all instances holds one
 * timer per key, created on its first start. Update counts frames and, when a window ends, builds
 * a table of per-key figures, logs it, shows it through OnGUI and resets every timer.
 */
using UnityEngine;
using System.Collections.Generic;
using calculardordejuego;

public class codeprofiler:MonoBehaviour{
	
	static private Dictionary<string, dalebasuraprofiler> _dic = new Dictionary<string, dalebasuraprofiler> ();
	private	float lastTimeLogDisplayed=0;
	private int numFrames=0;
	private float logPeriod=5;
	Rect area=new Rect(10,10,560,300);
	string text;
	public GUISkin MiSkin;
	
	// Use this for initialization
	void Awake(){
		lastTimeLogDisplayed=Time.time;
		text=16.Utf8();
	}
	void OnGUI()
	{
		GUI.skin=MiSkin;
		GUI.Box(area,18.Utf8());
		GUI.Label(area,text);
		
	}
	static public void instrucciones(string cosa)
	{
		if(!_dic.ContainsKey(cosa))
		{
			_dic[cosa]=new dalebasuraprofiler(cosa);
		}
		_dic[cosa].Start();
	}
	/// <summary>
	/// Calling this with a key never passed to instrucciones throws, because the dictionary indexer
	/// finds no entry.
	/// </summary>
	static public void para05(string key)
	{
		_dic[key].Stop();
	}
	
	// Update is called once per frame
	void Update () {
		numFrames++;
		// logPeriod holds the absolute end of the window; it starts at 5, so the first report
		// comes five seconds after startup.
		if(Time.time>logPeriod)
		{
			int FixedLength=10; //tamanyo total de letrita
			text = 11.Utf8();
			// Elapsed milliseconds of the window; for example, 5000 ms over 250 frames gives 20 ms
			// per frame and 50 fps.
			float luxuriantFrameRate=(Time.time-lastTimeLogDisplayed)*1000.0f;
			
			float averageFrameRate= luxuriantFrameRate/numFrames;
			
			float fps=1000.0f/(luxuriantFrameRate/numFrames);
			
			text+=12.Utf8();
			text+=averageFrameRate.ToString(10.Utf8())+13.Utf8();
			text+=fps.ToString(10.Utf8())+14.Utf8();
			
			
			text+=0.Utf8().PadRight(FixedLength);
			text+=1.Utf8().PadRight(FixedLength); 
			text+=6.Utf8().PadRight(FixedLength); 
			text+=9.Utf8().PadRight(FixedLength); 
			text+=15.Utf8().PadRight(FixedLength); 

			text+=17.Utf8();

			text+=23.Utf8();
			
			
			
			foreach(KeyValuePair<string,dalebasuraprofiler> keyValue in _dic)
			{
				
				
				dalebasuraprofiler value=keyValue.Value;
				
				float total=value.getTotal*1000;
				float total2=value.getTotalMax*1000;
				
				// Per key: share of the window in percent, ms per frame, calls per frame, ms per
				// call and the longest single call. A key with 500 ms in a 5000 ms, 250-frame
				// window shows 10% and 2 ms per frame.
				float maximaporciento=total*100/luxuriantFrameRate;
				float media=total/numFrames;
				float xdd=total/value.getContador;
				float media2=(float)value.getContador/(float)(numFrames);
				
				
				text+=(maximaporciento.ToString(20.Utf8())+34.Utf8()).PadRight(FixedLength);
				text+=(media.ToString(20.Utf8())+50.Utf8()).PadRight(FixedLength);
				text+=(media2).ToString(20.Utf8()).PadRight(FixedLength);
				text+=(xdd.ToString(29.Utf8())+50.Utf8()).PadRight(FixedLength);
				text+=(total2.ToString(29.Utf8())+50.Utf8()).PadRight(FixedLength);
				text+=value.nombre;
				text+=23.Utf8();
				
				
				// Reset so that each report covers only its own window.
				value.number();
			}
			
			Debug.Log(text);
			numFrames=0;
			lastTimeLogDisplayed=Time.time;
			logPeriod=Time.time+5;
		}
	}
}
namespace calculardordejuego
{
	class dalebasuraprofiler
	{
		private float _total;
		private int _contador=0;
		private float _total_maximo=0;
		private bool _abierto=false;
		public string nombre;
		
		public dalebasuraprofiler(string name)
		{
			nombre=name;
		}
		//comienza el reloj de la key
		public void Start()
		{
			// Starting an open timer only logs an error; the count and start time are still
			// updated.
			if(_abierto)
			{
				error();
			}
			
			_contador++;
			_abierto=true;
			lastTime=Time.realtimeSinceStartup;
		}
		//para el reloj
		public void Stop()
		{
			float shamago=Time.realtimeSinceStartup;
			// Stopping a timer that is not open logs an error but still adds the time since the
			// last start.
			if(!_abierto)
			{
				error();
			}
			_abierto=false;
			
			float micro=shamago-lastTime;
			if(micro>_total_maximo)_total_maximo=micro;
			_total+=micro;
		}
		private float lastTime;
		public void number(){
			_total=0;
			_contador=0;
			_total_maximo=0;
			_abierto=false;
		}
		void error()
		{
			Debug.LogError(5.Utf8()+nombre+45.Utf8());
		}
		public float getTotal{get{return _total;}}
		public float getTotalMax{get{return _total_maximo;}}
		public int getContador{get{return _contador;}}
	}
}
