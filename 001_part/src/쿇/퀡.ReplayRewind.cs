/*
 * Plays recorded per-frame data back onto this car and the cars in akc by moving the frame cursor
 * ail one recorded frame at a time and blending each car's transform, wheels, bones, HUD, sound
 * and particles between the record at ail+1 (abh) and the record at ail (abg). 퀑 first makes every
 * rigidbody involved kinematic and turns emitters on. It then loops, running air = aiq*ais blend
 * passes per recorded frame and yielding WaitForEndOfFrame after every aix+1 passes. Between
 * frames it smooths aiq toward a value read from the camera records and retunes aix, aiy and ais
 * from a measured rate. When steps frames are done, ail reaches 1 or aim asks for a stop, it gives
 * physics back with the recorded velocities, rebuilds the ajc/aeo/ajd counters and, depending on
 * ain and aim, restores the time settings.
 */
using UnityEngine;
using System.Collections;

namespace 쿇
{
	public partial class 퀡 : MonoBehaviour
	{
		/// <summary>
		/// Record store read throughout the loop: abf.쿇(slot, frame) returns a car's record for a
		/// frame, nj and nk are the totals that ail is subtracted from, nu holds marker positions
		/// ended by a 0, oa is the wrap size for ajc, and mk holds per-slot, per-pose, per-bone
		/// transforms.
		/// </summary>
		public 쿿 abf;
		/// <summary>
		/// Per-slot records for the current frame (abg, read at ail) and the frame before it in
		/// playback order (abh, read at ail + 1); every blend in 퀑 runs from abh to abg, and slot
		/// zw holds this instance's own records.
		/// </summary>
		public 쿘[] abg, abh;
		public AudioSource aej;
		public SmoothFollow afv;
		/// <summary>
		/// aiu stays set for a whole run of 퀑 and is cleared at its end, so a second start while
		/// one is running does nothing; ahy gates the two pedal-bar updates.
		/// </summary>
		public bool ahy, aiu;
		public cronometro aib;
		/// <summary>
		/// ail is the frame cursor that 퀑 counts down toward 1; aiq times ais gives air, the blend
		/// passes per recorded frame; aiw counts passes up to aix before a frame yield; aiy rises
		/// and falls together with ais in the rate check; aim and ain are request flags read inside
		/// and after the loop.
		/// </summary>
		public int ail, aim, ain, aiq, air, aiw, aix, aiy;
		/// <summary>
		/// Per-slot instances driven by this one during the rewind; every loop over slots skips
		/// index zw, and the data for that slot is applied to this instance's own fields instead.
		/// </summary>
		public 퀡[] akc;
		public cloudsystem zl;
		public byte zw;
		/// <summary>
		/// 쿈 is the real-time start of the current rate measurement; 퀐 is the per-frame time unit
		/// used to shift the aib values; 퀴 is the base pitch for skid sounds; 쿊 grows by
		/// aqi*1000/3600*퀐 per frame in ahl.쿷() mode 5 and is shown divided by 1000.
		/// </summary>
		public float 쿈, 쿊, 퀐, 퀴;

		/// <summary>
		/// Coroutine body. With aiu already set the iterator ends without any effect. steps caps
		/// the number of frame advances; above 60 it also keeps the screen awake, above 12 it adds
		/// a 퀉 call on each pass, and a value of exactly 1 skips the time-setting restore at the
		/// end.
		/// </summary>
		private IEnumerator 퀑(int steps)
		{
			if(!aiu){
				int carCount;
				byte[] rearSkid;
				byte[] frontSkid;
				int[] previousPose;
				int stepsDone;
				int groundMask;
				float blend;
				float frontWheelAngle;
				float rearWheelAngle;
				int targetStep;
				float smoothedStep;
				float stepDivisor;
				int subStep;
				int newFrame;
				퀥 cameraFrame;
				Color fadedColor;
				GUITexture markerTexture;
				int markerIndex;
				int totalFrames;
				string ghostName;
				GameObject ghostObject;
				float stepBlend;
				int skidFlags;
				float throttle;
				float brake;
				WheelFrictionCurve sideFriction;
				WheelFrictionCurve forwardFriction;
				float tilt;
				Vector3 wheelPosition;
				RaycastHit hit;
				global::tablasubmesh subMeshTable;
				int hitSubMesh;
				int triangleTotal;
				float simulateTime;
				float speedDelta;
				int framesPerSecond;
				int previousLapTotal;

				// Set before anything else so an overlapping start sees it and exits; it is
				// cleared only after the final clean-up, which the aim 3 break still reaches.
				aiu = true;
				ahl.awu = 1;
				ahn[1].aku.transform.localRotation = Quaternion.identity;
				// Long runs keep the device awake; the matching restore at the end happens only
				// when aaf is 0.
				if(steps > 60 && Screen.sleepTimeout != SleepTimeout.NeverSleep){
					Screen.sleepTimeout = SleepTimeout.NeverSleep;
				}
				ait = 1;
				// With aaf above 0 the slot count also includes ahl.bbq, and the skid and pose
				// arrays get one slot beyond zv.
				if(aaf > 0){
					carCount = ahl.bbq + ahl.퀊();
					rearSkid = new byte[zv + 1];
					frontSkid = new byte[zv + 1];
					previousPose = new int[zv + 1];
				}else{
					carCount = ahl.퀊();
					rearSkid = new byte[zv];
					frontSkid = new byte[zv];
					previousPose = new int[zv];
				}
				stepsDone = 0;
				// Layer mask with only layers 11 and 12 set, used by every wheel ground probe
				// below.
				groundMask = (1<<11) | (1<<12);
				if(!afo && aad != 1){
					// This instance's skid sound starts muted unless afo is set or aad is 1.
					aej.mute = true;
				}
				blend = 0.2f;
				if(aiq > 3){
					blend = 0.76f/aiq;
				}
				frontWheelAngle = ahn[0].쿇.localEulerAngles.x;
				rearWheelAngle = ahn[1].쿇.localEulerAngles.x;
				// Kinematic bodies without interpolation let the loop write transforms directly on
				// every pass without the physics step moving them; the code after the loop undoes
				// this.
				agh.isKinematic = true;
				agh.interpolation = RigidbodyInterpolation.None;
				for(int car = 0; car < carCount; car++){
					if(car == zw){
						continue;
					}
					akc[car].rigidbody.isKinematic = true;
					akc[car].rigidbody.interpolation = RigidbodyInterpolation.None;
				}
				// AudioListener.pause is cleared for the rewind and set again after the loop, both
				// only when aad is not 1.
				if(aad != 1){
					AudioListener.pause = false;
				}
				aaw.emit = true;
				for(int car = 0; car < carCount; car++){
					if(car == zw){
						continue;
					}
					akc[car].aaw.emit = true;
				}
				// air is the number of blend passes per recorded frame, e.g. aiq 3 and ais 2 give
				// 6. stepDivisor falls back to 0.5 when air is 0 or negative, so the particle time
				// step 0.05/stepDivisor never divides by zero.
				air = aiq*ais;
				targetStep = 2;
				smoothedStep = aiq;
				if(air > 0){
					stepDivisor = air;
				}else{
					stepDivisor = 0.5f;
				}
				// Starting subStep at air makes the first pass take the frame-advance branch, so
				// abg and abh are loaded before anything blends between them.
				subStep = air;
				aiz = 0;
				쿈 = Time.realtimeSinceStartup;
				newFrame = 1;
				cameraFrame = new 퀥();
				fadedColor = new Color(1f, 1f, 1f, 0.2f);
				// nu is read as ascending marker positions ended by 0. The scan stops at the first
				// entry not below the current position nj - ail; if that entry equals it, the
				// texture is tinted now and the index moves past. E.g. nj 500, ail 400 and nu {50,
				// 100, 300, 0} stop at 100, tint it and leave the index on 300.
				markerTexture = GameObject.Find(h.gi.쿆()).GetComponent<GUITexture>();
				markerIndex = 0;
				totalFrames = abf.nj;
				while(abf.nu[markerIndex] < (totalFrames - ail) && abf.nu[markerIndex] != 0){
					markerIndex++;
				}
				if(abf.nu[markerIndex] == (totalFrames - ail)){
					markerTexture.color = new Color(0.05f,0.35f,0.00005f,0.2f);
					markerIndex++;
				}
				// Each pass is one blend pass; recorded frames advance only when subStep has
				// reached air. The loop ends after steps advances, when ail drops to 1, or on the
				// aim 3 break.
				while(stepsDone < steps && ail > 1){
					// Fades the tint toward fadedColor using its own blue channel as the blend
					// factor: starting from 0.00005 the factor roughly doubles each pass, so the
					// fade begins slowly and speeds up until green passes 0.9.
					if(markerTexture.color.g < 0.9f){
						markerTexture.color = Color.Lerp(markerTexture.color, fadedColor, markerTexture.color.b);
					}
					if(zl != null){
						zl.쿇(0.08f);
					}
					// aim 2 moves the cursor to 10, leaving nine advances before ail reaches 1,
					// and moves both aib values back by 퀐 per skipped frame: from ail 100 the
					// shift is 91*퀐, which matches the drop to 9 at the next advance. If ain is
					// set, it also restores the time settings and reactivates objects in the same
					// way as the block after the loop.
					if(aim == 2){
						aib.dmv -= 퀐*(ail-9);
						aib.dog -= 퀐*(ail-9);
						aim = 0;
						ail = 10;
						if(ain == 1){
							ain = 0;
							Time.timeScale = 0.9f;
							Time.fixedDeltaTime = 0.02f;
							if(ahl.쿉() > 0){
								Time.maximumDeltaTime = 0.1f;
							}else{
								Time.maximumDeltaTime = 0.06f;
							}
							afo = false;
							agh.isKinematic = true;
							ahl.퀱().enabled = false;
							abf.gameObject.active = true;
							for(int index = 1; index <= zw; index++){
								ghostName = h.gi.퀄쿦() + index;
								ghostObject = GameObject.Find(ghostName);
								if(ghostObject != null){
									ghostObject.active = true;
								}
							}
						}
						ahl.awz = aix;
						ahl.axa = aiy;
					}else if(aim == 3){
						ahl.awz = aix;
						ahl.axa = aiy;
						aim = 4;
						break;
					}
					// Frame-advance branch. It recomputes air from the current aiq, moves ail on
					// by one frame and reloads the records for every slot. subStep is reset to 0
					// below, so this pass draws at blend 0, exactly on the abh record.
					if(subStep >= air){
						air = aiq*ais;
						if(air > 0){
							stepDivisor = air;
						}else{
							stepDivisor = 0.5f;
						}
						newFrame++;
						stepsDone++;
						ail--;
						// agj.ki is activated once the position nj - ail has gone past 200 frames.
						if(ail < (abf.nj - 200)){
							agj.ki.active = true;
						}
						if(abf.nu[markerIndex] == (totalFrames - ail)){
							markerTexture.color = new Color(0.05f,0.35f,0.00005f,0.2f);
							markerIndex++;
						}
						// With no blend passes (air below 1), aix is raised to at least 4 so
						// several passes run before each frame yield.
						if(air < 1 && aix < 4){
							aix = 4;
						}
						// A negative air consumes two frames per advance. This block applies the
						// frame at ail to every slot, including the aiv transitions with their 쿒,
						// 퀯 and 쿯 calls, then lowers ail again and rechecks the marker. After
						// that, the normal reads below use the new ail.
						if(air < 0){
							for(int car = 0; car < carCount; car++){
								// In aaf > 0 mode, slots up to zw read their records through their
								// own aga instead of the slot number; every per-slot read in the
								// loop follows the same rule.
								if(aaf > 0 && car <= zw){
									abg[car] = abf.쿇(akc[car].aga, ail);
									abh[car] = abf.쿇(akc[car].aga, ail + 1);
								}else{
									abg[car] = abf.쿇(car, ail);
									abh[car] = abf.쿇(car, ail + 1);
								}
								akc[car].abi = abg[car].퀠;
								akc[car].zh = Time.time + abg[car].aqj/1000f;
								akc[car].zi = akc[car].zh;
								if(!abg[car].aqa){
									akc[car].zj = abg[car].aqf/10000f;
								}
								akc[car].ahe.x = 0f;
								akc[car].zk.y = 0f;
								akc[car].zm.y = 0f;
								akc[car].afo = abg[car].aqa;
								if(akc[car].afo){
									akc[car].afs = akc[car].abe;
								}else{
									akc[car].afs = -1;
								}
								// aiv counts consecutive frames with aqa set. The check runs
								// before the increment, so 쿒 and 퀯 run once on the second such
								// frame. From then on previousPose is the pose before aqf, clamped
								// at 0. A frame without aqa that follows one with it (abh) calls
								// 쿯, and the count resets.
								if(aiv[car] >= 1){
									if(aiv[car] == 1){
										akc[car].쿒();
										akc[car].퀯();
									}
									previousPose[car] = abg[car].aqf - 1;
									if(previousPose[car] < 0){
										previousPose[car] = 0;
									}
								}
								if(abg[car].aqa){
									aiv[car]++;
								}else{
									if(abh[car].aqa){
										akc[car].쿯();
									}
									aiv[car] = 0;
								}
							}
							// This instance's own records always come from aga, whatever aaf is.
							abg[zw] = abf.쿇(aga, ail);
							abh[zw] = abf.쿇(aga, ail + 1);
							if(aaf == 0 && abg[zw].aql == 0 && aib.dnb){
								aib.dnb = false;
							}
							if(aiv[zw] >= 1){
								if(aiv[zw] == 1){
									쿒();
									퀯();
								}
								previousPose[zw] = abg[zw].aqf - 1;
								if(previousPose[zw] < 0){
									previousPose[zw] = 0;
								}
							}
							if(abg[zw].aqa){
								if(afv != null){
									afv.ase = true;
								}
								aiv[zw] += 1;
							}else{
								if(abh[zw].aqa){
									쿯();
								}
								if(afv != null){
									afv.ase = false;
								}
								aiv[zw] = 0;
							}
							// When ahl.bdb is set, the current camera state is written into abf at
							// ail instead of being read from it, with aga and aiq stored as bytes.
							if(ahl.bdb){
								if(afu.ase){
									abf.쿇(ail, aga, ahl.퀋(), afu.asm, afu.ase, afu.transform.position.x, afu.transform.position.y, afu.transform.position.z, (byte)aga, (byte)aiq);
								}else{
									abf.쿇(ail, aga, ahl.퀋(), afu.asm, afu.ase, afu.쾺, afu.ash.y, afu.퀉, (byte)aga, (byte)aiq);
								}
							}
							// The guard keeps ail from going below 1, the value that stops the
							// loop.
							if(ail > 1){
								ail--;
							}
							if(abf.nu[markerIndex] == (totalFrames - ail)){
								markerTexture.color = new Color(0.05f,0.35f,0.00005f,0.2f);
								markerIndex++;
							}
						}
						subStep = 0;
						// ajc wraps at abf.oa and aeo counts the wraps, with ajd holding ajc +
						// oa*aeo; e.g. with oa 100, ajc 103 and aeo 2 become ajc 3, aeo 3 and ajd
						// 303. With ahl.bih set, each wrap also lowers agj.kb[zw] by one.
						쿉();
						if(ajc > abf.oa){
							ajc = ajc - abf.oa;
							aeo++;
							if(ahl.bih){
								agj.kb[zw]--;
							}
							ajd = ajc + abf.oa * aeo;
							쿣 = Time.realtimeSinceStartup;
						}
						// When the recorded camera index differs from ahl.퀋(), the view is
						// switched first. For indices above 3, afu eases toward the record by 0.06
						// per pass (퀉 by 0.03). With 퀄 equal to 1 the values are a world position;
						// otherwise aqt and aqv are stored times 100 and aqu is an angle kept
						// within ±360. The record's 퀦 minus one becomes the target for aiq.
						if(!ahl.bdb){
							cameraFrame = abf.퀉(aga, ail);
							if(cameraFrame.쿇 != ahl.퀋()){
								ahl.쿠(cameraFrame.쿇);
								쿠();
							}
							if(cameraFrame.쿇 > 3){
								afu.asm = cameraFrame.퀉;
								if(cameraFrame.퀄 == 1){
									afu.ase = true;
									afu.transform.position = new Vector3(Mathf.Lerp(afu.transform.position.x, cameraFrame.aqt, 0.06f), Mathf.Lerp(afu.transform.position.y, cameraFrame.aqu, 0.06f), Mathf.Lerp(afu.transform.position.z, cameraFrame.aqv, 0.06f));
								}else{
									afu.ase = false;
									afu.쾺 = Mathf.Lerp(afu.쾺, cameraFrame.aqt/100f, 0.06f);
									ahl.ayk = afu.쾺;
									afu.ash.y = Mathf.LerpAngle(afu.ash.y, cameraFrame.aqu, 0.06f);
									if(afu.ash.y < -360){
										afu.ash.y += 360;
									}else if(afu.ash.y > 360){
										afu.ash.y -= 360;
									}
									afu.퀉 = Mathf.Lerp(afu.퀉, cameraFrame.aqv/100f, 0.03f);
								}
							}
							targetStep = cameraFrame.퀦 - 1;
						}else if(afu.ase){
							abf.쿇(ail, aga, ahl.퀋(), afu.asm, afu.ase, afu.transform.position.x, afu.transform.position.y, afu.transform.position.z, (byte)aga, (byte)aiq);
						}else{
							abf.쿇(ail, aga, ahl.퀋(), afu.asm, afu.ase, afu.쾺, afu.ash.y, afu.퀉, (byte)aga, (byte)aiq);
						}
						// Below 2, aiq jumps straight to targetStep. Otherwise the float
						// smoothedStep moves by a factor of 0.008*aiq, clamped to 0.1..0.6, and is
						// then rounded: aiq 20 and target 5 give factor 0.16, smoothedStep 17.6
						// and aiq 18. Keeping the unrounded float lets small moves add up, where
						// rounding each step would hold aiq 3 at 3.
						if(!ahl.bdb){
							if(aiq < 2){
								aiq = targetStep;
							}else{
								stepBlend = 0.008f*aiq;
								if(stepBlend < 0.1f){
									stepBlend = 0.1f;
								}else if(stepBlend > 0.6f){
									stepBlend = 0.6f;
								}
								smoothedStep = Mathf.Lerp(smoothedStep, targetStep, stepBlend);
								aiq = Mathf.RoundToInt(smoothedStep);
							}
						}
						abg[zw] = abf.쿇(aga, ail);
						if(aaf == 0 && abg[zw].aql == 0 && aib.dnb){
							aib.dnb = false;
						}
						// The skid value packs two 4-bit levels, rear in the high nibble and front
						// in the low one, e.g. 0x35 gives rear 3 and front 5. A zero level resets
						// ajs or ajt to -1, which is then passed to the next AddSkidMark call in
						// place of a returned index.
						skidFlags = abf.쾺(aga, ail);
						if(skidFlags > 0){
							rearSkid[zw] = (byte)(skidFlags >> 4);
							if(rearSkid[zw] == 0){
								ajs = -1;
							}
							frontSkid[zw] = (byte)(skidFlags - (rearSkid[zw] << 4));
							if(frontSkid[zw] == 0){
								ajt = -1;
							}
						}else{
							rearSkid[zw] = frontSkid[zw] = 0;
							ajs = -1;
							ajt = -1;
						}
						abh[zw] = abf.쿇(aga, ail + 1);
						// Other slots get the same record fields as this instance. zh and zi are
						// set aqj thousandths of a second ahead of Time.time, and zj changes only
						// while aqa is clear.
						for(int car = 0; car < carCount; car++){
							if(car == zw){
								continue;
							}
							if(ahl.쿷() == 5){
								akc[car].zs += (abi/agc)*4f;
							}
							if(aaf > 0 && car <= zw){
								abg[car] = abf.쿇(akc[car].aga, ail);
							}else{
								abg[car] = abf.쿇(car, ail);
							}
							akc[car].abi = abg[car].퀠;
							akc[car].zh = Time.time + abg[car].aqj/1000f;
							akc[car].zi = akc[car].zh;
							if(!abg[car].aqa){
								akc[car].zj = abg[car].aqf/10000f;
							}
							akc[car].ahe.x = 0f;
							akc[car].zk.y = 0f;
							akc[car].zm.y = 0f;
							skidFlags = abf.쾺(car, ail);
							if(skidFlags > 0){
								rearSkid[car] = (byte)(skidFlags >> 4);
								if(rearSkid[car] == 0){
									akc[car].ajs = -1;
								}
								frontSkid[car] = (byte)(skidFlags - (rearSkid[car] << 4));
								if(frontSkid[car] == 0){
									akc[car].ajt = -1;
								}
							}else{
								rearSkid[car] = frontSkid[car] = 0;
								akc[car].ajs = -1;
								akc[car].ajt = -1;
							}
							if(aaf > 0 && car <= zw){
								abh[car] = abf.쿇(akc[car].aga, ail + 1);
							}else{
								abh[car] = abf.쿇(car, ail + 1);
							}
							akc[car].afo = abg[car].aqa;
							akc[car].abe = abg[car].aqh;
							if(akc[car].afo){
								akc[car].afs = akc[car].abe;
							}else{
								akc[car].afs = -1;
							}
							akc[car].agd = abg[car].aqg;
							// agj.kb holds each slot's previous aql; a change from 1 to 0 calls 쿆
							// on the slot and agj.퀉 for it before the new value is stored.
							if(agj.kb[car] == 1 && abg[car].aql == 0){
								akc[car].쿆();
								agj.퀉(car);
							}
							agj.kb[car] = abg[car].aql;
							akc[car].쿉();
							if(akc[car].ajc > abf.oa){
								akc[car].ajc = akc[car].ajc - abf.oa;
								akc[car].aeo++;
								akc[car].ajd = akc[car].ajc + abf.oa * akc[car].aeo;
								akc[car].쿣 = Time.realtimeSinceStartup;
							}
							if(aiv[car] >= 1){
								if(aiv[car] == 1){
									akc[car].쿒();
									akc[car].퀯();
								}
								previousPose[car] = abg[car].aqf - 1;
								if(previousPose[car] < 0){
									previousPose[car] = 0;
								}
							}
							if(abg[car].aqa){
								aiv[car]++;
							}else{
								if(abh[car].aqa){
									akc[car].쿯();
								}
								aiv[car] = 0;
							}
							// Set so that Time.time - 쿛 equals aqk/10.
							akc[car].쿛 = (Time.time - (abg[car].aqk/10f));
						}
						ahl.bfy = abg[zw].aqk;
						if(aaf == 0 && ahl.쿷() != 7 && ahl.bfy >= 4){
							ahl.bfx = true;
						}
						// Because subStep was reset to 0 above, this block runs on every frame
						// advance. Needle angles are linear in the record, e.g. 123 +
						// 270*(aqd/aee) gives 123° at 0 and 393° when aqd equals aee.
						if(aiw >= aix || subStep == 0 || ail == 1){
							if(abb > 2){
								aho.text = (abg[zw].aqd/660f).ToString(h.gi.퀄쿒());
							}else{
								aho.text = (abg[zw].aqd/1000f).ToString(h.gi.퀄쿒());
							}
							if(abb == 3){
								aap.transform.localEulerAngles = new Vector3(0f, (123f + 270f*(abg[zw].aqd/aee)), 0f);
								aaq.transform.localEulerAngles = new Vector3(0f, (171f + 270f*(abg[zw].aqi/300f)), 0f);
							}else if(abb == 5){
								aap.transform.localEulerAngles = new Vector3(0f, (190f + 310f*(퀶/aee)), 0f);
								aaq.transform.localEulerAngles = new Vector3(0f, (171f + 270f*(abg[zw].aqi/300f)), 0f);
							}else if(abb == 2){
								aaq.transform.localEulerAngles = new Vector3(0f, (240f + 155f*(abg[zw].aqi/130f)), 0f);
							}
							ahp.text = abg[zw].aqi.ToString(h.gi.퀄퀝());
							abq = abg[zw].aqi/4.5f;
							if(ahl.쿷() == 5){
								쿊 = 쿊 + (((abg[zw].aqi*1000f/3600f))*퀐);
								ahq.text = (쿊 / 1000f).ToString(h.gi.퀄쿒());
							}
							// An aqe of 0 leaves aeh unchanged. A higher record value calls 퀄 with
							// it and a lower one calls 쿍; aeh is shown either way.
							if(abg[zw].aqe == 0){
								
							}else if(aeh < abg[zw].aqe){
								퀄(abg[zw].aqe);
							}else if(aeh > abg[zw].aqe){
								쿍();
							}
							ahs.text = aeh.ToString();
							ahl.bga = abg[zw].aqj;
							afo = abg[zw].aqa;
							if(afo){
								if(afv != null){
									afv.ase = true;
								}
								afs = ajc - 1;
							}else{
								if(afv != null){
									afv.ase = false;
								}
								afs = -1;
							}
							// aqg carries a flag worth 64 on top of a smaller value: 70 gives agd
							// 6 with aac cleared. When the flag appears (abh below 64), 쿡 runs;
							// when it disappears, any notifica object is destroyed.
							if(abg[zw].aqg >= 64){
								agd = (byte)(abg[zw].aqg - 64);
								aac = false;
								if(abh[zw].aqg < 64){
									쿡();
								}
							}else{
								agd = abg[zw].aqg;
								aac = true;
								if(abh[zw].aqg >= 64){
									global::notifica notification = FindObjectOfType<global::notifica>();
									if(notification != null){
										Destroy(notification.gameObject);
									}
								}
							}
							// A record aql below the stored agj.kb value updates the aht text
							// (except in ahl.쿷() mode 4), restarts aib.dog and sets zp to dog -
							// dmv; the stored value is then replaced.
							if(abg[zw].aql < agj.kb[aaf > 0 ? aga : zw]){
								if(ahl.쿷() != 4){
									aht.text = (ahl.쾻() - abg[zw].aql) + h.gi.퀕() + ahl.쾻();
								}
								aib.dog = Time.time;
								zp = aib.dog - aib.dmv;
							}
							if(aaf > 0){
								agj.kb[aga] = abg[zw].aql;
							}else if(!ahl.bih){
								agj.kb[zw] = abg[zw].aql;
							}
							if(ahl.쿷() != 3){
								agj.kd = agd;
							}
							// A positive aqb drives agr at time (aqb - 0.4)/1.8, so 1.0 gives
							// 0.33. A negative aqb drives agq, whose time creeps up by 0.064 per
							// frame until 0.4 and then jumps to brake/2 + 0.4 (brake 1 gives 0.9).
							// Zero stops all three.
							if(abg[zw].aqb > 0){
								throttle = abg[zw].aqb;
								brake = 0f;
								agq.enabled = false;
								ags.enabled = false;
								agr.time = (throttle-0.4f)/1.8f;
								agr.weight = 1.0f;
								agr.enabled = true;
							}else if(abg[zw].aqb < 0){
								throttle = 0f;
								brake = -abg[zw].aqb;
								ags.enabled = false;
								agr.enabled = false;
								if(agq.time < 0.4f){
									agq.time = agq.time + 0.064f;
								}else{
									agq.time = (brake/2.0f)+0.4f;
								}
								agq.weight = 1.0f;
								agq.enabled = true;
							}else{
								throttle = 0f;
								brake = 0f;
								agq.time = 0f;
								ags.time = 0f;
								agr.enabled = false;
								agq.enabled = false;
								ags.enabled = false;
							}
							// Both bars ease 20 percent per frame toward value*1.1 - 0.6, so 0
							// maps to -0.6 and 1 maps to 0.5.
							if(ahy){
								ahv.position = new Vector3(쿜, Mathf.Lerp(ahv.position.y, (throttle*1.1f)-0.6f, 0.2f), -1f);
							}
							if(ahy){
								ahw.position = new Vector3(쿩, Mathf.Lerp(ahw.position.y, (brake*1.1f)-0.6f, 0.2f), -1f);
							}
							if(ahz && ! ahl.bih){
								// ahx is centred at 0.5 and shifts by aqc/6; its width grows by
								// |aqc|/3, and its height doubles while aao is above 0.6.
								ahx.position = new Vector3(0.5f + abg[zw].aqc/6f, 0f, -1f);
								if(aao > 0.6f){
									ahx.localScale = new Vector3(0.02f + Mathf.Abs(abg[zw].aqc)/3, 0.04f, 1f);
								}else{
									ahx.localScale = new Vector3(0.02f + Mathf.Abs(abg[zw].aqc)/3, 0.02f, 1f);
								}
							}
							퀶 = abg[zw].aqd;
						}
						if(aiv[zw] >= 1){
							if(aiv[zw] == 1){
								쿒();
								퀯();
							}
							previousPose[zw] = abg[zw].aqf - 1;
							if(previousPose[zw] < 0){
								previousPose[zw] = 0;
							}
						}
						if(abg[zw].aqa){
							aiv[zw] += 1;
						}else{
							if(abh[zw].aqa){
								쿯();
							}
							aiv[zw] = 0;
						}
						// aib.dmv is rebuilt from the frames between ail and nk at 퀐 each. Mode 5
						// adds 10 per afl, and mode 4 keeps only the remainder modulo 20. aib.dog
						// moves back by one 퀐 per advance.
						if(ahl.쿷() == 5){
							aib.dmv = Time.time - (abf.nk - ail)*퀐 + (afl*10);
						}else if(ahl.쿷() == 4){
							aib.dmv = Time.time - ((abf.nk - ail)*퀐)%20;
						}else{
							aib.dmv = Time.time - (abf.nk - ail)*퀐;
						}
						aib.dog -= 퀐;
						if(ahl.쿷() == 5 && (((Time.time - aib.dmv) - 5.0f) > abg[zw].aqj)){
							afl++;
						}
					}else{
						// Between advances the camera keeps easing toward the last cameraFrame and
						// aiq keeps smoothing; subStep counts up and is clamped at air, so blend
						// stays below 1.
						if(! ahl.bdb){
							if(cameraFrame.쿇 > 3){
								if(cameraFrame.퀄 == 1){
									afu.transform.position = new Vector3(Mathf.Lerp(afu.transform.position.x, cameraFrame.aqt, 0.06f), Mathf.Lerp(afu.transform.position.y, cameraFrame.aqu, 0.06f), Mathf.Lerp(afu.transform.position.z, cameraFrame.aqv, 0.06f));
								}else{
									afu.쾺 = Mathf.Lerp(afu.쾺, cameraFrame.aqt/100f, 0.06f);
									afu.ash.y = Mathf.LerpAngle(afu.ash.y, cameraFrame.aqu, 0.06f);
									if(afu.ash.y < -360){
										afu.ash.y += 360;
									}else if(afu.ash.y > 360){
										afu.ash.y -= 360;
									}
									afu.퀉 = Mathf.Lerp(afu.퀉, cameraFrame.aqv/100f, 0.03f);
								}
							}
							if(aiq < 2){
								aiq = targetStep;
							}else{
								stepBlend = 0.008f*aiq;
								if(stepBlend < 0.1f){
									stepBlend = 0.1f;
								}else if(stepBlend > 0.6f){
									stepBlend = 0.6f;
								}
								smoothedStep = Mathf.Lerp(smoothedStep, targetStep, stepBlend);
								aiq = Mathf.RoundToInt(smoothedStep);
							}
						}
						newFrame = 0;
						subStep++;
						if(subStep > air){
							subStep = air;
						}
					}
					// blend runs from 0 up to air/(air+1): with air 3 the passes use 0, 0.25, 0.5
					// and 0.75. The next advance makes the old abg the new abh, so motion carries
					// on without a jump.
					if(air > 0){
						blend = (float)subStep/(air + 1f);
					}else{
						blend = 0f;
					}
					age.position = Vector3.Lerp(abh[zw].쿇, abg[zw].쿇, blend);
					// Friction, rotation, steering and wheel spin are updated only on the pass
					// where aiw has reached aix, which is the pass that yields a frame below, and
					// on the last frame (ail 1).
					if(aiw >= aix || ail == 1){
						// WheelFrictionCurve is a struct, so each curve is copied, changed and
						// assigned back; changing the copy alone would not reach the collider.
						sideFriction = ahn[0].aku.sidewaysFriction;
						forwardFriction = ahn[0].aku.forwardFriction;
						sideFriction.stiffness = (float)abg[zw].aqn/200f;
						forwardFriction.stiffness = (float)abg[zw].aqm/2000f;
						ahn[0].aku.sidewaysFriction = sideFriction;
						ahn[0].aku.forwardFriction = forwardFriction;
						sideFriction = ahn[1].aku.sidewaysFriction;
						forwardFriction = ahn[1].aku.forwardFriction;
						sideFriction.stiffness = (float)abg[zw].퀳/200f;
						forwardFriction.stiffness = (float)abg[zw].aqo/200f;
						ahn[1].aku.sidewaysFriction = sideFriction;
						ahn[1].aku.forwardFriction = forwardFriction;
						afq = abg[zw].퀖;
						age.rotation = Quaternion.Lerp(abh[zw].apy, abg[zw].apy, blend);
						ahn[0].aku.steerAngle = Mathf.Lerp(abh[zw].apz, abg[zw].apz, blend);
						ace.transform.localRotation = Quaternion.Lerp(Quaternion.Euler(0f, abh[zw].apz, 0f), Quaternion.Euler(0f, abg[zw].apz, 0f), blend);
						// Above aqi 100 the wheel angles only run forward: when the newer angle is
						// smaller, 360 is added, so 350 to 10 passes through 360 instead of back
						// through 180. Lower values use LerpAngle, which takes the shorter way.
						if(abg[zw].aqi > 100){
							if(abh[zw].퀦 < abg[zw].퀦){
								rearWheelAngle = Mathf.Lerp(abh[zw].퀦, abg[zw].퀦, blend);
							}else{
								rearWheelAngle = Mathf.Lerp(abh[zw].퀦, abg[zw].퀦 + 360f, blend);
							}
							if(abh[zw].쾺 < abg[zw].쾺){
								frontWheelAngle = Mathf.Lerp(abh[zw].쾺, abg[zw].쾺, blend);
							}else{
								frontWheelAngle = Mathf.Lerp(abh[zw].쾺, abg[zw].쾺 + 360f, blend);
							}
						}else{
							frontWheelAngle = Mathf.LerpAngle(abh[zw].쾺, abg[zw].쾺, blend);
							rearWheelAngle = Mathf.LerpAngle(abh[zw].퀦, abg[zw].퀦, blend);
						}
						ahn[0].쿇.localEulerAngles = new Vector3(frontWheelAngle, 0f, 0f);
						ahn[1].쿇.localEulerAngles = new Vector3(rearWheelAngle, 0f, 0f);
					}
					// At aiv 2 or more, 11 bones are blended between the poses previousPose and
					// aqf. Otherwise, when aih is set, lean and steer animations are driven
					// instead.
					if(aiv[zw] >= 2){
						for(int bone = 0; bone < 11; bone++){
							ahc[bone].position = Vector3.Lerp(abf.mk[aga, previousPose[zw], bone].쿇, abf.mk[aga, abg[zw].aqf, bone].쿇, blend);
							ahc[bone].localRotation = Quaternion.Lerp(Quaternion.Euler(abf.mk[aga, previousPose[zw], bone].퀉), Quaternion.Euler(abf.mk[aga, abg[zw].aqf, bone].퀉), blend);
						}
					}else if(aih){
						// aip eases 10 percent per pass toward the body's z angle, and its sign
						// picks agz or aha, with time aip/60 + 0.1 below abq 6 and aip/20 above.
						// Steering uses |apz|/150 outside a ±0.01 dead zone, e.g. apz -30 gives
						// agx time 0.2.
						aip[zw] = Mathf.LerpAngle(aip[zw], age.localEulerAngles.z, 0.1f);
						if(aip[zw] > 0){
							aha.enabled = false;
							if(abq < 6f){
								agz.time = (aip[zw]/60) + 0.1f;
							}else{
								agz.time = aip[zw]/20;
							}
							agz.weight = 1.0f;
							agz.enabled = true;
						}else if(aip[zw] < 0){
							agz.enabled = false;
							if(abq < 6f){
								aha.time = (-aip[zw]/60) + 0.1f;
							}else{
								aha.time = -aip[zw]/20;
							}
							aha.weight = 1.0f;
							aha.enabled = true;
						}
						if(abg[zw].apz < -0.01f){
							agy.enabled = false;
							agx.time = (-abg[zw].apz)/150;
							agx.weight = 1.0f;
							agx.enabled = true;
						}else if(abg[zw].apz > 0.01f){
							agx.enabled = false;
							agy.time = abg[zw].apz/150;
							agy.weight = 1.0f;
							agy.enabled = true;
						}
					}
					for(int car = 0; car < carCount; car++){
						if(car == zw){
							continue;
						}
						akc[car].transform.position = Vector3.Lerp(abh[car].쿇, abg[car].쿇, blend);
						if(aiw >= aix || ail == 1){
							akc[car].transform.rotation = Quaternion.Lerp(abh[car].apy, abg[car].apy, blend);
							akc[car].ahn[0].aku.steerAngle = Mathf.Lerp(abh[car].apz, abg[car].apz, blend);
							akc[car].ace.transform.localRotation = Quaternion.Lerp(Quaternion.Euler(0f, abh[car].apz, 0f), Quaternion.Euler(0f, abg[car].apz, 0f), blend);
							akc[car].ahn[0].쿇.localEulerAngles = new Vector3(Mathf.LerpAngle(abh[car].쾺, abg[car].쾺, blend), 0f, 0f);
							akc[car].ahn[1].쿇.localEulerAngles = new Vector3(Mathf.LerpAngle(abh[car].퀦, abg[car].퀦, blend), 0f, 0f);
						}
						akc[car].ahj.쿇();
						// tilt folds the z angle so that rolls either way shrink the front radius
						// alike: z 20 gives tilt 340, folded to 20, and z 340 gives tilt 20. Both
						// give acy*0.95.
						tilt = 360f - akc[car].agg.localEulerAngles.z;
						if(tilt > 200f){
							akc[car].ahn[0].aku.radius = akc[car].acy * (1f - (360f - tilt)/400f);
						}else{
							akc[car].ahn[0].aku.radius = akc[car].acy * (1f - tilt/400f);
						}
						wheelPosition = akc[car].ahn[0].쿇.localPosition;
						// A downward probe of 1 unit against groundMask places the front wheel at
						// the hit minus radius, offset by aag and aah, and never below -(aag +
						// acv). Without a hit the wheel keeps its last position and its emitter
						// stops.
						if(Physics.Raycast(akc[car].ahn[0].aku.transform.position, Vector3.down, out hit, 1f, groundMask)){
							wheelPosition.y = -(akc[car].aag + (hit.distance - akc[car].ahn[0].aku.radius)) + akc[car].aah - 0.035f;
							if(wheelPosition.y < -(akc[car].aag + akc[car].acv)){
								wheelPosition.y = -(akc[car].aag + akc[car].acv);
							}
							if(frontSkid[car] > 0){
								// Skid intensity is level/10 + 0.2, so level 5 gives 0.7, and
								// sound and emission follow it. Emission is also multiplied by
								// air/12 or air/2 in integer division: air 30 gives 2, air 7 gives
								// 3.
								akc[car].ajt = afx.AddSkidMark(hit.point, hit.normal, frontSkid[car]/10f + 0.2f, akc[car].ajt);
								if(!akc[car].afo && aad != 1){
									akc[car].aej.mute = false;
									akc[car].aej.loop = true;
									if(!akc[car].aej.isPlaying){
										akc[car].aej.Play();
									}
									akc[car].aej.volume = frontSkid[car]/10f + 0.2f;
									akc[car].aej.pitch = 퀴 + abg[car].aqi/200f;
								}
								if(air > 12){
									akc[car].aas.maxEmission = akc[car].aic*(frontSkid[car]/10f + 0.2f)*(air/12);
								}else if(air > 2){
									akc[car].aas.maxEmission = akc[car].aic*(frontSkid[car]/10f + 0.2f)*(air/2);
								}else{
									akc[car].aas.maxEmission = akc[car].aic*(frontSkid[car]/10f + 0.2f);
								}
								akc[car].aas.emit = true;
							}else{
								akc[car].aas.emit = false;
							}
							akc[car].acg.localPosition = new Vector3(0f, wheelPosition.y + akc[car].aag, 0f);
							akc[car].ahn[0].쿇.localPosition = wheelPosition;
						}else{
							akc[car].aas.emit = false;
						}
						wheelPosition = akc[car].ahn[1].쿇.localPosition;
						if(Physics.Raycast(akc[car].ahn[1].aku.transform.position, -akc[car].ahn[1].aku.transform.up, out hit, 1f, groundMask)){
							hitSubMesh = 0;
							triangleTotal = 0;
							subMeshTable = hit.transform.GetComponent<global::tablasubmesh>();
							if(subMeshTable != null){
								// Finds the sub-mesh that holds the hit triangle by adding up
								// triangle counts until the index falls inside the total: counts
								// {100, 50} and index 120 give sub-mesh 1. When no sub-mesh holds
								// it, 0 is kept.
								for(int subMesh = 0; subMesh < subMeshTable.cmn; subMesh++){
									triangleTotal += subMeshTable.쿇[subMesh];
									if(hit.triangleIndex <= (triangleTotal - 1)){
										hitSubMesh = subMesh;
										break;
									}
								}
								// The three sub-meshes named in the table lower both offsets from
								// their bases aak and aai (by 0.05, 0.09 or 0.12) and set aey. Any
								// other sub-mesh restores the bases only if aey was set.
								if(subMeshTable.cmo == hitSubMesh){
									akc[car].aaj = akc[car].aak - 0.05f;
									akc[car].aah = akc[car].aai - 0.05f;
									akc[car].aey = true;
								}else if(subMeshTable.퀉 == hitSubMesh){
									akc[car].aaj = akc[car].aak - 0.09f;
									akc[car].aah = akc[car].aai - 0.09f;
									akc[car].aey = true;
								}else if(subMeshTable.퀄 == hitSubMesh){
									akc[car].aaj = akc[car].aak - 0.12f;
									akc[car].aah = akc[car].aai - 0.12f;
									akc[car].aey = true;
								}else if(akc[car].aey){
									akc[car].aaj = akc[car].aak;
									akc[car].aah = akc[car].aai;
									akc[car].aey = false;
								}
							}
							// The rear wheel takes 55 percent of the probe gap beyond radius and
							// suspension travel, plus aaj, clamped at -acv/2. aci follows it and
							// tilts 140 degrees per unit of height.
							wheelPosition.y = -((hit.distance - akc[car].acy - akc[car].ahn[1].aku.suspensionDistance)*0.55f) + akc[car].aaj;
							if(wheelPosition.y < -akc[car].acv*0.5f){
								wheelPosition.y = -akc[car].acv*0.5f;
							}
							if(rearSkid[car] > 0){
								// aey picks the skid renderer and its last-index field, and gives
								// a quieter sound at a third of the pitch.
								if(akc[car].aey){
									akc[car].aju = afy.AddSkidMark(hit.point, hit.normal, rearSkid[car]/10f + 0.2f, akc[car].aju);
								}else{
									akc[car].ajs = afw.AddSkidMark(hit.point, hit.normal, rearSkid[car]/10f + 0.2f, akc[car].ajs);
								}
								if(!akc[car].afo && aad != 1){
									akc[car].aej.mute = false;
									akc[car].aej.loop = true;
									if(!akc[car].aej.isPlaying){
										akc[car].aej.Play();
									}
									if(akc[car].aey){
										akc[car].aej.volume = rearSkid[car]/10f;
										akc[car].aej.pitch = (퀴 + abg[car].aqi/200f)/3f;
									}else{
										akc[car].aej.volume = rearSkid[car]/10f + 0.2f;
										akc[car].aej.pitch = 퀴 + abg[car].aqi/200f;
									}
								}
								if(air > 12){
									akc[car].aau.maxEmission = akc[car].aid*(rearSkid[car]/10f + 0.2f)*(air/12);
								}else if(air > 2){
									akc[car].aau.maxEmission = akc[car].aid*(rearSkid[car]/10f + 0.2f)*(air/2);
								}else{
									akc[car].aau.maxEmission = akc[car].aid*(rearSkid[car]/10f + 0.2f);
								}
								akc[car].aau.emit = true;
							}else{
								akc[car].aau.emit = false;
							}
							akc[car].ahn[1].쿇.localPosition = wheelPosition;
							if(akc[car].aci != null){
								akc[car].aci.localPosition = new Vector3(0f, wheelPosition.y, 0f);
								akc[car].aci.localEulerAngles = new Vector3(wheelPosition.y*140, 0f, 0f);
							}
						}else{
							akc[car].aau.emit = false;
						}
						// A slot with afo clear and no skid level on either axle has its skid
						// sound muted.
						if(!akc[car].afo && aad != 1 && rearSkid[car] == 0 && frontSkid[car] == 0){
							akc[car].aej.mute = true;
						}
						akc[car].renderer.enabled = true;
						if(aiw >= aix || ail == 1){
							// The zb..zg calls run only on yielding passes and, in aaf > 0 mode,
							// only for slots above zw.
							if(aaf == 0 || car > zw){
								akc[car].zb.C();
								akc[car].zc.C();
								akc[car].zd.C();
								akc[car].ze.C();
								akc[car].zf.C();
								akc[car].zg.C();
							}
						}
						akc[car].afo = abg[car].aqa;
						if(aiv[car] >= 2){
							akc[car].쿒();
							for(int bone = 0; bone < 11; bone++){
								akc[car].ahc[bone].position = Vector3.Lerp(abf.mk[car, previousPose[car], bone].쿇, abf.mk[car, abg[car].aqf, bone].쿇, blend);
								akc[car].ahc[bone].localRotation = Quaternion.Lerp(Quaternion.Euler(abf.mk[car, previousPose[car], bone].퀉), Quaternion.Euler(abf.mk[car, abg[car].aqf, bone].퀉), blend);
							}
							if(global::쿇.퀞.쿝().쿫() == 1){
								akc[car].ahk.쿇();
							}
						}else{
							aip[car] = Mathf.LerpAngle(aip[car], akc[car].age.localEulerAngles.z, 0.1f);
							if(aip[car] > 0){
								akc[car].aha.enabled = false;
								if((abg[car].aqi/4.5f) < 8f){
									akc[car].agz.time = (aip[car]/60) + 0.1f;
								}else{
									akc[car].agz.time = aip[car]/20;
								}
								akc[car].agz.weight = 1.0f;
								akc[car].agz.enabled = true;
							}else{
								akc[car].agz.enabled = false;
								if((abg[car].aqi/4.5f) < 8f){
									akc[car].aha.time = (-aip[car]/60) + 0.1f;
								}else{
									akc[car].aha.time = -aip[car]/20;
								}
								akc[car].aha.weight = 1.0f;
								akc[car].aha.enabled = true;
							}
							if(abg[car].apz < -0.01f){
								akc[car].agy.enabled = false;
								akc[car].agx.time = (-abg[car].apz)/150;
								akc[car].agx.weight = 1.0f;
								akc[car].agx.enabled = true;
							}else if(abg[car].apz > 0.01f){
								akc[car].agx.enabled = false;
								akc[car].agy.time = abg[car].apz/150;
								akc[car].agy.weight = 1.0f;
								akc[car].agy.enabled = true;
							}
						}
					}
					if(afu.asw){
						afu.쿇();
					}
					ahj.쿇();
					tilt = 360f - agg.localEulerAngles.z;
					if(tilt > 200f){
						ahn[0].aku.radius = acy * (1f - (360f - tilt)/400f);
					}else{
						ahn[0].aku.radius = acy * (1f - tilt/400f);
					}
					// aao steps with tilt, measured against adn below 200 and against adm from 200
					// up: with adn 10, a tilt of 25 is above adn+10 but not above adn+20, giving
					// 0.8 and a bar colour of (0.8, 0.2, 0).
					if(ahz){
						if(!ahl.bih){
							if(tilt < 200f){
								if(tilt > adn + 20){
									aao = 1.0f;
								}else if(tilt > adn + 10){
									aao = 0.8f;
								}else if(tilt > adn){
									aao = 0.7f;
								}else if(tilt > adn - 5){
									aao = 0.5f;
								}else{
									aao = 0.0f;
								}
							}else{
								if(tilt < adm - 20){
									aao = 1.0f;
								}else if(tilt < adm - 10){
									aao = 0.8f;
								}else if(tilt < adm){
									aao = 0.7f;
								}else if(tilt < adm + 5){
									aao = 0.5f;
								}else{
									aao = 0.0f;
								}
							}
						}
						ahx.guiTexture.color = new Color(aao, 1.0f - aao, 0.0f, 0.8f);
					}
					wheelPosition = ahn[0].쿇.localPosition;
					// Same probe as for the other slots. At the lower clamp the front emitter is
					// stopped, and an active skid level below switches it on again.
					if(Physics.Raycast(ahn[0].aku.transform.position, Vector3.down, out hit, 1f, groundMask)){
						wheelPosition.y = -(aag + (hit.distance - ahn[0].aku.radius)) + aah - 0.035f;
						if(wheelPosition.y < -(aag + acv)){
							wheelPosition.y = -(aag + acv);
							aas.emit = false;
						}
						if(frontSkid[zw] > 0){
							ajt = afx.AddSkidMark(hit.point, hit.normal, frontSkid[zw]/10f + 0.2f, ajt);
							if(!afo && aad != 1){
								aej.mute = false;
								aej.loop = true;
								if(!aej.isPlaying){
									aej.Play();
								}
								aej.volume = frontSkid[zw]/10f + 0.2f;
								aej.pitch = 퀴 + abg[zw].aqi/200f;
							}
							if(air > 12){
								aas.maxEmission = aic*(frontSkid[zw]/10f + 0.2f)*(air/12);
							}else if(air > 2){
								aas.maxEmission = aic*(frontSkid[zw]/10f + 0.2f)*(air/2);
							}else{
								aas.maxEmission = aic*(frontSkid[zw]/10f + 0.2f);
							}
							aas.emit = true;
						}else{
							aas.emit = false;
						}
						acg.localPosition = new Vector3(0f, wheelPosition.y + aag, 0f);
						ahn[0].쿇.localPosition = wheelPosition;
					}else{
						aas.emit = false;
					}
					wheelPosition = ahn[1].쿇.localPosition;
					if(Physics.Raycast(ahn[1].aku.transform.position, -ahn[1].aku.transform.up, out hit, 1f, groundMask)){
						hitSubMesh = 0;
						triangleTotal = 0;
						subMeshTable = hit.transform.GetComponent<global::tablasubmesh>();
						if(subMeshTable != null){
							for(int subMesh = 0; subMesh < subMeshTable.cmn; subMesh++){
								triangleTotal += subMeshTable.쿇[subMesh];
								if(hit.triangleIndex <= (triangleTotal - 1)){
									hitSubMesh = subMesh;
									break;
								}
							}
							if(subMeshTable.cmo == hitSubMesh){
								aaj = aak - 0.05f;
								aah = aai - 0.05f;
								aey = true;
							}else if(subMeshTable.퀉 == hitSubMesh){
								aaj = aak - 0.09f;
								aah = aai - 0.09f;
								aey = true;
							}else if(subMeshTable.퀄 == hitSubMesh){
								aaj = aak - 0.12f;
								aah = aai - 0.12f;
								aey = true;
							}else if(aey){
								aaj = aak;
								aah = aai;
								aey = false;
							}
						}
						wheelPosition.y = -((hit.distance - acy - ahn[1].aku.suspensionDistance)*0.55f) + aaj;
						if(wheelPosition.y < -acv*0.5f){
							wheelPosition.y = -acv*0.5f;
							aau.emit = false;
						}
						if(rearSkid[zw] > 0){
							if(aey){
								aju = afy.AddSkidMark(hit.point, hit.normal, rearSkid[zw]/10f + 0.2f, aju);
							}else{
								ajs = afw.AddSkidMark(hit.point, hit.normal, rearSkid[zw]/10f + 0.2f, ajs);
							}
							if(!afo && aad != 1){
								aej.mute = false;
								aej.loop = true;
								if(!aej.isPlaying){
									aej.Play();
								}
								if(aey){
									aej.volume = rearSkid[zw]/10f;
									aej.pitch = (퀴 + abg[zw].aqi/200f)/3f;
								}else{
									aej.volume = rearSkid[zw]/10f + 0.2f;
									aej.pitch = 퀴 + abg[zw].aqi/200f;
								}
							}
							if(air > 12){
								aau.maxEmission = aid*(rearSkid[zw]/10f + 0.2f)*(air/12);
							}else if(air > 2){
								aau.maxEmission = aid*(rearSkid[zw]/10f + 0.2f)*(air/2);
							}else{
								aau.maxEmission = aid*(rearSkid[zw]/10f + 0.2f);
							}
							aau.emit = true;
						}else{
							aau.emit = false;
						}
						ahn[1].쿇.localPosition = wheelPosition;
						if(aci != null){
							aci.localPosition = new Vector3(0f, wheelPosition.y, 0f);
							aci.localEulerAngles = new Vector3(wheelPosition.y*140, 0f, 0f);
						}
					}else{
						aau.emit = false;
					}
					if(!afo && aad != 1 && rearSkid[zw] == 0 && frontSkid[zw] == 0){
						aej.mute = true;
					}
					if(ahl.쿫() == 1 && afo){
						ahk.쿇();
					}
					// Particle systems are advanced by hand by 0.05/stepDivisor per pass: air 4
					// gives 0.0125 s per pass, and air 0 gives 0.1 s.
					simulateTime = 0.05f/stepDivisor;
					aas.Simulate(simulateTime);
					aau.Simulate(simulateTime);
					if(yx > 1){
						aaw.Simulate(simulateTime);
					}
					for(int car = 0; car < carCount; car++){
						if(car == zw){
							continue;
						}
						akc[car].aas.Simulate(simulateTime);
						akc[car].aau.Simulate(simulateTime);
						if(yx > 1){
							akc[car].aaw.Simulate(simulateTime);
						}
					}
					if(ajz == 1 && !afo){
						쿁();
					}
					if(steps > 12){
						if(aix > 1){
							퀉(0.0f);
						}else{
							퀉(5.0f);
						}
					}
					// aiw counts passes; when it reaches aix the loop waits for the end of the
					// frame, so aix+1 passes share one rendered frame (aix 2 gives three).
					if(aiw < aix){
						aiw++;
					}else{
						aiw = 0;
						yield return new WaitForEndOfFrame();
					}
					// Engine-sound and exhaust updates run on the first pass after an advance and
					// on every sixth subStep. While afi is 1, a speed drop of more than 2 from abh
					// to abg plays aem once at volume -delta/3.5 and clears afi.
					if(newFrame == 1 || subStep%6 == 0){
						speedDelta = abg[zw].aqi - abh[zw].aqi;
						if(aad != 1 && afi == 1 & speedDelta < -2){
							ael.clip = aem;
							ael.pitch = 1;
							ael.volume = (-speedDelta)/3.5f;
							ael.Play();
							ael.loop = false;
							afi = 0;
						}
						퀉((float)abg[zw].aqd, abg[zw].aqb, abg[zw].aqi/4.5f);
						if(yx > 1){
							if(abg[zw].aqb > 0.2f){
								aaw.maxEmission = (aei.pitch-1f)*20f*abg[zw].aqb;
							}else{
								aaw.maxEmission = (aei.pitch-1f)*4f;
							}
							aaw.minEmission = aei.pitch - 1f;
						}
						for(int car = 0; car < carCount; car++){
							if(car == zw){
								continue;
							}
							akc[car].퀉((float)abg[car].aqd, abg[car].aqb, abg[car].aqi/4.5f);
							if(yx > 1){
								if(abg[car].aqb > 0.2f){
									akc[car].aaw.maxEmission = (akc[car].aei.pitch-1f)*20f*abg[car].aqb;
								}else{
									akc[car].aaw.maxEmission = (akc[car].aei.pitch-1f)*4f;
								}
								akc[car].aaw.minEmission = akc[car].aei.pitch - 1f;
							}
						}
					}
					// On every second advance the rate is aiz*(aiq+1) over the real time elapsed.
					// Above 80 the code lowers aix first and, once aix is 0, raises aiy and ais.
					// Below 50 it undoes these in reverse order. Each change restarts the
					// measurement. E.g. aiz 2 and aiq 3 over 0.1 s give 80, which changes nothing.
					if(newFrame == 1){
						aiz++;
						if(aiz%2 == 0){
							framesPerSecond = (int)(aiz*(aiq + 1)/(Time.realtimeSinceStartup - 쿈));
							if(framesPerSecond > 80){
								if(aix > 0){
									aix--;
									aiz = 0;
									쿈 = Time.realtimeSinceStartup;
								}else{
									aiy++;
									ais++;
									aiz = 0;
									쿈 = Time.realtimeSinceStartup;
									aix = 0;
									aiw = 0;
								}
							}else if(framesPerSecond < 50){
								if(aiy > 0){
									aiy--;
									ais--;
									aiz = 0;
									쿈 = Time.realtimeSinceStartup;
								}else{
									aiy = 0;
									aix++;
									ais = 1;
									aiz = 0;
									쿈 = Time.realtimeSinceStartup;
								}
							}
						}
					}
				}
				if(aad != 1){
					AudioListener.pause = true;
				}
				// After the loop the wrap counters are rebuilt from the stopping frame: aeo is
				// ahl.쾻() minus the record's aql, and ajd is ajc + oa*aeo.
				ajc = 퀱();
				aeo = (byte)(ahl.쾻() - abg[zw].aql);
				ajd = ajc + abf.oa*aeo;
				쿣 = Time.realtimeSinceStartup;
				for(int car = 0; car < carCount; car++){
					if(car == zw){
						continue;
					}
					previousLapTotal = akc[car].ajd;
					akc[car].ajc = akc[car].퀱();
					akc[car].aeo = (byte)(ahl.쾻() - abg[car].aql);
					akc[car].ajd = akc[car].ajc + abf.oa*akc[car].aeo;
					// If the rebuilt total falls a whole oa below the old one, the slot moves to
					// the next wrap: with oa 100, an old value of 299 and a rebuild of ajc 0 and
					// aeo 2 give 200; 299 + 1 - 200 = 100, so aeo becomes 3 and ajd 300.
					if((previousLapTotal + 1 - akc[car].ajd) >= abf.oa){
						akc[car].ajc = 0;
						akc[car].aeo++;
						akc[car].ajd = abf.oa*akc[car].aeo;
					}
					akc[car].쿣 = Time.realtimeSinceStartup;
				}
				// Physics takes over with the velocities stored in the stopping frame's records,
				// so the cars keep moving as recorded instead of starting from rest.
				agh.isKinematic = false;
				agh.interpolation = RigidbodyInterpolation.Interpolate;
				agh.velocity = abg[zw].퀉;
				agh.angularVelocity = abg[zw].퀄;
				for(int car = 0; car < carCount; car++){
					if(car == zw){
						continue;
					}
					akc[car].rigidbody.isKinematic = false;
					akc[car].rigidbody.interpolation = RigidbodyInterpolation.Interpolate;
					akc[car].rigidbody.velocity = abg[car].퀉;
					akc[car].rigidbody.angularVelocity = abg[car].퀄;
				}
				퀒 = -쿋*abg[zw].aqc*(abg[zw].aqi/4.5f);
				ait = 0;
				// Runs only for runs with steps other than 1, with ain set, and without an aim 3
				// or 4 stop. It resets the time settings, enables a GUI texture, calls 쿎, and
				// reactivates abf's object plus the objects named h.gi.퀄쿦() followed by 1 to zw.
				if(steps != 1 && ain == 1 && aim != 3 && aim != 4){
					ain = 0;
					aim = 0;
					aib.퀠();
					Time.timeScale = 0.9f;
					Time.fixedDeltaTime = 0.02f;
					if(ahl.쿉() > 0){
						Time.maximumDeltaTime = 0.1f;
					}else{
						Time.maximumDeltaTime = 0.06f;
					}
					afo = false;
					GameObject.Find(h.gi.퀄쿽()).GetComponent<GUITexture>().enabled = true;
					쿎();
					ahl.퀱().enabled = false;
					abf.gameObject.active = true;
					for(int index = 1; index <= zw; index++){
						ghostName = h.gi.퀄쿦() + index;
						ghostObject = GameObject.Find(ghostName);
						if(ghostObject != null){
							ghostObject.active = true;
						}
					}
				}
				// aim 1 stores aix and aiy into ahl once the run ends and is then cleared.
				if(aim == 1){
					aim = 0;
					ahl.awz = aix;
					ahl.axa = aiy;
				}
				if(steps > 60 && Screen.sleepTimeout == SleepTimeout.NeverSleep && aaf == 0){
					Screen.sleepTimeout = SleepTimeout.SystemSetting;
				}
				aiu = false;
				yield return null;
			}
		}

	}
}
