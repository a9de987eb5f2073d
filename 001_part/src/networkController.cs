/*
 * Runs multiplayer sessions on Unity's legacy Network/RPC API. It hosts a server, searches for one
 * or joins one, then trades each player's name and vehicle choices. It spawns one ControlledMoto
 * per player at spawn positions and streams the local bike's state to the other peers while
 * racing. The server is the hub: clients send finish reports, pause, restart and race-start
 * requests to it, and it re-broadcasts results, championship scores and race parameters.
 * Per-player data sits in parallel 16-entry arrays reached through the slots table, while motos
 * maps player ids to spawned bikes. OnGUI draws the screen chosen by cdx, and FixedUpdate both
 * sends state and drives the host search.
 */
using System.Collections;
using System.Linq;
using UnityEngine;

public class networkController : MonoBehaviour
{
    private const float Factor = 2.8f;
    /// <summary>
    /// Filled by the first OnGUI call. C(), datosjugador and DisconnectPlayer read it for their
    /// notices, so they rely on OnGUI having run once.
    /// </summary>
    private global::퀉.쿼 localization;
    private int playerId;
    /// <summary>
    /// Selects the screen OnGUI draws. Value 0, and 2, match no case and draw nothing. Network
    /// callbacks, buttons and the public entry points move it between the handled cases.
    /// </summary>
    public int cdx;
    /// <summary>
    /// Clients the server has seen connect: raised in OnPlayerConnected, lowered in
    /// OnPlayerDisconnected. jugadorlisto and OnGUI case 9 compare readyCount against it.
    /// </summary>
    private int connectedCount;
    /// <summary>
    /// While true, FixedUpdate streams the local bike's state. start() sets it and 퀈() clears it.
    /// </summary>
    private bool racing;
    /// <summary>
    /// Deadlines in Time.realtimeSinceStartup for the next compact delta packet and the next
    /// full-state RPC.
    /// </summary>
    private float nextDeltaSend;
    private float nextFullSend;
    /// <summary>
    /// Set by JoinPlayer for this peer's own bike. FixedUpdate sends only while it is non-null, and
    /// 퀑() and 쿝() skip it when searching remote bikes.
    /// </summary>
    private GameObject localPlayer;
    private Transform localTransform;
    private Rigidbody localBody;
    private ControlledMoto localMoto;
    /// <summary>
    /// Assigned in start(). ClientFinished, ServerUpdatePlayerD and the championship ranking index
    /// its ms and nf arrays by each bike's aga, so they depend on start() having run.
    /// </summary>
    private global::쿇.쿿 raceTimes;
    private Vector3 spareOffset;
    public NetworkPlayer ceo;
    private NetworkMessageInfo lastInfo;
    public bool ces;
    public bool cet;
    public Mesh ceu;
    public Mesh cev;
    public Mesh cew;
    public Mesh cex;
    private Vector2 buttonPivot;
    private Vector2 exitPivot;
    private float spareTimeA;
    private float spareTimeB;
    private Rect scrollArea;
    private Vector2 scrollPosition;
    private Vector2 spareVector;
    /// <summary>
    /// Position in the ye address list that the host search will try next.
    /// </summary>
    private int hostIndex;
    /// <summary>
    /// Counts FixedUpdate calls so the search probes only once every 21 calls.
    /// </summary>
    private int pollCounter;
    /// <summary>
    /// Set once a client connects to this server, or once this peer becomes the server in
    /// newserver. OnServerInitialized and OnGUI case 1 branch on it.
    /// </summary>
    private bool peerReady;
    /// <summary>
    /// Keeps OnGUI case 1 from restarting the host search while a connection attempt is still
    /// pending.
    /// </summary>
    private bool connecting;
    /// <summary>
    /// Baselines for throttle and steer, holding what receivers reconstructed from the last packet.
    /// </summary>
    private float sentAccel;
    private float sentSteer;
    public string cfu;
    /// <summary>
    /// Track the last pausing id, when it paused and how many times in a row, so pausa can react to
    /// one player pausing repeatedly.
    /// </summary>
    private int lastPauseId;
    private float lastPauseTime;
    private int pauseRepeats;
    /// <summary>
    /// Finished-player count for the current race. start(), restart() and reini() reset it;
    /// ClientFinished compares it with the expected total.
    /// </summary>
    public int cfy;
    /// <summary>
    /// Set by 쿇(int, int, int, int) from bho, so i() knows whether to send championship data along
    /// with the race parameters.
    /// </summary>
    private bool championship;
    /// <summary>
    /// Race parameters parked by i() when its menu object is not in the scene yet. The
    /// parameterless i() reads them back.
    /// </summary>
    private int pendingType;
    private int pendingScene;
    private int pendingVariant;
    private int pendingLaps;
    /// <summary>
    /// This peer's real-time clock minus the server's, zero on the server. Outgoing timestamps
    /// subtract it and receivers add their own, turning a stamp into local time.
    /// </summary>
    private float clockOffset;
    /// <summary>
    /// Ready messages received by jugadorlisto since the last reset.
    /// </summary>
    private int readyCount;
    /// <summary>
    /// Real time of the last ready message. OnGUI case 9 forces readiness once 15 seconds have
    /// passed since it.
    /// </summary>
    public float cgg;
    /// <summary>
    /// Number of remote players registered through datosjugador. 쿟() reserves cgh + 1 spawn places,
    /// one extra for this peer.
    /// </summary>
    public int cgh;
    /// <summary>
    /// spawnIndex is the next aga handed to a spawned bike. remoteIndex is the next free entry in
    /// semaforo's dwa.atd array for a remote bike.
    /// </summary>
    private int spawnIndex;
    private int remoteIndex;
    /// <summary>
    /// Id whose restart request is waiting for a second vote; 0 means no request is pending.
    /// </summary>
    private int restartRequester;
    /// <summary>
    /// Set by OnMasterServerEvent on successful registration, which stops the 900-call wait in
    /// OnGUI case 5.
    /// </summary>
    private bool hostRegistered;
    private int registrationWait;
    /// <summary>
    /// Start overwrites both with the limit from 퀤(), keeping otherLimit exactly one below
    /// playerLimit.
    /// </summary>
    private byte playerLimit = 10;
    private byte otherLimit = 9;
    /// <summary>
    /// Start replaces this with the value from 쿆(). subnet and playerId are both cut from it at the
    /// last separator.
    /// </summary>
    private string ownAddress = h.gi.쿌쿺();
    private string subnet = string.Empty;
    /// <summary>
    /// While true, InitServer never requests NAT punch-through, whatever HavePublicAddress reports.
    /// </summary>
    private bool skipNat = true;
    /// <summary>
    /// Player id → ControlledMoto of that player's bike. JoinPlayer fills it; DisconnectPlayer, 퀠()
    /// and 퀳() empty it.
    /// </summary>
    private Hashtable motos = new Hashtable();
    /// <summary>
    /// Keyed like motos: added with 0 in JoinPlayer and removed together with the motos entry.
    /// </summary>
    private Hashtable lastUpdates = new Hashtable();
    /// <summary>
    /// NetworkPlayer keys added by InitialJoinPlayer. Hashtable.Add throws ArgumentException if the
    /// same player arrives twice.
    /// </summary>
    private Hashtable players = new Hashtable();
    /// <summary>
    /// Ids already counted into cfy by ClientFinished, so a repeated report does not count twice.
    /// </summary>
    private Hashtable finishedIds = new Hashtable();
    /// <summary>
    /// Port used for every InitializeServer and Connect call in this class.
    /// </summary>
    private int port = 25001;
    /// <summary>
    /// Seconds between full-state RPCs: cep while the local bike's afo flag is set, ceq otherwise.
    /// cep also spaces the delta packets.
    /// </summary>
    public float cep = 0.5f;
    public float ceq = 0.5f;
    private Vector2 buttonScale = new Vector2(1f, 1f);
    private Vector2 exitScale = new Vector2(1f, 1f);
    private float spareRatio = 0.75f;
    private int spareRowHeight = 32;
    private Vector2 rowSize = new Vector2(330f, 35f);
    /// <summary>
    /// 0 waits for 퀅().Update() to return true, and 1 tries addresses one at a time. Any other
    /// value, including the initial 3, leaves the search idle.
    /// </summary>
    private int searchState = 3;
    /// <summary>
    /// Delta baselines, kept equal to what receivers hold after the last update. Full sends refresh
    /// them, and each delta decodes its own bytes back into them.
    /// </summary>
    private Vector3 sentPosition = Vector3.zero;
    private Vector3 sentRotation = Vector3.zero;
    private Vector3 sentVelocity = Vector3.zero;
    /// <summary>
    /// Parallel per-player arrays indexed by the slot number stored in slots. Sixteen entries bound
    /// how many remote players can be recorded.
    /// </summary>
    private string[] names = new string[16];
    /// <summary>
    /// An empty string marks a free slot for datosjugador. 퀠() and DisconnectPlayer write it back.
    /// </summary>
    private string[] addresses = new string[16]{
         string.Empty, string.Empty, string.Empty, string.Empty,
         string.Empty, string.Empty, string.Empty, string.Empty,
         string.Empty, string.Empty, string.Empty, string.Empty,
         string.Empty, string.Empty, string.Empty, string.Empty
     };
    private byte[] motoTypes = new byte[16];
    private byte[] textures = new byte[16];
    private byte[] engineTypes = new byte[16];
    private byte[] riderModels = new byte[16];
    /// <summary>
    /// Remote player id → index into names, addresses, motoTypes, textures, engineTypes and
    /// riderModels. datosjugador never adds this peer's own id.
    /// </summary>
    private Hashtable slots = new Hashtable();

    public networkController()
    {
    }

    /// <summary>
    /// Reads configuration once. It sets the master server and NAT facilitator addresses only when
    /// bbv is 1, then reads the player limits, sets GUI pivots and scales, and reads this peer's
    /// address.
    /// </summary>
    private void Start()
    {
        if (global::쿇.퀞.쿝().bbv == 1)
        {
            MasterServer.ipAddress = h.gi.쿌퀀();
            Network.natFacilitatorIP = h.gi.쿌퀀();
        }
        playerLimit = global::쿇.퀞.쿝().퀤();
        otherLimit = (byte)(playerLimit - 1);
        buttonPivot = new Vector2(0f, 30f);
        // Screen.height / 8 is integer division before the float cast; a height of 1080 gives a
        // pivot y of 135.
        exitPivot = new Vector2(0f, (float)(UnityEngine.Screen.height / 8));
        buttonScale *= 1.9f;
        // Scales the exit button by screen width relative to 2560 pixels; a 1280-pixel-wide screen
        // gives 0.5.
        exitScale *= (float)UnityEngine.Screen.width / 2560;
        ownAddress = global::쿇.퀞.쿝().쿆();
        // subnet keeps everything before the last occurrence of the separator from h.gi.쿪(), and
        // playerId is parsed from what follows it. An address ending in the separator and 57 gives
        // playerId 57. A missing separator makes Substring throw ArgumentOutOfRangeException, and
        // a non-numeric tail makes int.Parse throw FormatException. Only the last component is
        // kept, and the server may replace it later through tuippublicaes.
        subnet = ownAddress.Substring(0, ownAddress.LastIndexOf(h.gi.쿪()));
        playerId = int.Parse(ownAddress.Substring(ownAddress.LastIndexOf(h.gi.쿪()) + 1));
        cdx = 0;
    }

    private void 쿇()
    {
        global::쿇.퀞.쿝().퀮();
    }

    private void OnApplicationQuit()
    {
        if (global::쿇.퀞.쿝().퀅() != null)
        {
            global::쿇.퀞.쿝().퀅().쾺();
            global::쿇.퀞.쿝().쿇((global::쿇.쿤)null);
        }
    }

    /// <summary>
    /// Writes one byte holding value − previous in tenths, offset by 128, and returns the next
    /// index. The int cast truncates toward zero. Example: value 5.37 and previous 5.0 give l = 3
    /// and byte 131, which UnpackByte reads back as 5.3. Differences above +12.7 or below −12.8
    /// saturate at 255 or 0.
    /// </summary>
    private int PackByte(byte[] c, float value, float previous, int index)
    {
        int l = (int)((value - previous) * 10f);
        if  (l > 127f)
        {
            c[index++] = 255;
        }
        else if (l < -128f)
        {
            c[index++] = 0;
        }
        else
        {
            c[index++] = (byte)(128 + l);
        }
        return index;
    }

    /// <summary>
    /// Inverse of PackByte: (byte − 128) / 10 added to the baseline e, a resolution of 0.1.
    /// </summary>
    private float UnpackByte(byte[] c, float e, int f)
    {
        return (int)(c[f] - 128) / 10f + e;
    }

    /// <summary>
    /// Packs x, y and z through the float overload into three consecutive bytes and returns the
    /// index after them.
    /// </summary>
    private int PackByte(byte[] buffer, Vector3 first, Vector3 second, int index)
    {
        index = PackByte(buffer, first.x, second.x, index);
        index = PackByte(buffer, first.y, second.y, index);
        index = PackByte(buffer, first.z, second.z, index);
        return index;
    }

    /// <summary>
    /// Reads the bytes at f, f + 1 and f + 2 as x, y and z differences against e.
    /// </summary>
    private Vector3 UnpackByte(byte[] c, Vector3 e, int f)
    {
        return new Vector3(UnpackByte(c, e.x, f), UnpackByte(c, e.y, f + 1), UnpackByte(c, e.z, f + 2));
    }

    /// <summary>
    /// Copies value's four bytes in BitConverter's platform order and returns index + 4.
    /// ServerUpdatePlayerI uses it to rebuild the packet that ReadInt split into ints.
    /// </summary>
    private int WriteInt(byte[] buffer, int value, int index)
    {
        byte[] bytes = System.BitConverter.GetBytes(value);

        buffer[index++] = bytes[0];
        buffer[index++] = bytes[1];
        buffer[index++] = bytes[2];
        buffer[index++] = bytes[3];
        return index;
    }

    /// <summary>
    /// Reads four bytes at e as an int in platform order. FixedUpdate uses it to send the 16-byte
    /// delta packet as four ints.
    /// </summary>
    private int ReadInt(byte[] c, int e)
    {
        return System.BitConverter.ToInt32(c, e);
    }

    /// <summary>
    /// Reduces c into −359..359 while keeping its sign, since C#'s % keeps the dividend's sign.
    /// Example: 725 → 5 and −725 → −5. Values already inside the range come back unchanged.
    /// </summary>
    private int WrapAngle(int c)
    {
        if (c >= 360)
        {
            c = c % 360;
        }
        else if (c <= -360)
        {
            c = -(-c % 360);
        }
        return c;
    }

    /// <summary>
    /// Stores the truncated difference value − previous as one byte offset by 128, without the
    /// scaling PackByte does. After wrapping, differences above 127 are lowered by 360 and those
    /// below −128 raised by 360. So 350 is sent as −10 (byte 118) and −350 as +10 (byte 138).
    /// Returns index + 1.
    /// </summary>
    private int PackAngle(byte[] buffer, float value, float previous, int index)
    {
        int l = (int)(value - previous);

        l = WrapAngle(l);

        if (l > 127f)
        {
            int p = l - 360;
            buffer[index] = (byte)(128 + p);
        }
        else if (l < -128f)
        {
            int t = 360 + l;
            buffer[index] = (byte)(128 + t);
        }
        else
        {
            buffer[index] = (byte)(128 + l);
        }
        return index + 1;
    }

    /// <summary>
    /// Adds the signed byte (offset 128) to value unscaled; the vector overload handles the factor
    /// of 10.
    /// </summary>
    private float UnpackAngle(byte[] buffer, float value, int index)
    {
        return value + (buffer[index] - 128);
    }

    /// <summary>
    /// Multiplies both vectors by 10 so each byte carries the difference in tenths. Example:
    /// previous x 30 and new x 31.25 give l = (int)(312.5 − 300) = 12, byte 140. UnpackAngle turns
    /// that into (300 + 12) / 10 = 31.2.
    /// </summary>
    private int PackAngle(byte[] buffer, Vector3 value, Vector3 previous, int index)
    {
        index = PackAngle(buffer, value.x * 10, previous.x * 10, index);
        index = PackAngle(buffer, value.y * 10, previous.y * 10, index);
        index = PackAngle(buffer, value.z * 10, previous.z * 10, index);
        return index;
    }

    /// <summary>
    /// Reads bytes index..index + 2 against the baseline scaled by 10, then divides each result by
    /// 10.
    /// </summary>
    private Vector3 UnpackAngle(byte[] buffer, Vector3 value, int index)
    {
        return new Vector3(UnpackAngle(buffer, value.x * 10, index) / 10, UnpackAngle(buffer, value.y * 10, index + 1) / 10, UnpackAngle(buffer, value.z * 10, index + 2) / 10);
    }

    /// <summary>
    /// Writes e − f in thousandths as a 16-bit value (two bytes, platform order) and returns s + 2.
    /// The count is clamped to −32767..32766, so one packet moves a coordinate by at most about
    /// ±32.77. Example: 100.0 → 100.5 gives 500, which UnpackShort turns back into 100.5.
    /// </summary>
    private int PackShort(byte[] c, float e, float f, int s)
    {
        int cnt = (int)((e - f) * 1000);
        if (cnt >= 32767)
        {
            cnt = 32766;
        }
        else if (cnt <= -32768)
        {
            cnt = -32767;
        }
        byte[] v = System.BitConverter.GetBytes((short)cnt);
        c[s++] = v[0];
        c[s++] = v[1];
        return s;
    }

    /// <summary>
    /// Inverse of PackShort: the signed 16-bit value at f divided by 1000 and added to the baseline
    /// e.
    /// </summary>
    private float UnpackShort(byte[] c, float e, int f)
    {
        return (float)(System.BitConverter.ToInt16(c, f)) / 1000f + e;
    }

    /// <summary>
    /// Three shorts, x, y and z, taking six bytes from index.
    /// </summary>
    private int PackShort(byte[] buffer, Vector3 value, Vector3 previous, int index)
    {
        index = PackShort(buffer, value.x, previous.x, index);
        index = PackShort(buffer, value.y, previous.y, index);
        index = PackShort(buffer, value.z, previous.z, index);
        return index;
    }

    /// <summary>
    /// Reads the shorts at index, index + 2 and index + 4.
    /// </summary>
    private Vector3 UnpackShort(byte[] buffer, Vector3 value, int index)
    {
        return new Vector3(UnpackShort(buffer, value.x, index), UnpackShort(buffer, value.y, index + 2), UnpackShort(buffer, value.z, index + 4));
    }

    /// <summary>
    /// Does two separate jobs: while racing it sends the local bike's state, and whenever 퀅() is
    /// non-null it advances the host search. A full RPC goes out once nextFullSend has passed.
    /// Otherwise a delta goes out once nextDeltaSend has passed, so one call never sends both.
    /// </summary>
    private void FixedUpdate()
    {
        if (racing)
        {
            if (Time.realtimeSinceStartup > nextFullSend)
            {
                // The next full send is due cep seconds ahead while afo is set and ceq seconds
                // otherwise. With the default 0.5 for both, the spacing is the same.
                if (localMoto.afo)
                {
                    nextFullSend = Time.realtimeSinceStartup + cep;
                }
                else
                {
                    nextFullSend = Time.realtimeSinceStartup + ceq;
                }
                if (localPlayer != null)
                {
                    // When gameType is 5 the full RPC carries one extra value from localMoto.퀳(),
                    // matching the distancia parameter of ServerUpdatePlayerD. Otherwise the
                    // arguments match ServerUpdatePlayer.
                    if (localMoto.gameType == 5)
                    {
                        networkView.RPC(h.gi.쿌쾼(), RPCMode.Others, new object[]{
                            localTransform.position,
                            localTransform.rotation,
                            localBody.velocity,
                            localMoto.throttle,
                            localMoto.steer,
                            localMoto.aeh,
                            localMoto.afo,
                            playerId,
                            Time.realtimeSinceStartup - clockOffset,
                            localMoto.퀳()
                        });
                    }
                    else
                    {
                        networkView.RPC(h.gi.쿌쾽(), RPCMode.Others, new object[]{
                            localTransform.position,
                            localTransform.rotation,
                            localBody.velocity,
                            localMoto.throttle,
                            localMoto.steer,
                            localMoto.aeh,
                            localMoto.afo,
                            playerId,
                            Time.realtimeSinceStartup - clockOffset
                        });
                    }
                    // After a full send the baselines equal the exact values sent, which receivers
                    // store as-is. The next delta therefore starts from identical state on both
                    // sides.
                    sentPosition = localTransform.position;
                    sentRotation = localTransform.rotation.eulerAngles;
                    sentVelocity = localBody.velocity;
                    sentAccel = localMoto.throttle;
                    sentSteer = localMoto.steer;
                }
            }
            else if (Time.realtimeSinceStartup > nextDeltaSend)
            {
                nextDeltaSend = Time.realtimeSinceStartup + cep;
                if (localPlayer != null)
                {
                    // Packet layout: bytes 0–2 rotation, 3–5 velocity, 6 throttle, 7 steer, 8 gear
                    // plus crash flag, 9–14 position as three shorts, 15 the player id.
                    // ServerUpdatePlayerI decodes the same offsets.
                    byte[] c = new byte[16];
                    PackShort(c, localTransform.position, sentPosition, 9);
                    // Each baseline becomes the decoded value, not the true one, so it matches
                    // what receivers rebuild. The rounding left over is carried into the next
                    // delta instead of piling up.
                    sentPosition = UnpackShort(c, sentPosition, 9);
                    PackAngle(c, localTransform.rotation.eulerAngles, sentRotation, 0);
                    sentRotation = UnpackAngle(c, sentRotation, 0);
                    PackByte(c, localBody.velocity, sentVelocity, 3);
                    sentVelocity = UnpackByte(c, sentVelocity, 3);
                    PackByte(c, localMoto.throttle, sentAccel, 6);
                    sentAccel = UnpackByte(c, sentAccel, 6);
                    PackByte(c, localMoto.steer, sentSteer, 7);
                    sentSteer = UnpackByte(c, sentSteer, 7);
                    // With afo set, b = 8 puts the crash flag in bit 3 of byte 8, and the next
                    // full send moves to cep seconds from now. The flag only decodes cleanly while
                    // aeh stays in 0..7.
                    byte b = 0;
                    if (localMoto.afo)
                    {
                        nextFullSend = Time.realtimeSinceStartup + cep;
                        b = 8;
                    }
                    c[8] = (byte)(localMoto.aeh + b);
                    // Only the low byte of playerId fits here. Receivers read it back as byte 3 of
                    // the fourth int.
                    c[15] = (byte)playerId;
                    // The 16 bytes go out as four ints plus the timestamp, matching
                    // ServerUpdatePlayerI's parameters.
                    networkView.RPC(h.gi.쿌쿄(), RPCMode.Others, new object[]{
                        ReadInt(c, 0),
                        ReadInt(c, 4),
                        ReadInt(c, 8),
                        ReadInt(c, 12),
                        Time.realtimeSinceStartup - clockOffset
                    });
                }
            }
        }
        // Host search. In state 0, 퀅().Update() is called each step until it returns true. After
        // that, every 21st call lets state 1 try the address at hostIndex.
        if (global::쿇.퀞.쿝().퀅() != null)
        {
            if (searchState == 0)
            {
                if (global::쿇.퀞.쿝().퀅().Update())
                {
                    searchState = 1;
                }
            }
            else if (pollCounter == 20)
            {
                // pollCounter counts 0..20 in the else branch, so this block runs every 21st call
                // in any state, but only state 1 acts on it.
                pollCounter = 0;
                if (searchState == 1)
                {
                    // A null entry means the list is used up. A peer that is still not a client
                    // starts its own server instead (16 connections, no NAT).
                    if (global::쿇.퀞.쿝().퀅().ye[hostIndex] == null)
                    {
                        searchState = 2;
                        if (Network.isClient)
                        {
                            return;
                        }
                        Network.InitializeServer(16, port, false);
                        global::쿇.퀞.쿝().퀑(102);
                        connecting = false;
                    }
                    else if (Network.isClient)
                    {
                        // Network.isClient being true means an earlier Connect succeeded, so the
                        // search stops here.
                        searchState = 2;
                    }
                    else
                    {
                        // Otherwise it connects to the next address and advances hostIndex. The
                        // result is checked 21 calls later.
                        Network.Connect(global::쿇.퀞.쿝().퀅().ye[hostIndex], port);
                        global::쿇.퀞.쿝().퀑(101);
                        hostIndex++;
                    }
                }
            }
            else
            {
                pollCounter++;
            }
        }
    }

    /// <summary>
    /// Starts a server with 15 connections and no NAT, then switches to the host lobby (cdx 5).
    /// </summary>
    public void 퀉()
    {
        Network.InitializeServer(15, port, false);
        global::쿇.퀞.쿝().퀑(102);
        connecting = false;
        cdx = 5;
    }

    /// <summary>
    /// Starts a server, asking for NAT only when the machine lacks a public address. It registers
    /// the server with the master server under 쿽(), the value other peers store into names through
    /// datosjugador. In cdx 5, OnGUI waits for the registration.
    /// </summary>
    public void 퀄()
    {
        Network.InitializeServer(15, port, !Network.HavePublicAddress());
        MasterServer.RegisterHost(h.gi.퀑퀘(), global::쿇.퀞.쿝().쿽().ToString(), h.gi.쿌쾾());
        global::쿇.퀞.쿝().퀑(112);
        connecting = false;
        cdx = 5;
    }

    /// <summary>
    /// Same as 퀄() but sets Network.incomingPassword to c, so connecting clients must supply it,
    /// and registers with a different comment string.
    /// </summary>
    public void 쿇(string c)
    {
        Network.InitializeServer(15, port, !Network.HavePublicAddress());
        Network.incomingPassword = c;
        MasterServer.RegisterHost(h.gi.퀑퀘(), global::쿇.퀞.쿝().쿽().ToString(), h.gi.퀠퀮());
        global::쿇.퀞.쿝().퀑(112);
        connecting = false;
        cdx = 5;
    }

    /// <summary>
    /// Connects as a client to address c. cdx 4 shows the waiting screen with a cancel button;
    /// InitialJoinPlayer later moves this client to cdx 7.
    /// </summary>
    public void 퀉(string c)
    {
        connecting = true;
        Network.Connect(c, port);
        global::쿇.퀞.쿝().퀑(101);
        peerReady = false;
        cdx = 4;
    }

    /// <summary>
    /// Enters the same waiting state as 퀉(string) but issues no Connect call itself.
    /// </summary>
    public void 쾺()
    {
        connecting = true;
        global::쿇.퀞.쿝().퀑(111);
        peerReady = false;
        cdx = 4;
    }

    /// <summary>
    /// Sends an argument-less RPC to the server. CliPetServ, whose only parameter is the message
    /// info, has this shape.
    /// </summary>
    public void 퀦()
    {
        networkView.RPC(h.gi.쿌퀌(), RPCMode.Server, new object[0]);
    }

    /// <summary>
    /// Runs on the receiving peer. It sends the sender's address to every other peer (the string
    /// newserver takes) and empties the player tables. It stores the address in cfu, which r()
    /// connects to, and schedules a method by name two seconds later.
    /// </summary>
    [RPC]
    private void CliPetServ(NetworkMessageInfo info)
    {
        networkView.RPC(h.gi.쿌퀭(), RPCMode.Others, new object[]{info.sender.ipAddress});
        players.Clear();
        slots.Clear();
        connectedCount = 0;
        cfu = info.sender.ipAddress;
        Invoke(h.gi.쿉(), 2f);
    }

    /// <summary>
    /// Every receiver forgets its players. The peer whose ownAddress equals ip becomes the new
    /// server with 16 connections. Every other peer keeps ip in cfu for r() and schedules a method
    /// by name one second later.
    /// </summary>
    [RPC]
    private void newserver(string ip)
    {
        players.Clear();
        slots.Clear();
        connectedCount = 0;
        if (ip != ownAddress)
        {
            cfu = ip;
            Invoke(h.gi.쿉(), 1f);
        }
        else
        {
            peerReady = true;
            global::쿇.퀞.쿝().퀄(false);
            Network.InitializeServer(16, port, false);
            global::쿇.퀞.쿝().퀑(102);
        }
    }

    /// <summary>
    /// Connects to the address CliPetServ or newserver stored in cfu.
    /// </summary>
    private void r()
    {
        connecting = true;
        Network.Connect(cfu, port);
        global::쿇.퀞.쿝().퀑(101);
        peerReady = false;
    }

    /// <summary>
    /// Full reset to the idle state: counters, tables and slot addresses are cleared, the
    /// connection is closed if open, and registration tracking is reset. Clearing addresses matters
    /// because datosjugador treats an empty address as a free slot.
    /// </summary>
    public void 퀠()
    {
        cdx = 0;
        connectedCount = 0;
        cgh = 0;
        readyCount = 0;
        cgg = 0f;
        players.Clear();
        slots.Clear();
        for (int i = 0; i < addresses.Length; i++)
        {
            addresses[i] = string.Empty;
        }
        motos.Clear();
        lastUpdates.Clear();
        peerReady = false;
        if (Network.isClient || Network.isServer)
        {
            Network.Disconnect();
        }
        global::쿇.퀞.쿝().퀄(false);
        global::쿇.퀞.쿝().퀑(0);
        global::쿇.퀞.쿝().bhs = false;
        global::쿇.퀞.쿝().bbu = false;
        hostRegistered = false;
        registrationWait = 0;
    }

    /// <summary>
    /// Lighter reset between races. It clears only the readiness counters and the bike tables and
    /// keeps players, slots and the connection.
    /// </summary>
    public void 퀳()
    {
        readyCount = 0;
        cgg = 0f;
        motos.Clear();
        lastUpdates.Clear();
        global::쿇.퀞.쿝().퀄(false);
    }

    private void OnConnectedToServer()
    {
        global::쿇.퀞.쿝().퀑(1);
    }

    /// <summary>
    /// cdx 6 makes OnGUI show a message once and fall back to cdx 2.
    /// </summary>
    private void OnFailedToConnect(NetworkConnectionError error)
    {
        cdx = 6;
    }

    /// <summary>
    /// A peer that is already a server only switches to the host lobby. Otherwise it starts a
    /// 16-connection server, asking for NAT only when skipNat is false and no public address
    /// exists.
    /// </summary>
    private void InitServer()
    {
        if (Network.isServer)
        {
            cdx = 5;
        }
        else
        {
            bool c = false;
            if (skipNat)
            {
                c = false;
            }
            else
            {
                c = !Network.HavePublicAddress();
            }
            Network.InitializeServer(16, port, c);
            global::쿇.퀞.쿝().퀑(102);
        }
    }

    /// <summary>
    /// peerReady chooses the screen: 1 when a peer is already known, as after newserver, and 8
    /// otherwise.
    /// </summary>
    private void OnServerInitialized()
    {
        if (peerReady)
        {
            cdx = 1;
        }
        else
        {
            cdx = 8;
        }
    }

    /// <summary>
    /// Finds the remote bike with the smallest ajd and sends its aga to the other peers. If there
    /// is no remote bike, or none below 9999, 9999 is sent. Example: remote ajd 4 and 2 with aga 0
    /// and 1 sends 1.
    /// </summary>
    public void 퀑()
    {
        int num = 9999;
        int value = 9999;
        foreach (DictionaryEntry dictionaryEntry in motos)
        {
            ControlledMoto moto = (ControlledMoto)motos[dictionaryEntry.Key];
            if (moto.gameObject != localPlayer && moto.ajd < num)
            {
                num = moto.ajd;
                value = moto.aga;
            }
        }
        networkView.RPC(h.gi.쿌쿭(), RPCMode.Others, new object[]{value});
    }

    /// <summary>
    /// Calls 쾺() on the Finish component of a named object, but only on the peer whose own bike's
    /// aga equals value.
    /// </summary>
    [RPC]
    private void 퀉(int value)
    {
        if (global::쿇.퀞.쿝().퀱().GetComponent<ControlledMoto>().aga == value)
        {
            GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().쾺();
        }
    }

    /// <summary>
    /// Reports this peer's finish. A client counts itself in cfy and sends c, e and playerId to the
    /// server, while the server handles its own report directly through ClientFinished.
    /// </summary>
    public void 쿇(string c, string e)
    {
        if (Network.isClient)
        {
            cfy++;
            networkView.RPC(h.gi.쿌쿱(), RPCMode.Server, new object[]{c, e, playerId});
        }
        else
        {
            ClientFinished(c, e, playerId);
        }
    }

    /// <summary>
    /// Spawns three notifica objects from one resource at a fixed position, each set up with its
    /// own text and numbers. Only the third gets a callback, OnFinishNotice.
    /// </summary>
    [RPC]
    private void C()
    {
        GameObject c = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
        GameObject second = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
        GameObject third = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
        c.GetComponent<notifica>().쿇(localization.쿇(h.gi.쿌퀨()), 0f, 10f, 4f, null, false, false);
        second.GetComponent<notifica>().쿇(h.gi.퀄퀲(), 8.8f, 20f, 0.8f, null, true, false);
        third.GetComponent<notifica>().쿇(h.gi.퀄퀟(), 9.6f, 30f, 0.8f, new System.Action(OnFinishNotice), true, false);
    }

    /// <summary>
    /// CC, as an RPC, and OnFinishNotice, as the notice callback, both call 쾺() on the main
    /// camera's 쿵 component.
    /// </summary>
    [RPC]
    private void CC()
    {
        Camera.main.GetComponent<global::쿇.쿵>().쾺();
    }

    private void OnFinishNotice()
    {
        Camera.main.GetComponent<global::쿇.쿵>().쾺();
    }

    /// <summary>
    /// Runs on the server for every finish, its own included. It counts each id once and decides
    /// when the race ends for everyone, by calling C() locally and broadcasting. With bho set it
    /// awards championship points, and at the end it relays the finish to all peers.
    /// </summary>
    [RPC]
    private void ClientFinished(string crono, string nombre, int id)
    {
        // finishedIds stops cfy from counting an id twice. A repeated report still runs the rest
        // of the method.
        if (!finishedIds.ContainsKey(id))
        {
            finishedIds.Add(id, null);
            cfy++;
        }
        // total is what cfy is compared with: bbq, plus one for this peer, plus 퀊().
        int total = global::쿇.퀞.쿝().bbq + 1 + global::쿇.퀞.쿝().퀊();
        // In mode 3 (쿷() == 3), crono is parsed with float.Parse, which throws on non-numeric
        // text. It is stored, with nombre, in raceTimes at the bike's aga.
        if (global::쿇.퀞.쿝().쿷() == 3)
        {
            ControlledMoto moto = (ControlledMoto)motos[id];
            raceTimes.ms[moto.aga] = float.Parse(crono);
            raceTimes.nf[moto.aga] = nombre;
        }
        // Modes other than 3 and 4 end once more than half have finished. total / 2 is integer
        // division, so with total 5 the end fires at the third finisher and again for each later
        // one. Modes 3 and 4 wait until cfy reaches total.
        if (global::쿇.퀞.쿝().쿷() != 4 && global::쿇.퀞.쿝().쿷() != 3)
        {
            if (cfy > total / 2)
            {
                networkView.RPC(h.gi.퀉쿸(), RPCMode.Others, new object[0]);
                C();
            }
        }
        else if (cfy >= total)
        {
            if (global::쿇.퀞.쿝().쿷() == 3)
            {
                GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().r();
            }
            networkView.RPC(h.gi.퀉쿸(), RPCMode.Others, new object[0]);
            C();
        }
        // Championship scoring. On the server, bhp goes up when cfy is 3 or equals cgh.
        if (global::쿇.퀞.쿝().bho)
        {
            if (Network.isServer)
            {
                if (cfy == 3 || cfy == cgh)
                {
                    global::쿇.퀞.쿝().bhp++;
                }
            }
            byte b = 0;
            if (global::쿇.퀞.쿝().쿷() == 3)
            {
                // Mode 3 ranks by raceTimes.ms, largest first. Each pass takes the largest
                // remaining entry, gives its owner the current points (16, then 15, and so on) and
                // zeroes the entry. A pass that finds only zeros awards nothing but still lowers
                // points. Example: ms {7.5, 9.1} gives aga 1 sixteen points and aga 0 fifteen.
                if (cfy >= total)
                {
                    byte points = 16;
                    for (int i = 1; i <= total; i++)
                    {
                        float best = 0f;
                        int bestIndex = 0;
                        for (int j = 0; j < total; j++)
                        {
                            if (raceTimes.ms[j] > best)
                            {
                                best = raceTimes.ms[j];
                                bestIndex = j;
                            }
                        }
                        if (best != 0f)
                        {
                            // The owner of bestIndex is found by aga, first on this peer's bike,
                            // then on each remote id in slots. Points go to every bhr entry
                            // holding that id. bhq is a byte array, so a sum past 255 wraps.
                            ControlledMoto own = (ControlledMoto)motos[playerId];
                            if (own.aga == bestIndex)
                            {
                                for (int k = 0; k < 16; k++)
                                {
                                    if (global::쿇.퀞.쿝().bhr[k] == playerId)
                                    {
                                        global::쿇.퀞.쿝().bhq[k] += points;
                                    }
                                }
                            }
                            else
                            {
                                foreach (int key in slots.Keys)
                                {
                                    if (((ControlledMoto)motos[key]).aga == bestIndex)
                                    {
                                        for (int l = 0; l < 16; l++)
                                        {
                                            if (global::쿇.퀞.쿝().bhr[l] == key)
                                            {
                                                global::쿇.퀞.쿝().bhq[l] += points;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        raceTimes.ms[bestIndex] = 0f;
                        points -= 1;
                    }
                    // Bubble-sorts bhq in descending order, swapping bhr alongside so ids stay
                    // paired with their scores. Sixteen passes with a shrinking inner range fully
                    // order all 16 entries.
                    for (int m = 0; m < 16; m++)
                    {
                        for (int n = 0; n < 15 - m; n++)
                        {
                            if (global::쿇.퀞.쿝().bhq[n] < global::쿇.퀞.쿝().bhq[n + 1])
                            {
                                byte b2 = global::쿇.퀞.쿝().bhq[n];
                                byte b3 = global::쿇.퀞.쿝().bhr[n];
                                global::쿇.퀞.쿝().bhq[n] = global::쿇.퀞.쿝().bhq[n + 1];
                                global::쿇.퀞.쿝().bhr[n] = global::쿇.퀞.쿝().bhr[n + 1];
                                global::쿇.퀞.쿝().bhq[n + 1] = b2;
                                global::쿇.퀞.쿝().bhr[n + 1] = b3;
                            }
                        }
                    }
                    SendScores();
                }
            }
            else
            {
                // Points come from the finish count. Mode 4 counts back from total: cfy == total
                // earns 20, total − 1 earns 15, down to 1 at total − 12. Other modes give the
                // first finisher 20, then 15, 12, 10, and 9 down to 1 for the fifth to thirteenth.
                // Any later finisher earns 0.
                if (global::쿇.퀞.쿝().쿷() == 4)
                {
                    if (cfy == total)
                    {
                        b = 20;
                    }
                    else if (cfy == total - 1)
                    {
                        b = 15;
                    }
                    else if (cfy == total - 2)
                    {
                        b = 12;
                    }
                    else if (cfy == total - 3)
                    {
                        b = 10;
                    }
                    else if (cfy == total - 4)
                    {
                        b = 9;
                    }
                    else if (cfy == total - 5)
                    {
                        b = 8;
                    }
                    else if (cfy == total - 6)
                    {
                        b = 7;
                    }
                    else if (cfy == total - 7)
                    {
                        b = 6;
                    }
                    else if (cfy == total - 8)
                    {
                        b = 5;
                    }
                    else if (cfy == total - 9)
                    {
                        b = 4;
                    }
                    else if (cfy == total - 10)
                    {
                        b = 3;
                    }
                    else if (cfy == total - 11)
                    {
                        b = 2;
                    }
                    else if (cfy == total - 12)
                    {
                        b = 1;
                    }
                }
                else
                {
                    if (cfy == 1)
                    {
                        b = 20;
                    }
                    else if (cfy == 2)
                    {
                        b = 15;
                    }
                    else if (cfy == 3)
                    {
                        b = 12;
                    }
                    else if (cfy == 4)
                    {
                        b = 10;
                    }
                    else if (cfy == 5)
                    {
                        b = 9;
                    }
                    else if (cfy == 6)
                    {
                        b = 8;
                    }
                    else if (cfy == 7)
                    {
                        b = 7;
                    }
                    else if (cfy == 8)
                    {
                        b = 6;
                    }
                    else if (cfy == 9)
                    {
                        b = 5;
                    }
                    else if (cfy == 10)
                    {
                        b = 4;
                    }
                    else if (cfy == 11)
                    {
                        b = 3;
                    }
                    else if (cfy == 12)
                    {
                        b = 2;
                    }
                    else if (cfy == 13)
                    {
                        b = 1;
                    }
                }
                // Points go only to an id already in bhr, and only then is the table re-sorted.
                // SendScores runs either way.
                bool flag = false;
                for (int num4 = 0; num4 < 16; num4++)
                {
                    if (id == global::쿇.퀞.쿝().bhr[num4])
                    {
                        flag = true;
                        global::쿇.퀞.쿝().bhq[num4] += b;
                        break;
                    }
                }
                if (flag)
                {
                    for (int num5 = 0; num5 < 16; num5++)
                    {
                        for (int num6 = 0; num6 < 15 - num5; num6++)
                        {
                            if (global::쿇.퀞.쿝().bhq[num6] < global::쿇.퀞.쿝().bhq[num6 + 1])
                            {
                                byte b4 = global::쿇.퀞.쿝().bhq[num6];
                                byte b5 = global::쿇.퀞.쿝().bhr[num6];
                                global::쿇.퀞.쿝().bhq[num6] = global::쿇.퀞.쿝().bhq[num6 + 1];
                                global::쿇.퀞.쿝().bhr[num6] = global::쿇.퀞.쿝().bhr[num6 + 1];
                                global::쿇.퀞.쿝().bhq[num6 + 1] = b4;
                                global::쿇.퀞.쿝().bhr[num6 + 1] = b5;
                            }
                        }
                    }
                }
                SendScores();
            }
        }
        // The id, crono and nombre go to the other peers, matching ServerPlayerFinished's
        // parameters, and ServerPlayerFinished also runs locally on the server.
        networkView.RPC(h.gi.퀘쿇(), RPCMode.Others, new object[]{
            id,
            crono,
            nombre
        });
        ServerPlayerFinished(id, crono, nombre);
    }

    /// <summary>
    /// Sends this peer's id to the other peers, the single argument pausa takes.
    /// </summary>
    public void 퀘()
    {
        networkView.RPC(h.gi.쿆(), RPCMode.Others, new object[]{playerId});
    }

    /// <summary>
    /// On a server, it first checks for one player pausing repeatedly. Every receiver then shows
    /// who paused and pauses its own bike through 퀉().
    /// </summary>
    [RPC]
    private void pausa(int id)
    {
        if (!Network.isClient)
        {
            // Reacting needs pauseRepeats above 2 and under 2 seconds since the previous pause.
            // Example: one id pausing five times in a row, each within 2 seconds, leaves repeats
            // at 0, 1, 2, 3 after four calls. The fifth call then broadcasts the id for sancion
            // and shows a notice.
            if (pauseRepeats > 2 && Time.realtimeSinceStartup - lastPauseTime < 2f)
            {
                networkView.RPC(h.gi.퀘퀉(), RPCMode.Others, new object[]{id});
                GameObject notice = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
                // Unboxing slots[id] throws NullReferenceException when id has no slot.
                int index = (int)slots[id];
                notice.GetComponent<notifica>().쿇(names[index] + h.gi.퀘퀄(), 0f, 10f, 5f, null, false, false);
            }
            if (id == lastPauseId)
            {
                pauseRepeats++;
            }
            else
            {
                pauseRepeats = 0;
            }
            lastPauseId = id;
            lastPauseTime = Time.realtimeSinceStartup;
        }
        // A missing slot or name only skips this notice; the catch lets the pause below still
        // happen.
        if (motos.ContainsKey(id))
        {
            try
            {
                GameObject notice = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
                notice.GetComponent<notifica>().쿇(names[(int)slots[id]] + h.gi.퀘쾺(), 0f, 10f, 5f, null, false, false);
            }
            catch
            {
            }
        }
        global::쿇.퀞.쿝().퀱().GetComponent<ControlledMoto>().퀉();
    }

    /// <summary>
    /// The named player sees a notice, calls sancion(5) on its own bike and returns. Other peers
    /// show a notice naming that player only if they know its bike.
    /// </summary>
    [RPC]
    private void sancion(int id)
    {
        if (playerId == id)
        {
            GameObject notice = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
            notice.GetComponent<notifica>().쿇(h.gi.퀘퀦(), 0f, 10f, 5f, null, false, false);
            global::쿇.퀞.쿝().퀱().GetComponent<ControlledMoto>().sancion(5);
            return;
        }
        if (!motos.ContainsKey(id))
        {
            return;
        }
        GameObject other = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
        int index = (int)slots[id];
        other.GetComponent<notifica>().쿇(names[index] + h.gi.퀘퀄(), 0f, 10f, 5f, null, false, false);
    }

    /// <summary>
    /// The server sends its own bike's ail to the others and resumes, ignoring rposrew. A client
    /// moves its bike to the received value through 퀳 when the two differ, then resumes with
    /// 쿇(true).
    /// </summary>
    [RPC]
    private void unpausa(int rposrew)
    {
        if (!Network.isClient)
        {
            networkView.RPC(h.gi.퀘퀠(), RPCMode.Others, new object[]{global::쿇.퀞.쿝().퀱().GetComponent<global::쿇.퀡>().ail});
            global::쿇.퀞.쿝().퀱().GetComponent<ControlledMoto>().쿇(true);
            return;
        }
        if (global::쿇.퀞.쿝().퀱().GetComponent<global::쿇.퀡>().ail != rposrew)
        {
            global::쿇.퀞.쿝().퀱().GetComponent<global::쿇.퀡>().퀳(rposrew);
        }
        global::쿇.퀞.쿝().퀱().GetComponent<ControlledMoto>().쿇(true);
    }

    /// <summary>
    /// Clients route the resume request through the server with a dummy 0; a server calls unpausa
    /// directly.
    /// </summary>
    public void 쿿()
    {
        if (Network.isClient)
        {
            networkView.RPC(h.gi.퀘퀠(), RPCMode.Server, new object[]{0});
            return;
        }
        unpausa(0);
    }

    /// <summary>
    /// Decodes FixedUpdate's 16-byte delta. The four ints are written back into bytes in the same
    /// platform order, and the id comes from byte 15 (byte 3 of val4). Each field is added to the
    /// state already held in moto.hc, so a full update must have arrived first to set the baseline.
    /// </summary>
    [RPC]
    private void ServerUpdatePlayerI(int val1, int val2, int val3, int val4, float sendtime, NetworkMessageInfo info)
    {
        int num = System.BitConverter.GetBytes(val4)[3];
        if (motos.ContainsKey(num))
        {
            byte[] array = new byte[16];
            WriteInt(array, val1, 0);
            WriteInt(array, val2, 4);
            WriteInt(array, val3, 8);
            WriteInt(array, val4, 12);
            bool flag = false;
            ControlledMoto moto = (ControlledMoto)motos[num];
            // hh is reset to 1 and hd is assigned from hc before hc's fields are overwritten. The
            // send time becomes local time by adding clockOffset.
            moto.hh = 1f;
            moto.hd = moto.hc;
            moto.hc.apz = sendtime + clockOffset;
            moto.hc.쿇 = UnpackShort(array, moto.hc.쿇, 9);
            moto.hc.apy.eulerAngles = UnpackAngle(array, moto.hc.apy.eulerAngles, 0);
            moto.hc.퀉 = UnpackByte(array, moto.hc.퀉, 3);
            // Byte 8 holds the gear, plus 8 when crashed; shifting right by 3 gives 1 only for
            // 8..15. Example: 11 sets the flag with gear 3, while 4 leaves gear 4 with no flag.
            byte b = (byte)(array[8] >> 3);
            if (b == 1)
            {
                flag = true;
                moto.aeh = array[8] - (b << 3);
            }
            else
            {
                moto.aeh = array[8];
            }
            // 퀘(0) and 쿤() run only when the crash state changes, not on every packet.
            if (flag && !moto.afo)
            {
                moto.퀘(0);
                // If the crash came within 4 seconds of the bike's 쿛 and its ahi equals the local
                // bike's aga, the local bike's 쿇 is called with the remote bike's abq.
                if (moto.쿛 + 4f > Time.time && moto.ahi == (byte)((global::쿇.퀡)global::쿇.퀞.쿝().퀱()).aga)
                {
                    ((global::쿇.퀡)global::쿇.퀞.쿝().퀱()).쿇(moto.abq, true);
                }
            }
            else if (!flag && moto.afo)
            {
                moto.쿤();
            }
            moto.hc.aqb = UnpackByte(array, moto.hc.aqb, 6);
            moto.hc.aqc = UnpackByte(array, moto.hc.aqc, 7);
        }
    }

    /// <summary>
    /// Full-state receiver: values are taken as sent, which resets the baseline that later deltas
    /// build on. Ids without a spawned bike are ignored.
    /// </summary>
    [RPC]
    private void ServerUpdatePlayer(Vector3 pos, Quaternion rot, Vector3 vel, float accel, float steer, int gear, bool crash, int ip, float sendtime, NetworkMessageInfo info)
    {
        if (motos.ContainsKey(ip))
        {
            ControlledMoto moto = (ControlledMoto)motos[ip];
            moto.hh = 1f;
            moto.hd = moto.hc;
            moto.hc.apz = sendtime + clockOffset;
            moto.hc.쿇 = pos;
            moto.hc.apy = rot;
            moto.hc.퀉 = vel;
            moto.aeh = gear;
            if (crash && !moto.afo)
            {
                moto.퀘(0);
            }
            else if (!crash && moto.afo)
            {
                moto.쿤();
            }
            moto.hc.aqb = accel;
            moto.hc.aqc = steer;
        }
    }

    /// <summary>
    /// Like ServerUpdatePlayer, plus distancia, which is stored as 쿊 scaled by 1000 and in
    /// raceTimes at the bike's aga. raceTimes must already be set by start().
    /// </summary>
    [RPC]
    private void ServerUpdatePlayerD(Vector3 pos, Quaternion rot, Vector3 vel, float accel, float steer, int gear, bool crash, int ip, float sendtime, float distancia, NetworkMessageInfo info)
    {
        if (motos.ContainsKey(ip))
        {
            ControlledMoto moto = (ControlledMoto)motos[ip];

            moto.hh = 1f;
            moto.hd = moto.hc;
            moto.hc.apz = sendtime + clockOffset;
            moto.hc.쿇 = pos;
            moto.hc.apy = rot;
            moto.hc.퀉 = vel;
            moto.aeh = gear;

            if (crash && !moto.afo)
            {
                moto.퀘(0);
            }
            else if (!crash && moto.afo)
            {
                moto.쿤();
            }

            moto.hc.aqb = accel;
            moto.hc.aqc = steer;

            ((global::쿇.퀡)moto).쿊 = distancia * 1000f;
            raceTimes.ms[moto.aga] = distancia;
        }
    }

    /// <summary>
    /// Returns the smallest ajd among remote bikes, or 9999 if there is none. It uses the same
    /// search as 퀑() but sends nothing.
    /// </summary>
    public int 쿝()
    {
        int num = 9999;
        foreach (DictionaryEntry dictionaryEntry in motos)
        {
            ControlledMoto moto = (ControlledMoto)motos[dictionaryEntry.Key];
            if (moto.gameObject != localPlayer && moto.ajd < num)
            {
                num = moto.ajd;
            }
        }
        return num;
    }

    /// <summary>
    /// Clients count each relayed finish into cfy here; the server already counted it in
    /// ClientFinished. The Finish component is updated only for other players' bikes, by aga.
    /// </summary>
    [RPC]
    private void ServerPlayerFinished(int id, string crono, string nombre)
    {
        if (Network.isClient)
        {
            cfy++;
        }
        if (id != playerId && motos.ContainsKey(id))
        {
            ControlledMoto moto = (ControlledMoto)motos[id];
            GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>().쿇(moto.aga, crono, nombre);
        }
    }

    /// <summary>
    /// Server-side welcome for a new client. It may assign an id, then sends the host's details and
    /// those of every known player to the newcomer alone. It then announces the newcomer to
    /// everyone and syncs championship state.
    /// </summary>
    private void OnPlayerConnected(NetworkPlayer p)
    {
        peerReady = true;
        if (Network.isServer)
        {
            global::쿇.퀞.쿝().퀑(2);
            global::쿇.퀞.쿝().퀄(false);
            connectedCount++;
            if (global::쿇.퀞.쿝().bbu)
            {
                // With bbu set, the id starts from the last component of the client's address and
                // rises until no slots entry uses it, e.g. 57 taken gives 58. It is sent only to
                // the new player.
                int num = int.Parse(p.ipAddress.Substring(p.ipAddress.LastIndexOf(h.gi.쿪()) + 1));
                while (slots.ContainsKey(num))
                {
                    num++;
                }
                networkView.RPC(h.gi.퀘퀳(), p, new object[]{num});
            }
            // Arguments match datosjugador: id, 쿽(), and four values cast to int.
            networkView.RPC(h.gi.퀘퀖(), p, new object[]{
                playerId,
                global::쿇.퀞.쿝().쿽(),
                (int)global::쿇.퀞.쿝().퀪(),
                (int)(global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().쿼(), (byte)254) / 1000000000uL),
                (int)global::쿇.퀞.쿝().퀗(),
                (int)global::쿇.퀞.쿝().쿸()
            });
            foreach (int id in slots.Keys)
            {
                networkView.RPC(h.gi.퀘퀖(), p, new object[]{
                    id,
                    names[(int)slots[id]],
                    (int)motoTypes[(int)slots[id]],
                    (int)textures[(int)slots[id]],
                    (int)engineTypes[(int)slots[id]],
                    (int)riderModels[(int)slots[id]]
                });
            }
            // Sent to all peers, the server included, as the single NetworkPlayer argument
            // InitialJoinPlayer takes.
            networkView.RPC(h.gi.퀘퀑(), RPCMode.All, new object[]{ p });
            // With bho set, the other peers are told to clear their tables through 쿇(true) before
            // SendScores refills them. Otherwise they receive 쿇(false).
            if (global::쿇.퀞.쿝().bho)
            {
                쿇(true);
                SendScores();
                return;
            }
            쿇(false);
        }
    }

    /// <summary>
    /// Race-start request. A client forwards the four values to the server. The server sends a
    /// parameterless RPC to the others, records whether a championship runs, and starts the race
    /// itself through i().
    /// </summary>
    public void 쿇(int c, int e, int f, int g)
    {
        if (Network.isClient)
        {
            networkView.RPC(h.gi.쿠(), RPCMode.Server, new object[]{
                c,
                e,
                f,
                g
            });
            return;
        }
        networkView.RPC(h.gi.퀑퀪(), RPCMode.Others, new object[0]);
        if (global::쿇.퀞.쿝().bho)
        {
            championship = true;
            i(c, e, f, g);
            return;
        }
        championship = false;
        i(c, e, f, g);
    }

    /// <summary>
    /// Sends one RPC per bhr entry that holds this peer's id or a known remote id, carrying the id
    /// and its score. Ids absent from bhr send nothing. S takes the same (id, points) pair.
    /// </summary>
    private void SendScores()
    {
        for (int i = 0; i < 16; i++)
        {
            if (playerId == global::쿇.퀞.쿝().bhr[i])
            {
                networkView.RPC(h.gi.퀑퀊(), RPCMode.Others, new object[]{playerId, (int)global::쿇.퀞.쿝().bhq[i]});
            }
        }
        foreach (int num in slots.Keys)
        {
            for (int j = 0; j < 16; j++)
            {
                if (num == global::쿇.퀞.쿝().bhr[j])
                {
                    networkView.RPC(h.gi.퀑퀊(), RPCMode.Others, new object[]{num, (int)global::쿇.퀞.쿝().bhq[j]});
                }
            }
        }
    }

    /// <summary>
    /// Overwrites every bhr entry holding ip, or takes the first entry equal to 0 when none does;
    /// with no free entry the score is dropped. bhp rises when the score is this peer's, and puntos
    /// is narrowed to a byte.
    /// </summary>
    [RPC]
    private void S(int ip, int puntos)
    {
        if (ip == playerId)
        {
            global::쿇.퀞.쿝().bhp++;
        }
        bool flag = false;
        for (int i = 0; i < 16; i++)
        {
            if (ip == global::쿇.퀞.쿝().bhr[i])
            {
                flag = true;
                global::쿇.퀞.쿝().bhq[i] = (byte)puntos;
            }
        }
        if (!flag)
        {
            for (int j = 0; j < 16; j++)
            {
                if (global::쿇.퀞.쿝().bhr[j] == 0)
                {
                    global::쿇.퀞.쿝().bhr[j] = (byte)ip;
                    global::쿇.퀞.쿝().bhq[j] = (byte)puntos;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Sends bloq to the other peers; b(bool) takes the same argument.
    /// </summary>
    public void 쿇(bool bloq)
    {
        networkView.RPC(h.gi.퀄쿷(), RPCMode.Others, new object[]{bloq});
    }

    /// <summary>
    /// Shares c among the first six bhr places; a share for this peer is added through 퀧 with a
    /// notice, and other places are sent by RPC with the target id. The leader gets c, or with bhm
    /// set c × 2 locally; a remote leader under bhm is instead sent three 8-byte values matching R.
    /// Places two to six get c × 0.8, 0.7, 0.5, 0.3 and 0.1, truncated. Example: c = 15 gives 12,
    /// 10, 7, 4, 1; third place's notice shows 10.5 while 10 is added.
    /// </summary>
    public void 퀄(int c)
    {
        global::쿇.퀞 cnt = global::쿇.퀞.쿝();
        if (cnt.bhm)
        {
            if (cnt.bhr[0] == playerId)
            {
                cnt.퀧(cnt.퀟() + c * 2);
                GameObject notice = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
                notice.GetComponent<notifica>().쿇(h.gi.퀘쿌() + c * 2, 0f, 10f, 5f, null, false, true);
            }
            else
            {
                byte[] auxEmula = System.BitConverter.GetBytes(global::쿇.퀞.쿝().퀉(global::쿇.퀞.쿝().쿼()));
                byte[] auxMoto1 = System.BitConverter.GetBytes(global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().쿼(), (byte)254));
                byte[] auxMoto2 = System.BitConverter.GetBytes(global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().쿼()));
                networkView.RPC(h.gi.퀄쿝(), RPCMode.Others, new object[]{(int)cnt.bhr[0], auxEmula, auxMoto1, auxMoto2});
            }
        }
        else if (cnt.bhr[0] == playerId)
        {
            cnt.퀧(cnt.퀟() + c);
            GameObject notice = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
            notice.GetComponent<notifica>().쿇(h.gi.퀘쿌() + c, 0f, 10f, 5f, null, false, true);
        }
        else
        {
            networkView.RPC(h.gi.쿞(), RPCMode.Others, new object[]{(int)cnt.bhr[0], c});
        }
        if (cnt.bhr[1] == playerId)
        {
            cnt.퀧((int)((float)cnt.퀟() + (float)(c * 0.8)));
            GameObject notice = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
            notice.GetComponent<notifica>().쿇(h.gi.퀘쿌() + c * 0.8, 0f, 10f, 5f, null, false, true);
        }
        else
        {
            networkView.RPC(h.gi.쿞(), RPCMode.Others, new object[]{(int)cnt.bhr[1], (int)((float)(c * 0.8))});
        }
        if (cnt.bhr[2] == playerId)
        {
            cnt.퀧((int)((float)cnt.퀟() + (float)(c * 0.7)));
            GameObject notice = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
            notice.GetComponent<notifica>().쿇(h.gi.퀘쿌() + c * 0.7, 0f, 10f, 5f, null, false, true);
        }
        else
        {
            networkView.RPC(h.gi.쿞(), RPCMode.Others, new object[]{(int)cnt.bhr[2], (int)((float)(c * 0.7))});
        }
        if (cnt.bhr[3] == playerId)
        {
            cnt.퀧((int)((float)cnt.퀟() + (float)(c * 0.5)));
            GameObject notice = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
            notice.GetComponent<notifica>().쿇(h.gi.퀘쿌() + c * 0.5, 0f, 10f, 5f, null, false, true);
        }
        else
        {
            networkView.RPC(h.gi.쿞(), RPCMode.Others, new object[]{(int)cnt.bhr[3], (int)((float)(c * 0.5))});
        }
        if (cnt.bhr[4] == playerId)
        {
            cnt.퀧((int)((float)cnt.퀟() + (float)(c * 0.3)));
            GameObject notice = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
            notice.GetComponent<notifica>().쿇(h.gi.퀘쿌() + c * 0.3, 0f, 10f, 5f, null, false, true);
        }
        else
        {
            networkView.RPC(h.gi.쿞(), RPCMode.Others, new object[]{(int)cnt.bhr[4], (int)((float)(c * 0.3))});
        }
        if (cnt.bhr[5] == playerId)
        {
            cnt.퀧((int)((float)cnt.퀟() + (float)(c * 0.1)));
            GameObject notice = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
            notice.GetComponent<notifica>().쿇(h.gi.퀘쿌() + c * 0.1, 0f, 10f, 5f, null, false, true);
            return;
        }
        networkView.RPC(h.gi.쿞(), RPCMode.Others, new object[]{(int)cnt.bhr[5], (int)((float)(c * 0.1))});
    }

    /// <summary>
    /// Stores bloq in bhs. When true it also clears bhp and both score tables, giving S an empty
    /// table to fill.
    /// </summary>
    [RPC]
    private void b(bool bloq)
    {
        global::쿇.퀞.쿝().bhs = bloq;
        if (bloq)
        {
            global::쿇.퀞.쿝().bhp = 0;
            for (int i = 0; i < 16; i++)
            {
                global::쿇.퀞.쿝().bhq[i] = 0;
                global::쿇.퀞.쿝().bhr[i] = 0;
            }
        }
    }

    /// <summary>
    /// Only the addressed player decodes the three arrays as 64-bit values in platform order,
    /// passes them to 쿇 with −1 and true, and shows a notice.
    /// </summary>
    [RPC]
    private void R(int ip, byte[] comp, byte[] est, byte[] regl)
    {
        if (playerId == ip)
        {
            global::쿇.퀞.쿝().쿇(System.BitConverter.ToUInt64(comp, 0), System.BitConverter.ToUInt64(est, 0), System.BitConverter.ToUInt64(regl, 0), -1, true);
            GameObject notice = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
            notice.GetComponent<notifica>().쿇(h.gi.퀘퀘(), 0f, 10f, 5f, null, false, true);
        }
    }

    /// <summary>
    /// Only the addressed player adds c through 퀧 and shows a notice with the amount.
    /// </summary>
    [RPC]
    private void d(int ip, int c)
    {
        if (playerId == ip)
        {
            global::쿇.퀞.쿝().퀧(global::쿇.퀞.쿝().퀟() + c);
            GameObject notice = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, -0.07f, 220f), Quaternion.identity);
            notice.GetComponent<notifica>().쿇(h.gi.퀘쿌() + c, 0f, 10f, 5f, null, false, true);
        }
    }

    /// <summary>
    /// Stores the championship payload that i() builds on the server: three 64-bit values, two
    /// floats and a byte. It sets bhn so JoinPlayer takes the bike type from axj when 쿉() &gt; 0.
    /// </summary>
    [RPC]
    private void m(byte[] comp, byte[] est, byte[] regl, float desgastemotor, float desgasteruedas, int liga)
    {
        global::쿇.퀞.쿝().bhn = true;
        global::쿇.퀞.쿝().axj = System.BitConverter.ToUInt64(comp, 0);
        global::쿇.퀞.쿝().axi = System.BitConverter.ToUInt64(est, 0);
        global::쿇.퀞.쿝().axh = System.BitConverter.ToUInt64(regl, 0);
        global::쿇.퀞.쿝().axk = desgastemotor;
        global::쿇.퀞.쿝().axl = desgasteruedas;
        global::쿇.퀞.쿝().axm = (byte)liga;
    }

    /// <summary>
    /// Starts the chosen race. If the menu object exists, the server forwards the parameters (plus
    /// championship data when championship and bhm are set) to clients, and a client calls 퀄(true).
    /// Then tipoprueba 1..7 picks the menu method; other values start nothing. If the object is
    /// missing, the parameters are parked and retried only while bgl is true.
    /// </summary>
    [RPC]
    private void i(int tipoprueba, int escena, int variante, int vueltas)
    {
        GameObject scripts = GameObject.Find(h.gi.퀉쿳());
        if (scripts != null)
        {
            menu component = GameObject.Find(h.gi.퀉쿳()).GetComponent<menu>();
            component.byl = false;
            if (Network.isServer)
            {
                global::쿇.퀞.쿝().bhn = false;
                // The championship payload is sent before the race parameters, and the server
                // stores the same values locally, so host and clients hold identical axj to axm.
                if (championship)
                {
                    if (global::쿇.퀞.쿝().bhm)
                    {
                        global::쿇.퀞.쿝().bhn = true;
                        byte[] auxEmula = System.BitConverter.GetBytes(global::쿇.퀞.쿝().퀉(global::쿇.퀞.쿝().쿼()));
                        byte[] auxMoto1 = System.BitConverter.GetBytes(global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().쿼(), (byte)254));
                        byte[] auxMoto2 = System.BitConverter.GetBytes(global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().쿼()));
                        networkView.RPC(h.gi.쿑(), RPCMode.Others, new object[]{
                            auxEmula,
                            auxMoto1,
                            auxMoto2,
                            global::쿇.퀞.쿝().쿒(global::쿇.퀞.쿝().쿼()).쾺,
                            global::쿇.퀞.쿝().쿒(global::쿇.퀞.쿝().쿼()).퀦,
                            (int)global::쿇.퀞.쿝().퀡()
                        });
                        global::쿇.퀞.쿝().axj = global::쿇.퀞.쿝().퀉(global::쿇.퀞.쿝().쿼());
                        global::쿇.퀞.쿝().axi = global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().쿼(), (byte)254);
                        global::쿇.퀞.쿝().axh = global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().쿼());
                        global::쿇.퀞.쿝().axk = global::쿇.퀞.쿝().쿒(global::쿇.퀞.쿝().쿼()).쾺;
                        global::쿇.퀞.쿝().axl = global::쿇.퀞.쿝().쿒(global::쿇.퀞.쿝().쿼()).퀦;
                        global::쿇.퀞.쿝().axm = global::쿇.퀞.쿝().퀡();
                    }
                    networkView.RPC(h.gi.쿠(), RPCMode.Others, new object[]{
                        tipoprueba,
                        escena,
                        variante,
                        vueltas
                    });
                }
                else
                {
                    // With championship false but bho set, the server returns here without
                    // forwarding or starting anything.
                    if (global::쿇.퀞.쿝().bho)
                    {
                        return;
                    }
                    networkView.RPC(h.gi.쿠(), RPCMode.Others, new object[]{
                        tipoprueba,
                        escena,
                        variante,
                        vueltas
                    });
                }
            }
            else
            {
                global::쿇.퀞.쿝().퀄(true);
            }
            // Case 2 also stores vueltas through 퀖. Case 3 passes vueltas and variante narrowed to
            // bytes.
            switch (tipoprueba)
            {
                case 1:
                    component.퀦(escena);
                    break;
                case 2:
                    global::쿇.퀞.쿝().퀖(vueltas);
                    component.퀠(escena);
                    break;
                case 3:
                    component.쿇(escena, (byte)vueltas, (byte)variante);
                    break;
                case 4:
                    component.퀳(escena);
                    break;
                case 5:
                    component.퀖(escena);
                    break;
                case 6:
                    component.쿌(escena);
                    break;
                case 7:
                    component.퀑(escena);
                    break;
            }
            component.byk = true;
            return;
        }
        if (!global::쿇.퀞.쿝().bgl)
        {
            return;
        }
        // A failure here only drops the retry. The parked fields are what the parameterless i()
        // replays.
        try
        {
            Camera.main.GetComponent<global::쿇.쿵>().쾺();
            pendingType = tipoprueba;
            pendingScene = escena;
            pendingVariant = variante;
            pendingLaps = vueltas;
            Invoke(h.gi.쿠(), 1f);
        }
        catch
        {
        }
    }

    /// <summary>
    /// Replays the parked parameters once the menu object exists; otherwise it schedules another
    /// attempt one second later.
    /// </summary>
    private void i()
    {
        if (GameObject.Find(h.gi.퀉쿳()) != null)
        {
            i(pendingType, pendingScene, pendingVariant, pendingLaps);
            return;
        }
        Invoke(h.gi.쿠(), 1f);
    }

    /// <summary>
    /// Server-side spawn layout. It computes cgh + 1 positions as offsets from awv and shuffles
    /// them. Each player then spawns on every peer through RPCs whose (view id, position, id)
    /// arguments match JoinPlayer, remote players first and this peer last.
    /// </summary>
    public void 쿟()
    {
        spawnIndex = 0;
        remoteIndex = 0;
        int column = 0;
        float forward = 0f;
        int count = cgh + 1;
        float[] rows = new float[count];
        float[] sides = new float[count];
        if (global::쿇.퀞.쿝().쿷() == 3)
        {
            forward = 2f;
        }
        float shift = 2f;
        // Modes 1 and 3 line bikes up along x. Mode 3 starts at 2 and steps by 1; mode 1 starts at
        // 0 and steps by 12 / max(cgh, 1), integer division, so cgh 5 gives steps of 2. Other
        // modes fill rows of four at x 2, −2, −6, −10 minus a shift that alternates 2 and 0 per
        // row, with rows 10 apart in z. Example: row one x 0, −4, −8, −12 at z 0; row two x 2, −2,
        // −6, −10 at z 10.
        for (int t = 0; t < count; t++)
        {
            if (global::쿇.퀞.쿝().쿷() == 1 || global::쿇.퀞.쿝().쿷() == 3)
            {
                rows[t] = forward;
                if (global::쿇.퀞.쿝().쿷() == 3)
                {
                    forward--;
                }
                else
                {
                    forward -= 12 / Mathf.Max(cgh, 1);
                }
            }
            else if (column == 3)
            {
                rows[t] = forward;
                sides[t] = -10f - shift;
                column = 0;
                forward += 10f;
                if (shift == 0f)
                {
                    shift = 2f;
                }
                else
                {
                    shift = 0f;
                }
            }
            else if (column == 2)
            {
                rows[t] = forward;
                sides[t] = -6f - shift;
                column = 3;
            }
            else if (column == 1)
            {
                rows[t] = forward;
                sides[t] = -2f - shift;
                column = 2;
            }
            else if (column == 0)
            {
                rows[t] = forward;
                sides[t] = 2f - shift;
                column = 1;
            }
        }
        // Sorting 0..count − 1 by random keys gives a permutation, and writing order[y] = x keeps
        // it one-to-one, so each player gets a distinct place. slots may hold no more than cgh
        // entries for order[slot] to stay in range.
        int[] order = new int[count];
        int x = 0;
        System.Random rnd = new System.Random();
        foreach (int y in Enumerable.Range(0, count).OrderBy(k => rnd.Next()).Take(count))
        {
            order[y] = x;
            x++;
        }
        int slot = 0;
        foreach (int id in slots.Keys)
        {
            // Each bike gets a fresh NetworkViewID allocated here on the server.
            NetworkViewID viewId = Network.AllocateViewID();
            if (global::쿇.퀞.쿝().쿷() == 1 || global::쿇.퀞.쿝().쿷() == 3)
            {
                networkView.RPC(h.gi.퀘쿿(), RPCMode.All, new object[]{viewId, global::쿇.퀞.쿝().awv + new Vector3(rows[order[slot]], 0f, 0f), id});
                slot++;
            }
            else
            {
                networkView.RPC(h.gi.퀘쿿(), RPCMode.All, new object[]{viewId, global::쿇.퀞.쿝().awv + new Vector3(sides[order[slot]], 0f, rows[order[slot]]), id});
                slot++;
            }
            Debug.Log(h.gi.퀘쿝() + viewId.ToString() + h.gi.퀘쿍() + id);
        }
        NetworkViewID ownViewId = Network.AllocateViewID();
        if (global::쿇.퀞.쿝().쿷() == 1 || global::쿇.퀞.쿝().쿷() == 3)
        {
            networkView.RPC(h.gi.퀘쿿(), RPCMode.All, new object[]{ownViewId, global::쿇.퀞.쿝().awv + new Vector3(rows[order[slot]], 0f, 0f), playerId});
        }
        else
        {
            networkView.RPC(h.gi.퀘쿿(), RPCMode.All, new object[]{ownViewId, global::쿇.퀞.쿝().awv + new Vector3(sides[order[slot]], 0f, rows[order[slot]]), playerId});
        }
        // A method named by h.gi.쿒() runs three seconds later, and the UI returns to cdx 0.
        Invoke(h.gi.쿒(), 3f);
        cdx = 0;
    }

    /// <summary>
    /// Server-side race start. The server's offset is zero. A random value between 1 and 3 goes to
    /// the clients with the server's current time, and start() runs locally with the same value.
    /// </summary>
    private void s()
    {
        clockOffset = 0f;
        float num = 1f + UnityEngine.Random.value + UnityEngine.Random.value;
        networkView.RPC(h.gi.퀘쿟(), RPCMode.Others, new object[]{
            num,
            Time.realtimeSinceStartup
        });
        start(num, 0f, default(NetworkMessageInfo));
    }

    /// <summary>
    /// Sets the semaforo's dvu and clears finish tracking, without start()'s clock sync or bike
    /// setup.
    /// </summary>
    [RPC]
    private void restart(float rnd)
    {
        GameObject.Find(h.gi.쿧()).GetComponent<semaforo>().dvu = rnd;
        cfy = 0;
        finishedIds.Clear();
    }

    /// <summary>
    /// Resets finish tracking, syncs the clock on clients and starts the semaforo with rnd. It then
    /// sets up shadows on remote bikes, and only then enables sending in FixedUpdate.
    /// </summary>
    [RPC]
    private void start(float rnd, float servertime, NetworkMessageInfo info)
    {
        cfy = 0;
        finishedIds.Clear();
        if (Network.isClient)
        {
            // The server time is first advanced by the delivery delay, Network.time −
            // info.timestamp. Example: local time 100, server time 40 and a 0.1 s delay give an
            // offset of 59.9, so a packet this client sends at 105 is stamped 45.1.
            clockOffset = Time.realtimeSinceStartup - (servertime + (float)(Network.time - info.timestamp));
        }
        GameObject.Find(h.gi.쿧()).GetComponent<semaforo>().쾺 = true;
        GameObject.Find(h.gi.쿧()).GetComponent<semaforo>().dvz = Time.time;
        GameObject.Find(h.gi.쿧()).GetComponent<semaforo>().dvu = rnd;
        foreach (DictionaryEntry dictionaryEntry in motos)
        {
            ControlledMoto ccc = (ControlledMoto)motos[dictionaryEntry.Key];
            GameObject gameObject = ccc.gameObject;
            if (gameObject != localPlayer)
            {
                // ahb is active only while its PlaneShadows is fetched, since
                // GetComponentInChildren skips inactive objects by default. It is then switched
                // off again.
                PlaneShadows aux = gameObject.GetComponentInChildren<PlaneShadows>();
                ccc.ahb.active = true;
                PlaneShadows planeShadows = ccc.ahb.GetComponentInChildren<PlaneShadows>();
                ccc.ahb.active = false;
                if (aux != null)
                {
                    aux.djq = GameObject.Find(h.gi.퀦퀚()).GetComponent<Light>();
                    aux.djr = UnityEngine.Camera.mainCamera;
                    aux.SetHidden(false);
                    aux.enabled = true;
                }
                if (planeShadows != null)
                {
                    planeShadows.djq = GameObject.Find(h.gi.퀦퀚()).GetComponent<Light>();
                    planeShadows.djr = UnityEngine.Camera.mainCamera;
                    ccc.aax = aux;
                    ccc.aay = planeShadows;
                    // When 쿫() is not 1, the bike's own shadow is disabled and the ahb shadow
                    // object is destroyed.
                    if (global::쿇.퀞.쿝().쿫() != 1)
                    {
                        ccc.aax.enabled = false;
                        UnityEngine.Object.Destroy(ccc.aay.gameObject);
                    }
                }
            }
        }
        racing = true;
        raceTimes = GameObject.Find(h.gi.퀌()).GetComponent<global::쿇.쿿>();
    }

    public void 퀈()
    {
        racing = false;
    }

    /// <summary>
    /// Sends a parameterless RPC to the server and resets the UI state and spawn counters, so the
    /// next spawns start again from aga 0.
    /// </summary>
    public void 쿆()
    {
        networkView.RPC(h.gi.퀘퀈(), RPCMode.Server, new object[0]);
        cdx = 0;
        spawnIndex = 0;
        remoteIndex = 0;
    }

    /// <summary>
    /// Replaces playerId with the id the server picked in OnPlayerConnected.
    /// </summary>
    [RPC]
    private void tuippublicaes(int ip)
    {
        playerId = ip;
    }

    /// <summary>
    /// Counts ready clients and calls 퀄(true) once readyCount equals connectedCount. cgg records
    /// when the latest one arrived, for the 15-second fallback in OnGUI case 9.
    /// </summary>
    [RPC]
    private void jugadorlisto()
    {
        readyCount++;
        cgg = Time.realtimeSinceStartup;
        if (readyCount == connectedCount)
        {
            global::쿇.퀞.쿝().퀄(true);
        }
    }

    /// <summary>
    /// Every peer records the player, and Hashtable.Add throws if it is already there. The client
    /// that is the new player switches to its lobby (cdx 7) and sends its own details to everyone
    /// else.
    /// </summary>
    [RPC]
    private void InitialJoinPlayer(NetworkPlayer p)
    {
        players.Add(p, null);
        if (Network.isClient)
        {
            if (p.guid == Network.player.guid)
            {
                global::쿇.퀞.쿝().퀑(1);
                cdx = 7;
                connecting = false;
                networkView.RPC(h.gi.퀘퀖(), RPCMode.Others, new object[]{
                    playerId,
                    global::쿇.퀞.쿝().쿽(),
                    (int)global::쿇.퀞.쿝().퀪(),
                    (int)(global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().쿼(), (byte)254) / 1000000000uL),
                    (int)global::쿇.퀞.쿝().퀗(),
                    (int)global::쿇.퀞.쿝().쿸()
                });
            }
        }
    }

    /// <summary>
    /// Stores or updates another player's nombre, sender address and four choices; this peer's own
    /// id is skipped. A new id scans 0..cgh and keeps the last empty address it meets, so the
    /// highest free index wins, or 0 if none is free. Example: cgh 2 with slot 0 taken and slots 1
    /// and 2 empty picks 2. cgh and bbq then grow by one.
    /// </summary>
    [RPC]
    private void datosjugador(int ip, string nombre, int tipomoto, int textura, int tmotori, int mmotorista, NetworkMessageInfo info)
    {
        if (ip != playerId)
        {
            GameObject notice = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
            notice.GetComponent<notifica>().쿇(localization.쿇(h.gi.퀘쿆()) + nombre, 0f, 10f, 4f, null, false, false);
            int num = 0;
            if (slots.ContainsKey(ip))
            {
                names[(int)slots[ip]] = nombre;
                addresses[(int)slots[ip]] = info.sender.ipAddress;
                motoTypes[(int)slots[ip]] = (byte)tipomoto;
                textures[(int)slots[ip]] = (byte)textura;
                engineTypes[(int)slots[ip]] = (byte)tmotori;
                riderModels[(int)slots[ip]] = (byte)mmotorista;
                num = (int)slots[ip];
            }
            else
            {
                for (int i = 0; i <= cgh; i++)
                {
                    if (addresses[i] == string.Empty)
                    {
                        num = i;
                    }
                }
                slots.Add(ip, num);
                names[num] = nombre;
                addresses[num] = info.sender.ipAddress;
                motoTypes[num] = (byte)tipomoto;
                textures[num] = (byte)textura;
                engineTypes[num] = (byte)tmotori;
                riderModels[num] = (byte)mmotorista;
                cgh++;
                global::쿇.퀞.쿝().bbq = (byte)cgh;
            }
        }
    }

    /// <summary>
    /// Re-sends this peer's details to every other peer, with the same arguments as datosjugador.
    /// </summary>
    public void 퀮()
    {
        networkView.RPC(h.gi.퀘퀖(), RPCMode.Others, new object[]{
            playerId,
            global::쿇.퀞.쿝().쿽(),
            (int)global::쿇.퀞.쿝().퀪(),
            (int)(global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().쿼(), (byte)254) / 1000000000uL),
            (int)global::쿇.퀞.쿝().퀗(),
            (int)global::쿇.퀞.쿝().쿸()
        });
    }

    /// <summary>
    /// Spawns one bike on every peer. In championship mode the server first gives the id a bhr
    /// entry at the first 0 with a score of 0. The bike type comes from axj when 쿉() &gt; 0 and bhn
    /// are set, otherwise from 퀪() for this peer or motoTypes for others. Types 1–5 pick a prefab,
    /// and any other value a default one.
    /// </summary>
    [RPC]
    private void JoinPlayer(NetworkViewID newPlayerView, Vector3 pos, int id)
    {
        GameObject gameObject;
        if (Network.isServer && global::쿇.퀞.쿝().bho)
        {
            bool flag = false;
            for (int num = 0; num < 16; num++)
            {
                if (id == global::쿇.퀞.쿝().bhr[num])
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                for (int i = 0; i < 16; i++)
                {
                    if (global::쿇.퀞.쿝().bhr[i] == 0)
                    {
                        global::쿇.퀞.쿝().bhr[i] = (byte)id;
                        global::쿇.퀞.쿝().bhq[i] = 0;
                        break;
                    }
                }
            }
        }
        byte b;
        if (id == playerId)
        {
            if (global::쿇.퀞.쿝().쿉() > 0 && global::쿇.퀞.쿝().bhn)
            {
                b = global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().axj).쿇;
            }
            else
            {
                b = global::쿇.퀞.쿝().퀪();
            }
            UnityEngine.Object.Destroy(GameObject.Find(h.gi.퀉퀐()));
            global::쿇.퀞.쿝().axc = true;
        }
        else if (global::쿇.퀞.쿝().쿉() > 0 && global::쿇.퀞.쿝().bhn)
        {
            b = global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().axj).쿇;
        }
        else
        {
            b = motoTypes[(int)slots[id]];
        }
        if (b == 1)
        {
            gameObject = (UnityEngine.Object.Instantiate(Resources.Load(h.gi.퀉퀎()), pos, Quaternion.identity) as GameObject);
        }
        else if (b == 2)
        {
            gameObject = (UnityEngine.Object.Instantiate(Resources.Load(h.gi.퀉쿜()), pos, Quaternion.identity) as GameObject);
        }
        else if (b == 3)
        {
            gameObject = (UnityEngine.Object.Instantiate(Resources.Load(h.gi.퀉쿩()), pos, Quaternion.identity) as GameObject);
        }
        else if (b == 4)
        {
            gameObject = (UnityEngine.Object.Instantiate(Resources.Load(h.gi.퀉쿴()), pos, Quaternion.identity) as GameObject);
        }
        else if (b == 5)
        {
            gameObject = (UnityEngine.Object.Instantiate(Resources.Load(h.gi.퀉쿗()), pos, Quaternion.identity) as GameObject);
        }
        else
        {
            gameObject = (UnityEngine.Object.Instantiate(Resources.Load(h.gi.퀉퀗()), pos, Quaternion.identity) as GameObject);
        }
        // aga is the spawn order on this peer, counted from 0 after 쿟() or 쿆(); raceTimes and the
        // finish code index by it. motos.Add throws if the id already has a bike.
        gameObject.tag = h.gi.퀘퀮();
        gameObject.GetComponent<ControlledMoto>().aga = spawnIndex;
        global::쿇.퀞.쿝().퀩(b, (byte)spawnIndex);
        spawnIndex++;
        motos.Add(id, gameObject.GetComponent<ControlledMoto>());
        lastUpdates.Add(id, 0f);

        if (id == playerId)
        {
            // Shifts two scene objects by pos − awv, so they keep the same offset from this bike
            // as from awv. Example: awv at the origin and pos (−4, 0, 10) moves them by (−4, 0,
            // 10).
            Vector3 vector = global::쿇.퀞.쿝().awv - pos;
            GameObject.Find(h.gi.쿧()).transform.position -= vector;
            GameObject.Find(h.gi.퀘쾷()).transform.position -= vector;
            gameObject.GetComponent<ControlledMoto>().abd = true;
            gameObject.GetComponent<ControlledMoto>().afz = 1;
            gameObject.GetComponent<ControlledMoto>().hf = true;
            // Caches the local bike's references for FixedUpdate's sends.
            global::쿇.퀞.쿝().쿇((MonoBehaviour)gameObject.GetComponent<ControlledMoto>());
            localPlayer = gameObject;
            localTransform = gameObject.transform;
            localBody = gameObject.GetComponent<Rigidbody>();
            localMoto = gameObject.GetComponent<ControlledMoto>();
        }
        else
        {
            // When remoteIndex reaches bbq, the semaforo's dwa.atd array grows by one. The
            // contents are copied out, bbq is raised, a larger array is made and the contents are
            // copied back.
            if (remoteIndex >= global::쿇.퀞.쿝().bbq)
            {
                global::쿇.퀡[] array = new ControlledMoto[(int)global::쿇.퀞.쿝().bbq];
                GameObject.Find(h.gi.쿧()).GetComponent<semaforo>().dwa.atd.CopyTo(array, 0);
                global::쿇.퀞.쿝().bbq++;
                GameObject.Find(h.gi.쿧()).GetComponent<semaforo>().dwa.atd = new ControlledMoto[(int)global::쿇.퀞.쿝().bbq];
                array.CopyTo(GameObject.Find(h.gi.쿧()).GetComponent<semaforo>().dwa.atd, 0);
            }
            GameObject.Find(h.gi.쿧()).GetComponent<semaforo>().dwa.atd[remoteIndex] = gameObject.GetComponent<ControlledMoto>();
            remoteIndex++;
            gameObject.GetComponent<ControlledMoto>().abd = false;
            gameObject.GetComponent<ControlledMoto>().afz = 0;
            gameObject.GetComponent<ControlledMoto>().aca.GetComponent<Renderer>().enabled = true;
            gameObject.GetComponent<ControlledMoto>().acc.GetComponent<Renderer>().enabled = true;
            gameObject.GetComponent<Renderer>().enabled = true;
            gameObject.transform.Find(h.gi.퀘퀪()).gameObject.SetActive(false);
            gameObject.GetComponent<ControlledMoto>().afw = GameObject.Find(h.gi.퀘퀩()).GetComponent<dat>().dou;
            gameObject.GetComponent<ControlledMoto>().afx = GameObject.Find(h.gi.퀘퀩()).GetComponent<dat>().dov;
            gameObject.GetComponent<ControlledMoto>().afy = GameObject.Find(h.gi.퀘퀩()).GetComponent<dat>().퀄;
            gameObject.GetComponent<ControlledMoto>().abf = GameObject.Find(h.gi.퀌()).GetComponent<global::쿇.쿿>();
            gameObject.transform.Find(h.gi.퀘퀔()).GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>(h.gi.퀘퀍());
            if (global::쿇.퀞.쿝().쿉() > 0 && global::쿇.퀞.쿝().bhn)
            {
                gameObject.GetComponent<ControlledMoto>().abb = global::쿇.퀞.쿝().쿇(global::쿇.퀞.쿝().axj).쿇;
            }
            else
            {
                gameObject.GetComponent<ControlledMoto>().abb = motoTypes[(int)slots[id]];
            }
            if (global::쿇.퀞.쿝().쿉() > 0 && global::쿇.퀞.쿝().bhn)
            {
                ((global::쿇.퀡)gameObject.GetComponent<ControlledMoto>()).쿇(global::쿇.퀞.쿝().axi / 1000000000uL, engineTypes[(int)slots[id]]);
            }
            else
            {
                ((global::쿇.퀡)gameObject.GetComponent<ControlledMoto>()).쿇((ulong)textures[(int)slots[id]], engineTypes[(int)slots[id]]);
            }
            // Name labels are skipped in mode 5. The label's name ends with this bike's aga, and
            // labels step down the screen by 1/20 per bike, so aga 2 sits at 0.73. awr 0 uses the
            // GUIText label; any other value uses the UI.Text label.
            if (global::쿇.퀞.쿝().쿷() != 5)
            {
                string labelName = h.gi.퀴() + (spawnIndex - 1);
                GameObject label = GameObject.Find(labelName);
                if (global::쿇.퀞.쿝().awr == 0)
                {
                    label.GetComponent<textonplayer>().target = gameObject.transform;
                    label.GetComponent<textonplayer>().enabled = true;
                    label.GetComponentInChildren<GUITexture>().transform.localScale = new Vector3((float)global::쿇.퀞.쿝().baj / (float)UnityEngine.Screen.width, 1f, 0f);
                    label.transform.position = new Vector3(0.5f, 0.83f - (float)(spawnIndex - 1) / 20f, 1f);
                    label.GetComponent<GUIText>().text = names[(int)slots[id]];
                    label.GetComponent<GUIText>().enabled = true;
                    label.GetComponentInChildren<GUITexture>().enabled = true;
                }
                else
                {
                    label.GetComponent<textonplayerui>().target = gameObject.transform;
                    label.GetComponent<textonplayerui>().enabled = true;
                    label.GetComponent<RectTransform>().anchoredPosition = new Vector2((float)UnityEngine.Screen.width * 0.45f, (float)UnityEngine.Screen.height * (0.83f - (float)(spawnIndex - 1) / 20f));
                    label.transform.Find(h.gi.퀴()).GetComponent<UnityEngine.UI.Text>().text = names[(int)slots[id]];
                    label.transform.Find(h.gi.쿔()).GetComponent<UnityEngine.UI.Text>().text = names[(int)slots[id]];
                    label.GetComponentInChildren<UnityEngine.UI.Text>().enabled = true;
                    label.GetComponent<UnityEngine.UI.Image>().enabled = true;
                }
            }

            // riderModels 0–3 pick the rider mesh; any other value keeps the prefab's mesh.
            switch (riderModels[(int)slots[id]])
            {
                case 0:
                    gameObject.GetComponent<ControlledMoto>().agu.GetComponent<SkinnedMeshRenderer>().sharedMesh = cew;
                    return;
                case 1:
                    gameObject.GetComponent<ControlledMoto>().agu.GetComponent<SkinnedMeshRenderer>().sharedMesh = ceu;
                    return;
                case 2:
                    gameObject.GetComponent<ControlledMoto>().agu.GetComponent<SkinnedMeshRenderer>().sharedMesh = cev;
                    return;
                case 3:
                    gameObject.GetComponent<ControlledMoto>().agu.GetComponent<SkinnedMeshRenderer>().sharedMesh = cex;
                    return;
                default:
                    return;
            }
        }
    }

    /// <summary>
    /// cgh and bbq drop for the lost player. The server also lowers connectedCount, forgets the
    /// player, and tells every peer, itself included, to remove that player's bike.
    /// </summary>
    private void OnPlayerDisconnected(NetworkPlayer player)
    {
        cgh--;
        global::쿇.퀞.쿝().bbq = (byte)cgh;
        if (Network.isServer)
        {
            connectedCount--;
            if (players.Contains(player))
            {
                players.Remove(player);
            }
            networkView.RPC(h.gi.퀘쿀(), RPCMode.All, new object[]{ player });
        }
    }

    /// <summary>
    /// Finds the id by matching slot addresses against the player's address. If several slots share
    /// the address, the last one enumerated wins; with no match num stays 0. Non-server peers lower
    /// cgh here, because on the server OnPlayerDisconnected already did.
    /// </summary>
    [RPC]
    private void DisconnectPlayer(NetworkPlayer player)
    {
        int num = 0;
        foreach (int num2 in slots.Keys)
        {
            if (addresses[(int)slots[num2]] == player.ipAddress)
            {
                num = num2;
            }
        }
        if (slots.ContainsKey(num))
        {
            GameObject notice = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
            notice.GetComponent<notifica>().쿇(localization.쿇(h.gi.퀘퀧()) + names[(int)slots[num]], 0f, 10f, 4f, null, false, false);
            addresses[(int)slots[num]] = string.Empty;
            slots.Remove(num);
            if (!Network.isServer)
            {
                cgh--;
                global::쿇.퀞.쿝().bbq = (byte)cgh;
            }
        }
        if (motos.ContainsKey(num))
        {
            // A destroyed Unity object converts to false, so a bike already destroyed is only
            // removed from the tables.
            if ((bool)((ControlledMoto)motos[num]))
            {
                ControlledMoto moto = (ControlledMoto)motos[num];
                UnityEngine.Object.Destroy(moto.gameObject);
            }
            motos.Remove(num);
            lastUpdates.Remove(num);
        }
    }

    /// <summary>
    /// Losing the server on any screen other than cdx 0 runs the full reset 퀠().
    /// </summary>
    private void OnDisconnectedFromServer(NetworkDisconnection info)
    {
        if (cdx != 0)
        {
            퀠();
        }
    }

    /// <summary>
    /// This method and dejamostrarconfirmacion set and clear cjr on the main camera's 쿵 component.
    /// </summary>
    [RPC]
    private void mostrarconfirmacion()
    {
        Camera.main.GetComponent<global::쿇.쿵>().cjr = true;
    }

    [RPC]
    private void dejamostrarconfirmacion()
    {
        Camera.main.GetComponent<global::쿇.쿵>().cjr = false;
    }

    /// <summary>
    /// Clears the pending restart request and hides the confirmation on the other peers and
    /// locally.
    /// </summary>
    [RPC]
    private void cancelareinicio()
    {
        restartRequester = 0;
        networkView.RPC(h.gi.퀘퀋(), RPCMode.Others, new object[0]);
        dejamostrarconfirmacion();
    }

    /// <summary>
    /// A restart needs requests from two different ids. The first is recorded and the confirmation
    /// shown everywhere. A request from another id clears it, sends a parameterless RPC, runs
    /// reini() locally and hides the confirmation everywhere. Repeats from the same id do nothing.
    /// </summary>
    [RPC]
    private void preinicio(int id)
    {
        if (restartRequester == 0)
        {
            restartRequester = id;
            networkView.RPC(h.gi.퀘쾻(), RPCMode.Others, new object[0]);
            mostrarconfirmacion();
            return;
        }
        if (id != restartRequester)
        {
            restartRequester = 0;
            networkView.RPC(h.gi.퀱(), RPCMode.Others, new object[0]);
            reini();
            networkView.RPC(h.gi.퀘퀋(), RPCMode.Others, new object[0]);
            dejamostrarconfirmacion();
        }
    }

    /// <summary>
    /// Sends this peer's id to the other peers, the single argument aabandono takes.
    /// </summary>
    public void 쾷()
    {
        networkView.RPC(h.gi.퀘쿼(), RPCMode.Others, new object[]{ playerId });
    }

    /// <summary>
    /// Shows a notice with that player's name, but only if the player's bike is known.
    /// </summary>
    [RPC]
    private void aabandono(int id)
    {
        if (motos.ContainsKey(id))
        {
            GameObject notice = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f, 1.07f, 220f), Quaternion.identity);
            notice.GetComponent<notifica>().쿇(names[(int)slots[id]] + h.gi.퀘퀊(), 0f, 10f, 5f, null, false, false);
        }
    }

    /// <summary>
    /// Stores another player's value in raceTimes at that bike's aga. 쿇(float) sends the same
    /// (value, id) pair.
    /// </summary>
    [RPC]
    private void puntosjugador(float ppuntos, int id)
    {
        if (id != playerId && motos.ContainsKey(id))
        {
            ControlledMoto moto = (ControlledMoto)motos[id];
            GameObject.Find(h.gi.퀌()).GetComponent<global::쿇.쿿>().ms[moto.aga] = ppuntos;
        }
    }

    public void 쿇(float c)
    {
        networkView.RPC(h.gi.퀘쿉(), RPCMode.Others, new object[]{
            c,
            playerId
        });
    }

    /// <summary>
    /// Clears finish tracking and calls 쿇() on the main camera's 쿵 component.
    /// </summary>
    [RPC]
    public void reini()
    {
        cfy = 0;
        finishedIds.Clear();
        Camera.main.GetComponent<global::쿇.쿵>().쿇();
    }

    /// <summary>
    /// Clients send their restart request to the server; the server votes directly through
    /// preinicio.
    /// </summary>
    public void 퀪()
    {
        if (Network.isClient)
        {
            networkView.RPC(h.gi.퀘퀱(), RPCMode.Server, new object[]{playerId});
            return;
        }
        preinicio(playerId);
    }

    /// <summary>
    /// Same routing for cancelling a pending restart.
    /// </summary>
    public void 퀩()
    {
        if (Network.isClient)
        {
            networkView.RPC(h.gi.퀘쿧(), RPCMode.Server, new object[0]);
            return;
        }
        cancelareinicio();
    }

    /// <summary>
    /// RPC entry for the full reset 퀠().
    /// </summary>
    [RPC]
    private void a()
    {
        퀠();
    }

    /// <summary>
    /// fw and rw do the same thing: they move the local bike through 퀳(pos).
    /// </summary>
    [RPC]
    private void fw(int pos)
    {
        global::쿇.퀞.쿝().퀱().GetComponent<global::쿇.퀡>().퀳(pos);
    }

    [RPC]
    private void rw(int pos)
    {
        global::쿇.퀞.쿝().퀱().GetComponent<global::쿇.퀡>().퀳(pos);
    }

    /// <summary>
    /// The first call only caches localization and returns, so nothing is drawn until the next
    /// call. After that, cdx picks the screen.
    /// </summary>
    private void OnGUI()
    {
        if (localization == null)
        {
            localization = global::쿇.퀞.쿝().awx;
            return;
        }
        switch (cdx)
        {
            case 1:
            {
                // With no peer, a client moves to its lobby (7), and a non-client starts the host
                // search unless a connection is pending. With a peer, a label is drawn and 퀑(2) is
                // called on every GUI event.
                if (!peerReady)
                {
                    if (Network.isClient)
                    {
                        cdx = 7;
                    }
                    else if (!connecting)
                    {
                        searchState = 0;
                        hostIndex = 0;
                        connecting = true;
                    }
                }
                else
                {
                    GUI.Label(new Rect(28f, 112f, 168f, 56f), h.gi.퀘쿑());
                    global::쿇.퀞.쿝().퀑(2);
                }
                break;
            }
            // Offers hosting through InitServer, or searching by switching to cdx 1.
            case 3:
            {
                if (GUILayout.Button(h.gi.퀘쿠(), new GUILayoutOption[0]))
                {
                    InitServer();
                }
                if (GUILayout.Button(h.gi.퀘쿡(), new GUILayoutOption[0]))
                {
                    cdx = 1;
                }
                break;
            }
            // Waiting to connect; the button gives up and returns to cdx 2, which draws nothing.
            case 4:
            {
                GUILayout.Label(h.gi.퀘쿎(), new GUILayoutOption[0]);
                if (GUILayout.Button(h.gi.퀘쿯(), new GUILayoutOption[0]))
                {
                    cdx = 2;
                    connecting = false;
                    global::쿇.퀞.쿝().퀑(0);
                }
                break;
            }
            // Shows its message for a single GUI event and returns to cdx 2 at once.
            case 6:
            {
                GUILayout.Label(h.gi.퀘퀯(), new GUILayoutOption[0]);
                cdx = 2;
                connecting = false;
                global::쿇.퀞.쿝().퀑(0);
                break;
            }
            // Host lobby. OnGUI runs several times per frame, so the 900-call wait for
            // registration is shorter than 900 frames; when it runs out, 퀠() resets everything.
            case 5:
            {
                if (global::쿇.퀞.쿝().bbu && !hostRegistered)
                {
                    registrationWait++;
                    if (registrationWait > 900)
                    {
                        퀠();
                    }
                }
                menu scripts = GameObject.Find(h.gi.퀉쿳()).GetComponent<menu>();
                GUI.skin = scripts.bnt;
                // ScaleAroundPivot multiplies into GUI.matrix, so the second scale stacks on the
                // first: the player button and the tables drawn after it use exitScale times
                // buttonScale.
                GUIUtility.ScaleAroundPivot(exitScale, exitPivot);
                if (GUI.Button(new Rect(238f, 0f, 56f, 98f), h.gi.퀘쿃()))
                {
                    퀠();
                }
                GUIUtility.ScaleAroundPivot(buttonScale, buttonPivot);
                useGUILayout = true;
                // The button toggles cet between the short summary and the full table, passing the
                // menu 34 when opening and 13 when closing.
                if (GUI.Button(new Rect(84f, 98f, 280f, 56f), h.gi.퀑쿼() + global::쿇.퀞.쿝().쿽() + h.gi.퀘쿞() + cgh, h.gi.퀘퀰()))
                {
                    if (!cet)
                    {
                        cet = true;
                        scripts.쿇((byte)34);
                    }
                    else
                    {
                        cet = false;
                        scripts.쿇((byte)13);
                    }
                }
                // With bho set, the host shows either bhp or the score table; otherwise it shows
                // only the player list, and only while cet is set.
                if (global::쿇.퀞.쿝().bho)
                {
                    if (!cet)
                    {
                        GUI.Label(new Rect(322f, 42f, 168f, 56f), h.gi.퀳쿹() + global::쿇.퀞.쿝().bhp);
                    }
                    else
                    {
                        DrawScoreTable();
                    }
                }
                else if (cet)
                {
                    DrawPlayerList();
                }
                break;
            }
            // Client lobby, like case 5 but tolerant of a missing menu object. It keys on bhs,
            // which clients receive through b(), instead of bho.
            case 7:
            {
                menu menu = null;
                try
                {
                    menu = GameObject.Find(h.gi.퀉쿳()).GetComponent<menu>();
                    GUI.skin = menu.bnt;
                }
                catch
                {
                }
                GUIUtility.ScaleAroundPivot(exitScale, exitPivot);
                if (GUI.Button(new Rect(238f, 0f, 56f, 98f), h.gi.퀘쿃()))
                {
                    퀠();
                }
                GUIUtility.ScaleAroundPivot(buttonScale, buttonPivot);
                useGUILayout = true;
                if (GUI.Button(new Rect(168f, 112f, 280f, 56f), h.gi.퀑쿼() + global::쿇.퀞.쿝().쿽() + h.gi.퀘쿞() + cgh, h.gi.퀑퀈()))
                {
                    if (!cet)
                    {
                        cet = true;
                        if (menu != null)
                        {
                            menu.쿇((byte)34);
                        }
                    }
                    else
                    {
                        cet = false;
                        if (menu != null)
                        {
                            menu.쿇((byte)13);
                        }
                    }
                }
                if (global::쿇.퀞.쿝().bhs)
                {
                    if (!cet)
                    {
                        GUI.Label(new Rect(322f, 42f, 168f, 56f), h.gi.퀳쿹() + global::쿇.퀞.쿝().bhp);
                    }
                    else
                    {
                        DrawScoreTable();
                    }
                }
                else if (cet)
                {
                    DrawPlayerList();
                }
                break;
            }
            // Readiness wait. 퀄(true) is forced 15 seconds after the last ready message. If every
            // client has left, the menu is reset and the host lobby (5) returns.
            case 9:
            {
                GUILayout.Label(h.gi.퀘쿒() + readyCount + h.gi.퀘퀝() + connectedCount, new GUILayoutOption[0]);
                if (cgg != 0f && Time.realtimeSinceStartup - cgg > 15f)
                {
                    global::쿇.퀞.쿝().퀄(true);
                }
                if (connectedCount == 0)
                {
                    menu menu2 = GameObject.Find(h.gi.퀉쿳()).GetComponent<menu>();
                    menu2.byl = true;
                    menu2.bym = false;
                    menu2.CancelInvoke();
                    cdx = 5;
                }
                break;
            }
            // Two buttons appear only while ces is set. The first calls 퀮() on the 퀞.쿝() object,
            // and both clear ces.
            case 8:
            {
                if (ces)
                {
                    if (GUILayout.Button(h.gi.퀘쿽(), new GUILayoutOption[0]))
                    {
                        global::쿇.퀞.쿝().퀮();
                        ces = false;
                    }
                    if (GUILayout.Button(h.gi.퀘쿦(), new GUILayoutOption[0]))
                    {
                        ces = false;
                    }
                }
                break;
            }
        }
    }

    /// <summary>
    /// Scrollable table with a row for this peer and one per slots entry, each 56 units tall. Rows
    /// outside the visible scroll range are skipped but still advance the row position. Players
    /// with a bhr entry show their bhq score; others show the text from 퀘퀲().
    /// </summary>
    private void DrawScoreTable()
    {
        useGUILayout = false;
        GUI.color = new Color(0.3f, 0.25f, 0.25f, 0.7f);
        GUI.Box(new Rect(392f, -28f, 560f, 140f), string.Empty, h.gi.퀳쿲());
        GUI.color = new Color(1f, 1f, 1f, 1f);
        GUI.Label(new Rect(560f, 0f, 280f, 56f), h.gi.퀘쿪());
        GUI.Label(new Rect(476f, 42f, 420f, 56f), h.gi.퀘쿓() + global::쿇.퀞.쿝().bhp);
        GUI.color = new Color(0.2f, 0.2f, 0.2f, 0.7f);
        GUI.Box(new Rect(196f, 112f, 924f, 420f), string.Empty, h.gi.퀳쿲());
        GUI.color = new Color(1f, 1f, 1f, 1f);
        int num = slots.Count + 1;
        rowSize.x = 800.8f;
        rowSize.y = 56f;
        scrollArea = new Rect(196f, 112f, 924f, 420f);
        Rect rect = new Rect(0f, 0f, rowSize.x, num * rowSize.y);
        scrollPosition = GUI.BeginScrollView(scrollArea, scrollPosition, rect, false, false);
        Rect rect2 = new Rect(0f, 0f, rowSize.x / 2f, rowSize.y);
        Rect rect3 = new Rect(rowSize.x - rowSize.x / 4f, 0f, rowSize.x / 4f, rowSize.y);
        bool flag = false;
        int num2 = 0;
        if (rect2.yMax >= scrollPosition.y && rect2.yMin <= scrollPosition.y + scrollArea.height)
        {
            for (int i = 0; i < 16; i++)
            {
                if (playerId == global::쿇.퀞.쿝().bhr[i])
                {
                    flag = true;
                    GUI.Label(rect2, num2 + 1 + h.gi.쿺() + global::쿇.퀞.쿝().쿽());
                    GUI.Label(rect3, global::쿇.퀞.쿝().bhq[i] + h.gi.퀳쿰());
                    num2++;
                }
            }
            if (!flag)
            {
                GUI.Label(rect2, num2 + 1 + h.gi.쿺() + global::쿇.퀞.쿝().쿽());
                GUI.Label(rect3, h.gi.퀘퀲());
                num2++;
            }
        }
        rect2.y += rowSize.y;
        rect3.y += rowSize.y;
        foreach (int num3 in slots.Keys)
        {
            flag = false;
            if (rect2.yMax >= scrollPosition.y && rect2.yMin <= scrollPosition.y + scrollArea.height)
            {
                for (int j = 0; j < 16; j++)
                {
                    if (num3 == global::쿇.퀞.쿝().bhr[j])
                    {
                        flag = true;
                        GUI.Label(rect2, num2 + 1 + h.gi.쿺() + names[(int)slots[num3]]);
                        GUI.Label(rect3, global::쿇.퀞.쿝().bhq[j] + h.gi.퀳쿰());
                        num2++;
                    }
                }
                if (!flag)
                {
                    GUI.Label(rect2, num2 + 1 + h.gi.쿺() + names[(int)slots[num3]]);
                    GUI.Label(rect3, h.gi.퀘퀲());
                    num2++;
                }
            }
            rect2.y += rowSize.y;
            rect3.y += rowSize.y;
        }
        GUI.EndScrollView();
    }

    /// <summary>
    /// Same layout and visibility test as DrawScoreTable, without the score column.
    /// </summary>
    private void DrawPlayerList()
    {
        useGUILayout = false;
        GUI.color = new Color(0.3f, 0.25f, 0.25f, 0.7f);
        GUI.Box(new Rect(392f, -28f, 560f, 140f), string.Empty, h.gi.퀳쿲());
        GUI.color = new Color(1f, 1f, 1f, 1f);
        GUI.Label(new Rect(616f, 0f, 280f, 56f), h.gi.퀘퀟());
        GUI.color = new Color(0.2f, 0.2f, 0.2f, 0.7f);
        GUI.Box(new Rect(196f, 112f, 924f, 420f), string.Empty, h.gi.퀳쿲());
        GUI.color = new Color(1f, 1f, 1f, 1f);
        int num = slots.Count + 1;
        rowSize.x = 800.8f;
        rowSize.y = 56f;
        scrollArea = new Rect(196f, 112f, 924f, 420f);
        Rect rect = new Rect(0f, 0f, rowSize.x, num * rowSize.y);
        scrollPosition = GUI.BeginScrollView(scrollArea, scrollPosition, rect, false, false);
        Rect rect2 = new Rect(0f, 0f, rowSize.x / 2f, rowSize.y);
        Rect rect3 = new Rect(rowSize.x / 2f, 0f, rowSize.x / 2f, rowSize.y);
        bool flag = false;
        int num2 = 0;
        if (rect2.yMax >= scrollPosition.y && rect2.yMin <= scrollPosition.y + scrollArea.height)
        {
            for (int i = 0; i < 16; i++)
            {
                if (playerId == global::쿇.퀞.쿝().bhr[i])
                {
                    flag = true;
                    GUI.Label(rect2, num2 + 1 + h.gi.쿺() + global::쿇.퀞.쿝().쿽());
                    num2++;
                }
            }
            if (!flag)
            {
                GUI.Label(rect2, num2 + 1 + h.gi.쿺() + global::쿇.퀞.쿝().쿽());
                num2++;
            }
        }
        rect2.y += rowSize.y;
        rect3.y += rowSize.y;
        foreach (int num3 in slots.Keys)
        {
            flag = false;
            if (rect2.yMax >= scrollPosition.y && rect2.yMin <= scrollPosition.y + scrollArea.height)
            {
                for (int j = 0; j < 16; j++)
                {
                    if (num3 == global::쿇.퀞.쿝().bhr[j])
                    {
                        flag = true;
                        GUI.Label(rect2, num2 + 1 + h.gi.쿺() + names[(int)slots[num3]]);
                        num2++;
                    }
                }
                if (!flag)
                {
                    GUI.Label(rect2, num2 + 1 + h.gi.쿺() + names[(int)slots[num3]]);
                    num2++;
                }
            }
            rect2.y += rowSize.y;
            rect3.y += rowSize.y;
        }
        GUI.EndScrollView();
    }

    /// <summary>
    /// A successful registration sets hostRegistered, ending the wait in OnGUI case 5. A failure
    /// because no server is running only prints a message.
    /// </summary>
    private void OnMasterServerEvent(MasterServerEvent msEvent)
    {
        if (msEvent == MasterServerEvent.RegistrationSucceeded)
        {
            hostRegistered = true;
        }
        if (msEvent == MasterServerEvent.RegistrationFailedNoServer)
        {
            MonoBehaviour.print(h.gi.퀘쾿());
        }
    }
}
