/*
 * Sets scene lighting from a stored preference, collects Play Games invitations, and runs the
 * login session with the server. 쿿 fetches the server URL into bhu through al, which then starts
 * the login through 퀖 and its coroutine an; 퀉(byte, int) logs in again through ak and then resends
 * a report with the private 쿇(byte, int). Each nested class is an IEnumerator state machine run by
 * StartCoroutine: it yields or polls a WWW, then reads the JSON answer or the response headers and
 * writes results such as bhu, bcx, bbv, awl or awy back on its owner. A failed login with the
 * matching header clears bek and bel through 퀘.
 */
using UnityEngine;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using 퀉;

namespace 쿇
{
    public partial class 퀞 : MonoBehaviour
    {
        public void 쿣()
        {
            // The stored int is divided by 10. With no key stored, the default 5 gives exactly
            // 0.5f and takes the fixed branch below.
            float volume = (PlayerPrefs.GetInt(h.gi.퀦쿹(), 5)) / 10f;

            if (volume != 0.5f)
            {
                Color nightAmbient = new Color(0.2f, 0.2f, 0.1f);
                Color dayAmbient = new Color(0.9f, 0.9f, 0.7f);

                // Color.Lerp clamps its t to 0..1, so a stored 8 gives red 0.2 + 0.7 × 0.8 = 0.76,
                // and 10 or more gives the full day color. The light's intensity then copies that
                // red value.
                RenderSettings.ambientLight = Color.Lerp(nightAmbient, dayAmbient, volume);
                // bai chooses which of two named lights is set. GetComponent throws when Find
                // returns null for a missing object.
                if (bai)
                {
                    GameObject.Find(h.gi.퀦쿰()).GetComponent<Light>().intensity = RenderSettings.ambientLight.r;
                }
                else
                {
                    GameObject.Find(h.gi.퀦퀚()).GetComponent<Light>().intensity = RenderSettings.ambientLight.r;
                }
            }
            else
            {
                // 0.5 uses fixed values instead of the blend: red 0.53 where Lerp would give 0.55,
                // and an intensity of 0.5 or 0.6 depending on bai.
                RenderSettings.ambientLight = new Color(0.53f, 0.53f, 0.43f);
                if (bai)
                {
                    GameObject.Find(h.gi.퀦쿰()).GetComponent<Light>().intensity = 0.5f;
                }
                else
                {
                    GameObject.Find(h.gi.퀦퀚()).GetComponent<Light>().intensity = 0.6f;
                }
            }
        }


        /// <summary>
        /// Static invitation callback, registered in 퀖(bool) and passed to GetAllInvitations in
        /// t(). It stores an invitation in the menu component's bwi only while bwi is null. An
        /// invitation already there is kept, and after the first entry of an array is stored the
        /// rest are passed over.
        /// </summary>
        static void 쿇(GooglePlayGames.BasicApi.Multiplayer.Invitation[] invitations)
        {
            string result = string.Empty;
            // A null array throws at the foreach.
            foreach (GooglePlayGames.BasicApi.Multiplayer.Invitation invitation in invitations)
            {
                result = result + h.gi.쿯() + invitation.InvitationId + h.gi.퀦퀜() + invitation.InvitationType + h.gi.퀦퀞() + invitation.Inviter + h.gi.퀄쿅();
                if (GameObject.Find(h.gi.퀉쿳()).GetComponent<global::menu>().bwi == null)
                {
                    GameObject.Find(h.gi.퀉쿳()).GetComponent<global::menu>().bwi = invitation;
                }
            }
        }

        /// <summary>
        /// On true it sets bcy, which t() checks, and puts a new global::퀉.쿤 in bik. It also
        /// registers the invitation callback and, through Invoke, calls the method named by
        /// h.gi.쿝() one second later. false does nothing.
        /// </summary>
        void 퀖(bool ready)
        {
            if (ready)
            {
                bcy = true;
                bik = new global::퀉.쿤();
                GooglePlayGames.PlayGamesPlatform.Instance.RegisterInvitationDelegate(쿇);
                Invoke(h.gi.쿝(), 1.0f);
            }
            else
            {
            }
        }

        // Asks Play Games for the pending invitations (answered to 쿇(Invitation[])).
        public void t()
        {
            // Until bcy is set, as 퀖(true) does, the call is skipped.
            if (bcy)
            {
                GooglePlayGames.PlayGamesPlatform.Instance.RealTime.GetAllInvitations(쿇);
            }
        }

        // Server session (the request methods were lost): 쿿 asks the base URL for the server's URL (al), then 퀖 logs in
        // (an); 퀉(byte,int) logs in again and resends a bike report (ak); 퀘 drops the credentials the server refused.
        public void 쿿()
        {
            // al replaces bhu with the body fetched from this URL and sets bhv to 1. Until that
            // succeeds, bhu keeps the URL it had.
            StartCoroutine(new al { request = new WWW(bhu), owner = this });
        }

        // The menu's session call (menu.Setup/menu.UpdateAndRaceLaunch; its status request was lost): like am's fallback, it fetches the
        // server URL and logs in only while no URL was fetched, so the menu does not log in a second time.
        public void 쿍()
        {
            if (bhv == 0) 쿿();
        }

        public void 퀖()
        {
            // bib marks a login in progress; an clears it when it ends.
            bib = true;
            // The WWW starts downloading as soon as 퀞Login builds it, so overlapping calls send
            // separate logins.
            StartCoroutine(new an { request = 퀞Login(), owner = this });
        }

        void 퀉(byte slot, int amount)
        {
            // The slot travels in ak's kind and the amount in its index field. After a successful
            // login, ak passes both back to 쿇(byte, int).
            StartCoroutine(new ak { request = 퀞Login(), kind = slot, index = amount, owner = this });
        }

        void 퀘()
        {
            // With bek and bel cleared, later reports post empty values until they are set again.
            bek = 0;
            bel = string.Empty;
            쿧((byte)0);
        }

        WWW 퀞Login()
        {
            // Three fields, 쿽(), 퀲() and bid, go to bhu plus a path. The login goes to whatever
            // bhu holds at that moment, so before al succeeds it targets the base URL.
            WWWForm form = new WWWForm();
            form.AddField(h.gi.퀉퀝(), 쿽());
            form.AddField(h.gi.퀉쿽(), 퀲());
            form.AddField(h.gi.퀉쿦(), bid);
            return new WWW(bhu + h.gi.퀉쿪(), form);
        }

        // Race loading steps 3 and 5 (퀎.Update): what they did was lost with this class's Start; nothing to do here.
        public void 쿟()
        {
        }

        public void 퀈()
        {
        }

        /// <summary>
        /// These static handlers take a bool and have empty bodies, so calling any of them has no
        /// effect.
        /// </summary>
        static void 퀑(bool value)
        {
        }
        static void 쿌(bool value)
        {
        }
        static void 퀘(bool value)
        {
        }
        static void 쿿(bool value)
        {
        }
        static void 쿝(bool value)
        {
        }
        static void 쿍(bool value)
        {
        }
        static void 쿟(bool value)
        {
        }
        static void 퀈(bool value)
        {
        }
        static void 쿆(bool value)
        {
        }
        static void 퀮(bool value)
        {
        }
        static void 쾷(bool value)
        {
        }
        static void 퀪(bool value)
        {
        }
        static void 퀩(bool value)
        {
        }
        static void 퀔(bool value)
        {
        }
        static void 퀍(bool value)
        {
        }
        static void 쿀(bool value)
        {
        }
        static void 퀧(bool value)
        {
        }
        static void 퀋(bool value)
        {
        }
        static void 쾻(bool value)
        {
        }
        static void 쿼(bool value)
        {
        }
        static void 퀊(bool value)
        {
        }
        static void 쿉(bool value)
        {
        }
        static void 퀱(bool value)
        {
        }
        static void 쿧(bool value)
        {
        }
        static void 쿑(bool value)
        {
        }
        static void 쿠(bool value)
        {
        }
        static void 쿡(bool value)
        {
        }
        static void 쿎(bool value)
        {
        }
        static void 쿯(bool value)
        {
        }
        static void 퀯(bool value)
        {
        }
        static void 쿃(bool value)
        {
        }
        static void 쿞(bool value)
        {
        }
        static void 퀰(bool value)
        {
        }

        /// <summary>
        /// Waits for one request. On success it stores an integer from the answer's nested field in
        /// owner.awy, the value an later compares server time against. On failure, a response
        /// header whose key matches either of two h.gi names and holds the expected value makes it
        /// log in again and resend the report in kind and index through 퀉(byte, int).
        /// </summary>
        sealed class ah : IEnumerator, IDisposable, IEnumerator<object>
        {
            internal WWW request;
            internal JsonData json;
            internal int serverTime;
            internal Dictionary<string, string>.Enumerator headers;
            internal KeyValuePair<string, string> header;
            internal byte kind;
            internal int index;
            /// <summary>
            /// state drives MoveNext: 0 before the first step, 1 while the request runs, and -1
            /// once finished or disposed.
            /// </summary>
            internal int state;
            internal object current;
            internal WWW requestParam;
            internal byte kindParam;
            internal int indexParam;
            internal 퀞 owner;

            public ah()
            {
            }

            /// <summary>
            /// Both Current views return the object last yielded; DebuggerHidden keeps the getters
            /// out of debugger stepping.
            /// </summary>
            object IEnumerator<object>.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.current;
                }
            }

            object IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.current;
                }
            }

            public bool MoveNext()
            {
                // Unity resumes the coroutine after the yielded WWW completes, so case 1 runs with
                // the response in hand.
                switch (this.state)
                {
                    case 0:
                        this.current = this.request;
                        this.state = 1;
                        return true;

                    case 1:
                        // A null or empty error counts as success. Convert.ToInt32 throws on a
                        // non-numeric field, which ends the coroutine at this step.
                        if (string.IsNullOrEmpty(this.request.error))
                        {
                            this.json = JsonMapper.ToObject(this.request.data);
                            this.serverTime = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.퀉쿥()].ToString());
                            this.owner.awy = this.serverTime;
                            this.owner.쿧((byte)0);
                        }
                        else
                        {
                            // The header enumerator is disposed in finally, even if the relogin
                            // call throws.
                            this.headers = this.request.responseHeaders.GetEnumerator();
                            try
                            {
                                while (this.headers.MoveNext())
                                {
                                    this.header = this.headers.Current;
                                    if (((this.header.Key == h.gi.퀉쿬()) || (this.header.Key == h.gi.퀉퀁())) && (this.request.responseHeaders[this.header.Key] == h.gi.퀉쾹()))
                                    {
                                        // Each matching header starts its own relogin, so two
                                        // matching keys start two.
                                        this.owner.퀉(this.kind, this.index);
                                    }
                                }
                            }
                            finally
                            {
                                this.headers.Dispose();
                            }
                        }
                        this.state = -1;
                        break;
                }
                // Any state other than 0 returns false here, so stepping a finished iterator does
                // nothing; Reset is not supported.
                return false;
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            public void Dispose()
            {
                this.state = -1;
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            public void Reset()
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Waits for a download. If it succeeded with at least 10 bytes, it writes them to
        /// owner.bif plus an h.gi file name, replacing any existing file, then calls owner.쿇(true),
        /// clears awl and sets bia.
        /// </summary>
        sealed class ai : IEnumerator, IDisposable, IEnumerator<object>
        {
            internal WWW request;
            internal string path;
            internal FileStream stream;
            internal int state;
            internal object current;
            internal WWW requestParam;
            internal 퀞 owner;

            public ai()
            {
            }

            object IEnumerator<object>.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.current;
                }
            }

            object IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.current;
                }
            }

            public bool MoveNext()
            {
                switch (this.state)
                {
                    case 0:
                        this.current = this.request;
                        this.state = 1;
                        return true;

                    case 1:
                        if (this.request.error == null)
                        {
                            // Bodies under 10 bytes are treated as no data, and nothing is
                            // written.
                            if (this.request.bytes.Length >= 10)
                            {
                                this.path = this.owner.bif + h.gi.쾺쿛();
                                // FileMode.Create truncates an existing file, so the new bytes
                                // replace it.
                                this.stream = new FileStream(this.path, FileMode.Create);
                                this.stream.Write(this.request.bytes, 0, this.request.bytes.Length);
                                this.stream.Close();
                                this.owner.쿇(true);
                                this.owner.awl = false;
                                this.owner.bia = true;
                            }
                        }
                        // bic is cleared whatever the outcome, including errors and short bodies.
                        this.owner.bic = false;
                        this.state = -1;
                        break;
                }
                return false;
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            public void Dispose()
            {
                this.state = -1;
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            public void Reset()
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Polls a request every half second instead of yielding it. attempt starts at 0 and
        /// another 0.5 s wait is yielded while it is at most 10 and the request is not done, so
        /// there are at most 11 waits, about 5.5 s. A request still running after that, or one that
        /// ended with an error, sets owner.axb to false; success leaves axb unchanged.
        /// </summary>
        sealed class aj : IEnumerator, IDisposable, IEnumerator<object>
        {
            internal int attempt;
            internal WWW request;
            internal int state;
            internal object current;
            internal WWW requestParam;
            internal 퀞 owner;

            public aj()
            {
            }

            object IEnumerator<object>.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.current;
                }
            }

            object IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.current;
                }
            }

            public bool MoveNext()
            {
                switch (this.state)
                {
                    case 0:
                        this.attempt = 0;
                        break;

                    case 1:
                        this.attempt++;
                        break;

                    // Any state other than 0 or 1, including -1 after finishing or Dispose, ends
                    // the iterator.
                    default:
                        return false;
                }
                if (this.attempt <= 10 && !this.request.isDone)
                {
                    this.current = new WaitForSeconds(0.5f);
                    this.state = 1;
                    return true;
                }
                if (!this.request.isDone)
                {
                    this.owner.axb = false;
                }
                else if (!string.IsNullOrEmpty(this.request.error))
                {
                    this.owner.axb = false;
                }
                this.state = -1;
                return false;
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            public void Dispose()
            {
                this.state = -1;
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            public void Reset()
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Waits for a login. If it succeeded and the result field equals h.gi.퀉퀞(), bid joined
        /// with the returned data goes through owner.퀉, and the result goes to owner.퀠. The report
        /// is then resent with kind as the slot and index as the amount. Any failure ends silently.
        /// </summary>
        sealed class ak : IEnumerator, IDisposable, IEnumerator<object>
        {
            internal WWW request;
            internal JsonData json;
            internal byte kind;
            internal int index;
            internal int state;
            internal object current;
            internal WWW requestParam;
            internal byte kindParam;
            internal int indexParam;
            internal 퀞 owner;

            public ak()
            {
            }

            object IEnumerator<object>.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.current;
                }
            }

            object IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.current;
                }
            }

            public bool MoveNext()
            {
                switch (this.state)
                {
                    case 0:
                        this.current = this.request;
                        this.state = 1;
                        return true;

                    case 1:
                        if (string.IsNullOrEmpty(this.request.error))
                        {
                            this.json = JsonMapper.ToObject(this.request.data);
                            // The comparison is plain string equality on the JSON value's
                            // ToString().
                            if (this.json[h.gi.퀉쿏()][h.gi.퀉퀜()].ToString() == h.gi.퀉퀞())
                            {
                                this.owner.퀠(this.owner.퀉(this.owner.bid + this.json[h.gi.퀉쿏()][h.gi.퀉쿙()].ToString()));
                                this.owner.쿇(this.kind, this.index);
                            }
                        }
                        this.state = -1;
                        break;
                }
                return false;
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            public void Dispose()
            {
                this.state = -1;
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            public void Reset()
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Waits for the URL request. On success bhu takes the response text, bhv becomes 1 and 퀖()
        /// starts the login. On failure nothing changes, so bhv stays 0 and the timeout fallbacks
        /// in am and an call 쿿 again.
        /// </summary>
        sealed class al : IEnumerator, IDisposable, IEnumerator<object>
        {
            internal WWW request;
            internal int state;
            internal object current;
            internal WWW requestParam;
            internal 퀞 owner;

            public al()
            {
            }

            object IEnumerator<object>.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.current;
                }
            }

            object IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.current;
                }
            }

            public bool MoveNext()
            {
                switch (this.state)
                {
                    case 0:
                        this.current = this.request;
                        this.state = 1;
                        return true;

                    case 1:
                        if (string.IsNullOrEmpty(this.request.error))
                        {
                            this.owner.bhu = this.request.data;
                            this.owner.bhv = 1;
                            this.owner.퀖();
                        }
                        this.state = -1;
                        break;
                }
                return false;
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            public void Dispose()
            {
                this.state = -1;
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            public void Reset()
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Polls like aj. A request still unfinished after the last check runs 쿿 again while no
        /// server URL has been fetched (bhv 0), and otherwise sets bcx. A finished answer without
        /// an error sets bbv to 1 when its status field equals h.gi.퀄퀟(); an answer with an error
        /// changes nothing.
        /// </summary>
        sealed class am : IEnumerator, IDisposable, IEnumerator<object>
        {
            internal int attempt;
            internal WWW request;
            internal JsonData json;
            internal string status;
            internal int state;
            internal object current;
            internal WWW requestParam;
            internal 퀞 owner;

            public am()
            {
            }

            object IEnumerator<object>.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.current;
                }
            }

            object IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.current;
                }
            }

            public bool MoveNext()
            {
                switch (this.state)
                {
                    case 0:
                        this.attempt = 0;
                        break;

                    case 1:
                        this.attempt++;
                        break;

                    default:
                        return false;
                }
                if (this.attempt <= 10 && !this.request.isDone)
                {
                    this.current = new WaitForSeconds(0.5f);
                    this.state = 1;
                    return true;
                }
                if (!this.request.isDone)
                {
                    // Going through 쿿 fetches the URL first, and al then starts a fresh login.
                    if (this.owner.bhv == 0)
                    {
                        this.owner.쿿();
                    }
                    else
                    {
                        this.owner.bcx = true;
                    }
                }
                else if (string.IsNullOrEmpty(this.request.error))
                {
                    this.json = JsonMapper.ToObject(this.request.data);
                    this.status = this.json[h.gi.퀉쿏()][h.gi.퀦쿙()].ToString();
                    if (this.status == h.gi.퀄퀟())
                    {
                        this.owner.bbv = 1;
                    }
                }
                this.state = -1;
                return false;
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            public void Dispose()
            {
                this.state = -1;
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            public void Reset()
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Login coroutine started by 퀖(), polling like am with the same timeout fallback. A
        /// successful answer sets bcx, and when its result field matches, the coroutine checks
        /// server time against awy, hands the returned data and page to the owner, and reads beo
        /// and the status behind bbv. An answer with an error and a matching header clears the
        /// credentials through 퀘.
        /// </summary>
        sealed class an : IEnumerator, IDisposable, IEnumerator<object>
        {
            internal int attempt;
            internal WWW request;
            internal JsonData json;
            internal int serverTime;
            internal string data;
            internal int page;
            internal string status;
            internal Dictionary<string, string>.Enumerator headers;
            internal KeyValuePair<string, string> header;
            internal int state;
            internal object current;
            internal WWW requestParam;
            internal 퀞 owner;

            public an()
            {
            }

            object IEnumerator<object>.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.current;
                }
            }

            object IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.current;
                }
            }

            public bool MoveNext()
            {
                switch (this.state)
                {
                    case 0:
                        this.attempt = 0;
                        break;

                    case 1:
                        this.attempt++;
                        break;

                    default:
                        return false;
                }
                if (this.attempt <= 10 && !this.request.isDone)
                {
                    this.current = new WaitForSeconds(0.5f);
                    this.state = 1;
                    return true;
                }
                if (!this.request.isDone)
                {
                    if (this.owner.bhv == 0)
                    {
                        this.owner.쿿();
                    }
                    else
                    {
                        this.owner.bcx = true;
                    }
                }
                else if (string.IsNullOrEmpty(this.request.error))
                {
                    // bcx is set for any answer that arrives without an error, before the result
                    // field is checked.
                    this.owner.bcx = true;
                    this.json = JsonMapper.ToObject(this.request.data);
                    if (this.json[h.gi.퀉쿏()][h.gi.퀉퀜()].ToString() == h.gi.퀉퀞())
                    {
                        this.serverTime = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.퀉쿥()].ToString());
                        // Drift against awy: with awy at 1000, a server time of 1070 (70 ahead)
                        // sets awl and leaves awy unchanged; 950 (50 behind) replaces awy; 900
                        // (100 behind) changes neither.
                        if ((this.serverTime - this.owner.awy) > 60)
                        {
                            this.owner.awl = true;
                        }
                        else if ((this.serverTime - this.owner.awy) >= -60)
                        {
                            this.owner.awy = this.serverTime;
                        }
                        this.data = this.json[h.gi.퀉쿏()][h.gi.퀉쿙()].ToString();
                        // An empty data field only leads to 쿧(0). Otherwise bid plus the data goes
                        // through owner.퀉 into owner.퀠, and the page number goes to owner.쿀.
                        if (this.data == string.Empty)
                        {
                            this.owner.쿧((byte)0);
                        }
                        else
                        {
                            this.owner.퀠(this.owner.퀉(this.owner.bid + this.data));
                            this.page = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.퀉쿼()].ToString());
                            this.owner.쿀(this.page);
                        }
                        // beo and the status flag are read whether or not data was empty.
                        this.owner.beo = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.퀉쿉()].ToString());
                        this.status = this.json[h.gi.퀉쿏()][h.gi.퀦쿙()].ToString();
                        if (this.status == h.gi.퀄퀟())
                        {
                            this.owner.bbv = 1;
                        }
                    }
                }
                else
                {
                    this.headers = this.request.responseHeaders.GetEnumerator();
                    try
                    {
                        while (this.headers.MoveNext())
                        {
                            this.header = this.headers.Current;
                            if (((this.header.Key == h.gi.퀉쿬()) || (this.header.Key == h.gi.퀉퀁())) && (this.request.responseHeaders[this.header.Key] == h.gi.퀉쾹()))
                            {
                                // Each matching header calls 퀘, clearing bek and bel.
                                this.owner.퀘();
                            }
                        }
                    }
                    finally
                    {
                        this.headers.Dispose();
                    }
                }
                // Cleared on every path that returns normally: success, server refusal, error or
                // timeout.
                this.owner.bib = false;
                this.state = -1;
                return false;
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            public void Dispose()
            {
                this.state = -1;
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            public void Reset()
            {
                throw new NotSupportedException();
            }
        }

        sealed partial class ao : IEnumerator, IDisposable, IEnumerator<object>
        {
            /// <summary>
            /// bms holds the owning 퀞, as owner does in the other classes.
            /// </summary>
            internal int bma;
            internal WWW bmb;
            internal JsonData bmc;
            internal int bmd;
            internal int 퀄;
            internal int 쾺;
            internal int 퀦;
            internal int 퀠;
            internal int 퀳;
            internal int 퀖;
            internal int 퀑;
            internal int 쿌;
            internal int 퀘;
            internal byte bme;
            internal byte bmf;
            internal byte bmg;
            internal byte bmh;
            internal int bmi;
            internal byte 쿿;
            internal float bmj;
            internal float bmk;
            internal float bml;
            internal float bmm;
            internal string bmn;
            internal Dictionary<string, string>.Enumerator headers;
            internal KeyValuePair<string, string> header;
            internal int 쿝;
            internal object bmq;
            internal WWW requestParam;
            internal 퀞 bms;

            public ao()
            {
            }

            object IEnumerator<object>.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    // Both Current views return bmq.
                    return this.bmq;
                }
            }

            object IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHiddenAttribute]
                get
                {
                    return this.bmq;
                }
            }
        }
    }
}
