/*
 * Sets up a race scene: it sizes the ghost racer table, builds skin data, assigns skid marks,
 * shadows and meshes to the player bike and each ghost, then starts the race once enough racers
 * are ready. Start may shuffle a start order and broadcast it to all peers. It then schedules a
 * method by name through Invoke. i keeps rescheduling that name until its readiness count passes
 * 퀊(), then runs BeginRace. In mode 3, CreateMultiplayerRacers spawns one bike per participant,
 * using the shuffled order held in bht as grid slots, and clears bht afterwards. T ends the
 * session through bik and 퀛.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames;
using GooglePlayGames.BasicApi.Multiplayer;

public class dat : MonoBehaviour {	
	
	/// <summary>
	/// Defaults only; Start overwrites this with 퀤().
	/// </summary>
	byte racerCount = 10;
	
	/// <summary>
	/// Always one less than racerCount once Start has run.
	/// </summary>
	byte opponentCount = 9;
	
	
	public GameObject dot;
	public Skidmarks dou;
	public Skidmarks dov;
	public Skidmarks 퀄;
	쿇.퀡 playerBike;
	/// <summary>
	/// Sized in Start; i fills the slots from raceInfo.atd and treats a non-null slot as a ready
	/// racer.
	/// </summary>
	MotoFantasma[] ghosts;
	public SmoothFollow doy;
	쿇.쿿 skinData;
	Light sunLight;
	/// <summary>
	/// Reset at the top of each i pass, then counts the player bike plus every ghost found ready in
	/// that pass.
	/// </summary>
	int readyCount;
	
	/// <summary>
	/// The meshes work in pairs per skin index: 퀦/퀠, dpc/dpd, dpe/쾺, 퀳/퀖. The first of each pair
	/// goes on the SkinnedMeshRenderer and both go into a ghost's zf.
	/// </summary>
	public Mesh dpc;
	public Mesh dpd;
	public Mesh dpe;
	public Mesh 쾺;
	public Mesh 퀦;
	public Mesh 퀠;
	public Mesh 퀳;
	public Mesh 퀖;
	쿇.쿰 raceInfo;
	/// <summary>
	/// Set once CreateMultiplayerRacers has run, so i spawns the multiplayer bikes only once.
	/// </summary>
	bool multiplayerCreated;
	
	void Start () {
	racerCount = global::쿇.퀞.쿝().퀤();
	opponentCount = (byte) (racerCount-1);
	// When 쿉() is nonzero the array holds bbq+퀊()+1 slots, enough for the index range i loops over
	// (bbq+1 up to bbq+퀊()). For example, bbq=2 and 퀊()=3 give 6 slots, and i uses slots 3 to 5.
	if (global::쿇.퀞.쿝().쿉()!=0) ghosts = new MotoFantasma[global::쿇.퀞.쿝().bbq+global::쿇.퀞.쿝().퀊()+1];
		else ghosts = new MotoFantasma[opponentCount];
		// Creates a fresh GameObject to carry the 쿇.쿿 component. Its mz array supplies skin
		// indices in i.
		skinData = new GameObject(h.gi.퀌()).AddComponent<쿇.쿿>();
		skinData.lt = dot;
	// Only in mode 3 with dug==1 does this side build the start order and send it to the other
	// peers.
	if (global::쿇.퀞.쿝().쿉()==3 && global::쿇.퀞.bik.dug==1){
			print(h.gi.쿍퀦());
			int size = global::쿇.퀞.bil.Count;
			byte[] order = new byte[size];
			byte slot = 0;
			System.Random rng = new System.Random();
			// Ordering 0..size-1 by random keys gives a random permutation. Take(size) keeps all
			// of them.
			var randomNumbers = Enumerable.Range(0, size)
		            		    .OrderBy(r => rng.Next())
		            		    .Take (size).ToArray();
			// order[r] gets the slot number of r's position in the shuffle. For example,
			// randomNumbers [2,0,1] gives order[2]=0, order[0]=1, order[1]=2.
			foreach (int r in randomNumbers)
		    {	order [r] = slot;
		        print(h.gi.쿍퀠() + r + h.gi.쿍퀳() + slot);
		        slot++;
		    }
		    
		    // The message is 1+size bytes: a leading 236, then order copied from byte 1 on.
		    byte[] mens = new byte[1+size];
		    mens[0] = 236;
		    
		    Array.Copy(order, 0, mens, 1, size);
			// Sent reliably to every peer. This side also keeps order in bht, because
			// CreateMultiplayerRacers waits for bht to be non-null.
			PlayGamesPlatform.Instance.RealTime.SendMessageToAll(true,mens);
			global::쿇.퀞.쿝().bht = order;
		}
		// Starts the polling loop that i carries on.
		Invoke(h.gi.쿠(),0.1f);
	}
	
	/// <summary>
	/// Polled through Invoke until the player and all expected ghosts are set up. Each early return
	/// reschedules the same name, so the loop only ends in BeginRace.
	/// </summary>
	void i () {
	
	readyCount=0;
	
	// In mode 3, nothing else runs until the found object exists and bht is set. Spawning happens
	// once, then the check is retried after 0.1 s.
	if (global::쿇.퀞.쿝().쿉()==3){
		if (GameObject.Find(h.gi.퀘쾷())!=null && multiplayerCreated==false && global::쿇.퀞.쿝().bht!=null) {
			
			
			CreateMultiplayerRacers();
			
			multiplayerCreated=true;
			Invoke(h.gi.쿠(),0.1f);
			return;
			}else if (multiplayerCreated==false){
				if (global::쿇.퀞.쿝().bht==null) print(h.gi.쿍퀖());
				Invoke(h.gi.쿠(),0.3f);
				return;
				}
	}
	
	// bax must be true before the player bike can be configured. Until then the method retries
	// every 0.1 s.
	if (global::쿇.퀞.쿝().bax==false){
			Invoke(h.gi.쿠(),0.1f);
			return;
		}else{
			
			// Cached after the first successful fetch so later passes reuse it.
			if (playerBike == null) playerBike = (쿇.퀡) global::쿇.퀞.쿝().퀱(); 
			
			if (playerBike != null) {
		raceInfo = playerBike.akb;
		playerBike.afw = dou;
		playerBike.afx = dov;
		playerBike.afy = 퀄;
		
		// agt and ahb are switched on briefly because GetComponentInChildren skips inactive
		// objects by default. Their previous states are put back after the PlaneShadows are found.
		if (global::쿇.퀞.쿝().쿫()==1) {
			bool shadowActive = playerBike.agt.active;
			
			playerBike.agt.active=true;
			
			playerBike.aax = playerBike.GetComponentInChildren<PlaneShadows>() ;
			playerBike.ahb.active=true;
			
			playerBike.aay = playerBike.ahb.GetComponentInChildren<PlaneShadows>() ;
			
			playerBike.ahb.active=false;
			playerBike.agt.active=shadowActive;}
			
		// The skin index for the player comes from mz at position 퀊(). Values outside 0–3 leave
		// the mesh unchanged.
		switch (skinData.mz[global::쿇.퀞.쿝().퀊()])
		{
			case 0:
				playerBike.agu.GetComponent<SkinnedMeshRenderer>().sharedMesh=퀦;
				break;
			case 1:
				playerBike.agu.GetComponent<SkinnedMeshRenderer>().sharedMesh=dpc;
				break;
			case 2:
				playerBike.agu.GetComponent<SkinnedMeshRenderer>().sharedMesh=dpe;
				break;
			case 3:
				playerBike.agu.GetComponent<SkinnedMeshRenderer>().sharedMesh=퀳;
				break;
		}
		// When 퀩() is 32 or more, the sun takes the position and rotation of a second scene light,
		// and an optional marker is moved to match.
		sunLight = GameObject.Find(h.gi.퀦퀚()).GetComponent<Light>();
		if (global::쿇.퀞.쿝().퀩() >= (1<<5)) {
			Light sceneLight = GameObject.Find(h.gi.쿍퀑()).GetComponent<Light>();
			sunLight.transform.position=sceneLight.transform.position;
			sunLight.transform.rotation=sceneLight.transform.rotation;
			
			GameObject lightMarker = GameObject.Find(h.gi.쾺퀮());
			if (lightMarker!=null) lightMarker.transform.position=sunLight.transform.position;
		}
		
		// The first branch adds layer 11 to the culling mask; both branches include layers 9, 10,
		// 17, 22 and 25. Fog is enabled only when 쾷() equals 퀉().
		if (global::쿇.퀞.쿝().쿫()==2 || global::쿇.퀞.쿝().bbn>=3 || global::쿇.퀞.쿝().쾷()==h.gi.퀉()){
			if (global::쿇.퀞.쿝().쾷()==h.gi.퀉()) RenderSettings.fog = true;
			else RenderSettings.fog = false;
			sunLight.cullingMask = (1 << 9) | (1 << 10) | (1 << 11) | (1 << 17) | (1 << 22) | (1 << 25); 
		}else{
			sunLight.cullingMask = (1 << 9) | (1 << 10) | (1 << 17) | (1 << 22) | (1 << 25);
		}
		
		// Shadows start off. Only mode 2 of 쿫() turns on hard shadows below.
		sunLight.shadows = LightShadows.None;
		
		// Mode 1 uses PlaneShadows driven by the sun and the main camera.
		if (global::쿇.퀞.쿝().쿫()==1){
			playerBike.aax.djq=sunLight;
			playerBike.aay.djq=sunLight;
			playerBike.aax.djr=Camera.mainCamera;
			
		}else if (global::쿇.퀞.쿝().쿫()==2){
			Camera.main.GetComponent<updshadow>().enabled=false;
			sunLight.shadows = LightShadows.Hard;
			
			if (Application.platform == RuntimePlatform.Android)sunLight.shadowBias = 0.3f;
			else if (global::쿇.퀞.쿝().퀧()>3)sunLight.shadowBias = 0.1f;
			else sunLight.shadowBias = 0.2f;
		}
		
		// Counts the player as ready. This only happens when playerBike was found.
		readyCount++;
		}
		
	// The loop always covers 퀊() indices, starting at 0, or at bbq+1 when 쿉() is nonzero.
	int start=0;
	int cnt = global::쿇.퀞.쿝().퀊();
	if (global::쿇.퀞.쿝().쿉()>0){
			start = global::쿇.퀞.쿝().bbq+1;
			cnt += global::쿇.퀞.쿝().bbq+1;
		}
		
	for (int i=start;i<cnt;i++){
		// A slot that is already filled only adds to readyCount. Empty slots are filled from
		// raceInfo.atd when an entry exists there.
		if (ghosts[i]!=null) readyCount++; else {
			if (raceInfo.atd!=null && raceInfo.atd[i] !=null){
			ghosts[i]=(MotoFantasma)raceInfo.atd[i];
			ghosts[i].afw = dou;
			ghosts[i].afx = dov;
			ghosts[i].afy = 퀄;
			ghosts[i].aax = ghosts[i].GetComponentInChildren<PlaneShadows>() ;
			
				// The same temporary activation as for the player, so the inactive ahb child's
				// PlaneShadows can be found.
				bool ghostShadowActive = ghosts[i].agt.active;
				ghosts[i].agt.active=true;
				ghosts[i].ahb.active=true;
				ghosts[i].aay = ghosts[i].ahb.GetComponentInChildren<PlaneShadows>();
				ghosts[i].agt.active=ghostShadowActive;
				ghosts[i].ahb.active=false;
			
			// Ghost skins set both meshes of the pair in zf, not just the renderer's mesh.
			switch (skinData.mz[i])
			{
			case 0:
				ghosts[i].agu.GetComponent<SkinnedMeshRenderer>().sharedMesh=퀦;
				ghosts[i].zf.쿇=퀦;
				ghosts[i].zf.퀉 =퀠;
				break;
			case 1:
				ghosts[i].agu.GetComponent<SkinnedMeshRenderer>().sharedMesh=dpc;
				ghosts[i].zf.쿇=dpc;
				ghosts[i].zf.퀉 =dpd;
				break;
			case 2:
				ghosts[i].agu.GetComponent<SkinnedMeshRenderer>().sharedMesh=dpe;
				ghosts[i].zf.쿇=dpe;
				ghosts[i].zf.퀉 =쾺;
				break;
			case 3:
				ghosts[i].agu.GetComponent<SkinnedMeshRenderer>().sharedMesh=퀳;
				ghosts[i].zf.쿇=퀳;
				ghosts[i].zf.퀉 =퀖;
				break;
			}
			
			if (global::쿇.퀞.쿝().쿫()==1){
				ghosts[i].aax.djq=sunLight;
				ghosts[i].aay.djq=sunLight;
				ghosts[i].aay.djr=Camera.mainCamera;
				ghosts[i].aax.djr=Camera.mainCamera;
			}else{
				// Without mode 1 plane shadows, the named child is hidden.
				ghosts[i].transform.FindChild(h.gi.쿔()).active=false;
			}
			
			readyCount++;
				
			}
		}
	}
		}
		// Ready means readyCount exceeds 퀊(), which is the player plus 퀊() ghosts. Otherwise i
		// checks again after 0.2 s.
		if (readyCount<=global::쿇.퀞.쿝().퀊())Invoke(h.gi.쿠(),0.2f);
				else StartCoroutine(BeginRace());
		
		
	}
	
	/// <summary>
	/// Waits one second, then sets the status text. Outside mode 3 it also destroys the named
	/// object and calls 퀛().
	/// </summary>
	IEnumerator BeginRace () {
		yield return new WaitForSeconds(1);
		
		Text i = GameObject.Find(h.gi.퀶()).GetComponent<Text>();
			// The text is only changed when 쿷() is below 3, and depends on cronometro.dnr.
			if (global::쿇.퀞.쿝().쿷()<3) {
				if (GameObject.Find(h.gi.쾾()).GetComponent<cronometro>().dnr){
					i.text = h.gi.쿝쿮();
					}else{
					i.text = h.gi.쿍쿧();
					}
				}
				
			i.gameObject.layer = 0;
	if (global::쿇.퀞.쿝().쿉()!=3){
				Destroy(GameObject.Find(h.gi.퀘퀩()));
				global::쿇.퀞.퀛();
	}
	}
	
	/// <summary>
	/// Spawns one bike per participant in bil. Slots come from bht, written by Start or from
	/// elsewhere, so bht must hold at least bil.Count entries.
	/// </summary>
	void CreateMultiplayerRacers () {
		
		//Create Multiplayer
		Destroy(GameObject.Find(h.gi.퀉퀐()));
		global::쿇.퀞.쿝().axc=true;
		GameObject racer;
		byte i;
		int j=0;
		Vector3 spawnPos;
		int k = 0;
		float l = 0;
		
		print (h.gi.쿍쿌());
		int size = global::쿇.퀞.bil.Count;	
		
		print (h.gi.쿍퀘() + size + h.gi.쿍쿿());
		// rowOffsets and laneOffsets are filled per slot index n, and each participant reads them
		// through bht.
		float[] rowOffsets = new float[size];
		float[] laneOffsets = new float[size];
		
		float stagger = 2f;
		
		// In modes 1 and 3 of 쿷(), slots form a single line: size 4 gives 0, -3, -6 and -9 on x.
		// Otherwise slots fill rows of four, with lanes at 2, -2, -6 and -10 minus stagger. Each
		// row moves 10 forward, and stagger alternates between 2 and 0. So row 0 has lanes 0, -4,
		// -8 and -12, and row 1 at z=10 has lanes 2, -2, -6 and -10.
		for (int n =0;n<size;n++){
			if (global::쿇.퀞.쿝().쿷()==1 || global::쿇.퀞.쿝().쿷()==3) {	
			rowOffsets[n] = l;
			l-=12f/size;}	 
		else {	
			if (k==3){
			rowOffsets[n] = l;
			laneOffsets[n] = -10-stagger;
			k=0;
			l+=10;
			if (stagger == 0) stagger = 2;
				else stagger=0;
		}else if (k==2){
			rowOffsets[n] = l;
			laneOffsets[n] = -6-stagger;
			k=3;
		}else if (k==1){
			rowOffsets[n] = l;
			laneOffsets[n] = -2-stagger;
			k=2;
		}else if (k==0){
			rowOffsets[n] = l;
			laneOffsets[n] = 2-stagger;
			k=1;
		} 
		}
		print (h.gi.쿍쿝() + n + h.gi.쿍쿍() + rowOffsets[n] + h.gi.쿍쿟() + laneOffsets[n]);
		}
		
		        
		int players = 0;
		// Cleared before re-adding, because Dictionary.Add throws on a duplicate participant id.
		global::쿇.퀞.bik.dun.Clear ();
		 print (h.gi.쿍퀈());
		 
		 int contpl =0;
		foreach (Participant p in global::쿇.퀞.bil) {
			print (h.gi.쿍쿆());
			if (global::쿇.퀞.쿝().쿷()==1 || global::쿇.퀞.쿝().쿷()==3) {
				l-=2.5f;
				// contpl walks bil in order, and bht maps each participant to its shuffled slot.
				spawnPos = global::쿇.퀞.쿝().awv + new Vector3(rowOffsets[(int)global::쿇.퀞.쿝().bht[contpl]],0,0);
				contpl++;
			}else{
				spawnPos = global::쿇.퀞.쿝().awv + new Vector3(laneOffsets[(int)global::쿇.퀞.쿝().bht[contpl]],0,rowOffsets[(int)global::쿇.퀞.쿝().bht[contpl]]);
				contpl++;
			}
			// dtu identifies the local participant. The local bike type comes from 쿇(axj).쿇 when
			// both bhn and bhs are set, and otherwise from 퀪().
			if (p.ParticipantId==global::쿇.퀞.bik.dtu){
				print (h.gi.쿍퀮());
				if (global::쿇.퀞.쿝().big) {
					Destroy (GameObject.Find(h.gi.퀉퀐()));
					global::쿇.퀞.쿝().axc=true;
				}
				
				if (global::쿇.퀞.쿝().bhn && global::쿇.퀞.쿝().bhs){
				i = global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().axj).쿇;
			}else{
				i = global::쿇.퀞.쿝().퀪();
			}
			
			// Records an id once in the 16-entry bhr table, in the first zero entry, and resets
			// the matching bhq entry. Zero marks a free entry; the local side uses 16.
			if (global::쿇.퀞.쿝().bho && !global::쿇.퀞.쿝().bhs){
				print (h.gi.쿍쾷());
				byte test = (byte) (16);
				
				
				
				print (h.gi.쿍퀪() + test);
				
				bool ex = false;
				for (int n = 0;n<16;n++){
					if (test==global::쿇.퀞.쿝().bhr[n]){
						ex = true;
						break;
					}
				}
				
				if (ex==false){
				for (int n = 0;n<16;n++){
					if (global::쿇.퀞.쿝().bhr[n]==0){
						global::쿇.퀞.쿝().bhr[n]=test;
						global::쿇.퀞.쿝().bhq[n]=(byte) 0;
						print (h.gi.쿍퀩() + test + h.gi.쿍퀔()  + n);
						break;
					}
				}}
				
				
				
			}
				
				
			}else{
				print (h.gi.쿍퀍());
				// A remote participant without a dum entry triggers a level load and falls back to
				// bike type 1.
				if (global::쿇.퀞.bik.dum[p.ParticipantId]==null){
					Application.LoadLevel(h.gi.퀦퀢());
					i=1;
				}else{
					if (global::쿇.퀞.쿝().bhn){
						i = global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().axj).쿇;
					}else{
						i = global::쿇.퀞.bik.dui[(byte)global::쿇.퀞.bik.dum[p.ParticipantId]];
					}
					
				if (global::쿇.퀞.쿝().bho && !global::쿇.퀞.쿝().bhs){
				print (h.gi.쿍쾷());
				// Adds 1 to the remote index so index 0 is never stored as 0, which bhr treats as
				// free.
				byte test = (byte) ((byte)global::쿇.퀞.bik.dum[p.ParticipantId] + 1);
				
				
				
				print (h.gi.쿍퀪() + test);
				
				bool ex = false;
				for (int n = 0;n<16;n++){
					if (test==global::쿇.퀞.쿝().bhr[n]){
						ex = true;
						break;
					}
				}
				
				if (ex==false){
				for (int n = 0;n<16;n++){
					if (global::쿇.퀞.쿝().bhr[n]==0){
						global::쿇.퀞.쿝().bhr[n]=test;
						global::쿇.퀞.쿝().bhq[n]=(byte) 0;
						print (h.gi.쿍퀩() + test + h.gi.쿍퀔()  + n);
						break;
					}
				}}
				
				
				
			}
			
					
				}
				
			}
			// Bike types 1–5 pick their own prefab, and any other value uses the last one.
			if (i==1){
				print (h.gi.쿍쿀());
				racer = Instantiate(Resources.Load(h.gi.퀉퀎()),spawnPos, Quaternion.identity) as GameObject;
			}else if (i==2){
				print (h.gi.쿍퀧());
				racer = Instantiate(Resources.Load(h.gi.퀉쿜()),spawnPos, Quaternion.identity) as GameObject;
				}else if (i==3){
					print (h.gi.쿍퀋());
					racer = Instantiate(Resources.Load(h.gi.퀉쿩()),spawnPos, Quaternion.identity) as GameObject;
				}else if (i==4){
					print (h.gi.쿍쾻());
					racer = Instantiate(Resources.Load(h.gi.퀉쿴()),spawnPos, Quaternion.identity) as GameObject;}
				else if (i==5){
					print (h.gi.쿍쿼());
					racer = Instantiate(Resources.Load(h.gi.퀉쿗()),spawnPos, Quaternion.identity) as GameObject;
				}else {
					print (h.gi.쿍퀊());
					racer = Instantiate(Resources.Load(h.gi.퀉퀗()),spawnPos, Quaternion.identity) as GameObject;
				}

			racer.tag = h.gi.퀘퀮();
			racer.GetComponent<ControlledMoto>().aga = players;
			global::쿇.퀞.쿝().퀩(i,(byte)players);
			players++;
			// Keyed by ParticipantId so messages can find each participant's ControlledMoto.
			global::쿇.퀞.bik.dun.Add (p.ParticipantId,(ControlledMoto) racer.GetComponent(typeof(ControlledMoto)));
			
			
			
			
			
			if (p.ParticipantId==global::쿇.퀞.bik.dtu){
				
				// Moves the two named objects by the offset between the base spawn point awv and
				// this racer's slot, so they line up with the local bike.
				Vector3 idif = global::쿇.퀞.쿝().awv - spawnPos;
				
				GameObject.Find(h.gi.쿧()).transform.position-= idif;
				GameObject.Find(h.gi.퀘쾷()).transform.position-= idif;
				
				racer.GetComponent<ControlledMoto>().abd = true;
				racer.GetComponent<ControlledMoto>().afz = 1;
				racer.GetComponent<ControlledMoto>().hf = true;
				global::쿇.퀞.쿝().쿇((MonoBehaviour) racer.GetComponent(typeof(ControlledMoto)));
			}else{
				
				if (raceInfo == null){
					print (h.gi.쿍쿉());
					raceInfo = GameObject.Find(h.gi.쿧()).GetComponent<semaforo>().dwa;
				}
				// Remote bikes fill atd in join order, from index 0 up.
				raceInfo.atd[j]=(ControlledMoto) (racer.GetComponent(typeof(ControlledMoto)));
			j++;
			
			print (h.gi.쿍퀱());
			racer.GetComponent<ControlledMoto>().abd = false;
			racer.GetComponent<ControlledMoto>().afz = 0;
			racer.GetComponent<ControlledMoto>().ix = 0;
			
			racer.GetComponent<ControlledMoto>().aca.renderer.enabled=true;
			racer.GetComponent<ControlledMoto>().acc.renderer.enabled=true;
			racer.renderer.enabled=true;
			racer.transform.Find(h.gi.퀘퀔()).renderer.sharedMaterial = Resources.Load<Material>(h.gi.퀘퀍());
			racer.transform.Find(h.gi.퀘퀪()).gameObject.active = false;
					
			
			
			// Remote bikes share the skid marks held by the dat component on the named object.
			racer.GetComponent<ControlledMoto>().afw=GameObject.Find(h.gi.퀘퀩()).GetComponent<dat>().dou;
			racer.GetComponent<ControlledMoto>().afx=GameObject.Find(h.gi.퀘퀩()).GetComponent<dat>().dov;
			racer.GetComponent<ControlledMoto>().afy=GameObject.Find(h.gi.퀘퀩()).GetComponent<dat>().퀄;
			racer.GetComponent<ControlledMoto>().abf=GameObject.Find(h.gi.퀌()).GetComponent<쿇.쿿>();
			
			if (global::쿇.퀞.쿝().bhn){
				// axi is divided by 10^9 with ulong integer division, so any remainder is dropped.
				racer.GetComponent<ControlledMoto>().abb = global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().axj).쿇;
				((쿇.퀡) racer.GetComponent(typeof(쿇.퀡)))
				.쿇(global::쿇.퀞.쿝().axi/1000000000uL,global::쿇.퀞.bik.duk[(byte)global::쿇.퀞.bik.dum[p.ParticipantId]]);
				
			}else{
				racer.GetComponent<ControlledMoto>().abb = global::쿇.퀞.bik.dui[(byte)global::쿇.퀞.bik.dum[p.ParticipantId]];
				((쿇.퀡) racer.GetComponent(typeof(쿇.퀡)))
				.쿇((ulong)global::쿇.퀞.bik.duj[(byte)global::쿇.퀞.bik.dum[p.ParticipantId]],global::쿇.퀞.bik.duk[(byte)global::쿇.퀞.bik.dum[p.ParticipantId]]);
				}
			
			if (global::쿇.퀞.쿝().쿷()!=5){
				String labelName = h.gi.퀴() + (players-1) ;
				GameObject o = GameObject.Find(labelName);
				
				String n;
				
				// Names over 10 characters become the first 6 plus the last 4. A 14-character name
				// keeps characters 0–5 and 10–13.
				if (p.DisplayName.Length>10){
					n = p.DisplayName.Substring(0,6) + p.DisplayName.Substring(p.DisplayName.Length-4,4);
				}else{
					n=p.DisplayName;
				}
				
			if (global::쿇.퀞.쿝().awr==0){
				o.GetComponent<textonplayer>().target = racer.transform;
				o.GetComponent<textonplayer>().enabled = true;
			
			// Each label sits 0.05 lower than the one before it: the third racer (players-1 = 2)
			// goes at 0.73. The UI branch scales the same value by screen height.
			o.transform.position = new Vector3(0.5f,0.83f - ((float)(players-1)/20),1);
			o.GetComponent<GUIText>().text = n;
			o.GetComponent<GUIText>().enabled = true;
			
			o.GetComponentInChildren<GUITexture>().enabled = true;
			}else{
				o.GetComponent<textonplayerui>().target = racer.transform;
				o.GetComponent<textonplayerui>().enabled = true;
			
			o.GetComponent<RectTransform>().anchoredPosition = new Vector2(Screen.width*0.45f,Screen.height*(0.83f - ((players-1)/20f)));
			o.transform.Find(h.gi.퀴()).GetComponent<Text>().text = n;
			o.transform.Find(h.gi.쿔()).GetComponent<Text>().text = n;
			o.transform.Find(h.gi.퀴()).GetComponent<Text>().enabled = true;
			o.transform.Find(h.gi.쿔()).GetComponent<Text>().enabled = true;
			o.GetComponent<Image>().enabled = true;
			}
			}
			
			// The remote skin index comes from dul. Values outside 0–3 keep the prefab mesh.
			switch (global::쿇.퀞.bik.dul[(byte)global::쿇.퀞.bik.dum[p.ParticipantId]]){
		case 0:
				(racer.GetComponent<ControlledMoto>().agu).GetComponent<SkinnedMeshRenderer>().sharedMesh=퀦;
				break;
			case 1:
				
				(racer.GetComponent<ControlledMoto>().agu).GetComponent<SkinnedMeshRenderer>().sharedMesh=dpc;
				break;
			case 2:
				
				(racer.GetComponent<ControlledMoto>().agu).GetComponent<SkinnedMeshRenderer>().sharedMesh=dpe;
				break;
			case 3:
				
				(racer.GetComponent<ControlledMoto>().agu).GetComponent<SkinnedMeshRenderer>().sharedMesh=퀳;
				break;
		}
			
				
			
				
			
			}
		}
		
		// Cleared so a later pass or race cannot reuse this start order.
		global::쿇.퀞.쿝().bht = null;
		
		// The named method runs 3 seconds after spawning.
		Invoke (h.gi.쿀(), 3);
			
	}
	
	 void T () {
			
			
			
			if (global::쿇.퀞.bik.dug==1){
				// si falls in [1, 3): one plus two uniform values in [0, 1].
				float si = 1 + UnityEngine.Random.value + UnityEngine.Random.value;
				global::쿇.퀞.bik.쿇(si);
			}else{
				global::쿇.퀞.bik.퀠();
			}
				// After either call, the named object is destroyed and 퀛() is called.
				Destroy(GameObject.Find(h.gi.퀘퀩()));
				global::쿇.퀞.퀛();
				

		}
		
		
		
}
