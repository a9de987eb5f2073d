/*
 * Iterator classes written out by hand that act as menu's coroutines. Each keeps its step in a
 * state field (cau in at, cdk in bb) and its yielded object in a current field, and the creator
 * methods at the end copy the arguments and the owning menu into fields before returning the
 * iterator. The web ones yield their WWW first, so the engine resumes them once the request
 * completes; they then parse the JSON reply with LitJson and write into menu and its bwl. ba posts
 * a follow-up request and hands it to bb through 퀦. Dispose sets the state to -1 and Reset throws
 * in every class, so each iterator runs through once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using LitJson;
using UnityEngine;
using UnityEngine.UI;

public partial class menu : MonoBehaviour {
    private sealed partial class at : IEnumerator, IDisposable, IEnumerator<object> {
        /// <summary>
        /// Step counter: 0 before the first call, 1 while waiting, -1 once finished or disposed.
        /// </summary>
        internal int cau;
        internal object cav;
        /// <summary>
        /// The delay in seconds. 퀄 sets it to 1 and the callback cat to SetRandomFlag.
        /// </summary>
        internal float cas;
        internal Action cat;

        [DebuggerHidden]
        public void Dispose()
        {
            this.cau = -1;
        }

        public bool MoveNext()
        {
            // The first step yields a WaitForSeconds of cas. The engine calls MoveNext again only
            // after that time has passed, so case 1 runs the action once, after the delay.
            switch (this.cau)
            {
                case 0:
                    this.cav = new WaitForSeconds(this.cas);
                    this.cau = 1;
                    return true;

                case 1:
                    // cat has to be set. A null action throws NullReferenceException here, at the
                    // end of the wait.
                    this.cat();
                    this.cau = -1;
                    break;

                default:
                    break;
            }
            // Returning false ends the coroutine. A later call falls into default and changes
            // nothing.
            return false;
        }

        [DebuggerHidden]
        public void Reset()
        {
            throw new NotSupportedException();
        }

        object IEnumerator<object>.Current =>
            this.cav;

        object IEnumerator.Current =>
            this.cav;
    }

    private sealed class au : IEnumerator, IDisposable, IEnumerator<object> {
        /// <summary>
        /// 퀉 writes the same delay and action into cay/caz and cbc/cbd. MoveNext reads cay and caz.
        /// </summary>
        internal float cay;
        internal Action caz;
        internal int state;
        internal object current;
        internal float cbc;
        internal Action cbd;
        internal menu cbe;

        public bool MoveNext()
        {
            switch (this.state)
            {
                case 0:
                    // When bwl.bbn is above 3, bwq is set to fully transparent black, enabled, and
                    // bwr is set to 1, all before the wait begins. For example, bbn 4 does this
                    // and bbn 3 skips it.
                    if (this.cbe.bwl.bbn > 3)
                    {
                        this.cbe.bwq.color = new Color(0f, 0f, 0f, 0f);
                        this.cbe.bwq.enabled = true;
                        this.cbe.bwr = 1;
                    }
                    // The same delay step as in at: the engine resumes this iterator after cay
                    // seconds.
                    this.current = new WaitForSeconds(this.cay);
                    this.state = 1;
                    return true;

                case 1:
                    // The callback runs after the delay. az reaches this path with 0.5 s and a
                    // method that calls menu.퀉(4).
                    this.caz();
                    this.state = -1;
                    break;

                default:
                    break;
            }
            return false;
        }

        [DebuggerHidden]
        public void Dispose()
        {
            this.state = -1;
        }

        [DebuggerHidden]
        public void Reset()
        {
            throw new NotSupportedException();
        }

        object IEnumerator<object>.Current =>
            this.current;

        object IEnumerator.Current =>
            this.current;
    }

    private sealed class av : IEnumerator, IDisposable, IEnumerator<object> {
        internal int state;
        internal object current;
        internal menu cbh;

        public bool MoveNext()
        {
            switch (this.state)
            {
                case 0:
                    // bun is switched on, then the coroutine waits for the end of the frame.
                    // GameObject.Find returns only active objects, so the texts are looked up in
                    // the next step.
                    this.cbh.bun.active = true;
                    this.current = new WaitForEndOfFrame();
                    this.state = 1;
                    return true;

                case 1:
                    // Eight texts are set in pairs: the two objects of each pair get the same
                    // string, bwm.쿇 of one h.gi key.
                    GameObject.Find(h.gi.쿌퀛()).GetComponent<Text>().text = this.cbh.bwm.쿇(h.gi.쿌퀤());
                    GameObject.Find(h.gi.쿌쿈()).GetComponent<Text>().text = this.cbh.bwm.쿇(h.gi.쿌퀤());
                    GameObject.Find(h.gi.쿌쿣()).GetComponent<Text>().text = this.cbh.bwm.쿇(h.gi.퀉쿘());
                    GameObject.Find(h.gi.쿌퀂()).GetComponent<Text>().text = this.cbh.bwm.쿇(h.gi.퀉쿘());
                    GameObject.Find(h.gi.쿌쿖()).GetComponent<Text>().text = this.cbh.bwm.쿇(h.gi.퀙());
                    GameObject.Find(h.gi.쿌퀢()).GetComponent<Text>().text = this.cbh.bwm.쿇(h.gi.퀙());
                    GameObject.Find(h.gi.쿌쿵()).GetComponent<Text>().text = this.cbh.bwm.쿇(h.gi.쿢());
                    GameObject.Find(h.gi.쿌퀬()).GetComponent<Text>().text = this.cbh.bwm.쿇(h.gi.쿢());
                    // Once the texts are set, bun is switched off again unless bsx is 10. bup is
                    // then switched on for the next step's lookups.
                    if (this.cbh.bsx != 10)
                    {
                        this.cbh.bun.active = false;
                    }
                    this.cbh.bup.active = true;
                    this.current = new WaitForEndOfFrame();
                    this.state = 2;
                    return true;

                // The same eight assignments run again now that bup is active. bup stays on only
                // when bsx is 12, and bur is switched on for the last step.
                case 2:
                    GameObject.Find(h.gi.쿌퀛()).GetComponent<Text>().text = this.cbh.bwm.쿇(h.gi.쿌퀤());
                    GameObject.Find(h.gi.쿌쿈()).GetComponent<Text>().text = this.cbh.bwm.쿇(h.gi.쿌퀤());
                    GameObject.Find(h.gi.쿌쿣()).GetComponent<Text>().text = this.cbh.bwm.쿇(h.gi.퀉쿘());
                    GameObject.Find(h.gi.쿌퀂()).GetComponent<Text>().text = this.cbh.bwm.쿇(h.gi.퀉쿘());
                    GameObject.Find(h.gi.쿌쿖()).GetComponent<Text>().text = this.cbh.bwm.쿇(h.gi.퀙());
                    GameObject.Find(h.gi.쿌퀢()).GetComponent<Text>().text = this.cbh.bwm.쿇(h.gi.퀙());
                    GameObject.Find(h.gi.쿌쿵()).GetComponent<Text>().text = this.cbh.bwm.쿇(h.gi.쿢());
                    GameObject.Find(h.gi.쿌퀬()).GetComponent<Text>().text = this.cbh.bwm.쿇(h.gi.쿢());
                    if (this.cbh.bsx != 12)
                    {
                        this.cbh.bup.active = false;
                    }
                    this.cbh.bur.active = true;
                    this.current = new WaitForEndOfFrame();
                    this.state = 3;
                    return true;

                case 3:
                    // The last step sets two texts from one key and keeps bur on only for bsx 10,
                    // 11 or 12. For example, bsx 11 ends with bun and bup off and bur on, while
                    // bsx 5 ends with all three off.
                    GameObject.Find(h.gi.쿌퀇()).GetComponent<Text>().text = this.cbh.bwm.쿇(h.gi.퀳쿳());
                    GameObject.Find(h.gi.쿌쿮()).GetComponent<Text>().text = this.cbh.bwm.쿇(h.gi.퀳쿳());
                    if (((this.cbh.bsx != 10) && (this.cbh.bsx != 11)) && (this.cbh.bsx != 12))
                    {
                        this.cbh.bur.active = false;
                    }
                    this.state = -1;
                    break;

                default:
                    break;
            }
            return false;
        }

        [DebuggerHidden]
        public void Dispose()
        {
            this.state = -1;
        }

        [DebuggerHidden]
        public void Reset()
        {
            throw new NotSupportedException();
        }

        object IEnumerator<object>.Current =>
            this.current;

        object IEnumerator.Current =>
            this.current;
    }

    private sealed class aw : IEnumerator, IDisposable, IEnumerator<object> {
        internal float speed;
        internal float targetY;
        internal int state;
        internal object current;
        internal menu cbm;

        [DebuggerHidden]
        public void Dispose()
        {
            this.state = -1;
        }

        public bool MoveNext()
        {
            switch (this.state)
            {
                case 0:
                    // Each run starts speed at 0.1 and takes the target local y from bwx.abb: 1
                    // gives -0.7, 3 to 6 give -0.65, and any other value gives -0.89.
                    this.speed = 0.1f;
                    this.targetY = -0.89f;
                    if (this.cbm.bwx.abb == 1)
                    {
                        this.targetY = -0.7f;
                    }
                    else if (this.cbm.bwx.abb == 3)
                    {
                        this.targetY = -0.65f;
                    }
                    else if (this.cbm.bwx.abb == 4)
                    {
                        this.targetY = -0.65f;
                    }
                    else if (this.cbm.bwx.abb == 5)
                    {
                        this.targetY = -0.65f;
                    }
                    else if (this.cbm.bwx.abb == 6)
                    {
                        this.targetY = -0.65f;
                    }
                    break;

                // Case 1 goes straight on to the shared step below. Case 2 and any unknown state
                // end the coroutine.
                case 1:
                    break;

                case 2:
                default:
                    this.state = -1;
                    return false;
            }
            // While bwx is above the target, it moves down its own y axis by speed times the frame
            // time, and speed grows by 10% each frame. The slide therefore gets faster: 0.1, 0.11,
            // 0.121 and so on.
            if (this.cbm.bwx.transform.localPosition.y > this.targetY)
            {
                this.cbm.bwx.transform.Translate(0f, -Time.deltaTime * this.speed, 0f);
                this.speed *= 1.1f;
                this.current = new WaitForEndOfFrame();
                this.state = 1;
                return true;
            }
            // The last move can go past the target, so y is set back to the target exactly; x and
            // z keep their values.
            if (this.cbm.bwx.transform.localPosition.y < this.targetY)
            {
                this.cbm.bwx.transform.localPosition = new Vector3(this.cbm.bwx.transform.localPosition.x, this.targetY, this.cbm.bwx.transform.localPosition.z);
            }
            // Once bwx is in place, the engine's maximum frame delta is capped at 0.1 s, and 퀩 is
            // called when bwl.퀧() is above 1.
            Time.maximumDeltaTime = 0.1f;
            if (this.cbm.bwl.퀧() > 1)
            {
                this.cbm.퀩();
            }
            // Yields null for one frame and moves to state 2, which ends the coroutine on the next
            // call.
            this.current = null;
            this.state = 2;
            return true;
        }

        [DebuggerHidden]
        public void Reset()
        {
            throw new NotSupportedException();
        }

        object IEnumerator<object>.Current =>
            this.current;

        object IEnumerator.Current =>
            this.current;
    }

    private sealed class ax : IEnumerator, IDisposable, IEnumerator<object> {
        internal WWW cbn;
        internal JsonData json;
        internal int value;
        internal int state;
        internal object current;
        internal WWW cbs;
        internal menu cbt;

        [DebuggerHidden]
        public void Dispose()
        {
            this.state = -1;
        }

        public bool MoveNext()
        {
            switch (this.state)
            {
                case 0:
                    // Yields the request itself; the engine resumes this coroutine when the WWW is
                    // done.
                    this.current = this.cbn;
                    this.state = 1;
                    return true;

                case 1:
                    // Only a reply with no error is parsed. The text under two nested keys is
                    // converted to int, stored in bwl.awy, and bwl.쿧(0) is called. A non-numeric
                    // value makes Convert.ToInt32 throw FormatException.
                    if (string.IsNullOrEmpty(this.cbn.error))
                    {
                        this.json = JsonMapper.ToObject(this.cbn.data);
                        this.value = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.퀉쿥()].ToString());
                        this.cbt.bwl.awy = this.value;
                        this.cbt.bwl.쿧((byte)0);
                    }
                    this.state = -1;
                    break;
            }
            return false;
        }

        [DebuggerHidden]
        public void Reset()
        {
            throw new NotSupportedException();
        }

        object IEnumerator<object>.Current =>
            this.current;

        object IEnumerator.Current =>
            this.current;
    }

    private sealed class ay : IEnumerator, IDisposable, IEnumerator<object> {
        internal WWW cbu;
        internal JsonData json;
        internal int mode;
        internal int count;
        internal 쿇.퀇[] boards;
        internal 쿇.퀇[] oldBoards;
        internal int boardIndex;
        internal 쿇.퀇 oldBoard;
        internal int playerListed;
        internal 쿇.쿏[] rows;
        internal int row;
        internal int rowValue;
        internal string rowName;
        internal 쿇.퀇 board;
        internal int rowHeight;
        internal int state;
        internal object current;
        internal WWW ccf;
        internal menu ccg;

        [DebuggerHidden]
        public void Dispose()
        {
            this.state = -1;
        }

        public bool MoveNext()
        {
            switch (this.state)
            {
                case 0:
                    this.current = this.cbu;
                    this.state = 1;
                    return true;

                case 1:
                    // The test here is a null error and a reply longer than 5 characters. A
                    // shorter reply leaves the existing boards in place.
                    if ((this.cbu.error == null) && (this.cbu.data.Length > 5))
                    {
                        this.json = JsonMapper.ToObject(this.cbu.data);
                        // mode chooses the local getter used for the player's own row and the
                        // title, caption and kind of the board. count is the number of rows in the
                        // reply.
                        this.mode = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.쿝()].ToString());
                        this.count = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.퀉퀱()].ToString());
                        // Every existing 퀇 component is destroyed before a new one is added, so
                        // only the new board remains. Destroy takes effect after the current
                        // update, not at once.
                        this.boards = FindObjectsOfType<쿇.퀇>();
                        this.oldBoards = this.boards;
                        for (this.boardIndex = 0; this.boardIndex < this.oldBoards.Length; this.boardIndex++)
                        {
                            this.oldBoard = this.oldBoards[this.boardIndex];
                            UnityEngine.Object.Destroy(this.oldBoard);
                        }
                        this.playerListed = 0;
                        // rows has count entries. A count of 0 gives an empty array and skips the
                        // fallback below.
                        this.rows = new 쿇.쿏[this.count];
                        for (this.row = 0; this.row < this.count; this.row++)
                        {
                            // Row i reads its value and name under keys formed by appending i to
                            // the two base keys; row 2, for example, uses base key + "2".
                            this.rowValue = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.퀝() + this.row].ToString());
                            this.rowName = this.json[h.gi.퀉쿏()][h.gi.퀉퀱() + this.row].ToString();
                            // A row whose name differs from the local 쿽() is copied as sent. The
                            // player's own row keeps its place, but its value is replaced by the
                            // local figure for this mode.
                            if (this.rowName != global::쿇.퀞.쿝().쿽())
                            {
                                this.rows[this.row].쿇 = this.row;
                                this.rows[this.row].aqp = this.rowName;
                                this.rows[this.row].aqq = this.rowValue;
                                continue;
                            }
                            this.playerListed = 1;
                            this.rows[this.row].쿇 = this.row;
                            this.rows[this.row].aqp = global::쿇.퀞.쿝().쿽();
                            // Modes 1 to 8 each read a different local getter. Any other mode
                            // leaves aqq as it was.
                            switch (this.mode)
                            {
                                case 1:
                                    this.rows[this.row].aqq = global::쿇.퀞.쿝().쿠();
                                    break;
                                case 3:
                                    this.rows[this.row].aqq = global::쿇.퀞.쿝().쿡();
                                    break;
                                case 5:
                                    this.rows[this.row].aqq = global::쿇.퀞.쿝().쿎();
                                    break;
                                case 7:
                                    this.rows[this.row].aqq = global::쿇.퀞.쿝().쿆(2);
                                    break;
                                case 2:
                                    this.rows[this.row].aqq = global::쿇.퀞.쿝().쿃();
                                    break;
                                case 4:
                                    this.rows[this.row].aqq = global::쿇.퀞.쿝().쿯();
                                    break;
                                case 6:
                                    this.rows[this.row].aqq = global::쿇.퀞.쿝().퀯();
                                    break;
                                case 8:
                                    // Mode 8 uses 퀟() plus bwl.쿁().
                                    this.rows[this.row].aqq = global::쿇.퀞.쿝().퀟() + this.ccg.bwl.쿁();
                                    break;
                            }
                        }
                        // If no row carried the player's name, the last row is overwritten with
                        // the player's name and local value, so the player always appears. For
                        // example, count 10 with no match replaces row 9.
                        if ((this.playerListed == 0) && (this.count > 0))
                        {
                            int last = this.count - 1;
                            this.rows[last].쿇 = last;
                            this.rows[last].aqp = global::쿇.퀞.쿝().쿽();
                            switch (this.mode)
                            {
                                case 1:
                                    this.rows[last].aqq = global::쿇.퀞.쿝().쿠();
                                    break;
                                case 3:
                                    this.rows[last].aqq = global::쿇.퀞.쿝().쿡();
                                    break;
                                case 5:
                                    this.rows[last].aqq = global::쿇.퀞.쿝().쿎();
                                    break;
                                case 7:
                                    // In mode 7 the row number is also replaced, with bwl.퀝()
                                    // instead of the position.
                                    this.rows[last].쿇 = this.ccg.bwl.퀝();
                                    this.rows[last].aqq = global::쿇.퀞.쿝().쿆(2);
                                    break;
                                case 2:
                                    this.rows[last].aqq = global::쿇.퀞.쿝().쿃();
                                    break;
                                case 4:
                                    this.rows[last].aqq = global::쿇.퀞.쿝().쿯();
                                    break;
                                case 6:
                                    this.rows[last].aqq = global::쿇.퀞.쿝().퀯();
                                    break;
                                case 8:
                                    this.rows[last].aqq = global::쿇.퀞.쿝().퀟() + this.ccg.bwl.쿁();
                                    break;
                            }
                        }
                        this.board = this.ccg.gameObject.AddComponent<쿇.퀇>();
                        // Row height is 140 when bwl.axz is set and 180 otherwise.
                        this.rowHeight = 140;
                        if (!this.ccg.bwl.axz)
                        {
                            this.rowHeight = 180;
                        }
                        string title = null;
                        string caption = null;
                        int kind = -1;
                        // Modes 1, 5, 2 and 6 take the first title with 쿿(2) appended; modes 3, 7,
                        // 4 and 8 take the second title. Captions pair modes 1/3, 5/7, 2/4 and
                        // 6/8. kind numbers the modes 0 to 7 in the order 1, 3, 5, 7, 2, 4, 6, 8.
                        switch (this.mode)
                        {
                            case 1:
                                title = this.ccg.bwl.awx.쿇(h.gi.퀉쿰()) + global::쿇.퀞.쿝().쿿(2);
                                caption = this.ccg.bwm.쿇(h.gi.쿌쿶());
                                kind = 0;
                                break;
                            case 3:
                                title = this.ccg.bwl.awx.쿇(h.gi.쿌쿢());
                                caption = this.ccg.bwm.쿇(h.gi.쿌쿶());
                                kind = 1;
                                break;
                            case 5:
                                title = this.ccg.bwl.awx.쿇(h.gi.퀉쿰()) + global::쿇.퀞.쿝().쿿(2);
                                caption = this.ccg.bwm.쿇(h.gi.쿌쿅());
                                kind = 2;
                                break;
                            case 7:
                                title = this.ccg.bwl.awx.쿇(h.gi.쿌쿢());
                                caption = this.ccg.bwm.쿇(h.gi.쿌쿅());
                                kind = 3;
                                break;
                            case 2:
                                title = this.ccg.bwl.awx.쿇(h.gi.퀉쿰()) + global::쿇.퀞.쿝().쿿(2);
                                caption = this.ccg.bwm.쿇(h.gi.쿌퀙());
                                kind = 4;
                                break;
                            case 4:
                                title = this.ccg.bwl.awx.쿇(h.gi.쿌쿢());
                                caption = this.ccg.bwm.쿇(h.gi.쿌퀙());
                                kind = 5;
                                break;
                            case 6:
                                title = this.ccg.bwl.awx.쿇(h.gi.퀉쿰()) + global::쿇.퀞.쿝().쿿(2);
                                caption = this.ccg.bwm.쿇(h.gi.쿌쿨());
                                kind = 6;
                                break;
                            case 8:
                                title = this.ccg.bwl.awx.쿇(h.gi.쿌쿢());
                                caption = this.ccg.bwm.쿇(h.gi.쿌쿨());
                                kind = 7;
                                break;
                        }
                        // An unknown mode leaves kind at -1, so the new board is added but 쿇 is
                        // never called on it.
                        if (kind >= 0)
                        {
                            this.board.쿇(this.rows, this.count, this.rowHeight, -1, 400, 260, 200, title, caption, kind, 4);
                        }
                    }
                    this.state = -1;
                    break;
            }
            return false;
        }

        [DebuggerHidden]
        public void Reset()
        {
            throw new NotSupportedException();
        }

        object IEnumerator<object>.Current =>
            this.current;

        object IEnumerator.Current =>
            this.current;
    }

    private sealed class az : IEnumerator, IDisposable, IEnumerator<object> {
        internal WWW cch;
        internal JsonData json;
        internal int result;
        internal byte checkedSlot;
        internal byte returnedSlot;
        internal int index;
        internal byte selectedSlot;
        internal int cost;
        internal float firstLimit;
        internal float secondLimit;
        internal int state;
        internal object current;
        internal WWW cct;
        internal menu ccu;

        [DebuggerHidden]
        public void Dispose()
        {
            this.state = -1;
        }

        public bool MoveNext()
        {
            switch (this.state)
            {
                case 0:
                    this.current = this.cch;
                    this.state = 1;
                    return true;

                case 1:
                    // byp is cleared as soon as any reply arrives, before any check.
                    this.ccu.byp = false;
                    // An error, or a reply of 5 characters or fewer, sets byq to 0 and changes
                    // nothing else.
                    if (this.cch.error != null)
                    {
                        this.ccu.byq = 0;
                    }
                    else if (this.cch.data.Length <= 5)
                    {
                        this.ccu.byq = 0;
                    }
                    else
                    {
                        this.json = JsonMapper.ToObject(this.cch.data);
                        // result selects one of the branches below (1 to 6). Any other value
                        // leaves everything but byp unchanged.
                        this.result = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.쿝()].ToString());
                        if (this.result == 2)
                        {
                            this.checkedSlot = Convert.ToByte(this.json[h.gi.퀉쿏()][h.gi.쿑()].ToString());
                            // byq and byr are taken from the reply only when its slot equals bsd;
                            // otherwise byq becomes 0.
                            if (this.checkedSlot == this.ccu.bsd)
                            {
                                this.ccu.byq = Convert.ToByte(this.json[h.gi.퀉쿏()][h.gi.퀰()].ToString());
                                this.ccu.byr = Convert.ToUInt32(this.json[h.gi.퀉쿏()][h.gi.퀲()].ToString());
                            }
                            else
                            {
                                this.ccu.byq = 0;
                            }
                        }
                        else if (this.result == 3)
                        {
                            // Result 3 stores awy first, even when the slot then fails to match.
                            this.ccu.bwl.awy = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.퀉쿥()].ToString());
                            this.returnedSlot = Convert.ToByte(this.json[h.gi.퀉쿏()][h.gi.쿑()].ToString());
                            if (this.returnedSlot == this.ccu.bsd)
                            {
                                // On a match, byq becomes 3 and byr is added to bwl.퀟(), with the
                                // sum passed to 퀧 (퀟() 500 and byr 120 pass 620). Then 퀉.쿳.퀉()
                                // runs, bsd is reset to 0 and 퀈 is called.
                                this.ccu.byq = 3;
                                this.ccu.byr = Convert.ToUInt32(this.json[h.gi.퀉쿏()][h.gi.퀲()].ToString());
                                this.ccu.bwl.쿤(this.returnedSlot);
                                this.ccu.bwl.퀧(this.ccu.bwl.퀟() + (int) this.ccu.byr);
                                global::퀉.쿳.퀉();
                                this.ccu.bsd = 0;
                                this.ccu.퀈();
                            }
                            else
                            {
                                this.ccu.byq = 0;
                            }
                        }
                        else if (this.result == 4)
                        {
                            // Results 4 and 5 take the same steps: byq 0, bny 2, bsz 0, and then
                            // menu.퀉(4) half a second later through the au coroutine.
                            this.ccu.byq = 0;
                            this.ccu.bny = 2;
                            this.ccu.bsz = 0;
                            this.ccu.StartCoroutine(this.ccu.퀉(0.5f, new Action(this.AfterResultFour)));
                        }
                        else if (this.result == 5)
                        {
                            this.ccu.byq = 0;
                            this.ccu.bny = 2;
                            this.ccu.bsz = 0;
                            this.ccu.StartCoroutine(this.ccu.퀉(0.5f, new Action(this.AfterResultFive)));
                        }
                        else if (this.result == 1)
                        {
                            // byt entries are read into a new byu array, each field from its base
                            // key with the index appended. arb is the sent integer divided by 10,
                            // so 35 gives 3.5.
                            this.ccu.byt = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.퀉퀱()].ToString());
                            this.ccu.byu = new 쿇.쿫[this.ccu.byt];
                            this.index = 0;
                            while (this.index < this.ccu.byt)
                            {
                                this.ccu.byu[this.index].aqz = Convert.ToUInt32(this.json[h.gi.퀉쿏()][h.gi.퀲() + this.index].ToString());
                                this.ccu.byu[this.index].쿇 = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.쿠() + this.index].ToString());
                                this.ccu.byu[this.index].ara = Convert.ToByte(this.json[h.gi.퀉쿏()][h.gi.쿑() + this.index].ToString());
                                this.ccu.byu[this.index].arb = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.퀑쾼() + this.index].ToString()) / 10f;
                                this.ccu.byu[this.index].퀉 = Convert.ToByte(this.json[h.gi.퀉쿏()][h.gi.쾺쿻() + this.index].ToString());
                                this.ccu.byu[this.index].퀄 = Convert.ToByte(this.json[h.gi.퀉쿏()][h.gi.쾺쿲() + this.index].ToString());
                                this.index++;
                            }
                        }
                        else if (this.result == 6)
                        {
                            this.ccu.bwl.awy = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.퀉쿥()].ToString());
                            this.selectedSlot = Convert.ToByte(this.json[h.gi.퀉쿏()][h.gi.쿑()].ToString());
                            this.cost = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.퀲()].ToString());
                            // Three 64-bit values from the reply are passed to bwl.쿇 together with
                            // -1 and true.
                            this.ccu.bwl.쿇(Convert.ToUInt64(this.json[h.gi.퀉쿏()][h.gi.쿽()].ToString()), Convert.ToUInt64(this.json[h.gi.퀉쿏()][h.gi.퀰()].ToString()), Convert.ToUInt64(this.json[h.gi.퀉쿏()][h.gi.쿉()].ToString()), -1, true);
                            // Two byte percentages from the reply scale fixed limits. For example,
                            // 50 gives 0.5 × 200000000 = 100000000 for the first limit and 0.5 ×
                            // 20000000 = 10000000 for the second.
                            this.firstLimit = (Convert.ToByte(this.json[h.gi.퀉쿏()][h.gi.쾺쿻()].ToString()) / 100f) * 200000000f;
                            this.secondLimit = (Convert.ToByte(this.json[h.gi.퀉쿏()][h.gi.쾺쿲()].ToString()) / 100f) * 20000000f;
                            // A limit of 0 is ignored. Otherwise a limit can only lower the slot's
                            // value in bet, never raise it. selectedSlot must be a valid index of
                            // bet, or this line throws IndexOutOfRangeException.
                            if ((this.firstLimit != 0f) && (this.firstLimit < this.ccu.bwl.bet[this.selectedSlot].쾺))
                            {
                                this.ccu.bwl.bet[this.selectedSlot].쾺 = this.firstLimit;
                            }
                            if ((this.secondLimit != 0f) && (this.secondLimit < this.ccu.bwl.bet[this.selectedSlot].퀦))
                            {
                                this.ccu.bwl.bet[this.selectedSlot].퀦 = this.secondLimit;
                            }
                            // The cost is taken off 퀟() and the result passed to 퀧. bsd then
                            // becomes the returned slot before 퀈 runs, and the same delayed close
                            // as results 4 and 5 follows.
                            this.ccu.bwl.퀧(this.ccu.bwl.퀟() - this.cost);
                            global::퀉.쿳.퀉();
                            this.ccu.bsd = this.selectedSlot;
                            this.ccu.퀈();
                            this.ccu.byq = 0;
                            this.ccu.bny = 2;
                            this.ccu.bsz = 0;
                            this.ccu.StartCoroutine(this.ccu.퀉(0.5f, new Action(this.AfterResultSix)));
                        }
                    }
                    this.state = -1;
                    break;
            }
            return false;
        }

        [DebuggerHidden]
        public void Reset()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The three callbacks are identical. Each becomes the Action that au runs once its 0.5 s
        /// wait is over.
        /// </summary>
        internal void AfterResultFour()
        {
            this.ccu.퀉(4);
        }

        internal void AfterResultFive()
        {
            this.ccu.퀉(4);
        }

        internal void AfterResultSix()
        {
            this.ccu.퀉(4);
        }

        object IEnumerator<object>.Current =>
            this.current;

        object IEnumerator.Current =>
            this.current;
    }

    private sealed class ba : IEnumerator, IDisposable, IEnumerator<object> {
        internal WWW ccv;
        internal JsonData json;
        internal WWWForm form;
        internal WWW request;
        internal int state;
        internal object current;
        internal WWW 퀄;
        internal menu cdb;

        [DebuggerHidden]
        public void Dispose()
        {
            this.state = -1;
        }

        public bool MoveNext()
        {
            switch (this.state)
            {
                case 0:
                    this.current = this.ccv;
                    this.state = 1;
                    return true;

                case 1:
                    if (string.IsNullOrEmpty(this.ccv.error))
                    {
                        this.json = JsonMapper.ToObject(this.ccv.data);
                        // Five values from the reply are stored in byv to byz. bb reads byw, byx
                        // and byy later, when it sets up bwl.
                        this.cdb.byv = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.퀳쿳()].ToString());
                        this.cdb.byw = Convert.ToByte(this.json[h.gi.퀉쿏()][h.gi.쿢()].ToString());
                        this.cdb.byx = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.쿌퀁()].ToString());
                        this.cdb.byy = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.퀖쿉()].ToString());
                        this.cdb.byz = Convert.ToInt32(this.json[h.gi.퀉쿏()][h.gi.쿌퀫()].ToString());
                        // A form with three values from bwl and a constant 1 is posted to bwl.bhu
                        // plus a path from h.gi. byp is set to true, and 퀦 starts bb to wait for
                        // the reply.
                        this.form = new WWWForm();
                        this.form.AddField(h.gi.퀉쿼(), this.cdb.bwl.쿪());
                        this.form.AddField(h.gi.퀉퀊(), this.cdb.bwl.쿓());
                        this.form.AddField(h.gi.퀉퀲(), 1);
                        this.form.AddField(h.gi.퀳쿘(), this.cdb.bwl.beo);
                        this.request = new WWW(this.cdb.bwl.bhu + h.gi.퀳쿏(), this.form);
                        this.cdb.byp = true;
                        this.cdb.StartCoroutine(this.cdb.퀦(this.request));
                    }
                    this.state = -1;
                    break;
            }
            return false;
        }

        [DebuggerHidden]
        public void Reset()
        {
            throw new NotSupportedException();
        }

        object IEnumerator<object>.Current =>
            this.current;

        object IEnumerator.Current =>
            this.current;
    }

    private sealed partial class bb : IEnumerator, IDisposable, IEnumerator<object> {
        internal WWW cdc;
        internal string cdd;
        internal FileStream cde;
        internal byte[] cdf;
        internal byte cdg;
        /// <summary>
        /// The read offset into the bytes returned by 퀃.퀉. It starts at 18 and grows by 4 or 8 as
        /// values are read.
        /// </summary>
        internal int cdh;
        internal ulong cdi;
        internal ulong cdj;
        /// <summary>
        /// The state of bb. MoveNext copies it and sets it to -1 before the switch, so an exception
        /// in the middle of a step leaves the iterator finished.
        /// </summary>
        internal int cdk;
        /// <summary>
        /// The yielded object: the request itself on the first step.
        /// </summary>
        internal object cdl;
        internal WWW cdm;
        internal menu cdn;

        object IEnumerator<object>.Current =>
            this.cdl;

        object IEnumerator.Current =>
            this.cdl;
    }

    // Creators of the coroutines above.
    private IEnumerator 퀄() { at e = new at(); e.cas = 1f; e.cat = SetRandomFlag; return e; }
    /// <summary>
    /// Each creator stores the owning menu in its iterator. The WWW creators store the request in
    /// two fields, and MoveNext reads the first of them.
    /// </summary>
    private IEnumerator 쿍() { av e = new av(); e.cbh = this; return e; }
    private IEnumerator 쿆() { aw e = new aw(); e.cbm = this; return e; }
    /// <summary>
    /// The general delayed call. StartCoroutine(퀉(0.5f, action)) runs action half a second later,
    /// and when bwl.bbn is above 3 it first prepares bwq.
    /// </summary>
    private IEnumerator 퀉(float delay, Action done) { au e = new au(); e.cay = e.cbc = delay; e.caz = e.cbd = done; e.cbe = this; return e; }
    private IEnumerator WaitUserDataUpload(WWW www) { ax e = new ax(); e.cbn = e.cbs = www; e.cbt = this; return e; }
    private IEnumerator WaitUserActionResult(WWW www) { ay e = new ay(); e.cbu = e.ccf = www; e.ccg = this; return e; }
    private IEnumerator WaitMarketResult(WWW www) { az e = new az(); e.cch = e.cct = www; e.ccu = this; return e; }
    private IEnumerator WaitChallengeInfo(WWW www) { ba e = new ba(); e.ccv = e.퀄 = www; e.cdb = this; return e; }
    private IEnumerator 퀦(WWW www) { bb e = new bb(); e.cdc = e.cdm = www; e.cdn = this; return e; }
}
