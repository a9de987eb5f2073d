/*
 * Sets up a Unity component in Start. Per-entry arrays are sized from a count read from 퀞.쿝().
 * Trail colours are picked by yw and particle emission rates by the yx level. Scene UI, timer,
 * camera and audio lookups happen only when afz is 1; otherwise afj comes from 쿑(aga) and is
 * copied into abb. Start caches its own transform, rigidbody and child rigidbody transforms, calls
 * 퀘 to build wheel records and animation-state fields, then applies per-ahu settings and per-aad
 * audio handling, setting aab true as its last step. 쿌 clears akc before destroying the object,
 * and 쿇 shifts a mesh's vertices by an offset.
 */
namespace 쿇
{
	using	UnityEngine;
	using	UnityEngine.UI;
	

	public partial class 퀡 : MonoBehaviour
	{
		public Mesh acl;
		public byte afj, zv;
		public UnityEngine.UI.Text ahr;
		public float aic, aid, 쿘;
		public Color[] aie = new Color[5];
		public Color[] aif = new Color[5];
		public 쿰 akb;
		public int yw;
		public bool zy;

		public void Start()
		{
			if (global::쿇.퀞.쿝().쿉() > 0)
			{
				// When 쿉() > 0, zv is bbq plus 퀊() plus one and zw keeps bbq; e.g. bbq 3 and 퀊() 1
				// give zv 5 and zw 3. The byte cast wraps sums past 255.
				zv = (byte)(global::쿇.퀞.쿝().bbq + global::쿇.퀞.쿝().퀊() + 1);
				zw = global::쿇.퀞.쿝().bbq;
			}
			else
			{
				// Otherwise zv comes from 퀤() and zw is one less; a zv of 0 wraps zw to 255
				// through the byte cast.
				zv = global::쿇.퀞.쿝().퀤();
				
				zw = (byte)(zv - 1);
			}
			if (afz == 1)
			{
				if (global::쿇.퀞.쿝().쿉() > 0)
				{
					// In the 쿉() > 0 case the four arrays get one slot more than zv, so index zv
					// itself is valid; otherwise indices run from 0 to zv - 1.
					abg = new 쿘[zv + 1];
					abh = new 쿘[zv + 1];
					
					aip = new float[zv + 1];
					
					aiv = new int[zv + 1];
				}
				else
				{
					abg = new 쿘[(int)zv];
					abh = new 쿘[(int)zv];
					
					aip = new float[(int)zv];
					
					aiv = new int[(int)zv];
				}
			}
			
			abc = (byte)global::쿇.퀞.쿝().쾹();
			
			// With afz 1 and abc 4, four prefabs are spawned at fixed positions and all start
			// inactive.
			if (afz == 1 && abc == 4)
			{
				yp = (GameObject)Instantiate(Resources.Load(h.gi.퀉쾽()),new Vector3(0.35f, 0.6f, 0), Quaternion.identity);
				yq = (GameObject)Instantiate(Resources.Load(h.gi.퀉쿄()),new Vector3(0.65f, 0.6f, 0), Quaternion.identity);
				yr = (GameObject)Instantiate(Resources.Load(h.gi.퀉쾾()),new Vector3(0.5f, 0.7f, 0), Quaternion.identity);
				ys = (GameObject)Instantiate(Resources.Load(h.gi.퀉퀌()),new Vector3(0.5f, 0.4f, 0), Quaternion.identity);
				
				yp.active = false;
				yq.active = false;
				yr.active = false;
				ys.active = false;
			}
			
			aii = transform.position;
				
			aaf = global::쿇.퀞.쿝().쿉();
			
			if (yw == 3)
			{
				// yw 3 and 4 get the same palette; any other yw also recolours a found object's
				// shared material, which affects every renderer using that material. In each aie
				// and aif array, alpha fades from 0.75 down to 0.02 across the five entries.
				aie[0] = new Color(0.70f,0.70f,0.50f,0.75f);
				aie[1] = new Color(0.50f,0.50f,0.30f,0.50f);
				aie[2] = new Color(0.40f,0.40f,0.20f,0.20f);
				aie[3] = new Color(0.40f,0.40f,0.20f,0.09f);
				aie[4] = new Color(0.40f,0.40f,0.20f,0.02f);
			}
			else
			if (yw == 4)
			{
				aie[0] = new Color(0.70f,0.70f,0.50f,0.75f);
				aie[1] = new Color(0.50f,0.50f,0.30f,0.50f);
				aie[2] = new Color(0.40f,0.40f,0.20f,0.20f);
				aie[3] = new Color(0.40f,0.40f,0.20f,0.09f);
				aie[4] = new Color(0.40f,0.40f,0.20f,0.02f);
			}
			else
			{
				GameObject.Find(h.gi.퀉퀭()).renderer.sharedMaterial.color = new Color(0.50f, 0.45f, 0.35f,0.60f);
				
				aie[0] = new Color(0.40f,0.20f,0.00f,0.75f);
				aie[1] = new Color(0.40f,0.20f,0.00f,0.50f);
				aie[2] = new Color(0.40f,0.20f,0.00f,0.20f);
				aie[3] = new Color(0.40f,0.20f,0.00f,0.09f);
				aie[4] = new Color(0.40f,0.20f,0.00f,0.02f);
			}
			
			aif[0] = new Color(0.75f,0.75f,0.75f,0.75f);
			aif[1] = new Color(0.75f,0.75f,0.75f,0.50f);
			aif[2] = new Color(0.75f,0.75f,0.75f,0.20f);
			aif[3] = new Color(0.75f,0.75f,0.75f,0.09f);
			aif[4] = new Color(0.75f,0.75f,0.75f,0.02f);
			
			쾹	=	쿬 / 2f;
			
			yx = global::쿇.퀞.쿝().bbn;
			
			if (afz == 1)
			{
				GameObject cloudObject = GameObject.Find(h.gi.퀉쿭());
				
				if (cloudObject != null)
				{
					zl = cloudObject.GetComponent<cloudsystem>();
				}
				
				// zy is read from 쿴() only when bew is false.
				if (!global::쿇.퀞.쿝().bew)
				{
					zy = global::쿇.퀞.쿝().쿴();
				}
				else
				{
					zy = false;
				}
				
				yt = GameObject.Find(h.gi.퀉쿱());
				yu = GameObject.Find(h.gi.퀳()).GetComponent<Canvas>();
				
				yv = GameObject.Find(h.gi.퀉쿷());
				
				aio = GameObject.Find(h.gi.퀉퀨());
				
				// aga is assigned here only when aaf is 0; otherwise it keeps its existing value,
				// which the aaf > 0 branch below then passes to 쿑.
				if (aaf == 0)
				{
					aga = global::쿇.퀞.쿝().퀊();
				}
				else
				{
				}
				
				aba = GameObject.Find(h.gi.쿧()).audio;
				
				aaz = (AudioClip)Resources.Load<AudioClip>(h.gi.퀄쿇());
				
				aib = GameObject.Find(h.gi.쾾()).GetComponent<cronometro>();
			
				// The first matching branch decides afj; the first three all read the 쿇 field of
				// 쿇(axj).
				if (global::쿇.퀞.쿝().axe)
				{
					afj = global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().axj).쿇;
				}
				else if (global::쿇.퀞.쿝().쿉() > 0 && Network.isClient && global::쿇.퀞.쿝().bhn)
				{
					afj = global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().axj).쿇;
				}
				else if (global::쿇.퀞.쿝().쿉() == 3 && global::쿇.퀞.쿝().bhn && global::쿇.퀞.쿝().bhs)
				{
					afj = global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().axj).쿇;
				}
				else if (aaf > 0)
				{
					afj = global::쿇.퀞.쿝().쿑((byte)aga);
				}
				else if (global::쿇.퀞.쿝().bih)
				{
					afj = global::쿇.퀞.쿝().쿑(zw);
				}
				else
				{
					afj = global::쿇.퀞.쿝().퀪();
				}
				
				ahv = GameObject.Find(h.gi.퀉쿅()).transform;
				ahw = GameObject.Find(h.gi.퀄퀉()).transform;
				ahx = GameObject.Find(h.gi.퀄퀄()).transform;
				
				// bbb 1 sets 쿜 to 0.992 and 쿩 to 0.008, which sum to 1.
				if (global::쿇.퀞.쿝().bbb == 1)
				{
					쿜 = 0.992f;
					쿩 = 0.008f;
				}
				
				// axr 0 clears ahy and hides ahv and ahw; axs 0 or bih clears ahz and hides ahx.
				if (global::쿇.퀞.쿝().axr == 0)
				{
					ahy = false;
					
					ahv.active = false;
					ahw.active = false;
				}
				
				if (global::쿇.퀞.쿝().axs == 0 || global::쿇.퀞.쿝().bih)
				{
					ahz = false;
					
					ahx.active = false;
				}
				
				ahm = GameObject.Find(h.gi.퀄쾺()).GetComponent<RawImage>();
			}
			else
			{
				afj = global::쿇.퀞.쿝().쿑((byte)aga);
				
				abb = afj;
			}

			age = transform;
			agh = rigidbody;
			
			ahl = global::쿇.퀞.쿝();
			
			aad = ahl.axp;
			
			aar = gameObject;
			
			ahb = agt.FindChild(h.gi.퀄퀦()).gameObject;
			
			aam = agt.transform.localPosition;
			aan = agt.transform.localEulerAngles;
			
			// ahb is switched on only while its child Rigidbodies are collected (inactive ones
			// included), then off again; ahc needs at least as many slots as there are such
			// children, or the indexing throws.
			int i = 0;
			ahb.active = true;
			
			var q = ahb.GetComponentsInChildren<Rigidbody>(true);
			
			foreach(Rigidbody dog in q)
			{
				ahc[i] = dog.transform;
				i++;
			}
			
			ahb.active = false;
			
			if (afz == 0)
			{
				// A failed lookup of either child is swallowed, so zq or zr may stay unassigned
				// when afz is 0.
				try
				{
					zq = age.FindChild(h.gi.퀄퀠()).gameObject;
					zr = age.FindChild(h.gi.퀄퀳()).gameObject;
				}
				catch
				{
				}
			}
			
			aas = age.FindChild(h.gi.퀄퀖()).GetComponent<ParticleEmitter>();
			aau = age.FindChild(h.gi.퀄퀑()).GetComponent<ParticleEmitter>();
			
			aat = age.FindChild(h.gi.퀄퀖()).GetComponent<ParticleAnimator>();
			aav = age.FindChild(h.gi.퀄퀑()).GetComponent<ParticleAnimator>();
			
			aaw = age.FindChild(h.gi.퀋()).GetComponent<ParticleEmitter>();
			
			// Below level 2 aaw is switched off. From level 1 to 4 the emission and aic/aid
			// roughly double per level (aic 2, 4, 8, 16), and level 5 uses 30 and 50. Level 0
			// switches both emitters off; other values leave them as they are.
			if (yx < 2)
			{
				aaw.gameObject.active = false;
			}
			
			switch(yx)
			{
				case 0:
					aas.gameObject.active = false;
					aau.gameObject.active = false;
					
					break;
					
				case 1:
					aas.minEmission = 1;
					aau.minEmission = 1;
					
					aic = 2;
					aid = 4;
					
					break;
					
				case 2:
					aas.minEmission = 2;
					aau.minEmission = 2;
					
					aic = 4;
					aid = 8;
					
					break;
					
				case 3:
					aas.minEmission = 4;
					aau.minEmission = 4;
					
					aic = 8;
					aid = 16;
					
					break;
					
				case 4:
					aas.minEmission = 8;
					aau.minEmission = 8;
					
					aic = 16;
					aid = 32;
					
					break;
					
				case 5:
					aas.minEmission = 10;
					aau.minEmission = 10;
					
					aic = 30;
					aid = 50;
					
					break;
			}
			
			쿯();
			
			if (afz == 1)
			{
				aho = GameObject.Find(h.gi.퀄쿌()).GetComponent<Text>();
				
				ahp = GameObject.Find(h.gi.퀉쿱()).GetComponent<Text>();
				ahs = GameObject.Find(h.gi.퀄퀘()).GetComponent<Text>();
				
				ahq = GameObject.Find(h.gi.퀄쿿()).GetComponent<Text>();
				ahr = GameObject.Find(h.gi.퀇()).GetComponent<Text>();
				
				aht = GameObject.Find(h.gi.쾽()).GetComponent<Text>();
			}

			ahu = ahl.퀡();
			
			// ahu 3 sets 쿫 to 800, afk to 2, halves 퀞 and sets 퀚 to 2000; ahu 2 sets 쿫 to 650, afk
			// to -2 and the same 퀚; any other ahu keeps the existing values.
			if (ahu == 3)
			{
				this.쿫 = 800;
				afk = 2;
				this.퀞 *= 0.5f;
				this.퀚 = 2000;
			}
			else if (ahu == 2)
			{
				afk = -2;
				this.쿫 = 650;
				this.퀚 = 2000;
			}
			
			agg = age.Find(h.gi.쿔());
			
			if (afz == 1)
			{
				agf = Camera.main.transform;
			}
			
			agc = ahl.쿀();
			
			퀐 = abi / agc;

			rigidbody.isKinematic = true;

			// 쿔 is acy scaled by 2π/60 and by 1.25; e.g. acy 60 gives 2π × 1.25 ≈ 7.85.
			쿔 = Mathf.PI * 2f * acy / 60f * 1.25f;
			
			// 퀘 runs after ahl is assigned, since it reads ahl.쾻() to build vueltas.
			퀘();
			
			MeshFilter meshFilter = (MeshFilter) gameObject.GetComponent(typeof(MeshFilter));

			// Because && binds tighter, this reads afz == 1 || (aaf > 0 && aga <= zw); the mesh
			// swap also needs yx above 1.
			if (afz == 1 || aaf > 0 && aga <= zw)
			{
				if (yx > 1)
				{
					meshFilter.mesh = acl;
					acm = ack;
				}
			}
			
			// aej's starting pitch is stored in 퀴 before the aad check, which may destroy aej.
			퀴 = aej.pitch;

			aei = (AudioSource) GetComponent(typeof(AudioSource));

			// When aad is 1 the source is stopped and aek, aej (and ael for afz 1) are destroyed;
			// otherwise the sources update velocity in the fixed step and the camera's listener
			// updates dynamically.
			if (aad != 1)
			{
				AudioListener.pause = false;
				
				aei.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
				aek.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
				aej.velocityUpdateMode = AudioVelocityUpdateMode.Fixed;
				
				if (afz == 1)
				{
					AudioListener l = (AudioListener) Camera.main.GetComponent(typeof(AudioListener));
					
					l.velocityUpdateMode = AudioVelocityUpdateMode.Dynamic;
				}
			}
			else
			{
				aei.Stop();
				
				Destroy(aek);
				Destroy(aej);
				
				if (afz == 1)
				{
					Destroy(ael);
				}
			}

			agv = agu.GetComponent<SkinnedMeshRenderer>();
			
			// The method named by 쿠() is run 0.4 s later through Invoke.
			Invoke(h.gi.쿠(), 0.4f);
			
			akb = GameObject.Find(h.gi.쿧()).GetComponent<semaforo>().dwa;
			akc = akb.atd;
			
			// With bih set, afz 1 calls ahl.쿠(9) and this.쿠() now and invokes a second method
			// after 2 s. Otherwise, for afz 1, afr is 20 per step that 퀰() falls below 5 when ahu
			// is 1 (퀰() 2 gives 60), or 60 when ahu is above 1.
			if (afz == 1 && ahl.bih)
			{
				ahl.쿠((byte)9);
				
				this.쿠();

				Invoke(h.gi.퀄쿝(), 2f);
			}
			else if (afz == 1)
			{
				if (ahu == 1 && ahl.퀰() < 5)
				{
					afr = (int)(5 - ahl.퀰()) * 20;
				}
				else if (ahu > 1)
				{
					afr = 60;
				}
			}
			
			aab = true;
		}
		
		// Set-up that the prefab cannot hold: the wheels (each WheelCollider with its wheel mesh as
		// child 0, the front one first) and the rider's animation states, in the order of the
		// clips of agt's Animation: shift, brake, throttle, ags, steer (2), lean (2).
		public void 퀘()
		{
			// The wheel at index 0 of GetComponentsInChildren's order becomes the front wheel with
			// 퀄 30; every other wheel gets 후륜 and 0.
			WheelCollider[] ruedas = GetComponentsInChildren<WheelCollider>(true);
			adh = ruedas.Length;
			ahn = new 쿂[adh];
			for (int i = 0; i < adh; i++)
			{
				ahn[i] = new 쿂();
				ahn[i].aku = ruedas[i];
				ahn[i].akt = ruedas[i].gameObject;
				// A wheel collider with no children uses its own transform as the wheel visual.
				ahn[i].쿇 = ruedas[i].transform.childCount > 0 ? ruedas[i].transform.GetChild(0) : ruedas[i].transform;
				ahn[i].akw = i == 0 ? global::쿇.쾸.전륜 : global::쿇.쾸.후륜;
				ahn[i].퀄 = i == 0 ? 30f : 0f;
			}
			adp = global::쿇.쾸.후륜;
			AnimationState[] estados = new AnimationState[8];
			int n = 0;
			// Only the first eight states are kept; if there are fewer, the remaining fields stay
			// null.
			foreach (AnimationState estado in agt.GetComponent<Animation>())
			{
				if (n < 8) estados[n++] = estado;
			}
			agp = estados[0]; agq = estados[1]; agr = estados[2]; ags = estados[3];
			agx = estados[4]; agy = estados[5]; agz = estados[6]; aha = estados[7];
			agj = new vueltas(zv, (byte)ahl.쾻());
			ahj = gameObject.AddComponent<actualizador>();
			ahk = ahj;
			if (afz == 1)
			{
				afu = Camera.main.GetComponent<SmoothFollow>();
				afu.asb = age;
			}
		}
		
		public void 쿌()
		{
			// akc is cleared first; Destroy itself takes effect at the end of the frame.
			akc = null;
			
			Destroy(gameObject);
		}
		
		private void 쿇(Mesh mesh, Vector3 offset)
		{
			// mesh.vertices returns a copy, so the shifted array only takes effect once it is
			// assigned back.
			Vector3[] vertices = mesh.vertices;
				
			for (int i = 0; i < vertices.Length; i++)
			{
				vertices[i] += offset;
			}
			
			mesh.vertices = vertices;
		}
	}
}
