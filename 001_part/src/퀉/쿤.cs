/*
 * Drives a real-time multiplayer race over Google Play Games. As a RealTimeMultiplayerListener, it
 * receives the room callbacks and every peer message, and dispatches each message on its first
 * byte. After connecting, peers swap 5-byte profiles, and each device gives the others byte slots
 * in dum in the order they arrive. The starting device pings all peers for several rounds (쿇, then
 * repeated calls to T), then sends each a start packet holding its clock plus that peer's average
 * ping; from it the receiver derives dty, the offset added to every later timestamp. Ready packets
 * to the host gate a shared countdown, and during the race packets 3 to 7 feed the remote
 * ControlledMoto objects in dun, while finishes, XP, loot and a 16-entry points table in 퀞.쿝()
 * (keys in bhr, points in bhq) travel through further codes.
 */
namespace 퀉
{
    using System;
    using System.Collections;
    using System.Text;
    using GooglePlayGames;
    using GooglePlayGames.BasicApi.Multiplayer;
    using UnityEngine;
    using 쿇;

    public class 쿤 : MonoBehaviour, RealTimeMultiplayerListener
    {
        private global::쿇.쿿 raceTrack;
        private float spareTimer;
        /// <summary>
        /// roomState is 퀉 after a successful connect, 쾺 once connect retries run out and 퀦 after
        /// leaving; 퀄() returns it.
        /// </summary>
        private 쿁 roomState;
        public int dtv;
        private bool waitingRoomShown;
        /// <summary>
        /// connectAttempts counts failed connects; up to five of them are retried by accepting the
        /// stored invitation again.
        /// </summary>
        private byte connectAttempts;
        /// <summary>
        /// dty is the offset in seconds from the host's realtimeSinceStartup to this device's, and
        /// it is added to every timestamp read from a packet. The first start packet sets it, and
        /// later ones only lower it, which keeps the copy that arrived with the least delay.
        /// </summary>
        public float dty;
        /// <summary>
        /// startMode and the three args are saved when pinging begins, and they are sent in the
        /// start packet once pinging ends.
        /// </summary>
        private int startMode;
        private int startArg1;
        private int startArg2;
        private int startArg3;
        /// <summary>
        /// pingReplies counts the 0xfe replies to the round in pingRound; replies that carry
        /// another round number are ignored.
        /// </summary>
        private byte pingReplies;
        private byte pingRound;
        private float pingSentAt;
        public byte dug;
        /// <summary>
        /// pingRounds counts the rounds in which every peer replied; after six of them are summed
        /// into pingTotals, the start is sent.
        /// </summary>
        private int pingRounds;
        /// <summary>
        /// nextPlayerIndex is the next slot handed out in dum, in the order that first profiles
        /// arrive.
        /// </summary>
        private byte nextPlayerIndex;
        /// <summary>
        /// hostId is the sender of the last start packet; 퀠 sends ready packets to it.
        /// </summary>
        private string hostId;
        /// <summary>
        /// readyCount counts ready packets plus the host's own call to 쿇(float); the countdown
        /// starts when it equals the participant count.
        /// </summary>
        private byte readyCount;
        /// <summary>
        /// cameraVotes counts votes from 퀑 and from 0xf8 packets; 0xf9 packets and 쿌 reset it.
        /// </summary>
        private byte cameraVotes;
        private float spareDelay;
        private float countdownTime;
        /// <summary>
        /// duy counts the finishers given to ClientFinished and is reset when a countdown starts;
        /// duz holds the connected count at the latest finish.
        /// </summary>
        public int duy;
        public int duz;
        private byte maxPlayers = 10;
        private byte maxOpponents = 9;
        /// <summary>
        /// dtu is the own participant id. Messages from it are dropped, and the ranking uses key 16
        /// for it.
        /// </summary>
        public string dtu = string.Empty;
        /// <summary>
        /// dui, duj, duk and dul hold bytes 1 to 4 of each peer's profile packet, indexed by the
        /// peer's slot in dum; each has 8 entries.
        /// </summary>
        public byte[] dui = new byte[8];
        public byte[] duj = new byte[8];
        public byte[] duk = new byte[8];
        public byte[] dul = new byte[8];
        /// <summary>
        /// dum maps a participant id to its byte slot, and that slot plus 1 is the peer's key in
        /// the ranking table bhr, while 16 stands for this device. dun maps a participant id to the
        /// ControlledMoto that packets 3 to 7 update.
        /// </summary>
        public Hashtable dum = new Hashtable();
        public Hashtable dun = new Hashtable();
        /// <summary>
        /// pingTimes holds each peer's half round trip for the current round; pingTotals sums these
        /// over the counted rounds.
        /// </summary>
        private Hashtable pingTimes = new Hashtable();
        private Hashtable pingTotals = new Hashtable();
        /// <summary>
        /// gridAcked and gridPending are indexed by dum slot. 쿇(ControlledMoto) marks a peer
        /// pending, a 0xea reply marks it acked, and t() then clears or reports each pending slot.
        /// </summary>
        private bool[] gridAcked = new bool[8];
        private bool[] gridPending = new bool[8];

        void Start()
        {
            // maxOpponents is one less than the player limit read from 퀞.쿝(), so a limit of 4
            // gives 3.
            this.maxPlayers = 퀞.쿝().퀤();
            this.maxOpponents = (byte) (this.maxPlayers - 1);
        }

        private Participant GetSelf()
        {
            return PlayGamesPlatform.Instance.RealTime.GetSelf();
        }

        public void OnRoomSetupProgress(float percent)
        {
            print(h.gi.퀈쿌() + percent);
            // The waiting room UI opens on the first progress callback only, since nothing in this
            // class clears the flag.
            if (!this.waitingRoomShown)
            {
                this.waitingRoomShown = true;
                PlayGamesPlatform.Instance.RealTime.ShowWaitingRoomUI();
            }
        }

        public void OnRoomConnected(bool success)
        {
            print(h.gi.퀈퀘() + success);
            // On success, the stored invitation on menu is dropped, slot numbering restarts at 0
            // and the screen is kept awake. bbq becomes the number of other players, so 4
            // connected gives 3. The own profile is then broadcast so that each peer assigns this
            // device a slot.
            if (success)
            {
                GameObject.Find("GameController").GetComponent<menu>().bwj = null;
                this.connectAttempts = 0;
                this.dum.Clear();
                this.nextPlayerIndex = 0;
                Screen.sleepTimeout = SleepTimeout.NeverSleep;
                this.roomState = 쿁.퀉;
                this.dtu = this.GetSelf().ParticipantId;
                퀞.쿝().퀑(3);
                퀞.bil = PlayGamesPlatform.Instance.RealTime.GetConnectedParticipants();
                this.dtv = PlayGamesPlatform.Instance.RealTime.GetConnectedParticipants().Count;
                퀞.쿝().bbq = (byte) (this.dtv - 1);
                this.SendProfileToAll();
                GameObject.Find("GameController").GetComponent<menu>().퀦();
            }
            else
            {
                // A failed connect is retried by accepting the stored invitation again while at
                // most five attempts have failed and the invitation is still set. The sixth
                // failure, or a missing invitation, restores the sleep timeout, sets the state to
                // 쾺 and shows a notification.
                this.connectAttempts++;
                if ((this.connectAttempts <= 5) && (GameObject.Find("GameController").GetComponent<menu>().bwj != null))
                {
                    PlayGamesPlatform.Instance.RealTime.AcceptInvitation(GameObject.Find("GameController").GetComponent<menu>().bwj.InvitationId, 퀞.bik);
                }
                else
                {
                    Screen.sleepTimeout = SleepTimeout.SystemSetting;
                    this.roomState = 쿁.쾺;
                    GameObject popup = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("notifica"), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
                    popup.GetComponent<notifica>().쿇(h.gi.퀈쿿(), 0f, 10f, 5f, null, false, false);
                }
            }
        }

        /// <summary>
        /// Profile packet of 5 bytes, sent reliably. Byte 0 is type 1, and bytes 1, 3 and 4 come
        /// from 퀪(), 퀗() and 쿸(). Byte 2 is a ulong divided by 1000000000 and cut to its low 8
        /// bits, so 3500000000 gives 3. Receivers store bytes 1 to 4 in dui to dul.
        /// </summary>
        private void SendProfileToAll()
        {
            byte[] buffer = new byte[5];
            buffer[0] = 1;
            buffer[1] = 퀞.쿝().퀪();
            buffer[2] = (byte) (퀞.쿝().쿇(퀞.쿝().쿼(), (byte) 254) / 1000000000ul);
            buffer[3] = 퀞.쿝().퀗();
            buffer[4] = 퀞.쿝().쿸();
            PlayGamesPlatform.Instance.RealTime.SendMessageToAll(true, buffer);
        }

        /// <summary>
        /// The same packet sent to one peer only. It is used when a peer's first profile arrives,
        /// so that this peer also gets this device's profile.
        /// </summary>
        private void SendProfile(string participantId)
        {
            byte[] buffer = new byte[5];
            buffer[0] = 1;
            buffer[1] = 퀞.쿝().퀪();
            buffer[2] = (byte) (퀞.쿝().쿇(퀞.쿝().쿼(), (byte) 254) / 1000000000ul);
            buffer[3] = 퀞.쿝().퀗();
            buffer[4] = 퀞.쿝().쿸();
            PlayGamesPlatform.Instance.RealTime.SendMessage(true, participantId, buffer);
        }

        public void OnLeftRoom()
        {
            print("Left room");
            // A state of 퀄 survives leaving the room; any other state becomes 퀦.
            if (this.roomState != 쿁.퀄)
            {
                this.roomState = 쿁.퀦;
            }
            퀞.쿝().퀑(0);
            퀞.쿝().t();
        }

        public void OnPeersConnected(string[] participantIds)
        {
            print("Peers connected!" + participantIds);
        }

        public void OnPeersDisconnected(string[] participantIds)
        {
            print("Peers disconnected!");
            // Each disconnected id found in 퀞.bil gets a notification with its display name, and
            // ids not found there show nothing.
            foreach (string str in participantIds)
            {
                foreach (Participant participant in 퀞.bil)
                {
                    if (participant.ParticipantId == str)
                    {
                        GameObject popup = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("notifica"), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
                        popup.GetComponent<notifica>().쿇(h.gi.퀈쿆() + participant.DisplayName, 0f, 10f, 5f, null, false, true);
                    }
                }
            }
        }

        public void OnParticipantLeft(Participant participant)
        {
            print("Participant left: ");
        }

        public void OnRealTimeMessageReceived(bool isReliable, string senderId, byte[] data)
        {
            // Messages from the own id are dropped, and the rest are dispatched on byte 0. The
            // offsets named below are byte positions in data.
            if (senderId == this.dtu)
            {
                return;
            }
            menu gameMenu;
            byte[] reply;
            ControlledMoto moto;
            float packetTime;
            float sentAt;
            float offset;
            bool hasFlag;
            byte flagBits;
            int index;
            GameObject popup;
            float amount;
            float fallTime;
            float countdown;
            float startTime;
            switch (data[0])
            {
                // Ping request from the starting device. The reply is 9 bytes, sent unreliably:
                // 0xfe plus the round number from byte 1, so the sender can match it to its
                // current round. Errors from the camera call are swallowed.
                case 0:
                    if (퀞.쿝().bgl)
                    {
                        try
                        {
                            Camera.main.GetComponent<global::쿇.쿵>().쾺();
                        }
                        catch
                        {
                        }
                    }
                    gameMenu = GameObject.Find("GameController").GetComponent<menu>();
                    gameMenu.bym = true;
                    reply = new byte[9];
                    reply[0] = 0xfe;
                    reply[1] = data[1];
                    PlayGamesPlatform.Instance.RealTime.SendMessage(false, senderId, reply);
                    break;

                // The first profile from a sender gives it the next slot and sends this device's
                // profile back to it alone. Every profile then triggers a 0xf1 broadcast: 1
                // followed by the global ranking when bho is set, else 0.
                case 1:
                    if (!this.dum.ContainsKey(senderId))
                    {
                        this.dum.Add(senderId, this.nextPlayerIndex++);
                        this.SendProfile(senderId);
                    }
                    this.dui[(byte) this.dum[senderId]] = data[1];
                    this.duj[(byte) this.dum[senderId]] = data[2];
                    this.duk[(byte) this.dum[senderId]] = data[3];
                    this.dul[(byte) this.dum[senderId]] = data[4];
                    if (퀞.쿝().bho)
                    {
                        this.쿇(true);
                        this.SendGlobalRanking();
                    }
                    else
                    {
                        this.쿇(false);
                    }
                    break;

                // Start packet, which the host sends twice. Byte 5 holds the host clock at sending
                // plus the ping estimate, so local time minus it is the clock offset. With a host
                // clock of 100.0, a ping of 0.05 and a local clock of 40.05 on arrival, dty is
                // -60.0, and a host time of 110 then reads as 50 locally. The first copy only sets
                // dty and the host id; later copies keep the smaller offset and then run the
                // command in byte 1.
                case 2:
                    if (this.dug != 2)
                    {
                        this.dug = 2;
                        this.hostId = senderId;
                        gameMenu = GameObject.Find("GameController").GetComponent<menu>();
                        gameMenu.byl = false;
                        sentAt = this.ReadFloat(data, 5);
                        this.dty = Time.realtimeSinceStartup - sentAt;
                    }
                    else
                    {
                        this.hostId = senderId;
                        gameMenu = GameObject.Find("GameController").GetComponent<menu>();
                        gameMenu.byl = false;
                        sentAt = this.ReadFloat(data, 5);
                        offset = Time.realtimeSinceStartup - sentAt;
                        if (offset < this.dty)
                        {
                            this.dty = offset;
                        }
                        퀞.쿝().퀄(true);
                        // Commands 1 to 7 each call one menu method with byte 2. Command 2 first
                        // passes byte 4 to 퀞.쿝().퀖, and command 3 also passes bytes 4 and 3. Any
                        // other value runs no command.
                        switch (data[1])
                        {
                            case 1:
                                gameMenu.퀦(data[2]);
                                break;

                            case 2:
                                퀞.쿝().퀖((int)data[4]);
                                gameMenu.퀠(data[2]);
                                break;

                            case 3:
                                gameMenu.쿇(data[2], data[4], data[3]);
                                break;

                            case 4:
                                gameMenu.퀳(data[2]);
                                break;

                            case 5:
                                gameMenu.퀖(data[2]);
                                break;

                            case 6:
                                gameMenu.쿌(data[2]);
                                break;

                            case 7:
                                gameMenu.퀑(data[2]);
                                break;
                        }
                    }
                    break;

                // Full state packet: position at 1, Euler angles at 13, the vector 퀉 at 25, the
                // floats aqb and aqc at 37 and 41, a packed gear byte at 45, and the sender's
                // timestamp at 46, which becomes local time by adding dty. It is applied only when
                // that time is later than hd.apz, and an applied packet resets ix, the sequence
                // counter for delta packets.
                case 3:
                    if (this.dun.ContainsKey(senderId))
                    {
                        moto = (ControlledMoto) this.dun[senderId];
                        packetTime = this.ReadFloat(data, 46) + this.dty;
                        if (moto.hd.apz < packetTime)
                        {
                            moto.ix = 0;
                            // When the packet time lags the local clock by more than a second, the
                            // sender is sent a 0xed, and the local bike's 쿆 and 쾷 each rise by
                            // 0.01, with 쾷 held to at most 1.
                            if ((Time.realtimeSinceStartup - packetTime) > 1f)
                            {
                                print("Client behind, adjusting time by " + packetTime + ", my_t: " + Time.realtimeSinceStartup + h.gi.퀈퀩());
                                reply = new byte[] { 0xed };
                                PlayGamesPlatform.Instance.RealTime.SendMessage(false, senderId, reply);
                                퀞.쿝().퀱().GetComponent<ControlledMoto>().쿆 += 0.01f;
                                퀞.쿝().퀱().GetComponent<ControlledMoto>().쾷 += 0.01f;
                                if (퀞.쿝().퀱().GetComponent<ControlledMoto>().쾷 > 1f)
                                {
                                    퀞.쿝().퀱().GetComponent<ControlledMoto>().쾷 = 1f;
                                }
                            }
                            // hd takes the prior sample before hc is overwritten, so the two hold
                            // the previous sample and the newest one.
                            moto.hd = moto.hc;
                            moto.hc.apz = packetTime;
                            moto.hc.쿇 = this.ReadVector3(data, 1);
                            moto.hc.apy.eulerAngles = this.ReadVector3(data, 13);
                            moto.hc.퀉 = this.ReadVector3(data, 0x19);
                            hasFlag = false;
                            // In the packed byte, when the bits above the low three read 1, a flag
                            // is set and the low three bits are the gear. 12 gives the flag and
                            // gear 4, 4 gives no flag and gear 4, and a value of 16 or more is
                            // taken whole as the gear.
                            flagBits = (byte) (data[0x2d] >> 3);
                            if (flagBits == 1)
                            {
                                hasFlag = true;
                                moto.aeh = data[0x2d] - ((byte) (flagBits << 3));
                            }
                            else
                            {
                                moto.aeh = data[0x2d];
                            }
                            // When the flag rises, 퀘(0) is called on the remote bike. If that
                            // bike's 쿛 is within 4 seconds of Time.time and its ahi equals the
                            // local bike's aga, the local bike's 쿇 also gets the remote abq. When
                            // the flag falls, 쿤() is called.
                            if (hasFlag && !moto.afo)
                            {
                                moto.퀘(0);
                                if (((moto.쿛 + 4f) > Time.time) && (moto.ahi == ((global::쿇.퀡) 퀞.쿝().퀱()).aga))
                                {
                                    print("DRAITING");
                                    ((global::쿇.퀡) 퀞.쿝().퀱()).쿇(moto.abq, true);
                                }
                            }
                            else if (!hasFlag && moto.afo)
                            {
                                moto.쿤();
                            }
                            moto.hc.aqb = this.ReadFloat(data, 0x25);
                            moto.hc.aqc = this.ReadFloat(data, 0x29);
                            // hh is 1 after packets 3, 4 and 7, 2 after packet 5 and 3 after
                            // packet 6.
                            moto.hh = 1f;
                        }
                    }
                    break;

                // Delta packet: Euler angles as offset bytes at 1 to 3, the vector 퀉 at 4 to 6,
                // aqb and aqc at 7 and 8, the packed gear byte at 9, position as three shorts at
                // 10 to 15, the timestamp at 16 and a sequence number at 20. Every value is added
                // to the bike's current value in hc, so deltas build on the last full packet in
                // the order they are applied.
                case 4:
                    if (this.dun.ContainsKey(senderId))
                    {
                        moto = (ControlledMoto) this.dun[senderId];
                        packetTime = this.ReadFloat(data, 0x10) + this.dty;
                        // ix is the next expected sequence number. An equal number is taken, a
                        // higher one is adopted, and a lower one is dropped; ix then becomes the
                        // number plus 1. With ix at 2, number 5 leaves ix at 6, and a later number
                        // 3 is dropped.
                        if (data[20] != moto.ix)
                        {
                            if (data[20] <= moto.ix)
                            {
                                print("old box state");
                                break;
                            }
                            print("new box state");
                            moto.ix = data[20];
                        }
                        moto.ix = (byte) (moto.ix + 1);
                        if ((Time.realtimeSinceStartup - packetTime) > 1f)
                        {
                            print("Client behind, adjusting time by " + packetTime + ", my_t: " + Time.realtimeSinceStartup + h.gi.퀈퀩());
                            reply = new byte[] { 0xed };
                            PlayGamesPlatform.Instance.RealTime.SendMessage(false, senderId, reply);
                            퀞.쿝().퀱().GetComponent<ControlledMoto>().쿆 += 0.01f;
                            if (퀞.쿝().퀱().GetComponent<ControlledMoto>().쿆 > 1f)
                            {
                                퀞.쿝().퀱().GetComponent<ControlledMoto>().쿆 = 1f;
                            }
                        }
                        moto.hd = moto.hc;
                        moto.hc.apz = packetTime;
                        moto.hc.쿇 = this.ReadShortDeltaVector3(data, moto.hc.쿇, 10);
                        moto.hc.apy.eulerAngles = this.ReadByteDeltaVector3(data, moto.hc.apy.eulerAngles, 1);
                        moto.hc.퀉 = this.ReadTenthDeltaVector3(data, moto.hc.퀉, 4);
                        hasFlag = false;
                        flagBits = (byte) (data[9] >> 3);
                        if (flagBits == 1)
                        {
                            hasFlag = true;
                            moto.aeh = data[9] - ((byte) (flagBits << 3));
                        }
                        else
                        {
                            moto.aeh = data[9];
                        }
                        if (hasFlag && !moto.afo)
                        {
                            moto.퀘(0);
                            if (((moto.쿛 + 4f) > Time.time) && (moto.ahi == ((global::쿇.퀡) 퀞.쿝().퀱()).aga))
                            {
                                print("DRAITING");
                                ((global::쿇.퀡) 퀞.쿝().퀱()).쿇(moto.abq, true);
                            }
                        }
                        else if (!hasFlag && moto.afo)
                        {
                            moto.쿤();
                        }
                        moto.hc.aqb = this.ReadTenthDelta(data, moto.hc.aqb, 7);
                        moto.hc.aqc = this.ReadTenthDelta(data, moto.hc.aqc, 8);
                        moto.hh = 1f;
                    }
                    break;

                // Position-only packet, with position at 1 and timestamp at 13. Unlike packet 3,
                // it is applied without any check on the time.
                case 5:
                    if (this.dun.ContainsKey(senderId))
                    {
                        moto = (ControlledMoto) this.dun[senderId];
                        moto.hd = moto.hc;
                        packetTime = this.ReadFloat(data, 13) + this.dty;
                        moto.hc.apz = packetTime;
                        moto.hc.쿇 = this.ReadVector3(data, 1);
                        moto.hh = 2f;
                    }
                    break;

                // Carries rotation, 퀉, gear and the aqb and aqc deltas in the layout of packet 4,
                // but no timestamp or position, so hc keeps its previous apz and position.
                case 6:
                    if (this.dun.ContainsKey(senderId))
                    {
                        moto = (ControlledMoto) this.dun[senderId];
                        moto.hd = moto.hc;
                        moto.hc.apy.eulerAngles = this.ReadByteDeltaVector3(data, moto.hc.apy.eulerAngles, 1);
                        moto.hc.퀉 = this.ReadTenthDeltaVector3(data, moto.hc.퀉, 4);
                        hasFlag = false;
                        flagBits = (byte) (data[9] >> 3);
                        if (flagBits == 1)
                        {
                            hasFlag = true;
                            moto.aeh = data[9] - ((byte) (flagBits << 3));
                        }
                        else
                        {
                            moto.aeh = data[9];
                        }
                        if (hasFlag && !moto.afo)
                        {
                            moto.퀘(0);
                            if (((moto.쿛 + 4f) > Time.time) && (moto.ahi == ((global::쿇.퀡) 퀞.쿝().퀱()).aga))
                            {
                                print("DRAITING");
                                ((global::쿇.퀡) 퀞.쿝().퀱()).쿇(moto.abq, true);
                            }
                        }
                        else if (!hasFlag && moto.afo)
                        {
                            moto.쿤();
                        }
                        moto.hc.aqb = this.ReadTenthDelta(data, moto.hc.aqb, 7);
                        moto.hc.aqc = this.ReadTenthDelta(data, moto.hc.aqc, 8);
                        moto.hh = 3f;
                    }
                    break;

                // Packet 3's layout plus a float at 50, which is multiplied by 1000 into the
                // bike's 쿊. The bike's 퀳() result is then stored in raceTrack.ms at its aga.
                // raceTrack is set in StartCountdown, so a countdown must already have run.
                case 7:
                    if (this.dun.ContainsKey(senderId))
                    {
                        moto = (ControlledMoto) this.dun[senderId];
                        packetTime = this.ReadFloat(data, 46) + this.dty;
                        if (moto.hd.apz < packetTime)
                        {
                            moto.ix = 0;
                            if ((Time.realtimeSinceStartup - packetTime) > 1f)
                            {
                                print("Client behind, adjusting time by " + packetTime + ", my_t: " + Time.realtimeSinceStartup + h.gi.퀈퀩());
                                reply = new byte[] { 0xed };
                                PlayGamesPlatform.Instance.RealTime.SendMessage(false, senderId, reply);
                                퀞.쿝().퀱().GetComponent<ControlledMoto>().쿆 += 0.01f;
                                퀞.쿝().퀱().GetComponent<ControlledMoto>().쾷 += 0.01f;
                                if (퀞.쿝().퀱().GetComponent<ControlledMoto>().쾷 > 1f)
                                {
                                    퀞.쿝().퀱().GetComponent<ControlledMoto>().쾷 = 1f;
                                }
                            }
                            moto.hd = moto.hc;
                            moto.hc.apz = packetTime;
                            moto.hc.쿇 = this.ReadVector3(data, 1);
                            moto.hc.apy.eulerAngles = this.ReadVector3(data, 0x0d);
                            moto.hc.퀉 = this.ReadVector3(data, 0x19);
                            hasFlag = false;
                            flagBits = (byte) (data[0x2d] >> 3);
                            if (flagBits == 1)
                            {
                                hasFlag = true;
                                moto.aeh = data[0x2d] - ((byte) (flagBits << 3));
                            }
                            else
                            {
                                moto.aeh = data[0x2d];
                            }
                            if (hasFlag && !moto.afo)
                            {
                                moto.퀘(0);
                                if (((moto.쿛 + 4f) > Time.time) && (moto.ahi == ((global::쿇.퀡) 퀞.쿝().퀱()).aga))
                                {
                                    print("DRAITING");
                                    ((global::쿇.퀡) 퀞.쿝().퀱()).쿇(moto.abq, true);
                                }
                            }
                            else if (!hasFlag && moto.afo)
                            {
                                moto.쿤();
                            }
                            moto.hc.aqb = this.ReadFloat(data, 0x25);
                            moto.hc.aqc = this.ReadFloat(data, 0x29);
                            ((global::쿇.퀡) moto).쿊 = this.ReadFloat(data, 50) * 1000f;
                            this.raceTrack.ms[moto.aga] = moto.퀳();
                            moto.hh = 1f;
                        }
                    }
                    break;

                // Fall packet from 퀉(float). The float at 1 is written into ms of the 쿿 on the
                // object named cidade, at the sending bike's aga.
                case 0xe9:
                    if (this.dun.ContainsKey(senderId))
                    {
                        fallTime = BitConverter.ToSingle(data, 1);
                        print("Player " + senderId + " caiu em " + fallTime + h.gi.퀉퀶());
                        moto = (ControlledMoto) this.dun[senderId];
                        GameObject.Find("cidade").GetComponent<global::쿇.쿿>().ms[moto.aga] = fallTime;
                    }
                    break;

                // Grid ack. It marks the sender's dum slot as acked, so the pending t() check
                // clears that slot.
                case 0xea:
                    print("Ack Recebido na grid");
                    this.gridAcked[(byte) this.dum[senderId]] = true;
                    break;

                // Grid request from 쿇(ControlledMoto), answered with a reliable 0xea.
                case 0xeb:
                    print("Server pediu resend da grid");
                    reply = new byte[] { 0xea };
                    PlayGamesPlatform.Instance.RealTime.SendMessage(true, senderId, reply);
                    break;

                // Ranking bytes. bht is rebuilt with one entry per participant, taken from byte 1
                // onward, so a 4-player room reads bytes 1 to 4.
                case 0xec:
                    print("Atualizacao recebida do ranking");
                    퀞.쿝().bht = new byte[퀞.bil.Count];
                    for (index = 1; index <= 퀞.bil.Count; index++)
                    {
                        퀞.쿝().bht[index - 1] = data[index];
                    }
                    break;

                // Sent by a peer that found this device's packets more than a second behind. 쾷
                // rises by 0.01 and is held to at most 1.
                case 0xed:
                    퀞.쿝().퀱().GetComponent<ControlledMoto>().쾷 += 0.01f;
                    if (퀞.쿝().퀱().GetComponent<ControlledMoto>().쾷 > 1f)
                    {
                        퀞.쿝().퀱().GetComponent<ControlledMoto>().쾷 = 1f;
                    }
                    break;

                // Level data in the layout that 쿇(mode, arg1, arg2, arg3, participantId, ping)
                // writes: three ulongs at 1, 9 and 17, two floats at 25 and 29, and a byte at 33.
                case 0xee:
                    퀞.쿝().bhn = true;
                    퀞.쿝().axj = BitConverter.ToUInt64(data, 1);
                    퀞.쿝().axi = BitConverter.ToUInt64(data, 9);
                    퀞.쿝().axh = BitConverter.ToUInt64(data, 0x11);
                    퀞.쿝().axk = BitConverter.ToSingle(data, 0x19);
                    퀞.쿝().axl = BitConverter.ToSingle(data, 0x1d);
                    퀞.쿝().axm = data[0x21];
                    break;

                // Points entry from SendGlobalRanking. The points come from byte 1, and the
                // participant id from byte 2 over the packet length minus 5. The id becomes a
                // ranking key: slot plus 1 for peers in dum, 16 otherwise. A matching key in bhr
                // gets the points; otherwise the first empty entry, 0, takes the key, and when all
                // 16 entries are used the points are dropped.
                case 0xef:
                {
                    byte points = data[1];
                    string participantId = Encoding.UTF8.GetString(data, 2, data.Length - 5);
                    print("Player: " + participantId + " New Skill:" + points + h.gi.퀉퀶());
                    foreach (Participant participant in 퀞.bil)
                    {
                        if (participant.ParticipantId == participantId)
                        {
                            byte key;
                            if (this.dum.ContainsKey(participant.ParticipantId))
                            {
                                key = (byte) (((byte) 퀞.bik.dum[participant.ParticipantId]) + 1);
                            }
                            else
                            {
                                key = 0x10;
                            }
                            bool found = false;
                            for (index = 0; index < 0x10; index++)
                            {
                                if (key == 퀞.쿝().bhr[index])
                                {
                                    found = true;
                                    퀞.쿝().bhq[index] = points;
                                }
                            }
                            if (!found)
                            {
                                for (index = 0; index < 0x10; index++)
                                {
                                    if (퀞.쿝().bhr[index] == 0)
                                    {
                                        퀞.쿝().bhr[index] = key;
                                        퀞.쿝().bhq[index] = points;
                                        print("New Id: " + key + " index: " + index);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    break;
                }
                // XP grant from a peer's 쿇(int). The int at 1 is added through 퀧(퀟() + amount) and
                // shown in a notification.
                case 240:
                    퀞.쿝().퀧(퀞.쿝().퀟() + BitConverter.ToInt32(data, 1));
                    popup = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("notifica"), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
                    popup.GetComponent<notifica>().쿇("XP +" + BitConverter.ToInt32(data, 1), 0f, 10f, 5f, null, false, true);
                    break;

                // Ranking mode switch from a peer that has bho set, ignored when this device has
                // bho too. A 1 in byte 1 turns global ranking on and zeroes bhp and all 16 key and
                // points entries; any other value turns it off.
                case 0xf1:
                    if (!퀞.쿝().bho)
                    {
                        print("Recebido packet de masterclient " + data[1]);
                        if (data[1] == 1)
                        {
                            퀞.쿝().bhs = true;
                            print("Ativando Classificacao Global");
                            퀞.쿝().bhp = 0;
                            for (index = 0; index < 0x10; index++)
                            {
                                퀞.쿝().bhq[index] = 0;
                                퀞.쿝().bhr[index] = 0;
                            }
                        }
                        else
                        {
                            퀞.쿝().bhs = false;
                            print("Desativando Classificacao Global");
                        }
                    }
                    break;

                // Loot request from a peer's 쿇(int). Its three ulongs at 1, 9 and 17 go to 퀞.쿝().쿇
                // with -1 and true.
                case 0xf2:
                    print("Loot Recebido:");
                    퀞.쿝().쿇(BitConverter.ToUInt64(data, 1), BitConverter.ToUInt64(data, 9), BitConverter.ToUInt64(data, 0x11), -1, true);
                    popup = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("notifica"), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
                    popup.GetComponent<notifica>().쿇("Recebeu um premio!", 0f, 10f, 5f, null, false, true);
                    break;

                // Only the sender's entry in 퀞.bil passes the filter, and the own id never does.
                // Names over 10 characters show as their first 6 plus their last 4 characters, so
                // a 14-character name shows as 10.
                case 0xf3:
                    print("Player " + senderId + " concluiu a prova");
                    foreach (Participant participant in 퀞.bil)
                    {
                        if ((participant.ParticipantId != senderId) || (participant.ParticipantId == this.dtu))
                        {
                            continue;
                        }
                        popup = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("notifica"), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
                        if (participant.DisplayName.Length > 10)
                        {
                            popup.GetComponent<notifica>().쿇(participant.DisplayName.Substring(0, 6) + participant.DisplayName.Substring(participant.DisplayName.Length - 4, 4) + " concluiu a prova", 0f, 10f, 5f, null, false, false);
                        }
                        else
                        {
                            popup.GetComponent<notifica>().쿇(participant.DisplayName + " concluiu a prova", 0f, 10f, 5f, null, false, false);
                        }
                    }
                    break;

                // 0xf4 and 0xf5 both pass the float at 1, truncated toward zero to an int, to the
                // local 퀡's 퀳: 2.9 gives 2 and -2.9 gives -2.
                case 0xf4:
                    amount = this.ReadFloat(data, 1);
                    퀞.쿝().퀱().GetComponent<global::쿇.퀡>().퀳((int) amount);
                    break;

                case 0xf5:
                    amount = this.ReadFloat(data, 1);
                    퀞.쿝().퀱().GetComponent<global::쿇.퀡>().퀳((int) amount);
                    break;

                // Finish packet from 퀉(string). The time text is read from byte 1 and shown for
                // the sender's bike through Finish.쿇, and a sender with no bike in dun is ignored.
                // With bho set and bhs clear, this device also scores the finish.
                case 0xf6:
                {
                    print("Stop Recebido:");
                    if (!this.dun.ContainsKey(senderId))
                    {
                        break;
                    }
                    print("Esve Play");
                    int length;
                    string cronometro = 퀞.쿝().쿇(data, 1, out length);
                    ControlledMoto finisher = (ControlledMoto) this.dun[senderId];
                    GameObject.Find("trofeu").GetComponent<Finish>().쿇(finisher.aga, cronometro, string.Empty);
                    if (퀞.쿝().bho && !퀞.쿝().bhs)
                    {
                        print("Client Finished2");
                        this.ClientFinished(cronometro, senderId);
                    }
                    break;
                }
                // Camera votes: 0xf9 from 퀖 resets the votes and sets cjr; 0xf8 from 퀑 adds a vote
                // and, from the second vote on, clears cjr and calls the camera's 쿇(); 0xf7 from 쿌
                // clears cjr.
                case 0xf7:
                    Camera.main.GetComponent<global::쿇.쿵>().cjr = false;
                    break;

                case 0xf8:
                    this.cameraVotes++;
                    if (this.cameraVotes > 1)
                    {
                        Camera.main.GetComponent<global::쿇.쿵>().cjr = false;
                        Camera.main.GetComponent<global::쿇.쿵>().쿇();
                    }
                    break;

                case 0xf9:
                    this.cameraVotes = 0;
                    Camera.main.GetComponent<global::쿇.쿵>().cjr = true;
                    break;

                // Pause from pausa. It shows a notification the way 0xf3 does, then calls the
                // local bike's 퀉(); 0xfb from unpausa calls its 쿇(true).
                case 250:
                    print("Player " + senderId + " pausou o jogo");
                    foreach (Participant participant in 퀞.bil)
                    {
                        if ((participant.ParticipantId != senderId) || (participant.ParticipantId == this.dtu))
                        {
                            continue;
                        }
                        popup = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("notifica"), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
                        if (participant.DisplayName.Length > 10)
                        {
                            popup.GetComponent<notifica>().쿇(participant.DisplayName.Substring(0, 6) + participant.DisplayName.Substring(participant.DisplayName.Length - 4, 4) + " pausou o jogo", 0f, 10f, 5f, null, false, false);
                        }
                        else
                        {
                            popup.GetComponent<notifica>().쿇(participant.DisplayName + " pausou o jogo", 0f, 10f, 5f, null, false, false);
                        }
                    }
                    퀞.쿝().퀱().GetComponent<ControlledMoto>().퀉();
                    break;

                case 0xfb:
                    퀞.쿝().퀱().GetComponent<ControlledMoto>().쿇(true);
                    break;

                // Countdown packet from TryStartCountdown, with the length at 1 and the start time
                // at 5 in the host's clock; dty moves the start time to the local clock.
                case 0xfc:
                    countdown = this.ReadFloat(data, 1);
                    startTime = this.ReadFloat(data, 5);
                    this.StartCountdown(countdown, startTime + this.dty);
                    break;

                // Ready packet, which 퀠 sends only to the recorded host.
                case 0xfd:
                    this.readyCount++;
                    this.TryStartCountdown();
                    break;

                // Ping reply. Only a reply for the current round counts, and half its round trip
                // is stored, so a ping sent at 10.00 and answered at 10.12 gives 0.06.
                case 0xfe:
                    if (data[1] == this.pingRound)
                    {
                        this.pingReplies++;
                        this.pingTimes.Add(senderId, (Time.realtimeSinceStartup - this.pingSentAt) / 2f);
                    }
                    break;
            }
        }

        /// <summary>
        /// Copies the 4 BitConverter bytes of value into data from at and returns the next free
        /// index. The Read methods use the same machine byte order.
        /// </summary>
        private int WriteFloat(byte[] data, float value, int at)
        {
            byte[] buffer = BitConverter.GetBytes(value);
            data[at++] = buffer[0];
            data[at++] = buffer[1];
            data[at++] = buffer[2];
            data[at++] = buffer[3];
            return at;
        }

        private float ReadFloat(byte[] data, int at)
        {
            return BitConverter.ToSingle(data, at);
        }

        /// <summary>
        /// Writes the three floats x, y and z at at, at + 4 and at + 8, and returns at + 12.
        /// </summary>
        private int WriteVector3(byte[] data, Vector3 pos, int at)
        {
            this.WriteFloat(data, pos.x, at);
            this.WriteFloat(data, pos.y, at + 4);
            this.WriteFloat(data, pos.z, at + 8);
            return at + 12;
        }

        private Vector3 ReadVector3(byte[] data, int at)
        {
            return new Vector3(this.ReadFloat(data, at), this.ReadFloat(data, at + 4), this.ReadFloat(data, at + 8));
        }

        /// <summary>
        /// A short in thousandths added to the base: 250 adds 0.25, and one packet moves a
        /// coordinate by -32.768 to 32.767 at most.
        /// </summary>
        private float ReadShortDelta(byte[] data, float baseValue, int at)
        {
            return ((BitConverter.ToInt16(data, at) / 1000f) + baseValue);
        }

        private Vector3 ReadShortDeltaVector3(byte[] data, Vector3 baseValue, int at)
        {
            return new Vector3(this.ReadShortDelta(data, baseValue.x, at), this.ReadShortDelta(data, baseValue.y, at + 2), this.ReadShortDelta(data, baseValue.z, at + 4));
        }

        /// <summary>
        /// A byte offset by 128, added to the base: 133 adds 5, and 128 adds nothing.
        /// </summary>
        private float ReadByteDelta(byte[] data, float baseValue, int at)
        {
            return (baseValue + (data[at] - 0x80));
        }

        /// <summary>
        /// Angles use tenths. A base of 30 and a byte of 133 give (300 + 5) / 10 = 30.5, so one
        /// step is 0.1 and the reach is -12.8 to 12.7.
        /// </summary>
        private Vector3 ReadByteDeltaVector3(byte[] data, Vector3 baseValue, int at)
        {
            return new Vector3(this.ReadByteDelta(data, baseValue.x * 10f, at) / 10f, this.ReadByteDelta(data, baseValue.y * 10f, at + 1) / 10f, this.ReadByteDelta(data, baseValue.z * 10f, at + 2) / 10f);
        }

        /// <summary>
        /// An offset byte in tenths: 118 adds -1.0 to the base, with a range of -12.8 to 12.7.
        /// </summary>
        private float ReadTenthDelta(byte[] data, float baseValue, int at)
        {
            return (((data[at] - 0x80) / 10f) + baseValue);
        }

        private Vector3 ReadTenthDeltaVector3(byte[] data, Vector3 baseValue, int at)
        {
            return new Vector3(this.ReadTenthDelta(data, baseValue.x, at), this.ReadTenthDelta(data, baseValue.y, at + 1), this.ReadTenthDelta(data, baseValue.z, at + 2));
        }

        /// <summary>
        /// Entry point for starting a race, acting only while dug is 0. It saves the command, sets
        /// dug to 1 and sends ping round 0 to all peers unreliably; calls to T then drive the
        /// further rounds. A device that receives a start packet sets its dug to 2.
        /// </summary>
        public void 쿇(int mode, int arg1, int arg2, int arg3)
        {
            if (this.dug == 0)
            {
                this.dug = 1;
                this.pingRounds = 0;
                this.pingRound = 0;
                this.startMode = mode;
                this.startArg1 = arg1;
                this.startArg2 = arg2;
                this.startArg3 = arg3;
                byte[] buffer = new byte[9];
                buffer[0] = 0;
                buffer[1] = this.pingRound;
                this.pingReplies = 0;
                this.pingTimes.Clear();
                this.pingTotals.Clear();
                this.pingSentAt = Time.realtimeSinceStartup;
                PlayGamesPlatform.Instance.RealTime.SendMessageToAll(false, buffer);
                퀞.쿝().퀣();
            }
        }

        /// <summary>
        /// Runs one step of the ping exchange. If replies are missing, it resends with the next
        /// round number, and once the round number has passed 6 it gives up by resetting dug to 0
        /// and setting menu.bym. If all peers replied, the first six such steps add this round's
        /// times to pingTotals and send a new round, and the seventh sends each peer the start with
        /// its average, total / 6, as the ping; pings of 0.05, 0.06, 0.04, 0.05, 0.05 and 0.05 sum
        /// to 0.30 and give 0.05.
        /// </summary>
        public void T()
        {
            if (this.pingReplies < (퀞.bil.Count - 1))
            {
                if (this.pingRound > 6)
                {
                    this.pingRound = 0;
                    this.dug = 0;
                    this.pingTimes.Clear();
                    menu gameMenu = GameObject.Find("GameController").GetComponent<menu>();
                    gameMenu.bym = true;
                }
                else
                {
                    byte[] buffer = new byte[9];
                    buffer[0] = 0;
                    buffer[1] = ++this.pingRound;
                    this.pingReplies = 0;
                    this.pingTimes.Clear();
                    this.pingSentAt = Time.realtimeSinceStartup;
                    PlayGamesPlatform.Instance.RealTime.SendMessageToAll(false, buffer);
                    퀞.쿝().퀣();
                }
            }
            else if (this.pingRounds++ > 5)
            {
                // readyCount restarts at 0, so the countdown waits for fresh ready packets for
                // this start.
                this.readyCount = 0;
                // Sent twice: the first copy sets the receiver's clock offset, the second starts the race.
                foreach (Participant participant in 퀞.bil)
                {
                    if (participant.ParticipantId != this.dtu)
                    {
                        this.쿇(this.startMode, this.startArg1, this.startArg2, this.startArg3, participant.ParticipantId, ((float) this.pingTotals[participant.ParticipantId]) / (this.pingRounds - 1));
                    }
                }
                foreach (Participant participant in 퀞.bil)
                {
                    if (participant.ParticipantId != this.dtu)
                    {
                        this.쿇(this.startMode, this.startArg1, this.startArg2, this.startArg3, participant.ParticipantId, ((float) this.pingTotals[participant.ParticipantId]) / (this.pingRounds - 1));
                    }
                }
                퀞.쿝().퀄(true);
            }
            else
            {
                // The round number rises before sending, so late replies to the previous round no
                // longer count.
                this.pingRound++;
                byte[] buffer2 = new byte[9];
                buffer2[0] = 0;
                buffer2[1] = this.pingRound;
                this.pingReplies = 0;
                foreach (Participant participant in 퀞.bil)
                {
                    if (participant.ParticipantId != this.dtu)
                    {
                        if (this.pingTotals.ContainsKey(participant.ParticipantId))
                        {
                            float total = ((float) this.pingTotals[participant.ParticipantId]) + ((float) this.pingTimes[participant.ParticipantId]);
                            this.pingTotals.Remove(participant.ParticipantId);
                            this.pingTotals.Add(participant.ParticipantId, total);
                        }
                        else
                        {
                            this.pingTotals.Add(participant.ParticipantId, (float) this.pingTimes[participant.ParticipantId]);
                        }
                    }
                }
                this.pingTimes.Clear();
                this.pingSentAt = Time.realtimeSinceStartup;
                PlayGamesPlatform.Instance.RealTime.SendMessageToAll(false, buffer2);
                퀞.쿝().퀣();
            }
        }

        /// <summary>
        /// Sends one peer the start packet: type 2, the command and three arguments cut to bytes,
        /// and at byte 5 this clock plus the peer's ping, which is the expected host time on
        /// arrival. When bho and bhm are set and bhs is clear, it first sends a 34-byte 0xee packet
        /// with the values it also stores in axh to axm.
        /// </summary>
        public void 쿇(int mode, int arg1, int arg2, int arg3, string participantId, float ping)
        {
            if ((퀞.쿝().bho && !퀞.쿝().bhs) && 퀞.쿝().bhm)
            {
                print("CentroSemFim: chegou : AvisandoLevelUp");
                퀞.쿝().bhn = true;
                byte[] bytes = BitConverter.GetBytes(퀞.쿝().퀉(퀞.쿝().쿼()));
                byte[] buffer2 = BitConverter.GetBytes(퀞.쿝().쿇(퀞.쿝().쿼(), (byte) 254));
                byte[] buffer3 = BitConverter.GetBytes(퀞.쿝().쿇(퀞.쿝().쿼()));
                byte[] src = BitConverter.GetBytes(퀞.쿝().쿒(퀞.쿝().쿼()).쾺);
                byte[] buffer5 = BitConverter.GetBytes(퀞.쿝().쿒(퀞.쿝().쿼()).퀦);
                byte[] buffer6 = new byte[0x22];
                buffer6[0] = 0xee;
                bytes.CopyTo(buffer6, 1);
                buffer2.CopyTo(buffer6, 9);
                buffer3.CopyTo(buffer6, 0x11);
                src.CopyTo(buffer6, 0x19);
                buffer5.CopyTo(buffer6, 0x1d);
                buffer6[0x21] = 퀞.쿝().퀡();
                PlayGamesPlatform.Instance.RealTime.SendMessage(true, participantId, buffer6);
                퀞.쿝().axj = 퀞.쿝().퀉(퀞.쿝().쿼());
                퀞.쿝().axi = 퀞.쿝().쿇(퀞.쿝().쿼(), (byte) 254);
                퀞.쿝().axh = 퀞.쿝().쿇(퀞.쿝().쿼());
                퀞.쿝().axk = 퀞.쿝().쿒(퀞.쿝().쿼()).쾺;
                퀞.쿝().axl = 퀞.쿝().쿒(퀞.쿝().쿼()).퀦;
                퀞.쿝().axm = 퀞.쿝().퀡();
            }
            byte[] buffer7 = new byte[9];
            buffer7[0] = 2;
            buffer7[1] = (byte) mode;
            buffer7[2] = (byte) arg1;
            buffer7[3] = (byte) arg2;
            buffer7[4] = (byte) arg3;
            this.WriteFloat(buffer7, Time.realtimeSinceStartup + ping, 5);
            PlayGamesPlatform.Instance.RealTime.SendMessage(true, participantId, buffer7);
        }

        public 쿁 퀄()
        {
            return this.roomState;
        }

        /// <summary>
        /// Leaves the room and resets the room state, the participant count and bhs.
        /// </summary>
        public void 쾺()
        {
            this.roomState = 쿁.퀦;
            this.dtv = 0;
            퀞.쿝().퀄(false);
            퀞.쿝().퀑(0);
            PlayGamesPlatform.Instance.RealTime.LeaveRoom();
            퀞.쿝().bhs = false;
        }

        /// <summary>
        /// The host's own readiness. It counts one toward readyCount, sets the countdown length and
        /// then checks whether everyone has reported.
        /// </summary>
        public void 쿇(float time)
        {
            this.readyCount++;
            this.countdownTime = time;
            this.TryStartCountdown();
        }

        /// <summary>
        /// Fires when readyCount equals the participant count, host included. With a countdown of 3
        /// at local time 50, the start time is 55; it is broadcast and also applied locally.
        /// </summary>
        private void TryStartCountdown()
        {
            if (this.readyCount == 퀞.bil.Count)
            {
                byte[] buffer = new byte[9];
                buffer[0] = 0xfc;
                this.WriteFloat(buffer, this.countdownTime, 1);
                float startTime = Time.realtimeSinceStartup + this.countdownTime + 2f;
                this.WriteFloat(buffer, startTime, 5);
                PlayGamesPlatform.Instance.RealTime.SendMessageToAll(true, buffer);
                this.StartCountdown(this.countdownTime, startTime);
            }
        }

        /// <summary>
        /// Converts the real-time start to the Time.time clock that semaforo uses: a start of 55,
        /// real time 50.5 and Time.time 48 give 52.5. Then, for each remote bike, it either wires
        /// both PlaneShadows to the light on Detonado and to the main camera or, when 쿫() is not 1,
        /// disables the first shadow and destroys the second. raceTrack is cached last.
        /// </summary>
        private void StartCountdown(float time, float startTime)
        {
            this.duy = 0;
            GameObject.Find("Countdown").GetComponent<semaforo>().쾺 = true;
            GameObject.Find("Countdown").GetComponent<semaforo>().dvz = Time.time + (startTime - Time.realtimeSinceStartup);
            GameObject.Find("Countdown").GetComponent<semaforo>().dvu = time;
            foreach (DictionaryEntry entry in this.dun)
            {
                ControlledMoto moto = (ControlledMoto) this.dun[entry.Key];
                GameObject gameObject = moto.gameObject;
                if (퀞.쿝().쿫() == 1)
                {
                    // ahb is switched on only while GetComponentInChildren runs, because that call
                    // skips inactive objects by default.
                    PlaneShadows shadows = gameObject.GetComponentInChildren<PlaneShadows>();
                    moto.ahb.active = true;
                    PlaneShadows shadows2 = moto.ahb.GetComponentInChildren<PlaneShadows>();
                    moto.ahb.active = false;
                    shadows.djq = GameObject.Find("Detonado").GetComponent<UnityEngine.Light>();
                    shadows2.djq = GameObject.Find("Detonado").GetComponent<UnityEngine.Light>();
                    shadows.djr = Camera.mainCamera;
                    shadows2.djr = Camera.mainCamera;
                    shadows.SetHidden(false);
                    shadows.enabled = true;
                    moto.aax = shadows;
                    moto.aay = shadows2;
                }
                else
                {
                    moto.aax.enabled = false;
                    UnityEngine.Object.Destroy(moto.aay.gameObject);
                    moto.aay = null;
                }
            }
            this.raceTrack = GameObject.Find("cidade").GetComponent<global::쿇.쿿>();
        }

        /// <summary>
        /// Client ready packet, sent reliably to the recorded host only.
        /// </summary>
        public void 퀠()
        {
            byte[] buffer = new byte[] { 0xfd };
            PlayGamesPlatform.Instance.RealTime.SendMessage(true, this.hostId, buffer);
        }

        public void pausa()
        {
            byte[] buffer = new byte[] { 250 };
            PlayGamesPlatform.Instance.RealTime.SendMessageToAll(true, buffer);
        }

        public void unpausa()
        {
            byte[] buffer = new byte[] { 0xfb };
            PlayGamesPlatform.Instance.RealTime.SendMessageToAll(true, buffer);
        }

        public void 퀳()
        {
            byte[] buffer = new byte[] { 0xf3 };
            PlayGamesPlatform.Instance.RealTime.SendMessageToAll(true, buffer);
        }

        /// <summary>
        /// Sends 0xf1 with 1 or 0; receivers without bho turn global ranking on or off to match.
        /// </summary>
        public void 쿇(bool check)
        {
            byte[] buffer = new byte[] { 0xf1, 0 };
            if (check)
            {
                buffer[1] = 1;
            }
            else
            {
                buffer[1] = 0;
            }
            print("Enviando packet masterclient " + check);
            PlayGamesPlatform.Instance.RealTime.SendMessageToAll(true, buffer);
        }

        /// <summary>
        /// Shares xpPoints out by the ranking table, where bhr[0] to bhr[5] hold the keys of the
        /// top six and 16 means this device. A slot holding 16 is credited locally. Any other key
        /// is matched to the peer whose dum slot plus 1 equals it, and that peer is sent a 240
        /// packet. An empty slot, 0, matches nobody.
        /// </summary>
        public void 쿇(int xpPoints)
        {
            퀞 instance = 퀞.쿝();
            if (instance.bhm)
            {
                // With bhm set, first place is handled separately. If it is this device, it gets
                // twice xpPoints; otherwise this device's three ulongs go in a 25-byte 0xf2 packet
                // to that peer.
                if (instance.bhr[0] == 0x10)
                {
                    print("VC participante, fazendo o save offline:");
                    instance.퀧(instance.퀟() + (xpPoints * 2));
                    GameObject popup = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("notifica"), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
                    popup.GetComponent<notifica>().쿇("XP +" + (xpPoints * 2), 0f, 10f, 5f, null, false, true);
                }
                else
                {
                    print("Pedindo Ao master client Dar o Loot 1");
                    byte[] request = new byte[0x19];
                    request[0] = 0xf2;
                    byte[] first = BitConverter.GetBytes(퀞.쿝().퀉(퀞.쿝().쿼()));
                    byte[] second = BitConverter.GetBytes(퀞.쿝().쿇(퀞.쿝().쿼(), (byte) 254));
                    byte[] third = BitConverter.GetBytes(퀞.쿝().쿇(퀞.쿝().쿼()));
                    print("Byte");
                    first.CopyTo(request, 1);
                    print("Byte2");
                    second.CopyTo(request, 9);
                    print("Byte3");
                    third.CopyTo(request, 0x11);
                    print("Byte Final");
                    foreach (Participant participant in 퀞.bil)
                    {
                        if (this.dum.ContainsKey(participant.ParticipantId) && ((((byte) this.dum[participant.ParticipantId]) + 1) == instance.bhr[0]))
                        {
                            print("Encontrou o Master Client");
                            PlayGamesPlatform.Instance.RealTime.SendMessage(true, participant.ParticipantId, request);
                            break;
                        }
                    }
                }
            }
            else if (instance.bhr[0] == 0x10)
            {
                instance.퀧(instance.퀟() + xpPoints);
                GameObject popup = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("notifica"), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
                popup.GetComponent<notifica>().쿇("XP +" + xpPoints, 0f, 10f, 5f, null, false, true);
            }
            else
            {
                byte[] buffer = new byte[5];
                buffer[0] = 240;
                byte[] amount = BitConverter.GetBytes(xpPoints);
                amount.CopyTo(buffer, 1);
                foreach (Participant participant in 퀞.bil)
                {
                    if (this.dum.ContainsKey(participant.ParticipantId) && ((((byte) this.dum[participant.ParticipantId]) + 1) == instance.bhr[0]))
                    {
                        PlayGamesPlatform.Instance.RealTime.SendMessage(true, participant.ParticipantId, buffer);
                        break;
                    }
                }
            }
            // Slots 1 to 5 follow the same rule whatever bhm is, with shares of 0.8, 0.7, 0.5, 0.3
            // and 0.1 of xpPoints cut to int.
            if (instance.bhr[1] == 0x10)
            {
                instance.퀧((int) (instance.퀟() + (float) (xpPoints * 0.8)));
                GameObject popup = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("notifica"), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
                popup.GetComponent<notifica>().쿇("XP +" + (xpPoints * 0.8), 0f, 10f, 5f, null, false, true);
            }
            else
            {
                byte[] buffer = new byte[5];
                buffer[0] = 240;
                byte[] amount = BitConverter.GetBytes((int) (float) (xpPoints * 0.8));
                amount.CopyTo(buffer, 1);
                foreach (Participant participant in 퀞.bil)
                {
                    if (this.dum.ContainsKey(participant.ParticipantId) && ((((byte) this.dum[participant.ParticipantId]) + 1) == instance.bhr[1]))
                    {
                        PlayGamesPlatform.Instance.RealTime.SendMessage(true, participant.ParticipantId, buffer);
                        break;
                    }
                }
            }
            if (instance.bhr[2] == 0x10)
            {
                instance.퀧((int) (instance.퀟() + (float) (xpPoints * 0.7)));
                GameObject popup = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("notifica"), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
                popup.GetComponent<notifica>().쿇("XP +" + (xpPoints * 0.7), 0f, 10f, 5f, null, false, true);
            }
            else
            {
                byte[] buffer = new byte[5];
                buffer[0] = 240;
                byte[] amount = BitConverter.GetBytes((int) (float) (xpPoints * 0.7));
                amount.CopyTo(buffer, 1);
                foreach (Participant participant in 퀞.bil)
                {
                    if (this.dum.ContainsKey(participant.ParticipantId) && ((((byte) this.dum[participant.ParticipantId]) + 1) == instance.bhr[2]))
                    {
                        PlayGamesPlatform.Instance.RealTime.SendMessage(true, participant.ParticipantId, buffer);
                        break;
                    }
                }
            }
            if (instance.bhr[3] == 0x10)
            {
                instance.퀧((int) (instance.퀟() + (float) (xpPoints * 0.5)));
                GameObject popup = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("notifica"), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
                popup.GetComponent<notifica>().쿇("XP +" + (xpPoints * 0.5), 0f, 10f, 5f, null, false, true);
            }
            else
            {
                byte[] buffer = new byte[5];
                buffer[0] = 240;
                byte[] amount = BitConverter.GetBytes((int) (float) (xpPoints * 0.5));
                amount.CopyTo(buffer, 1);
                foreach (Participant participant in 퀞.bil)
                {
                    if (this.dum.ContainsKey(participant.ParticipantId) && ((((byte) this.dum[participant.ParticipantId]) + 1) == instance.bhr[3]))
                    {
                        PlayGamesPlatform.Instance.RealTime.SendMessage(true, participant.ParticipantId, buffer);
                        break;
                    }
                }
            }
            if (instance.bhr[4] == 0x10)
            {
                instance.퀧((int) (instance.퀟() + (float) (xpPoints * 0.3)));
                GameObject popup = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("notifica"), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
                popup.GetComponent<notifica>().쿇("XP +" + (xpPoints * 0.3), 0f, 10f, 5f, null, false, true);
            }
            else
            {
                byte[] buffer = new byte[5];
                buffer[0] = 240;
                byte[] amount = BitConverter.GetBytes((int) (float) (xpPoints * 0.3));
                amount.CopyTo(buffer, 1);
                foreach (Participant participant in 퀞.bil)
                {
                    if (this.dum.ContainsKey(participant.ParticipantId) && ((((byte) this.dum[participant.ParticipantId]) + 1) == instance.bhr[4]))
                    {
                        PlayGamesPlatform.Instance.RealTime.SendMessage(true, participant.ParticipantId, buffer);
                        break;
                    }
                }
            }
            if (instance.bhr[5] == 0x10)
            {
                instance.퀧((int) (instance.퀟() + (float) (xpPoints * 0.1)));
                GameObject popup = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("notifica"), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
                popup.GetComponent<notifica>().쿇("XP +" + (xpPoints * 0.1), 0f, 10f, 5f, null, false, true);
            }
            else
            {
                byte[] buffer = new byte[5];
                buffer[0] = 240;
                byte[] amount = BitConverter.GetBytes((int) (float) (xpPoints * 0.1));
                amount.CopyTo(buffer, 1);
                foreach (Participant participant in 퀞.bil)
                {
                    if (this.dum.ContainsKey(participant.ParticipantId) && ((((byte) this.dum[participant.ParticipantId]) + 1) == instance.bhr[5]))
                    {
                        PlayGamesPlatform.Instance.RealTime.SendMessage(true, participant.ParticipantId, buffer);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Asks the participant who owns moto to confirm with 0xeb and marks its slot pending. It
        /// then restarts a 2-second timer for t(), so a second request within 2 s pushes the single
        /// check back.
        /// </summary>
        public void 쿇(ControlledMoto moto)
        {
            foreach (Participant participant in 퀞.bil)
            {
                ControlledMoto moto2 = (ControlledMoto) this.dun[participant.ParticipantId];
                if (moto2 == moto)
                {
                    print("Esperando ACK do: " + participant.ParticipantId);
                    byte[] buffer = new byte[1];
                    buffer[0] = 0xeb;
                    PlayGamesPlatform.Instance.RealTime.SendMessage(true, participant.ParticipantId, buffer);
                    this.gridAcked[(byte) this.dum[participant.ParticipantId]] = false;
                    this.gridPending[(byte) this.dum[participant.ParticipantId]] = true;
                    base.CancelInvoke("t");
                    base.Invoke("t", 2f);
                    return;
                }
            }
        }

        /// <summary>
        /// Runs 2 s after the last grid request. Acked slots are cleared, while each slot still
        /// unacked shows a notification for its participant and stays pending.
        /// </summary>
        private void t()
        {
            for (int i = 0; i < 8; i++)
            {
                if (this.gridPending[i])
                {
                    if (this.gridAcked[i])
                    {
                        this.gridPending[i] = false;
                        this.gridAcked[i] = false;
                    }
                    else
                    {
                        foreach (Participant participant in 퀞.bil)
                        {
                            if (this.dum.ContainsKey(participant.ParticipantId) && ((byte) this.dum[participant.ParticipantId] == i))
                            {
                                GameObject popup = (GameObject) UnityEngine.Object.Instantiate(Resources.Load("notifica"), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
                                popup.GetComponent<notifica>().쿇(h.gi.퀈쿆() + participant.DisplayName, 0f, 10f, 5f, null, false, true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Broadcasts the fall time as a 0xe9 packet; peers store it in their track's ms for the
        /// sending bike.
        /// </summary>
        public void 퀉(float timeFallen)
        {
            byte[] buffer = new byte[5];
            buffer[0] = 0xe9;
            byte[] buffer2 = BitConverter.GetBytes(timeFallen);
            buffer2.CopyTo(buffer, 1);
            PlayGamesPlatform.Instance.RealTime.SendMessageToAll(true, buffer);
        }

        /// <summary>
        /// Broadcasts 0xf9, which resets peers' votes and sets their cjr, and sets cjr here too;
        /// the local vote count is left as it is.
        /// </summary>
        public void 퀖()
        {
            byte[] buffer = new byte[] { 249 };
            PlayGamesPlatform.Instance.RealTime.SendMessageToAll(true, buffer);
            Camera.main.GetComponent<global::쿇.쿵>().cjr = true;
        }

        /// <summary>
        /// This device's vote counts as well, so from the second vote on, local or received, the
        /// camera's 쿇() runs.
        /// </summary>
        public void 퀑()
        {
            this.cameraVotes++;
            byte[] buffer = new byte[] { 0xf8 };
            PlayGamesPlatform.Instance.RealTime.SendMessageToAll(true, buffer);
            if (this.cameraVotes > 1)
            {
                Camera.main.GetComponent<global::쿇.쿵>().쿇();
            }
        }

        public void 쿌()
        {
            this.cameraVotes = 0;
            byte[] buffer = new byte[] { 0xf7 };
            PlayGamesPlatform.Instance.RealTime.SendMessageToAll(true, buffer);
            Camera.main.GetComponent<global::쿇.쿵>().cjr = false;
        }

        /// <summary>
        /// Writes message from byte 1 of a 50-byte 0xf6 packet through 퀞.쿝().쿇 and broadcasts it.
        /// With bho set and bhs clear, the own finish is scored here, since the receive path drops
        /// own messages.
        /// </summary>
        public void 퀉(string message)
        {
            print("Enviando Stop");
            byte[] buffer = new byte[50];
            buffer[0] = 0xf6;
            퀞.쿝().쿇(buffer, message, 1);
            PlayGamesPlatform.Instance.RealTime.SendMessageToAll(true, buffer);
            if (퀞.쿝().bho && !퀞.쿝().bhs)
            {
                this.ClientFinished(message, this.dtu);
            }
        }

        /// <summary>
        /// Scores one finish in finishing order, with duy as the place. Places 1 to 13 give 20, 15,
        /// 12, 10, 9, 8, 7, 6, 5, 4, 3, 2 and 1 points, and later places give 0. bhp rises when the
        /// third finisher or the last connected one arrives.
        /// </summary>
        private void ClientFinished(string crono, string id)
        {
            print("GaldaLin found " + id + "Crono: " + crono);
            this.duy++;
            print("[GaldaLin] Count: " + this.duy);
            this.duz = PlayGamesPlatform.Instance.RealTime.GetConnectedParticipants().Count;
            if (퀞.쿝().bho && !퀞.쿝().bhs)
            {
                if ((this.duy == 3) || (this.duy == this.duz))
                {
                    퀞.쿝().bhp++;
                }
                byte num = 0;
                if (this.duy == 1)
                {
                    num = 20;
                }
                else if (this.duy == 2)
                {
                    num = 0xf;
                }
                else if (this.duy == 3)
                {
                    num = 12;
                }
                else if (this.duy == 4)
                {
                    num = 10;
                }
                else if (this.duy == 5)
                {
                    num = 9;
                }
                else if (this.duy == 6)
                {
                    num = 8;
                }
                else if (this.duy == 7)
                {
                    num = 7;
                }
                else if (this.duy == 8)
                {
                    num = 6;
                }
                else if (this.duy == 9)
                {
                    num = 5;
                }
                else if (this.duy == 10)
                {
                    num = 4;
                }
                else if (this.duy == 11)
                {
                    num = 3;
                }
                else if (this.duy == 12)
                {
                    num = 2;
                }
                else if (this.duy == 13)
                {
                    num = 1;
                }
                // The key is 16 for this device and the dum slot plus 1 for a peer, the same keys
                // that bhr holds.
                byte num2;
                if (id == this.dtu)
                {
                    num2 = 0x10;
                }
                else
                {
                    num2 = (byte) (((byte) this.dum[id]) + 1);
                }
                print("Id: " + num2 + " Dando: " + num + "xp");
                bool flag = false;
                for (int i = 0; i < 0x10; i++)
                {
                    if (num2 == 퀞.쿝().bhr[i])
                    {
                        flag = true;
                        퀞.쿝().bhq[i] += num;
                        break;
                    }
                }
                // A bubble sort over all 16 entries, descending by points, that moves each key
                // with its points: points 5, 20 with keys 3, 16 become 20, 5 with keys 16, 3.
                if (flag)
                {
                    for (int j = 0; j < 0x10; j++)
                    {
                        for (int k = 0; k < (15 - j); k++)
                        {
                            if (퀞.쿝().bhq[k] < 퀞.쿝().bhq[k + 1])
                            {
                                byte num5 = 퀞.쿝().bhq[k];
                                byte num6 = 퀞.쿝().bhr[k];
                                퀞.쿝().bhq[k] = 퀞.쿝().bhq[k + 1];
                                퀞.쿝().bhr[k] = 퀞.쿝().bhr[k + 1];
                                퀞.쿝().bhq[k + 1] = num5;
                                퀞.쿝().bhr[k + 1] = num6;
                            }
                        }
                    }
                }
                else
                {
                    print("Id nao encontrado!");
                }
                this.SendGlobalRanking();
            }
        }

        /// <summary>
        /// Broadcasts one 0xef packet per participant that has both a key and an entry in bhr;
        /// participants not in dum, other than this device, are skipped.
        /// </summary>
        private void SendGlobalRanking()
        {
            print("Classificacao global!");
            foreach (Participant participant in 퀞.bil)
            {
                byte num;
                if (participant.ParticipantId == 퀞.bik.dtu)
                {
                    num = 0x10;
                }
                else if (퀞.bik.dum.ContainsKey(participant.ParticipantId))
                {
                    num = (byte) (((byte) 퀞.bik.dum[participant.ParticipantId]) + 1);
                }
                else
                {
                    continue;
                }
                for (int i = 0; i < 0x10; i++)
                {
                    if (num == 퀞.쿝().bhr[i])
                    {
                        byte[] buffer = new byte[5 + participant.ParticipantId.Length];
                        buffer[0] = 0xef;
                        byte[] src = BitConverter.GetBytes((short) 퀞.쿝().bhq[i]);
                        src.CopyTo(buffer, 1);
                        byte[] bytes = Encoding.UTF8.GetBytes(participant.ParticipantId);
                        bytes.CopyTo(buffer, 2);
                        PlayGamesPlatform.Instance.RealTime.SendMessageToAll(true, buffer);
                    }
                }
            }
        }

        /// <summary>
        /// 0xf4 and 0xf5 carry the same float at byte 1, and receivers handle both alike.
        /// </summary>
        public void 퀄(float timeAmount)
        {
            byte[] buffer = new byte[5];
            buffer[0] = 0xf4;
            this.WriteFloat(buffer, timeAmount, 1);
            PlayGamesPlatform.Instance.RealTime.SendMessageToAll(true, buffer);
        }

        public void 쾺(float timeAmount)
        {
            byte[] buffer = new byte[5];
            buffer[0] = 0xf5;
            this.WriteFloat(buffer, timeAmount, 1);
            PlayGamesPlatform.Instance.RealTime.SendMessageToAll(true, buffer);
        }

        /// <summary>
        /// The values of roomState. 쿇, the first, is its value before any room callback, and
        /// OnLeftRoom keeps 퀄 unchanged.
        /// </summary>
        public enum 쿁
        {
            쿇,
            퀉,
            퀄,
            쾺,
            퀦
        }
    }
}
