/*
 * Applies one recorded frame, `frame`, to the scene: this car (slot `zw`, driven through this
 * instance's own fields) and every other car in `akc`. The method reads two consecutive records
 * from `abf` into `abg` (frame `ail`) and `abh` (frame `ail + 1`), and it may read or write a
 * control record for `afu`. It then updates the HUD, lap counters and animation states, and places
 * bodies, steering, wheel spin and bone poses by blending between the two records. While it writes
 * transforms, every rigidbody is made kinematic; at the end the recorded velocities are restored.
 * Skid marks, skid sound and particles are driven by per-wheel slip nibbles. `ait` is 1 while the
 * method runs and 0 once it returns, and `aiu` is cleared.
 */
using UnityEngine;

namespace 쿇
{
    public partial class 퀡 : MonoBehaviour
    {
		/// <summary>
		/// `aad` equal to 1 turns off every audio step in 퀦: listener pause, skid sound and the
		/// deceleration clip. `agd` takes this car's `aqg` with its 64 flag removed.
		/// </summary>
		public byte aad, agd;
		/// <summary>
		/// `aag` and `acv` set the front wheel's rest offset and its lowest allowed local height.
		/// `쿋` scales the `퀒` value computed last. `쿜` and `쿩` are the fixed x positions of the two
		/// pedal bars. `쿣` takes `realtimeSinceStartup` whenever this car's lap counters are
		/// rebuilt.
		/// </summary>
		public float aag, acv, 쿋, 쿜, 쿣, 쿩;
		/// <summary>
		/// Gauge needles. Each is turned about y from `aqd` or `aqi`, with start angle and sweep
		/// chosen by `abb`.
		/// </summary>
		public GameObject aap, aaq;
		/// <summary>
		/// `aas` follows front-wheel slip and `aau` rear-wheel slip. `aaw`'s emission follows
		/// engine pitch and throttle. All three are advanced manually with `Simulate` near the end
		/// of 퀦.
		/// </summary>
		public ParticleEmitter aas, aau, aaw;
		/// <summary>
		/// Played once on `ael` when the recorded speed falls by more than 2 between the two
		/// records.
		/// </summary>
		public AudioClip aem;
		/// <summary>
		/// The z Euler angle of `agg` gives the lean used for wheel radius and indicator colour.
		/// `ahv` and `ahw` are the throttle and brake bars, and `ahx` is the steering indicator.
		/// </summary>
		public Transform agg, ahv, ahw, ahx;
		/// <summary>
		/// `agx`/`agy` show steering to either side, chosen by the sign of `apz`. `agz`/`aha` show
		/// lean to either side, chosen by the sign of `aip`.
		/// </summary>
		public AnimationState agx, agy, agz, aha;
		public actualizador ahj, ahk;
		/// <summary>
		/// Texts for speed (`aqd`), `aqi`, the accumulated distance `쿊` and the `aeh` value.
		/// </summary>
		public UnityEngine.UI.Text aho, ahp, ahq, ahs;
		/// <summary>
		/// Enables the steering indicator `ahx` and the `aao`-based colour given to it.
		/// </summary>
		public bool ahz;
		/// <summary>
		/// Smoothed lean angle per player slot, indexed the same way as `akc`.
		/// </summary>
		public float[] aip;
		/// <summary>
		/// `ait` is set to 1 for the duration of 퀦. `ajs` is the rear skid handle passed back to
		/// `AddSkidMark`; -1 is written whenever the rear wheel has no slip.
		/// </summary>
		public int ait, ajs;

        /// <summary>
        /// `frame` becomes `ail`, the index of the record to show; the record at `ail + 1` is read
        /// as well.
        /// </summary>
        private void 퀦(int frame)
        {
            ahl.awu = 1;
            ail = frame;
            // Clears any rotation left on the rear wheel collider's transform, so the wheel
            // visuals are positioned from a neutral pose.
            ahn[1].aku.transform.localRotation = Quaternion.identity;
            ait = 1;
            int playerCount;
            byte[] rearSlip;
            byte[] frontSlip;
            int[] previousPose;
            // With `aaf` above 0, the slot arrays get one extra entry and `playerCount` also
            // counts `ahl.bbq`. Every per-player loop below uses `playerCount` as its bound.
            if (aaf > 0)
            {
                playerCount = ahl.bbq + ahl.퀊();
                rearSlip = new byte[zv + 1];
                frontSlip = new byte[zv + 1];
                previousPose = new int[zv + 1];
            }
            else
            {
                playerCount = ahl.퀊();
                rearSlip = new byte[zv];
                frontSlip = new byte[zv];
                previousPose = new int[zv];
            }
            int stepCount = 0;
            int groundMask = 2048;
            // Starts the skid sound muted. It is unmuted further down only when a wheel of this
            // car reports slip.
            if (aad != 1)
            {
                aej.mute = true;
            }
            RaycastHit hit;
            Vector3 wheelPosition;
            float blend = 0.2f;
            if (aiq > 3)
            {
                blend = 0.76f / aiq;
            }
            float frontSpin;
            float rearSpin;
            int freezeIndex;
            int exhaustIndex;
            float targetRate;
            float stepDivisor;
            int substep;
            int passCount;
            퀥 control;
            int receivedRate;
            float rateLerp;
            byte slipBits;
            int opponent;
            float throttle;
            float brake;
            WheelFrictionCurve sideFriction;
            WheelFrictionCurve forwardFriction;
            int bone;
            float tilt;
            int car;
            int carBone;
            int particleIndex;
            float speedDelta;
            int engineIndex;
            int lapIndex;
            int previousDistance;
            int physicsIndex;
            float simulateStep;
            // Current wheel spin angles. They are overwritten below from the records, either way
            // the speed test goes.
            frontSpin = ahn[0].쿇.localEulerAngles.x;
            rearSpin = ahn[1].쿇.localEulerAngles.x;
            // Kinematic and without interpolation, the bodies follow the direct transform writes
            // below instead of the solver or the interpolation undoing them. The matching restore
            // is at the end of the method.
            agh.isKinematic = true;
            agh.interpolation = RigidbodyInterpolation.None;
            for (freezeIndex = 0; freezeIndex < playerCount; freezeIndex++)
            {
                if (freezeIndex == zw)
                {
                    continue;
                }
                akc[freezeIndex].rigidbody.isKinematic = true;
                akc[freezeIndex].rigidbody.interpolation = RigidbodyInterpolation.None;
            }
            if (aad != 1)
            {
                AudioListener.pause = false;
            }
            // Emitters are switched on before stepping. Slip emitters are turned off again per
            // wheel when there is no slip or no ground hit.
            aaw.emit = true;
            for (exhaustIndex = 0; exhaustIndex < playerCount; exhaustIndex++)
            {
                if (exhaustIndex == zw)
                {
                    continue;
                }
                akc[exhaustIndex].aaw.emit = true;
            }
            // `air` is derived from `aiq` times `ais`. `stepDivisor` falls back to 0.5 when `air`
            // is 0 or below, which keeps the particle step in `simulateStep` finite.
            air = aiq * ais;
            targetRate = aiq;
            if (air > 0)
            {
                stepDivisor = air;
            }
            else
            {
                stepDivisor = 0.5f;
            }
            substep = air;
            aiz = 0;
            쿈 = Time.realtimeSinceStartup;
            passCount = 1;
            control = new 퀥();
            if (substep >= air)
            {
                air = aiq * ais;
                if (air > 0)
                {
                    stepDivisor = air;
                }
                else
                {
                    stepDivisor = 0.5f;
                }
                passCount++;
                stepCount++;
                substep = 0;
                // When `ajc` passes `abf.oa`, it is reduced by `oa` and `aeo` is advanced, so `ajd
                // = ajc + oa * aeo` stays continuous. With `ahl.bih` set, the `agj.kb` entry for
                // this slot is decremented as well.
                쿉();
                if (ajc > abf.oa + 0)
                {
                    ajc -= abf.oa;
                    aeo++;
                    if (ahl.bih)
                    {
                        agj.kb[zw] -= 1;
                    }
                    ajd = ajc + abf.oa * aeo;
                    쿣 = Time.realtimeSinceStartup;
                }
                // When `ahl.bdb` is false, the control record is read from `abf` and applied.
                // Otherwise the current `afu` state is handed to `abf.쿇` together with `aga` and
                // `aiq`.
                if (!ahl.bdb)
                {
                    control = abf.퀉(aga, ail);
                    // A differing `쿇` value in the record is pushed into `ahl` and followed by
                    // `쿠()`, so the change is applied only when it actually changes.
                    if (control.쿇 != ahl.퀋())
                    {
                        ahl.쿠((byte)control.쿇);
                        쿠();
                    }
                    if (control.쿇 > 3)
                    {
                        afu.asm = control.퀉;
                        // With `퀄` equal to 1, `afu` is moved toward the recorded point by 6% per
                        // call. Otherwise its three values are eased: the first and third recorded
                        // fields are stored times 100, and the angle is eased with `LerpAngle`.
                        if (control.퀄 == 1)
                        {
                            afu.ase = true;
                            afu.transform.position = new Vector3(Mathf.Lerp(afu.transform.position.x, control.aqt, 0.06f), Mathf.Lerp(afu.transform.position.y, control.aqu, 0.06f), Mathf.Lerp(afu.transform.position.z, control.aqv, 0.06f));
                        }
                        else
                        {
                            afu.ase = false;
                            afu.쾺 = Mathf.Lerp(afu.쾺, control.aqt / 100f, 0.06f);
                            afu.ash[1] = Mathf.LerpAngle(afu.ash[1], control.aqu + 0f, 0.06f);
                            // Keeps the eased angle within -360..360 by one turn, since
                            // `LerpAngle` results are not bounded.
                            if (afu.ash[1] < -360f)
                            {
                                afu.ash[1] += 360f;
                            }
                            else if (afu.ash[1] > 360f)
                            {
                                afu.ash[1] -= 360f;
                            }
                            afu.퀉 = Mathf.Lerp(afu.퀉, control.aqv / 100f, 0.03f);
                        }
                    }
                    // The record carries the rate plus one. `targetRate` is the value `aiq` is
                    // eased toward below.
                    receivedRate = control.퀦 - 1;
                    targetRate = receivedRate;
                }
                else if (afu.ase)
                {
                    abf.쿇(ail, aga, ahl.퀋(), afu.asm, afu.ase, afu.transform.position.x, afu.transform.position.y, afu.transform.position.z, (byte)aga, (byte)aiq);
                }
                else
                {
                    abf.쿇(ail, aga, ahl.퀋(), afu.asm, afu.ase, afu.쾺, afu.ash[1], afu.퀉, (byte)aga, (byte)aiq);
                }
                if (!ahl.bdb)
                {
                    // The easing factor scales with `aiq` and is clamped to 0.1..0.6. For example,
                    // `aiq` 30 gives 0.24, and `aiq` 100 is capped at 0.6. The result is truncated
                    // to int.
                    rateLerp = 0.008f * aiq;
                    if (rateLerp < 0.1f)
                    {
                        rateLerp = 0.1f;
                    }
                    else if (rateLerp > 0.6f)
                    {
                        rateLerp = 0.6f;
                    }
                    aiq = (int)Mathf.Lerp(aiq, targetRate, rateLerp);
                }
                // This car's record for frame `ail`, looked up by `aga` rather than by slot.
                abg[zw] = abf.쿇(aga, ail);
                // Clears `aib.dnb` when, with `aaf` at 0, the record's `aql` has reached 0.
                if (aaf == 0 && abg[zw].aql == 0 && aib.dnb)
                {
                    aib.dnb = false;
                }
                // The slip byte packs rear slip in the high nibble and front slip in the low
                // nibble. For example, 0x53 gives rear 5 and front 3. A 0 nibble writes -1 into
                // that wheel's skid handle, so the next mark starts a new trail.
                slipBits = abf.쾺(aga, ail);
                if (slipBits > 0)
                {
                    rearSlip[zw] = (byte)(slipBits >> 4);
                    if (rearSlip[zw] == 0)
                    {
                        ajs = -1;
                    }
                    frontSlip[zw] = (byte)(slipBits - (rearSlip[zw] << 4));
                    if (frontSlip[zw] == 0)
                    {
                        ajt = -1;
                    }
                }
                else
                {
                    rearSlip[zw] = (frontSlip[zw] = 0);
                    ajs = -1;
                    ajt = -1;
                }
                // The record one frame ahead. `abh` and `abg` are the two ends of every blend
                // below.
                abh[zw] = abf.쿇(aga, ail + 1);
                for (opponent = 0; opponent < playerCount; opponent++)
                {
                    if (opponent == zw)
                    {
                        continue;
                    }
                    // With `aaf` above 0, slots up to `zw` are looked up in `abf` by that car's
                    // own `aga`; later slots are looked up by slot number.
                    if (aaf > 0 && opponent <= zw)
                    {
                        abg[opponent] = abf.쿇(akc[opponent].aga, ail);
                    }
                    else
                    {
                        abg[opponent] = abf.쿇(opponent, ail);
                    }
                    akc[opponent].abi = abg[opponent].퀠;
                    // The record's `aqj` is used in thousandths: 2500 places `zh` 2.5 s after
                    // `Time.time`. `zj` takes `aqf` in ten-thousandths only when `aqa` is false.
                    akc[opponent].zh = Time.time + abg[opponent].aqj / 1000f;
                    akc[opponent].zi = akc[opponent].zh;
                    if (!abg[opponent].aqa)
                    {
                        akc[opponent].zj = abg[opponent].aqf / 10000f;
                    }
                    // Resets `ahe.x`, `zk[1]` and `zm[1]` to 0 in one chained assignment.
                    akc[opponent].ahe.x = (akc[opponent].zk[1] = (akc[opponent].zm[1] = 0f));
                    slipBits = abf.쾺(opponent, ail);
                    if (slipBits > 0)
                    {
                        rearSlip[opponent] = (byte)(slipBits >> 4);
                        if (rearSlip[opponent] == 0)
                        {
                            akc[opponent].ajs = -1;
                        }
                        frontSlip[opponent] = (byte)(slipBits - (rearSlip[opponent] << 4));
                        if (frontSlip[opponent] == 0)
                        {
                            akc[opponent].ajt = -1;
                        }
                    }
                    else
                    {
                        rearSlip[opponent] = (frontSlip[opponent] = 0);
                        akc[opponent].ajs = -1;
                        akc[opponent].ajt = -1;
                    }
                    if (aaf > 0 && opponent <= zw)
                    {
                        abh[opponent] = abf.쿇(akc[opponent].aga, ail + 1);
                    }
                    else
                    {
                        abh[opponent] = abf.쿇(opponent, ail + 1);
                    }
                    akc[opponent].afo = abg[opponent].aqa;
                    akc[opponent].abe = abg[opponent].aqh;
                    // `afs` mirrors `abe` while `afo` is set and is -1 otherwise.
                    if (akc[opponent].afo)
                    {
                        akc[opponent].afs = akc[opponent].abe;
                    }
                    else
                    {
                        akc[opponent].afs = -1;
                    }
                    akc[opponent].agd = abg[opponent].aqg;
                    // A car whose `kb` entry was 1 and whose record now shows `aql` 0 gets `쿆()`
                    // and `agj.퀉` once. Then `kb` takes the recorded value, so the check fires
                    // only on that change.
                    if (aaf == 0 || opponent > zw)
                    {
                        if (agj.kb[opponent] == 1 && abg[opponent].aql == 0)
                        {
                            akc[opponent].쿆();
                            agj.퀉(opponent);
                        }
                    }
                    agj.kb[opponent] = abg[opponent].aql;
                    akc[opponent].쿉();
                    // Same wrap of `ajc` by `abf.oa` as for this car, without the `kb` adjustment.
                    if (akc[opponent].ajc > abf.oa)
                    {
                        akc[opponent].ajc -= abf.oa;
                        akc[opponent].aeo++;
                        akc[opponent].ajd = akc[opponent].ajc + abf.oa * akc[opponent].aeo;
                        akc[opponent].쿣 = Time.realtimeSinceStartup;
                    }
                    // `aiv` counts consecutive records with `aqa` set. When it equals 1, the
                    // previous frame started the run and `쿒` and `퀯` are called once.
                    // `previousPose` is the pose index before `aqf`, floored at 0, and is used by
                    // the bone blend.
                    if (aiv[opponent] >= 1)
                    {
                        if (aiv[opponent] == 1)
                        {
                            akc[opponent].쿒();
                            akc[opponent].퀯();
                        }
                        previousPose[opponent] = abg[opponent].aqf - 1;
                        if (previousPose[opponent] < 0)
                        {
                            previousPose[opponent] = 0;
                        }
                    }
                    if (abg[opponent].aqa)
                    {
                        aiv[opponent]++;
                    }
                    else
                    {
                        // When a run ends and the next record has `aqa` set again, `쿯()` is called
                        // before the counter resets to 0.
                        if (abh[opponent].aqa)
                        {
                            akc[opponent].쿯();
                        }
                        aiv[opponent] = 0;
                    }
                    // `aqk` is stored in tenths: 35 places `쿛` 3.5 s before `Time.time`.
                    akc[opponent].쿛 = Time.time - abg[opponent].aqk / 10f;
                }
                if (aaf == 0)
                {
                    // Outside the `aaf` mode, `ahl.bfy` takes `aqk`. `bfx` is raised once it
                    // reaches 4, unless `ahl.쿷()` is 7.
                    ahl.bfy = abg[zw].aqk;
                    if (ahl.쿷() != 7 && ahl.bfy >= 4)
                    {
                        ahl.bfx = true;
                    }
                }
                // HUD and input visuals are refreshed only while `aiw` has reached `aix`.
                if (aiw >= aix)
                {
                    // Speed text uses a divisor of 660 for `abb` above 2 and 1000 otherwise. For
                    // example, `aqd` 6600 shows 10 in the first case and 6.6 in the second.
                    if (abb > 2)
                    {
                        aho.text = (abg[zw].aqd / 660f).ToString(h.gi.퀄쿒());
                    }
                    else
                    {
                        aho.text = (abg[zw].aqd / 1000f).ToString(h.gi.퀄쿒());
                    }
                    if (abb == 3)
                    {
                        // The needle sweeps 270 degrees from 123. At `aqd` equal to half of `aee`,
                        // it sits at 123 + 135 = 258. The second needle maps `aqi` 0..300 onto
                        // 171..441.
                        aap.transform.localEulerAngles = new Vector3(0f, 123f + 270f * (abg[zw].aqd / aee), 0f);
                        aaq.transform.localEulerAngles = new Vector3(0f, 171f + 270f * (abg[zw].aqi / 300f), 0f);
                    }
                    else if (abb == 5)
                    {
                        aap.transform.localEulerAngles = new Vector3(0f, 190f + 310f * (this.퀶 / aee), 0f);
                        aaq.transform.localEulerAngles = new Vector3(0f, 171f + 270f * (abg[zw].aqi / 300f), 0f);
                    }
                    else if (abb == 2)
                    {
                        aaq.transform.localEulerAngles = new Vector3(0f, 240f + 155f * (abg[zw].aqi / 130f), 0f);
                    }
                    ahp.text = abg[zw].aqi.ToString(h.gi.퀄퀝());
                    // `abq` is `aqi` divided by 4.5, the same scaling passed to `퀉` and used for
                    // the lean animation speed checks.
                    abq = abg[zw].aqi / 4.5f;
                    if (ahl.쿷() == 5)
                    {
                        // `aqi * 1000 / 3600` converts a per-hour rate to per-second; multiplied
                        // by `퀐`, that gives the amount for one step. For example, `aqi` 72 adds
                        // `20 * 퀐`, and the text shows `쿊` divided by 1000.
                        this.쿊 += abg[zw].aqi * 1000f / 3600f * 퀐;
                        ahq.text = (this.쿊 / 1000f).ToString(h.gi.퀄쿒());
                    }
                    // A recorded `aqe` of 0 leaves `aeh` alone. A larger value goes through
                    // `퀄(aqe)`, and a smaller one calls `쿍()`.
                    if (abg[zw].aqe == 0)
                    {
                    }
                    else if (aeh < abg[zw].aqe)
                    {
                        this.퀄(abg[zw].aqe);
                    }
                    else if (aeh > abg[zw].aqe)
                    {
                        this.쿍();
                    }
                    ahs.text = aeh.ToString();
                    ahl.bga = abg[zw].aqj;
                    afo = abg[zw].aqa;
                    // While `aqa` is set, `afv` is flagged and `afs` trails `ajc` by one;
                    // otherwise `afs` is -1.
                    if (afo)
                    {
                        if (afv != null)
                        {
                            afv.ase = true;
                        }
                        afs = ajc - 1;
                    }
                    else
                    {
                        if (afv != null)
                        {
                            afv.ase = false;
                        }
                        afs = -1;
                    }
                    // `aqg` values of 64 and above carry a flag: 67 gives `agd` 3 with `aac`
                    // false, while 3 gives `agd` 3 with `aac` true.
                    if (abg[zw].aqg >= 64)
                    {
                        agd = (byte)(abg[zw].aqg - 64);
                        aac = false;
                    }
                    else
                    {
                        agd = abg[zw].aqg;
                        aac = true;
                    }
                    // When `aql` drops below the stored `kb` value, the lap text is rebuilt from
                    // `ahl.쾻()` minus `aql`. `aib.dog` is stamped, and `zp` takes the time since
                    // `aib.dmv`.
                    if (abg[zw].aql < agj.kb[aaf > 0 ? aga : zw])
                    {
                        if (ahl.쿷() != 4)
                        {
                            aht.text = (ahl.쾻() - abg[zw].aql).ToString() + h.gi.퀕() + ahl.쾻();
                        }
                        aib.dog = Time.time;
                        zp = aib.dog - aib.dmv;
                    }
                    if (aaf > 0)
                    {
                        agj.kb[aga] = abg[zw].aql;
                    }
                    else if (!ahl.bih)
                    {
                        agj.kb[zw] = abg[zw].aql;
                    }
                    if (ahl.쿷() != 3)
                    {
                        agj.kd = agd;
                    }
                    // Positive `aqb` is throttle and negative is brake. Throttle 1.3 puts `agr` at
                    // time 0.5.
                    if (abg[zw].aqb > 0f)
                    {
                        throttle = abg[zw].aqb;
                        brake = 0f;
                        agq.enabled = false;
                        ags.enabled = false;
                        agr.time = (throttle - 0.4f) / 1.8f;
                        agr.weight = 1f;
                        agr.enabled = true;
                    }
                    else if (abg[zw].aqb < 0f)
                    {
                        throttle = 0f;
                        brake = -abg[zw].aqb;
                        ags.enabled = false;
                        agr.enabled = false;
                        // The brake animation first climbs by 0.064 per call until it reaches 0.4,
                        // then tracks the brake directly. For example, brake 0.6 gives time 0.7.
                        if (agq.time < 0.4f)
                        {
                            agq.time += 0.064f;
                        }
                        else
                        {
                            agq.time = brake / 2f + 0.4f;
                        }
                        agq.weight = 1f;
                        agq.enabled = true;
                    }
                    else
                    {
                        throttle = 0f;
                        brake = 0f;
                        agq.time = 0f;
                        ags.time = 0f;
                        agr.enabled = false;
                        agq.enabled = false;
                        ags.enabled = false;
                    }
                    if (ahy)
                    {
                        // Bars move 20% of the way toward `value * 1.1 - 0.6`, so 0 maps to -0.6
                        // and 1 to 0.5.
                        ahv.position = new Vector3(쿜, Mathf.Lerp(ahv.position.y, throttle * 1.1f - 0.6f, 0.2f), -1f);
                        ahw.position = new Vector3(쿩, Mathf.Lerp(ahw.position.y, brake * 1.1f - 0.6f, 0.2f), -1f);
                    }
                    if (ahz && !ahl.bih)
                    {
                        // Steering `aqc` of 1 puts the indicator at x 0.5 + 1/6, with width 0.02 +
                        // 1/3. It is drawn taller while `aao` is above 0.6.
                        ahx.position = new Vector3(0.5f + abg[zw].aqc / 6f, 0f, -1f);
                        if (aao > 0.6f)
                        {
                            ahx.localScale = new Vector3(0.02f + Mathf.Abs(abg[zw].aqc) / 3f, 0.04f, 1f);
                        }
                        else
                        {
                            ahx.localScale = new Vector3(0.02f + Mathf.Abs(abg[zw].aqc) / 3f, 0.02f, 1f);
                        }
                    }
                    this.퀶 = abg[zw].aqd;
                }
                // Same `aqa` run counting as for the other cars, applied to this car's own fields.
                if (aiv[zw] >= 1)
                {
                    if (aiv[zw] == 1)
                    {
                        쿒();
                        this.퀯();
                    }
                    previousPose[zw] = abg[zw].aqf - 1;
                    if (previousPose[zw] < 0)
                    {
                        previousPose[zw] = 0;
                    }
                }
                if (abg[zw].aqa)
                {
                    aiv[zw]++;
                }
                else
                {
                    if (abh[zw].aqa)
                    {
                        쿯();
                    }
                    aiv[zw] = 0;
                }
                // How `aib.dmv` moves depends on `ahl.쿷()`. In mode 5 it steps back by `퀐`, and it
                // jumps forward by 10 once the elapsed time exceeds `aqj` by more than 5.
                if (ahl.쿷() == 5)
                {
                    aib.dmv -= 퀐;
                }
                else if (ahl.쿷() == 4)
                {
                    // `*` and `%` bind left to right, so the product `(nk - ail) * 퀐` is reduced
                    // modulo 20 before it is subtracted from `Time.time`.
                    aib.dmv = Time.time - (abf.nk - ail) * 퀐 % 20f;
                }
                else
                {
                    aib.dmv = Time.time - (abf.nk - ail) * 퀐;
                }
                aib.dog -= 퀐;
                if (ahl.쿷() == 5 && Time.time - aib.dmv - 5f > abg[zw].aqj)
                {
                    aib.dmv += 10f;
                }
            }
            // The blend factor is `substep / (air + 1)`, and it is 0 when `air` is not positive.
            // Every `Lerp` below starts at the `abh` record at 0 and reaches the `abg` record at
            // 1.
            if (air > 0)
            {
                blend = (float)substep / ((float)air + 1f);
            }
            else
            {
                blend = 0f;
            }
            age.position = Vector3.Lerp(abh[zw].쿇, abg[zw].쿇, blend);
            // `WheelFrictionCurve` is a struct, so each curve is copied, changed and assigned
            // back. Changing the copy alone would not reach the collider.
            sideFriction = ahn[0].aku.sidewaysFriction;
            forwardFriction = ahn[0].aku.forwardFriction;
            // Stiffness comes from integer record fields. `aqn` 200 gives 1.0, and `aqm` is scaled
            // by 2000 instead of 200.
            sideFriction.stiffness = (float)abg[zw].aqn / 200f;
            forwardFriction.stiffness = (float)abg[zw].aqm / 2000f;
            ahn[0].aku.sidewaysFriction = sideFriction;
            ahn[0].aku.forwardFriction = forwardFriction;
            sideFriction = ahn[1].aku.sidewaysFriction;
            forwardFriction = ahn[1].aku.forwardFriction;
            sideFriction.stiffness = (float)abg[zw].퀳 / 200f;
            forwardFriction.stiffness = (float)abg[zw].aqo / 200f;
            ahn[1].aku.sidewaysFriction = sideFriction;
            ahn[1].aku.forwardFriction = forwardFriction;
            afq = abg[zw].퀖;
            age.rotation = Quaternion.Lerp(abh[zw].apy, abg[zw].apy, blend);
            ahn[0].aku.steerAngle = Mathf.Lerp(abh[zw].apz, abg[zw].apz, blend);
            ace.transform.localRotation = Quaternion.Lerp(Quaternion.Euler(0f, abh[zw].apz, 0f), Quaternion.Euler(0f, abg[zw].apz, 0f), blend);
            // Above `aqi` 100, spin is blended forward only. If the start angle is not below the
            // end angle, 360 is added to the end. For example, 350 to 10 blends 350 to 370 instead
            // of turning back.
            if (abg[zw].aqi > 100)
            {
                if (abh[zw].퀦 < abg[zw].퀦)
                {
                    rearSpin = Mathf.Lerp(abh[zw].퀦, abg[zw].퀦, blend);
                }
                else
                {
                    rearSpin = Mathf.Lerp(abh[zw].퀦, abg[zw].퀦 + 360f, blend);
                }
                if (abh[zw].쾺 < abg[zw].쾺)
                {
                    frontSpin = Mathf.Lerp(abh[zw].쾺, abg[zw].쾺, blend);
                }
                else
                {
                    frontSpin = Mathf.Lerp(abh[zw].쾺, abg[zw].쾺 + 360f, blend);
                }
            }
            else
            {
                frontSpin = Mathf.LerpAngle(abh[zw].쾺, abg[zw].쾺, blend);
                rearSpin = Mathf.LerpAngle(abh[zw].퀦, abg[zw].퀦, blend);
            }
            ahn[0].쿇.localEulerAngles = new Vector3(frontSpin, 0f, 0f);
            ahn[1].쿇.localEulerAngles = new Vector3(rearSpin, 0f, 0f);
            // From the second record of an `aqa` run onward, the 11 bones are posed by blending
            // stored poses in `abf.mk` from `previousPose` to `aqf`.
            if (aiv[zw] >= 2)
            {
                for (bone = 0; bone < 11; bone++)
                {
                    ahc[bone].position = Vector3.Lerp(abf.mk[aga, previousPose[zw], bone].쿇, abf.mk[aga, abg[zw].aqf, bone].쿇, blend);
                    ahc[bone].localRotation = Quaternion.Lerp(Quaternion.Euler(abf.mk[aga, previousPose[zw], bone].퀉), Quaternion.Euler(abf.mk[aga, abg[zw].aqf, bone].퀉), blend);
                }
            }
            else if (aih)
            {
                // Without a bone pose, the lean is eased 10% per call toward the body's z angle.
                // The lean state's time is `angle/60 + 0.1` while `abq` is below 6 and `angle/20`
                // above. For example, 30 degrees gives 0.6 at low speed and 1.5 at high speed.
                aip[zw] = Mathf.LerpAngle(aip[zw], age.localEulerAngles.z, 0.1f);
                if (aip[zw] > 0f)
                {
                    aha.enabled = false;
                    if (abq < 6f)
                    {
                        agz.time = aip[zw] / 60f + 0.1f;
                    }
                    else
                    {
                        agz.time = aip[zw] / 20f;
                    }
                    agz.weight = 1f;
                    agz.enabled = true;
                }
                else if (aip[zw] < 0f)
                {
                    agz.enabled = false;
                    if (abq < 6f)
                    {
                        aha.time = -aip[zw] / 60f + 0.1f;
                    }
                    else
                    {
                        aha.time = -aip[zw] / 20f;
                    }
                    aha.weight = 1f;
                    aha.enabled = true;
                }
                // A dead zone of ±0.01 on `apz` leaves both steering states unchanged. 75 degrees
                // of steering gives time 0.5.
                if (abg[zw].apz < -0.01f)
                {
                    agy.enabled = false;
                    agx.time = -abg[zw].apz / 150f;
                    agx.weight = 1f;
                    agx.enabled = true;
                }
                else if (abg[zw].apz > 0.01f)
                {
                    agx.enabled = false;
                    agy.time = abg[zw].apz / 150f;
                    agy.weight = 1f;
                    agy.enabled = true;
                }
            }
            // Other cars get the same treatment as this car, reading their records by slot. Their
            // rotation, steering and wheel spin are blended only while `aiw` has reached `aix`.
            for (car = 0; car < playerCount; car++)
            {
                if (car == zw)
                {
                    continue;
                }
                akc[car].transform.position = Vector3.Lerp(abh[car].쿇, abg[car].쿇, blend);
                if (aiw >= aix)
                {
                    akc[car].transform.rotation = Quaternion.Lerp(abh[car].apy, abg[car].apy, blend);
                    akc[car].ahn[0].aku.steerAngle = Mathf.Lerp(abh[car].apz, abg[car].apz, blend);
                    akc[car].ace.transform.localRotation = Quaternion.Lerp(Quaternion.Euler(0f, abh[car].apz, 0f), Quaternion.Euler(0f, abg[car].apz, 0f), blend);
                    akc[car].ahn[0].쿇.localEulerAngles = new Vector3(Mathf.LerpAngle(abh[car].쾺, abg[car].쾺, blend), 0f, 0f);
                    akc[car].ahn[1].쿇.localEulerAngles = new Vector3(Mathf.LerpAngle(abh[car].퀦, abg[car].퀦, blend), 0f, 0f);
                }
                akc[car].ahj.쿇();
                // `tilt` is 360 minus the lean angle. Values above 200 mean a small positive lean,
                // so 360 - tilt recovers it. A lean of 10 degrees either way gives a radius of
                // `acy * (1 - 10/400) = 0.975 * acy`.
                tilt = 360f - akc[car].agg.localEulerAngles[2];
                if (tilt > 200f)
                {
                    akc[car].ahn[0].aku.radius = akc[car].acy * (1f - (360f - tilt) / 400f);
                }
                else
                {
                    akc[car].ahn[0].aku.radius = akc[car].acy * (1f - tilt / 400f);
                }
                wheelPosition = akc[car].ahn[0].쿇.localPosition;
                // The front wheel probes straight down in world space for 1 unit, against the
                // layers in `groundMask`. Without a hit, the wheel keeps its last height and its
                // slip emitter stops.
                if (Physics.Raycast(akc[car].ahn[0].aku.transform.position, new Vector3(0f, -1f, 0f), out hit, 1f, groundMask))
                {
                    // Height is the rest offset `aag` plus the gap under the tyre, shifted by
                    // `aah` and 0.035. It is floored at `-(aag + acv)`, so the wheel cannot drop
                    // further than that.
                    wheelPosition.y = -(akc[car].aag + (hit.distance - akc[car].ahn[0].aku.radius)) + akc[car].aah - 0.035f;
                    if (wheelPosition.y < -(akc[car].aag + akc[car].acv))
                    {
                        wheelPosition.y = -(akc[car].aag + akc[car].acv);
                    }
                    if (frontSlip[car] > 0)
                    {
                        // Mark intensity and sound volume are `slip/10 + 0.2`: slip 5 gives 0.7.
                        // The handle returned by `AddSkidMark` is passed back on the next call.
                        akc[car].ajt = afx.AddSkidMark(hit.point, hit.normal, frontSlip[car] / 10f + 0.2f, akc[car].ajt);
                        if (aad != 1)
                        {
                            akc[car].aej.mute = false;
                            akc[car].aej.loop = true;
                            if (!akc[car].aej.isPlaying)
                            {
                                akc[car].aej.Play();
                            }
                            akc[car].aej.volume = frontSlip[car] / 10f + 0.2f;
                            akc[car].aej.pitch = this.퀴 + abg[car].aqi / 200f;
                        }
                        // `air` is an integer here, so `air / 12` and `air / 2` truncate. For
                        // example, `air` 30 multiplies the emission by 2, while `air` 7 takes the
                        // second branch and multiplies by 3.
                        if (air > 12)
                        {
                            akc[car].aas.maxEmission = akc[car].aic * (frontSlip[car] / 10f + 0.2f) * (air / 12);
                        }
                        else if (air > 2)
                        {
                            akc[car].aas.maxEmission = akc[car].aic * (frontSlip[car] / 10f + 0.2f) * (air / 2);
                        }
                        else
                        {
                            akc[car].aas.maxEmission = akc[car].aic * (frontSlip[car] / 10f + 0.2f);
                        }
                        akc[car].aas.emit = true;
                    }
                    else
                    {
                        akc[car].aas.emit = false;
                    }
                    akc[car].acg.localPosition = new Vector3(0f, wheelPosition.y + akc[car].aag, 0f);
                    akc[car].ahn[0].쿇.localPosition = wheelPosition;
                }
                else
                {
                    akc[car].aas.emit = false;
                }
                wheelPosition = akc[car].ahn[1].쿇.localPosition;
                // The rear wheel probes along its own down axis. Its height is 55% of the gap
                // beyond radius and suspension travel, offset by `aaj`, and floored at half of
                // `acv`.
                if (Physics.Raycast(akc[car].ahn[1].aku.transform.position, -akc[car].ahn[1].aku.transform.up, out hit, 1f, groundMask))
                {
                    wheelPosition.y = -((hit.distance - akc[car].acy - akc[car].ahn[1].aku.suspensionDistance) * 0.55f) + akc[car].aaj;
                    if (wheelPosition.y < -akc[car].acv * 0.5f)
                    {
                        wheelPosition.y = -akc[car].acv * 0.5f;
                    }
                    if (rearSlip[car] > 0)
                    {
                        // The `aey` flag picks which skid mark set, and which handle, the rear
                        // wheel writes to.
                        if (akc[car].aey)
                        {
                            akc[car].aju = afy.AddSkidMark(hit.point, hit.normal, rearSlip[car] / 10f + 0.2f, akc[car].aju);
                        }
                        else
                        {
                            akc[car].ajs = afw.AddSkidMark(hit.point, hit.normal, rearSlip[car] / 10f + 0.2f, akc[car].ajs);
                        }
                        if (aad != 1)
                        {
                            akc[car].aej.mute = false;
                            akc[car].aej.loop = true;
                            if (!akc[car].aej.isPlaying)
                            {
                                akc[car].aej.Play();
                            }
                            akc[car].aej.volume = rearSlip[car] / 10f + 0.2f;
                            akc[car].aej.pitch = this.퀴 + abg[car].aqi / 200f;
                        }
                        if (air > 12)
                        {
                            akc[car].aau.maxEmission = akc[car].aid * (rearSlip[car] / 10f + 0.2f) * (air / 12);
                        }
                        else if (air > 2)
                        {
                            akc[car].aau.maxEmission = akc[car].aid * (rearSlip[car] / 10f + 0.2f) * (air / 2);
                        }
                        else
                        {
                            akc[car].aau.maxEmission = akc[car].aid * (rearSlip[car] / 10f + 0.2f);
                        }
                        akc[car].aau.emit = true;
                    }
                    else
                    {
                        akc[car].aau.emit = false;
                    }
                    akc[car].ahn[1].쿇.localPosition = wheelPosition;
                    // The optional `aci` transform follows the rear wheel height and is tilted 140
                    // degrees per unit of height.
                    if (akc[car].aci != null)
                    {
                        akc[car].aci.localPosition = new Vector3(0f, wheelPosition.y, 0f);
                        akc[car].aci.localEulerAngles = new Vector3(wheelPosition.y * 140f, 0f, 0f);
                    }
                }
                else
                {
                    akc[car].aau.emit = false;
                }
                // The skid sound is muted again only when both wheels of that car report no slip.
                if (aad != 1 && rearSlip[car] == 0 && frontSlip[car] == 0)
                {
                    akc[car].aej.mute = true;
                }
                akc[car].renderer.enabled = true;
                if (aiw >= aix)
                {
                    // Skipped for slots up to `zw` when `aaf` is above 0, matching the split used
                    // for record lookup.
                    if (aaf == 0 || car > zw)
                    {
                        akc[car].zb.C();
                        akc[car].zc.C();
                        akc[car].zd.C();
                        akc[car].ze.C();
                        akc[car].zf.C();
                        akc[car].zg.C();
                    }
                }
                akc[car].afo = abg[car].aqa;
                if (aiv[car] >= 2)
                {
                    akc[car].쿒();
                    for (carBone = 0; carBone < 11; carBone++)
                    {
                        akc[car].ahc[carBone].position = Vector3.Lerp(abf.mk[car, previousPose[car], carBone].쿇, abf.mk[car, abg[car].aqf, carBone].쿇, blend);
                        akc[car].ahc[carBone].localRotation = Quaternion.Lerp(Quaternion.Euler(abf.mk[car, previousPose[car], carBone].퀉), Quaternion.Euler(abf.mk[car, abg[car].aqf, carBone].퀉), blend);
                    }
                    // The extra `ahk` update runs only when `퀞.쿝().쿫()` returns 1, and only while
                    // bones are being posed.
                    if (global::쿇.퀞.쿝().쿫() == 1)
                    {
                        akc[car].ahk.쿇();
                    }
                }
                else
                {
                    aip[car] = Mathf.LerpAngle(aip[car], akc[car].age.localEulerAngles.z, 0.1f);
                    if (aip[car] > 0f)
                    {
                        akc[car].aha.enabled = false;
                        // Other cars switch to the faster lean mapping at speed 8 (`aqi/4.5`), not
                        // at the 6 used for this car. Unlike this car's code, a lean of exactly 0
                        // takes the second branch.
                        if (abg[car].aqi / 4.5f < 8f)
                        {
                            akc[car].agz.time = aip[car] / 60f + 0.1f;
                        }
                        else
                        {
                            akc[car].agz.time = aip[car] / 20f;
                        }
                        akc[car].agz.weight = 1f;
                        akc[car].agz.enabled = true;
                    }
                    else
                    {
                        akc[car].agz.enabled = false;
                        if (abg[car].aqi / 4.5f < 8f)
                        {
                            akc[car].aha.time = -aip[car] / 60f + 0.1f;
                        }
                        else
                        {
                            akc[car].aha.time = -aip[car] / 20f;
                        }
                        akc[car].aha.weight = 1f;
                        akc[car].aha.enabled = true;
                    }
                    if (abg[car].apz < -0.01f)
                    {
                        akc[car].agy.enabled = false;
                        akc[car].agx.time = -abg[car].apz / 150f;
                        akc[car].agx.weight = 1f;
                        akc[car].agx.enabled = true;
                    }
                    else if (abg[car].apz > 0.01f)
                    {
                        akc[car].agx.enabled = false;
                        akc[car].agy.time = abg[car].apz / 150f;
                        akc[car].agy.weight = 1f;
                        akc[car].agy.enabled = true;
                    }
                }
            }
            // `afu.쿇()` is called only while `afu.asw` is set.
            if (afu.asw)
            {
                afu.쿇();
            }
            ahj.쿇();
            tilt = 360f - agg.localEulerAngles.z;
            if (tilt > 200f)
            {
                ahn[0].aku.radius = acy * (1f - (360f - tilt) / 400f);
            }
            else
            {
                ahn[0].aku.radius = acy * (1f - tilt / 400f);
            }
            // With the indicator on, `aao` grades the lean against `adn` below 200 and against
            // `adm` above it. For example, with `adn` 30, `tilt` 45 passes `adn + 10` but not `adn
            // + 20`, giving 0.8. Those graded values apply only while `ahl.bih` is off.
            if (ahz)
            {
                if (!ahl.bih)
                {
                    if (tilt < 200f)
                    {
                        if (tilt > adn + 20)
                        {
                            aao = 1f;
                        }
                        else if (tilt > adn + 10)
                        {
                            aao = 0.8f;
                        }
                        else if (tilt > adn)
                        {
                            aao = 0.7f;
                        }
                        else if (tilt > adn - 5)
                        {
                            aao = 0.5f;
                        }
                        else
                        {
                            aao = 0f;
                        }
                    }
                    else if (tilt < adm - 20)
                    {
                        aao = 1f;
                    }
                    else if (tilt < adm - 10)
                    {
                        aao = 0.8f;
                    }
                    else if (tilt < adm)
                    {
                        aao = 0.7f;
                    }
                    else if (tilt < adm + 5)
                    {
                        aao = 0.5f;
                    }
                    else
                    {
                        aao = 0f;
                    }
                }
                // Red rises with `aao` and green falls with it: 0 shows green, 1 shows red.
                ahx.guiTexture.color = new Color(aao, 1f - aao, 0f, 0.8f);
            }
            wheelPosition = ahn[0].쿇.localPosition;
            if (Physics.Raycast(ahn[0].aku.transform.position, new Vector3(0f, -1f, 0f), out hit, 1f, groundMask))
            {
                wheelPosition.y = -(aag + (hit.distance - ahn[0].aku.radius)) + aah - 0.035f;
                // Hitting the floor turns off the front emitter. If the wheel is also slipping,
                // the next branch turns it back on.
                if (wheelPosition.y < -(aag + acv))
                {
                    wheelPosition.y = -(aag + acv);
                    aas.emit = false;
                }
                if (frontSlip[zw] > 0)
                {
                    ajt = afx.AddSkidMark(hit.point, hit.normal, frontSlip[zw] / 10f + 0.2f, ajt);
                    if (aad != 1)
                    {
                        aej.mute = false;
                        aej.loop = true;
                        if (!aej.isPlaying)
                        {
                            aej.Play();
                        }
                        aej.volume = frontSlip[zw] / 10f + 0.2f;
                        aej.pitch = this.퀴 + abg[zw].aqi / 200f;
                    }
                    if (air > 12)
                    {
                        aas.maxEmission = aic * (frontSlip[zw] / 10f + 0.2f) * (air / 12);
                    }
                    else if (air > 2)
                    {
                        aas.maxEmission = aic * (frontSlip[zw] / 10f + 0.2f) * (air / 2);
                    }
                    else
                    {
                        aas.maxEmission = aic * (frontSlip[zw] / 10f + 0.2f);
                    }
                    aas.emit = true;
                }
                else
                {
                    aas.emit = false;
                }
                acg.localPosition = new Vector3(0f, wheelPosition.y + aag, 0f);
                ahn[0].쿇.localPosition = wheelPosition;
            }
            else
            {
                aas.emit = false;
            }
            wheelPosition = ahn[1].쿇.localPosition;
            if (Physics.Raycast(ahn[1].aku.transform.position, -ahn[1].aku.transform.up, out hit, 1f, groundMask))
            {
                wheelPosition.y = -((hit.distance - acy - ahn[1].aku.suspensionDistance) * 0.55f) + aaj;
                if (wheelPosition.y < -acv * 0.5f)
                {
                    wheelPosition.y = -acv * 0.5f;
                    aau.emit = false;
                }
                if (rearSlip[zw] > 0)
                {
                    if (aey)
                    {
                        aju = afy.AddSkidMark(hit.point, hit.normal, rearSlip[zw] / 10f + 0.2f, aju);
                    }
                    else
                    {
                        ajs = afw.AddSkidMark(hit.point, hit.normal, rearSlip[zw] / 10f + 0.2f, ajs);
                    }
                    if (aad != 1)
                    {
                        aej.mute = false;
                        aej.loop = true;
                        if (!aej.isPlaying)
                        {
                            aej.Play();
                        }
                        aej.volume = rearSlip[zw] / 10f + 0.2f;
                        aej.pitch = this.퀴 + abg[zw].aqi / 200f;
                    }
                    if (air > 12)
                    {
                        aau.maxEmission = aid * (rearSlip[zw] / 10f + 0.2f) * (air / 12);
                    }
                    else if (air > 2)
                    {
                        aau.maxEmission = aid * (rearSlip[zw] / 10f + 0.2f) * (air / 2);
                    }
                    else
                    {
                        aau.maxEmission = aid * (rearSlip[zw] / 10f + 0.2f);
                    }
                    aau.emit = true;
                }
                else
                {
                    aau.emit = false;
                }
                ahn[1].쿇.localPosition = wheelPosition;
                if (aci != null)
                {
                    aci.localPosition = new Vector3(0f, wheelPosition.y, 0f);
                    aci.localEulerAngles = new Vector3(wheelPosition.y * 140f, 0f, 0f);
                }
            }
            else
            {
                aau.emit = false;
            }
            if (aad != 1 && rearSlip[zw] == 0 && frontSlip[zw] == 0)
            {
                aej.mute = true;
            }
            // The `ahk` update runs only when `ahl.쿫()` returns 1 and `afo` is set.
            if (ahl.쿫() == 1)
            {
                if (afo)
                {
                    ahk.쿇();
                }
            }
            // Particle time advanced per call is 0.05 divided by `stepDivisor`. For example, `air`
            // 5 gives 0.01 s, and `air` 0 or below gives 0.1 s. The `aaw` emitters are stepped
            // only when `yx` is above 1.
            simulateStep = 0.05f / stepDivisor;
            aas.Simulate(simulateStep);
            aau.Simulate(simulateStep);
            if (yx > 1)
            {
                aaw.Simulate(simulateStep);
            }
            for (particleIndex = 0; particleIndex < playerCount; particleIndex += 1)
            {
                if (particleIndex == zw)
                {
                    continue;
                }
                akc[particleIndex].aas.Simulate(simulateStep);
                akc[particleIndex].aau.Simulate(simulateStep);
                if (yx > 1)
                {
                    akc[particleIndex].aaw.Simulate(simulateStep);
                }
            }
            // `쿁()` is called only when `ajz` is 1 and `afo` is clear.
            if (ajz == 1)
            {
                if (!afo)
                {
                    쿁();
                }
            }
            if (passCount == 1)
            {
                // A speed drop of more than 2 between the two records plays `aem` once at volume
                // `-delta / 3.5`. For example, a drop of 7 gives volume 2. `afi` is then cleared,
                // so the clip does not repeat until `afi` is 1 again.
                speedDelta = abg[zw].aqi - abh[zw].aqi;
                if (aad != 1)
                {
                    if (afi == 1 & speedDelta < -2f)
                    {
                        ael.clip = aem;
                        ael.pitch = 1f;
                        ael.volume = -speedDelta / 3.5f;
                        ael.Play();
                        ael.loop = false;
                        afi = 0;
                    }
                }
                this.퀉(abg[zw].aqd, abg[zw].aqb, abg[zw].aqi / 4.5f);
                if (yx > 1)
                {
                    if (abg[zw].aqb > 0.2f)
                    {
                        // With the pedal above 0.2, emission is `(pitch - 1) * 20 * pedal`. For
                        // example, pitch 1.5 at pedal 0.5 gives 5. Below that it is `(pitch - 1) *
                        // 4`, with a floor of `pitch - 1`.
                        aaw.maxEmission = (aei.pitch - 1f) * 20f * abg[zw].aqb;
                    }
                    else
                    {
                        aaw.maxEmission = (aei.pitch - 1f) * 4f;
                    }
                    aaw.minEmission = aei.pitch - 1f;
                }
                for (engineIndex = 0; engineIndex < playerCount; engineIndex++)
                {
                    if (engineIndex == zw)
                    {
                        continue;
                    }
                    akc[engineIndex].퀉(abg[engineIndex].aqd, abg[engineIndex].aqb, abg[engineIndex].aqi / 4.5f);
                    if (yx > 1)
                    {
                        if (abg[engineIndex].aqb > 0.2f)
                        {
                            akc[engineIndex].aaw.maxEmission = (akc[engineIndex].aei.pitch - 1f) * 20f * abg[engineIndex].aqb;
                        }
                        else
                        {
                            akc[engineIndex].aaw.maxEmission = (akc[engineIndex].aei.pitch - 1f) * 4f;
                        }
                        akc[engineIndex].aaw.minEmission = akc[engineIndex].aei.pitch - 1f;
                    }
                }
            }
            // The listener is unpaused at the start of this method and paused again here, unless
            // `aad` is 1.
            if (aad != 1)
            {
                AudioListener.pause = true;
            }
            // Lap counters are rebuilt from scratch. `ajc` comes from `퀱()` and `aeo` from `쾻()`
            // minus `aql`, so `ajd` matches the shown frame whichever way playback moved.
            ajc = this.퀱();
            aeo = (byte)(ahl.쾻() - abg[zw].aql);
            ajd = ajc + abf.oa * aeo;
            쿣 = Time.realtimeSinceStartup;
            for (lapIndex = 0; lapIndex < playerCount; lapIndex++)
            {
                if (lapIndex == zw)
                {
                    continue;
                }
                previousDistance = akc[lapIndex].ajd;
                akc[lapIndex].ajc = akc[lapIndex].퀱();
                akc[lapIndex].aeo = (byte)(ahl.쾻() - abg[lapIndex].aql);
                akc[lapIndex].ajd = akc[lapIndex].ajc + abf.oa * akc[lapIndex].aeo;
                // If a car's combined counter fell by at least `oa - 1`, it is treated as having
                // crossed the line. For example, with `oa` 100, going from 250 to 151 resets `ajc`
                // to 0, advances `aeo` and sets `ajd` to `100 * aeo`.
                if (previousDistance + 1 - akc[lapIndex].ajd >= abf.oa)
                {
                    akc[lapIndex].ajc = 0;
                    akc[lapIndex].aeo++;
                    akc[lapIndex].ajd = abf.oa * akc[lapIndex].aeo;
                }
                akc[lapIndex].쿣 = Time.realtimeSinceStartup;
            }
            // Physics resumes from the recorded velocities, so cars continue from the shown frame
            // with matching motion instead of from rest.
            agh.isKinematic = false;
            agh.interpolation = RigidbodyInterpolation.Interpolate;
            agh.velocity = abg[zw].퀉;
            agh.angularVelocity = abg[zw].퀄;
            for (physicsIndex = 0; physicsIndex < playerCount; physicsIndex++)
            {
                if (physicsIndex == zw)
                {
                    continue;
                }
                akc[physicsIndex].rigidbody.isKinematic = false;
                akc[physicsIndex].rigidbody.interpolation = RigidbodyInterpolation.Interpolate;
                akc[physicsIndex].rigidbody.velocity = abg[physicsIndex].퀉;
                akc[physicsIndex].rigidbody.angularVelocity = abg[physicsIndex].퀄;
            }
            // `퀒` is `-쿋` times steering `aqc` times speed `aqi/4.5`, so its sign follows steering
            // and its magnitude scales with speed.
            this.퀒 = -this.쿋 * abg[zw].aqc * (abg[zw].aqi / 4.5f);
            ait = 0;
            aiu = false;
        }
    }
}
