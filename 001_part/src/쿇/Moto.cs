/*
 * Handles a crash-and-respawn cycle for the object this component sits on. 퀘 applies a crash: it
 * plays sound, deducts a penalty, makes a one-time Google Play Games progress report, sets flags,
 * and calls 쿞, which hands the 11 bodies in ahc to physics. 쿤 undoes this: it reattaches agt
 * through 쿯, restores wheel friction and time settings, and places the object at a position and
 * yaw taken from abf. The field ahd holds the shared state: 0 attached and animated, 1 free
 * physics, 2 detached but kinematic (set by 쿒). Other methods switch layers or activation to hide,
 * show or isolate parts, and 쿁 turns changes in local velocity into decaying offsets for agf and
 * yu.
 */
using UnityEngine;
using System.IO.Compression;
using UnityEngine.UI;

namespace 쿇 {
    public partial class 퀡 : MonoBehaviour {
		/// <summary>
		/// aam and aan are the local position and euler angles 쿯 gives back to agt after
		/// reparenting it; ajv is the previous local velocity 쿁 compares against; ake receives gyro
		/// gravity in 쾸.
		/// </summary>
		public Vector3 aam, aan, ajv, ake;
		public PlaneShadows aay;
		public AudioClip aaz;
		public AudioSource aba;
		public ushort abe;
		public Transform acc, ace, acg, aci, agf, agu;
		public AudioClip[] aen;
		/// <summary>
		/// ahd is the state 0/1/2 described above; ajr is the fill count of ajq, kept between 0 and
		/// 10 by 퀯; ajw, ajx and ajy are the decaying peak velocity changes 쿁 uses for offsets.
		/// </summary>
		public int aev, afs, aft, ahd, ajb, ajr, ajw, ajx, ajy;
		public GameObject agl, agm, ahb, aio, zq, zr;
		public SkinnedMeshRenderer agv;
		/// <summary>
		/// Every loop over these transforms runs to a fixed 11, so the array must hold at least 11
		/// entries, each with a rigidbody.
		/// </summary>
		public Transform[] ahc = new Transform[11];
		/// <summary>
		/// Written by 퀯 at index ajr; once ajr is capped at 10, every new rotation lands in slot 10
		/// and slots 0 to 9 keep their older values.
		/// </summary>
		public Quaternion[] ajq = new Quaternion[11];
		/// <summary>
		/// Rotation of agf from the end of the previous 쿁 call, used as the start point of the next
		/// rotation blend.
		/// </summary>
		public Quaternion akd;
		/// <summary>
		/// Created once on the first report in 퀘 and reused, so later reports do not allocate a new
		/// delegate.
		/// </summary>
		public System.Action<bool> ako;
		public float 퀬;


        /// <summary>
        /// Returns agt to its attached, animated state; does nothing when ahd is already 0, so
        /// repeated calls are harmless.
        /// </summary>
        public void 쿯() {
            if (ahd != 0) {
                // Mirror of 쿒, which hides agl and agm under the same condition.
                if (afz == 1 && ahl.퀋() == 1) {
                    agl.active = true;
                    agm.active = true;
                }

                ahd = 0;
                agt.parent = age;
                agt.GetComponent<Animation>().enabled = true;
                for (int i = 0; i < 11; i++) {
                    // Kinematic bones stop reacting to physics, so the Animation component drives
                    // them again.
                    ahc[i].rigidbody.isKinematic = true;
                }

                ahb.active = true;
                // Switch back to planar shadow and hide aay only when ahl.쿫() returns 1; aax and
                // aay are null-checked here before use.
                if (ahl.쿫() == 1 && aax != null) {
                    aax.UsePlanarShadow();
                    if (aay != null) {
                        aay.SetHidden(true);
                        aay.enabled = false;
                    }
                }

                // Passing true includes inactive children, so every collider under ahb is turned
                // off, even on disabled objects.
                Collider[] colliders = ahb.GetComponentsInChildren<Collider>(true);
                foreach (Collider col in colliders) {
                    col.enabled = false;
                }

                // Pose is reset while ahb is active, then ahb is hidden again.
                퀰();

                ahb.active = false;
                agt.localPosition = aam;
                agt.localEulerAngles = aan;
            }
        }

        /// <summary>
        /// Plays a random clip from aen unless aad is 1, then stores agt's rotation; aen needs at
        /// least one clip, because Random.Range(0, 0) returns 0 and aen[0] would then be out of
        /// range.
        /// </summary>
        public void 퀯() {
            if (aad != 1) {
                aej.volume = 1.0f;
                aej.loop = false;
                aej.mute = false;
                aej.PlayOneShot(aen[Random.Range(0, aen.Length)]);
            }

            // Post-increment then clamp: with ajr at 10 the rotation goes to slot 10, ajr becomes
            // 11 and is pulled back to 10.
            ajq[ajr++] = agt.rotation;
            if (ajr > 10) {
                ajr = 10;
            }
        }

        /// <summary>
        /// Restores the most recently stored rotation without removing it, so repeated calls give
        /// the same rotation; ajr at 0 is raised to 1 so slot 0 is read instead of index -1.
        /// </summary>
        public void 쿃() {
            if (ajr < 1) {
                ajr = 1;
            }

            agt.rotation = ajq[ajr - 1];
        }

        /// <summary>
        /// Releases the bodies in ahc to physics; skipped entirely when agv has no shared mesh, and
        /// in state 1, so a running ragdoll is not relaunched.
        /// </summary>
        public void 쿞() {
            if (agv.sharedMesh == null) {
                return;
            }

            if (ahd == 0 || ahd == 2) {
                agt.GetComponent<Animation>().enabled = false;
                agt.parent = null;
                // Also plays the crash clip and records agt's rotation before it starts moving
                // freely.
                this.퀯();
                ahb.active = true;
                if (ahl.쿫() == 1) {
                    aax.UseProjectionShadow();
                    aay.enabled = true;
                    aay.SetHidden(false);
                }

                Collider[] colliders = ahb.GetComponentsInChildren<Collider>(true);
                foreach (Collider col in colliders) {
                    col.enabled = true;
                }

                // Only coming from state 0 is the pose reset; from state 2, set by 쿒, the bodies
                // keep the pose they already have.
                if (ahd == 0) {
                    퀰();
                }

                ahd = 1;
                for (int i = 0; i < 11; i++) {
                    ahc[i].rigidbody.interpolation = RigidbodyInterpolation.None;
                    ahc[i].rigidbody.isKinematic = false;
                    // Each body inherits agh's linear and angular velocity, so the released parts
                    // continue the motion agh had at release.
                    ahc[i].rigidbody.velocity = agh.velocity;
                    ahc[i].rigidbody.angularVelocity = agh.angularVelocity;
                }
            }
        }

        /// <summary>
        /// Puts ahb and four children found by name under the first child into fixed local
        /// transforms; FindChild returns null when a name is absent, and the property access after
        /// it then throws.
        /// </summary>
        void 퀰() {
            ahb.transform.localPosition = new Vector3(0, 0, 0);
            ahb.transform.localEulerAngles = new Vector3(-90, 0, 0);

            ahb.transform.FindChild(h.gi.퀄쿻()).localPosition = new Vector3(0, -0.006f, -0.001f);
            ahb.transform.FindChild(h.gi.퀄쿻()).localEulerAngles = new Vector3(20, 0, -90);

            ahb.transform.FindChild(h.gi.퀄쿻()).FindChild(h.gi.퀄쿲()).localPosition = new Vector3(-0.013f, 0, 0);
            ahb.transform.FindChild(h.gi.퀄쿻()).FindChild(h.gi.퀄쿲()).localEulerAngles = new Vector3(0, 31, 0);

            ahb.transform.FindChild(h.gi.퀄쿻()).FindChild(h.gi.퀄쿳()).localPosition = new Vector3(-0.005f, -0.007f, -0.002f);
            ahb.transform.FindChild(h.gi.퀄쿻()).FindChild(h.gi.퀄쿳()).localEulerAngles = new Vector3(0, 100, 26.5f);

            ahb.transform.FindChild(h.gi.퀄쿻()).FindChild(h.gi.퀄쿐()).localPosition = new Vector3(-0.005f, -0.007f, -0.002f);
            ahb.transform.FindChild(h.gi.퀄쿻()).FindChild(h.gi.퀄쿐()).localEulerAngles = new Vector3(0, -74, -154);
        }

        /// <summary>
        /// From state 0 only: detaches agt and shows ahb with projection shadow, but keeps
        /// colliders off and bodies kinematic, so the parts stay frozen until a later 쿞 call starts
        /// physics from state 2.
        /// </summary>
        public void 쿒() {
            if (ahd == 0) {
                if (afz == 1 && ahl.퀋() == 1) {
                    agl.active = false;
                    agm.active = false;
                }

                ahd = 2;
                agt.GetComponent<Animation>().enabled = false;
                agt.parent = null;
                ahb.active = true;
                if (ahl.쿫() == 1) {
                    aax.UseProjectionShadow();
                    aay.enabled = true;
                    aay.SetHidden(false);
                }

                Collider[] colliders = ahb.GetComponentsInChildren<Collider>(true);
                foreach (Collider col in colliders) {
                    col.enabled = false;
                }
                for (int i = 0; i < 11; i++) {
                    ahc[i].rigidbody.interpolation = RigidbodyInterpolation.None;
                    ahc[i].rigidbody.isKinematic = true;
                }
            }
        }

        /// <summary>
        /// Shows the same named child of age that 퀘 shows and 쿤 hides.
        /// </summary>
        public void 퀝() {
            age.FindChild(h.gi.퀄퀰()).active = true;
        }

        /// <summary>
        /// Passes the current state to abf.쿇; 퀓 above 1 is clamped to 1 in the field itself and
        /// sent negated, otherwise 0 is sent and 퀦() replaces 퀶.
        /// </summary>
        public void 쿽() {
            if (퀓 > 0) {
                if (퀓 > 1) {
                    퀓 = 1;
                }

                // abq is scaled by 4.5 and truncated for the ushort argument, e.g. abq = 10 gives
                // 45.
                abf.쿇(aga, aar, -퀓, 0, 쾺(), afo, ahn[0].aku.steerAngle, (int)퀶, agd, ahn[0].퀉, ahn[1].퀉, ahc, (ushort)(abq * 4.5f), abe, agj.kb[aga], ahn[0].aku.forwardFriction.stiffness, ahn[0].aku.sidewaysFriction.stiffness, ahn[1].aku.forwardFriction.stiffness, ahn[1].aku.sidewaysFriction.stiffness, afq, 쿛, abi, aac);
            }
            else {
                abf.쿇(aga, aar, 0, 0, 쾺(), afo, ahn[0].aku.steerAngle, (int)퀦(), agd, ahn[0].퀉, ahn[1].퀉, ahc, (ushort)(abq * 4.5f), abe, agj.kb[aga], ahn[0].aku.forwardFriction.stiffness, ahn[0].aku.sidewaysFriction.stiffness, ahn[1].aku.forwardFriction.stiffness, ahn[1].aku.sidewaysFriction.stiffness, afq, 쿛, abi, aac);
            }

            if (afz == 1) {
                // With afu.ase set, afu's world position is sent; otherwise afu.쾺, afu.ash.y and
                // afu.퀉 take those three slots.
                if (afu.ase) {
                    abf.쿇(aga, ahl.퀋(), afu.asm, afu.ase, afu.transform.position.x, afu.transform.position.y, afu.transform.position.z, (byte)aga, (byte)aiq);
                }
                else {
                    abf.쿇(aga, ahl.퀋(), afu.asm, afu.ase, afu.쾺, afu.ash.y, afu.퀉, (byte)aga, (byte)aiq);
                }
            }
            afm = false;
        }

        /// <summary>
        /// Applies a crash; impact 0 means the penalty comes from abq, any other value uses impact
        /// instead. When akg is 1 or more, it proceeds only if afz is 1 and aib.dnd is true.
        /// </summary>
        public void 퀘(int impact = 0) {
            if (akg >= 1) {
                if (afz != 1) {
                    return;
                }
                if (aib.dnd == false) {
                    return;
                }
            }
            if (ahl.axp == 0) {
                aej.volume = 1.0f;
                aej.loop = false;
                aej.mute = false;
                aej.PlayOneShot(aen[Random.Range(0, aen.Length)]);
            }
            if (afz == 1) {
                float impactScore = 0;
                if (impact == 0) {
                    // Score is 4.5 times the source value and the penalty half of it, e.g. abq =
                    // 50 gives impactScore 225 and lowers ahl.bga by 25.
                    impactScore = abq * 4.5f;
                    ahl.bga -= abq / 2f;
                    if (ahl.쿷() == 7) {
                        aio.active = true;
                        Text label = aio.GetComponent<Text>();
                        label.color = Color.red;
                        // Label shows the string from h.gi.퀉퀵() followed by the same half value
                        // subtracted from ahl.bga.
                        label.text = h.gi.퀉퀵() + abq / 2f;

                        if (ahl.axp != 1) {
                            // aaz plays once at normal pitch; then pitch drops to 0.5 and
                            // PlayScheduled queues aba's own assigned clip on the DSP clock 0.1 to
                            // 0.3 seconds ahead.
                            aba.pitch = 1;
                            aba.PlayOneShot(aaz);
                            aba.pitch = 0.5f;
                            aba.PlayScheduled(AudioSettings.dspTime + 0.1f);
                            aba.PlayScheduled(AudioSettings.dspTime + 0.2f);
                            aba.PlayScheduled(AudioSettings.dspTime + 0.3f);
                        }
                    }

                    ahl.퀆();
                }
                else {
                    // Same steps as the branch above, with impact as the source: impact = 50 gives
                    // score 225 and a penalty of 25.
                    impactScore = impact * 4.5f;

                    ahl.bga -= impact / 2f;
                    if (ahl.쿷() == 7) {
                        aio.active = true;
                        Text label = aio.GetComponent<Text>();
                        label.color = Color.red;
                        label.text = h.gi.퀉퀵() + impact / 2f;
                        if (ahl.axp != 1) {
                            aba.pitch = 1;
                            aba.PlayOneShot(aaz);
                            aba.pitch = 0.5f;
                            aba.PlayScheduled(AudioSettings.dspTime + 0.1f);
                            aba.PlayScheduled(AudioSettings.dspTime + 0.2f);
                            aba.PlayScheduled(AudioSettings.dspTime + 0.3f);
                        }
                    }
                    ahl.퀆();
                }

                // ahl.azn latches, so a score of 200 or more triggers this block once until
                // something clears the flag; 100 passed to ReportProgress marks full progress.
                if (ahl.azn == false) {
                    if (impactScore >= 200) {
                        ahl.azn = true;
                        if (ahl.bcy) {
                            if (ako == null) {
                                ako = new System.Action<bool>(쾺);
                            }
                            GooglePlayGames.PlayGamesPlatform.Instance.ReportProgress(
                                    h.gi.퀄퀕(),
                                    100,
                                    ako
                                    );
                        }

                        if (ahl.bcy == false) {
                            // When ahl.bcy is false, a notice is instantiated from a resource
                            // instead, with text built from two looked-up strings.
                            GameObject notice = (GameObject)GameObject.Instantiate(Resources.Load(h.gi.쿥()),
                                new Vector3(0.5f, 1.07f, 220),
                                Quaternion.identity);
                            notice.GetComponent<notifica>().쿇(ahl.awx.쿇(h.gi.쿾()) + ahl.awx.쿇(h.gi.퀄쿚()),
                                    2,
                                    20,
                                    5);
                        }
                    }
                }


            }

            // afo and the ase flags mark the crash; 쿤 clears them again.
            afo = true;
            if (afz == 1) {
                afu.ase = true;
            }
            if (afv != null) {
                afv.ase = true;
            }
            age.FindChild(h.gi.퀄퀰()).active = true;

            if (afz == 1) {
                if (ahl.쾷() != h.gi.퀉()) {
                    // The empty catch keeps a missing object from aborting the crash, but the
                    // first failing lookup skips the sector calls after it.
                    try {
                        GameObject.Find(h.gi.퀮()).GetComponent<sector>().퀉();
                        GameObject.Find(h.gi.쾷()).GetComponent<sector>().퀉();
                        GameObject.Find(h.gi.퀪()).GetComponent<sector>().퀉();
                        GameObject.Find(h.gi.퀩()).GetComponent<sector>().퀉();
                        GameObject.Find(h.gi.퀔()).GetComponent<sector>().퀉();
                    } catch {

                    }
                }

                // Saves ahl.퀋() in aka only when afn is 0; 퀉 later restores it and resets aka to
                // 99, the value meaning nothing saved.
                if (afn == 0) {
                    aka = ahl.퀋();
                }
                ahl.쿠((byte)6);
                this.쿠();
            }

            // Physics release happens after the flags are set and before the respawn index is
            // chosen.
            쿞();
            // && binds tighter than ||, so this reads afz == 1 || (aaf > 0 && aga <= zw); the same
            // test picks branches throughout. Here afs becomes ajc - 1 floored at 0, e.g. ajc 0
            // gives 0.
            if (afz == 1 || aaf > 0 && aga <= zw) {
                afs = ajc - 1;
                if (afs == -1) {
                    afs = 0;
                }
            }
            else {

                // In the other case the respawn index comes from abe, and aft keeps the current
                // ajc for the distance check in 쿤.
                afs = abe;
                aft = ajc;
            }

            퀏 = Time.time;

            // Time.time of the crash, back-dated by 2 seconds in the case tested here.
            if (afz == 1 && aib.dnd && aaf != 0) {
                퀏 = 퀏 - 2;
            }
        }

        /// <summary>
        /// Moves the parts to layer 20; 쿪 moves them back, and 쿤 calls this at the start of a
        /// reset.
        /// </summary>
        public void 쿦() {
            if (afz == 1 || aaf > 0 && aga <= zw) {
                Transform body = transform.FindChild(h.gi.퀄퀴());
                body.gameObject.layer = 20;
                body.GetChild(0).gameObject.layer = 20;
                ace.FindChild(h.gi.퀄쿊()).gameObject.layer = 20;
                ace.FindChild(h.gi.퀄쿔()).gameObject.layer = 20;
                acg.FindChild(h.gi.퀄퀶()).gameObject.layer = 20;
                // The extra part is switched only when abb is 1.
                if (abb == 1) {
                    ace.FindChild(h.gi.퀄쿘()).gameObject.layer = 20;
                }
            }
            else {
                transform.FindChild(h.gi.퀄퀠()).gameObject.layer = 20;
            }
            ahn[0].akt.layer = 20;
            ahn[1].akt.layer = 20;
        }

        /// <summary>
        /// Restores the layers changed by 쿦; in the second branch it does nothing when abc is 4,
        /// and wheels go to 23 instead of 10 when ahl.퀊() returns 15.
        /// </summary>
        public void 쿪() {
            if (afz == 1 || aaf > 0 && aga <= zw) {
                Transform body = transform.FindChild(h.gi.퀄퀴());
                body.gameObject.layer = 10;
                body.GetChild(0).gameObject.layer = 10;
                ace.FindChild(h.gi.퀄쿊()).gameObject.layer = 10;
                ace.FindChild(h.gi.퀄쿔()).gameObject.layer = 10;
                acg.FindChild(h.gi.퀄퀶()).gameObject.layer = 10;
                if (abb == 1) {
                    ace.FindChild(h.gi.퀄쿘()).gameObject.layer = 10;
                }

                ahn[0].akt.layer = 10;
                ahn[1].akt.layer = 10;
            }
            else {
                if (abc == 4) {
                    return;
                }

                transform.FindChild(h.gi.퀄퀠()).gameObject.layer = 15;
                if (ahl.퀊() != 15) {
                    ahn[0].akt.layer = 10;
                    ahn[1].akt.layer = 10;
                }
                else {
                    ahn[0].akt.layer = 23;
                    ahn[1].akt.layer = 23;
                }
            }
        }

        /// <summary>
        /// Hides the object: the first branch keeps parts active but moves them to layer 21, the
        /// other disables the renderer and deactivates the parts.
        /// </summary>
        public void 쿓() {
            aau.active = false;
            aas.active = false;
            aaw.active = false;
            if (afz == 1 || aaf > 0 && aga <= zw) {
                transform.gameObject.layer = 21;
                if (aci != null) {
                    aci.gameObject.layer = 21;
                }
                acg.gameObject.layer = 21;
                acf.gameObject.layer = 21;
                aca.gameObject.layer = 21;
                acc.gameObject.layer = 21;
                agu.gameObject.layer = 21;
            }
            else {
                transform.gameObject.renderer.enabled = false;
                if (aci != null) {
                    aci.gameObject.active = false;
                }
                acf.gameObject.active = false;
                acg.gameObject.active = false;
                aca.gameObject.active = false;
                acc.gameObject.active = false;
                agu.gameObject.active = false;

                // Only in this sub-case are zq, zr and the wheel objects moved aside as well; 퀟
                // reverses it.
                if (aaf == 0 || aga > zw) {
                    zq.layer = 21;
                    zr.layer = 21;
                    ahn[0].akt.layer = 23;
                    ahn[1].akt.layer = 23;
                }
            }
        }

        /// <summary>
        /// Calls 퀟 on every entry of akc except index zw when aaf is non-zero, or on the first
        /// ahl.퀊() entries otherwise, then on itself; akc must be at least that long.
        /// </summary>
        public void 퀲() {
            if (aaf != 0) {
                for (int i = 0; i < zv; i++) {
                    if (i != zw) {
                        akc[i].퀟();
                    }
                }
            }
            else {
                for (int i = 0; i < ahl.퀊(); i++) {
                    akc[i].퀟();
                }
            }
            this.퀟();
        }

        /// <summary>
        /// Reverses 쿓: aaw is reactivated only when yx is above 1, and the empty catch lets a
        /// missing object skip just that step.
        /// </summary>
        public void 퀟() {
            try {
                aau.active = true;
                aas.active = true;
                if (yx > 1) {
                    aaw.active = true;
                }
            } catch {

            }
            if (afz == 1 || aaf > 0 && aga <= zw) {
                transform.gameObject.layer = 10;
                if (aci != null) {
                    aci.gameObject.layer = 10;
                }
                acf.gameObject.layer = 10;
                acg.gameObject.layer = 10;
                aca.gameObject.layer = 10;
                acc.gameObject.layer = 10;
                // agu goes to layer 17 here, not back to 10.
                agu.gameObject.layer = 17;
            }
            else {
                transform.gameObject.renderer.enabled = true;
                if (aci != null) {
                    aci.gameObject.active = true;
                }
                acf.gameObject.active = true;
                acg.gameObject.active = true;
                aca.gameObject.active = true;
                acc.gameObject.active = true;
                agu.gameObject.active = true;

                if (aaf == 0 || aga > zw) {
                    // zq and zr get layers 15 and 13 back only when akg is 0.
                    if (akg == 0) {
                        try {
                            zq.layer = 15;
                            zr.layer = 13;
                            if (ahl.퀊() != 15) {
                                ahn[0].akt.layer = 10;
                                ahn[1].akt.layer = 10;
                            }
                        } catch {

                        }
                    }
                }
            }
        }

        /// <summary>
        /// When akg is not 1, moves zq and zr to layer 21 and, unless ahl.퀊() returns 15, the wheel
        /// objects to 23; 퀃 below does the same but leaves zq alone.
        /// </summary>
        public void 쾿() {
            if (akg != 1) {
                zq.layer = 21;
                zr.layer = 21;
                if (ahl.퀊() != 15) {
                    ahn[0].akt.layer = 23;
                    ahn[1].akt.layer = 23;
                }
            }
        }

        public void 퀃() {
            if (akg != 1) {
                zr.layer = 21;
                if (ahl.퀊() != 15) {
                    ahn[0].akt.layer = 23;
                    ahn[1].akt.layer = 23;
                }
            }
        }

        /// <summary>
        /// Resets after a crash. Two early exits apply first: the camera's 쿵 component takes over
        /// in one case, and another case hands control to ControlledMoto. Otherwise friction, time
        /// settings, position, yaw, velocities and counters are restored.
        /// </summary>
        public void 쿤() {
            if (afz == 1) {
                aib.dnd = false;
            }

            if (abd && abf.oa == 1 && ahl.쿷() == 3) {
                Camera.main.GetComponent<쿵>().쿇();
                return;
            }

            if (aaf == 0) {
                if (ahl.bho == false) {
                    if (afz == 1) {
                        if (ahl.bhi) {
                            // After the hand-over, ahl.bhi is cleared, so a second call does not
                            // take this branch again.
                            if (abf.nj > 150) {
                                global::쿇.퀞.쿝().퀱().GetComponent<ControlledMoto>().퀉();
                                StartCoroutine(퀖(150));
                                ahl.bhc = 2;
                                ahl.bhi = false;

                                return;
                            }
                        }
                    }
                }
            }

            ahn[1].aku.transform.localRotation = Quaternion.identity;
            afo = false;
            afp = 0;
            // akg 200 makes 퀘's guard reject further crashes unless afz is 1 and aib.dnd is true.
            akg = 200;
            this.쿦();
            aev = -13;
            aet = false;
            aey = false;
            agt.parent = age;
            // Reattaches agt and resets its pose via 쿯, undoing 쿞 or 쿒.
            쿯();


            if (afz == 1) {
                if (afv != null) {
                    afv.ase = false;
                }
                // Undoes any time scaling: physics steps at 0.02 s (50 per second), and frame time
                // is capped at 0.1 or 0.06 s depending on ahl.쿉().
                Time.timeScale = 1.0f;
                Time.fixedDeltaTime = 0.02f;
                if (ahl.쿉() > 0) {
                    Time.maximumDeltaTime = 0.1f;
                }
                else {
                    Time.maximumDeltaTime = 0.06f;
                }

                퀉(true);

                ahl.퀱().GetComponent<퀡>().쿇(true);
            }

            abo = abq = 0;




            if (afz == 1 && ahl.퀋() == 1) {
                agl.active = true;
                agm.active = true;
            }

            age.FindChild(h.gi.퀄퀰()).active = false;
            // WheelFrictionCurve is a struct, so a new curve is built that copies the current
            // fields and replaces only stiffness with adt or adr; the rear wheel gets its whole
            // stored curves adz and aea.
            ahn[0].aku.sidewaysFriction = new WheelFrictionCurve {
                extremumSlip = ahn[0].aku.sidewaysFriction.extremumSlip,
                stiffness = adt,
                extremumValue = ahn[0].aku.sidewaysFriction.extremumValue,
                asymptoteSlip = ahn[0].aku.sidewaysFriction.asymptoteSlip,
                asymptoteValue = ahn[0].aku.sidewaysFriction.asymptoteValue
            };
            ahn[0].aku.forwardFriction = new WheelFrictionCurve {
                extremumSlip = ahn[0].aku.forwardFriction.extremumSlip,
                stiffness = adr,
                extremumValue = ahn[0].aku.forwardFriction.extremumValue,
                asymptoteSlip = ahn[0].aku.forwardFriction.asymptoteSlip,
                asymptoteValue = ahn[0].aku.forwardFriction.asymptoteValue
            };
            ahn[1].aku.sidewaysFriction = adz;
            ahn[1].aku.forwardFriction = aea;

            if (afu != null) {
                afu.ase = false;
            }

            Vector3 spawnPosition;
            if (afz == 1 || aaf > 0 && aga <= zw) {
                // Near the end of the abf.oa points the index steps back one, e.g. oa 20 and afs
                // 18 gives 17.
                if (afs > abf.oa - 3) {
                    afs--;
                }
                spawnPosition = abf.퀘(afs);
            }
            else {

                // Position comes from the waypoint for aga at afs, with height from point aft; the
                // distances to points aft and aft + 1 decide which way 쿉 or 쿧 is repeated until it
                // returns false.
                spawnPosition = abf.퀠(aga, afs).쿇;
                age.localPosition = new Vector3(spawnPosition.x, abf.퀘(aft).y, spawnPosition.z);
                float distanceCurrent = Vector3.Distance(age.localPosition, abf.퀘(aft));
                float distanceNext = Vector3.Distance(age.localPosition, abf.퀘(aft + 1));

                if (distanceNext < distanceCurrent) {
                    while (this.쿉()) {
                    }

                    // Wraps ajc back into range and moves the lap counters: with oa 20 and ajc 22,
                    // ajc becomes 2, aeo goes up by one, agj.kb[aga] down by one, and ajd becomes
                    // 2 + 20 * aeo.
                    if (ajc > abf.oa) {
                        ajc -= abf.oa;
                        aeo++;
                        agj.kb[aga]--;
                        ajd = ajc + abf.oa * aeo;
                        쿣 = Time.realtimeSinceStartup;
                    }
                }
                else {
                    while (this.쿧()) {
                    }

                    if (ajc < 0) {
                        ajc += abf.oa;
                        aeo--;
                        agj.kb[aga]++;
                        ajd = ajc + abf.oa * aeo;
                        쿣 = Time.realtimeSinceStartup;
                    }
                }

                // Spawn height is 2 above point ajc.
                spawnPosition.y = abf.퀘(ajc).y + 2;
            }

            age.position = spawnPosition;

            Vector3 spawnAngles;
            if (afz == 1 || aaf > 0 && aga <= zw) {
                spawnAngles = abf.ot(afs);
            }
            else {

                쿘 waypoint = abf.퀠(aga, afs);
                spawnAngles = waypoint.apy.eulerAngles;
            }

            // Only yaw is kept, so the object respawns level whatever the stored orientation.
            spawnAngles.z = 0;
            spawnAngles.x = 0;

            age.localEulerAngles = spawnAngles;
            akf = age.localEulerAngles;
            agh.angularVelocity = Vector3.zero;
            agh.velocity = Vector3.zero;
            // afs -1 marks the respawn index as used; 퀘 sets it again on the next crash.
            afs = -1;
            this.퀒 = 0;
            afd = 0;
            afe = 0;
            ajf = 0;
            ajg = 0;
            aff = 0;
            aeh = 0;
            this.퀜 = 0;
            ajb = 4;
            // Reads as (afz == 0 && aaf == 0) || aga > zw; the cast throws if akc[aga] is not a
            // MotoFantasma.
            if (afz == 0 && aaf == 0 || aga > zw) {
                ((MotoFantasma)akc[aga]).initsettings();
            }

            if (aaf == 0 && afz == 1) {
                if (aib.dnd) {
                    GameObject.Find(h.gi.쿧()).GetComponent<semaforo>().쿇(false);
                }
            }
        }

        /// <summary>
        /// Builds a sway from velocity change: each axis delta is the drop in local velocity times
        /// 100 as an int, e.g. z from 10 to 9.5 gives deltaZ 50.
        /// </summary>
        public void 쿁() {
            Vector3 localVelocity = transform.InverseTransformDirection(agh.velocity);

            int deltaX = (int)((ajv.x - localVelocity.x) * 100);
            int deltaY = (int)((ajv.y - localVelocity.y) * 100);
            int deltaZ = (int)((ajv.z - localVelocity.z) * 100);
            ajv = localVelocity;



            // While ajk is below 3, roll adds to deltaX outside a dead zone: roll 5 subtracts 50,
            // roll 350 adds 100, and 0 to 2 or 358 to 359 add nothing.
            if (ajk < 3) {
                int roll = (int)agf.eulerAngles.z;
                if (roll < 200) {
                    if (roll > 2) {
                        deltaX -= roll * 10;
                    }
                }
                else {
                    if (roll < 358) {
                        deltaX += (360 - roll) * 10;
                    }
                }
            }


            // Peak hold with decay: a new larger positive or smaller negative value replaces the
            // peak, otherwise it shrinks by 1.1 with truncation, e.g. 100, 90, 81, and small
            // values reach 0 since (int)(1 / 1.1f) is 0.
            if (deltaY > 0 && deltaY > ajw) {
                ajw = deltaY;
            }
            else {
                if (deltaY < 0 && deltaY < ajw) {
                    ajw = deltaY;
                }
                else {
                    if (ajw != 0) {
                        ajw = (int)(ajw / 1.1f);
                    }
                }
            }

            if (deltaX > 0 && deltaX > ajx) {
                ajx = deltaX;
            }
            else {
                if (deltaX < 0 && deltaX < ajx) {
                    ajx = deltaX;
                }
                else {
                    if (ajx != 0) {
                        ajx = (int)(ajx / 1.1f);
                    }
                }
            }

            if (deltaZ > 0 && deltaZ > ajy) {
                ajy = deltaZ;
            }
            else {
                if (deltaZ < 0 && deltaZ < ajy) {
                    ajy = deltaZ;
                }
                else {
                    if (ajy != 0) {
                        ajy = (int)(ajy / 1.1f);
                    }
                }
            }

            // agf moves 10% of the way per call toward aji plus peaks / 1000, e.g. ajx 200 gives
            // 0.2; its rotation blends 16% from last call's rotation toward age's.
            agf.localPosition = Vector3.Lerp(agf.localPosition, aji + new Vector3(ajx / 1000f, ajw / 1000f, ajy / 1000f), 0.1f);
            agf.rotation = Quaternion.Lerp(akd, age.rotation, 0.16f);


            if (ajk < 3) {
                // At field of view 60 this is 1.1 - (1.3 - 0.3) * 1.1 = 0; at 78 it is 1.1 - 0.7 *
                // 1.1 = 0.33, taken off the target z.
                float fovOffset = 1.1f - ((60 / (Camera.main.fieldOfView / 1.3f)) - 0.3f) * 1.1f;
                yu.transform.localPosition = Vector3.Lerp(yu.transform.localPosition, ajj + new Vector3((float)ajx / 4000, (float)ajw / 1000, ((float)ajy / 1000) - fovOffset), 0.1f);
            }
            else {
                yu.transform.localPosition = Vector3.Lerp(yu.transform.localPosition, ajj + new Vector3((float)ajx / 4000, (float)ajw / 1000, (float)ajy / 1000), 0.1f);
            }

            akd = agf.rotation;
        }

        /// <summary>
        /// Mode 1 from 퀞.쿝().쿩() reads acceleration z; mode 2 also enables the gyro and stores its
        /// gravity in ake; any other mode leaves 퀬 unchanged.
        /// </summary>
        public void 쾸() {
            if (global::쿇.퀞.쿝().쿩() == 1) {
                퀬 = Input.acceleration.z;
            }
            else if (global::쿇.퀞.쿝().쿩() == 2) {
                Input.gyro.enabled = true;
                ake = Input.gyro.gravity;
                퀬 = Input.acceleration.z;
            }
        }

        /// <summary>
        /// Clears ase on the camera's SmoothFollow, then, if aka holds a saved value (99 means
        /// none), restores it through ahl.쿠; clearSaved false keeps it for a later call.
        /// </summary>
        public void 퀉(bool clearSaved = true) {
            Camera.main.GetComponent<SmoothFollow>().ase = false;
            if (aka != 99) {
                ahl.쿠(aka);
                if (clearSaved) {
                    aka = 99;
                }
                this.쿠();
            }
        }
    }

}
