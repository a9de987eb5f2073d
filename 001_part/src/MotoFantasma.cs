/*
 * Moves a non-player motorbike along a path of points fetched one index at a time from abf.퀠(aga,
 * index), where max1dentaux is the current index. init must run before FixedUpdate does anything
 * useful: it reads the settings object returned by 쿇.퀞.쿝(), derives the power bounds minpot,
 * defpow and powercl, caches the transform and rigidbody, and places the bike on the path.
 * FixedUpdate then works on a timer: powercl is the number of seconds given to each point, so each
 * time Time.time passes looktimer it moves on one index and sets the next deadline powercl later.
 * Between deadlines it interpolates position, rotation and velocity from prevpt to curpt by the
 * elapsed fraction llen. The trigger and collision handlers write sideways offset (getclstar),
 * lean (lean2) and power changes that the next FixedUpdate consumes, and powercl is also retuned
 * each step from the index gap ajd - playc.ajd. reini and initsettings reset this shared state
 * between runs, and spin jumps the bike forward along the path.
 */
using UnityEngine;
using System;
using Destructible = 쿇.퀡;
using getpt = 쿇.쿘;

public partial class MotoFantasma : Destructible
{
    const float BG = 0.4f;
    /// <summary>
    /// Number of path points, copied from wpsize in init. spin wraps max1dentaux by this value, and
    /// FixedUpdate only drives along the path while max1dentaux &lt;= direcao.
    /// </summary>
    public int direcao;
    /// <summary>
    /// Set to 85% of direcao, truncated; for example wpsize 200 gives 170. The power rules in
    /// FixedUpdate pick a different target depending on whether max1dentaux is still below this
    /// index.
    /// </summary>
    int fmeio;
    public Camera camera;
    /// <summary>
    /// posoffset partly faded toward zero by zllo, recomputed each step while the fade in
    /// FixedUpdate is active.
    /// </summary>
    Vector3 Lannoffpos1;
    Transform dirx;
    Rigidbody rbd;
    /// <summary>
    /// Per-step increase of powercl used when the accumulated sideways drift getclstar1.x is above
    /// 100. init sets it to 0.08 * auxdentk.
    /// </summary>
    float redpred;
    /// <summary>
    /// Smaller per-step increase used when the drift is between 25 and 100. init sets it to 0.01 *
    /// auxdentk.
    /// </summary>
    float redfreio;
    /// <summary>
    /// The bike whose index ajd the gap is measured against, and the object that receives the
    /// playc.쿇 calls after contacts. init takes it from ahl.퀱().
    /// </summary>
    Destructible playc;
    /// <summary>
    /// A slowly moving reference for powercl in the gap-based power rules. init seeds it with the
    /// clamped powercl, and the rules nudge it by 0.00005 or 0.001 a step or reset it to minpot or
    /// defpow.
    /// </summary>
    float redpre2;
    /// <summary>
    /// Base power taken from abf.mt[aga]. reini restores powercl to it, and velocities are scaled
    /// by defpow / powercl.
    /// </summary>
    float defpow;
    /// <summary>
    /// Running total of power added by the drift rules. FixedUpdate bleeds it back at 0.01 a step,
    /// and initsettings subtracts what is left from powercl.
    /// </summary>
    float redpref;
    /// <summary>
    /// False until the first init finishes. Later init calls reuse the stored girok instead of the
    /// passed power and skip the settings-driven changes to initpred and Nzeraclpr.
    /// </summary>
    bool getcpaut;
    /// <summary>
    /// Value from get_tpp(). The switch at the end of init uses it to pick mediak and to turn
    /// zeromsalv off.
    /// </summary>
    int ipsel;
    /// <summary>
    /// Set when a contact pushed this bike's power or offset. FixedUpdate clears it and snaps
    /// powercl back to minpot once powercl is within 0.01 of minpot and no offset remains.
    /// </summary>
    public bool presm;
    float spareval;
    /// <summary>
    /// Fade fraction (z - 177) / (mediak - 177) used to blend posoffset toward zero; it is set to 0
    /// on the first two path points.
    /// </summary>
    float zllo;
    /// <summary>
    /// Step counter that cycles 0 to 4 in FixedUpdate and starts at aga. At 3 the ground raycast
    /// and the 45-degree check run, at 4 쿉() is called, and rotation is frozen only at 2.
    /// </summary>
    int clst1;
    /// <summary>
    /// True for the step in which the point timer was started from zero. In that state FixedUpdate
    /// skips movement and only calls 쿇(0, 0, 0.8f).
    /// </summary>
    bool refans;
    getpt prevpt;
    getpt curpt;
    /// <summary>
    /// The llen used in the previous step. It is compared with the new llen so that the
    /// interpolation fraction does not move backwards.
    /// </summary>
    float tick;
    /// <summary>
    /// Index at which tick was recorded. It is set to 0 whenever the bike moves to a new point, so
    /// the smoothing only applies within one point.
    /// </summary>
    float ock;
    /// <summary>
    /// Countdown that blocks the velocity write and the gap-based power rules until it reaches 0.
    /// initsettings sets it to 40; it grows by 2 whenever llen is held back and otherwise drops by
    /// 1 each step.
    /// </summary>
    int lastsit;
    /// <summary>
    /// Per-step increase of llen from the previous step. The next increase is kept within 0.001 of
    /// it.
    /// </summary>
    float okiliix;
    float sparecount;
    /// <summary>
    /// Gap ajd - playc.ajd seen last time, so that the power rules run only when the gap changes.
    /// </summary>
    int last3;
    /// <summary>
    /// Counter of repeated gap directions. Some rules act only once it passes 10 or 200, or falls
    /// below -10.
    /// </summary>
    int last2;
    /// <summary>
    /// Ramp from 0 to 1 in steps of 0.04 that scales how much of lean2 is added to the rotation, so
    /// a new lean eases in over 25 steps.
    /// </summary>
    float redref;
    /// <summary>
    /// True while the mpower() boost mode is active. celbase keeps the powercl to return to, and
    /// percel counts the steps spent in the mode.
    /// </summary>
    bool celper;
    int percel;
    float celbase;
    Vector3 ant;
    /// <summary>
    /// Holds Time.time from the previous driving step. okorigps holds mpower() from that step, and
    /// the boost rule uses the difference.
    /// </summary>
    float varorigt;
    float okorigps;
    /// <summary>
    /// World position of the bike in the previous step. The yaw correction reads it back in local
    /// space to steer toward the direction of travel.
    /// </summary>
    Vector3 Lannoffpos = Vector3.zero;
    /// <summary>
    /// When true, posoffset is faded out as the bike's z goes toward mediak. init turns it off for
    /// some ipsel values and for modes 5 and 6.
    /// </summary>
    bool zeromsalv = true;
    /// <summary>
    /// z coordinate at which the posoffset fade reaches zero. It defaults to 360 and init changes
    /// it for some ipsel values.
    /// </summary>
    float mediak = 360;
    /// <summary>
    /// Half-width of the band that powercl is clamped to around defpow in init and around minpot in
    /// the gap rules. A negative value gives the same band with its ends swapped.
    /// </summary>
    public float initpred = .15f;
    /// <summary>
    /// Enables the gap-based power rules. When false, powercl only drifts toward minpot by 0.0002 a
    /// step.
    /// </summary>
    bool Nzeraclpr = true;
    /// <summary>
    /// The power passed to the first init, reused by later calls. It also scales the value passed
    /// to playc.쿇: abq + girok * abq / 10.
    /// </summary>
    float girok = 999;
    /// <summary>
    /// Default for clearstar, the fraction by which the position moves toward the path target each
    /// step. Off-path steps shrink it by /1.02 and on-path steps grow it by *1.02, back to this
    /// value.
    /// </summary>
    float inipred = 0.05F;
    float inifreio = 0.28f;
    /// <summary>
    /// Rotation blend factor toward the path rotation, used with Quaternion.Lerp. It shrinks by
    /// /1.02 while off the path, but not below 0.1, and recovers toward inifreio.
    /// </summary>
    public float freio = 0.28f;
    /// <summary>
    /// True until the bike first reaches z &gt;= mediak, after which the offset fade stops for
    /// good; reini sets it back to true.
    /// </summary>
    bool maxdn = true;
    /// <summary>
    /// Extra llen added when the interpolation fraction is held back. It is 0 in normal steps, and
    /// several branches treat a non-zero value as held back.
    /// </summary>
    float qix = 0.1f;
    Vector3 last = Vector3.zero;
    /// <summary>
    /// -1 means not read yet. The first driving step copies ahl.fallmargin into it, and the fall
    /// check uses -10 - maxdecza as the lowest allowed y.
    /// </summary>
    int maxdecza = -1;
    /// <summary>
    /// powercl at the last time the timer was rescaled. FixedUpdate compares against it to detect a
    /// change in powercl and stretches the remaining time to match.
    /// </summary>
    float defpower = 0.6f;

    /// <summary>
    /// Clears lean, heading and offset state for a new run and takes back the power that the drift
    /// rules added. For example, with powercl 0.7, redpref 0.2 and minpot 0.6, powercl becomes 0.5
    /// and is then raised to 0.6. redpref itself is not zeroed here, and presm overrides the result
    /// with 1.5.
    /// </summary>
    public void initsettings()
    {
        notqnt = false;
        lean2.y = 0;
        direlec1.y = 0;
        getclstar.x = 0;
        getclstar1.x = 0;
        쿛 = 0;
        clearstar = inipred;
        freio = inifreio;
        if (redpref != 0)
        {
            powercl -= redpref;
            if (powercl < minpot)
            {
                powercl = minpot;
            }
        }
        lastsit = 40;
        if (presm)
        {
            powercl = 1.5f;
        }
        rbd.freezeRotation = true;
    }

    /// <summary>
    /// Sets up the bike for a run. It picks the power base and bounds from abf.mt[aga] and the
    /// settings object, chooses a start index from wp or from the mode, places the bike on the path
    /// or on the ground, and sets getcpaut so that later calls keep the first power value. It must
    /// run before FixedUpdate, which relies on dirx, rbd, playc and ahl set here.
    /// </summary>
    public void init(ushort wp, int wpsize, float power)
    {
        decompauc = true;
        // On any call after the first, the passed power is ignored and the value stored by the
        // first call is used.
        if (getcpaut)
        {
            power = girok;
        }
        else
        {
            // A negative power is divided by 100, so -50 becomes -0.5. Both that value and a
            // non-negative one are stored in girok.
            if (power < 0)
            {
                power /= 100f;
            }
            girok = power;
        }
        ahl = global::쿇.퀞.쿝();
        enclsel = (byte)ahl.s_perversao();
        // The settings version in enclsel decides whether gap-based power control is on and how
        // wide its band is. For version 2 the band doubles, from 0.15 to 0.3, when the 3-letter
        // setting is below 4 or abf.mr[aga] is set.
        if (!getcpaut)
        {
            if (enclsel == 2)
            {
                if (ahl.es_psel_ctc() < 4 || abf.mr[aga])
                {
                    Nzeraclpr = true;
                    initpred *= 2;
                }
                else
                {
                    Nzeraclpr = false;
                }
            }
            else if (enclsel == 3 && aga == 0)
            {
                Nzeraclpr = false;
            }
            else if (enclsel == 4)
            {
                Nzeraclpr = true;
                initpred = 0.59f;
            }
            // The band is widened by the absolute value of one of two settings, abaagr in modes 4,
            // 5 and 7 and abaa otherwise. For example, 0.15 with abaa -0.05 gives 0.2.
            if (ahl.쿷() == 4 || ahl.쿷() == 5 || ahl.쿷() == 7)
            {
                initpred = initpred + Mathf.Abs(ahl.abaagr);
            }
            else
            {
                initpred = initpred + Mathf.Abs(ahl.abaa);
            }
        }
        clst1 = aga;
        direcao = wpsize;
        // fmeio is 85% of the point count, used later as a midpoint threshold.
        fmeio = (int)(direcao * 0.85f);
        looktimer = 0;
        nextlook = 0;
        lookshift = 0;
        zeranausou = 0;
        zllo = 0;
        // The body is stopped and made kinematic, so physics does not move it until other code
        // changes isKinematic.
        rigidbody.velocity = Vector3.zero;
        rigidbody.angularVelocity = Vector3.zero;
        rigidbody.isKinematic = true;
        ipsel = global::쿇.퀞.쿝().get_tpp();
        int klms = 20;
        int klmx = 100;
        float km = 1;
        // The setting picks three values from a table: klms and klmx grow and km shrinks as the
        // case number rises. Any value outside 0 to 5 keeps the defaults 20, 100 and 1, which
        // match case 2.
        switch (ahl.s_clfxflkf())
        {
            case 0:
                klms = 10;
                klmx = 50;
                km = 2;
                break;
            case 1:
                klms = 15;
                klmx = 75;
                km = 1.5f;
                break;
            case 2:
                klms = 20;
                klmx = 100;
                km = 1;
                break;
            case 3:
                klms = 30;
                klmx = 150;
                km = 0.8f;
                break;
            case 4:
                klms = 50;
                klmx = 250;
                km = 0.5f;
                break;
            case 5:
                klms = 100;
                klmx = 500;
                km = 0.3f;
                break;
        }
        // When s_exit() is 15, both limits are halved with integer division; for example 15 and 75
        // become 7 and 37.
        if (ahl.s_exit() == 15)
        {
            klms /= 2;
            klmx /= 2;
        }
        // All six aux objects get the same three values.
        auxdent01.clearms = klms;
        auxdent01.clearmx = klmx;
        auxdent01.cickm = km;
        auxdent02.clearms = klms;
        auxdent02.clearmx = klmx;
        auxdent02.cickm = km;
        auxdent03.clearms = klms;
        auxdent03.clearmx = klmx;
        auxdent03.cickm = km;
        auxdent04.clearms = klms;
        auxdent04.clearmx = klmx;
        auxdent04.cickm = km;
        aux.clearms = klms;
        aux.clearmx = klmx;
        aux.cickm = km;
        auxdent05.clearms = klms;
        auxdent05.clearmx = klmx;
        auxdent05.cickm = km;
        dirx = transform;
        rbd = rigidbody;
        playc = (Destructible)ahl.퀱();
        playtr = playc.transform;
        // auxdentk scales the fixed steps to this bike's base power: a base of 0.6 gives 1, and
        // 0.9 gives 1.5, so redpred becomes 0.12 and redfreio 0.015.
        auxdentk = abf.mt[aga] / 0.6f;

        redpred = 0.08f * auxdentk;
        redfreio = 0.01f * auxdentk;
        // With power control on, and outside version 4 and mode 1, minpot is raised above the base
        // by the mode's setting scaled by auxdentk, while defpow stays at the base. Otherwise both
        // equal the base.
        if (Nzeraclpr && enclsel != 4 && ahl.쿷() != 1)
        {
            if (ahl.쿷() == 4 || ahl.쿷() == 5 || ahl.쿷() == 7)
            {
                minpot = abf.mt[aga] + ahl.abaagr * auxdentk;
            }
            else
            {
                minpot = abf.mt[aga] + ahl.abaa * auxdentk;
            }
            defpow = abf.mt[aga];
        }
        else
        {
            minpot = abf.mt[aga];
            defpow = minpot;
        }
        powercl = minpot;
        // Mode 5 picks the start index from abf.퀳(aga) / 50 and the bike's slot aga, scaled by 1,
        // 1.4 or 2 according to the setting band. For example, 500 gives 10, and aga 2 with
        // setting 2 gives 2*10+10 = 30. The result is never below 8, and ajc and ajd start there
        // too.
        if (ahl.쿷() == 5)
        {
            int midtime = abf.퀳(aga);
            float midss = (float)midtime / 50;
            if (ahl.es_psel_ctc() < 3)
            {
                max1dentaux = (ushort)(aga * midss + midss);
            }
            else if (ahl.es_psel_ctc() < 7)
            {
                max1dentaux = (ushort)(aga * midss * 1.4 + midss * 1.4);
            }
            else
            {
                max1dentaux = (ushort)(aga * midss * 2f + midss * 2f);
            }
            if (max1dentaux < 8)
            {
                max1dentaux = 8;
            }
            ajc = max1dentaux;
            ajd = ajc;
            쿣 = Time.realtimeSinceStartup;
            Nzeraclpr = false;
            // In this mode power control is turned off and the base is raised by 0.1 * auxdentk,
            // which becomes the new minpot.
            powercl = powercl + 0.1f * auxdentk;
            minpot = powercl;
        }
        else if (ahl.쿷() == 6)
        {
            int tmp2 = abf.퀳(aga);
            float sinper = 3.5f;
            if (mpworld > 25)
            {
                sinper = sinper + mpworld / 15f;
            }
            float mm = tmp2 / sinper / ahl.s_exit();
            max1dentaux = (ushort)((aga + 1) * mm * global::쿇.퀞.쿝().s_dist_visao());
            if (max1dentaux < 8)
            {
                max1dentaux = 8;
            }
            ajc = max1dentaux;
            ajd = ajc;
            쿣 = Time.realtimeSinceStartup;
            if (ahl.es_psel_ctc() >= 4)
            {
                Nzeraclpr = false;
            }
            if (ahl.es_psel_ctc() <= 8)
            {
                powercl = powercl + 0.3f * auxdentk;
            }
            else
            {
                powercl = powercl + 0.2f * auxdentk;
            }
            minpot = powercl;
            // Above slot 5 the power drops by 0.005 * auxdentk per slot, so aga 8 loses 0.04 *
            // auxdentk.
            if (aga > 5)
            {
                powercl = powercl - aga * 0.005f * auxdentk;
            }
        }
        else
        {
            // Outside modes 5 and 6 the start index is simply the wp argument.
            max1dentaux = wp;
        }
        // Keeps minpot - initpred * auxdentk at or above 0.4 * auxdentk. For example, minpot 0.6,
        // auxdentk 1 and initpred 0.3 give 0.3, so initpred becomes 0.6 - 0.4 = 0.2.
        if (!getcpaut && minpot - initpred * auxdentk < 0.4f * auxdentk)
        {
            initpred = minpot - 0.4f * auxdentk;
        }
        // With power control on and a power other than 999, powercl is clamped into the band
        // around defpow. For example, defpow 0.6, initpred 0.2 and powercl 0.9 give 0.8. When
        // initpred is negative the comparisons swap so the band still holds. The clamped value
        // seeds redpre2.
        if (Nzeraclpr && power != 999)
        {
            if (enclsel == 4)
            {
                minpot = powercl;
                redpre2 = 0;
            }
            else
            {
                if (initpred > 0)
                {
                    if (powercl > defpow + initpred)
                    {
                        powercl = defpow + initpred;
                    }
                    if (powercl < defpow - initpred)
                    {
                        powercl = defpow - initpred;
                    }
                }
                else
                {
                    if (powercl > defpow - initpred)
                    {
                        powercl = defpow - initpred;
                    }
                    if (powercl < defpow + initpred)
                    {
                        powercl = defpow + initpred;
                    }
                }
                redpre2 = powercl;
            }
            // minpot is then raised to at least 0.4 * defpow * auxdentk and to the clamped
            // powercl, and powercl gets a floor of 0.18 * auxdentk.
            if (defpow * 0.4f * auxdentk > minpot)
            {
                minpot = defpow * 0.4f * auxdentk;
            }
            if (powercl > minpot)
            {
                minpot = powercl;
            }
            if (powercl < 0.18f * auxdentk)
            {
                powercl = 0.18f * auxdentk;
            }
        }

        // In modes 5 and 6 the bike is dropped onto the ground below the start point by casting a
        // ray down from y 999 with layer mask 6144 and placing it 1 unit above the hit. If the ray
        // misses, a method whose name comes from fs6.ifree.schdone() is invoked after 0.1 seconds,
        // and y stays 999.
        getpt dm = abf.퀠(aga, (int)max1dentaux);
        if (ahl.쿷() == 5 || ahl.쿷() == 6)
        {
            Vector3 am = new Vector3(dm.쿇.x, 999, dm.쿇.z);
            Ray ray = new Ray(am, -Vector3.up);
            int pdown = 6144;
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit, Mathf.Infinity, pdown))
            {
                am.y = hit.point.y + 1;
            }
            else
            {
                Invoke(fs6.ifree.schdone(), 0.1f);
            }
            dirx.localPosition = am;
            posoffset = Vector3.zero;
            zeromsalv = false;
            rok = 0;
            // The start point's rotation is used only past index 8; earlier starts face along
            // identity.
            if (max1dentaux > 8)
            {
                dirx.localRotation = dm.apy;
            }
            else
            {
                dirx.localRotation = Quaternion.identity;
            }
        }
        else
        {
            // Outside those modes the start position comes from ahl.perv plus posoffset, not from
            // the point, and only the rotation is taken from the point.
            dirx.localPosition = ahl.perv + posoffset;
            dirx.localRotation = dm.apy;
        }
        // Some ipsel values turn off the posoffset fade and others move the z where it ends.
        // Values not listed keep the fade ending at z 360.
        switch (ipsel)
        {
            case 1:
                zeromsalv = false;
                break;
            case 3:
                zeromsalv = false;
                break;
            case 4:
                mediak = 560;
                break;
            case 8:
                zeromsalv = false;
                break;
            case 10:
                zeromsalv = false;
                break;
            case 18:
                mediak = 240;
                break;
            case 21:
                mediak = 310;
                break;
            case 22:
                mediak = 510;
                break;
            case 23:
                mediak = 260;
                break;
            case 24:
                mediak = 260;
                break;
            case 25:
                zeromsalv = false;
                break;
            case 26:
                mediak = 310;
                break;
            case 27:
                mediak = 410;
                break;
            case 28:
                mediak = 240;
                break;
            case 29:
                mediak = 240;
                break;
            case 32:
                mediak = 240;
                break;
            case 33:
                mediak = 240;
                break;
            case 34:
                mediak = 240;
                break;
            case 35:
                mediak = 240;
                break;
            case 36:
                zeromsalv = false;
                break;
            case 37:
                mediak = 240;
                break;
            case 38:
                mediak = 240;
                break;
            case 39:
                mediak = 240;
                break;
            case 42:
                zeromsalv = false;
                break;
            case 43:
                mediak = 240;
                break;
            case 44:
                mediak = 240;
                break;
            case 48:
                mediak = 240;
                break;
            case 51:
                zeromsalv = false;
                break;
            case 52:
                mediak = 240;
                break;
            case 53:
                mediak = 240;
                break;
        }
        // defpower records the starting power, so the timer rescale in FixedUpdate does not fire
        // on the first step.
        defpower = powercl;
        getcpaut = true;
    }

    /// <summary>
    /// Places the bike 1 unit above the ground below it, using a ray cast down from y 999 with
    /// layer mask 6144. If the ray misses, the position keeps y 999.
    /// </summary>
    void verycar()
    {
        int pdown = 6144;
        RaycastHit hit;
        Vector3 am = new Vector3(dirx.localPosition.x, 999, dirx.localPosition.z);
        Ray ray = new Ray(am, -Vector3.up);
        if (Physics.Raycast(ray, out hit, Mathf.Infinity, pdown))
        {
            am.y = hit.point.y + 1;
        }
        dirx.localPosition = am;
    }

    /// <summary>
    /// Jumps the bike n points forward, at most once per 20 seconds of real time as measured
    /// against hpmalv, and returns whether it did. The index wraps by direcao: 198 + 5 with 200
    /// points becomes 3. ajc and ajd move by the same n, and ajc wraps by abf.oa, which increments
    /// aeo and decrements agj.kb[aga]. For example, oa 50, ajc 48 and n 5 give ajc 3 and aeo + 1,
    /// with ajd rebuilt as ajc + oa * aeo.
    /// </summary>
    public bool spin(int n)
    {
        if (Time.realtimeSinceStartup - hpmalv < 20)
        {
            return false;
        }
        hpmalv = Time.realtimeSinceStartup;
        max1dentaux += (ushort)n;
        if (max1dentaux > direcao)
        {
            max1dentaux -= (ushort)direcao;
        }
        ajd += n;
        ajc += n;
        if (ajc > abf.oa)
        {
            ajc -= abf.oa;
            aeo++;
            agj.kb[aga] -= 1;
            ajd = ajc + abf.oa * aeo;
        }
        쿣 = Time.realtimeSinceStartup;
        getpt dm = abf.퀠(aga, (int)max1dentaux);
        dirx.localPosition = new Vector3(dm.쿇.x, abf.퀘(ajc).y, dm.쿇.z);
        // The distances to abf.퀘(ajc) and abf.퀘(ajc + 1) decide which way to resync ajc: 쿉() is
        // called until it returns false when the next entry is closer, and 쿧() otherwise. Either
        // direction is followed by the same wrap-around bookkeeping, so aeo and agj.kb stay
        // consistent.
        float dist1 = Vector3.Distance(dirx.localPosition, abf.퀘(ajc));
        float dist2 = Vector3.Distance(dirx.localPosition, abf.퀘(ajc + 1));
        if (dist2 < dist1)
        {
            while (쿉())
            {
            }
            if (ajc > abf.oa)
            {
                ajc -= abf.oa;
                aeo++;
                agj.kb[aga] -= 1;
                ajd = ajc + abf.oa * aeo;
            }
        }
        else
        {
            while (쿧())
            {
            }
            if (ajc < 0)
            {
                ajc += abf.oa;
                aeo--;
                agj.kb[aga]++;
                ajd = ajc + abf.oa * aeo;
            }
        }
        // Final placement uses the new point's x and z with the height from abf.퀘(ajc). The body
        // is then put to sleep, offsets and lean are cleared, the child found by the name from
        // fs6.ifree.sfdanf() is deactivated, and the velocity is set from the point's 퀉.
        dirx.localPosition = new Vector3(dm.쿇.x, abf.퀘(ajc).y, dm.쿇.z);
        dirx.localRotation = dm.apy;
        rbd.Sleep();
        afo = false;
        reselw();
        getclstar.x = 0;
        쿛 = 0;
        lean2.y = 0;
        abq = 0;
        rbd.angularVelocity = Vector3.zero;
        Transform man = dirx.FindChild(fs6.ifree.sfdanf());
        man.active = false;
        rbd.velocity = dm.퀉;
        return true;
    }

    /// <summary>
    /// Resets the bike for a restart without placing it again: it clears all six aux objects, the
    /// timers, offsets, lean, heading and drift totals, and restores powercl and celbase to defpow.
    /// antecl is set to 4 so the mpower() boost check waits four driving steps. Mode 1 resets
    /// orvlz, other modes enable ctrlbeh.
    /// </summary>
    public void reini()
    {
        notqnt = false;
        auxdent01.clear();
        auxdent02.clear();
        auxdent03.clear();
        auxdent04.clear();
        aux.clear();
        auxdent05.clear();
        afo = false;
        reselw();
        looktimer = 0;
        zllo = 0;
        refans = false;
        nextlook = 0;
        lookshift = 0;
        clearstarvel = true;
        maxdn = true;
        쿛 = 0;
        getclstar.x = 0;
        getclstar1.x = 0;
        lean2.y = 0;
        direlec.y = 0;
        animdent = 0;
        redpref = 0;
        direlec1.y = 0;
        rbd.freezeRotation = true;
        powercl = defpow;
        missorg = 0;
        if (ahl.s_modo() == 1)
        {
            orvlz.reini();
        }
        else
        {
            ctrlbeh.enabled = true;
        }
        perok = 0;
        celbase = defpow;
        celper = false;
        antecl = 4;
    }

    /// <summary>
    /// Handles contact with bodies on layer 10, or on layer 14 when enclsel is not 4; &amp;&amp;
    /// binds tighter than ||, so the enclsel test applies only to layer 14. Nothing happens while
    /// afo is set.
    /// </summary>
    void OnCollisionEnter(Collision col)
    {
        if (afo)
        {
            return;
        }
        if (col.gameObject.layer == 10 || col.gameObject.layer == 14 && enclsel != 4)
        {
            // If the other body has a ControlledMoto whose abd is false, the contact is ignored.
            // Any exception, such as a missing rigidbody or component, is swallowed and handling
            // continues as if abd were true.
            try
            {
                if (!col.rigidbody.GetComponent<ControlledMoto>().abd)
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            if (!afo && getmw != 1)
            {
                aei.volume = 0.5f;
                aei.loop = false;
                aei.mute = false;
                aei.PlayOneShot(scr2);
            }
            // A hit faster than 10 on x or z reports abq + girok * abq / 10 to playc.쿇; for
            // example, abq 30 and girok 0.6 give 31.8. The flag is false only when the bike is off
            // its base line (offset set or powercl away from minpot) and either abq < 20 or the
            // yaw difference adak is above 43 degrees. Rotation is then unfrozen and 퀘(0) is
            // called.
            if (Mathf.Abs(col.relativeVelocity.x) > 10 || Mathf.Abs(col.relativeVelocity.z) > 10)
            {
                if (!playc.afo || ahl.쿷() == 7)
                {
                    float adak = Mathf.DeltaAngle(col.transform.localEulerAngles.y, dirx.localEulerAngles.y);
                    if (getclstar.x != 0 || powercl != minpot)
                    {
                        if (abq < 20 || adak > 43)
                        {
                            playc.쿇(abq + girok * abq / 10, false);
                        }
                        else
                        {
                            playc.쿇(abq + girok * abq / 10, true);
                        }
                    }
                    else
                    {
                        playc.쿇(abq + girok * abq / 10, true);
                    }
                }
                rbd.freezeRotation = false;
                퀘(0);
            }
            else
            {
                // A slower contact only stamps Time.time into 쿛 and records playc.aga in ahi.
                // Later checks of 쿛 + 4 > Time.time use this stamp, so events within 4 seconds are
                // reported to playc.
                if (!playc.afo || ahl.쿷() == 7)
                {
                    쿛 = Time.time;
                    ahi = (byte)playc.aga;
                }
            }
        }
    }

    /// <summary>
    /// Ignored once clearstarvel is set. Otherwise rotation is unfrozen so the contact can turn the
    /// body, and the same logic as a continuing trigger runs.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (clearstarvel)
        {
            return;
        }
        rbd.freezeRotation = false;
        OnTriggerStay(other);
    }

    /// <summary>
    /// Rotation is frozen again on exit unless afo is set.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        if (!afo)
        {
            rbd.freezeRotation = true;
        }
        return;
    }

    /// <summary>
    /// Runs each physics step while overlapping a trigger. It does nothing when timeScale is
    /// exactly 0.0001 or enclsel is 4. The overlap is classified by the other object's layer and by
    /// where its parent lies in this bike's local space (x &lt; 0 is left, z &gt; 1 is ahead), and
    /// the result is written to lean2, getclstar.x and powercl of this bike or of the other
    /// MotoFantasma.
    /// </summary>
    void OnTriggerStay(Collider other)
    {
        if (Time.timeScale == 0.0001f || enclsel == 4)
        {
            return;
        }
        int wlayer = other.gameObject.layer;
        // Layer 0 contact with 퀉() above 30 while the bike is off its base line (offset set, enmov
        // above 8, or clearstar below its default) reports to playc if a playc contact was stamped
        // within 4 seconds, then calls 퀘(0), skips one point and pushes all three timers 3 seconds
        // later.
        if (!afo && wlayer == 0 && 퀉() > 30)
        {
            if (getclstar.x != 0 || enmov > 8 || clearstar != inipred)
            {
                if (쿛 + 4 > Time.time && ahi == playc.aga)
                {
                    playc.쿇(abq + girok * abq / 10, true);
                }
                퀘(0);
                max1dentaux++;
                nextlook += 3;
                lookshift += 3;
                looktimer += 3;
                return;
            }
        }
        if (!afo && wlayer == 14 && getmw != 1)
        {
            aei.volume = 0.5f;
            aei.loop = false;
            aei.mute = false;
            aei.PlayOneShot(scr2);
        }
        // Layers 14 and 10 only stamp a contact by playc when the other ControlledMoto's abd is
        // true. Layer 13 takes the newer contact stamp and owner from the other bike, whether
        // MotoFantasma or ControlledMoto, so a report can be passed along a chain of contacts.
        if (wlayer == 14 || wlayer == 13 || wlayer == 10)
        {
            MotoFantasma wer = null;
            if (wlayer == 14 || wlayer == 10)
            {
                if (!playc.afo || ahl.쿷() == 7)
                {
                    try
                    {
                        if (other.rigidbody.GetComponent<ControlledMoto>().abd)
                        {
                            쿛 = Time.time;
                            ahi = (byte)playc.aga;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
            {
                wer = other.transform.parent.GetComponent<MotoFantasma>();
                if (wer == null)
                {
                    ControlledMoto dam = other.transform.parent.GetComponent<ControlledMoto>();
                    if (dam.쿛 > 쿛)
                    {
                        쿛 = dam.쿛;
                        ahi = dam.ahi;
                    }
                }
                else if (wer.쿛 > 쿛)
                {
                    쿛 = wer.쿛;
                    ahi = wer.ahi;
                }
            }
            Vector3 ldpw = transform.InverseTransformPoint(other.transform.parent.transform.position);
            // With the other bike more than 1 unit ahead, this bike is pushed away sideways. The
            // push is 0.01 * abq, capped at 0.1: abq 5 gives 0.05 and abq 20 gives 0.1. Lean jumps
            // by 10 while below 10 and then grows by 1, up to 30. A first push from layer 13
            // outside boost mode also lowers powercl by 0.002.
            if (ldpw.z > 1)
            {
                if (ldpw.x < 0)
                {
                    if (ahl.asx)
                    {
                        쿛 = Time.time;
                    }
                    float pv = (0.01f * abq);
                    if (pv > 0.1f)
                    {
                        pv = 0.1f;
                    }
                    if (lean2.y < 10)
                    {
                        lean2.y += 10;
                        if (wlayer == 13 && !celper)
                        {
                            powercl -= 0.002f;
                        }
                    }
                    else
                    {
                        lean2.y++;
                        if (lean2.y > 30)
                        {
                            lean2.y = 30;
                        }
                    }
                    getclstar.x = getclstar.x - pv;
                    presm = true;
                }
                else if (ldpw.x > 0)
                {
                    if (ahl.asx)
                    {
                        쿛 = Time.time;
                    }
                    float kxalv = 0.01f * abq;
                    if (kxalv > 0.1f)
                    {
                        kxalv = 0.1f;
                    }
                    if (lean2.y > -10)
                    {
                        lean2.y -= 10;
                        if (wlayer == 13 && !celper)
                        {
                            powercl -= 0.002f;
                        }
                    }
                    else
                    {
                        lean2.y--;
                        if (lean2.y < -30)
                        {
                            lean2.y = -30;
                        }
                    }
                    getclstar.x = getclstar.x + kxalv;
                    presm = true;
                }
            }
            else if (ldpw.z < -30000000)
            {
                // Far behind, only another MotoFantasma is affected: it gets the lean and offset
                // push based on which side it is on, or, when it is within 0.5 sideways, one of
                // four random outcomes. Random.Range(1, 5) on ints returns 1 to 4; 1 and 2 lean it
                // and set its getclstar.z to abq, 3 adds 0.01 to its powercl, and 4 does nothing.
                if (wer != null)
                {
                    if (ldpw.x > 0.5f)
                    {
                        if (ahl.asx)
                        {
                            쿛 = Time.time;
                        }
                        float kxalv = 0.01f * abq;
                        if (kxalv > 0.1f)
                        {
                            kxalv = 0.1f;
                        }
                        wer.lean2.y++;
                        if (wer.lean2.y > 30)
                        {
                            wer.lean2.y = 30;
                        }
                        wer.getclstar.x = wer.getclstar.x - kxalv;
                        wer.presm = true;
                    }
                    else if (ldpw.x < -0.5f)
                    {
                        if (ahl.asx)
                        {
                            쿛 = Time.time;
                        }
                        float kxalv = 0.01f * abq;
                        if (kxalv > 0.1f)
                        {
                            kxalv = 0.1f;
                        }
                        wer.lean2.y--;
                        if (wer.lean2.y < -30)
                        {
                            wer.lean2.y = -30;
                        }
                        wer.getclstar.x = wer.getclstar.x + kxalv;
                        wer.presm = true;
                    }
                    else
                    {
                        int idme = UnityEngine.Random.Range(1, 5);
                        switch (idme)
                        {
                            case 1:
                                if (ahl.asx)
                                {
                                    쿛 = Time.time;
                                }
                                if (wer.lean2.y < 10)
                                {
                                    wer.lean2.y += 10;
                                    wer.getclstar.z = abq;
                                }
                                else
                                {
                                    wer.lean2.y++;
                                    if (wer.lean2.y > 30)
                                    {
                                        wer.lean2.y = 30;
                                    }
                                }
                                wer.presm = true;
                                break;
                            case 2:
                                if (ahl.asx)
                                {
                                    쿛 = Time.time;
                                }
                                if (wer.lean2.y > -10)
                                {
                                    wer.lean2.y -= 10;
                                    wer.getclstar.z = abq;
                                }
                                else
                                {
                                    wer.lean2.y--;
                                    if (wer.lean2.y < -30)
                                    {
                                        wer.lean2.y = -30;
                                    }
                                }
                                wer.presm = true;
                                break;
                            case 3:
                                wer.powercl += 0.01f;
                                break;
                            case 4:
                                break;
                        }
                    }
                }
            }
            else if (ldpw.z < -200000000)
            {
                if (wer != null)
                {
                    if (ldpw.x > 0)
                    {
                        if (ahl.asx)
                        {
                            쿛 = Time.time;
                        }
                        float kxalv = 0.01f * abq;
                        if (kxalv > 0.1f)
                        {
                            kxalv = 0.1f;
                        }
                        wer.lean2.y += 2;
                        if (wer.lean2.y > 30)
                        {
                            wer.lean2.y = 30;
                        }
                        wer.getclstar.x = wer.getclstar.x - kxalv;
                        wer.presm = true;
                    }
                    else if (ldpw.x < 0)
                    {
                        if (ahl.asx)
                        {
                            쿛 = Time.time;
                        }
                        float kxalv = 0.01f * abq;
                        if (kxalv > 0.1f)
                        {
                            kxalv = 0.1f;
                        }
                        wer.lean2.y -= 2;
                        if (wer.lean2.y < -30)
                        {
                            wer.lean2.y = -30;
                        }
                        wer.getclstar.x = wer.getclstar.x + kxalv;
                        wer.presm = true;
                    }
                }
            }
            else if (ldpw.x < 0)
            {
                if (wlayer == 14 || wlayer == 10 || (wer != null && wer.getclstar.x < -getclstar.x))
                {
                    float pwss = (0.005f + -getclstar.x / 800) / 2;
                    if (wlayer == 14 || wlayer == 10)
                    {
                        powercl += pwss;
                        presm = true;
                    }
                    else if (lookshift > wer.lookshift)
                    {
                        if (lookshift < 1)
                        {
                            powercl += pwss;
                            presm = true;
                        }
                    }
                    else
                    {
                        if (wer.lookshift < 1)
                        {
                            wer.powercl += pwss;
                            wer.presm = true;
                        }
                    }
                }
                float power = 0.01f * abq;
                if (power > 0.1f)
                {
                    power = 0.1f;
                }
                if (lean2.y < 30)
                {
                    lean2.y++;
                    getclstar.x = getclstar.x - power;
                }
            }
            else
            {
                // Mirror of the left-side case for a bike on the right: the power increment uses
                // +getclstar.x, lean falls by 1 down to -30, and the offset moves the other way.
                if (wlayer == 14 || wlayer == 10 || (wer != null && -wer.getclstar.x < getclstar.x))
                {
                    float itime = (0.005f + getclstar.x / 800) / 2;
                    if (wlayer == 14 || wlayer == 10)
                    {
                        powercl += itime;
                        presm = true;
                    }
                    else if (lookshift > wer.lookshift)
                    {
                        if (lookshift < 1)
                        {
                            powercl += itime;
                            presm = true;
                        }
                    }
                    else
                    {
                        if (wer.lookshift < 1)
                        {
                            wer.powercl += itime;
                            wer.presm = true;
                        }
                    }
                }
                float power = 0.01f * abq;
                if (power > 0.1f)
                {
                    power = 0.1f;
                }
                if (lean2.y > -30)
                {
                    lean2.y--;
                    getclstar.x = getclstar.x + power;
                }
            }
            return;
        }
    }

    /// <summary>
    /// Per physics step, drives the bike along the path while clearstarvel is false and afo is not
    /// set. Each step either interpolates toward the current point, when its deadline looktimer has
    /// not passed, or advances to the next point and schedules the next deadline. When clearstarvel
    /// is set it only calls 쿇(0, -1, 1).
    /// </summary>
    void FixedUpdate()
    {
        if (!clearstarvel)
        {
            if (abf == null)
            {
                return;
            }
            // Once spos is non-zero it counts one per step, and past 100 it sets clearstarvel,
            // which ends driving; a value of 1 gives 100 more driving steps.
            if (spos > 0)
            {
                spos++;
                if (spos > 100)
                {
                    clearstarvel = true;
                }
            }
            if (!afo)
            {
                float cllean = 0;
                float llen = 0;
                float ang = 0;
                if (maxdecza == -1)
                {
                    maxdecza = ahl.fallmargin;
                }
                // Falling below -10 - maxdecza reports to playc if a contact was stamped within 4
                // seconds and calls 퀘(0). Setting 퀏 5 seconds back shortens the 7-second guard of
                // the rotation check to 2 seconds.
                if (dirx.position.y < -10 - maxdecza)
                {
                    if (쿛 + 4 > Time.time)
                    {
                        playc.쿇(abq + girok * abq / 10, true);
                    }
                    퀘(0);
                    퀏 = Time.time - 5;
                }
                if (max1dentaux <= direcao)
                {
                    if (Time.time < looktimer)
                    {
                        // prevpt is the point before the current index, with index 0 standing in
                        // for itself. On indices 0 and 1 both ends are the same point, so
                        // interpolation does not move the target.
                        if (max1dentaux <= 0)
                        {
                            prevpt = abf.퀠(aga, 0);
                        }
                        else
                        {
                            prevpt = abf.퀠(aga, max1dentaux - 1);
                        }
                        curpt = abf.퀠(aga, (int)max1dentaux);
                        Vector3 ini, fim;
                        if (max1dentaux <= 1)
                        {
                            curpt = prevpt;
                            zllo = 0;
                        }
                        else
                        {
                            // When ahl.asx is set, powercl is capped at 1.15 * minpot; minpot 0.6
                            // gives 0.69.
                            if (ahl.asx && powercl > minpot * 1.15f)
                            {
                                powercl = minpot * 1.15f;
                            }
                            // After the antecl countdown, the boost mode starts when mpower() is
                            // above 1.2 times varorigt; it saves the current powercl in celbase
                            // and then counts steps in percel.
                            if (antecl == 0)
                            {
                                if (mpower() > varorigt * 1.2f)
                                {
                                    if (!celper)
                                    {
                                        celper = true;
                                        percel = 0;
                                        celbase = powercl;
                                    }
                                    else
                                    {
                                        percel++;
                                    }
                                    // During the first 10 boost steps powercl grows by a base step
                                    // chosen from the rise of mpower() since the last step (0.04
                                    // above 2, 0.02 above 1, 0.01 above 0), divided by percel + 1.
                                    // A rise of 1.5 adds 0.02 at percel 0 and 0.005 at percel 3,
                                    // capped at 2 * minpot. At percel 10, 30, 50 and so on, minpot
                                    // is recomputed from mpower().
                                    if (percel < 10)
                                    {
                                        float m3 = mpower() - okorigps;
                                        if (m3 > 2)
                                        {
                                            powercl += 0.04f / (percel + 1);
                                        }
                                        else if (m3 > 1f)
                                        {
                                            powercl += 0.02f / (percel + 1);
                                        }
                                        else if (m3 > 0.0f)
                                        {
                                            powercl += 0.01f / (percel + 1);
                                        }
                                        if (powercl > minpot * 2)
                                        {
                                            powercl = minpot * 2;
                                        }
                                    }
                                    else if (percel % 20 == 10)
                                    {
                                        minpot = defpow * (mpower() / varorigt / 1.2f);
                                    }
                                }
                                else
                                {
                                    // When the boost condition ends, powercl falls by 0.02 a step
                                    // until it reaches celbase or minpot, and then boost mode
                                    // ends.
                                    if (celper)
                                    {
                                        powercl -= 0.02f;
                                        if (powercl <= celbase)
                                        {
                                            powercl = celbase;
                                            celper = false;
                                        }
                                        if (powercl <= minpot)
                                        {
                                            powercl = minpot;
                                            celper = false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                antecl--;
                            }
                            okorigps = mpower();
                            ant = dirx.position;
                            varorigt = Time.time;
                            // llen is the elapsed fraction of this point's time: powercl 0.5 with
                            // 0.2 seconds left gives (0.5 - 0.2) / 0.5 = 0.6.
                            llen = (powercl - (looktimer - Time.time)) / powercl;
                            // If llen fell below last step's value, as when powercl grew, it is
                            // held back. Above 1 it restarts from 0. On the same point it is
                            // instead set to tick + qix, with qix = (1 - tick) / ((1 - llen) /
                            // 0.03); tick 0.6 and llen 0.5 give about 0.024, so llen becomes
                            // 0.624. lastsit grows by 2 so velocity writes pause.
                            if (tick > llen)
                            {
                                if (tick > 1)
                                {
                                    llen = 0;
                                    tick = 0;
                                }
                                else
                                {
                                    if (ock == max1dentaux)
                                    {
                                        qix = (1 - tick) / ((1 - llen) / 0.03f);
                                        llen = tick + qix;
                                        lastsit += 2;
                                    }
                                    else
                                    {
                                        qix = 0;
                                    }
                                }
                            }
                            else
                            {
                                if (lastsit > 0)
                                {
                                    lastsit--;
                                }
                            }
                            // Within one point the per-step increase of llen may differ from the
                            // previous increase by at most 0.001; a previous step of 0.02 and a
                            // new step of 0.05 give tick + 0.021.
                            if (ock == max1dentaux)
                            {
                                float lm1 = llen - tick;
                                if (lm1 - okiliix > 0.001f)
                                {
                                    llen = tick + okiliix + 0.001f;
                                    lm1 = llen - tick;
                                }
                                else if (okiliix - lm1 > 0.001f)
                                {
                                    llen = tick + okiliix - 0.001f;
                                    lm1 = llen - tick;
                                }
                                okiliix = lm1;
                            }
                            tick = llen;
                            ock = max1dentaux;
                        }
                        // Lean and angle targets are interpolated from the two points' aqb and aqc
                        // fields by the same fraction.
                        cllean = Mathf.Lerp(prevpt.aqb, curpt.aqb, llen);
                        ang = Mathf.Lerp(prevpt.aqc, curpt.aqc, llen);
                        if (!refans)
                        {
                            // The target position is the interpolated point plus the full
                            // posoffset when the fade is off. While fading, the offset shrinks
                            // with z: mediak 360 and z 268.5 give zllo 0.5 and half the offset.
                            // Vector3.Lerp clamps its fraction to 0..1, so z below 177 keeps the
                            // full offset. x is floored at -19 during the fade.
                            if (!zeromsalv)
                            {
                                ini = Vector3.Lerp(prevpt.쿇 + posoffset, curpt.쿇 + posoffset, llen);
                            }
                            else if (maxdn && dirx.position.z < mediak)
                            {
                                zllo = (dirx.position.z - 177) / (mediak - 177);
                                Lannoffpos1 = Vector3.Lerp(posoffset, Vector3.zero, zllo);
                                ini = Vector3.Lerp(prevpt.쿇 + Lannoffpos1, curpt.쿇 + Lannoffpos1, llen);
                                if (ini.x < -19)
                                {
                                    ini.x = -19;
                                }
                            }
                            else
                            {
                                maxdn = false;
                                ini = Vector3.Lerp(prevpt.쿇, curpt.쿇, llen);
                            }
                            // A sideways push in getclstar moves the target by the difference
                            // between the bike's position and getclstar converted from local
                            // space, and decays by 0.03 a step toward zero, with z easing 5% a
                            // step. For example 0.1 goes 0.07, 0.04, 0.01 and then 0. getclstar1
                            // sums the pushes as total drift.
                            if (getclstar.x != 0)
                            {
                                if (getclstar.x > 0)
                                {
                                    ini = ini + (dirx.position - transform.TransformPoint(getclstar));
                                    if (getclstar.x < 0.03f)
                                    {
                                        getclstar.x = 0;
                                        getclstar.z = 0;
                                    }
                                    else
                                    {
                                        getclstar.x = getclstar.x - 0.03f;
                                        getclstar.z = Mathf.Lerp(getclstar.z, 0, 0.05f);
                                    }
                                }
                                else
                                {
                                    ini = ini + (dirx.position - transform.TransformPoint(getclstar));
                                    if (getclstar.x > -0.03f)
                                    {
                                        getclstar.x = 0;
                                        getclstar.z = 0;
                                    }
                                    else
                                    {
                                        getclstar.x = getclstar.x + 0.03f;
                                        getclstar.z = Mathf.Lerp(getclstar.z, 0, 0.05f);
                                    }
                                }
                                getclstar1.x = getclstar1.x + getclstar.x;
                                // Every fifth step while pushed, a 1-unit ray downward from
                                // ahn[1].쿇 finds which submesh the hit triangle belongs to by
                                // summing the per-submesh triangle counts in tsm.쿇. Counts 100,
                                // 50, 30 and triangle 120 give submesh 1, since 120 > 99 and 120
                                // <= 149.
                                if (clst1 == 3)
                                {
                                    int wl = 6144;
                                    RaycastHit hit;
                                    if (Physics.Raycast(ahn[1].쿇.position, -Vector3.up, out hit, 1, wl))
                                    {
                                        int tr = 0;
                                        int tr1 = 0;
                                        tablasubmesh tsm = hit.transform.GetComponent<tablasubmesh>();
                                        for (int tr2 = 0; tr2 < tsm.cmn; tr2++)
                                        {
                                            tr1 = tr1 + tsm.쿇[tr2];
                                            if (hit.triangleIndex <= tr1 - 1)
                                            {
                                                tr = tr2;
                                                break;
                                            }
                                        }
                                        // On the first two listed submeshes all three timers are
                                        // pushed by a fifth or a third of deltaTime each step,
                                        // stretching the time per point by that share, and timarc
                                        // and tmptimearc are lowered. ipsel 40 or 41 on the second
                                        // submesh with an offset beyond 2.2 either way calls 퀘(0).
                                        // The third submesh adds 0.02 to powercl instead.
                                        if (tsm.cmo == tr)
                                        {
                                            timarc = tempadd - 0.05f;
                                            tmptimearc = tempres - 0.05f;
                                            notqnt = true;
                                            nextlook = nextlook + Time.deltaTime / 5;
                                            lookshift = lookshift + Time.deltaTime / 5;
                                            looktimer = looktimer + Time.deltaTime / 5;
                                        }
                                        else if (tsm.퀉 == tr)
                                        {
                                            timarc = tempadd - 0.09f;
                                            tmptimearc = tempres - 0.09f;
                                            notqnt = true;
                                            nextlook = nextlook + Time.deltaTime / 3;
                                            lookshift = lookshift + Time.deltaTime / 3;
                                            looktimer = looktimer + Time.deltaTime / 3;
                                            if (ipsel == 40 || ipsel == 41)
                                            {
                                                if (getclstar.x > 2.2f || getclstar.x < -2.2f)
                                                {
                                                    if (쿛 + 4 > Time.time)
                                                    {
                                                        playc.쿇(abq + girok * abq / 10, true);
                                                    }
                                                    퀘(0);
                                                }
                                            }
                                        }
                                        else if (tsm.퀄 == tr)
                                        {
                                            timarc = tempadd - 0.12f;
                                            tmptimearc = tempres - 0.12f;
                                            notqnt = true;
                                            powercl += 0.02f;
                                        }
                                        else if (notqnt)
                                        {
                                            timarc = tempadd;
                                            tmptimearc = tempres;
                                            notqnt = false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With no push, a contact stamp older than 2 seconds is cleared,
                                // and a contact-raised power close to minpot snaps back to it.
                                if (쿛 != 0 && 쿛 + 2 < Time.time)
                                {
                                    쿛 = 0;
                                }
                                if (presm && powercl < minpot + 0.01f)
                                {
                                    presm = false;
                                    powercl = minpot;
                                }
                            }
                            // clst1 cycles 0 to 4; 쿉() runs on every fifth step, and rotation is
                            // frozen only on the step where the counter is 2.
                            if (clst1 >= 4)
                            {
                                쿉();
                                clst1 = 0;
                            }
                            else
                            {
                                clst1++;
                            }
                            if (clst1 == 2)
                            {
                                rbd.freezeRotation = true;
                            }
                            else
                            {
                                rbd.freezeRotation = false;
                            }
                            Quaternion rot2 = Quaternion.Lerp(prevpt.apy, curpt.apy, llen);
                            // The bike moves only clearstar of the way to the target each step;
                            // with 0.05 it covers 5% of the remaining distance.
                            ini = Vector3.Lerp(dirx.localPosition, ini, clearstar);
                            // Above speed 2, direlec1 turns the heading toward the direction of
                            // travel. It compares the local x/z of last step's position, grows by
                            // 2 degrees when the ratio is beyond 0.1 either way, and decays by 0.4
                            // a step while it is added to the target rotation.
                            if (abq > 2)
                            {
                                Vector3 alvord = dirx.InverseTransformPoint(Lannoffpos);
                                float myalv = alvord.x / alvord.z;
                                if (direlec1.y < -90f)
                                {
                                    myalv = myalv + 180;
                                }
                                else if (direlec1.y > 90f)
                                {
                                    myalv = myalv - 180;
                                }
                                if (myalv > 0.1f)
                                {
                                    direlec1.y += 2;
                                }
                                else if (myalv < -0.1f)
                                {
                                    direlec1.y -= 2;
                                }
                                if (direlec1.y > 0)
                                {
                                    rot2.eulerAngles = rot2.eulerAngles + direlec1;
                                    if (direlec1.y < 0.4f)
                                    {
                                        direlec1.y = 0;
                                    }
                                    else
                                    {
                                        direlec1.y = direlec1.y - 0.4f;
                                    }
                                }
                                else if (direlec1.y < 0)
                                {
                                    rot2.eulerAngles = rot2.eulerAngles + direlec1;
                                    if (direlec1.y > -0.4f)
                                    {
                                        direlec1.y = 0;
                                    }
                                    else
                                    {
                                        direlec1.y = direlec1.y + 0.4f;
                                    }
                                }
                            }
                            // A pending lean is added to the rotation, scaled by the ramp redref,
                            // and summed into direlec with animdent counting steps. It decays by
                            // 0.4 a step, and while the ramp is below 1 it also nudges the offset.
                            // Lean 10 at ramp 0.04 adds 0.4 degrees, then 9.6 * 0.04 * 0.01 =
                            // 0.00384 to the offset.
                            if (lean2.y > 0)
                            {
                                redref += 0.04f;
                                if (redref > 1)
                                {
                                    redref = 1;
                                }
                                rot2.eulerAngles = rot2.eulerAngles + (lean2 * redref);
                                direlec.y += lean2.y;
                                animdent++;
                                if (lean2.y < 0.4f)
                                {
                                    lean2.y = 0;
                                    redref = 0;
                                }
                                else
                                {
                                    lean2.y = lean2.y - 0.4f;
                                    if (redref < 1)
                                    {
                                        getclstar.x = getclstar.x - lean2.y * redref * 0.01f;
                                        getclstar1.x = getclstar1.x - lean2.y * redref * 0.01f;
                                    }
                                }
                            }
                            else if (lean2.y < 0)
                            {
                                redref += 0.04f;
                                if (redref > 1)
                                {
                                    redref = 1;
                                }
                                rot2.eulerAngles = rot2.eulerAngles + (lean2 * redref);
                                direlec.y += lean2.y;
                                animdent++;
                                if (lean2.y > -0.4f)
                                {
                                    lean2.y = 0;
                                    redref = 0;
                                }
                                else
                                {
                                    lean2.y = lean2.y + 0.4f;
                                    if (redref < 1)
                                    {
                                        getclstar.x = getclstar.x + lean2.y * redref * 0.01f;
                                        getclstar1.x = getclstar1.x + lean2.y * redref * 0.01f;
                                    }
                                }
                            }
                            // Large total drift slows the bike: above 100 powercl grows by redpred
                            // and above 25 by redfreio, but only while below 1.4 * defpow, and
                            // redpref records the amount. Smaller drift bleeds redpref and powercl
                            // back by 0.01 a step outside boost mode, without crossing minpot.
                            if (getclstar1.x != 0)
                            {
                                if (Mathf.Abs(getclstar1.x) > 100)
                                {
                                    cllean = -0.3f;
                                    if (powercl < defpow * 1.4f)
                                    {
                                        powercl += redpred;
                                        redpref += redpred;
                                    }
                                }
                                else if (Mathf.Abs(getclstar1.x) > 25)
                                {
                                    cllean = -0.3f;
                                    if (powercl < defpow * 1.4f)
                                    {
                                        powercl += redfreio;
                                        redpref += redfreio;
                                    }
                                }
                                else
                                {
                                    if (!celper)
                                    {
                                        if (redpref > 0.01f)
                                        {
                                            redpref -= 0.01f;
                                            powercl -= 0.01f;
                                            if (powercl < minpot)
                                            {
                                                powercl = minpot;
                                                redpref = 0;
                                            }
                                        }
                                        else if (redpref < -0.01f)
                                        {
                                            redpref += 0.01f;
                                            powercl += 0.01f;
                                            if (powercl > minpot)
                                            {
                                                powercl = minpot;
                                                redpref = 0;
                                            }
                                        }
                                        else
                                        {
                                            powercl -= redpref;
                                            if (powercl < minpot)
                                            {
                                                powercl = minpot;
                                            }
                                            redpref = 0;
                                        }
                                    }
                                }
                                // Once the push has ended, the summed heading in direlec is
                                // unwound by feeding its average back into lean2 over the counted
                                // steps. The drift total decays 10% a step, as in 50, 45, 40.5,
                                // and is zeroed below 2.
                                if (getclstar.x == 0)
                                {
                                    if (animdent > 2)
                                    {
                                        lean2.y = -(direlec.y / animdent);
                                        direlec.y -= direlec.y / animdent * 2;
                                        animdent -= 2;
                                    }
                                    else
                                    {
                                        direlec.y = 0;
                                        animdent = 0;
                                    }
                                    getclstar1.x = getclstar1.x - (getclstar1.x / 10);
                                    if (Mathf.Abs(getclstar1.x) < 2)
                                    {
                                        getclstar1.x = 0;
                                    }
                                }
                            }
                            else if (redpref != 0 && !celper)
                            {
                                if (redpref > 0.01f)
                                {
                                    redpref -= 0.01f;
                                    powercl -= 0.01f;
                                    if (powercl < minpot)
                                    {
                                        powercl = minpot;
                                        redpref = 0;
                                    }
                                }
                                else if (redpref < -0.01f)
                                {
                                    redpref += 0.01f;
                                    powercl += 0.01f;
                                    if (powercl > minpot)
                                    {
                                        powercl = minpot;
                                        redpref = 0;
                                    }
                                }
                                else
                                {
                                    powercl -= redpref;
                                    redpref = 0;
                                    if (powercl < minpot)
                                    {
                                        powercl = minpot;
                                    }
                                }
                            }
                            // Every fifth step, a rotation more than 45 degrees from the path,
                            // while freio is above 0.1 and more than 7 seconds after 퀏, reports a
                            // recent contact to playc and calls 퀘(0) unless ahl.asx is set.
                            if (clst1 == 3 && freio > 0.1f && Quaternion.Angle(dirx.localRotation, rot2) > 45 && Time.time > 퀏 + 7)
                            {
                                if (쿛 + 4 > Time.time)
                                {
                                    playc.쿇(abq + girok * abq / 10, true);
                                }
                                if (!ahl.asx)
                                {
                                    퀘(0);
                                }
                            }
                            // With directsens set, rotation and a lift of pitch / 100 are applied
                            // only for pitch between 15 and 90 degrees; 30 degrees lifts by 0.3.
                            if (!directsens)
                            {
                                rbd.MoveRotation(Quaternion.Lerp(dirx.rotation, rot2, freio));
                            }
                            else
                            {
                                float cdal = rot2.eulerAngles.x;
                                if (cdal > 15 && cdal < 90f)
                                {
                                    rbd.MoveRotation(Quaternion.Lerp(dirx.rotation, rot2, freio));
                                    rbd.MovePosition(rbd.position + new Vector3(0, cdal / 100, 0));
                                }
                            }
                            // When not leaning, and either reset is false or the fraction was held
                            // back, the body is moved to the target, sunk by 0.001 or, when held
                            // back, 0.01 so it keeps contact, and both blend factors recover by 2%
                            // a step up to their defaults. Otherwise they shrink by /1.02, lean
                            // decays once clearstar is small, and enmov counts the off-path steps.
                            if ((!reset || qix != 0) && lean2.y == 0)
                            {
                                enmov = 0;
                                if (qix == 0)
                                {
                                    ini.y = dirx.localPosition.y - 0.001f;
                                }
                                else
                                {
                                    ini.y = dirx.localPosition.y - 0.01f;
                                }
                                rbd.MovePosition(ini);
                                if (clearstar < inipred)
                                {
                                    clearstar = clearstar * 1.02f;
                                    if (clearstar > inipred)
                                    {
                                        clearstar = inipred;
                                    }
                                }
                                if (freio < inifreio)
                                {
                                    freio = freio * 1.02f;
                                    if (freio > inifreio)
                                    {
                                        freio = inifreio;
                                    }
                                }
                            }
                            else
                            {
                                if (clearstar > 0.007f)
                                {
                                    clearstar = clearstar / 1.02f;
                                }
                                else
                                {
                                    if (lean2.y > 0.4f)
                                    {
                                        lean2.y = lean2.y - 0.4f;
                                    }
                                    else if (lean2.y < -0.4f)
                                    {
                                        lean2.y = lean2.y + 0.4f;
                                    }
                                    else
                                    {
                                        lean2.y = 0;
                                    }
                                }
                                if (freio > 0.1f)
                                {
                                    freio = freio / 1.02f;
                                }
                                enmov++;
                            }
                            // On clean steps the velocity is interpolated from the two points' 퀉
                            // vectors, scaled by defpow / powercl, keeping the current vertical
                            // speed; defpow 0.6 and powercl 0.75 scale it by 0.8.
                            if (!reset && qix == 0 && lean2.y == 0 && lastsit == 0)
                            {
                                float powl = defpow / powercl;
                                ini = prevpt.퀉 * powl;
                                ini.y = rigidbody.velocity.y;
                                fim = curpt.퀉 * powl;
                                fim.y = rigidbody.velocity.y;
                                rigidbody.velocity = Vector3.Lerp(ini, fim, llen);
                            }
                            if (Nzeraclpr)
                            {
                                // With version 4, powercl is retuned from the gap diso = ajd -
                                // playc.ajd whenever it changes. A gap of 4 that changed adds 0.05
                                // * (4 - 2) = 0.1, and a gap of -6 subtracts 0.005 * 36 = 0.18.
                                // The result is clamped to 0.1..2, and missorg sums its distance
                                // from defpow.
                                if (enclsel == 4)
                                {
                                    int diso = ajd - playc.ajd;
                                    if (diso != last3)
                                    {
                                        if (diso < 1)
                                        {
                                            if (powercl > minpot)
                                            {
                                                powercl = minpot;
                                            }
                                        }
                                        else if (diso > 1)
                                        {
                                            if (powercl < minpot)
                                            {
                                                powercl = minpot;
                                            }
                                        }
                                        else
                                        {
                                            powercl = minpot;
                                        }
                                        if (last3 < diso || last3 > diso)
                                        {
                                            if (diso < 0)
                                            {
                                                if (diso > -5)
                                                {
                                                    if (powercl > minpot)
                                                    {
                                                        powercl = minpot;
                                                    }
                                                    else
                                                    {
                                                        if (!celper)
                                                        {
                                                            powercl -= 0.01f;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (!celper)
                                                    {
                                                        powercl -= 0.005f * (diso * diso);
                                                    }
                                                }
                                            }
                                            else if (diso > 0)
                                            {
                                                if (diso < 2)
                                                {
                                                    if (powercl > minpot)
                                                    {
                                                        powercl = minpot;
                                                    }
                                                    if (!celper)
                                                    {
                                                        powercl -= 0.01f;
                                                    }
                                                }
                                                else
                                                {
                                                    powercl += 0.05f * (diso - 2);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (diso < 1)
                                            {
                                                if (powercl > minpot)
                                                {
                                                    powercl = minpot;
                                                }
                                                else
                                                {
                                                    if (!celper)
                                                    {
                                                        powercl -= 0.01f * diso * diso;
                                                    }
                                                }
                                            }
                                            else if (diso > 1)
                                            {
                                                last2++;
                                                if (diso < 3)
                                                {
                                                    if (powercl < minpot)
                                                    {
                                                        powercl = minpot;
                                                        last2 = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    if (powercl < minpot)
                                                    {
                                                        powercl = minpot;
                                                    }
                                                    else
                                                    {
                                                        powercl += 0.001f * diso * diso;
                                                    }
                                                }
                                            }
                                        }
                                        if (powercl < 0.1f)
                                        {
                                            powercl = 0.1f;
                                        }
                                        else if (powercl > 2)
                                        {
                                            powercl = 2;
                                        }
                                        last3 = diso;
                                        if (spos != 1)
                                        {
                                            missorg = missorg + (powercl - defpow);
                                        }
                                    }
                                }
                                else
                                {
                                    // In other versions the gap rules run only when the gap
                                    // changes, lastsit is 0 and no drift power remains. The
                                    // branches look at whether the gap grew or shrank and its
                                    // sign, moving powercl toward minpot, defpow or their
                                    // midpoint, and nudging it and redpre2 in small steps that
                                    // scale with diso or diso squared.
                                    if (lastsit == 0 && redpref == 0)
                                    {
                                        int diso = ajd - playc.ajd;
                                        if (diso != last3)
                                        {
                                            if (last3 > diso)
                                            {
                                                if (diso < 0)
                                                {
                                                    last2++;
                                                    if (last2 > 200)
                                                    {
                                                        powercl += 0.1f;
                                                        last2 = 0;
                                                    }
                                                    if (diso > -5)
                                                    {
                                                        if (diso == -1)
                                                        {
                                                            if (powercl < defpow)
                                                            {
                                                                if (max1dentaux < fmeio)
                                                                {
                                                                    powercl = (minpot + defpow) / 2;
                                                                }
                                                                else
                                                                {
                                                                    powercl = defpow;
                                                                }
                                                            }
                                                        }
                                                        else if (powercl < minpot)
                                                        {
                                                            powercl = minpot;
                                                        }
                                                        redpre2 += 0.00005f;
                                                        if (powercl < redpre2)
                                                        {
                                                            powercl += (redpre2 - powercl) / 6;
                                                        }
                                                        else
                                                        {
                                                            powercl += 0.000005f * diso;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (!celper)
                                                        {
                                                            powercl -= 0.0000005f * (diso * diso);
                                                        }
                                                    }
                                                }
                                                else if (diso > 0)
                                                {
                                                    last2--;
                                                    if (diso < 5)
                                                    {
                                                        if (diso == 1)
                                                        {
                                                            if (max1dentaux < fmeio)
                                                            {
                                                                if (powercl > minpot)
                                                                {
                                                                    if (last2 < -10)
                                                                        powercl = minpot;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (powercl > defpow)
                                                                {
                                                                    powercl = defpow;
                                                                }
                                                            }
                                                        }
                                                        else if (powercl > defpow)
                                                        {
                                                            powercl = defpow;
                                                        }
                                                        if (!celper)
                                                        {
                                                            if (powercl > redpre2)
                                                            {
                                                                powercl -= 0.0001f * diso * diso;
                                                            }
                                                            else
                                                            {
                                                                powercl -= 0.000005f * diso;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        powercl += 0.000005f * diso;
                                                    }
                                                }
                                                else if (powercl < defpow)
                                                {
                                                    if (max1dentaux < fmeio)
                                                    {
                                                        powercl = (minpot + defpow) / 2;
                                                    }
                                                    else
                                                    {
                                                        powercl = defpow;
                                                    }
                                                }
                                            }
                                            else if (diso < 1)
                                            {
                                                last2--;
                                                if (diso > -5)
                                                {
                                                    if (diso == 0)
                                                    {
                                                        if (powercl < defpow)
                                                        {
                                                            if (max1dentaux < fmeio)
                                                            {
                                                                powercl = (minpot + defpow) / 2;
                                                            }
                                                            else
                                                            {
                                                                powercl = defpow;
                                                            }
                                                        }
                                                    }
                                                    else if (powercl > minpot)
                                                    {
                                                        powercl = minpot;
                                                        redpre2 = minpot;
                                                        last2 = 0;
                                                    }
                                                    if (!celper)
                                                    {
                                                        if (powercl > redpre2)
                                                        {
                                                            powercl -= 0.001f;
                                                        }
                                                        else
                                                        {
                                                            powercl -= 0.0005f;
                                                        }
                                                    }
                                                }
                                                else if (powercl > minpot)
                                                {
                                                    redpre2 = minpot;
                                                    powercl = minpot;
                                                }
                                                else
                                                {
                                                    if (!celper)
                                                    {
                                                        redpre2 -= 0.001f;
                                                        powercl -= 0.0001f * diso * diso;
                                                    }
                                                }
                                            }
                                            else if (diso > 0)
                                            {
                                                last2++;
                                                if (diso < 5)
                                                {
                                                    if (diso == 1 && max1dentaux < fmeio)
                                                    {
                                                        if (powercl < minpot)
                                                        {
                                                            if (last2 > 10)
                                                            {
                                                                powercl = minpot;
                                                                redpre2 = minpot;
                                                                last2 = 0;
                                                            }
                                                        }
                                                    }
                                                    else if (powercl < defpow)
                                                    {
                                                        powercl = defpow;
                                                        redpre2 = defpow;
                                                        last2 = 0;
                                                    }
                                                    redpre2 += 0.00005f;
                                                    if (powercl < redpre2)
                                                    {
                                                        powercl += 0.00001f * diso * diso;
                                                    }
                                                    else
                                                    {
                                                        powercl += 0.000005f * diso;
                                                    }
                                                }
                                                else if (powercl < defpow)
                                                {
                                                    redpre2 = defpow;
                                                    powercl = defpow;
                                                }
                                                else
                                                {
                                                    redpre2 += 0.0001f;
                                                    powercl += 0.00001f * diso * diso;
                                                }
                                            }
                                            // The result is then clamped to minpot plus or minus
                                            // initpred; minpot 0.6 and initpred 0.2 give 0.4..0.8.
                                            // A negative initpred is handled with the ends
                                            // swapped.
                                            if (initpred < 0)
                                            {
                                                if (powercl < minpot + initpred)
                                                {
                                                    powercl = minpot + initpred;
                                                }
                                                else if (powercl > minpot - initpred)
                                                {
                                                    powercl = minpot - initpred;
                                                }
                                            }
                                            else
                                            {
                                                if (powercl < minpot - initpred)
                                                {
                                                    powercl = minpot - initpred;
                                                }
                                                else if (powercl > minpot + initpred)
                                                {
                                                    powercl = minpot + initpred;
                                                }
                                            }
                                            last3 = diso;
                                            // missorg sums the step's deviation, measured from
                                            // minpot when iadbug is set and from defpow otherwise,
                                            // except when spos is 1.
                                            if (spos != 1)
                                            {
                                                if (iadbug)
                                                {
                                                    missorg = missorg + (powercl - minpot);
                                                }
                                                else
                                                {
                                                    missorg = missorg + (powercl - defpow);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With power control off, powercl drifts toward minpot by 0.0002 a
                                // step, so a difference of 0.01 closes in 50 steps.
                                if (powercl < minpot)
                                {
                                    powercl = powercl + 0.0002f;
                                }
                                else if (powercl > minpot)
                                {
                                    powercl = powercl - 0.0002f;
                                }
                            }
                            // When powercl has changed since the last rescale, it is first
                            // smoothed 5% of the way from the old value, except for the first 99
                            // points in modes 5 and 6. The time left on this point is then scaled
                            // by the ratio of the values, so llen does not jump. For example, 0.5
                            // to 0.7 smooths to 0.51 and 0.2 seconds left becomes 0.204; llen
                            // stays 0.6.
                            if (enclsel != 4 && powercl != defpower)
                            {
                                if (max1dentaux >= 100 || (ahl.쿷() != 5 && ahl.쿷() != 6))
                                {
                                    powercl = Mathf.Lerp(defpower, powercl, 0.05f);
                                }
                                float npond = looktimer - Time.time;
                                npond /= defpower / powercl;
                                looktimer = Time.time + npond;
                                defpower = powercl;
                            }
                            if (qix == 0)
                            {
                                쿇(ang, cllean, 0);
                            }
                            else
                            {
                                쿇(ang, 0, 0.8f);
                            }
                            Lannoffpos = dirx.position;
                        }
                        else
                        {
                            쿇(0, 0, 0.8f);
                        }
                    }
                    else
                    {
                        // The deadline passed, so the bike moves to the next point. lookshift is
                        // eased toward zero by 0.01, and powercl is capped at 1.7 * defpow.
                        ock = 0;
                        if (lookshift > 0.01f)
                        {
                            lookshift -= 0.01f;
                            nextlook -= 0.01f;
                        }
                        else if (lookshift < -0.01f)
                        {
                            lookshift += 0.01f;
                            nextlook += 0.01f;
                        }
                        if (powercl > defpow * 1.7f)
                        {
                            powercl = defpow * 1.7f;
                        }
                        // A zero timer marks the first point: the schedule starts rok seconds from
                        // now, and refans makes the next step skip movement. Each point then adds
                        // powercl to nextlook; for example, powercl 0.5 and nextlook 10 give the
                        // next deadline 10.5. Outside mode 5 the first deadline is delayed by
                        // abf.쿇(aga), while mode 5 takes ajc from 퀱().
                        if (looktimer == 0)
                        {
                            nextlook = Time.time + rok;
                            lookshift = rok;
                            refans = true;
                        }
                        else
                        {
                            refans = false;
                        }
                        nextlook = nextlook + powercl;
                        if (looktimer == 0)
                        {
                            if (ahl.쿷() == 5)
                            {
                                ajc = 퀱();
                                looktimer = nextlook - powercl;
                            }
                            else
                            {
                                looktimer = nextlook - powercl + abf.쿇(aga);
                            }
                        }
                        else
                        {
                            looktimer = nextlook;
                        }
                        // The point just reached is checked: its aqa flag triggers 퀘(0), and its
                        // aqe value compared with 쾺() selects 퀄(0) when larger or 쿍() when
                        // smaller. Then the index moves on.
                        prevpt = abf.퀠(aga, (int)max1dentaux);
                        if (prevpt.aqa)
                        {
                            퀘(0);
                        }
                        if (prevpt.aqe > 쾺())
                        {
                            퀄(0);
                        }
                        else if (prevpt.aqe < 쾺())
                        {
                            쿍();
                        }
                        쿇(ang, prevpt.aqb, 0);
                        max1dentaux++;
                    }
                }
                else
                {
                    쿇(0, 0, 0);
                }
            }
            else
            {
                // While afo is set, points with aqa set are skipped, adding their time to nextlook
                // and recording the index in afs and ajc in aft. Both timers slide forward by
                // deltaTime each step so the schedule does not expire during this state.
                if (abf.퀠(aga, (int)max1dentaux).aqa)
                {
                    max1dentaux++;
                    nextlook += powercl;
                    afs = max1dentaux;
                    aft = ajc;
                }
                nextlook += Time.deltaTime;
                looktimer += Time.deltaTime;
                쿇(0, 0, 0);
            }
        }
        else
        {
            쿇(0, -1, 1);
        }
    }
}
