/*
 * Moves a replay to a later frame by reading recorded per-player states from abf and applying them
 * to the local vehicle (index zw) and to every other index below playerCount in akc. 퀳 checks the
 * target frame against 1..abf.nj, sends later frames to 퀠 and earlier ones to 퀦, and does nothing
 * when the frame is unchanged. 퀠 makes the rigidbodies kinematic and loads each player's record
 * for frame ail into abg and for ail-1 into abh. It then drives camera, gauges, HUD, animation,
 * wheels and particles from those records, and finally makes the bodies dynamic again with the
 * recorded velocities. 쿇 and 퀉 start stepping coroutines, with aiq set to -1 while each coroutine
 * starts.
 */
namespace 쿇 {
    using UnityEngine;
    using UnityEngine.UI;

    public partial class 퀡 : MonoBehaviour {
		/// <summary>
		/// Holds per-player arrays kb and kc. kb[i] keeps the last aql seen for player i, and the
		/// extra slot kb[playerCount] keeps it for the local player.
		/// </summary>
		public vueltas agj;


        /// <summary>
        /// Applies frame a to all vehicles; ait stays 1 while this runs and is reset to 0 only at
        /// the end.
        /// </summary>
        private void 퀠(int a) {


            ahl.awu = -1;
            ail = a;

            ahn[1].aku.transform.localRotation = Quaternion.identity;

            // Returns to 0 at the end of this method, so it is 1 only while the seek runs.
            ait = 1;

            int playerCount;
            // When aaf is positive, the player count adds ahl.bbq to ahl.퀊().
            if (aaf > 0) playerCount = ahl.bbq + ahl.퀊();
            else playerCount = ahl.퀊();

            // Restricts every ground raycast below to layer 11 only.
            int groundMask = 1 << 11;
            byte upper = 0, lower = 0;

            // Audio is unpaused only for the duration of this update; it is paused again near the
            // end when aad is not 1.
            if (aad != 1) aej.mute = true;

            RaycastHit frontHit, rearHit;
            Vector3 position;

            agh.isKinematic = true;
            agh.interpolation = RigidbodyInterpolation.None;

            for (int i = 0; i < playerCount; i++) {
                if (aaf == 0 || i != zw) {

                    // The bodies are made kinematic so that setting transforms directly does not
                    // fight the physics; they are made dynamic again after all poses are written.
                    akc[i].rigidbody.isKinematic = true;
                    akc[i].rigidbody.interpolation = RigidbodyInterpolation.None;
                }
            }

            if (aad != 1) AudioListener.pause = false;

            int[] prevFrames;
            // Per-player frame index for the previous bone pose. Entries stay 0 until aiv for that
            // player reaches 1.
            if (aaf > 0) prevFrames = new int[zv + 1];
            else prevFrames = new int[zv];

            float simSteps;

            // The particle step is 0.05 divided by simSteps; for example, when air is 0 simSteps
            // falls back to 0.5, giving a step of -0.1.
            air = aiq * ais;
            if (air > 0) simSteps = air;
            else simSteps = 0.5f;

            aiz = 0;

            쿈 = Time.realtimeSinceStartup;

            byte pass = 1;

            pass++;

            int step = 0;

            this.쿧();

            // When ahl.bdb is false, the camera is driven from the recorded state; when it is
            // true, the current camera values are written to abf for frame ail instead.
            if (!ahl.bdb) {

                퀥 cameraState = abf.퀉(aga, ail);

                // If the recorded camera mode differs from the current one, the mode is switched
                // before any values are applied.
                if (cameraState.쿇 != ahl.퀋()) {
                    ahl.쿠(cameraState.쿇);
                    this.쿠();
                }

                if (cameraState.쿇 > 3) {

                    afu.asm = cameraState.퀉;
                    // When 퀄 is 1, the camera position moves 6% of the way toward the recorded x,
                    // y and z each call. Otherwise the recorded values are stored scaled by 100
                    // and divided back down.
                    if (cameraState.퀄 == 1) {

                        afu.ase = true;

                        afu.transform.position = new Vector3(Mathf.Lerp(afu.transform.position.x, cameraState.aqt, 0.06f),
                            Mathf.Lerp(afu.transform.position.y, cameraState.aqu, 0.06f),
                            Mathf.Lerp(afu.transform.position.z, cameraState.aqv, 0.06f));

                    } else {

                        afu.ase = false;
                        afu.쾺 = Mathf.Lerp(afu.쾺, cameraState.aqt / 100f, 0.06f);
                        afu.ash.y = Mathf.LerpAngle(afu.ash.y, cameraState.aqu, 0.06f);
                        // Keeps the yaw inside ±360 after LerpAngle; for example, -370 becomes
                        // -10.
                        if (afu.ash.y < -360F) afu.ash.y += 360F;
                        else if (afu.ash.y > 360F) afu.ash.y -= 360F;
                        afu.퀉 = Mathf.Lerp(afu.퀉, cameraState.aqv / 100f, 0.06f);
                    }
                }

                // aiq is taken from the recorded 퀦 minus one.
                aiq = cameraState.퀦 - 1;

            } else {

                if (afu.ase) abf.쿇(ail, aga, ahl.퀋(), afu.asm, afu.ase,
                    afu.transform.position.x, afu.transform.position.y, afu.transform.position.z, (byte)aga, (byte)aiq);
                else abf.쿇(ail, aga, ahl.퀋(), afu.asm, afu.ase, afu.쾺, afu.ash.y, afu.퀉, (byte)aga, (byte)aiq);
            }

            abg[zw] = abf.쿇(aga, ail);

            // The skid byte packs two nibbles. For 0x21, upper is 2 and lower is 1, so afw and afy
            // are triggered by the upper part and afx by the lower part.
            byte skidFlags = abf.퀄(aga, ail - 1);

            if (skidFlags > 0) {

                upper = (byte)(skidFlags >> 4);
                lower = (byte)(skidFlags - (upper << 4));

                if (upper > 0) {
                    afw.퀉();
                    afy.퀉();
                }

                if (lower > 0) afx.퀉();
            }

            // abh holds the previous frame (ail-1) so that poses can be blended from it toward
            // abg.
            abh[zw] = abf.쿇(aga, ail - 1);

            for (int i = 0; i < playerCount; i++) {

                if (i == zw) continue;

                // When aaf is set, players below zw are looked up by their own aga index instead
                // of by i.
                if (aaf > 0 && i < zw) abg[i] = abf.쿇(akc[i].aga, ail);
                else abg[i] = abf.쿇(i, ail);

                akc[i].abi = abg[i].퀠;
                // aqj is read as milliseconds, so 2500 gives Time.time + 2.5.
                akc[i].zh = Time.time + abg[i].aqj / 1000f;
                akc[i].zi = akc[i].zh;
                if (abg[i].aqa == false) akc[i].zj = abg[i].aqf / 10000f;

                akc[i].ahe.x = 0;
                akc[i].zk.y = 0;
                akc[i].zm.y = 0;

                skidFlags = abf.퀄(i, ail - 1);

                if (skidFlags > 0) {

                    upper = (byte)(skidFlags >> 4);
                    lower = (byte)(skidFlags - (upper << 4));

                    if (upper > 0) {
                        akc[i].afw.퀉();
                        akc[i].afy.퀉();
                    }

                    if (lower > 0) akc[i].afx.퀉();
                }

                if (aaf > 0 && i <= zw) abh[i] = abf.쿇(akc[i].aga, ail - 1);
                else abh[i] = abf.쿇(i, ail - 1);

                akc[i].afo = abg[i].aqa;
                akc[i].abe = abg[i].aqh;
                if (akc[i].afo) akc[i].afs = akc[i].abe;
                else akc[i].afs = -1;

                // A change in aql for player i resets kc[i]. If the previous value was 0, 퀮 and
                // agj.쿇 also run for that player.
                if (aaf == 0 && agj.kb[i] != abg[i].aql) {

                    agj.kc[i] = 0f;

                    if (agj.kb[i] == 0) {
                        akc[i].퀮();
                        agj.쿇(i);
                    }

                }

                agj.kb[i] = abg[i].aql;
                akc[i].쿧();

                akc[i].agd = abg[i].aqg;

                // aiv counts consecutive frames with aqa set. On the first such frame 쿒 and 쿃 run,
                // and the previous bone frame is aqf+1, capped at 599.
                if (aiv[i] >= 1) {


                    if (aiv[i] == 1) {
                        akc[i].쿒();
                        akc[i].쿃();
                    }

                    prevFrames[i] = abg[i].aqf + 1;
                    if (prevFrames[i] > 599) prevFrames[i] = 599;

                }

                if (abg[i].aqa) {
                    aiv[i]++;
                } else {
                    // When aqa has just turned off (set in abh, clear in abg), ajr is decremented
                    // and 쿯 runs, then the counter resets.
                    if (abh[i].aqa) {
                        akc[i].ajr--;
                        akc[i].쿯();
                    }
                    aiv[i] = 0;
                }

                akc[i].쿛 = Time.time - abg[i].aqk / 10f;
            }

            ahl.bfy = abg[zw].aqk;

            if (ahl.bfy < 4) ahl.bfx = false;

            // Needle angles are linear in the value. With abb 3 and aqi 150, aaq gets 171 +
            // 270*0.5 = 306 degrees.
            if (abb == 3) {

                aap.transform.localEulerAngles = new Vector3(0f, 123f + 270f * (abg[zw].aqd / aee), 0f);
                aaq.transform.localEulerAngles = new Vector3(0f, 171f + 270f * (abg[zw].aqi / 300f), 0f);

            } else if (abb == 5) {

                // This branch uses 퀶, which is assigned from aqd further down, so here it still
                // holds the value from the previous call.
                aap.transform.localEulerAngles = new Vector3(0f, 190f + 310f * (퀶 / aee), 0f);
                aaq.transform.localEulerAngles = new Vector3(0f, 171f + 270f * (abg[zw].aqi / 300f), 0f);

            } else if (abb == 2) {

                aaq.transform.localEulerAngles = new Vector3(0f, 240f + 155f * (abg[zw].aqi / 130f), 0f);
            }

            // aqd is shown divided by 660 when abb is above 2, otherwise by 1000.
            if (abb > 2) aho.text = (abg[zw].aqd / 660f).ToString(h.gi.퀄쿒());
            else aho.text = (abg[zw].aqd / 1000f).ToString(h.gi.퀄쿒());

            ahp.text = abg[zw].aqi.ToString(h.gi.퀄퀝());

            abq = abg[zw].aqi / 4.5f;

            // In mode 5, 쿊 drops each call by aqi*1000/3600 times 퀐; for example, aqi 36 removes
            // 10*퀐.
            if (ahl.쿷() == 5) {

                쿊 -= (abg[zw].aqi * 1000f / 3600f) * 퀐;
                ahq.text = (쿊 / 1000f).ToString(h.gi.퀄쿒());
            }

            // An aqe of 0 leaves aeh unchanged. A higher recorded aqe calls 퀄 with it, and a lower
            // one calls 쿍.
            if (abg[zw].aqe == 0) {

            } else if (aeh < abg[zw].aqe) {

                this.퀄(abg[zw].aqe);

            } else if (aeh > abg[zw].aqe) {

                this.쿍();
            }

            ahs.text = aeh.ToString();

            ahl.bga = abg[zw].aqj;

            afo = abg[zw].aqa;

            if (afo) {
                if (afv != null) afv.ase = true;
                afs = ajc - 1;
            } else {
                if (afv != null) afv.ase = false;
                afs = -1;
            }

            // Bit value 64 in aqg is a flag: 70 gives agd 6 with aac false, while 6 gives agd 6
            // with aac true.
            if (abg[zw].aqg >= 64) {

                agd = (byte)(abg[zw].aqg - 64);
                aac = false;

            } else {

                agd = abg[zw].aqg;
                aac = true;
            }

            // Runs when the local aql rises above the stored slot. The old kb value is used to
            // index aib.dnt before the slot is overwritten below.
            if (aaf == 0 && abg[zw].aql > agj.kb[playerCount]) {

                if (ahl.쿷() != 4) aht.text = string.Concat(ahl.쾻() - abg[zw].aql, h.gi.퀕(), ahl.쾻());

                aib.dog = Time.time - aib.dnt[ahl.쾻() - agj.kb[playerCount] - 1];
                zp = 0f;
                aib.dnb = true;
            }

            agj.kb[playerCount] = abg[zw].aql;

            if (ahl.쿷() != 3) agj.kd = agd;

            float throttle, brake;
            // A positive aqb is throttle and a negative one is brake. With throttle 1, agr.time is
            // (1-0.4)/1.8 ≈ 0.33.
            if (abg[zw].aqb > 0) {

                throttle = abg[zw].aqb;
                brake = 0f;

                agq.enabled = false;
                ags.enabled = false;
                agr.time = (throttle - 0.4f) / 1.8f;
                agr.weight = 1f;
                agr.enabled = true;

            } else if (abg[zw].aqb < 0) {

                throttle = 0f;
                brake = -abg[zw].aqb;

                ags.enabled = false;
                agr.enabled = false;

                // The brake clip ramps up by 0.064 per call until it reaches 0.4, then follows
                // brake/2 + 0.4.
                if (agq.time < 0.4f) agq.time += 0.064f;
                else agq.time = brake / 2f + 0.4f;

                agq.weight = 1f;
                agq.enabled = true;

            } else {

                throttle = 0f;
                brake = 0f;

                agq.time = 0f;
                ags.time = 0f;

                agr.enabled = false;
                agq.enabled = false;
                ags.enabled = false;
            }

            if (ahy) {

                // Pedal bars move 20% toward value*1.1 - 0.6, so 0 maps to -0.6 and 1 maps to 0.5.
                ahv.position = new Vector3(쿜, Mathf.Lerp(ahv.position.y, throttle * 1.1f - 0.6f, 0.2f), -1f);
                ahw.position = new Vector3(쿩, Mathf.Lerp(ahw.position.y, brake * 1.1f - 0.6f, 0.2f), -1f);
            }

            if (ahz && !ahl.bih) {
                // The steering bar is centred at 0.5 and widens by |aqc|/3. It is drawn twice as
                // tall when aao is above 0.6.
                ahx.position = new Vector3(0.5f + abg[zw].aqc / 6f, 0f, -1f);

                if (aao > 0.6f) ahx.localScale = new Vector3(0.02f + Mathf.Abs(abg[zw].aqc) / 3f, 0.04f, 1f);
                else ahx.localScale = new Vector3(0.02f + Mathf.Abs(abg[zw].aqc) / 3f, 0.02f, 1f);
            }

            퀶 = abg[zw].aqd;

            if (aiv[zw] >= 1) {

                if (aiv[zw] == 1) {
                    쿒();
                    쿃();
                }

                prevFrames[zw] = abg[zw].aqf + 1;
                if (prevFrames[zw] > 599) prevFrames[zw] = 599;

            }

            if (abg[zw].aqa) {
                aiv[zw]++;
            } else {
                if (abh[zw].aqa) {
                    ajr--;
                    쿯();
                }
                aiv[zw] = 0;
            }

            // In mode 4, the offset is ((nk-ail)*퀐) % 20. With nk 1000, ail 400 and 퀐 0.05, that
            // is 30 % 20 = 10. Other modes subtract the full 30.
            if (ahl.쿷() == 5) aib.dmv = aib.dmv + 퀐;
            else if (ahl.쿷() == 4) aib.dmv = Time.time - (abf.nk - ail) * 퀐 % 20.0f;
            else aib.dmv = Time.time - (abf.nk - ail) * 퀐;

            aib.dog = aib.dog + 퀐;

            // In mode 5, dmv is pulled back 10 seconds when it would otherwise sit within 5
            // seconds of the recorded aqj.
            if (ahl.쿷() == 5 && Time.time - aib.dmv + 5f < abg[zw].aqj) {
                aib.dmv -= 10f;
            }

            float blend;
            // Blend is step/(air+1). With step at 0 it is 0, so the interpolated poses below take
            // the ail-1 record.
            if (air > 0) blend = step / (air + 1f);
            else blend = 0f;

            age.position = Vector3.Lerp(abh[zw].쿇, abg[zw].쿇, blend);
            age.rotation = Quaternion.Lerp(abh[zw].apy, abg[zw].apy, blend);

            // WheelFrictionCurve is a struct, so each curve is copied, edited and assigned back;
            // editing the copy alone would not change the collider.
            WheelFrictionCurve side = ahn[0].aku.sidewaysFriction;
            WheelFrictionCurve forward = ahn[0].aku.forwardFriction;

            // Front forward stiffness is divided by 2000, while the other three are divided by
            // 200.
            side.stiffness = abg[zw].aqn / 200f;
            forward.stiffness = abg[zw].aqm / 2000f;

            ahn[0].aku.sidewaysFriction = side;
            ahn[0].aku.forwardFriction = forward;

            side = ahn[1].aku.sidewaysFriction;
            forward = ahn[1].aku.forwardFriction;

            side.stiffness = abg[zw].퀳 / 200f;
            forward.stiffness = abg[zw].aqo / 200f;

            ahn[1].aku.sidewaysFriction = side;
            ahn[1].aku.forwardFriction = forward;

            afq = abg[zw].퀖;

            ahn[0].aku.steerAngle = Mathf.Lerp(abh[zw].apz, abg[zw].apz, blend);

            ace.localRotation = Quaternion.Lerp(Quaternion.Euler(0, abh[zw].apz, 0), Quaternion.Euler(0, abg[zw].apz, 0), blend);

            float frontAngle, rearAngle;
            // Above speed 100 the wheel angle is always lerped downward: with previous 10 and
            // current 300, it goes from 370 to 300. This keeps the wheels from taking the short
            // path backwards. At lower speeds LerpAngle picks the shortest path.
            if (abg[zw].aqi > 100) {

                if (abh[zw].퀦 > abg[zw].퀦) rearAngle = Mathf.Lerp(abh[zw].퀦, abg[zw].퀦, blend);
                else rearAngle = Mathf.Lerp(abh[zw].퀦 + 360f, abg[zw].퀦, blend);

                if (abh[zw].쾺 > abg[zw].쾺) frontAngle = Mathf.Lerp(abh[zw].쾺, abg[zw].쾺, blend);
                else frontAngle = Mathf.Lerp(abh[zw].쾺 + 360f, abg[zw].쾺, blend);

            } else {

                frontAngle = Mathf.LerpAngle(abh[zw].쾺, abg[zw].쾺, blend);
                rearAngle = Mathf.LerpAngle(abh[zw].퀦, abg[zw].퀦, blend);
            }

            ahn[0].쿇.localEulerAngles = new Vector3(frontAngle, 0f, 0f);
            ahn[1].쿇.localEulerAngles = new Vector3(rearAngle, 0f, 0f);

            // From the second consecutive aqa frame, 11 bones are blended between the recorded
            // prevFrames and aqf poses. Before that, procedural lean and steer clips are used
            // instead.
            if (aiv[zw] >= 2) {

                int frame = abg[zw].aqf;

                for (int bone = 0; bone < 11; bone++) {

                    ahc[bone].position = Vector3.Lerp(abf.mk[aga, prevFrames[zw], bone].쿇, abf.mk[aga, frame, bone].쿇, blend);
                    ahc[bone].localRotation = Quaternion.Lerp(Quaternion.Euler(abf.mk[aga, prevFrames[zw], bone].퀉), Quaternion.Euler(abf.mk[aga, frame, bone].퀉), blend);
                }

            } else {

                // The lean value follows the body's z angle by 10% per call. Positive values drive
                // agz and negative ones drive aha, with a slower scale (/60 + 0.1) below abq 6.
                aip[zw] = Mathf.LerpAngle(aip[zw], age.localEulerAngles.z, 0.1f);

                if (aip[zw] > 0) {

                    aha.enabled = false;

                    if (abq < 6f) agz.time = (aip[zw]) / 60f + 0.1f;
                    else agz.time = (aip[zw]) / 20f;

                    agz.weight = 1f;
                    agz.enabled = true;

                } else {

                    agz.enabled = false;

                    if (abq < 6f) aha.time = -(aip[zw]) / 60f + 0.1f;
                    else aha.time = -(aip[zw]) / 20f;

                    aha.weight = 1f;
                    aha.enabled = true;

                }

                // Steering within ±0.01 leaves both steer clips as they were. Outside that range,
                // the clip time is |apz|/150.
                if (abg[zw].apz < -0.01f) {

                    agy.enabled = false;
                    agx.time = -abg[zw].apz / 150f;
                    agx.weight = 1f;
                    agx.enabled = true;


                } else if (abg[zw].apz > 0.01f) {

                    agx.enabled = false;
                    agy.time = abg[zw].apz / 150f;
                    agy.weight = 1f;
                    agy.enabled = true;

                }
            }

            float tilt;

            for (int i = 0; i < playerCount; i++) {

                if (i == zw) continue;

                akc[i].transform.position = Vector3.Lerp(abh[i].쿇, abg[i].쿇, blend);
                akc[i].transform.rotation = Quaternion.Lerp(abh[i].apy, abg[i].apy, blend);

                akc[i].ace.localRotation = Quaternion.Lerp(Quaternion.Euler(0, abh[i].apz, 0), Quaternion.Euler(0, abg[i].apz, 0), blend);

                akc[i].ahn[0].쿇.localEulerAngles = new Vector3(Mathf.LerpAngle(abh[i].쾺, abg[i].쾺, blend), 0f, 0f);
                akc[i].ahn[1].쿇.localEulerAngles = new Vector3(Mathf.LerpAngle(abh[i].퀦, abg[i].퀦, blend), 0f, 0f);

                akc[i].ahj.쿇();

                // The wheel radius shrinks by 1/400 per degree of lean either way. A z angle of 10
                // or of 350 both give acy*0.975.
                tilt = 360f - akc[i].agg.localEulerAngles.z;
                if (tilt > 200f) akc[i].ahn[0].aku.radius = akc[i].acy * (1f - (360f - tilt) / 400f);
                else akc[i].ahn[0].aku.radius = akc[i].acy * (1f - tilt / 400f);

                position = akc[i].ahn[0].쿇.localPosition;
                // The front wheel mesh is placed from a downward 1-unit ray. The result is clamped
                // so it never drops below -(aag+acv). On a miss, the previous position is kept.
                if (Physics.Raycast(akc[i].ahn[0].aku.transform.position, Vector3.down, out frontHit, 1f, groundMask)) {

                    position.y = -(akc[i].aag + (frontHit.distance - akc[i].ahn[0].aku.radius)) + akc[i].aah - 0.035f;
                    if (position.y < -(akc[i].aag + akc[i].acv)) position.y = -(akc[i].aag + akc[i].acv);

                    akc[i].acg.localPosition = new Vector3(0f, position.y + akc[i].aag, 0f);
                    akc[i].ahn[0].쿇.localPosition = position;

                }

                position = akc[i].ahn[1].쿇.localPosition;
                if (Physics.Raycast(akc[i].ahn[1].aku.transform.position, -akc[i].ahn[1].aku.transform.up, out rearHit, 1f, groundMask)) {

                    // The rear wheel uses a ray along its own down axis and 55% of the gap beyond
                    // radius plus suspension, clamped at -acv/2. aci is tilted 140 degrees per
                    // unit of that offset.
                    position.y = -((rearHit.distance - akc[i].acy - akc[i].ahn[1].aku.suspensionDistance) * 0.55f) + akc[i].aaj;
                    if (position.y < -akc[i].acv * 0.5f) position.y = -akc[i].acv * 0.5f;

                    akc[i].ahn[1].쿇.localPosition = position;

                    if (akc[i].aci != null) {

                        akc[i].aci.localPosition = new Vector3(0f, position.y, 0f);
                        akc[i].aci.localEulerAngles = new Vector3(position.y * 140f, 0f, 0f);
                    }

                }

                akc[i].renderer.enabled = true;

                if (aaf == 0 || i > zw) {

                    akc[i].zb.C();
                    akc[i].zc.C();
                    akc[i].zd.C();
                    akc[i].ze.C();
                    akc[i].zf.C();
                    akc[i].zg.C();
                }

                akc[i].afo = abg[i].aqa;

                // Each other player uses the same bone or procedural choice as the local one. Its
                // lean clip threshold is speed aqi/4.5 below 8.
                if (aiv[i] >= 2) {

                    for (int bone = 0; bone < 11; bone++) {

                        akc[i].ahc[bone].position = Vector3.Lerp(abf.mk[i, prevFrames[i], bone].쿇, abf.mk[i, abg[i].aqf, bone].쿇, blend);
                        akc[i].ahc[bone].localRotation = Quaternion.Lerp(Quaternion.Euler(abf.mk[i, prevFrames[i], bone].퀉), Quaternion.Euler(abf.mk[i, abg[i].aqf, bone].퀉), blend);
                    }

                    if (global::쿇.퀞.쿝().쿫() == 1) akc[i].ahk.쿇();

                } else {

                    aip[i] = Mathf.LerpAngle(aip[i], akc[i].age.localEulerAngles.z, 0.1f);

                    if (aip[i] > 0) {

                        akc[i].aha.enabled = false;

                        if (abg[i].aqi / 4.5f < 8f) akc[i].agz.time = (aip[i]) / 60f + 0.1f;
                        else akc[i].agz.time = (aip[i]) / 20f;
                        akc[i].agz.weight = 1f;
                        akc[i].agz.enabled = true;

                    } else {

                        akc[i].agz.enabled = false;

                        if (abg[i].aqi / 4.5f < 8f) akc[i].aha.time = -(aip[i]) / 60f + 0.1f;
                        else akc[i].aha.time = -(aip[i]) / 20f;
                        akc[i].aha.weight = 1f;
                        akc[i].aha.enabled = true;

                    }

                    if (abg[i].apz < -0.01f) {

                        akc[i].agy.enabled = false;
                        akc[i].agx.time = -abg[i].apz / 150f;
                        akc[i].agx.weight = 1f;
                        akc[i].agx.enabled = true;


                    } else if (abg[i].apz > 0.01f) {

                        akc[i].agx.enabled = false;
                        akc[i].agy.time = abg[i].apz / 150f;
                        akc[i].agy.weight = 1f;
                        akc[i].agy.enabled = true;

                    }
                }
            }


            if (afu.asw) afu.쿇();

            ahj.쿇();

            // The same lean and radius rule is applied to the local wheel, and tilt also feeds the
            // warning colour below.
            tilt = 360f - agg.localEulerAngles.z;
            if (tilt > 200f) ahn[0].aku.radius = acy * (1f - (360f - tilt) / 400f);
            else ahn[0].aku.radius = acy * (1f - tilt / 400f);

            if (ahz) {

                if (!ahl.bih) {

                    // aao steps through 0, 0.5, 0.7, 0.8 and 1 as tilt passes adn-5, adn, adn+10
                    // and adn+20. Tilt above 200 is mirrored against adm. For example, with adn
                    // 30, a tilt of 45 gives 0.8.
                    if (tilt < 200f) {

                        if (tilt > adn + 20) aao = 1f;
                        else if (tilt > adn + 10) aao = 0.8f;
                        else if (tilt > adn) aao = 0.7f;
                        else if (tilt > adn - 5) aao = 0.5f;
                        else aao = 0f;

                    } else {

                        if (tilt < adm - 20) aao = 1f;
                        else if (tilt < adm - 10) aao = 0.8f;
                        else if (tilt < adm) aao = 0.7f;
                        else if (tilt < adm + 5) aao = 0.5f;
                        else aao = 0f;

                    }

                }

                // The steering bar is coloured from green (aao 0) to red (aao 1).
                ahx.guiTexture.color = new Color(aao, 1f - aao, 0f, 0.8f);
            }

            position = ahn[0].쿇.localPosition;
            if (Physics.Raycast(ahn[0].aku.transform.position, Vector3.down, out frontHit, 1f, groundMask)) {

                position.y = -(aag + (frontHit.distance - ahn[0].aku.radius)) + aah - 0.035f;
                if (position.y < -(aag + acv)) position.y = -(aag + acv);

                acg.localPosition = new Vector3(0f, position.y + aag, 0f);
                ahn[0].쿇.localPosition = position;

            }

            position = ahn[1].쿇.localPosition;
            if (Physics.Raycast(ahn[1].aku.transform.position, -ahn[1].aku.transform.up, out rearHit, 1f, groundMask)) {

                position.y = -((rearHit.distance - acy - ahn[1].aku.suspensionDistance) * 0.55f) + aaj;
                if (position.y < -acv * 0.5f) position.y = -acv * 0.5f;

                ahn[1].쿇.localPosition = position;

                if (aci != null) {

                    aci.localPosition = new Vector3(0f, position.y, 0f);
                    aci.localEulerAngles = new Vector3(position.y * 140f, 0f, 0f);
                }

            }

            if (global::쿇.퀞.쿝().쿫() == 1 && afo) ahk.쿇();
            // Every emitter is stepped by the same negative amount computed from simSteps. aaw is
            // stepped only when yx is above 1.
            aas.Simulate(-(0.05f / simSteps));
            aau.Simulate(-(0.05f / simSteps));

            if (yx > 1) aaw.Simulate(-(0.05f / simSteps));

            for (int i = 0; i < playerCount; i++) {

                if (i == zw) continue;

                akc[i].aas.Simulate(-(0.05f / simSteps));
                akc[i].aau.Simulate(-(0.05f / simSteps));

                if (yx > 1) akc[i].aaw.Simulate(-(0.05f / simSteps));
            }

            if (ajz == 1 && !afo) 쿁();
            if (pass == 1) {

                float speedDrop = abg[zw].aqi - abh[zw].aqi;

                if (aad != 1 && afi == 1 && speedDrop < -2f) {

                    ael.clip = aem;
                    ael.pitch = 1f;
                    ael.volume = -speedDrop / 3.5f;
                    ael.Play();
                    ael.loop = false;
                    afi = 0;
                }

                this.퀉((float)abg[zw].aqd, abg[zw].aqb, abg[zw].aqi / 4.5f);

                if (yx > 1) {

                    if (abg[zw].aqb > 0.2f) aaw.maxEmission = (aei.pitch - 1f) * 20f * abg[zw].aqb;
                    else aaw.maxEmission = (aei.pitch - 1f) * 4f;

                    aaw.minEmission = aei.pitch - 1f;
                }

                for (int i = 0; i < playerCount; i++) {

                    akc[i].퀉((float)abg[i].aqd, abg[i].aqb, abg[i].aqi / 4.5f);

                    if (yx > 1) {

                        if (abg[i].aqb > 0.2f) akc[i].aaw.maxEmission = (akc[i].aei.pitch - 1f) * 20f * abg[i].aqb;
                        else akc[i].aaw.maxEmission = (akc[i].aei.pitch - 1f) * 4f;

                        akc[i].aaw.minEmission = akc[i].aei.pitch - 1f;
                    }
                }

            }

            if (aad != 1) AudioListener.pause = true;

            // ajd is ajc plus abf.oa for each unit of aeo, the gap between 쾻() and the recorded
            // aql.
            ajc = this.퀱();

            aeo = (byte)(ahl.쾻() - abg[zw].aql);
            ajd = ajc + abf.oa * aeo;
            쿣 = Time.realtimeSinceStartup;

            for (int i = 0; i < playerCount; i++) {

                if (i == zw) continue;

                int previous = akc[i].ajd;
                akc[i].ajc = akc[i].퀱();

                akc[i].aeo = (byte)(ahl.쾻() - abg[i].aql);
                akc[i].ajd = akc[i].ajc + abf.oa * akc[i].aeo;
                akc[i].쿣 = Time.realtimeSinceStartup;

                // If ajd fell by at least oa since the last call, ajc is reset to oa and ajd is
                // recomputed. For example, with oa 10, a previous value of 35 and a new value of
                // 20, 35+1-20 = 16 triggers the reset.
                if (previous + 1 - akc[i].ajd >= abf.oa) {
                    akc[i].ajc = abf.oa;
                    akc[i].ajd = akc[i].ajc + abf.oa * akc[i].aeo;
                }
            }

            // Bodies are made dynamic again only after every transform is written, and the
            // recorded velocities are assigned after that, so motion continues from the restored
            // frame.
            agh.isKinematic = false;
            agh.interpolation = RigidbodyInterpolation.Interpolate;

            agh.velocity = abg[zw].퀉;
            agh.angularVelocity = abg[zw].퀄;

            for (int i = 0; i < playerCount; i++) {

                if (i == zw) continue;

                akc[i].rigidbody.isKinematic = false;
                akc[i].rigidbody.interpolation = RigidbodyInterpolation.Interpolate;

                akc[i].rigidbody.velocity = abg[i].퀉;
                akc[i].rigidbody.angularVelocity = abg[i].퀄;

            }

            // 퀒 scales 쿋 by steering aqc and by speed aqi/4.5, with the sign inverted.
            this.퀒 = -(쿋 * abg[zw].aqc) * (abg[zw].aqi / 4.5f);

            ait = 0;
            aiu = false;

        }

        /// <summary>
        /// Frames outside 1..abf.nj are ignored.
        /// </summary>
        public void 퀳(int a) {

            if (a < 1 || a > abf.nj) return;

            int delta = a - ail;

            if (delta > 0) this.퀠(a);
            else if (delta < 0) this.퀦(a);
        }

        /// <summary>
        /// Calls 퀉(0f) first. Unless ahl.bdb is set, aiq is -1 only until the coroutine first
        /// yields, because StartCoroutine runs it synchronously up to that point and aiq is
        /// restored right after. With the default a = 1, aix is 4 and the coroutine gets 2, or 4
        /// when bdb is set.
        /// </summary>
        public void 쿇(byte a = 1) {

            this.퀉(0f);

            if (!ahl.bdb) {

                int saved = aiq;
                aiq = -1;

                aix = 4 * a;
                StartCoroutine(퀖(2 * a));

                aiq = saved;

            } else {

                aix = 4 * a;
                StartCoroutine(퀖(4 * a));
            }

        }

        /// <summary>
        /// Same sequence as 쿇, but starts coroutine 퀑 instead of 퀖.
        /// </summary>
        public void 퀉(byte a = 1) {

            this.퀉(0f);

            if (!ahl.bdb) {

                int saved = aiq;
                aiq = -1;

                aix = 4 * a;
                StartCoroutine(퀑(2 * a));

                aiq = saved;

            } else {

                aix = 4 * a;
                StartCoroutine(퀑(4 * a));
            }

        }
    }
}
