/*
 * Holds the shared state of the MonoBehaviour 퀞, reached through the static accessor 쿝, together
 * with the codecs its other parts rely on. Byte-buffer writers put a bool, int, uint, float or
 * length-prefixed string at a position and return the next free position. Their readers take a
 * position and return the value, and the caller advances past it, except the string reader, which
 * reports its next position. Digit packers fold the ten one-byte fields of 쿚 records (beq, bes)
 * and 퀴 records (ber) into a decimal ulong and split it back. The rest covers time formatting,
 * 3DES string encryption to Base64, an HMAC token, and Android bridge calls, where 퀄 must fetch
 * bhw before 쾺 or 쿇(string) can use it.
 */
namespace 쿇
{
    using System;
    using UnityEngine;
    using System.Security.Cryptography;
    using System.Text;

    using System.Collections;
    using System.Collections.Generic;

    using GooglePlayGames.BasicApi.Multiplayer;
    public partial class 퀞 : UnityEngine.MonoBehaviour
    {
        private byte awh;
        private byte awi;
        private byte awj;
        public byte awo;
        public byte awp;
        public byte awq;
        public byte awr;
        public byte awg;
        /// <summary>
        /// aws and awt are fixed scratch buffers of 9 and 10 bytes; 쿇() and 퀉() zero them in place
        /// rather than reallocating, so references held elsewhere stay valid.
        /// </summary>
        private byte[] aws;
        private byte[] awt;
        public UnityEngine.Vector3 awv;
        public bool awk;
        public bool awl;
        public bool awm;
        public bool awn;
        public int awu;
        public UnityEngine.GUISkin aww;
        public global::퀉.쿼 awx;
        public int awy;
        public int awz;
        public int axa;
        public bool axb;
        public bool axc;
        public int axd;
        public bool axe;
        public bool axf;
        public byte axg;
        public ulong axh;
        public ulong axi;
        public ulong axj;
        public float axk;
        public float axl;
        public byte axm;
        public int axn;
        public byte axo;
        public byte axp;
        public byte axq;
        public byte axr;
        public byte axs;
        private bool axt;
        public int axu;
        public int axv;
        public int axw;
        public byte axx;
        public bool axy;
        public bool axz;
        public bool aya;
        public bool ayb;
        public bool ayc;
        public bool ayd;
        public bool aye;
        public bool ayf;
        public bool ayg;
        public bool ayh;
        public byte ayi;
        public float ayj;
        public float ayk;
        public float ayl;
        private byte aym;
        public bool ayn;
        public byte ayo;
        public byte ayp;
        public byte[] ayq;
        public bool ayr;
        public bool ays;
        public bool ayt;
        public bool ayu;
        public bool ayv;
        public bool ayw;
        public bool ayx;
        public bool ayy;
        public bool ayz;
        public bool aza;
        public bool azb;
        public bool azc;
        public bool azd;
        public bool aze;
        public bool azf;
        public bool azg;
        public bool azh;
        public bool azi;
        public bool azj;
        public bool azk;
        public bool azl;
        public bool azm;
        public bool azn;
        public bool azo;
        public bool azp;
        public bool azq;
        public bool azr;
        public bool azs;
        public bool azt;
        public bool azu;
        public bool azv;
        public bool azw;
        public bool azx;
        public bool azy;
        public bool azz;
        public bool baa;
        public bool bab;
        public bool bac;
        public float bad;
        public float bae;
        public bool bag;
        public bool baf;
        public bool bah;
        public bool bai;
        public int baj;
        public int bak;
        public int bam;
        public float ban;
        public float bao;
        private string baq;
        private byte[] bar;
        public byte bas;
        private byte bat;
        private int bau;
        private bool bav;
        public bool baw;
        public bool bax;
        public float bal;
        private bool bay;
        public bool baz;
        public byte bba;
        public byte bbb;
        public byte bbc;
        public bool bbd;
        public bool bbe;
        private byte bbf;
        public bool bbg;
        private bool bbh;
        private byte bbi;
        private float bbj;
        private float bbk;
        private int bbl;
        private int bbm;
        public int bbn;
        private int bbo;
        private byte bbp;
        public byte bbq;
        public int bbr;
        public byte bbs;
        private int bbt;
        public bool bbu;
        public byte bbv;
        public byte bbx;
        public string bby;
        public string bbw;
        private int bbz;
        private int bca;
        private int bcb;
        private int bcc;
        private int bcd;
        private int bce;
        private int bcf;
        private int bcg;
        private int bch;
        private int bci;
        private int bcj;
        private int bck;
        private int bcl;
        private int bcm;
        private int bcn;
        private int bco;
        private int bcp;
        private int bcq;
        private int bcr;
        public int bcs;
        private int bct;
        private int bcu;
        private bool bcv;
        private bool bcw;
        public bool bcx;
        public bool bcy;
        public bool bcz;
        public bool bda;
        public bool bdb;
        private bool bdc;
        private int bdd;
        private byte bde;
        private byte bdf;
        private byte bdg;
        private byte bdh;
        private byte bdi;
        private byte bdj;
        private int bdk;
        private int bdl;
        public int bdm;
        private int bdn;
        private int bdo;
        private int bdp;
        private int bdq;
        private int bdr;
        private int bds;
        private int bdt;
        private int bdu;
        private int bdv;
        private int bdw;
        private int bdx;
        private int bdy;
        private int bdz;
        private int bea;
        private int beb;
        public int bec;
        private int bed;
        private int bee;
        private int bef;
        private int beg;
        private int beh;
        private string bei;
        private int bej;
        private int bek;
        /// <summary>
        /// beq and bes hold 쿚 digit records and ber holds 퀴 records, each indexed by the `who` byte
        /// of the packers below; the constructor leaves all three null, so they must be assigned
        /// before any packer or unpacker runs, or indexing throws.
        /// </summary>
        private 쿚[] beq;
        private 퀴[] ber;
        private 쿚[] bes;
        public 쿊[] bet;
        public 퀒[] beu;
        private string bel;
        private string bem;
        private string ben;
        public int beo;
        private byte[] bep;
        public uint bev;
        private byte bez;
        public bool bew;
        private UnityEngine.Vector2 bfc;
        private UnityEngine.Vector2 bfd;
        private UnityEngine.Vector2 bfe;
        private UnityEngine.Vector2 bff;
        private UnityEngine.Vector2 bfg;
        private UnityEngine.Vector2 bfh;
        private UnityEngine.Vector2 bfi;
        public byte[,] bfl;
        public byte[,] bfm;
        public byte[,] bfn;
        public byte[,] bfo;
        public System.Collections.Hashtable bfq;
        public int[] bex;
        public int bey;
        private UnityEngine.MonoBehaviour bfa;
        private 쿤 bfb;
        private int bfj;
        private int bfk;
        public int bfp;
        public int bfr;
        public bool bfs;
        public int bft;
        public int[] bfu;
        public bool bfv;
        public bool bfx;
        public int bfw;
        public int bfy;
        private int bfz;
        public float bga;
        public int bgb;
        public int bgc;
        public int bgd;
        public int bge;
        public int bgf;
        public int bgg;
        public int bgh;
        public int bgi;
        public float bgj;
        public int bgk;
        public bool bgl;
        private UnityEngine.AudioClip bgm;
        public byte bgn;
        public byte bgo;
        public byte bgp;
        public byte bgq;
        public byte bgr;
        public byte bgs;
        public byte bgt;
        public byte bgu;
        public byte bgv;
        public byte bgw;
        public byte bgx;
        public byte bgy;
        public byte bgz;
        public byte bha;
        public byte bhb;
        public byte bhc;
        public byte bhd;
        public byte bhe;
        public byte bhf;
        public byte bhg;
        public byte bhh;
        public bool bhi;
        public string bhj;
        public byte[] bhk;
        public byte[] bhl;
        public bool bhm;
        public bool bhn;
        public bool bho;
        public byte bhp;
        public bool bhs;
        public byte[] bht;
        public byte[] bhq;
        public byte[] bhr;
        private byte bhv;
        /// <summary>
        /// bhw is the Java object fetched once by 퀄 and kept after the AndroidJavaClass wrapper is
        /// disposed; 쾺 and 쿇(string) call through it.
        /// </summary>
        private UnityEngine.AndroidJavaObject bhw;
        /// <summary>
        /// bhx caches the bool returned by the last 쾺 call and gates whether 쿇(string) forwards a
        /// message.
        /// </summary>
        private bool bhx;
        public string bhu;
        /// <summary>
        /// bhy is the HMAC key used by 퀉(string), read once in the constructor; every token is
        /// derived from its current value.
        /// </summary>
        private string bhy;
        private int bhz;
        public bool bia;
        public bool bib;
        public bool bic;
        public string bid;
        public string bif;
        private static global::퀉.쿲 bie;
        public bool big;
        public bool bih;
        public bool bii;
        public string bij;
        public static global::퀉.쿤 bik;
        /// <summary>
        /// bil and the callback fields further down are static, so a single list and one stored
        /// callback each are shared by every 퀞 instance.
        /// </summary>
        public static System.Collections.Generic.List<Participant> bil;
        // Settings read by ControlledMoto (Corredor) and MotoFantasma (control) under readable names; no 퀞 counterpart found
        // but for get_tpp, the id of the track being raced (퀩()).
        public bool isMultiplayer, shift, endInMode, antiWheelie, autoCenter, invertedAcc, invertedBrk, cScreen, inputPriority, asx;
        public byte pausas, nivelJugador;
        public int nivelDificultad, numberRestarts, modo, fallmargin;
        public float suspAdjust, abaa, abaagr;
        public string axisAcc, axisBrk, axisDir;
        public UnityEngine.Vector3 perv;
        /// <summary>
        /// These accessors expose the readable settings; frenoSeparado and decBraking always return
        /// false, recordIndice and s_perversao return 0, s_dist_visao returns 1f and actualizar
        /// ignores its argument, so the fields above do not reach callers through those members.
        /// </summary>
        public byte nivel() { return nivelJugador; }
        public int getMode() { return modo; }
        public int getPausas() { return pausas; }
        public void setPausas(byte n) { pausas = n; }
        public bool frenoSeparado() { return false; }
        public bool decBraking() { return false; }
        public int recordIndice() { return 0; }
        public void actualizar(bool b) { }
        public int s_perversao() { return 0; }
        /// <summary>
        /// es_psel_ctc and s_clfxflkf both return nivelDificultad, so changing that one field
        /// changes what both callers see.
        /// </summary>
        public int es_psel_ctc() { return nivelDificultad; }
        public int get_tpp() { return 퀩(); }
        public int s_clfxflkf() { return nivelDificultad; }
        /// <summary>
        /// s_exit passes the result of 쾻() straight through.
        /// </summary>
        public int s_exit() { return 쾻(); }
        public int s_modo() { return modo; }
        public float s_dist_visao() { return 1f; }
        private static System.Action<Invitation[]> bim;
        private static System.Action<bool> bin;
        private static System.Action<bool> bio;
        private static System.Action<bool> bip;
        private static System.Action<bool> biq;
        private static System.Action<bool> bir;
        private static System.Action<bool> bis;
        private static System.Action<bool> bit;
        private static System.Action<bool> biu;
        private static System.Action<bool> biv;
        private static System.Action<bool> biw;
        private static System.Action<bool> bix;
        private static System.Action<bool> biy;
        private static System.Action<bool> biz;
        private static System.Action<bool> bja;
        private static System.Action<bool> bjb;
        private static System.Action<bool> bjc;
        private static System.Action<bool> bjd;
        private static System.Action<bool> bje;
        private static System.Action<bool> bjf;
        private static System.Action<bool> bjg;
        private static System.Action<bool> bjh;
        private static System.Action<bool> bji;
        private static System.Action<bool> bjj;
        private static System.Action<bool> bjk;
        private static System.Action<bool> bjl;
        private static System.Action<bool> bjm;
        private static System.Action<bool> bjn;
        private static System.Action<bool> bjo;
        private static System.Action<bool> bjp;
        private static System.Action<bool> bjq;
        private static System.Action<bool> bjr;
        private static System.Action<bool> bjs;
        private static System.Action<bool> bjt;
        /// <summary>
        /// Sets only the starting values that differ from the type defaults; every field not named
        /// here starts at 0, false or null. The strings bei, bhu and bhy are read from h.gi at
        /// construction time.
        /// </summary>
        public 퀞()
        {
            this.awh = ((byte)16);
            this.awi = ((byte)15);
            this.awj = ((byte)7);
            this.awo = ((byte)1);
            this.awp = ((byte)8);
            this.awq = ((byte)7);
            this.awr = ((byte)1);
            // The sizes 9 and 10 match the loops in 쿇() and 퀉(), which write exactly that many
            // bytes; a shorter array would make them throw.
            this.aws = new byte[9];
            this.awt = new byte[10];
            this.awv = new UnityEngine.Vector3(0f, 0.5f, 177.3943f);
            this.axr = ((byte)1);
            this.axs = ((byte)1);
            this.ayk = 5f;
            this.ayl = 10f;
            this.aym = ((byte)1);
            this.ayo = ((byte)1);
            this.ayp = ((byte)1);
            this.ayq = new byte[6];
            this.bag = true;
            this.bai = true;
            this.bal = 1f;
            this.bay = true;
            this.bba = ((byte)1);
            this.bbc = ((byte)5);
            this.bbf = ((byte)2);
            this.bbg = true;
            this.bbh = true;
            this.bbi = ((byte)1);
            this.bbj = 1f;
            this.bbk = 0.6f;
            this.bbl = 10;
            this.bbo = 1;
            this.bbp = ((byte)5);
            this.bbs = ((byte)3);
            this.bbw = System.String.Empty;
            this.bcw = true;
            this.bdb = true;
            this.bdd = 1;
            this.bdg = ((byte)1);
            this.bdk = 1;
            this.bdl = 1;
            this.bec = 1000;
            this.bei = h.gi.퀉쿓();
            this.bel = System.String.Empty;
            this.bem = System.String.Empty;
            this.ben = System.String.Empty;
            this.beo = 9999999;
            // 1024 * 14 = 14336 bytes, allocated once with the instance.
            this.bep = new byte[1024 * 14];
            this.bez = ((byte)1);
            this.bfc = UnityEngine.Vector2.zero;
            this.bfd = UnityEngine.Vector2.zero;
            this.bfe = UnityEngine.Vector2.zero;
            this.bff = UnityEngine.Vector2.zero;
            this.bfg = UnityEngine.Vector2.zero;
            this.bfh = UnityEngine.Vector2.zero;
            this.bfi = UnityEngine.Vector2.zero;
            // Four tables of 3 rows by 1024 bytes, 3072 bytes each, allocated up front.
            this.bfl = new byte[3, 1024];
            this.bfm = new byte[3, 1024];
            this.bfn = new byte[3, 1024];
            this.bfo = new byte[3, 1024];
            this.bfq = new System.Collections.Hashtable();
            this.bfw = 999999999;
            this.bgn = ((byte)1);
            this.bgo = ((byte)1);
            this.bgp = ((byte)1);
            this.bgq = ((byte)1);
            this.bgr = ((byte)1);
            this.bgs = ((byte)1);
            this.bgt = ((byte)1);
            this.bgu = ((byte)1);
            this.bgv = ((byte)1);
            this.bgw = ((byte)1);
            this.bgx = ((byte)1);
            this.bgy = ((byte)1);
            this.bgz = ((byte)1);
            this.bha = ((byte)1);
            this.bhb = ((byte)1);
            this.bhc = ((byte)1);
            this.bhd = ((byte)1);
            this.bhe = ((byte)1);
            this.bhf = ((byte)1);
            this.bhg = ((byte)1);
            this.bhh = ((byte)1);
            this.bhi = true;
            this.bhq = new byte[16];
            this.bhr = new byte[16];
            this.bhu = h.gi.쾺쿯();
            this.bhy = h.gi.쾺퀯();
            this.bif = System.String.Empty;
        }

        /// <summary>
        /// The static instance handed out by 쿝; it is stored as-is, so 쿝 returns null until
        /// something assigns it.
        /// </summary>
        private static 퀞 bap;

        public static 퀞 쿝()
        {
            return bap;
        }

        public void 쿇()
        {
            // Zeroes every one of the 9 bytes of aws in place.
            for (int i = 0; i < 9; i++)
            {
                this.aws[i] = 0;
            }
        }

        public void 퀉()
        {
            // Zeroes every one of the 10 bytes of awt in place.
            for (int i = 0; i < 10; i++)
            {
                this.awt[i] = 0;
            }
        }

        /// <summary>
        /// 퀄 logs a line and opens the Java class named by h.gi.쾺쿞(). Only while bhw is still null
        /// does it read a static object from that class and, if the object is non-null, call one
        /// no-argument method on it. Once bhw is set, later calls only log, so that method runs at
        /// most once per successful fetch.
        /// </summary>
        public void 퀄()
        {
            UnityEngine.MonoBehaviour.print(h.gi.쾺쿃());
            using (UnityEngine.AndroidJavaClass javaClass = new UnityEngine.AndroidJavaClass(h.gi.쾺쿞()))
            {
                if (this.bhw == null)
                {
                    this.bhw = javaClass.GetStatic<UnityEngine.AndroidJavaObject>(h.gi.쾺퀰());
                    if (this.bhw != null)
                    {
                        UnityEngine.MonoBehaviour.print(h.gi.쾺쿒());
                        this.bhw.Call(h.gi.쾺퀝(), new object[0]);
                    }
                }
            }
        }

        public void 쾺()
        {
            // bhw is dereferenced directly, so calling 쾺 before 퀄 has fetched it throws a
            // NullReferenceException.
            this.bhx = this.bhw.Call<bool>(h.gi.쾺쿽(), new object[0]);
            UnityEngine.MonoBehaviour.print(h.gi.쾺쿦() + this.bhx);
        }

        /// <summary>
        /// 쿇(string) returns at once when axp is 1. Otherwise, with bhx true, it passes the message
        /// to a single Java method. With bhx false, this call does not send or keep the message: it
        /// only calls 쾺 to re-query, so a later message can go through once the Java side reports
        /// true. Through 쾺 it also needs bhw to be set.
        /// </summary>
        public void 쿇(string message)
        {
            if (this.axp == 1)
            {
                return;
            }

            if (this.bhx)
            {
                this.bhw.Call(h.gi.쾺쿪(), new object[]
				{
					message
				});
            }
            else
            {
                this.쾺();
            }
        }
        /// <summary>
        /// 퀦 builds its result from a chain of Java calls: a static method yields an instance, a
        /// static field supplies the argument, and an instance method returns the string. An
        /// exception anywhere in that chain makes it return the fallback string h.gi.쾺퀃() instead.
        /// </summary>
        public string 퀦()
        {
            string result;
            try
            {
                AndroidJavaClass javaClass = new AndroidJavaClass(h.gi.쾺쿓());
                AndroidJavaObject instance = javaClass.CallStatic<AndroidJavaObject>(h.gi.쾺퀲(), new object[0]);
                AndroidJavaObject argument = javaClass.GetStatic<AndroidJavaObject>(h.gi.쾺퀟());
                result = instance.Call<string>(h.gi.쾺쾿(), new object[]
				{
					argument
				});
            }
            catch
            {
                result = h.gi.쾺퀃();
            }
            return result;
        }
        // Encoding 3DES
        public static string 쿇(string m_strSource, string m_strKey)
        {
            // The key is the UTF-8 bytes of m_strKey, and TripleDES accepts only 16- or 24-byte
            // keys, so other lengths make the Key setter throw. With PKCS7 the ciphertext is the
            // input rounded up to the next multiple of 8 bytes, with a full extra block when the
            // input is already a multiple: a 5-byte input gives 8 bytes, or 12 Base64 characters.
            byte[] input = Encoding.UTF8.GetBytes(m_strSource);
            TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider();
            tripleDes.Key = Encoding.UTF8.GetBytes(m_strKey);
            tripleDes.Mode = CipherMode.ECB;
            tripleDes.Padding = PaddingMode.PKCS7;
            ICryptoTransform cryptoTransform = tripleDes.CreateEncryptor();
            byte[] output = cryptoTransform.TransformFinalBlock(input, 0, input.Length);
            tripleDes.Clear();
            return Convert.ToBase64String(output, 0, output.Length);
        }
        // Decoding 3DES
        public static string 퀉(string m_strSource, string m_strKey)
        {
            // This reverses the encoder only with the same key; input that is not valid Base64
            // throws a FormatException, and a wrong key normally fails the PKCS7 padding check
            // with a CryptographicException.
            byte[] input = Convert.FromBase64String(m_strSource);
            TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider();
            tripleDes.Key = Encoding.UTF8.GetBytes(m_strKey);
            tripleDes.Mode = CipherMode.ECB;
            tripleDes.Padding = PaddingMode.PKCS7;
            ICryptoTransform cryptoTransform = tripleDes.CreateDecryptor();
            byte[] output = cryptoTransform.TransformFinalBlock(input, 0, input.Length);
            tripleDes.Clear();
            return Encoding.UTF8.GetString(output);
        }

        // The session token (bel) from the device id and the server's data: HMAC-SHA256 keyed by bhy, in hex.
        public string 퀉(string text)
        {
            using (HMACSHA256 mac = new HMACSHA256(Encoding.UTF8.GetBytes(bhy)))
            {
                // ToHexString writes uppercase hex, so the 32-byte SHA-256 MAC becomes a
                // 64-character string.
                return Convert.ToHexString(mac.ComputeHash(Encoding.UTF8.GetBytes(text)));
            }
        }

        /// <summary>
        /// Splits a time in seconds into minutes, seconds and milliseconds, each truncated rather
        /// than rounded. The output is minutes, 쾺쿤(), seconds, 쿪(), milliseconds. For example, 75.5
        /// gives 1, 15 and 500, and no padding is added.
        /// </summary>
        public string 쿇(float return_time)
        {
            int minutes = (int)(return_time / 60f);
            int seconds = (int)(return_time - (float)(minutes * 60));
            int millis = (int)((return_time - (float)(minutes * 60 + seconds)) * 1000f);
            string text = minutes + h.gi.쾺쿤();
            // Seconds under 10 get one 퀉퀞() prefix: 60.25 gives minutes 1, seconds 0 with the
            // prefix, and milliseconds 250 without one.
            if (seconds < 10)
            {
                text = string.Concat(new object[]
				{
					text,
					h.gi.퀉퀞(),
					seconds,
					h.gi.쿪()
				});
            }
            else
            {
                text = text + seconds + h.gi.쿪();
            }
            // Milliseconds under 10 get two 퀉퀞() prefixes and those from 10 to 99 get one. For
            // example, 0.0625 gives 62.5, truncated to 62, with one prefix. Float error can pull a
            // value just below a whole millisecond down by one.
            if (millis < 10)
            {
                text = text + h.gi.퀉퀞() + h.gi.퀉퀞() + millis;
            }
            else if (millis < 100)
            {
                text = text + h.gi.퀉퀞() + millis;
            }
            else
            {
                text += millis;
            }
            return text;
        }

        /// <summary>
        /// Formats seconds as hours, 쾺쿤(), minutes, 쾺쿤(), seconds, dropping any fraction of a
        /// second. Hours are never padded and can run past two digits. For example, 3725 gives 1, 2
        /// and 5; both minutes and seconds are under 10, so each gets one 퀉퀞() prefix.
        /// </summary>
        public string 퀉(float return_time)
        {
            int hours = (int)(return_time / 3600f);
            int minutes = (int)((return_time - (float)(hours * 3600)) / 60f);
            int seconds = (int)(return_time - (float)(hours * 3600) - (float)(minutes * 60));
            string text = hours + h.gi.쾺쿤();
            if (minutes < 10)
            {
                text = string.Concat(new object[]
				{
					text,
					h.gi.퀉퀞(),
					minutes,
					h.gi.쾺쿤()
				});
            }
            else
            {
                text = text + minutes + h.gi.쾺쿤();
            }
            if (seconds < 10)
            {
                text = text + h.gi.퀉퀞() + seconds;
            }
            else
            {
                text += seconds;
            }
            return text;
        }

        /// <summary>
        /// Writes a single byte, 1 for true and 0 for false, and returns the position after it so
        /// writes can be chained.
        /// </summary>
        private int 쿇(byte[] TheObject, bool theBool, int theObjectPos)
        {
            if (theBool)
            {
                TheObject[theObjectPos++] = 1;
            }
            else
            {
                TheObject[theObjectPos++] = 0;
            }
            return theObjectPos;
        }
        /// <summary>
        /// Reads without advancing, so the caller adds 1. Only the exact byte 1 reads as true; 0
        /// and any other value read as false.
        /// </summary>
        private bool 쿇(byte[] TheObject, int theObjectPos)
        {
            if ((int)TheObject[theObjectPos] == 1)
            {
                return true;
            }
            return false;
        }

        // int
        public int 쿇(byte[] TheObject, int theObject, int theObjectPos)
        {
            byte[] bytes = BitConverter.GetBytes(theObject);
            TheObject[theObjectPos++] = bytes[0];
            TheObject[theObjectPos++] = bytes[1];
            TheObject[theObjectPos++] = bytes[2];
            TheObject[theObjectPos++] = bytes[3];
            return theObjectPos;
        }
        /// <summary>
        /// Reads 4 bytes at the position without advancing, so the caller adds 4; fewer than 4
        /// remaining bytes make BitConverter throw.
        /// </summary>
        public int 퀉(byte[] TheObject, int theObjectPos)
        {
            return BitConverter.ToInt32(TheObject, theObjectPos);
        }

        /// <summary>
        /// Uses the same four-byte layout as the int writer, so a value written here reads back
        /// through 퀄 at the same position.
        /// </summary>
        private int 쿇(byte[] TheObject, uint theObject, int theObjectPos)
        {
            byte[] bytes = BitConverter.GetBytes(theObject);
            TheObject[theObjectPos++] = bytes[0];
            TheObject[theObjectPos++] = bytes[1];
            TheObject[theObjectPos++] = bytes[2];
            TheObject[theObjectPos++] = bytes[3];
            return theObjectPos;
        }
        /// <summary>
        /// Reads 4 bytes without advancing; the caller adds 4.
        /// </summary>
        private uint 퀄(byte[] TheObject, int theObjectPos)
        {
            return BitConverter.ToUInt32(TheObject, theObjectPos);
        }

        // float
        private int 쿇(byte[] TheObject, float theObject, int theObjectPos)
        {
            byte[] bytes = BitConverter.GetBytes(theObject);
            TheObject[theObjectPos++] = bytes[0];
            TheObject[theObjectPos++] = bytes[1];
            TheObject[theObjectPos++] = bytes[2];
            TheObject[theObjectPos++] = bytes[3];
            return theObjectPos;
        }
        /// <summary>
        /// Reads the 4 bytes back as a float without advancing; the caller adds 4.
        /// </summary>
        private float 쾺(byte[] TheObject, int theObjectPos)
        {
            return BitConverter.ToSingle(TheObject, theObjectPos);
        }

        // String
        public int 쿇(byte[] TheObject, string theObject, int theObjectPos)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(theObject);
            int length = bytes.Length;
            if (length > 250)
            {
                length = 250;
            }
            TheObject[theObjectPos++] = (byte)length;
            for (int i = 0; i < length; i++)
            {
                TheObject[theObjectPos++] = bytes[i];
            }
            return theObjectPos;
        }
        /// <summary>
        /// Takes the length byte L at the position, decodes the L bytes after it, and sets nextPos
        /// to position + 1 + L. An L of 0 yields "" and advances by 1. The reader accepts lengths
        /// up to 255, though the writer never produces more than 250.
        /// </summary>
        public string 쿇(byte[] TheObject, int theObjectPos, out int nextPos)
        {
            nextPos = theObjectPos + (int)TheObject[theObjectPos] + 1;
            return Encoding.UTF8.GetString(TheObject, theObjectPos + 1, (int)TheObject[theObjectPos]);
        }

        // player data compress/decompress/get_data/set_data
        public ulong 쿇(byte who, byte zz_zone = 254)
        {
            ulong total = 0uL;
            total += (ulong)this.beq[(int)who].퀑;
            total += (ulong)this.beq[(int)who].퀖 * 10uL;
            total += (ulong)this.beq[(int)who].퀳 * 100uL;
            total += (ulong)this.beq[(int)who].퀠 * 1000uL;
            total += (ulong)this.beq[(int)who].퀦 * 10000uL;
            total += (ulong)this.beq[(int)who].쾺 * 100000uL;
            total += (ulong)this.beq[(int)who].퀄 * 1000000uL;
            total += (ulong)this.beq[(int)who].퀉 * 10000000uL;
            if (zz_zone == 254)
            {
                total += (ulong)this.bes[(int)who].쿇 * 100000000uL;
            }
            else
            {
                total += (ulong)zz_zone * 100000000uL;
            }
            total += (ulong)this.beq[(int)who].쿌 * 1000000000uL;
            return total;
        }
        /// <summary>
        /// Packs ber[who] with its own place order: 쿌 is ones, then 퀳, 퀠, 쿇, 퀑, 퀖, 퀦, 쾺, 퀄, and 퀉
        /// is 10^9. 퀉(ulong) splits with the same mapping, so the two round-trip when every field
        /// is 0–9.
        /// </summary>
        public ulong 쿇(byte who)
        {
            ulong total = 0uL;
            total += (ulong)this.ber[(int)who].쿌;
            total += (ulong)this.ber[(int)who].퀳 * 10uL;
            total += (ulong)this.ber[(int)who].퀠 * 100uL;
            total += (ulong)this.ber[(int)who].쿇 * 1000uL;
            total += (ulong)this.ber[(int)who].퀑 * 10000uL;
            total += (ulong)this.ber[(int)who].퀖 * 100000uL;
            total += (ulong)this.ber[(int)who].퀦 * 1000000uL;
            total += (ulong)this.ber[(int)who].쾺 * 10000000uL;
            total += (ulong)this.ber[(int)who].퀄 * 100000000uL;
            total += (ulong)this.ber[(int)who].퀉 * 1000000000uL;
            return total;
        }
        /// <summary>
        /// Splits your_data into decimal digits, replaces the 10^9 digit with zz_zone and the 10^8
        /// digit with plz_data, and recombines, leaving the lower eight digits as they were. For
        /// example, 1234567890 with plz_data 5 and zz_zone 7 gives 7534567890. Anything from 10^10
        /// up is dropped, because the whole quotient at 10^9 is subtracted and then replaced.
        /// </summary>
        public ulong 쿇(ulong your_data, byte plz_data, byte zz_zone)
        {
            쿚 digits;
            ulong quotient = your_data / 1000000000uL;
            digits.쿌 = zz_zone;
            your_data -= quotient * 1000000000uL;
            quotient = your_data / 100000000uL;
            digits.쿇 = plz_data;
            your_data -= quotient * 100000000uL;
            quotient = your_data / 10000000uL;
            digits.퀉 = (byte)quotient;
            your_data -= quotient * 10000000uL;
            quotient = your_data / 1000000uL;
            digits.퀄 = (byte)quotient;
            your_data -= quotient * 1000000uL;
            quotient = your_data / 100000uL;
            digits.쾺 = (byte)quotient;
            your_data -= quotient * 100000uL;
            quotient = your_data / 10000uL;
            digits.퀦 = (byte)quotient;
            your_data -= quotient * 10000uL;
            quotient = your_data / 1000uL;
            digits.퀠 = (byte)quotient;
            your_data -= quotient * 1000uL;
            quotient = your_data / 100uL;
            digits.퀳 = (byte)quotient;
            your_data -= quotient * 100uL;
            quotient = your_data / 10uL;
            digits.퀖 = (byte)quotient;
            your_data -= quotient * 10uL;
            digits.퀑 = (byte)your_data;
            ulong total = 0uL;
            total += (ulong)digits.퀑;
            total += (ulong)digits.퀖 * 10uL;
            total += (ulong)digits.퀳 * 100uL;
            total += (ulong)digits.퀠 * 1000uL;
            total += (ulong)digits.퀦 * 10000uL;
            total += (ulong)digits.쾺 * 100000uL;
            total += (ulong)digits.퀄 * 1000000uL;
            total += (ulong)digits.퀉 * 10000000uL;
            total += (ulong)digits.쿇 * 100000000uL;
            total += (ulong)digits.쿌 * 1000000000uL;
            return total;
        }

        /// <summary>
        /// Writes the digits back into beq[who] using the same places as 쿇(byte, byte), including
        /// beq[who].쿇 at 10^8, which that packer reads from bes or zz_zone instead. For 10^10 and
        /// above, the top quotient exceeds 9 and the byte cast keeps only its low 8 bits.
        /// </summary>
        public void 쿇(ulong returnData, byte who)
        {
            ulong quotient = returnData / 1000000000uL;
            this.beq[(int)who].쿌 = (byte)quotient;
            returnData -= quotient * 1000000000uL;
            quotient = returnData / 100000000uL;
            this.beq[(int)who].쿇 = (byte)quotient;
            returnData -= quotient * 100000000uL;
            quotient = returnData / 10000000uL;
            this.beq[(int)who].퀉 = (byte)quotient;
            returnData -= quotient * 10000000uL;
            quotient = returnData / 1000000uL;
            this.beq[(int)who].퀄 = (byte)quotient;
            returnData -= quotient * 1000000uL;
            quotient = returnData / 100000uL;
            this.beq[(int)who].쾺 = (byte)quotient;
            returnData -= quotient * 100000uL;
            quotient = returnData / 10000uL;
            this.beq[(int)who].퀦 = (byte)quotient;
            returnData -= quotient * 10000uL;
            quotient = returnData / 1000uL;
            this.beq[(int)who].퀠 = (byte)quotient;
            returnData -= quotient * 1000uL;
            quotient = returnData / 100uL;
            this.beq[(int)who].퀳 = (byte)quotient;
            returnData -= quotient * 100uL;
            quotient = returnData / 10uL;
            this.beq[(int)who].퀖 = (byte)quotient;
            returnData -= quotient * 10uL;
            this.beq[(int)who].퀑 = (byte)returnData;
        }

        /// <summary>
        /// Returns a new 쿚 split with the beq mapping, without touching beq. For example,
        /// 9876543210 gives 쿌 9, 쿇 8, 퀉 7, 퀄 6, 쾺 5, 퀦 4, 퀠 3, 퀳 2, 퀖 1 and 퀑 0.
        /// </summary>
        public 쿚 쿇(ulong your_data)
        {
            쿚 result;
            result = new 쿚();
            ulong quotient = your_data / 1000000000uL;
            result.쿌 = (byte)quotient;
            your_data -= quotient * 1000000000uL;
            quotient = your_data / 100000000uL;
            result.쿇 = (byte)quotient;
            your_data -= quotient * 100000000uL;
            quotient = your_data / 10000000uL;
            result.퀉 = (byte)quotient;
            your_data -= quotient * 10000000uL;
            quotient = your_data / 1000000uL;
            result.퀄 = (byte)quotient;
            your_data -= quotient * 1000000uL;
            quotient = your_data / 100000uL;
            result.쾺 = (byte)quotient;
            your_data -= quotient * 100000uL;
            quotient = your_data / 10000uL;
            result.퀦 = (byte)quotient;
            your_data -= quotient * 10000uL;
            quotient = your_data / 1000uL;
            result.퀠 = (byte)quotient;
            your_data -= quotient * 1000uL;
            quotient = your_data / 100uL;
            result.퀳 = (byte)quotient;
            your_data -= quotient * 100uL;
            quotient = your_data / 10uL;
            result.퀖 = (byte)quotient;
            your_data -= quotient * 10uL;
            result.퀑 = (byte)your_data;
            return result;
        }
        /// <summary>
        /// Splits into a new 퀴 with the mapping of 쿇(byte who) over ber. For example, 1234567890
        /// gives 퀉 1, 퀄 2, 쾺 3, 퀦 4, 퀖 5, 퀑 6, 쿇 7, 퀠 8, 퀳 9 and 쿌 0.
        /// </summary>
        public 퀴 퀉(ulong your_data)
        {
            퀴 result;
            result = new 퀴();
            ulong quotient = your_data / 1000000000uL;
            result.퀉 = (byte)quotient;
            your_data -= quotient * 1000000000uL;
            quotient = your_data / 100000000uL;
            result.퀄 = (byte)quotient;
            your_data -= quotient * 100000000uL;
            quotient = your_data / 10000000uL;
            result.쾺 = (byte)quotient;
            your_data -= quotient * 10000000uL;
            quotient = your_data / 1000000uL;
            result.퀦 = (byte)quotient;
            your_data -= quotient * 1000000uL;
            quotient = your_data / 100000uL;
            result.퀖 = (byte)quotient;
            your_data -= quotient * 100000uL;
            quotient = your_data / 10000uL;
            result.퀑 = (byte)quotient;
            your_data -= quotient * 10000uL;
            quotient = your_data / 1000uL;
            result.쿇 = (byte)quotient;
            your_data -= quotient * 1000uL;
            quotient = your_data / 100uL;
            result.퀠 = (byte)quotient;
            your_data -= quotient * 100uL;
            quotient = your_data / 10uL;
            result.퀳 = (byte)quotient;
            your_data -= quotient * 10uL;
            result.쿌 = (byte)your_data;
            return result;
        }

        /// <summary>
        /// Packs bes[who] with the 쿚 mapping, taking its own 쿇 at 10^8, so it exactly inverts
        /// 쿇(ulong) when every field is 0–9.
        /// </summary>
        public ulong 퀉(byte who)
        {
            ulong total = 0uL;
            total += (ulong)this.bes[(int)who].퀑;
            total += (ulong)this.bes[(int)who].퀖 * 10uL;
            total += (ulong)this.bes[(int)who].퀳 * 100uL;
            total += (ulong)this.bes[(int)who].퀠 * 1000uL;
            total += (ulong)this.bes[(int)who].퀦 * 10000uL;
            total += (ulong)this.bes[(int)who].쾺 * 100000uL;
            total += (ulong)this.bes[(int)who].퀄 * 1000000uL;
            total += (ulong)this.bes[(int)who].퀉 * 10000000uL;
            total += (ulong)this.bes[(int)who].쿇 * 100000000uL;
            total += (ulong)this.bes[(int)who].쿌 * 1000000000uL;
            return total;
        }
    }
}
