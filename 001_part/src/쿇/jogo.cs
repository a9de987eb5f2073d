/*
 * Holds game-wide settings and player progress as private fields behind getter and setter pairs.
 * Some setters also write to PlayerPrefs, and several call 쿧((byte)0) after the change. A replay
 * or save file is read into bep and its bytes are applied through the same setters. Best values
 * and scores are kept per pair of selectors: bdh (2 versus anything else) and bdg (1, 2 or
 * anything else). Achievements are reported to Play Games when bcy is set, or shown as an
 * on-screen notice otherwise. The file also holds the vehicle price tiers, a per-map lap-record
 * table, removal from four parallel arrays, and the hooks that forward elapsed time to the network
 * side.
 */
using UnityEngine;

using System.IO;
using LitJson;

using GooglePlayGames;
using GooglePlayGames.BasicApi;

using GooglePlayGames.BasicApi.Multiplayer;
using UnityEngine.Advertisements;

namespace 쿇
{
    public partial class 퀞 : MonoBehaviour
    {
        
        /// <summary>
        /// Returns the text of the last IPv4 address in the host's own address list, or an empty
        /// string when that list has no IPv4 entry.
        /// </summary>
        public string 쿆()
        {
            System.Net.IPHostEntry Host;
            string Hostname = string.Empty;
            Host = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
            // The loop keeps overwriting Hostname, so when there are several IPv4 addresses, the
            // last one listed wins.
            foreach (System.Net.IPAddress IP in Host.AddressList)
            {
                if (IP.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    Hostname = IP.ToString();

            }
            return Hostname;
        }

        /// <summary>
        /// Splits the local address at the last occurrence of the h.gi.쿪() separator and hands both
        /// parts to a new 쿤 in bfb before starting it. If the separator is missing, for example
        /// because 쿆 returned an empty string, it returns without creating bfb.
        /// </summary>
        public void 퀮()
        {
           

            string hostname = 쿆();
            if (hostname.LastIndexOf(h.gi.쿪()) < 0)
            {
                return;
            }
            // Everything before the last separator becomes the prefix stored in yc.
            string subnet = hostname.Substring(0, hostname.LastIndexOf(h.gi.쿪()));



            bfb = new 쿤();


            bfb.yc = subnet;

            // Takes the tail starting at the separator, splits it on '.', and parses element [1]
            // as an integer. Convert.ToInt32 throws when that element is not numeric.
            bfb.yf = System.Convert.ToInt32(hostname.Substring(hostname.LastIndexOf(h.gi.쿪())).Split('.')[1]);
            // yc and yf must be assigned before Start, so the 쿤 sees both values when it begins.
            bfb.Start();


        }

        


        /// <summary>
        /// Loads a file into bep and applies its values to the current settings. It returns false
        /// when the file is missing, too short, holds a bad length, or has a first byte outside
        /// 7..26. It returns true after applying the values, and only in that case does it set bih
        /// and bij.
        /// </summary>
        public bool 퀄(string path)
        {
            
                if (File.Exists(path))
                {
                string ext = Path.GetExtension(path);
                // For files without the h.gi.퀉퀅() extension, the payload is not the whole file. It
                // sits just before a 4-byte length trailer at the end.
                if (ext != h.gi.퀉퀅())
                {
                    byte[] sizeBytes = new byte[4];
                    using (BinaryReader reader = new BinaryReader(new FileStream(path, FileMode.Open)))
                    {
                        FileInfo info = new FileInfo(path);
                        long length = info.Length;
                        if (length < 4)
                        {
                            return false;
                        }
                        // Example: a 1000-byte file whose trailer decodes to 200 reads the trailer
                        // at offset 996, then reads the payload from offsets 796 to 995.
                        reader.BaseStream.Seek(length - 4, SeekOrigin.Begin);
                        reader.Read(sizeBytes, 0, 4);
                        int size = 퀉(sizeBytes, 0);
                        // The check rejects a negative size, or one larger than the bytes ahead of
                        // the trailer, before any array is allocated or the stream is seeked.
                        if (size < 0 || size > length - 4)
                        {
                            return false;
                        }

                        byte[] data = new byte[size];

                        reader.BaseStream.Seek(length - 4 - size, SeekOrigin.Begin);
                        reader.Read(data, 0, size);

                        bep = global::쿇.퀃.퀉(data);
                       

                    }
                }
                else {
                    // With the matching extension, the whole file is the payload.
                    bep = global::쿇.퀃.퀉(File.ReadAllBytes(path));
                }

                // The first byte acts as a format marker. Only values from 7 through 26 are
                // accepted, and it also picks the index read further down.
                if (bep[0] < 7 || bep[0] > 26)
                {
                    return false;
                }
              


                퀦((int)bep[2]);
                // The stored byte holds tenths, so a byte of 35 becomes 3.5 through the float
                // overload of 퀄.
                퀄((bep[3] / 10f));

                // bep[4] goes into bar at the current awi, before 쿎 below moves awi.
                퀩(bep[4], awi);
                퀟((int)bep[5]);
             
                // When 쿷() (bdd) is 3, bep[6] is stored through 쿦 and 퀖 is forced to 1. Otherwise
                // bep[6] goes to 퀖, which raises any value below 1 to 1.
                if (쿷() == 3)
                {
           
                    쿦(bep[6]);
                    퀖(1);
                }
                else
                {
                    퀖((int)bep[6]);
                }
                // Files whose first byte is below 12 keep this value at index 16; the others keep
                // it at index 20.
                if (bep[0] < 12)
                {
                    쿎(bep[16]);
                }
                else
                {
                    쿎(bep[20]);

                }
              

                // bih switches 쿽() over to reading the name from the 퀡 component on bfa, and bij
                // keeps the path of the loaded file.
                bih = true;
                bij = path;
               
              

                return true;
            }
            return false;
          
        }

        public string 쾷()
        {
            return baq;
        }

        public void 쾺(string value)
        {
            baq = value;
        }
        public byte 쿑(byte index)
        {
            return bar[index];
        }

        /// <summary>
        /// Returns the type byte 쿇 of whatever 쿃 resolves for the selected index bas, including its
        /// fallbacks.
        /// </summary>
        public byte 퀪()
        {
            return 쿃(bas).쿇;
        }

        public void 퀩(byte value, byte index)
        {
            bar[index] = value;
          

        }

        public int 퀩()
        {
            return bau;
        }

        public void 퀦(int value)
        {
            bau = value;
          
        }

        // Track chosen by the menu (int forms; the float ones format a time, set the recording rate and the
        // resolution divisor): 퀉 a race of mode 1, 퀄 of modes 2 and 4-7, 쾺 a skill track. Map id bau and the
        // scene the loader 퀎 loads (baq); the game's table of scene names is lost, the map id names the scene.
        public void 퀉(int value)
        {
            퀦(value);
            쾺(value.ToString());
        }

        public void 퀄(int value)
        {
            퀉(value);
        }

        public void 쾺(int value)
        {
            퀉(value);
        }

        public void 퀉(bool value)
        {
            bav = value;
        }

        public bool 퀔()
        {
            return bav;
        }



        public float 퀍()
        {
            return bbk;
        }

        public void 퀄(float value)
        {
            bbk = value;
        }

        public void 퀠(int value)
        {
            bbl = value;
        }

        public int 쿀()
        {
            return bbl;
        }
        public int 퀧()
        {
            return bbm;
        }

        /// <summary>
        /// After storing the value, this looks up a scene object by name and calls config.i() on
        /// it. GameObject.Find returns null when no such object exists, and GetComponent then
        /// throws.
        /// </summary>
        public void 퀳(int value)
        {
            bbm = value;

            GameObject.Find(h.gi.퀉쿳()).GetComponent<config>().i();
        }

        public void 쿠(byte value)
        {
            aym = value;
        }

        public byte 퀋()
        {
            return aym;
        }

        public int 쾻()
        {
            return bbo;
        }

        /// <summary>
        /// Clamps to a minimum of 1, so 0 or -5 is stored as 1.
        /// </summary>
        public void 퀖(int value)
        {
            if (value < 1)
            {
                value = 1;
            }
            bbo = value;
        }

        /// <summary>
        /// Stores the selection and copies the selected entry's type into bar at slot awi. When bes
        /// is null, that slot gets 2 instead.
        /// </summary>
        public void 쿡(byte value)
        {
            bas = value;
            
            if (bes!=null)
            bar[awi] = bes[bas].쿇;
            else
                bar[awi] = 2;
        }

        public byte 쿼()
        {
            return bas;
        }

        /// <summary>
        /// One value drives three fields: bbp and awi take it as given, and awh takes it plus one.
        /// For example, 4 gives awi 4 and awh 5, and 255 wraps awh to 0. The selected entry's type
        /// is then written into bar at the new awi.
        /// </summary>
        public void 쿎(byte value)
        {

            bbp = value;
            awh = (byte)(value + 1);
            awi = value;
            퀩(쿃(bas).쿇, awi);
        }

        public byte 퀊()
        {
            return bbp;
        }

        public int 쿉()
        {
            return bbt;
        }

        /// <summary>
        /// Any nonzero value keeps the screen from dimming, and 0 hands control back to the system
        /// setting. 퀆 also reads bbt: 3 routes through bik, and any other positive value routes
        /// through networkController.
        /// </summary>
        public void 퀑(int value)
        {
            bbt = value;
            if (bbt != 0)
            {
                Screen.sleepTimeout = SleepTimeout.NeverSleep;
            }
            else
            {
                Screen.sleepTimeout = SleepTimeout.SystemSetting;
            }
        }

        public void 쿇(MonoBehaviour behaviour)
        {
            bfa = behaviour;
        }

        public MonoBehaviour 퀱()
        {
            return bfa;
        }

        public void 퀄(bool value)
        {
            bcv = value;
        }

        public bool 쿧()
        {
            return bcv;
        }

        /// <summary>
        /// Resets the two sums and the sample count used by the averages. Like 쿌 and 퀘, it does
        /// nothing unless bdh is 2.
        /// </summary>
        public void 쿑()
        {
            if (bdh != 2) { return; }
            bef = 0;
            beh = 0;
            beg = 0;
        }
        /// <summary>
        /// Each call adds one sample to beh and the amount to bef, so 쿠() can average them.
        /// </summary>
        public void 쿌(int amount)
        {
            if (bdh != 2) { return; }
            beh++;

            bef += amount;
        }

        public void 퀘(int amount)
        {
            if (bdh != 2) { return; }
            beg += amount;
        }

        /// <summary>
        /// Integer average of the amounts fed to 쿌, for example 250 over 3 calls gives 83. With no
        /// samples it returns 0 instead of dividing.
        /// </summary>
        public int 쿠()
        {
            if (beh > 0)
            {
                return (int)(bef / beh);
            }
            return 0;
        }

        /// <summary>
        /// When bca is positive, divides the bdh-2 score for the current bdg by bcn, bco or bcp.
        /// The divisor matches bdg being 1, 2 or anything else. When bca is not positive it returns
        /// 0.
        /// </summary>
        public int 쿡()
        {

            if (bca > 0)
            {
                if (bdg == 1)
                {
                    return 쿆(2) / bcn;
                }
                else
                        if (bdg == 2)
                {
                    return 쿆(2) / bco;
                }
                else
                {
                    return 쿆(2) / bcp;
                }
            }
            return 0;
        }

        public int 쿎()
        {
            return bef;
        }

        /// <summary>
        /// Averages the sum of bec and bee over bca. For example, 900 plus 300 over 4 gives 300.
        /// When bca is not positive it returns 0.
        /// </summary>
        public int 쿯()
        {
            if (bca > 0)
            {
                return (int)((퀟() + 쿁()) / bca);
            }
            return 0;
        }

        public int 퀯()
        {
            return beg;
        }

        /// <summary>
        /// Same averaging as 쿠(), but over beg: the amounts passed to 퀘 divided by the 쿌 sample
        /// count.
        /// </summary>
        public int 쿃()
        {

            if (beh > 0)
            {
                return (int)(beg / beh);
            }
            return 0;
        }
        /// <summary>
        /// The mode argument picks the field group: 2 reads bdm, bdn or bdo, and any other value
        /// reads bdw, bdx or bdy. bdg picks the field within the group: 1, 2, or anything else
        /// including 0.
        /// </summary>
        public int 쿿(int mode)
        {
            if (mode == 2)
            {
                if (bdg == 1)
                {
                    return bdm;
                }
                else if (bdg == 2)
                {
                    return bdn;
                }
                else
                    return bdo;
            }
            else
            {
                if (bdg == 1)
                {
                    return bdw;
                }
                else if (bdg == 2)
                {
                    return bdx;
                }
                else
                    return bdy;
            }

        }
        /// <summary>
        /// Largest of the six best values, starting from 0, so it returns 0 when all of them are
        /// zero or negative.
        /// </summary>
        public int 쿞()
        {
            int best = 0;
            if (bdm > best)
            {
                best = bdm;
            }
            if (bdn > best)
            {
                best = bdn;
            }
            if (bdo > best)
            {
                best = bdo;
            }
            if (bdw > best)
            {
                best = bdw;
            }
            if (bdx > best)
            {
                best = bdx;
            }
            if (bdy > best)
            {
                best = bdy;
            }

            return best;
        }

        /// <summary>
        /// Same lookup as 쿿, with the mode taken from bdh instead of an argument.
        /// </summary>
        public int 퀰()
        {

            if (bdh == 2)
            {

                if (bdg == 1)
                {
                    return bdm;
                }
                else if (bdg == 2)
                {
                    return bdn;
                }
                else
                    return bdo;
            }
            else
            {
                if (bdg == 1)
                {
                    return bdw;
                }
                else if (bdg == 2)
                {
                    return bdx;
                }
                else
                    return bdy;
            }

        }
        /// <summary>
        /// Stores a best value for the current bdh and bdg. Crossing 10 or 20 also raises an
        /// achievement.
        /// </summary>
        public void 쿝(int value)
        {
            if (bcy)
            {


                // With bcy set, progress is reported on every call that meets a threshold,
                // regardless of the flags. Only the higher achievement is reported, because of the
                // else-if.
                if (value >= 20)
                {
                    PlayGamesPlatform.Instance.ReportProgress(h.gi.퀦쿏(), 100, delegate (bool success) {
                    });
                    aze = true;
                }
                else
                  if (value >= 10)
                {
                    PlayGamesPlatform.Instance.ReportProgress(h.gi.퀦쿥(), 100, delegate (bool success) {
                    });
                    azd = true;
                }
            }
            // Without bcy, each notice is shown once, guarded by aze and azd. For example, a value
            // of 25 while aze is already true falls through to the 10-level branch and shows that
            // notice if azd is still false.
            if (!bcy) {
                if (value >= 20 && !aze)
                {
                    aze = true;
                    // The notice prefab is loaded from Resources by name and spawned at a fixed
                    // position. Its text is two strings looked up through awx.쿇 and joined
                    // together.
                    GameObject notice = Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220), Quaternion.identity) as GameObject;


                    notice.GetComponent<notifica>().쿇(awx.쿇(h.gi.쿾()) + awx.쿇(h.gi.퀒()), 2f, 20, 5f, null, false, false);
                }
                else
                  if (value >= 10 && !azd)
                {
                    azd = true;
                    GameObject notice = Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220), Quaternion.identity) as GameObject;


                    notice.GetComponent<notifica>().쿇(awx.쿇(h.gi.쿾()) + awx.쿇(h.gi.퀒()), 2f, 20, 5f, null, false, false);
                }
            }
            if (bdh == 2)
            {
                // For bdh 2, bfq is emptied before the new value is stored.
                bfq.Clear();

                if (bdg == 1)
                {
                    bdm = value;
                }
                else if (bdg == 2)
                {
                    bdn = value;
                }
                else
                    bdo = value;
            }
            else
            {
                if (bdg == 1)
                {
                    bdw = value;
                }
                else if (bdg == 2)
                {
                    bdx = value;
                }
                else
                    bdy = value;

            }

        }
        /// <summary>
        /// These three setters write the bdh-2 group directly, without looking at bdg.
        /// </summary>
        public void 쿍(int value)
        {

            bdm = value;

        }
        public void 쿟(int value)
        {

            bdn = value;

        }
        public void 퀈(int value)
        {

            bdo = value;

        }
        /// <summary>
        /// Same selection scheme as 쿿, over the score fields: bdp, bdr and bds for mode 2; bdz, bea
        /// and beb otherwise.
        /// </summary>
        public int 쿆(int mode)
        {


            if (mode == 2)
            {
                if (bdg == 1)
                {
                    return bdp;
                }
                else if (bdg == 2)
                {
                    return bdr;
                }
                else
                    return bds;
            }
            else
            {
                if (bdg == 1)
                {
                    return bdz;
                }
                else if (bdg == 2)
                {
                    return bea;
                }
                else
                    return beb;
            }

        }
        public int 쿒()
        {

            if (bdh == 2)
            {

                if (bdg == 1)
                {
                    return bdp;
                }
                else if (bdg == 2)
                {
                    return bdr;
                }
                else
                    return bds;
            }
            else
            {
                if (bdg == 1)
                {
                    return bdz;
                }
                else if (bdg == 2)
                {
                    return bea;
                }
                else
                    return beb;
            }

        }
        /// <summary>
        /// Stores the score in the slot chosen by bdh and bdg. Only bdh-2 scores are posted to the
        /// Play Games leaderboard, and only while bcy is set.
        /// </summary>
        public void 퀮(int score)
        {

            if (bdh == 2)
            {

                if (bdg == 1)
                {
                    bdp = score;
                }
                else if (bdg == 2)
                {
                    bdr = score;
                }
                else
                    bds = score;


                if (bcy)
                {
                    PlayGamesPlatform.Instance.ReportScore(score, h.gi.퀦쿾(), delegate (bool success) {
                    });
                }
            }
            else
            {

                if (bdg == 1)
                {
                    bdz = score;
                }
                else if (bdg == 2)
                {
                    bea = score;
                }
                else
                    beb = score;


            }

        }

        /// <summary>
        /// A value of -1 is ignored and leaves the stored value for the current bdg unchanged.
        /// </summary>
        public void 쾷(int value)
        {
            if (value != -1)
            {
                if (bdg == 1)
                {
                    bdt = value;
                }
                else if (bdg == 2)
                {
                    bdu = value;
                }
                else
                    bdv = value;

            }
        }
        public int 퀝()
        {
            if (bdg == 1)
            {
                return bdt;
            }
            else if (bdg == 2)
            {
                return bdu;
            }
            else
                return bdv;
        }
        public void 퀪(int value)
        {

            bdp = value;

        }
        public void 퀩(int value)
        {

            bdr = value;

        }
        public void 퀔(int value)
        {

            bds = value;

        }

        public void 퀦(string value)
        {
            bei = value;
        }

        /// <summary>
        /// While a file loaded by 퀄(string) is active (bih), returns the last entry of abf.ne on
        /// bfa's 퀡 component, or an empty string when bfa is null. Otherwise it returns the name
        /// set through 퀦(string).
        /// </summary>
        public string 쿽()
        {
            if (bih)
            {
                if (bfa != null)
                {
                    return bfa.GetComponent<퀡>().abf.ne[bfa.GetComponent<퀡>().abf.ne.Length - 1];
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                return bei;
            }
        }

        public void 퀍(int value)
        {
            bej = value;
        }

        public int 쿦()
        {
            return bej;
        }

        /// <summary>
        /// Like many setters below, this one calls 쿧((byte)0) right after storing the value.
        /// </summary>
        public void 쿀(int value)
        {
            bek = value;
            쿧((byte)0);
        }

        public int 쿪()
        {
            return bek;
        }
        public string 쿓()
        {
            return bel;

        }
        public void 퀠(string value)
        {
            bel = value;
            쿧((byte)0);
        }


        public string 퀲()
        {
            return bem;

        }
        public void 퀳(string value)
        {
            bem = value;

        }

        public int 퀟()
        {
            return bec;
        }
        /// <summary>
        /// Setting the total directly also rechecks the achievement thresholds, the same way adding
        /// to it through 퀋 does.
        /// </summary>
        public void 퀧( int value)
        {
            bec = value;
            쾿();
        }
        /// <summary>
        /// Unlocks achievements from the totals: bec alone against 500,000, and bec plus bee
        /// against three higher tiers. Every branch sets its flag first, so each achievement is
        /// reported or shown once per flag.
        /// </summary>
        private void 쾿()
        {
            if (bec >= 500000 && !azh)
            {
                azh = true;
                if (bcy)
                {
                    PlayGamesPlatform.Instance.ReportProgress(h.gi.퀦쿼(), 100, delegate (bool success) {

                    });
                }
                if (!bcy)
                {
                    GameObject notice = Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220), Quaternion.identity) as GameObject;


                    notice.GetComponent<notifica>().쿇(awx.쿇(h.gi.쿾()) + awx.쿇(h.gi.퀦퀓()), 2f, 20, 5f, null, false, false);
                }

            }

            // The three summed tiers form an else-if chain, so one call unlocks at most one of
            // them, highest first. For example, a sum of 6,000,000 with nothing unlocked sets only
            // the 5,000,000 tier. The 1,000,000 tier waits for the next call.
            if (bec + bee >= 10000000 && !baa)
            {
                baa = true;
                if (bcy)
                {
                    PlayGamesPlatform.Instance.ReportProgress(h.gi.퀦퀊(), 100, delegate (bool success) {

                    });
                }
                if (!bcy)
                {
                    GameObject notice = Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220), Quaternion.identity) as GameObject;


                    notice.GetComponent<notifica>().쿇(awx.쿇(h.gi.쿾()) + awx.쿇(h.gi.퀦퀥()), 2f, 20, 5f, null, false, false);
                }
            }
            else
            if (bec + bee >= 5000000 && !azz)
            {
                azz = true;
                if (bcy)
                {
                    PlayGamesPlatform.Instance.ReportProgress(h.gi.퀦쿉(), 100, delegate (bool success) {

                    });
                }
                if (!bcy)
                {
                    GameObject notice = Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220), Quaternion.identity) as GameObject;


                    notice.GetComponent<notifica>().쿇(awx.쿇(h.gi.쿾()) + awx.쿇(h.gi.퀦쿕()), 2f, 20, 5f, null, false, false);
                }
            }
            else if (bec + bee >= 1000000 && !azg)
            {
                azg = true;
                if (bcy)
                {
                    PlayGamesPlatform.Instance.ReportProgress(h.gi.퀦퀱(), 100, delegate (bool success) {

                    });
                }
                if (!bcy)
                {
                    GameObject notice = Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220), Quaternion.identity) as GameObject;


                    notice.GetComponent<notifica>().쿇(awx.쿇(h.gi.쿾()) + awx.쿇(h.gi.퀦퀒()), 2f, 20, 5f, null, false, false);
                }
            }


        }
        /// <summary>
        /// Adds to the running total, passes the same amount to 퀘.쿇 under a fixed key, and then
        /// rechecks the thresholds.
        /// </summary>
        public void 퀋(int amount)
        {
            bec += amount;

            global::쿇.퀘.쿇(h.gi.쾺쿚(), amount);
            쾿();
        }

        public int 퀃()
        {
            return bed;
        }
        public void 쾻(int value)
        {
            bed = value;

        }

        public int 쿤()
        {
            return bdq;
        }
        public void 쿼(int value)
        {
            bdq = value;

        }

        public int 쿁()
        {
            return bee;
        }
        public void 퀊(int value)
        {
            bee = value;
        }


        public bool 쾸()
        {
            return bcw;
        }
        public void 쾺(bool value)
        {
            bcw = value;
        }

        public byte 퀡()
        {
            return bdg;
        }

        public void 쿯(byte value)
        {
            bdg = value;
            쿧((byte)0);
        }

        public string 쿂()
        {
            return ben;
        }
        public void 퀖(string value)
        {
            ben = value;
        }

        public 쿤 퀅()
        {
            return bfb;
        }
        public void 쿇(쿤 value)
        {
            bfb = value;
        }
        public bool 퀵()
        {
            return bdc;
        }

        /// <summary>
        /// Turning this on also resets bdd to 1, while turning it off leaves bdd unchanged.
        /// </summary>
        public void 퀦(bool value)
        {
            bdc = value;
            if (value)
            {
                bdd = 1;
            }
        }

        public void 퀯(byte value)
        {
            bat = value;
        }

        public byte 쿻()
        {
            return bat;
        }

        /// <summary>
        /// While axf is set, the index is ignored and the entry built by 쿇(axj) is returned.
        /// Otherwise an index past the end falls back to entry 0, and a null beq yields a new empty
        /// 쿚.
        /// </summary>
        public 쿚 쿃(byte index)
        {
            if (axf)
            {
                return 쿇(axj);

            }
            else
            {


                if (beq != null && index < beq.Length)
                {
                    return beq[index];
                }
                else if (beq != null && index >= beq.Length)
                {
                    return beq[0];
                }
                else
                {
                    return new 쿚();
                }
            }
        }
        /// <summary>
        /// Unlike 쿃, this indexes bes directly, with no fallback for a null array or an index out
        /// of range.
        /// </summary>
        public 쿚 쿞(byte index)
        {
         
            return bes[index];



        }

        /// <summary>
        /// A null array or an index out of range yields a new empty 퀴.
        /// </summary>
        public 퀴 퀰(byte index)
        {
       
            if (ber != null && index < ber.Length)
                return ber[index];
            else
            {
                return new 퀴();
            }
        }

        /// <summary>
        /// An index past the end is clamped to the last entry, and bas is also rewritten to that
        /// index. For example, with 3 entries, index 7 sets bas to 2 and returns bet[2].
        /// </summary>
        public 쿊 쿒(byte index)
        {
           
            
            if (bet != null)
            {
                if (index < bet.Length)
                {
                    return bet[index];
                }
                else
                if (bet.Length > 0)
                {
                    bas = (byte)(bet.Length - 1);

                    return bet[bas];
                }
                else
                {
                    return new 쿊();
                }
            }
            else
            {
                return new 쿊();
            }

        }
        /// <summary>
        /// The setters from here down to 쿒(int) store plain values. The getters after them return
        /// the same fields.
        /// </summary>
        public void 쿉(int value)
        {
            bcb = value;
        }

        public void 퀱(int value)
        {
            bcc = value;
        }

        public void 쿧(int value)
        {
            bcd = value;
        }

        public void 쿑(int value)
        {
            bce = value;
        }

        public void 쿠(int value)
        {
            bcf = value;
        }

        public void 쿡(int value)
        {
            bcg = value;
        }

        public void 쿎(int value)
        {
            bch = value;
        }

        public void 쿯(int value)
        {
            bci = value;
        }

        public void 퀯(int value)
        {
            bcj = value;
        }

        public void 쿃(int value)
        {
            bck = value;
        }

        public void 쿞(int value)
        {
            bcl = value;
        }

        public void 퀰(int value)
        {
            bcm = value;
        }

        public void 쿒(int value)
        {
            bbz = value;
        }
        public int 쿲()
        {
            return bca;
        }

        public void 퀝(int value)
        {
            bca = value;
        }
        public int 쿳()
        {
            return bbz;
        }

        public int 쿐()
        {
            return bcb;
        }

        public int 퀕()
        {
            return bcc;
        }

        public int 쿚()
        {
            return bcd;
        }

        public int 퀴()
        {
            return bce;
        }

        public int 쿊()
        {
            return bcf;
        }

        public int 쿔()
        {
            return bcg;
        }

        public int 퀶()
        {
            return bch;
        }

        public int 쿘()
        {
            return bci;
        }

        public int 쿏()
        {
            return bcj;
        }

        public int 쿥()
        {
            return bck;
        }

        public int 쿾()
        {
            return bcl;
        }

        public int 퀓()
        {
            return bcm;
        }
        public int 퀥()
        {
            return bcq;
        }

        public int 쿕()
        {
            return bct;
        }
        public int 퀒()
        {
            return bcu;
        }

        /// <summary>
        /// These three also call 쿧((byte)0) after storing.
        /// </summary>
        public void 쿽(int value)
        {
            bcq = value;
            쿧((byte)0);
        }
        public void 쿦(int value)
        {
            bct = value;
            쿧((byte)0);
        }
        public void 쿪(int value)
        {
            bcu = value;
            쿧((byte)0);
        }

        public byte 쿫()
        {
            return bez;
        }
        public void 퀝(byte value)
        {
          bez=  value;
        }

        /// <summary>
        /// Each vector setter keeps the value in memory and stores x and y in PlayerPrefs under two
        /// keys. The cast to int truncates toward zero, so 12.9 is saved as 12.
        /// </summary>
        public void 쿇(Vector2 value)
        {
            bfc = value;

            PlayerPrefs.SetInt(h.gi.퀦퀝(), (int)bfc.x);
            PlayerPrefs.SetInt(h.gi.퀦쿽(), (int)bfc.y);
        }
        public Vector2 쿋()
        {
            return bfc;
        }
        public void 퀉(Vector2 value)
        {
            bfd = value;

            PlayerPrefs.SetInt(h.gi.퀦쿦(), (int)bfd.x);
            PlayerPrefs.SetInt(h.gi.퀦쿪(), (int)bfd.y);
        }
        public Vector2 쿹()
        {
            return bfd;
        }
        public void 퀄(Vector2 value)
        {
            bfe = value;
            PlayerPrefs.SetInt(h.gi.퀦쿓(), (int)bfe.x);
            PlayerPrefs.SetInt(h.gi.퀦퀲(), (int)bfe.y);
        }
        public Vector2 쿰()
        {
            return bfe;
        }

        public void 쾺(Vector2 value)
        {
            bff = value;
            PlayerPrefs.SetInt(h.gi.퀦퀟(), (int)bff.x);
            PlayerPrefs.SetInt(h.gi.퀦쾿(), (int)bff.y);
        }

        public Vector2 퀚()
        {
            return bff;
        }

        public void 퀦(Vector2 value)
        {
            bfg = value;
            PlayerPrefs.SetInt(h.gi.퀦퀃(), (int)bfg.x);
            PlayerPrefs.SetInt(h.gi.퀦쿤(), (int)bfg.y);
        }

        public Vector2 퀜()
        {
            return bfg;
        }

        public void 퀠(Vector2 value)
        {
            bfh = value;
            PlayerPrefs.SetInt(h.gi.퀦쿁(), (int)bfh.x);
            PlayerPrefs.SetInt(h.gi.퀦쾸(), (int)bfh.y);
        }

        public Vector2 bju()
        {
            return bfh;
        }

        /// <summary>
        /// Stored in memory and in PlayerPrefs under one key. 퀲 below does the same.
        /// </summary>
        public void 쿓(int value)
        {
            bfj = value;


            PlayerPrefs.SetInt(h.gi.퀉쿅(), bfj);
        }

        public int 쿙()
        {
            return bfj;
        }
        public void 퀲(int value)
        {
            bfk = value;

            PlayerPrefs.SetInt(h.gi.퀄퀉(), bfk);
        }

        public int 쿬()
        {
            return bfk;
        }
        public void 퀳(Vector2 value)
        {
            bfi = value;
            PlayerPrefs.SetInt(h.gi.퀦퀡(), (int)bfi.x);
            PlayerPrefs.SetInt(h.gi.퀦쿂(), (int)bfi.y);
        }

        public Vector2 퀁()
        {
            return bfi;
        }

        public int 쾹()
        {
            return bdh;
        }

        /// <summary>
        /// bdh is the mode selector that the stat methods above test against 2.
        /// </summary>
        public void 쿽(byte value)
        {
            bdh = value;
        }

        public int 쿷()
        {
            return bdd;
        }

        public void 퀟(int value)
        {
            bdd = value;
        }
        public byte 퀏()
        {
            return bde;
        }
        public void 쿦(byte value)
        {
            bde = value;
        }
        public byte 쿛()
        {
            return bdf;
        }
        public void 쿪(byte value)
        {
            bdf = value;
        }


        public byte 퀐()
        {

            return bbi;
        }
        public void 쿓(byte value)
        {
            bbi = value;

        }
        public float 퀎()
        {
            return bbj;
        }
        public void 쾺(float value)
        {
            bbj = value;

        }

        /// <summary>
        /// Reapplies the stored width and height in windowed mode, but only when the current screen
        /// size differs from them.
        /// </summary>
        public void 쿜()
        {
            if (Screen.width != baj || Screen.height != bak)
            {
                Screen.SetResolution(baj, bak, false);
            }
        }
        public void 퀲(byte value)
        {
            bbf = value;
        }
        public byte 쿩()
        {

            return bbf;
        }
        public void 퀠(bool value)
        {
            bay = value;
            쿧((byte)0);

        }
        public bool 쿴()
        {
            return bay;
        }
        public void 퀳(bool value)
        {
            bbh = value;
            쿧((byte)0);

        }
        public bool 쿗()
        {
            return bbh;
        }
        public void 퀟(byte value)
        {
            bdi = value;
            쿧((byte)0);

        }
        public byte 퀗()
        {
            return bdi;
        }

        public void 쾿(byte value)
        {
            bdj = value;
            쿧((byte)0);
        }
        public byte 쿸()
        {
            return bdj;
        }

        /// <summary>
        /// Counts another frame on two counters, adds the elapsed time to bga, and then forwards
        /// bga through 퀆.
        /// </summary>
        public void 퀦(float time)
        {
            bfz++;
            bfy++;
            bga += time;
            퀆();
        }

        /// <summary>
        /// Forwards only when bbt is positive and bdd is 7. When bbt is 3, the total goes to bik;
        /// for other positive values it goes to networkController on a named scene object.
        /// </summary>
        public void 퀆()
        {
            if (bbt > 0 && bdd == 7)
            {
                if (bbt==3)
                {
                    bik.퀉(bga);
                }
                else
                    GameObject.Find(h.gi.쿼()).GetComponent<networkController>().쿇(bga);
            }


        }

        /// <summary>
        /// Price for vehicle id, from its type and its rating 쿇(id,0,0) rounded to the nearest
        /// integer. Higher ratings inside each type step up to a larger multiplier. Types outside
        /// 1..6 return 0.
        /// </summary>
        public uint 쾺(ulong id)
        {
            byte type = 쿇(id).쿇;
            uint result = 0;
            if (type == 2)
            {

              int value = (int)System.Math.Round(쿇(id, 0f, 0f));
                if (value > 15)
                {

                    result = (uint)(value * 6000);
                }
                else
             if (value > 9)
                {

                    // Example for type 2: a rating of 12.4 rounds to 12, lands in the over-9 tier,
                    // and gives 12 × 3000 = 36,000. A rating of 8 gives 8 / 2 × 5500 = 22,000.
                    result = (uint)(value * 3000);
                }
                else
                {

                    result = (uint)((float)(value / 2f) * 5500f);
                }
            }

            else
          if (type == 1)
            {

                int value = (int)System.Math.Round(쿇(id, 0f, 0f));
                if (value > 18)
                {

                    // Type 1 divides by 1.5 before multiplying. For example, 20 gives 13.33 ×
                    // 14000, which truncates to 186,666.
                    result = (uint)((float)(value / 1.5f) * 14000f);
                }
                else
             if (value > 11)
                {

                    result = (uint)((float)(value / 1.5f) * 10000f);
                }
                else
                {

                    result = (uint)((float)(value / 1.5f) * 6000f);
                }
            }
            
      


            else
                if (type == 3)
            {
                int value = (int)System.Math.Round(쿇(id, 0f, 0f));
                if (value > 35)
                {

                    result = (uint)(value * 20000);
                }
                else
         if (value > 28)
                {

                    result = (uint)(value * 15000);
                }
                else
                {

                    result = (uint)(value * 10000);
                }
            }
            else
                if (type == 4)
            {
                int value = (int)System.Math.Round(쿇(id, 0f, 0f));
                if (value > 45)
                {

                    result = (uint)(value * 30000);
                }
                else
   if (value > 38)
                {

                    result = (uint)(value * 25000);
                }

                else
                {

                    result = (uint)(value * 20000);
                }
            }
                else
                if (type == 5)
            {
                int value = (int)System.Math.Round(쿇(id, 0f, 0f));
                if (value > 55)
                {

                    result = (uint)(value * 40000);
                }
                else
  if (value > 48)
                {

                    result = (uint)(value * 30000);
                }
                else
                {

                    result = (uint)(value * 25000);
                }
            }
                else
                if (type == 6)
            {
                int value = (int)System.Math.Round(쿇(id, 0f, 0f));
                if (value > 65)
                {

                    result = (uint)(value * 50000);
                }
                else
  if (value > 58)
                {

                    result = (uint)(value * 40000);
                }
                else
                {

                    result = (uint)(value * 30000);
                }
            }
            return result;
        }

        /// <summary>
        /// Same tier table as 쾺(ulong), applied to the entry at index through 쿃 and its rating
        /// 퀑(index). 쿃's fallbacks can therefore price a different entry than the index names.
        /// </summary>
        public uint 퀃(byte index)
        {

            byte type = 쿃(index).쿇;
            uint result = 0;

            if (type == 2)
            {

                int value = (int)System.Math.Round(퀑(index));
                if (value > 15)
                {

                    result = (uint)(value * 6000);
                }
                else
             if (value > 9)
                {

                    result = (uint)(value * 3000);
                }
                else
                {

                    result = (uint)((float)(value / 2f) * 5500f);
                }
            }
            else
          if (type == 1)
            {

                int value = (int)System.Math.Round(퀑(index));
                if (value > 18)
                {

                    result = (uint)((float)(value / 1.5f) * 14000f);
                }
                else
             if (value > 11)
                {

                    result = (uint)((float)(value / 1.5f) * 10000f);
                }
                else
                {

                    result = (uint)((float)(value / 1.5f) * 6000f);
                }
            }
            
      


            else
                if (type == 3)
            {
                int value = (int)System.Math.Round(퀑(index));
                if (value > 35)
                {

                    result = (uint)(value * 20000);
                }
                else
         if (value > 28)
                {

                    result = (uint)(value * 15000);
                }
                else
                {

                    result = (uint)(value * 10000);
                }
            }
            else
                if (type == 4)
            {
                int value = (int)System.Math.Round(퀑(index));
                if (value > 45)
                {

                    result = (uint)(value * 30000);
                }
                else
   if (value > 38)
                {

                    result = (uint)(value * 25000);
                }

                else
                {

                    result = (uint)(value * 20000);
                }
            }
                else
                if (type == 5)
            {
                int value = (int)System.Math.Round(퀑(index));
                if (value > 55)
                {

                    result = (uint)(value * 40000);
                }
                else
  if (value > 48)
                {

                    result = (uint)(value * 30000);
                }
                else
                {

                    result = (uint)(value * 25000);
                }
            }
                else
                if (type == 6)
            {
                int value = (int)System.Math.Round(퀑(index));
                if (value > 65)
                {

                    result = (uint)(value * 50000);
                }
                else
  if (value > 58)
                {

                    result = (uint)(value * 40000);
                }
                else
                {

                    result = (uint)(value * 30000);
                }
            }
            return result;

        }
        /// <summary>
        /// Accepting joins the real-time room with bik as the listener. Declining calls 쿝 on the
        /// menu component and leaves the invitation in its bwi field.
        /// </summary>
        public void 쿇(Invitation invitation, bool accept)
        {
            if (accept)
            {
                PlayGamesPlatform.Instance.RealTime.AcceptInvitation(invitation.InvitationId, bik);
            }
            else
            {
                GameObject.Find(h.gi.퀉쿳()).GetComponent<global::menu>().쿝();
                GameObject.Find(h.gi.퀉쿳()).GetComponent<global::menu>().bwi = invitation;
            }
        }

        public void 퀣()
        {
            print(h.gi.퀦쿫());
            // Schedules, one second later, the method of this component whose name is h.gi.쿀().
            // Invoke finds it by name.
            Invoke(h.gi.쿀(), 1);
        }
        private void T()
        {
            print(h.gi.퀦쿋());
            bik.T();
        }

        /// <summary>
        /// Updates the lap-record table for the current map bau and the selected vehicle type. It
        /// returns 0 when this vehicle already has a record here that the time does not beat. It
        /// returns 2 when no other vehicle has an unbeaten record on the map, and 1 otherwise.
        /// While axe is set, nothing is written but the return values are unchanged.
        /// </summary>
        public byte 퀠(float time)
        {
            byte improved = 0;
            byte otherFound = 0;
            for (int i = 0; i < bev; i++)
            {
                if (beu[i].쿇 == bau)
                {
                    // A time of 5 or less never counts as an improvement.
                    if (time > 5 && time < beu[i].aqx)
                    {
                        if (beu[i].퀉 == bes[bas].쿇)
                        {
                            if (!axe)
                            {
                                beu[i].aqx = time;
                                beu[i].aqy = (byte)퀑(bas);
                            }
                            // Example: on one map, vehicle A holds 60 and vehicle B holds 50.
                            // Vehicle A runs 55, so A's record becomes 55, B's 50 stays unbeaten,
                            // and the method returns 1.
                            improved = 1;
                        }
                    }
                    else
                    {
                        if (beu[i].퀉 == bes[bas].쿇)
                        {
                            return 0;

                        }
                        else
                            otherFound = 1;

                    }
                }

            }

            // A new record is appended only when no existing record for this vehicle was improved.
            // The array is grown by one and the old entries are copied across.
            if (!axe && improved == 0)
            {
                퀒[] grown = new 퀒[bev + 1];

                for (int i = 0; i < bev; i++)
                {
                    grown[i] = beu[i];

                }
                grown[bev].쿇 = (uint)bau;
                grown[bev].퀉 = bes[bas].쿇;
                grown[bev].aqy = (byte)퀑(bas);
                grown[bev].aqx = time;

                bev++;
                beu = grown;
            }
            if (otherFound == 0)
            {
                return 2;
            }
            return 1;

        }

        /// <summary>
        /// Removes one entry from the four parallel arrays, each holding bat items, and shifts the
        /// later entries down. For example, with bat 4, removing 1 keeps the old entries 0, 2 and
        /// 3. The count drops by one, and the selection resets to 0.
        /// </summary>
        public void 쿤(byte index)
        {
            if (bat > 1)
            {
                쿚[] newBeq = new 쿚[bat - 1];
                쿚[] newBes = new 쿚[bat - 1];
                퀴[] newBer = new 퀴[bat - 1];
                쿊[] newBet = new 쿊[bat - 1];

                for (byte i = 0; i < index; i++)
                {
                    newBeq[i] = beq[i];
                    newBes[i] = bes[i];
                    newBer[i] = ber[i];
                    newBet[i] = bet[i];
                }

                for (byte j = (byte)(index + 1); j < bat; j++)
                {
                    newBeq[j - 1] = beq[j];
                    newBes[j - 1] = bes[j];
                    newBer[j - 1] = ber[j];
                    newBet[j - 1] = bet[j];
                }

                beq = newBeq;
                bes = newBes;
                ber = newBer;
                bet = newBet;


            }
            bat--;
            bas = 0;
        }

        /// <summary>
        /// Unloads unused assets, and forces a garbage collection only on devices that report under
        /// 600 MB of system memory.
        /// </summary>
        public static void 퀛()
        {
            Resources.UnloadUnusedAssets();
            if (SystemInfo.systemMemorySize < 600)
            {
                System.GC.Collect();
            }
        }

        /// <summary>
        /// Returns awh, which 쿎 keeps at one more than the selected index.
        /// </summary>
        public byte 퀤()
        {
            return awh;
        }

        public byte 쿈()
        {
            return awj;
        }

        public void 쿁(byte value)
        {
            awj = value;
        }
    }
}
