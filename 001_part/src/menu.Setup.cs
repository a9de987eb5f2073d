using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using LitJson;
using System;

public partial class menu : MonoBehaviour {

	private void T() {
		int limit = 6;
		if (bwl.beo == 0)
		 	limit = 1;
		else if (bwl.beo == 1)
		 	limit = 2;
		else if (bwl.beo == 2)
		 	limit = 4;
	
		if ((bwl.axu - bwl.axw) > limit && bwl.beo != 9999999)
			bni = true;
	
		if (!bwl.bib) {
			bsc = (byte)(bwl.쿑(bnr));
			bsd = bwl.쿼();
		
			퀈();
		} else
			Invoke(h.gi.쿀(), 0.5f);
	}
	
	void Start() {
		
		bsq = bsr.Length;
		
		if (Input.mousePresent || Input.GetJoystickNames().Length > 0)
			GameObject.Find(h.gi.쿌퀧()).GetComponent<StandaloneInputModule>().allowActivationOnMobileDevice = true;
		
		bws = 0;
		
		
		bvb = GameObject.Find(h.gi.쿌퀋());
		bvc = GameObject.Find(h.gi.쿌쾻());
		bvd = GameObject.Find(h.gi.쿌쿼());
		bve = GameObject.Find(h.gi.쿌퀊());
		bvf = GameObject.Find(h.gi.퀖쿳());
		bvg = GameObject.Find(h.gi.쿌쿉());
		bvh = GameObject.Find(h.gi.쿌퀱());
		
		bya = GameObject.Find(h.gi.쿌쿧()).GetComponent<Canvas>();
		bxz = bya.gameObject.GetComponent<RectTransform>();
		bya.renderMode = RenderMode.WorldSpace;
		bxz.position = new Vector3(bxz.position.x, bxz.position.y, 75f);
		
		
		bwp = GameObject.Find(h.gi.쿌쿑()).GetComponent<RectTransform>();
		bwq = GameObject.Find(h.gi.쿌쿠()).GetComponent<Image>();
		bwq.enabled = true;
		
		bvi = GameObject.Find(h.gi.쿌퀧()).GetComponent<EventSystem>();
		
		if (Screen.width < 800)
			bnp = 3;
		else if (Screen.width < 1024)
			bnp = 2;
		
		
		
		bnq = global::쿇.퀞.쿝().퀤();
		bnr = (byte)(bnq - 1);
		
		
		bon = GameObject.Find(h.gi.쾺퀡()).transform;
	
		
		bym = false;
		
		//Add scripts
		gameObject.AddComponent<쿇.퀎>();
	
		
		if (global::쿇.퀞.쿝().bao > 0.35)
			bwt.transform.localScale += new Vector3(global::쿇.퀞.쿝().bao*2.5f, 0, 0);
		
		if (Screen.dpi != 0 && Screen.width/Screen.dpi < 7)
			bwo = false;
		else
			bwo = true;
		
		
		bqe = Resources.Load<Texture>(h.gi.쿌쿝());
		bqf = Resources.Load<Texture>(h.gi.쿌쿡());
		
		bqg = Resources.Load<Texture>(h.gi.쿌쿎());
		bqh = Resources.Load<Texture>(h.gi.쿌쿯());
		
		bqi = Resources.Load<Texture>(h.gi.퀠쿎());
		bqj = Resources.Load<Texture>(h.gi.퀖쿻());
		bqk = Resources.Load<Texture>(h.gi.퀄쿉());
		
		bql = Resources.Load<Texture>(h.gi.퀖쿳());
		bqn = Resources.Load<Texture>(h.gi.쿌퀯());
		bqo = Resources.Load<Texture>(h.gi.쿌쿃());
		
		bqp = Resources.Load<Texture>(h.gi.쿌쿞());
		bqq = Resources.Load<Texture>(h.gi.쿌퀰());
		bqr = Resources.Load<Texture>(h.gi.쿌쿒());
		
		bqs = Resources.Load<Texture>(h.gi.쿌퀝());
		bqt = Resources.Load<Texture>(h.gi.쿌쿽());
		bqu = Resources.Load<Texture>(h.gi.쿌쿦());
		
		
		
		if (global::쿇.퀞.쿝().axq == 0)
			Camera.main.GetComponent<AudioSource>().Play();
		
		if (global::쿇.퀞.쿝().쿂() == string.Empty) {
			게임서버자동실행3();
		}
		
		bwl = global::쿇.퀞.쿝();
		bwm = bwl.awx;
		
		if (bwl.쾹() == 4) {
			bwl.쿽((byte)0);
		}
		bno = bwl.bag;
		
		if (bwl.bag == true)
			bwl.퀄();
		
		bwl.bfw = 999999999;
		bwl.bfs = false;
		bwl.bfv = false;
		bwl.axb = false;
		
		bwl.ayi++;
		
		if (bwl.axp != 1) {
			AudioListener.pause = false;
			audio.volume = 1f;
		} else
			audio.volume = 0f;
		
		bwl.aww = bnt;
		
		
		for (int av = 0; av < bnr; av++) {
			bwl.bhk[av] = 0;
			bwl.bhl[av] = 0;
		}
		
		bwl.bai = true;
		
		bwl.bda = false;
		
		
		btm = bwl.bak;
		btn = bwl.baj;
		
		bwl.쿣();
		
		bwl.axc = false;
		bwl.axf = false;
		bwl.axe = false;
		
		bwl.axg = 0;
		bwl.axh = 0ul;
		bwl.axj = 0ul;
		
		bwl.쿇();
		bwl.퀉();
		
		if (bwl.쿉() == 1) {
			
			bvo = 2;
			bvp = 3;
			GameObject.Find(h.gi.쿼()).GetComponent<networkController>().cdx = 7;
			GameObject.Find(h.gi.쿼()).GetComponent<networkController>().퀳();
			
		} else if (bwl.쿉() == 2) {
			bvo = 2;
			bvp = 1;
			GameObject.Find(h.gi.쿼()).GetComponent<networkController>().cdx = 5;
			GameObject.Find(h.gi.쿼()).GetComponent<networkController>().퀳();
		} else if (bwl.쿉() == 3) {
			bwl.퀄(false);
			
		}
		
		if (bwl.쿉() > 0 && Network.isClient) {
			bwl.bhm = false;
			bwl.bhn = false;
		}
		
		//버튼 위치
		btw = new Rect(196, btm-644, 840, 504);
		btx = new Rect(420, (float)this.쿇(270f), 840, 504);
		print(h.gi.쿌쿪() + bwl.bao);
		if (bwl.bao < 0.38f)
			bty = new Rect(70, (float)this.쿇(280f), 1120, 700);
		else if (bwl.bao < .5f)
			bty = new Rect(70, (float)this.쿇(300f), 1120, 700);
		else
			bty = new Rect(70, (float)this.쿇(320f), 1120, 700);
		btz = new Rect(70, (float)this.쿇(290f), 1120, 560);
		
		bwl.쿜();
		
		if (Screen.sleepTimeout == SleepTimeout.NeverSleep && bwl.쿉() == 0)
			Screen.sleepTimeout = SleepTimeout.SystemSetting;	
		
		if (bwl.퀧() > 1) {
			
			QualitySettings.SetQualityLevel(bwl.퀧());
			bof =  (GameObject)Instantiate(Resources.Load(h.gi.퀖쿸()));
			
			if (bwl.퀧() == 2)
				bns = 25;
			else if (bwl.퀧() == 3)
				bns = 30;
			else if (bwl.퀧() >= 4)
				bns = 60;
			
		} else
			QualitySettings.SetQualityLevel(bwl.퀧());

		Time.timeScale = 1f;
		Time.fixedDeltaTime = 0.016f;
		Time.maximumDeltaTime = 0.1f;
		
		bsv = new Vector2(0,btm);
		
		bss *= btn/1280f;
		
		bsu = new Vector2(0, (btm/8) );
		
		bst *= btn/2560f;
		
		
		brx = GameObject.Find(h.gi.퀉쿳()).guiText;
		bry = GameObject.Find(h.gi.퀦쿖()).guiText;
		brr = GameObject.Find(h.gi.퀄퀄()).transform;
		
		brr.active = false;
		
		bsa.x = 0f;
		bsa.y = 0f;

		brw = gameObject.GetComponent<쿇.퀎>();
		brw.bna = bnt;
	
		if (SystemInfo.supportsGyroscope) {
			Input.gyro.enabled = false;
			brv = (byte)2;
			bwl.퀲((byte)2);
		
		} else if (SystemInfo.supportsAccelerometer) {
			brv = (byte)1;
			bwl.퀲((byte)1);
		} else {
			bwl.퀲((byte)0);
			brv = (byte)0;
		}
		
		if (bwl.쿉() == 3) {
			global::쿇.퀞.bik.dug = 0;
			global::쿇.퀞.bik.dty = 0f;
		}
		
		bwk = -100f;
		
		
		if (Screen.dpi != 0)
			bwl.bam = (int)(btn/12*bwl.bal);
		else
			bwl.bam = btn/12;
		
		bto = bwl.bam;
		
		bxa = new Rect(btn-254.8f, (float)(btm-btn/10), bto, bto);
		bxc = new Rect((float)(btn-btn/12), (btm-btn/4f), bto, bto);
		bxe = new Rect(btn-170.8f, btm-254.8f, bto, bto);
		
		if (bwl.bba == 1 && bwl.bbb == 1)
			bxg = new Rect(btn-bto, btm/2f, bto, btm/2f);
		else
			bxg = new Rect(0, btm/2f, bto, btm/2f);
		
		
		bxi = new Rect(0, (float)(btm-btn/10), bto, bto );
		bxk = new Rect((float)(btn-btn/12), (float)(btm-btn/10), bto, bto );
		bxm = new Rect(0, btm-254.8f, (float)(btn/8), (float)(btn/5));
		
		bwl.bfp = 0;
		
		
		
		bol.transform.localEulerAngles = new Vector3(83f, 360, 0);
		
		if (bwl.bao > .4)
			GameObject.Find(h.gi.퀳퀴()).transform.localScale = new Vector3(14, 4, 5);
		
		
		
		Invoke(h.gi.쿌쿓(), 0.1f);
		
	
		bwl.쿡(bwl.쿼());
		
		byd = Time.realtimeSinceStartup;
	}
	
	private void Q() {
		
		int starsRaceGain = 0;
		
		if (bwl.axu == bwl.axv+1) {
		
			if (bwl.axx == 1 && bwl.쿦() == 0) {
				try
				{
					GameObject effectMain = 	(GameObject)Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
					effectMain.GetComponent<notifica>().쿇(bwm.쿇(h.gi.쿌퀲()), 1f, 80f, 5f, null, false, true);
				}
				catch (System.Exception ex)
				{
				    print(h.gi.쿌퀟() + ex.ToString());
				}
			}
			
			bwl.axx++;
			
			starsRaceGain = bwl.axx*900;
			
			try
			{
				GameObject effectMain2 = 	(GameObject)Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
				effectMain2.GetComponent<notifica>().쿇(bwm.쿇(h.gi.쿌쾿())+starsRaceGain+bwm.쿇(h.gi.쿌퀃())+(bwl.axx+1)*900, 10f, 80f, 5f, null, false, true);
			}
			catch (System.Exception ex)
			{
			    print(h.gi.쿌퀟() + ex.ToString());
			}
			
			bwl.axv = bwl.axu;
			
			bwl.퀧(bwl.퀟() + starsRaceGain);
			bwl.쿧((byte)0);
			
		} else if (bwl.axu != bwl.axv) {
			
			bwl.axx = 1;
			starsRaceGain = bwl.axx*900;
			
			try
			{
				GameObject effectMain2 = 	(GameObject)Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
				effectMain2.GetComponent<notifica>().쿇(bwm.쿇(h.gi.쿌쾿())+starsRaceGain+bwm.쿇(h.gi.쿌퀃())+(bwl.axx+1)*900, 10f, 80f, 5f, null, false, true);
			}
			catch (System.Exception ex)
			{
			    print(h.gi.쿌퀟() + ex.ToString());
			}
			
			bwl.axv = bwl.axu;
			
			bwl.퀧(bwl.퀟() + starsRaceGain);
			bwl.쿧((byte)0);
			
		}
		
		for (int g=0; g<bsp.Length; g++) {
			bsp[g].are = global::쿇.퀞.쿝().퀄(bsp[g].arc);
			
		}
		
		brt = bwl.쿴();
		
		brv = bwl.쿩();
		
		bru = bwl.쿗();
		
		bsc = (byte)(bwl.쿑(bnr));
		bsd = bwl.쿼();
		
		if (bsd >= bwl.쿻()) {
			bsd = 0;
			bwl.쿡((byte)0);
		}
		
		퀈();
		
		if (bwl.bib){
			Invoke(h.gi.쿀(), 0.5f);
		}
		
		Vector2 offVa = bwl.쿋();
		if (offVa.x != 0)
			bxa = new Rect(offVa.x, offVa.y, bto, bto);
		
		Vector2 offVa2 = bwl.쿹();
		if (offVa2.x != 0)
			bxc =  new Rect(offVa2.x, offVa2.y, bto, bto);
		
		Vector2 offVa3 = bwl.쿰();
		if (offVa3.x != 0)
			bxe = new Rect(offVa3.x, offVa3.y, bto, bto);
		
		int offVal = bwl.쿙();
		if (offVal != 0){
			if (bwl.bba == 1 && bwl.bbb == 1)
				bxg = new Rect(btn-bto, btm-offVal, bto, offVal);
			else
				bxg = new Rect(0, btm-offVal, bto, offVal);
		}
		
		Vector2 offVa1 = bwl.퀜();
		if (offVa1.x != 0)
			bxi = new Rect(offVa1.x, offVa1.y, bto, bto);
		
		Vector2 offVa12 = bwl.bju();
		if (offVa12.x != 0)
			bxk = new Rect(offVa12.x, offVa12.y, bto, bto );
		
		Vector2 offVa11 = bwl.퀁();
		if (offVa11.y != 0)
			bxm = new Rect(offVa11.x, offVa11.y, (float)(btn/8), (float)(btn/5));
		
		global::쿇.퀞.퀛();
		
		if (bwl.퀡() == 2) {
			bvl.text = h.gi.퀳퀅();
			bvm.text = h.gi.퀳퀅();
			
		} else if (bwl.퀡() == 3) {
			bvl.text = h.gi.퀳퀵();
			bvm.text = h.gi.퀳퀵();
			
		} else if (bwl.퀡() == 1) {
			bvl.text = h.gi.퀳쿻();
			bvm.text = h.gi.퀳쿻();
		} 
		
		
		if (bwl.bag == false) {
			
			if (bwl.쾹() == 1){
				bsx = 10;
				bta = 10;
			
			} else if (bwl.쾹() == 2){
				bsx = 12;
				bta = 12;
			} else if (bwl.쾹() == 3){
				bsx = 11;
				bta = 11;
			} else if (bwl.쾹() == 4 && bwl.ayq[(bsc-1)] == 0){
				bsx = 29;
				bta = 29;
			}
		}
		
		if (bwl.awg != 0) bsx = bwl.awg;
		
		this.퀉(bsx);
		
		StartCoroutine(쿍());	
		
		bob.SetTRS(Vector3.zero, Quaternion.identity, Vector3.one);
		
		bnz = 2;
		
		bwn = true;
		bww = true;
		
		if (bwl.bag == true) {
			
			bwl.bag = false;
		#if UNITY_ANDROID
			using (AndroidJavaClass jc = new AndroidJavaClass(h.gi.쾺쿞())) {
					AndroidJavaObject context = jc.GetStatic<AndroidJavaObject>(h.gi.쾺퀰());
					if (context != null) {
						
						
						string receivedAndroidURL = context.Call<string>(h.gi.쿌쿤());
						if (receivedAndroidURL.Length > 0) {
							
							if (bwl.퀄(receivedAndroidURL)) {
								
								if (bwl.awl)
									bwl.awl = false;
								
								DontDestroyOnLoad(bwl);
								DontDestroyOnLoad(this);
								
								퀍();
								
								if (bwl.쿷() == 1)
									bwl.퀉(bwl.퀩());
								else if (bwl.쿷() == 2)
									bwl.퀄(bwl.퀩());
								else if (bwl.쿷() == 3)
									bwl.쾺(bwl.퀩());
								else if (bwl.쿷() == 4)
									bwl.퀄(bwl.퀩());
								else if (bwl.쿷() == 5)
									bwl.퀄(bwl.퀩());
								else if (bwl.쿷() == 6)
									bwl.퀄(bwl.퀩());
								else if (bwl.쿷() == 7)
									bwl.퀄(bwl.퀩());
								
								bwl.퀉(false);
								
								return;
							}
						}
					}
			}
		#endif
			
		}
	
		쿦();
		
		bsn = bwl.쿞();
		
		if (Application.internetReachability != NetworkReachability.NotReachable && !bwl.axz)
		  bwl.쿍();
		
		byd = Time.realtimeSinceStartup;
		
		if (SystemInfo.deviceModel == h.gi.쿌쿁()) {
			
			bwl.bgn = 0;
			bwl.bgo = 0;
			bwl.bgp = 0;
			bwl.bgq = 0;
			bwl.bgr = 0;
			bwl.bgs = 0;
			bwl.bgt = 0;
			bwl.bgu = 0;
			bwl.bgv = 0;
			bwl.bgw = 0;
			bwl.bgx = 0;
			bwl.bgy = 0;
			bwl.bgz = 0;
			bwl.bha = 0;
			bwl.bhb = 0;
			bwl.bhc = 0;
			bwl.bhd = 0;
			bwl.bhe = 0;
			bwl.bhf = 0;
			bwl.bhg = 0;
			bwl.bhh = 0;
			
			쿃();
		}
	
		return;
		
		
	}

	private void 쿇(bool p = false) {
		
		if (bwx == null) {
			
			if (bsp[(int)bse].쿇 == 1) {
				bwx = (MotoFantasma)Instantiate(Resources.Load<MotoFantasma>(h.gi.퀄퀚()), new Vector3(0, -0.7f, -1), Quaternion.identity);
				bwx.abb = 1;
			} else if (bsp[(int)bse].쿇 == 2) {
				bwx = (MotoFantasma)Instantiate(Resources.Load<MotoFantasma>(h.gi.퀄퀜()), new Vector3(0, -1.7f, -1), Quaternion.identity);
				bwx.abb = 2;
			} else if (bsp[(int)bse].쿇 == 3) {
				bwx = (MotoFantasma)Instantiate(Resources.Load<MotoFantasma>(h.gi.퀄퀞()), new Vector3(0, -1.7f, -1), Quaternion.identity);
				bwx.abb = 3;
			} else if (bsp[(int)bse].쿇 == 4) {
				bwx = (MotoFantasma)Instantiate(Resources.Load<MotoFantasma>(h.gi.퀄쿙()), new Vector3(0, -1.7f, -1), Quaternion.identity);
				bwx.abb = 4;
			} else if (bsp[(int)bse].쿇 == 5) {
				bwx = (MotoFantasma)Instantiate(Resources.Load<MotoFantasma>(h.gi.퀄쿬()), new Vector3(0, -1.7f, -1), Quaternion.identity);
				bwx.abb = 5;
			} else if (bsp[(int)bse].쿇 == 6) {
				bwx = (MotoFantasma)Instantiate(Resources.Load<MotoFantasma>(h.gi.퀄퀁()), new Vector3(0, -1.7f, -1), Quaternion.identity);
				bwx.abb = 6;
			} else
				return;
			
			
		} else {
			
			MotoFantasma pa;
			
			if (bsp[(int)bse].쿇 == 1) {
				pa = (MotoFantasma)Instantiate(Resources.Load<MotoFantasma>(h.gi.퀄퀚()), bwx.transform.position + new Vector3(0, 1, 0), bwx.transform.rotation);
				pa.abb = 1;
			} else if (bsp[(int)bse].쿇 == 2) {
				pa = (MotoFantasma)Instantiate(Resources.Load<MotoFantasma>(h.gi.퀄퀜()), bwx.transform.position + new Vector3(0, 1, 0), bwx.transform.rotation);
				pa.abb = 2;
			} else if (bsp[(int)bse].쿇 == 3) {
				pa = (MotoFantasma)Instantiate(Resources.Load<MotoFantasma>(h.gi.퀄퀞()), bwx.transform.position + new Vector3(0, 1, 0), bwx.transform.rotation);
				pa.abb = 3;
			} else if (bsp[(int)bse].쿇 == 4) {
				pa = (MotoFantasma)Instantiate(Resources.Load<MotoFantasma>(h.gi.퀄쿙()), bwx.transform.position + new Vector3(0, 1, 0), bwx.transform.rotation);
				pa.abb = 4;
			} else if (bsp[(int)bse].쿇 == 5) {
				pa = (MotoFantasma)Instantiate(Resources.Load<MotoFantasma>(h.gi.퀄쿬()), bwx.transform.position + new Vector3(0, 1, 0), bwx.transform.rotation);
				pa.abb = 5;
			} else if (bsp[(int)bse].쿇 == 6) {
				pa = (MotoFantasma)Instantiate(Resources.Load<MotoFantasma>(h.gi.퀄퀁()), bwx.transform.position + new Vector3(0, 1, 0), bwx.transform.rotation);
				pa.abb = 6;
			} else
				return;
			
			Destroy(bwx.gameObject);
			
			bwx = pa;
		
			bwx.yx = bwl.bbn;
			
		}
		bwx.ahj.dvi = false;
		bwx.aax = bwx.GetComponentInChildren<PlaneShadows>();
		bwx.aax.djn = bom;
		bwx.aay = bwx.agt.GetComponentInChildren<PlaneShadows>();
		bwx.aax.djq = GameObject.Find(h.gi.퀦쿰()).GetComponent<Light>();
		bwx.aax.djr = Camera.main;
		
		bwx.transform.parent = GameObject.Find(h.gi.쾺퀡()).transform;
		
		bwx.aei = bwx.GetComponent<AudioSource>();
		
		if (bwl.axp == 1)
			bwx.aei.enabled = false;
		
		bwx.aei.volume = 0.25f;
		
		bwx.agt.active = false;
		bwx.enabled = false;
		bwx.gameObject.active = false;
		
		R();
		
			
		if (bwl.쿫() == 2) {
			GameObject.Find(h.gi.퀦쿰()).GetComponent<Light>().shadows = LightShadows.Hard;
			bwx.aax.enabled = false;
		} else if (bwl.쿫() == 1) {
			GameObject.Find(h.gi.퀦쿰()).GetComponent<Light>().shadows = LightShadows.None;
			bwx.aax.enabled = true;
		} else {
			GameObject.Find(h.gi.퀦쿰()).GetComponent<Light>().shadows = LightShadows.None;
			bwx.aax.enabled = false;
		}
		
		
		
		bwx.rigidbody.isKinematic = true;
		
		Invoke(h.gi.쿝(), 0.1f);
	
		
		if (!p) {
			
		    bwx.agt.active = false;
			
			ApplySkin((byte)0, (byte)0, (byte)(bsp[(int)bse].arc/1000000000UL) );
			
		} else {
		    bwx.agt.active = true;
		}
	}
	
	private void R() {
		
		bwx.쿇((ulong)bwl.쿃(bsd).쿌, bwl.퀗());
		
	}
	
	public void 쿟() {
		
		bwx.rigidbody.isKinematic = true;
		
		Time.maximumDeltaTime = .1f;
		
		퀩();
		
		
	}
	
}
