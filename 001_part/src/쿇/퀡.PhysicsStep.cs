/*
 * Advances one car by one physics step. The inputs are a (multiplied into steer angle and yaw
 * torque), b (positive values drive the engine) and c (copied into 쿾 in some modes, which the
 * brake code then scales). The step updates HUD guidance arrows and achievements, sends timed
 * state snapshots through abf, and shapes drift torque and tyre friction. A first pass over the
 * wheels then handles ground contact, surface type, suspension height, skid effects and wear. A
 * second pass applies motor torque, brakes and steering, and finally engine rpm, heat and gauges
 * are updated. Many fields carry values between calls (abo, 퀜, 쿢, 퀒, afq, and the counters afa,
 * afb and aez), so the order of these blocks matters.
 */
using UnityEngine;
using GooglePlayGames;

namespace 쿇
{
    public partial class 퀡 : MonoBehaviour
    {
		public int adh, aaa, aaf, abk, aeh, aez, afa, afb, afd, afe, aff, afi, afk, afn, afp, afr, aga, agc, aje, ajf, ajg, ajt, aju, akg, akh, aki, akk, yl;
		public bool aac, abd, abz, aeq, aer, aes, aet, aew, aex, aey, afg, afh, afm, afo, aih, akj, yo, yy, zz;
		public float aah, aai, aaj, aak, aao, abm, abn, abo, abq, abr, abu, abv, abw, abx, aby, aco, acp, acq, acr, acs, act, acu, acy, acz, ada, adb, adc, adl, adm, adn, adr, ads, adt, adu, adw, adx, ady, aee, 쾹, 쿅, 쿏, 쿔, 쿕, 쿖, 쿙, 쿛, 쿢, 쿥, 쿫, 쿬, 쿮, 쿰, 쿴, 쿵, 쿶, 쿹, 쿾, 퀁, 퀏, 퀒, 퀓, 퀙, 퀚, 퀛, 퀜, 퀞, 퀢, 퀶;
		public GameObject aar, yp, yq, yr, ys;
		public ParticleAnimator aat, aav;
		public byte abc, afq, afz, ahu;
		public byte aka = 99;
		public Vector3 adi, adj, adk, aeu, akf;
		public 쾸 adp;
		public WheelFrictionCurve adz, aea;
		public float[] aeb;
		public Transform age;
		public Rigidbody agh;
		public AnimationState agq, agr, ags;
		public UnityEngine.UI.RawImage ahm;
		public 퀡.쿂[] ahn;
		public LODobject zb, zc, zd, ze, zf, zg;
		public byte ahi;
		public int necesitapaloftaN;
		public float zi, zs;
		public Vector3 ahe, zk, zm;

		public float 퀉() { return abq * 4.5f; }

		public float 퀄() { return abq * 4.5f; }

		public float 퀦() { return 퀶; }

		public int 쾺() { return aeh; }

		public float 퀳() { return 쿊 / 1000f; }

		// Torque curve: full acz at half of the rev limit aee, 60% at idle and at the limit,
		// times the gear ratio.
		private float 쿇(int gear, float rpm)
		{
			float x = rpm / aee;
			return acz * aeb[gear] * (0.6f + 1.6f * x * (1f - x));
		}

        public void 쿇(float a, float b, float c)
		{
			yl++;
			float throttleDelta = 0;
			float engineTorque = 0;
			float roll = 0;
			float slipAngle = 0;
			float pitch = 0;
			
			// akf is a single snapshot of the body angles: roll (z) and pitch (x) below come from
			// it, and the car-ahead raycast reuses it when flattening the body.
			akf = age.localEulerAngles;
			float step = Time.fixedDeltaTime;
			// When akg is 1, 쿪 and 퀟 run once as soon as afm allows, then akg is cleared. When akg
			// is above 1 it counts down only while afm is true, and the modulo is taken after the
			// decrement, so 13 becomes 12 and calls 쿓, while 11 calls 퀟.
			if(akg == 1) {
				if(afm) {
					if(afz == 1 || abc != 4) {
						쿪();
						퀟();
						akg = 0;
					}
				}
			} else if(akg > 1) {
				if(afm) akg--;
				if(akg % 6 == 0) {
					쿓();
				} else {
					퀟();
				}
			}
			if(afz == 1 && abc == 4) {
				if(aib.dnb) {
					// The next waypoint abf.nc[ajc+1] in car-local space, so ajc+1 must be a valid
					// index. An x beyond ±0.5 lights one side arrow, with color and alpha scaled
					// by x/10. For example, x = -3 gives leftAmount 0.3 and a target color of
					// (0.3, 0.7, 0, 0.3), approached by 20% per step.
					Vector3 nextPoint = base.transform.InverseTransformPoint(abf.nc[ajc+1]);
					if(nextPoint.x < -0.5f) {
						float leftAmount = -nextPoint.x/10;
						yp.guiTexture.color = Color.Lerp(yp.guiTexture.color, new Color(leftAmount, 1-leftAmount, 0, leftAmount), 0.2f);
						yp.active = true;
						yq.active = false;
					} else if(nextPoint.x > 0.5f) {
						float rightAmount = nextPoint.x/10;
						yq.guiTexture.color = Color.Lerp(yq.guiTexture.color, new Color(rightAmount, 1-rightAmount, 0, rightAmount), 0.2f);
						yq.active = true;
						yp.active = false;
					} else {
						yq.active = false;
						yp.active = false;
					}
					// aao still holds the previous step's drift level (0, 0.5, 0.7, 0.8 or 1, set
					// in the drift block below), so values above 0.5 mean slipAngle was already
					// past adn.
					if(aao > 0.5f) {
						yr.active = false;
						ys.active = true;
						ys.guiTexture.color = Color.Lerp(ys.guiTexture.color, new Color(aao, 1-aao, 0, aao), 0.2f);
					} else {
						// A 1-unit dead band around abf.mi[ajc+1]. For example, a target of 20 at
						// speed 14 gives slowAmount 0.4, tinting yr toward blue.
						float targetSpeed = abf.mi[ajc+1];
						if(abq < targetSpeed-1f) {
							float slowAmount = (targetSpeed-abq)/15;
							yr.guiTexture.color = Color.Lerp(yr.guiTexture.color, new Color(0, 1-slowAmount, slowAmount, slowAmount), 0.2f);
							yr.active = true;
							ys.active = false;
						} else if(abq > targetSpeed+1f) {
							float fastAmount = (abq-targetSpeed)/15;
							ys.guiTexture.color = Color.Lerp(ys.guiTexture.color, new Color(fastAmount, 1-fastAmount, 0, fastAmount), 0.2f);
							ys.active = true;
							yr.active = false;
						} else {
							ys.active = false;
							yr.active = false;
						}
					}
				} else {
					ys.active = true;
					yr.active = false;
					ys.guiTexture.color = Color.red;
				}
			}
			
			// abq is this step's speed and is read throughout; abo keeps the previous step's value
			// for the acceleration check.
			abq = agh.velocity.magnitude;
			int accelDelta = 0;
			// akh counts down to zero, and the throttle kick and the suspension check are held off
			// until it does.
			if(akh > 0) akh--;
			if(afz == 1 && !afo) {	//컷신중일때에는 모든 점수 카운팅 일단 정지시킴
				if(퀉() > abu) {
					abu = 퀉();
					// Each achievement flag is set before reporting, so the report or notice
					// happens at most once per flag. When ahl.bcy is false, a notice prefab is
					// spawned instead of calling PlayGamesPlatform.
					if(afj == 2 && !ahl.azm && abu >= 150f) {
						ahl.azm = true;
						if(ahl.bcy) PlayGamesPlatform.Instance.ReportProgress(h.gi.퀄쿏(), 100.0, 퀦);
						if(!ahl.bcy) {
							GameObject notice = (GameObject)Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
							notice.GetComponent<notifica>().쿇(ahl.awx.쿇(h.gi.쿾())+ahl.awx.쿇(h.gi.퀄쿥()), 2f, 20f, 5f, null, false, false);
						}
					}
					if(!ahl.azl && abu >= 300f) {
						ahl.azl = true;
						if(ahl.bcy) PlayGamesPlatform.Instance.ReportProgress(h.gi.퀄쿾(), 100.0, 퀠);
						if(!ahl.bcy) {
							GameObject notice = (GameObject)Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
							notice.GetComponent<notifica>().쿇(ahl.awx.쿇(h.gi.쿾())+ahl.awx.쿇(h.gi.퀄퀓()), 2f, 20f, 5f, null, false, false);
						}
					}
				}
				
				abr = age.InverseTransformDirection(agh.velocity).x;	//앞으로 움직일때는 음임(반대임)
				if(Mathf.Abs(abr) > 2*Mathf.Pow(10,8) && akg == 0) 퀘((int)abr/10);
				// The speed change is measured in thousandths. For example, abo 24 to abq 20 gives
				// -4000, which passes the 3500 limit. abo is 0 on the first pass, so nothing is
				// computed then.
				if(abo != 0f) accelDelta = (int)((abq - abo)*1000);
				if(Mathf.Abs(accelDelta) > 3500 && abd && akg == 0) {	//급가속 or 급감속 할때
					퀘((int)abo);
				}
				
				if(aad != 1 && afi == 1 && accelDelta < -350) {
					ael.clip = aem;
					ael.pitch = 1f;
					// The volume grows with the deceleration: accelDelta -700 gives 0.2. Clearing
					// afi stops this from playing again until afi is back to 1.
					ael.volume = -accelDelta/3500f;
					ael.Play();
					ael.loop = false;
					afi = 0;
				}
				abo = abq;
			}
			if(afo) {
				// Once afo is set, 쿤 runs 5 seconds after 퀏. Places that set 퀏 to Time.time-5 make
				// this due on the very next step.
				if(afs >= 0 && Time.time > 퀏+5f) {
					if(aaf == 0 || afz == 1 || aaf != 0 && aga > zw) 쿤();
				} else {
					if(afz == 1 && afn == 0 && aaf == 0) {
						// Time.timeScale dips and recovers. At 퀏 it is 0.665, falling to 0.33 at
						// 퀏+0.5. It is left as is until 퀏+1.5, where it restarts at 0.5 and rises
						// by 1 every 1.5 s (1.0 at 퀏+2.25).
						if(Time.time < 퀏+0.5f) Time.timeScale = ((퀏+0.5f)-Time.time)*0.67f + 0.33f;
						else if(Time.time > 퀏+1.5f) Time.timeScale = (Time.time-(퀏+1.5f))/1.5f + 0.5f;
					}
				}
			}
			
			if(abf != null && afm) {
				if(afz == 1 && Time.time >= this.쿏) {
					// On the first pass 쿏 is 0, so the first send is scheduled two 퀐 intervals
					// ahead. After that, each send advances 쿏 by exactly 퀐, which keeps a fixed
					// cadence however late the step runs.
					if(this.쿏 == 0) this.쿏 = Time.time + 퀐;
					this.쿏 += 퀐;
					afg = true;
					afh = true;
					// Raises the same send flags on the other akc entries, skipping index zw when
					// aaf is non-zero.
					for(int i=0; i<zv-1; i++) {
						if(aaf == 0 || i != zw) {
							akc[i].afg = true;
							akc[i].afh = true;
						}
					}
				}
				if(afg) {
					afg = false;
					// When 퀓 is positive it is capped at 1 and sent negated in place of b-c, and
					// the integer rpm 퀶 replaces 퀦().
					if(this.퀓 > 0) {
						if(this.퀓 > 1f) this.퀓 = 1f;
						// Speed is packed as a ushort in quarter-ish steps: 20 units/s becomes 90.
						abf.쿇(aga, aar, -this.퀓, a, 쾺(), afo, ahn[0].aku.steerAngle, (int)this.퀶, agd, ahn[0].퀉, ahn[1].퀉, ahc, (ushort)(abq*4.5f), abe, agj.kb[aga], 
							ahn[0].aku.forwardFriction.stiffness, ahn[0].aku.sidewaysFriction.stiffness, ahn[1].aku.forwardFriction.stiffness, ahn[1].aku.sidewaysFriction.stiffness, 
							afq, 쿛, abi, aac);
					} else {
						abf.쿇(aga, aar, b-c, a, 쾺(), afo, ahn[0].aku.steerAngle, (int)this.퀦(), agd, ahn[0].퀉, ahn[1].퀉, ahc, (ushort)(abq*4.5f), abe, agj.kb[aga], 
							ahn[0].aku.forwardFriction.stiffness, ahn[0].aku.sidewaysFriction.stiffness, ahn[1].aku.forwardFriction.stiffness, ahn[1].aku.sidewaysFriction.stiffness, 
							afq, 쿛, abi, aac);
					}
						
					if(afz == 1) {
						if(afu.ase) {
							// The two calls send different fields depending on afu.ase: world
							// position when it is set, otherwise afu.쾺, afu.ash.y and afu.퀉.
							abf.쿇(aga, ahl.퀋(), afu.asm, afu.ase, afu.transform.position.x, afu.transform.position.y, afu.transform.position.z, (byte)aga, (byte)aiq);
						} else {
							abf.쿇(aga, ahl.퀋(), afu.asm, afu.ase, afu.쾺, afu.ash.y, afu.퀉, (byte)aga, (byte)aiq);
						}
					}
					if(afz == 1 && afn > 0) {
						if(global::쿇.퀞.쿝().awr != 0 && global::쿇.퀞.쿝().쿷() != 5) {
							FindObjectOfType<global::퀉.쿠>().enabled = false;
						}
						// aka is only replaced while it still equals 99.
						if(aka == 99) aka = ahl.퀋();
						yt.active = false;
						if(afv != null) afv.gameObject.active = false;
						afn++;
						// After 3*agc sync steps, afm is cleared and 쿽 runs on every other akc.
						// Setting afn to 9999999 keeps the equality from matching again.
						if(afn == 3*agc) {
							afm = false;
							for(int j=0; j<ahl.퀊(); j++) {
								if(j == zw) continue;
								akc[j].쿽();
							}
							afn = 9999999;
						}
					}
				}
			}
			
			if(afz == 1) {
				if(akh == 0 && b > 0) {
					// throttleDelta is the rise in b since the last step (before the remap below).
					throttleDelta = b-this.쿶;
					this.쿶 = b;
					if(this.쿢 > 0.001f) {
						// Restores grip taken by an earlier throttle kick in halving steps. A kick
						// of 0.3 comes back as 0.15, 0.075 and so on, so the sum tends to the
						// whole amount.
						this.쿢 = this.쿢/2f;
						WheelFrictionCurve rearSide = ahn[1].aku.sidewaysFriction;
						WheelFrictionCurve rearForward = ahn[1].aku.forwardFriction;
						rearSide.stiffness += this.쿢;
						rearForward.stiffness += this.쿢/2f;
						ahn[1].aku.sidewaysFriction = rearSide;
						ahn[1].aku.forwardFriction = rearForward;
					}
					// The kick size scales with acz. For example, a delta of 0.3 with acz 300
					// gives 0.3, which is subtracted from the rear curves near the end of this
					// step.
					if(throttleDelta > 0.15f) this.쿢 = throttleDelta*acz/300f;
				}
			}
			// Maps throttle (0,1] onto (0.4,1]: 0.5 becomes 0.7, and 1 stays 1, which the b == 1
			// launch check relies on.
			if(b > 0) b = b*0.6f + 0.4f;
			// In this mode, negative b becomes the brake amount 쿾 and stops driving the engine.
			// Otherwise 쿾 comes straight from c.
			if(!zz || afz == 0) {
				if(b < 0) {
					this.쿾 = -b;
					b = 0;
				} else {
					this.쿾 = 0;
				}
			} else {
				this.쿾 = c;
			}
			
			// afb cycles 0..3 in the first case and 0,1 in the other. Work gated on afb == 1
			// (animations) therefore runs every fourth or every second step.
			if(afz == 0 && aaf == 0) {
				if(afb >= 3) {
					afb = 0;
				} else {
					afb++;
				}
			} else {
				if(afb == 1) {
					afb = 0;
				} else {
					afb++;
				}
			}
			byte driftFrictionSet = 0;
			float rearRpm = 0;
			if(!afo) {
				roll = akf.z;
				slipAngle = 360-agg.localEulerAngles.z;
				// The body animations only update on afb == 1 steps and while aih is set.
				if(afb == 1 && aih) {
					if(afz == 1 || aaf > 0 && aga <= zw) {
						if(ajk == 1) {
							if(this.쿾 > 0) {
								agr.enabled = false;
								if (b > 0) {
									agr.enabled = false;
									agq.enabled = false;
									if (ags.time < 0.35f)
										ags.time += Time.deltaTime * 4;
									else
										ags.time = this.쿾/3+0.35f;
									ags.weight = 1;
									ags.enabled = true;
								} else {
									ags.enabled = false;
									agr.enabled = false;
									if (agq.time < 0.4f)
									agq.time += Time.deltaTime * 4;
									else
									agq.time = this.쿾/2+0.4f;
									agq.weight = 1;
									agq.enabled = true;
								}
							} else if (b > 0) {
								agq.enabled = false;
								ags.enabled = false;
								// Because b is already remapped to 0.4..1, the clip time runs from
								// 0 to 0.333.
								agr.time = (b - 0.4f)/1.8f;
								agr.weight = 1;
								agr.enabled = true;
							} else {
								agq.time = 0f;
								ags.time = 0f;
								agr.enabled = false;
								agq.enabled = false;
								ags.enabled = false;
							}
						}
					}
					// 퀛 follows roll by 10% per step and is wrapped to (-180, 180]. Above speed 8,
					// 퀛 = 10 gives a clip time of 0.5; below it, 10/60 + 0.1 = 0.267.
					퀛 = Mathf.LerpAngle(퀛, roll, 0.1f);
					if(퀛 > 180) 퀛 -= 360;
					else if(퀛 < -180) 퀛 += 360;
					if(퀛 > 0) {
						aha.enabled = false;
						if(abq < 8f) agz.time = 퀛/60 + 0.1f;
						else agz.time = 퀛/20;
						agz.weight = 1;
						agz.enabled = true;
					} else if(퀛 < 0) {
						agz.enabled = false;
						if(abq < 8f) aha.time = -퀛/60 + 0.1f;
						else aha.time = -퀛/20;
						aha.weight = 1;
						aha.enabled = true;
					}
				}
				// aes is recomputed each step: it is set in the drift window when ahu is 1, or on
				// every third afp count otherwise.
				aes = false;
				// localEulerAngles.z lies in [0, 360), so this only fails when roll is exactly 0.
				// Below 200 is one lean direction; the else branch mirrors the same logic using
				// 360-roll and the adm limits.
				if(roll > 0 && roll < 360) {
					if (roll < 200) {
						// akk counts consecutive steps past adn-10 while moving faster than 8 with
						// abr below -8. The second such step with abd set calls 퀘(0).
						if(afz == 1 && slipAngle > adn-10 && abr < -8f) {
							akk++;
							if(abd) agh.AddRelativeTorque(new Vector3(0,0,this.퀒/6));
							if(akk > 1 && abd) 퀘(0);
						} else {
							akk = 0;
						}
						// Drift window between adn-5 and 200. aao climbs through 0.5, 0.7 (past
						// adn), 0.8 (past adn+10) and 1 (past adn+20), and the rear and front side
						// grip is cut more at each level.
						if((afz == 1 || aaf > 0 && aga <= zw) && slipAngle < 200 && slipAngle > adn-5) {
							aao = 0.5f;
							WheelFrictionCurve rearSide = ahn[1].aku.sidewaysFriction;
							WheelFrictionCurve frontSide = ahn[0].aku.sidewaysFriction;
							if(ahu == 1) {
								aes = true;
								if(b > 0.2f) {
									// The divisions compound each step. Ten steps at /1.1 leave
									// about 0.39 of the grip; ten at /1.015 leave about 0.86.
									rearSide.stiffness = rearSide.stiffness/1.015f;
									ahn[1].aku.sidewaysFriction = rearSide;
								}
							}
							if(slipAngle > adn) {
								aao = 0.7f;
								if(afz == 1 && slipAngle > adn+10) {
									aao = 0.8f;
									afp += 2;
									if(b > 0.2f) {
										rearSide.stiffness = rearSide.stiffness/1.1f;
										ahn[1].aku.sidewaysFriction = rearSide;
									}
									frontSide.stiffness = frontSide.stiffness/1.1f;
									ahn[0].aku.sidewaysFriction = frontSide;
								}
								// afp counts steps spent past adn, with 2 extra per step past
								// adn+10. Once it reaches afr, the torque block below stops and,
								// past adn+20 with abd set, 퀘(0) is called.
								afp++;
								if(ahu > 1 && afp % 3 == 0) aes = true;
								if(slipAngle > adn+20) {
									aao = 1f;
									if(afp >= afr && abd) 퀘(0);
									else {
										if(b > 0.2f) {
											rearSide.stiffness = rearSide.stiffness/1.1f;
											ahn[1].aku.sidewaysFriction = rearSide;
										}
										frontSide.stiffness = frontSide.stiffness/1.1f;
										ahn[0].aku.sidewaysFriction = frontSide;
									}
								}
							} else {
								afp = 1;
							}
						} else {
							// Outside the window, front grip snaps back to adt and afp is cleared.
							aao = 0;
							WheelFrictionCurve rearSide = ahn[1].aku.sidewaysFriction;
							WheelFrictionCurve frontSide = ahn[0].aku.sidewaysFriction;
							frontSide.stiffness = this.adt;
							ahn[0].aku.sidewaysFriction = frontSide;
							if(afp > 0) afp = 0;
							if((afz == 1 || aaf > 0 && aga <= zw) && slipAngle < 200) {
								if(ahu > 1) {
									if(slipAngle > adn-15) {
										// Rear grip falls with slip, throttle and speed and is
										// divided further as afq grows. For example, adu 0.1,
										// slipAngle 20, b 0.5, abq 20 and 퀁 4000 give 0.05, and
										// with afq 50 that becomes 0.04. The result is floored at
										// 0.012.
										if(b > 0.1f) rearSide.stiffness = ((this.adu-((slipAngle*b*abq)/this.퀁)) / (1 + afq/200f));
										else rearSide.stiffness = this.adu - roll*this.쿾/750;
										if(rearSide.stiffness < 0.012f) rearSide.stiffness = 0.012f;
										// driftFrictionSet stops the per-wheel restore later in
										// this step from undoing the value just set.
										driftFrictionSet = 1;
										// afq rises by 1 per step in the window up to 50 and falls
										// by 1 outside it. It drops straight to 0 once the car is
										// nearly straight with little throttle.
										afq++;
										if(afq > 50) afq = 50;
									} else {
										if(afq > 0) {
											if((slipAngle < 8f && b < 0.1f) || (slipAngle < 5f && b < 0.5f)) afq = 0;
											else afq--;
										}
									}
									ahn[1].aku.sidewaysFriction = rearSide;
								}
								// Front side grip drops with roll times speed, divided by 쿙.
								frontSide.stiffness = this.adt - roll*abq/this.쿙;
								ahn[0].aku.sidewaysFriction = frontSide;
							} else {
								afq = 0;
							}
						}
						float rot = age.InverseTransformDirection(agh.angularVelocity).z;
						float 최고각속도;
						// The yaw-rate limit for the torque below depends on roll, and on a
						// staying above a small negative value.
						if(roll < 3f) 최고각속도 = -0.05f;
						else if(roll < 6f && a > -0.15f) 최고각속도 = -0.1f;
						else if(roll < 10f && a > -0.1f) 최고각속도 = -0.15f;
						else 최고각속도 = -0.05f;
						if(afp < afr && rot > 최고각속도) {
							if(afz == 1 || aaf > 0 && aga <= zw) {
								
								// 퀜 keeps last step's yaw rate, so the difference shows whether
								// rotation is slowing.
								float 회전속도차 = rot - this.퀜;
								this.퀜 = rot;
								float 회전력멀티플라이어 = 1;
								if(ahu == 1) {
									회전력멀티플라이어 = roll;
								} else if(ahu == 2) {
									회전력멀티플라이어 = roll/1.4f;
								} else if(ahu == 3) {
									회전력멀티플라이어 = roll/1.6f;
								}
								
								// The yaw torque grows with roll, softened for ahu 2 (roll/1.4)
								// and 3 (roll/1.6), and is a flat 1 for any other ahu. 퀒/afk is
								// added on top.
								float 회전력 = -this.쿫*회전력멀티플라이어;
								float 마찰력 = this.퀒/afk;
								// There are three cases. With abr past -1, abr*퀚 is added. When
								// the yaw rate fell by more than 0.1 since the last step, the
								// torque is scaled by rot and capped at -퀞. Otherwise the plain
								// sum is applied.
								if(abr < -1) {
									agh.AddRelativeTorque(new Vector3(0,0,회전력+마찰력+abr*this.퀚));
								} else if(회전속도차 < -0.1f) {
									float torque = (회전력+마찰력)*rot;
									if(torque < -this.퀞) torque = -this.퀞;
									agh.AddRelativeTorque(new Vector3(0,0,torque));
								} else {
									agh.AddRelativeTorque(new Vector3(0,0,회전력+마찰력));
								}
							}
						}
					} else {
						if(afz == 1 && slipAngle < adm+10 && abr > 8f) {
							akk++;
							if(abd) agh.AddRelativeTorque(new Vector3(0,0,this.퀒/6));
							if(akk > 1 && abd) 퀘(0);
						} else {
							akk = 0;
						}
						if((afz == 1 || aaf > 0 && aga <= zw) && slipAngle > 200 && slipAngle < adm+5) {
							aao = 0.5f;
							WheelFrictionCurve rearSide = ahn[1].aku.sidewaysFriction;
							WheelFrictionCurve frontSide = ahn[0].aku.sidewaysFriction;
							if(ahu == 1) {
								aes = true;
								if(b > 0.2f) {
									rearSide.stiffness = rearSide.stiffness/1.015f;
									ahn[1].aku.sidewaysFriction = rearSide;
								}
							}
							if(slipAngle < adm) {
								aao = 0.7f;
								if(afz == 1 && slipAngle < adm-10) {
									aao = 0.8f;
									afp += 2;
									if(b > 0.2f) {
										rearSide.stiffness = rearSide.stiffness/1.1f;
										ahn[1].aku.sidewaysFriction = rearSide;
									}
									frontSide.stiffness = frontSide.stiffness/1.1f;
									ahn[0].aku.sidewaysFriction = frontSide;
								}
								afp++;
								if(ahu > 1 && afp % 3 == 0) aes = true;
								if(slipAngle < adm-20) {
									aao = 1f;
									if(afp >= afr && abd) 퀘(0);
									else {
										if(b > 0.2f) {
											rearSide.stiffness = rearSide.stiffness/1.1f;
											ahn[1].aku.sidewaysFriction = rearSide;
										}
										frontSide.stiffness = frontSide.stiffness/1.1f;
										ahn[0].aku.sidewaysFriction = frontSide;
									}
								}
							} else {
								afp = 1;
							}
						} else {
							aao = 0;
							WheelFrictionCurve rearSide = ahn[1].aku.sidewaysFriction;
							WheelFrictionCurve frontSide = ahn[0].aku.sidewaysFriction;
							frontSide.stiffness = this.adt;
							ahn[0].aku.sidewaysFriction = frontSide;
							if(afp > 0) afp = 0;
							if((afz == 1 || aaf > 0 && aga <= zw) && slipAngle > 200) {
								if(ahu > 1) {
									if(slipAngle < adm+15) {
										if(b > 0.1f) {
											rearSide.stiffness = ((this.adu-((360-slipAngle)*b*abq/this.퀁)) / (1 + afq/200f));
											
											// On this side, the drifting rear also gets an extra
											// torque from 퀒 that grows with afq.
											agh.AddRelativeTorque(new Vector3(0,0,this.퀒* (1 + afq/200f)/6));
											
										} else rearSide.stiffness = this.adu - (360-roll)*this.쿾/750;
										if(rearSide.stiffness < 0.012f) rearSide.stiffness = 0.012f;
										driftFrictionSet = 1;
										afq++;
										if(afq > 50) afq = 50;
									} else {
										if(afq > 0) {
											if((slipAngle > 355f && b < 0.5f) || (slipAngle > 352f && b < 0.1f)) afq = 0;
											else afq--;
										}
									}
									ahn[1].aku.sidewaysFriction = rearSide;
								}
								frontSide.stiffness = this.adt - (360-roll)*abq/this.쿙;
								ahn[0].aku.sidewaysFriction = frontSide;
							} else {
								afq = 0;
							}
						}
						float rot = age.InverseTransformDirection(agh.angularVelocity).z;
						float 최고각속도;
						if(roll > 357f) 최고각속도 = 0.05f;
						else if(roll > 354f && a < 0.15f) 최고각속도 = 0.1f;
						else if(roll > 350f && a < 0.1f) 최고각속도 = 0.15f;
						else 최고각속도 = 0.05f;
						if(afp < afr && rot < 최고각속도) {
							if(afz == 1 || aaf > 0 && aga <= zw) {
								
								float 회전속도차 = rot - this.퀜;
								this.퀜 = rot;
								float 회전력멀티플라이어 = 1;
								if(ahu == 1) {
									회전력멀티플라이어 = 360-roll;
								} else if(ahu == 2) {
									회전력멀티플라이어 = (360-roll)/1.4f;
								} else if(ahu == 3) {
									회전력멀티플라이어 = (360-roll)/1.6f;
								}
								
								float 회전력 = this.쿫*회전력멀티플라이어;
								float 마찰력 = this.퀒/afk;
								if(abr > 1) {
									agh.AddRelativeTorque(new Vector3(0,0,회전력+마찰력+abr*this.퀚));
								} else if(회전속도차 > 0.1f) {
									float torque = (회전력+마찰력)*-rot;
									if(torque > this.퀞) torque = this.퀞;
									agh.AddRelativeTorque(new Vector3(0,0,torque));
								} else {
									agh.AddRelativeTorque(new Vector3(0,0,회전력+마찰력));
								}
							}
						}
					}
				} else {
					// With roll exactly 0 the stored yaw rate is cleared, so the next difference
					// starts from zero.
					this.퀜 = 0f;
				}
			}
			
			// Each flag starts as if no wheel were grounded. The wheel loop clears aeq and aer
			// (for front wheels) when a wheel touches ground, and sets aew when a rear wheel is
			// airborne.
			aeq = true;
			bool rearSlipping = false;
			aer = true;
			aew = false;

			if(afz == 1 || aaf > 0 && aga <= zw) {
				// Undoes the FreezeRotationY that the staggered check after the wheel loop may
				// have set on the previous step.
				if(agh.constraints != 0) agh.constraints = RigidbodyConstraints.None;
			}
			
			// Once a sliding wheel starts the skid sound this step, a later non-sliding wheel in
			// the same loop does not mute it.
			byte skidSoundOn = 0;
			for(int i = 0; i < adh; i++) {
				WheelHit hit;
				WheelCollider wheel = ahn[i].aku;
				// Wheels whose akw bits overlap adp are treated as 후륜; ahn[1] and ahn[0] are used
				// below as the rear and front references.
				bool 후륜 = ((ahn[i].akw & adp) != 0);
				Transform wheelTransform = ahn[i].쿇;
				Vector3 wheelPos = wheelTransform.position;
				if(!후륜) {	//전륜 타이어 지름 키움
					// The front radius shrinks with slip on either side. For example, slipAngle 40
					// gives acy*0.9, and 340 gives acy*0.95.
					if(slipAngle > 200) wheel.radius = this.acy*(1-(360-slipAngle)/400);
					else wheel.radius = this.acy*(1-slipAngle/400);
				}
				if(후륜) rearRpm += wheel.rpm;	//후륜타이어(구동륜)의 rpm
				wheel.motorTorque = 0;
				// Spins the wheel mesh by rpm*6 degrees per second. At 600 rpm with a 0.02 s step,
				// that is 72°, wrapped into [0, 360). Off track, rear wheels add 40*b rpm.
				if(aey && 후륜) ahn[i].퀉 = Mathf.Repeat(ahn[i].퀉 + step*(wheel.rpm+40*b)*360/60, 360);
				else ahn[i].퀉 = Mathf.Repeat(ahn[i].퀉 + step * wheel.rpm * 360/60, 360);
				ahn[i].쿇.localEulerAngles = new Vector3(ahn[i].퀉, 0, 0);
				Vector3 localPos = wheelTransform.localPosition;
				if(wheel.GetGroundHit(out hit)) {
					if(afz == 1 && 후륜 && !afo) {
						// aez advances once per grounded rear-wheel pass, so the surface raycast
						// runs on every fifth such pass.
						if(aez == 4) {
							aez = 0;
							// The mask selects layers 11 and 12 and the ray looks 1 unit down from
							// the wheel.
							int trackMask = 1<<11 | 1<<12;
							RaycastHit trackHit;
							if(Physics.Raycast(wheelPos, -Vector3.up, out trackHit, 1f, trackMask)) {
								int subMesh = 0;
								int triangleCount = 0;
								trackHit.transform.renderer.enabled = true;
								if(this.쿉()) {
									afd = 0;
									afe = 0;
								} else if(this.쿧()) {
									// afd and afe escalate repeated hits. At the first hit afe
									// becomes 1; when afe is past 2 and abd is set, a notice is
									// shown and 퀏 is backdated 5 s. Otherwise afs and 퀏 are set
									// and afe grows.
									afd++;
									if(afd == 1) afe = 1;
									else if(afe > 2 && abd) {
										GameObject notice = (GameObject)Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
										notice.GetComponent<notifica>().쿇(h.gi.퀄퀥(), 0.5f, 20f, 5f, null, false, false);
										퀘(0);
										퀏 = Time.time-5;
									} else {
										afs = ajc-1;
										퀏 = Time.time;
										afe++;
									}
								}
								tablasubmesh surface = trackHit.transform.GetComponent<tablasubmesh>();
								if(surface != null) {
									// Running totals of surface.쿇 locate the triangle. For
									// example, with entries {100, 50, 30} and triangleIndex 120,
									// the total 100 fails (120 > 99) and 150 passes, giving
									// subMesh 1.
									for(int k=0; k<surface.cmn; k++) {
										triangleCount += surface.쿇[k];
										if(trackHit.triangleIndex <= triangleCount-1) {
											subMesh = k;
											break;
										}
									}
									if(surface.cmq) {
										// aff counts passes; a second timer starts at the first
										// one and fires 3 s later, with a threshold of afe past 4
										// here.
										aff++;
										if(aff == 1) {
											this.쿕 = Time.time;
											afe = 1;
										} else if(Time.time > this.쿕+3f) {
											if(afe > 4 && abd) {
												GameObject notice = (GameObject)Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
												notice.GetComponent<notifica>().쿇(h.gi.퀄쿕(), 0.5f, 20f, 5f, null, false, false);
												퀘(0);
												퀏 = Time.time-5;
											} else {
												afs = ajc-1;
												퀏 = Time.time;
												afe++;
											}
										}
									} else {
										aff = 0;
									}
									if(subMesh == surface.cmo) {	//트랙 바깥
										// Each surface lowers the wheel offsets aaj and aah, cuts
										// the grip curves from the worn base values ads and adu,
										// and may add a brake drag. aey marks the car as being off
										// the normal surface.
										aaj = aak-0.05f;
										aah = aai-0.05f;
										aey = true;
										aav.colorAnimation = aie;
										aat.colorAnimation = aie;
										WheelFrictionCurve surfaceFriction = wheel.forwardFriction;
										surfaceFriction.stiffness = this.ads/3f;
										wheel.forwardFriction = surfaceFriction;
										surfaceFriction = wheel.sidewaysFriction;
										surfaceFriction.stiffness = this.adu/3f;
										wheel.sidewaysFriction = surfaceFriction;
										if(abq > 4f) wheel.brakeTorque = 10;
										else wheel.brakeTorque = 0;
									} else if(subMesh == surface.퀉) {	//풀밭
										aaj = aak-0.09f;
										aah = aai-0.09f;
										aey = true;
										aav.colorAnimation = aie;
										aat.colorAnimation = aie;
										WheelFrictionCurve surfaceFriction = wheel.forwardFriction;
										surfaceFriction.stiffness = this.ads/3f;
										wheel.forwardFriction = surfaceFriction;
										surfaceFriction = wheel.sidewaysFriction;
										surfaceFriction.stiffness = this.adu/1.5f;
										wheel.sidewaysFriction = surfaceFriction;
										if(abq > 4f) wheel.brakeTorque = 15;
										else wheel.brakeTorque = 0;
									} else if(subMesh == surface.퀄) {	//모래
										aaj = aak-0.12f;
										aah = aai-0.12f;
										aey = true;
										aav.colorAnimation = aie;
										aat.colorAnimation = aie;
										WheelFrictionCurve surfaceFriction = wheel.forwardFriction;
										surfaceFriction.stiffness = this.ads/6f;
										wheel.forwardFriction = surfaceFriction;
										surfaceFriction = wheel.sidewaysFriction;
										surfaceFriction.stiffness = this.adu/2;
										wheel.sidewaysFriction = surfaceFriction;
										wheel.brakeTorque = 50;
									} else {	//위의 어디도 아니면 = 트랙
										// The saved curves aea and adz are only restored on the
										// step the car returns, since aey is cleared at the same
										// time.
										if(aey) {
											aaj = aak;
											aah = aai;
											aey = false;
											aav.colorAnimation = aif;
											aat.colorAnimation = aif;
											wheel.forwardFriction = aea;
											wheel.sidewaysFriction = adz;
										}
									}
								}
							} else {
								// A missed downward raycast is counted the same way, with a
								// 3-second window.
								aff++;
								if(aff == 1) {
									this.쿕 = Time.time;
									afe = 1;
								} else if(Time.time > this.쿕+3f) {
									if(afe > 2 && abd) {
										퀘(0);
										퀏 = Time.time-5;
									} else {
										afs = ajc-1;
										퀏 = Time.time;
										afe++;
									}
								}
							}
						} else {
							aez++;
						}
						if(aez == 3 && abc != 4) {
							int carMask = 1<<15;
							Vector3 rayOrigin = age.position;
							Quaternion savedRotation = age.rotation;
							Vector3 flatAngles = akf;
							flatAngles.x = 0;
							// Zeroes the pitch for a moment so the ray runs level, then restores
							// the saved rotation after computing the origin one unit ahead.
							age.localEulerAngles = flatAngles;
							Vector3 forwardDir = age.TransformDirection(Vector3.forward);
							rayOrigin += age.rotation*Vector3.forward*1f;
							age.rotation = savedRotation;
							RaycastHit carHit;
							if(Physics.Raycast(rayOrigin, forwardDir, out carHit, 64f, carMask)) {
								float alignment = Vector3.Dot(forwardDir, carHit.transform.forward);
								// Only cars aimed roughly the same way count: a dot product above
								// 0.8 is within about 37°.
								if(alignment > 0.8) {
									float otherSpeed = carHit.rigidbody.velocity.magnitude;
									if(otherSpeed > 4f) {
										abz = true;
										// The drag is acu*k/otherSpeed, with k growing with gap
										// (5, 7, 9, 12, 20, 30). For example, a gap of 8 behind a
										// car at 14 gives acu/2.
										if(carHit.distance < 5f) base.rigidbody.drag = this.acu/(otherSpeed/5);
										else if(carHit.distance < 10f) base.rigidbody.drag = this.acu/(otherSpeed/7);
										else if(carHit.distance < 15f) base.rigidbody.drag = this.acu/(otherSpeed/9);
										else if(carHit.distance < 35f) base.rigidbody.drag = this.acu/(otherSpeed/12);
										else if(carHit.distance < 50f) base.rigidbody.drag = this.acu/(otherSpeed/20);
										else base.rigidbody.drag = this.acu/(otherSpeed/30);
									}
								}
							} else if(abz) {
								// The drag is only restored once the ray stops hitting; abz
								// records that it was changed.
								abz = false;
								base.rigidbody.drag = this.acu;
							}
						}
					}
					Vector3 contactPoint = hit.point;
				    // The distance from the wheel centre down to the contact point, along the
				    // wheel's up axis.
				    float contactDistance = Vector3.Dot(new Vector3(wheelPos.x-contactPoint.x, wheelPos.y-contactPoint.y, wheelPos.z-contactPoint.z), wheel.transform.up);
					// Front wheels sit lower as speed rises, by abq/acs.
					if(!후륜) localPos.y -= abq/this.acs;
					WheelFrictionCurve frontSideFriction = ahn[0].aku.sidewaysFriction;
					float suspensionDelta;
					if(후륜) {
						// The visual wheel is moved by the gap beyond radius plus the surface
						// offset, then clamped to acq/acr (rear) or aco/acp (front).
						localPos.y -= contactDistance - wheel.radius - aaj;
						// While 쿮 is above 980 it only counts down and the suspension change is
						// treated as zero.
						if(this.쿮 > 980) {
							this.쿮--;
							suspensionDelta = 0;
						} else {
							suspensionDelta = localPos.y-this.쿮;
							this.쿮 = localPos.y;
						}
						if(localPos.y > this.acq) localPos.y = this.acq;
						else if(localPos.y < this.acr) localPos.y = this.acr;
					} else {
						aer = false;
						localPos.y -= contactDistance - wheel.radius - aah;
						suspensionDelta = localPos.y-this.퀇;
						this.퀇 = localPos.y;
						if(localPos.y > this.aco) localPos.y = this.aco;
						else if(localPos.y < this.acp) localPos.y = this.acp;
						else if(aac) {
							frontSideFriction.stiffness += suspensionDelta*2;
							ahn[0].aku.sidewaysFriction = frontSideFriction;
						}
					}
					
					// A rear suspension jump larger than act calls 퀘(0), unless yy is set or akh
					// is still counting.
					if(!yy && 후륜 && akh == 0 && suspensionDelta > this.act && abd) {
						퀘(0);
					}
					
					ahn[i].akx = true;
					// Any grounded wheel with forward slip above 0.3 sets this, and it is read by
					// the brake code below.
					if(afz == 1 && hit.forwardSlip > 0.3f) rearSlipping = true;
					aeq = false;
				    // Staggers the slip work by aga. With abk 3, aga 0 runs every third step, aga
				    // 1 every second and aga 2 every step, because afa is reset after each hit.
				    if ((afa+aga) % abk == abk - 1) {
						if(aey) this.쿥 = Mathf.Abs(hit.forwardSlip)+Mathf.Abs(hit.sidewaysSlip);
						else this.쿥 = Mathf.Abs(hit.forwardSlip)+Mathf.Abs(hit.sidewaysSlip)/12;
						if(후륜 && this.쿥 > abn || !후륜 && this.쿥 > abm) {	//드리프트 상태일떄
							if(afz == 1) {
								aby += this.쿥*50;
								// Sliding wears grip down permanently. aby grows by 50 per unit of
								// slip, and at aby 2,000,000 all three base grips are at 90%.
								float wear = 1-aby/20000000;
								this.ads = adw*wear;
								this.adt = adx*wear;
								this.adu = ady*wear;
							} else {
								aki++;
								// When afz is not 1, 120 consecutive sliding checks raise the
								// slide threshold by 0.1, so the car skids less over time.
								if(aki > 120) {
									aki = 0;
									if(후륜) abn += 0.1f;
									else abm += 0.1f;
								}
							}
							if(후륜) {
								this.쿵 = this.쿥 - abn;
								aau.emit = true;
								aau.maxEmission = aid*this.쿥;
							} else {
								this.퀢 = this.쿥 - abm;
								aas.emit = true;
								aas.maxEmission = aic*this.쿥;
							}
							if(후륜) {
								// The value returned by 쿇 is kept and passed back on the next
								// call; -1 is stored whenever the wheel stops sliding.
								if(!aey) ajs = afw.AddSkidMark(contactPoint, hit.normal, this.쿥-abn+0.2f, ajs);
								else aju = afy.AddSkidMark(contactPoint, hit.normal, this.쿥-abn+0.2f, aju);
							} else {
								if(!aey) ajt = afx.AddSkidMark(contactPoint, hit.normal, this.쿥-abm+0.2f, ajt);
								else ajt = -1;
							}
							if(aad != 1 && !afo) {
								if(aey) {
									// Off the normal surface the skid pitch is a third and the
									// volume starts higher on the slip scale.
									aej.pitch = (this.퀴+this.퀄()/200)/3;
									aej.volume = this.쿥-0.6f;
								} else {
									aej.pitch = this.퀴+this.퀄()/200;
									aej.volume = this.쿥-0.3f;
								}
								aej.mute = false;
								aej.loop = true;
								if(!aej.isPlaying) aej.Play();
								skidSoundOn = 1;
							}
						} else {
							aki = 0;
							if(후륜) {
								this.쿵 = 0f;
								aau.emit = false;
								ajs = -1;
								aju = -1;
							} else {
								this.퀢 = 0f;
								aas.emit = false;
								ajt = -1;
							}
							if(aad != 1 && skidSoundOn == 0 && !afo) {
								aej.mute = true;
							}
						}
						// Outside a drift, rear grip creeps back by 0.005 per check, capped at the
						// worn base values ads and adu.
						if(aez == 2 && driftFrictionSet == 0 && 후륜) {
							WheelFrictionCurve restoreFriction = wheel.forwardFriction;
							if (restoreFriction.stiffness < ads) {
								restoreFriction.stiffness = restoreFriction.stiffness + 0.005f;
								if (restoreFriction.stiffness > ads)
									restoreFriction.stiffness = ads;
								wheel.forwardFriction = restoreFriction;
							}
							restoreFriction = wheel.sidewaysFriction;
							restoreFriction.stiffness = restoreFriction.stiffness + 0.005f;
							if (restoreFriction.stiffness < adu) {
								wheel.sidewaysFriction = restoreFriction;
							} else {
								restoreFriction.stiffness = adu;
								wheel.sidewaysFriction = restoreFriction;
							}
						}
				    }
				} else {
					this.퀢 = 0;
					this.쿵 = 0;
					if(후륜) aew = true;
					// An airborne rear wheel with nothing at all below it uses the same 3-second
					// counter as a missed surface ray.
					if(afz == 1 && !afo && 후륜 && !Physics.Raycast(wheelPos, -Vector3.up, Mathf.Infinity)) {	//오류체크 = 도로밖에 있거나, 도로 콜라이더가 없을때
						aff++;
						if(aff == 1) {
							this.쿕 = Time.time;
							afe = 1;
						} else if(Time.time > this.쿕+3f) {
							if(afe > 2 && abd) {
								퀘(0);
								퀏 = Time.time-5;
							} else {
								afs = ajc-1;
								퀏 = Time.time;
								afe++;
							}
						}
					}
					
					ahn[i].akx = false;
					if(후륜) {
						aau.emit = false;
						ajs = -1;
						aju = -1;
					} else {
						aas.emit = false;
						ajt = -1;
					}
					if(aad != 1 && !afo) {
						aej.mute = true;
					}
				}
				// Visual parts follow the wheel height; aci also tilts by 140 degrees per unit of
				// height.
				wheelTransform.localPosition = localPos;
				if(!후륜) {
					this.acg.localPosition = new Vector3(0, localPos.y+this.aag, 0);
				} else if(aci != null) {
					aci.localPosition = new Vector3(0, localPos.y, 0);
					aci.localEulerAngles = new Vector3(localPos.y*140, 0, 0);
				}
				if(!afo && !후륜) {
					if(afz == 1 || aaf > 0 && aga <= zw) {
						if(abd) {
							// 퀒 eases 7% per step toward a torque proportional to a times speed.
							// The drift code above reads the previous value, and the brake code
							// reads the new one.
							float targetTorque = -this.쿋*a*abq;
							this.퀒 = Mathf.Lerp(this.퀒, targetTorque, 0.07f);
							agh.AddRelativeTorque(new Vector3(0,0,this.퀒));
						}
					}
				}
			}
			
			if((afa+aga) % abk == abk - 1) {
				afa = 0;
				if(afz == 1 || aaf > 0 && aga <= zw) {
					// The rotation freeze only applies when the rear is grounded and the front is
					// not, and it is lifted at the start of the next step.
					if(ahn[1].akx && !ahn[0].akx) agh.constraints = RigidbodyConstraints.FreezeRotationY;
				}
			} else {
				afa++;
			}
			
			if(afh) {
				afh = false;
				// The slip values are only sent when at least one is 0.1 or more.
				if(this.퀢 >= 0.1f || this.쿵 >= 0.1f) abf.쿇(aga, this.퀢, this.쿵);
			}
			this.쿊 += rearRpm*this.쿔*step;
			// In gear 0, rpm just eases toward aee*b or the idle adq. In other gears it follows
			// rear wheel rpm through aeb[aeh], halved once when aex is set.
			if(aeh == 0) {
				if (b > 0) {
					this.퀶 = Mathf.Lerp(this.퀶, aee * b, 0.05f);
				} else {
					this.퀶 = Mathf.Lerp(this.퀶, adq, 0.04f);
				}
			} else {
				if(aex) {
					this.퀶 = this.퀶/2;
					aex = false;
				} else {
					this.퀶 = rearRpm*aeb[aeh];
				}
				// The torque curve is read no lower than 1000 rpm and gives nothing at or above
				// aee.
				if(this.퀶 < aee) {
					if (this.퀶 < 1000) {
						engineTorque = this.쿇(aeh, 1000) * b;
					} else {
						engineTorque = this.쿇(aeh, this.퀶) * b;
					}
				} else {
					engineTorque = 0;
				}
				if(this.쿥 < -0.7 || aey) {
					// Off track, rpm follows the rear wheels plus 40*b, capped at aee.
					if(aey) this.퀶 = (rearRpm+40*b)*aeb[aeh];
					else this.퀶 += 3000*-this.쿥;
					if(this.퀶 > aee) this.퀶 = aee;
				}
			}
			if(!afo) {
				if(afz == 1 || aaf > 0 && aga <= zw) {
					float clampedSpeed = abq;
					if(clampedSpeed > this.adl) clampedSpeed = this.adl;
					if(afz == 1 && aac && akg == 0) {
						// aeq stays true only if no wheel touched ground this step. The take-off
						// point is stored once, and the peak height is tracked only at normal time
						// scale.
						if(aeq) {
							this.쿉();
							if(!aet) {
								aet = true;
								aeu = age.position;
							}
							if(age.position.y-aeu.y > this.abv && Time.timeScale == 1) {
								this.abv = age.position.y-aeu.y;
							}
						} else if(!aeq && aet) {
							aet = false;
							// The jump length is the straight distance from take-off to the first
							// grounded step.
							float jumpDistance = Vector3.Distance(aeu, age.position);
							if(jumpDistance > this.abw && Time.timeScale == 1) {
								abw = jumpDistance;
								if(!ahl.azo && abw > 100f) {
									ahl.azo = true;
									if(ahl.bcy) PlayGamesPlatform.Instance.ReportProgress(h.gi.퀄퀒(), 100.0, 퀳);
									if(!ahl.bcy) {
										GameObject notice = (GameObject)Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
										notice.GetComponent<notifica>().쿇(ahl.awx.쿇(h.gi.쿾())+ahl.awx.쿇(h.gi.퀄쿫()), 2f, 20f, 5f, null, false, false);
									}
								}
							}
						}
					}
					// For a nose-up body pitch between 5 and 73 degrees, the rear collider tilts
					// with it. Otherwise the centre of mass is moved by adj per unit of speed, up
					// to adl.
					pitch = 360f-akf.x;
					if(pitch > 5 && pitch < 73) {
						ahn[1].aku.transform.localEulerAngles = new Vector3(pitch, 0, 0);
					} else {
						// Pitch past 73 (and below 270) with abd set calls 퀘(0).
						if(afz == 1 && pitch > 73 && pitch < 270 && abd) 퀘(0);
						agh.centerOfMass = this.adk - this.adj*clampedSpeed;
					}
				}
				bool tractionOverride = false;
				for(int j = 0; j < adh; j++) {
					WheelCollider wheel = ahn[j].aku;
					bool 후륜 = ((ahn[j].akw & adp) != 0);
					if(후륜) {
						// b multiplies the torque a second time here, so b 0.7 delivers 0.49 of
						// the curve value.
						float driveTorque = engineTorque*b;
						this.쿅 = driveTorque;
						if(ahn[j].akx) {
							if(aey) wheel.motorTorque = driveTorque;
							else wheel.motorTorque = Mathf.Lerp(this.쿖, driveTorque, 0.2f);
							this.쿖 = wheel.motorTorque;
						} else {
							wheel.motorTorque = Mathf.Lerp(this.쿖, driveTorque*0.1f, 0.2f);
							this.쿖 = wheel.motorTorque;
						}
						// While nearly stopped under power, ajc is compared every 61st pass. If it
						// is unchanged three checks running, afo is set and 퀏 is backdated so the
						// recovery runs on the next step.
						if (afz == 1 && abq < 0.5f && wheel.motorTorque > 0) {
							if (ajf == 60) {
								ajf = 0;
								if (ajc == aje) {
									ajg++;
									if (ajg == 3) {
										afo = true;
										afs = ajc - 1;
										퀏 = Time.time - 5;
										aka = ahl.퀋();
									}
								} else {
									ajg = 0;
									aje = ajc;
								}
							} else {
								ajf++;
							}
						}
					}
					if(this.쿾 > 0 && abd) {
						// b is exactly 1 only at full throttle, because the remap keeps 1 as 1.
						if(b == 1) {
							if(ahl.bba != 3 && 후륜) {
								wheel.brakeTorque = 0;
								WheelFrictionCurve launchFriction = wheel.forwardFriction;
								// With both reference wheels grounded, rpm below aee, a gear
								// engaged and 퀉() under 40, the rear gets near-zero grip and a
								// fixed 600 torque. tractionOverride stays set so the front curve
								// is reset afterwards.
								if(ahn[0].akx && ahn[1].akx && wheel.rpm < this.aee && aeh > 0 && 퀉() < 40) {
									launchFriction.stiffness = 0.004f;
									wheel.forwardFriction = launchFriction;
									wheel.motorTorque = 600;
									launchFriction.stiffness = 0.001f;
									wheel.sidewaysFriction = launchFriction;
									tractionOverride = true;
								}
							} else {
								if(ahn[0].akx && aeh > 0) agh.centerOfMass = this.adk + this.adi*abq*2;
								if(ahn[1].akx && !후륜) {
									wheel.brakeTorque = this.adb*200;
									if(퀉() < 40) {
										WheelFrictionCurve holdFriction = wheel.sidewaysFriction;
										// gripFactor falls from 19 as 퀉() grows, floored at 1; for
										// example, 퀉() 9 gives 10.
										float gripFactor = 20-(퀉()+1);
										if(gripFactor < 1) gripFactor = 1;
										holdFriction.stiffness = this.adt*20;
										wheel.sidewaysFriction = holdFriction;
										holdFriction = wheel.forwardFriction;
										holdFriction.stiffness = this.adr*gripFactor;
										wheel.forwardFriction = holdFriction;
										tractionOverride = true;
									}
								} else if(abq > 10) {
									agh.centerOfMass = this.adk + this.adi*퀉()*2;
									wheel.brakeTorque = this.adb;
								}
								if(!후륜 && 퀉() > 40) {
									WheelFrictionCurve frontFriction = wheel.sidewaysFriction;
									frontFriction.stiffness = this.adt/3;
									wheel.sidewaysFriction = frontFriction;
								}
							}
						} else if(abb != 2 && yo && abq > 5f && rearSlipping) {
							if(b == 0 || 후륜) {
								wheel.brakeTorque = wheel.brakeTorque/this.adc;
								agh.AddRelativeTorque(new Vector3(0,0,this.퀒* (1 + afq/200f)/6));
							} else if (b > 0 && !후륜) {
								wheel.brakeTorque = this.adb*(1+b);
								WheelFrictionCurve sideFriction = wheel.sidewaysFriction;
								sideFriction.stiffness = this.adt/(1 + this.쿾*8);
								wheel.sidewaysFriction = sideFriction;
							}
						} else {
							if(ahu > 1 && abq > 5f) {
								agh.centerOfMass = this.adk + this.adi*(5*this.쿾);
								if(!aeq) agh.AddRelativeTorque(new Vector3(0,0,this.퀒*this.쿾)/6);
							}
							float brakeAmount = 0;
							if(this.퀓 > 0) {
								if(this.퀓 > 1) this.퀓 = 1;
								// Below speed 6 the brake is scaled by 6/abq, so at speed 3 it
								// doubles. brakeAmount stays 0 then, which leaves front grip
								// unreduced.
								if(abq < 6f) {
									wheel.brakeTorque = abq > 0f ? this.adb*this.퀓*6/abq : this.adb*this.퀓*6;
								} else {
									wheel.brakeTorque = this.adb*this.퀓;
									brakeAmount = this.퀓;
								}
							} else {
								if(abq < 6) {
									wheel.brakeTorque = abq > 0f ? this.adb*this.쿾*6/abq : this.adb*this.쿾*6;
								} else {
									wheel.brakeTorque = this.adb*this.쿾;
									brakeAmount = this.쿾;
								}
							}
							if(b > 0) {
								if(후륜) {
									// Under throttle, rear braking is halved or less and front
									// braking grows by 1+b. Front side grip is divided by
									// 1+8×brakeAmount, so 0.5 gives adt/5.
									wheel.brakeTorque = wheel.brakeTorque*(b/2);
								} else {
									wheel.brakeTorque = wheel.brakeTorque*(1+b);
									WheelFrictionCurve sideFriction = wheel.sidewaysFriction;
									sideFriction.stiffness = this.adt/(1 + brakeAmount*8);
									wheel.sidewaysFriction = sideFriction;
								}
							}
						}
					} else {
						// Off the normal surface, brake torque set by the surface code is kept.
						if(!aey) wheel.brakeTorque = 0;
						this.퀓 = 0;
					}
					if(!후륜) {
						if(abq > 쿬) {
							if(aaa < 2) {
								// Above 쿬 the angle falls with speed. For example, 퀄 30, a 1, 쿹 10
								// and speed 20 give 15°. aaa below 2 eases toward it instead of
								// snapping.
								if(this.쿾 > 0.2f) wheel.steerAngle = Mathf.Lerp(wheel.steerAngle, a*ahn[j].퀄/(abq/쿹), 0.4f);
								else wheel.steerAngle = Mathf.Lerp(wheel.steerAngle, a*ahn[j].퀄/(abq/쿹), 0.2f);
							} else wheel.steerAngle = a*ahn[j].퀄/(abq/쿹);
						} else {
							float steerDivider;
							if(abq > 쾹) {
								// Between 쾹 and 쿬 the divisor blends from 쿰 toward 쿹. For example,
								// 쾹 10 and speed 15 give a blend of 0.5. A divisor of 1 or less
								// gives full lock.
								float blend = (abq - 쾹)/쾹;
								steerDivider = abq/Mathf.Lerp(this.쿰, 쿹, blend);
							} else {
								steerDivider = abq/this.쿰;
							}
							if(steerDivider > 1) {
								if(aaa < 2) wheel.steerAngle = Mathf.Lerp(wheel.steerAngle, a*ahn[j].퀄/steerDivider, 0.4f);
								else wheel.steerAngle = a*ahn[j].퀄/steerDivider;
							} else {
								if(aaa < 2) wheel.steerAngle = Mathf.Lerp(wheel.steerAngle, a*ahn[j].퀄, 0.4f);
								else wheel.steerAngle = a*ahn[j].퀄;
							}
						}
						// The angle is clamped to ±퀄 because the speed division can exceed full
						// lock when speed is below 쿹.
						if (wheel.steerAngle > ahn[j].퀄) {
							wheel.steerAngle = ahn[j].퀄;
						} else if (wheel.steerAngle < -ahn[j].퀄) {
							wheel.steerAngle = -ahn[j].퀄;
						}
						ace.transform.localEulerAngles = new Vector3(0, wheel.steerAngle, 0); //핸들 돌리기
						if(!afo && afb == 1) {
							if(wheel.steerAngle < -0.01f) {
								agy.enabled = false;
								// The animation time is the steer angle/150, so 30° gives 0.2.
								agx.time = -wheel.steerAngle/150;
								agx.weight = 1;
								agx.enabled = true;
							} else if(wheel.steerAngle > 0.01f) {
								agx.enabled = false;
								agy.time = wheel.steerAngle/150;
								agy.weight = 1;
								agy.enabled = true;
							}
						}
					}
					
				}
				// akj remembers an override, so front forward grip goes back to adr only once, on
				// the first step without one.
				if(tractionOverride) {
					akj = true;
				} else if(akj) {
					akj = false;
					WheelFrictionCurve frontForward = ahn[0].aku.forwardFriction;
					frontForward.stiffness = this.adr;
					ahn[0].aku.forwardFriction = frontForward;
				}
				
			} else {	//Cutscene
				agh.centerOfMass = this.adk;
			}
			
			// rpm never drops below idle adq.
			this.퀶 = Mathf.Max(this.퀶, adq);
			
			if(afz == 1) {
				// Applies the throttle kick computed earlier in this step; the restore at the top
				// of later steps gives it back in halves.
				if(throttleDelta > 0.15f) {
					WheelFrictionCurve rearSide = ahn[1].aku.sidewaysFriction;
					WheelFrictionCurve rearForward = ahn[1].aku.forwardFriction;
					rearSide.stiffness -= this.쿢;
					if(rearSide.stiffness < 0f) rearSide.stiffness = 0f;
					rearForward.stiffness -= this.쿢/2;
					if(rearForward.stiffness < 0f) rearForward.stiffness = 0f;
					ahn[1].aku.sidewaysFriction = rearSide;
					ahn[1].aku.forwardFriction = rearForward;
				}
				if(b > 0f) {
					// Heat moves 0.1% of the gap per step, scaled by throttle. For example, at 40
					// with a target of 140 and b 1, it rises 0.1. With no throttle it cools by
					// 0.0005+abq/1000 per step, down to 40.
					float targetHeat = (this.퀶-adq)/쿴*100+40;
					this.퀙 += (Mathf.Lerp(this.퀙, targetHeat, 0.001f)-this.퀙)*b;
				} else {
					this.퀙 -= 0.0005f + abq/1000;
					if(this.퀙 < 40f) this.퀙 = 40f;
				}
				Color heatColor = Color.blue;
				// The colours are blue up to 60, green to 100, yellow to 130, then darker reds.
				// Above 100, abx builds up faster at each band, and past 138 acz is reduced from
				// ada by abx/2e8.
				if(this.퀙 > 100) {
					heatColor = Color.yellow;
					if(this.퀙 > 130) {
						heatColor = new Color(0.5f, 0, 0);
						this.abx += (this.퀙-100)*b;
						if(this.퀙 > 138) {
							heatColor = new Color(0.3f, 0, 0);
							this.abx += this.퀙*10*b;
							if(this.퀙 > 139) {
								heatColor = new Color(0.1f, 0, 0);
								this.abx += this.퀙*1000*b;
							}
							this.acz = ada*(1-this.abx/2e+08f);
						}
					} else {
						this.abx += (this.퀙-100)/8*b;
					}
				} else if(this.퀙 > 60) {
					heatColor = Color.green;
				}
				// The gauge tint only drifts 0.5% per step toward the band colour, so brief spikes
				// barely show.
				this.ahm.color = Color.Lerp(this.ahm.color, heatColor, 0.005f);
			}
			if(afz == 1) {
				if(abb == 3) {
					// The needle angle is linear in rpm. For abb 3 it runs from 123° at 0 to 393°
					// at aee; 퀉() is mapped over 300 onto 270°.
					aap.transform.localEulerAngles = new Vector3(0, 123+270*(this.퀶/aee), 0);
					aaq.transform.localEulerAngles = new Vector3(0, 171+270*(this.퀉()/300f), 0);
				} else if(abb == 5) {
					aap.transform.localEulerAngles = new Vector3(0, 190+310*(this.퀶/aee), 0);
					aaq.transform.localEulerAngles = new Vector3(0, 171+270*(this.퀉()/300f), 0);
				} else if(abb == 2) {
					aaq.transform.localEulerAngles = new Vector3(0, 240+155*(this.퀉()/130f), 0);
				}
			}
			this.퀉(this.퀶, b, abq);
			if(yx > 1) {
				if(b > 0.2f) {
					// The emission follows aei.pitch above 1, with throttle floored at 0.2. For
					// example, pitch 1.5 and b 0.8 give 8.
					aaw.maxEmission = (aei.pitch - 1f)*20*b;
				} else {
					aaw.maxEmission = (aei.pitch - 1f)*20*0.2f;
				}
				aaw.minEmission = aei.pitch - 1f;
			}
		}
    }
}
