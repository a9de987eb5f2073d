using UnityEngine;
using System;

public class MotoFantasma : Destructible
{
    const float BG = 0.4f;
    public int direcao;
    int fmeio;
    public Camera camera;
    Vector3 Lannoffpos1;
    Transform dirx;
    Rigidbody rbd;
    float redpred;
    float redfreio;
    Destructible playc;
    float redpre2;
    float defpow;
    float redpref;
    bool getcpaut;
    int ipsel;
    public bool presm;
    float spareval;
    float zllo;
    int clst1;
    bool refans;
    getpt prevpt;
    getpt curpt;
    float tick;
    float ock;
    int lastsit;
    float okiliix;
    float sparecount;
    int last3;
    int last2;
    float redref;
    bool celper;
    int percel;
    float celbase;
    Vector3 ant;
    float varorigt;
    float okorigps;
    Vector3 Lannoffpos = Vector3.zero;
    bool zeromsalv = true;
    float mediak = 360;
    public float initpred = .15f;
    bool Nzeraclpr = true;
    float girok = 999;
    float inipred = 0.05F;
    float inifreio = 0.28f;
    public float freio = 0.28f;
    bool maxdn = true;
    float qix = 0.1f;
    Vector3 last = Vector3.zero;
    int maxdecza = -1;
    float defpower = 0.6f;

    public void initsettings()
    {
        notqnt = false;
        lean2.y = 0;
        direlec1.y = 0;
        getclstar.x = 0;
        getclstar1.x = 0;
        startvel = 0;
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

    public void init(ushort wp, int wpsize, float power)
    {
        decompauc = true;
        if (getcpaut)
        {
            power = girok;
        }
        else
        {
            if (power < 0)
            {
                power /= 100f;
            }
            girok = power;
        }
        ite = control.instance();
        enclsel = (byte)ite.s_perversao();
        if (!getcpaut)
        {
            if (enclsel == 2)
            {
                if (ite.es_psel_ctc() < 4 || perg.istent1[idpr])
                {
                    Nzeraclpr = true;
                    initpred *= 2;
                }
                else
                {
                    Nzeraclpr = false;
                }
            }
            else if (enclsel == 3 && idpr == 0)
            {
                Nzeraclpr = false;
            }
            else if (enclsel == 4)
            {
                Nzeraclpr = true;
                initpred = 0.59f;
            }
            if (ite.s_tipoorient() == 4 || ite.s_tipoorient() == 5 || ite.s_tipoorient() == 7)
            {
                initpred = initpred + Mathf.Abs(ite.abaagr);
            }
            else
            {
                initpred = initpred + Mathf.Abs(ite.abaa);
            }
        }
        clst1 = idpr;
        direcao = wpsize;
        fmeio = (int)(direcao * 0.85f);
        looktimer = 0;
        nextlook = 0;
        lookshift = 0;
        zeranausou = 0;
        zllo = 0;
        rigidbody.velocity = Vector3.zero;
        rigidbody.angularVelocity = Vector3.zero;
        rigidbody.isKinematic = true;
        ipsel = control.instance().get_tpp();
        int klms = 20;
        int klmx = 100;
        float km = 1;
        switch (ite.s_clfxflkf())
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
        if (ite.s_exit() == 15)
        {
            klms /= 2;
            klmx /= 2;
        }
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
        playc = (Destructible)ite.get_edft();
        playtr = playc.transform;
        auxdentk = perg.jiy[idpr] / 0.6f;

        redpred = 0.08f * auxdentk;
        redfreio = 0.01f * auxdentk;
        if (Nzeraclpr && enclsel != 4 && ite.s_tipoorient() != 1)
        {
            if (ite.s_tipoorient() == 4 || ite.s_tipoorient() == 5 || ite.s_tipoorient() == 7)
            {
                minpot = perg.jiy[idpr] + ite.abaagr * auxdentk;
            }
            else
            {
                minpot = perg.jiy[idpr] + ite.abaa * auxdentk;
            }
            defpow = perg.jiy[idpr];
        }
        else
        {
            minpot = perg.jiy[idpr];
            defpow = minpot;
        }
        powercl = minpot;
        if (ite.s_tipoorient() == 5)
        {
            int midtime = perg.cu_vzje(idpr);
            float midss = (float)midtime / 50;
            if (ite.es_psel_ctc() < 3)
            {
                max1dentaux = (ushort)(idpr * midss + midss);
            }
            else if (ite.es_psel_ctc() < 7)
            {
                max1dentaux = (ushort)(idpr * midss * 1.4 + midss * 1.4);
            }
            else
            {
                max1dentaux = (ushort)(idpr * midss * 2f + midss * 2f);
            }
            if (max1dentaux < 8)
            {
                max1dentaux = 8;
            }
            sdm = max1dentaux;
            ss4 = sdm;
            playak2 = Time.realtimeSinceStartup;
            Nzeraclpr = false;
            powercl = powercl + 0.1f * auxdentk;
            minpot = powercl;
        }
        else if (ite.s_tipoorient() == 6)
        {
            int tmp2 = perg.cu_vzje(idpr);
            float sinper = 3.5f;
            if (mpworld > 25)
            {
                sinper = sinper + mpworld / 15f;
            }
            float mm = tmp2 / sinper / ite.s_exit();
            max1dentaux = (ushort)((idpr + 1) * mm * control.instance().s_dist_visao());
            if (max1dentaux < 8)
            {
                max1dentaux = 8;
            }
            sdm = max1dentaux;
            ss4 = sdm;
            playak2 = Time.realtimeSinceStartup;
            if (ite.es_psel_ctc() >= 4)
            {
                Nzeraclpr = false;
            }
            if (ite.es_psel_ctc() <= 8)
            {
                powercl = powercl + 0.3f * auxdentk;
            }
            else
            {
                powercl = powercl + 0.2f * auxdentk;
            }
            minpot = powercl;
            if (idpr > 5)
            {
                powercl = powercl - idpr * 0.005f * auxdentk;
            }
        }
        else
        {
            max1dentaux = wp;
        }
        if (!getcpaut && minpot - initpred * auxdentk < 0.4f * auxdentk)
        {
            initpred = minpot - 0.4f * auxdentk;
        }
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

        getpt dm = perg.cu_evhs(idpr, (int)max1dentaux);
        if (ite.s_tipoorient() == 5 || ite.s_tipoorient() == 6)
        {
            Vector3 am = new Vector3(dm.pos.x, 999, dm.pos.z);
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
            if (max1dentaux > 8)
            {
                dirx.localRotation = dm.rot;
            }
            else
            {
                dirx.localRotation = Quaternion.identity;
            }
        }
        else
        {
            dirx.localPosition = ite.perv + posoffset;
            dirx.localRotation = dm.rot;
        }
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
        defpower = powercl;
        getcpaut = true;
    }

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
        ss4 += n;
        sdm += n;
        if (sdm > perg.oa)
        {
            sdm -= perg.oa;
            screensub++;
            getos.gets[idpr] -= 1;
            ss4 = sdm + perg.oa * screensub;
        }
        playak2 = Time.realtimeSinceStartup;
        getpt dm = perg.cu_evhs(idpr, (int)max1dentaux);
        dirx.localPosition = new Vector3(dm.pos.x, perg.ahu(sdm).y, dm.pos.z);
        float dist1 = Vector3.Distance(dirx.localPosition, perg.ahu(sdm));
        float dist2 = Vector3.Distance(dirx.localPosition, perg.ahu(sdm + 1));
        if (dist2 < dist1)
        {
            while (apdown())
            {
            }
            if (sdm > perg.oa)
            {
                sdm -= perg.oa;
                screensub++;
                getos.gets[idpr] -= 1;
                ss4 = sdm + perg.oa * screensub;
            }
        }
        else
        {
            while (downup())
            {
            }
            if (sdm < 0)
            {
                sdm += perg.oa;
                screensub--;
                getos.gets[idpr]++;
                ss4 = sdm + perg.oa * screensub;
            }
        }
        dirx.localPosition = new Vector3(dm.pos.x, perg.ahu(sdm).y, dm.pos.z);
        dirx.localRotation = dm.rot;
        rbd.Sleep();
        notpush = false;
        reselw();
        getclstar.x = 0;
        startvel = 0;
        lean2.y = 0;
        powersint = 0;
        rbd.angularVelocity = Vector3.zero;
        Transform man = dirx.FindChild(fs6.ifree.sfdanf());
        man.active = false;
        rbd.velocity = dm.rba;
        return true;
    }

    public void reini()
    {
        notqnt = false;
        auxdent01.clear();
        auxdent02.clear();
        auxdent03.clear();
        auxdent04.clear();
        aux.clear();
        auxdent05.clear();
        notpush = false;
        reselw();
        looktimer = 0;
        zllo = 0;
        refans = false;
        nextlook = 0;
        lookshift = 0;
        clearstarvel = true;
        maxdn = true;
        startvel = 0;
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
        if (ite.s_modo() == 1)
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

    void OnCollisionEnter(Collision col)
    {
        if (notpush)
        {
            return;
        }
        if (col.gameObject.layer == 10 || col.gameObject.layer == 14 && enclsel != 4)
        {
            try
            {
                if (!col.rigidbody.GetComponent<ControlledMoto>().dy)
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            if (!notpush && getmw != 1)
            {
                SaveObjectAs.volume = 0.5f;
                SaveObjectAs.loop = false;
                SaveObjectAs.mute = false;
                SaveObjectAs.PlayOneShot(scr2);
            }
            if (Mathf.Abs(col.relativeVelocity.x) > 10 || Mathf.Abs(col.relativeVelocity.z) > 10)
            {
                if (!playc.notpush || ite.s_tipoorient() == 7)
                {
                    float adak = Mathf.DeltaAngle(col.transform.localEulerAngles.y, dirx.localEulerAngles.y);
                    if (getclstar.x != 0 || powercl != minpot)
                    {
                        if (powersint < 20 || adak > 43)
                        {
                            playc.init(powersint + girok * powersint / 10, false);
                        }
                        else
                        {
                            playc.init(powersint + girok * powersint / 10, true);
                        }
                    }
                    else
                    {
                        playc.init(powersint + girok * powersint / 10, true);
                    }
                }
                rbd.freezeRotation = false;
                fal(0);
            }
            else
            {
                if (!playc.notpush || ite.s_tipoorient() == 7)
                {
                    startvel = Time.time;
                    getitl = (byte)playc.idpr;
                }
            }
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (clearstarvel)
        {
            return;
        }
        rbd.freezeRotation = false;
        OnTriggerStay(other);
    }

    void OnTriggerExit(Collider other)
    {
        if (!notpush)
        {
            rbd.freezeRotation = true;
        }
        return;
    }

    void OnTriggerStay(Collider other)
    {
        if (Time.timeScale == 0.0001f || enclsel == 4)
        {
            return;
        }
        int wlayer = other.gameObject.layer;
        if (!notpush && wlayer == 0 && mspeed() > 30)
        {
            if (getclstar.x != 0 || enmov > 8 || clearstar != inipred)
            {
                if (startvel + 4 > Time.time && getitl == playc.idpr)
                {
                    playc.init(powersint + girok * powersint / 10, true);
                }
                fal(0);
                max1dentaux++;
                nextlook += 3;
                lookshift += 3;
                looktimer += 3;
                return;
            }
        }
        if (!notpush && wlayer == 14 && getmw != 1)
        {
            SaveObjectAs.volume = 0.5f;
            SaveObjectAs.loop = false;
            SaveObjectAs.mute = false;
            SaveObjectAs.PlayOneShot(scr2);
        }
        if (wlayer == 14 || wlayer == 13 || wlayer == 10)
        {
            MotoFantasma wer = null;
            if (wlayer == 14 || wlayer == 10)
            {
                if (!playc.notpush || ite.s_tipoorient() == 7)
                {
                    try
                    {
                        if (other.rigidbody.GetComponent<ControlledMoto>().dy)
                        {
                            startvel = Time.time;
                            getitl = (byte)playc.idpr;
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
                    if (dam.startvel > startvel)
                    {
                        startvel = dam.startvel;
                        getitl = dam.getitl;
                    }
                }
                else if (wer.startvel > startvel)
                {
                    startvel = wer.startvel;
                    getitl = wer.getitl;
                }
            }
            Vector3 ldpw = transform.InverseTransformPoint(other.transform.parent.transform.position);
            if (ldpw.z > 1)
            {
                if (ldpw.x < 0)
                {
                    if (ite.asx)
                    {
                        startvel = Time.time;
                    }
                    float pv = (0.01f * powersint);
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
                    if (ite.asx)
                    {
                        startvel = Time.time;
                    }
                    float kxalv = 0.01f * powersint;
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
                if (wer != null)
                {
                    if (ldpw.x > 0.5f)
                    {
                        if (ite.asx)
                        {
                            startvel = Time.time;
                        }
                        float kxalv = 0.01f * powersint;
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
                        if (ite.asx)
                        {
                            startvel = Time.time;
                        }
                        float kxalv = 0.01f * powersint;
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
                                if (ite.asx)
                                {
                                    startvel = Time.time;
                                }
                                if (wer.lean2.y < 10)
                                {
                                    wer.lean2.y += 10;
                                    wer.getclstar.z = powersint;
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
                                if (ite.asx)
                                {
                                    startvel = Time.time;
                                }
                                if (wer.lean2.y > -10)
                                {
                                    wer.lean2.y -= 10;
                                    wer.getclstar.z = powersint;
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
                        if (ite.asx)
                        {
                            startvel = Time.time;
                        }
                        float kxalv = 0.01f * powersint;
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
                        if (ite.asx)
                        {
                            startvel = Time.time;
                        }
                        float kxalv = 0.01f * powersint;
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
                float power = 0.01f * powersint;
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
                float power = 0.01f * powersint;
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

    void FixedUpdate()
    {
        if (!clearstarvel)
        {
            if (perg == null)
            {
                return;
            }
            if (spos > 0)
            {
                spos++;
                if (spos > 100)
                {
                    clearstarvel = true;
                }
            }
            if (!notpush)
            {
                float cllean = 0;
                float llen = 0;
                float ang = 0;
                if (maxdecza == -1)
                {
                    maxdecza = ite.fallmargin;
                }
                if (dirx.position.y < -10 - maxdecza)
                {
                    if (startvel + 4 > Time.time)
                    {
                        playc.init(powersint + girok * powersint / 10, true);
                    }
                    fal(0);
                    ad = Time.time - 5;
                }
                if (max1dentaux <= direcao)
                {
                    if (Time.time < looktimer)
                    {
                        if (max1dentaux <= 0)
                        {
                            prevpt = perg.cu_evhs(idpr, 0);
                        }
                        else
                        {
                            prevpt = perg.cu_evhs(idpr, max1dentaux - 1);
                        }
                        curpt = perg.cu_evhs(idpr, (int)max1dentaux);
                        Vector3 ini, fim;
                        if (max1dentaux <= 1)
                        {
                            curpt = prevpt;
                            zllo = 0;
                        }
                        else
                        {
                            if (ite.asx && powercl > minpot * 1.15f)
                            {
                                powercl = minpot * 1.15f;
                            }
                            if (antecl == 0)
                            {
                                if (mpower() > varorigps * 1.2f)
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
                                        minpot = defpow * (mpower() / varorigps / 1.2f);
                                    }
                                }
                                else
                                {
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
                            llen = (powercl - (looktimer - Time.time)) / powercl;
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
                        cllean = Mathf.Lerp(prevpt.ane, curpt.ane, llen);
                        ang = Mathf.Lerp(prevpt.anf, curpt.anf, llen);
                        if (!refans)
                        {
                            if (!zeromsalv)
                            {
                                ini = Vector3.Lerp(prevpt.pos + posoffset, curpt.pos + posoffset, llen);
                            }
                            else if (maxdn && dirx.position.z < mediak)
                            {
                                zllo = (dirx.position.z - 177) / (mediak - 177);
                                Lannoffpos1 = Vector3.Lerp(posoffset, Vector3.zero, zllo);
                                ini = Vector3.Lerp(prevpt.pos + Lannoffpos1, curpt.pos + Lannoffpos1, llen);
                                if (ini.x < -19)
                                {
                                    ini.x = -19;
                                }
                            }
                            else
                            {
                                maxdn = false;
                                ini = Vector3.Lerp(prevpt.pos, curpt.pos, llen);
                            }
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
                                if (clst1 == 3)
                                {
                                    int wl = 6144;
                                    RaycastHit hit;
                                    if (Physics.Raycast(nestx[1].posx.position, -Vector3.up, out hit, 1, wl))
                                    {
                                        int tr = 0;
                                        int tr1 = 0;
                                        tablasubmesh tsm = hit.transform.GetComponent<tablasubmesh>();
                                        for (int tr2 = 0; tr2 < tsm.cl_sz; tr2++)
                                        {
                                            tr1 = tr1 + tsm.idclpur[tr2];
                                            if (hit.triangleIndex <= tr1 - 1)
                                            {
                                                tr = tr2;
                                                break;
                                            }
                                        }
                                        if (tsm.rstvel == tr)
                                        {
                                            timarc = tempadd - 0.05f;
                                            tmptimearc = tempres - 0.05f;
                                            notqnt = true;
                                            nextlook = nextlook + Time.deltaTime / 5;
                                            lookshift = lookshift + Time.deltaTime / 5;
                                            looktimer = looktimer + Time.deltaTime / 5;
                                        }
                                        else if (tsm.setsetup == tr)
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
                                                    if (startvel + 4 > Time.time)
                                                    {
                                                        playc.init(powersint + girok * powersint / 10, true);
                                                    }
                                                    fal(0);
                                                }
                                            }
                                        }
                                        else if (tsm.testsetcar == tr)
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
                                if (startvel != 0 && startvel + 2 < Time.time)
                                {
                                    startvel = 0;
                                }
                                if (presm && powercl < minpot + 0.01f)
                                {
                                    presm = false;
                                    powercl = minpot;
                                }
                            }
                            if (clst1 >= 4)
                            {
                                apdown();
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
                            Quaternion rot2 = Quaternion.Lerp(prevpt.rot, curpt.rot, llen);
                            ini = Vector3.Lerp(dirx.localPosition, ini, clearstar);
                            if (powersint > 2)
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
                            if (clst1 == 3 && freio > 0.1f && Quaternion.Angle(dirx.localRotation, rot2) > 45 && Time.time > ad + 7)
                            {
                                if (startvel + 4 > Time.time)
                                {
                                    playc.init(powersint + girok * powersint / 10, true);
                                }
                                if (!ite.asx)
                                {
                                    fal(0);
                                }
                            }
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
                            if (!reset && qix == 0 && lean2.y == 0 && lastsit == 0)
                            {
                                float powl = defpow / powercl;
                                ini = prevpt.rba * powl;
                                ini.y = rigidbody.velocity.y;
                                fim = curpt.rba * powl;
                                fim.y = rigidbody.velocity.y;
                                rigidbody.velocity = Vector3.Lerp(ini, fim, llen);
                            }
                            if (Nzeraclpr)
                            {
                                if (enclsel == 4)
                                {
                                    int diso = ss4 - playc.ss4;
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
                                    if (lastsit == 0 && redpref == 0)
                                    {
                                        int diso = ss4 - playc.ss4;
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
                                if (powercl < minpot)
                                {
                                    powercl = powercl + 0.0002f;
                                }
                                else if (powercl > minpot)
                                {
                                    powercl = powercl - 0.0002f;
                                }
                            }
                            if (enclsel != 4 && powercl != defpower)
                            {
                                if (max1dentaux >= 100 || (ite.s_tipoorient() != 5 && ite.s_tipoorient() != 6))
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
                                move(ang, cllean, 0);
                            }
                            else
                            {
                                move(ang, 0, 0.8f);
                            }
                            Lannoffpos = dirx.position;
                        }
                        else
                        {
                            move(0, 0, 0.8f);
                        }
                    }
                    else
                    {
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
                            if (ite.s_tipoorient() == 5)
                            {
                                sdm = getsa();
                                looktimer = nextlook - powercl;
                            }
                            else
                            {
                                looktimer = nextlook - powercl + perg.yai(idpr);
                            }
                        }
                        else
                        {
                            looktimer = nextlook;
                        }
                        prevpt = perg.cu_evhs(idpr, (int)max1dentaux);
                        if (prevpt.weffect)
                        {
                            fal(0);
                        }
                        if (prevpt.dcount > iscream())
                        {
                            scream(0);
                        }
                        else if (prevpt.dcount < iscream())
                        {
                            screamfun();
                        }
                        move(ang, prevpt.ane, 0);
                        max1dentaux++;
                    }
                }
                else
                {
                    move(0, 0, 0);
                }
            }
            else
            {
                if (perg.cu_evhs(idpr, (int)max1dentaux).weffect)
                {
                    max1dentaux++;
                    nextlook += powercl;
                    lastwp = max1dentaux;
                    lastsdm = sdm;
                }
                nextlook += Time.deltaTime;
                looktimer += Time.deltaTime;
                move(0, 0, 0);
            }
        }
        else
        {
            move(0, -1, 1);
        }
    }
}
