/*
 * Records each car's per-frame driving state into per-slot buffers that wrap around, packs those
 * frames into byte records using delta encodings, and reads such records back as ghost opponents
 * or full replays. Awake sizes every buffer from the lap count, device memory and 퀞.쿝() settings,
 * and i binds the player car once one exists. During a race the frame, input and event recorders
 * fill the buffers, and the lookup and rewind methods walk them backwards. At the finish 쿇(float,
 * float, byte, byte) decides whether the run is a record, and 쾺 then saves it to a file or posts
 * it to the server. Ghosts come from local files, bundled resources or a server download and are
 * all decoded by LoadGhost, while SetupGhost fills in generated values when no usable ghost is
 * found.
 */
namespace 쿇
{
	using System;

	using System.Collections;

	using System.Collections.Generic;

	using System.IO;

	using LitJson;

	using UnityEngine;

	/// <summary>
	/// Most arrays here are indexed by slot, but their lengths differ by mode: ms, ne, nf, nq, nr,
	/// usedGhostKeys and ghostFromServer have aiCount + 1 or aiCount entries when lu.쿷() is 3 and
	/// slotCount entries otherwise, so any loop over them must use the length that matches the
	/// mode.
	/// </summary>
	public class 쿿 : MonoBehaviour
	{
		/// <summary>
		/// Lower bound for the pace factor in SetupGhost. mt[slot] is divided by that factor, so
		/// this bound keeps mt from rising above about 1.47 times its loaded value.
		/// </summary>
		private const float MinPaceFactor = 0.68f;
		public GameObject lt;
		public 퀞 lu;
		private cronometro chrono;
		public bool lz;
		public int mb;
		private int recordBufferSize;
		/// <summary>
		/// Recorded frames for each slot, each array mb + 1 long. Awake allocates only the slots
		/// the current mode uses and leaves the others null, and the replay loader checks for null
		/// before it writes into a slot.
		/// </summary>
		private 쿘[][] frames;
		/// <summary>
		/// Decoded ghost frames for each opponent slot; there is one fewer slot than in frames.
		/// LoadGhost and SetupGhost fill these arrays and may stretch them to cover more laps than
		/// were recorded.
		/// </summary>
		private 쿘[][] ghostFrames;
		public byte[] mi;
		/// <summary>
		/// Input samples written at the same index, ni[slot], that the frame recorder uses, so
		/// inputs[k] lines up with the player's frame k when the replay is exported.
		/// </summary>
		private 퀥[] inputs;
		public 쿥[,,] mk;
		/// <summary>
		/// Timed events for each slot: each entry holds the frame index it was recorded at and a
		/// byte packed from two 4-bit values.
		/// </summary>
		private 쿾[][] events;
		public int[] mm;
		/// <summary>
		/// Number of events stored for each slot, capped at eventCapacity - 1.
		/// </summary>
		private int[] eventCounts;
		/// <summary>
		/// Read position for each slot that the backward and forward event lookups move one entry
		/// at a time during playback.
		/// </summary>
		private int[] eventCursors;
		public byte[] mp;
		public byte[] mq;
		public bool[] mr;
		public float[] ms;
		public float[] mt;
		public float[] mu;
		public bool[] mv;
		public ulong[] mw;
		public ulong[] mx;
		public byte[] my;
		public byte[] mz;
		/// <summary>
		/// Key of the bundled ghost each slot uses, computed as level * 16 + the last digit of the
		/// resource name, or -1 when the slot has none. 퀦(int) compares against these keys so that
		/// two slots do not get the same ghost.
		/// </summary>
		private int[] usedGhostKeys;
		/// <summary>
		/// Set to 1 when a slot's ghost came from a server download. SetupGhost may copy such a
		/// ghost into a later slot.
		/// </summary>
		private byte[] ghostFromServer;
		public Vector3[] nc;
		/// <summary>
		/// Rotations decoded alongside the reference path nc by ot; read back through ot(int).
		/// </summary>
		private Vector3[] trackRotations;
		public string[] ne;
		public string[] nf;
		private int lapCount;
		private int gameMode;
		public int[] ni;
		public int nj;
		public int nk;
		public int[] nl;
		public int nm;
		private bool isRecord;
		public byte[] np;
		public float[] nq;
		public float[] nr;
		private 퀡 playerCar;
		public int nt;
		public short[] nu;
		/// <summary>
		/// Scratch buffer that save records are built in, sized baseBufferSize times the lap count.
		/// The replay loader 쿇(string) replaces it with the decoded file data.
		/// </summary>
		private byte[] recordBuffer;
		/// <summary>
		/// Frame interval between ghost samples written by WriteGhostFrames.
		/// </summary>
		private int sampleStep;
		/// <summary>
		/// Set when any saved ghost frame carries the reset flag. SendResult then adds an extra
		/// form field, and 쿟 clears the flag.
		/// </summary>
		private bool hadReset;
		public string ny;
		/// <summary>
		/// Highest ghost frame index LoadGhost keeps. Anything past this index is parsed but
		/// discarded.
		/// </summary>
		private int maxGhostFrame;
		public int oa;
		public int ob;
		public cajaGUI oc;
		public cajaGUI od;
		/// <summary>
		/// Random, non-repeating indices into botNames, one for each slot, used whenever a slot
		/// needs a fallback name.
		/// </summary>
		private int[] nameOrder;
		private 쿰 raceInfo;
		private 퀡[] cars;
		public int oi;
		/// <summary>
		/// Rank the last run reached in a ranked mode; it decides which ranked file the save writes
		/// and which older files are shifted down.
		/// </summary>
		private byte recordRank;
		/// <summary>
		/// Counts failed uploads. Only the first failure triggers a relogin and a resend.
		/// </summary>
		private byte uploadRetries;
		public int 퀮;
		private byte loginRetries;
		public byte oo;
		/// <summary>
		/// Number of duplicate-ghost collisions in 퀦(int). More than 16 collisions make it give up
		/// and generate a ghost instead.
		/// </summary>
		private byte duplicateTries;
		public 퀇 os;
		/// <summary>
		/// Default slot layout. Awake replaces slotCount, playerSlot and aiCount from 퀞.쿝() before
		/// sizing any array.
		/// </summary>
		private byte slotCount = 10;
		private byte playerSlot = 9;
		private byte aiCount = 7;
		/// <summary>
		/// Capacities per lap. Awake raises them for some 쾷() results and then multiplies the
		/// frame, ghost and buffer capacities by the lap count.
		/// </summary>
		private int baseFrameCapacity = 4500;
		private int baseGhostCapacity = 350;
		/// <summary>
		/// Size of each slot's event array. Awake picks it from system memory, and the axo == 2
		/// case lowers it to 300.
		/// </summary>
		private int eventCapacity = 600;
		private int baseBufferSize = 5600;
		/// <summary>
		/// Stays 99 until 쿇(float, float, byte, byte) stores the finishing position; 쾺 saves
		/// finishPosition + 1 as a place counted from 1.
		/// </summary>
		private byte finishPosition = 99;
		/// <summary>
		/// Fallback names. Awake draws 15 distinct indices from this list, so it must keep at least
		/// 15 entries.
		/// </summary>
		private string[] botNames = new string[] { h.gi.퀭(), h.gi.쿭(), h.gi.쿱(), h.gi.퀨(), h.gi.퀉쿇(), h.gi.퀉퀉(), h.gi.퀉퀄(), h.gi.퀉쾺(), h.gi.퀉퀦(), h.gi.퀉퀠(), h.gi.퀉퀳(), h.gi.퀉퀖(), h.gi.퀉퀑(), h.gi.퀉쿌(), h.gi.퀉퀘(), h.gi.퀉쿿(), h.gi.퀉쿝(), h.gi.퀉쿍(), h.gi.퀉쿟(), h.gi.퀉퀈(), h.gi.퀉쿆() };
		/// <summary>
		/// Number of mode 3 ghost resources, -1 until first counted. After the first count, later
		/// calls reuse it.
		/// </summary>
		private int challengeGhostCount = -1;

		/// <summary>
		/// Releases the save buffer. The save methods write into recordBuffer, so they must not run
		/// after this unless 쿇(string) has assigned a new buffer.
		/// </summary>
		public void 쿇()
		{
			recordBuffer = null;
		}

		private void Awake()
		{
			// Draws 15 indices without replacement so that each slot gets a different fallback
			// name. Random.Range with int arguments excludes its upper bound, so pick always stays
			// inside freeNames.
			int nameCount = botNames.Length;
			List<int> freeNames = new List<int>(nameCount);
			for (int n = 0; n < nameCount; n++)
			{
				freeNames.Add(n);
			}
			nameOrder = new int[15];
			for (int n = 0; n < nameOrder.Length; n++)
			{
				int pick = UnityEngine.Random.Range(0, freeNames.Count);
				nameOrder[n] = freeNames[pick];
				freeNames.RemoveAt(pick);
			}
			// Larger capacities for certain 쾷() results. These values are per lap and are
			// multiplied by 쾻() further down.
			if (퀞.쿝().쾷() == h.gi.퀦() || 퀞.쿝().쾷() == h.gi.퀉퀮())
			{
				baseFrameCapacity = 8000;
				baseBufferSize = 10000;
				baseGhostCapacity = 630;
			}
			else if (퀞.쿝().쾷() == h.gi.퀠() || 퀞.쿝().쾷() == h.gi.퀉쾷())
			{
				baseFrameCapacity = 10000;
				baseBufferSize = 12500;
				baseGhostCapacity = 730;
			}
			// Event capacity follows device memory in MB: above 2048 gives 7000, above 1024 gives
			// 3500, above 512 gives 1200, and otherwise the default of 600 stays.
			if (SystemInfo.systemMemorySize > 2048)
			{
				eventCapacity = 7000;
			}
			else if (SystemInfo.systemMemorySize > 1024)
			{
				eventCapacity = 3500;
			}
			else if (SystemInfo.systemMemorySize > 512)
			{
				eventCapacity = 1200;
			}
			if (퀞.쿝().쿉() > 0)
			{
				// When 쿉() > 0, the player sits at index bbq and the array holds bbq + 2 + 퀊()
				// slots. Otherwise the player takes the last of 퀤() slots; for example, 10 slots
				// put the player at 9.
				slotCount = (byte)(퀞.쿝().bbq + 2 + 퀞.쿝().퀊());
				playerSlot = 퀞.쿝().bbq;
			}
			else
			{
				slotCount = 퀞.쿝().퀤();
				playerSlot = (byte)(slotCount - 1);
			}
			aiCount = 퀞.쿝().쿈();
			lu = 퀞.쿝();
			chrono = GameObject.Find(h.gi.쾾()).GetComponent<cronometro>();
			// Invoke schedules, after 0.1 s, the method whose name h.gi.쿠() returns; i reschedules
			// itself with the same name while it waits for the car.
			Invoke(h.gi.쿠(), 0.1f);
			frames = new 쿘[slotCount][];
			ghostFrames = new 쿘[slotCount - 1][];
			// Up to 600 snapshots of 11 body-part transforms per slot. The frame recorder caps the
			// snapshot count at GetLength(1) - 1.
			mk = new 쿥[slotCount, 600, 11];
			events = new 쿾[slotCount][];
			mm = new int[slotCount];
			eventCounts = new int[slotCount];
			eventCursors = new int[slotCount];
			mp = new byte[slotCount];
			mq = new byte[slotCount];
			mr = new bool[slotCount];
			// In mode 3 several result arrays cover aiCount opponents plus the player, placed at
			// index aiCount, instead of every slot.
			if (lu.쿷() == 3)
			{
				ms = new float[aiCount + 1];
			}
			else
			{
				ms = new float[slotCount];
			}
			mt = new float[slotCount];
			mu = new float[slotCount];
			mv = new bool[slotCount];
			mw = new ulong[slotCount];
			mx = new ulong[slotCount];
			my = new byte[slotCount];
			mz = new byte[slotCount];
			if (lu.쿷() == 3)
			{
				usedGhostKeys = new int[aiCount];
				ghostFromServer = new byte[aiCount];
				ne = new string[aiCount + 1];
				nf = new string[aiCount + 1];
			}
			else
			{
				usedGhostKeys = new int[slotCount];
				ghostFromServer = new byte[slotCount];
				ne = new string[slotCount];
				nf = new string[slotCount];
			}
			ni = new int[slotCount];
			nl = new int[slotCount];
			if (lu.쿷() == 3)
			{
				nq = new float[aiCount + 1];
				nr = new float[aiCount + 1];
			}
			else
			{
				nq = new float[slotCount];
				nr = new float[slotCount];
				np = new byte[slotCount];
			}
			// Seeds slot 0's time with 9999 so that a first finish compared against nq[0] in
			// 쿇(float, float, byte, byte) counts as a record.
			nq[0] = 9999f;
			for (int k = 0; k < usedGhostKeys.Length; k++)
			{
				usedGhostKeys[k] = -1;
			}
			// Buffers scale with laps. For example, 5600 bytes and 3 laps give a 16800-byte record
			// buffer, and a ghost capacity of 350 gives maxGhostFrame = 350 * 3 - 1 = 1049.
			recordBuffer = new byte[baseBufferSize * 퀞.쿝().쾻()];
			recordBufferSize = baseBufferSize * 퀞.쿝().쾻();
			maxGhostFrame = baseGhostCapacity * 퀞.쿝().쾻() - 1;
			mi = new byte[maxGhostFrame];
			mb = baseFrameCapacity * 퀞.쿝().쾻();
			// Frame and event buffers exist only for the slots this mode records: every slot up to
			// bbq + 퀊() when 쿉() > 0, slots 0 to 퀊() when axo is 0, and only slot 퀊() when axo is
			// 2. That last case also drops mk, so body-part snapshots are unavailable there.
			if (lu.쿉() > 0)
			{
				for (int s = 0; s <= 퀞.쿝().bbq + 퀞.쿝().퀊(); s++)
				{
					frames[s] = new 쿘[mb + 1];
					events[s] = new 쿾[eventCapacity];
				}
			}
			else if (퀞.쿝().axo == 0)
			{
				for (int s = 0; s <= 퀞.쿝().퀊(); s++)
				{
					frames[s] = new 쿘[mb + 1];
					events[s] = new 쿾[eventCapacity];
				}
			}
			else if (퀞.쿝().axo == 2)
			{
				mk = null;
				eventCapacity = 300;
				frames[퀞.쿝().퀊()] = new 쿘[mb + 1];
				events[퀞.쿝().퀊()] = new 쿾[eventCapacity];
			}
			// One input array shared by all slots, long enough for a full recording of mb + 1
			// frames.
			inputs = new 퀥[mb + 1];
			if (퀞.쿝().쿉() > 0)
			{
				for (int s = 0; s < ghostFrames.Length; s++)
				{
					ghostFrames[s] = new 쿘[baseGhostCapacity * 퀞.쿝().쾻()];
				}
			}
			else
			{
				for (int s = 0; s < 퀞.쿝().퀊(); s++)
				{
					ghostFrames[s] = new 쿘[baseGhostCapacity * 퀞.쿝().쾻()];
				}
			}
			// The reference path and its rotations hold only baseGhostCapacity points, one lap's
			// worth; ot clamps oa to fit.
			nc = new Vector3[baseGhostCapacity];
			trackRotations = new Vector3[baseGhostCapacity];
			sampleStep = 퀞.쿝().쿀();
			nu = new short[256];
			// Stores the player's own name at index 퀊(), so LoadGhost's duplicate check also
			// avoids giving a ghost the player's name.
			ne[lu.퀊()] = lu.쿽();
			gameMode = lu.쿷();
		}

		private void i()
		{
			// Polls until 퀞.쿝().퀱() returns the player car, rescheduling itself every second while
			// it is missing. Once the car is found it links back to this recorder through abf and,
			// outside the bih and axf cases, stores the player's lap count and car codes at index
			// 퀊().
			if (playerCar == null)
			{
				playerCar = (퀡)퀞.쿝().퀱();
				if (playerCar != null)
				{
					raceInfo = playerCar.akb;
					cars = raceInfo.atd;
					playerCar.abf = this;
					if (!퀞.쿝().bih && !퀞.쿝().axf)
					{
						lapCount = 퀞.쿝().쾻();
						mw[퀞.쿝().퀊()] = 퀞.쿝().쿇(퀞.쿝().쿼(), (byte)254);
						mx[퀞.쿝().퀊()] = 퀞.쿝().쿇(퀞.쿝().쿼());
						my[퀞.쿝().퀊()] = 퀞.쿝().퀗();
						mz[퀞.쿝().퀊()] = 퀞.쿝().쿸();
					}
				}
				else
				{
					Invoke(h.gi.쿠(), 1f);
				}
			}
			else
			{
				// Reached when playerCar is already set; the method still reschedules itself one
				// second later.
				Invoke(h.gi.쿠(), 1f);
			}
		}

		public void 퀉()
		{
			// Picks the opponent slot below 퀊() with the smallest recorded time. If every time is
			// 9999999 or more, oi stays -1 and nothing else happens.
			float bestTime = 9999999f;
			oi = -1;
			for (int slot = 0; slot < lu.퀊(); slot++)
			{
				if (nq[slot] < bestTime)
				{
					bestTime = nq[slot];
					oi = slot;
				}
			}
			if (oi == -1)
			{
				return;
			}
			raceInfo.atd[oi].aae = true;
			// nearest follows the reference path forward, so each step only searches ghost frames
			// from nearest - 10 up to nearest + 20, capped at nl[oi]. This keeps the match local
			// and cheap, and relies on the ghost advancing no more than about 20 frames per path
			// point.
			int nearest = 0;
			int point = 0;
			for (int k = 0; k < mi.Length; k++)
			{
				float closest = 99999f;
				int from = nearest - 10;
				if (from < 0)
				{
					from = 0;
				}
				int to = nearest + 20;
				if (to > nl[oi])
				{
					to = nl[oi];
				}
				for (int p = from; p < to; p++)
				{
					float distance = Vector3.Distance(ghostFrames[oi][p].쿇, 퀘(point));
					if (distance < closest)
					{
						closest = distance;
						nearest = p;
					}
				}
				point++;
				// point wraps back to 0 after oa, so an mi array longer than one lap keeps cycling
				// the path.
				if (point > oa)
				{
					point = 0;
				}
				// Stores the length of the matched frame's 퀉 vector, truncated to a byte; the
				// frame recorder fills 퀉 from rigidbody velocity.
				mi[k] = (byte)ghostFrames[oi][nearest].퀉.magnitude;
			}
		}

		/// <summary>
		/// Same matching as 퀉, but against the fastest slot's recorded frames rather than its ghost
		/// frames. It uses a wider window of 40 behind and 80 ahead, capped at ni[best], and stores
		/// aqi / 4.5, so for example an aqi of 180 becomes 40.
		/// </summary>
		public void 퀄()
		{
			float bestTime = 9999999f;
			int best = -1;
			for (int slot = 0; slot < lu.퀊(); slot++)
			{
				if (nq[slot] < bestTime)
				{
					bestTime = nq[slot];
					best = slot;
				}
			}
			if (best == -1)
			{
				return;
			}
			int nearest = 0;
			int point = 0;
			for (int k = 0; k < mi.Length; k++)
			{
				float closest = 99999f;
				int from = nearest - 40;
				if (from < 0)
				{
					from = 0;
				}
				int to = nearest + 80;
				if (to > ni[best])
				{
					to = ni[best];
				}
				for (int p = from; p < to; p++)
				{
					float distance = Vector3.Distance(frames[best][p].쿇, 퀘(point));
					if (distance < closest)
					{
						closest = distance;
						nearest = p;
					}
				}
				point++;
				if (point > oa)
				{
					point = 0;
				}
				mi[k] = (byte)(frames[best][nearest].aqi / 4.5f);
			}
		}

		public bool 쿇(float time, float extra, byte position, byte rank)
		{
			finishPosition = position;
			int slot;
			// In mode 3 the result arrays have aiCount + 1 entries, so the player's result goes to
			// index aiCount instead of playerSlot.
			if (퀞.쿝().쿷() == 3)
			{
				slot = aiCount;
			}
			else
			{
				slot = playerSlot;
			}
			nr[slot] = extra;
			nq[slot] = time;
			int mode = 퀞.쿝().쿷();
			// In modes 3, 5 and 7 a run is a record when its rank is below the player's slot
			// index. With slot 7, rank 3 counts and rank 7 does not. recordRank then decides which
			// ranked file the save replaces.
			if (mode == 3 || mode == 5 || mode == 7)
			{
				if (rank < slot)
				{
					recordRank = rank;
					isRecord = true;
					return true;
				}
				isRecord = false;
				return false;
			}
			// Mode 4 never counts as a record. Every other mode compares against slot 0's time,
			// which Awake seeds with 9999.
			if (mode != 4)
			{
				if (time < nq[0])
				{
					isRecord = true;
					return true;
				}
				isRecord = false;
				return false;
			}
			isRecord = false;
			return false;
		}

		public void 쾺()
		{
			// Does nothing in the axe case unless axf is also set.
			if (퀞.쿝().axe && !퀞.쿝().axf)
			{
				return;
			}
			// The place is counted from 1. The stored best place in bfl and bfn is only ever
			// lowered, and 0 means none has been stored yet: a stored 3 with a new place of 2
			// becomes 2, and a stored 0 takes any place.
			byte place = (byte)(finishPosition + 1);
			// When 쾹() is 1, the run is saved locally into a dated folder (쾹() == 1 makes the save
			// use one) and the place is stored. bfs selects the array that is overwritten rather
			// than improved.
			if (퀞.쿝().쾹() == 1)
			{
				쿇(false, false);
				if (퀞.쿝().bfs)
				{
					퀞.쿝().bfm[퀞.쿝().퀡() - 1, 퀞.쿝().bfr] = place;
				}
				else if (퀞.쿝().bfl[퀞.쿝().퀡() - 1, 퀞.쿝().bfr] == 0 || 퀞.쿝().bfl[퀞.쿝().퀡() - 1, 퀞.쿝().bfr] > place)
				{
					퀞.쿝().bfl[퀞.쿝().퀡() - 1, 퀞.쿝().bfr] = place;
				}
				// Called after the place arrays change, and with the same argument again after
				// uploads and level changes.
				퀞.쿝().쿧((byte)0);
			}
			else if (퀞.쿝().쾹() == 2)
			{
				if (퀞.쿝().bfr >= 0)
				{
					if (퀞.쿝().bfs)
					{
						퀞.쿝().bfo[퀞.쿝().퀡() - 1, 퀞.쿝().bfr] = place;
					}
					else
					{
						if (퀞.쿝().bfn[퀞.쿝().퀡() - 1, 퀞.쿝().bfr] == 0 || 퀞.쿝().bfn[퀞.쿝().퀡() - 1, 퀞.쿝().bfr] > place)
						{
							퀞.쿝().bfn[퀞.쿝().퀡() - 1, 퀞.쿝().bfr] = place;
						}
						퀞.쿝().쿧((byte)0);
					}
				}
				// When 쾹() is 2, the run is uploaded, except in mode 4 where it is only saved
				// locally.
				if (퀞.쿝().쿷() != 4)
				{
					쿇(true);
				}
				else
				{
					쿇(false, false);
				}
			}
			else if (퀞.쿝().쾹() == 4)
			{
				// When 쾹() is 4, the run is uploaded only when lu.쿦() is 1; otherwise nothing is
				// saved.
				if (lu.쿦() == 1)
				{
					쿇(true);
				}
			}
			else if (isRecord)
			{
				// A record overwrites the regular lap or rank file. A run that is not a record is
				// still kept, but in a dated folder through keepCopy.
				쿇(false, false);
			}
			else
			{
				쿇(false, true);
			}
		}

		public float 쿇(int slot)
		{
			return nr[slot];
		}

		/// <summary>
		/// Every Write helper returns the offset just past what it wrote, so calls can be chained,
		/// and each one writes in the platform's BitConverter byte order.
		/// </summary>
		private int WriteFloat(byte[] buffer, float value, int offset)
		{
			byte[] bytes = BitConverter.GetBytes(value);
			buffer[offset++] = bytes[0];
			buffer[offset++] = bytes[1];
			buffer[offset++] = bytes[2];
			buffer[offset++] = bytes[3];
			return offset;
		}

		private float ReadFloat(byte[] buffer, int offset)
		{
			return BitConverter.ToSingle(buffer, offset);
		}

		/// <summary>
		/// Stores hundredths in 2 bytes. A value of 1.23 becomes 123. A value whose hundredths do
		/// not fit, such as 400 giving 40000, is written as the marker pair 255, 127 followed by
		/// tenths (4000) in 2 more bytes.
		/// </summary>
		private int WriteCenti(byte[] buffer, float value, int offset)
		{
			int scaled = (int)(value * 100f);
			// Normal writes only store hundredths below 32767, so on a little-endian platform the
			// marker pair 255, 127, which reads as 32767, never appears as data.
			if (scaled >= 32767 || scaled <= -32768)
			{
				byte[] bytes = BitConverter.GetBytes((short)(value * 10f));
				buffer[offset++] = 255;
				buffer[offset++] = 127;
				buffer[offset++] = bytes[0];
				buffer[offset++] = bytes[1];
			}
			else
			{
				byte[] bytes = BitConverter.GetBytes((short)scaled);
				buffer[offset++] = bytes[0];
				buffer[offset++] = bytes[1];
			}
			return offset;
		}

		private float ReadCenti(byte[] buffer, int offset, out int next)
		{
			// The marker pair means 4 bytes of tenths follow instead of 2 bytes of hundredths, and
			// next is moved past whichever form was read.
			if (buffer[offset] == 255 && buffer[offset + 1] == 127)
			{
				byte[] bytes = new byte[2];
				bytes[0] = buffer[offset + 2];
				bytes[1] = buffer[offset + 3];
				next = offset + 4;
				return BitConverter.ToInt16(bytes, 0) / 10f;
			}
			next = offset + 2;
			return BitConverter.ToInt16(buffer, offset) / 100f;
		}

		/// <summary>
		/// Whole units as a 16-bit integer; the cast truncates toward zero, so 3.9 is stored as 3.
		/// </summary>
		private int WriteShort(byte[] buffer, float value, int offset)
		{
			byte[] bytes = BitConverter.GetBytes((short)value);
			buffer[offset++] = bytes[0];
			buffer[offset++] = bytes[1];
			return offset;
		}

		private float ReadShort(byte[] buffer, int offset, out int next)
		{
			next = offset + 2;
			return BitConverter.ToInt16(buffer, offset);
		}

		/// <summary>
		/// Stores a whole number as one byte offset by 128, clamped to -128..127. 3.7 becomes 131
		/// and reads back as 3, while -200 becomes 0 and reads back as -128.
		/// </summary>
		private int WriteOffsetByte(byte[] buffer, float value, int offset)
		{
			int whole = (int)value;
			if (whole >= 127)
			{
				buffer[offset++] = 255;
			}
			else if (whole <= -128)
			{
				buffer[offset++] = 0;
			}
			else
			{
				buffer[offset++] = (byte)(128 + whole);
			}
			return offset;
		}

		private float ReadOffsetByte(byte[] buffer, int offset, out int next)
		{
			next = offset + 1;
			return buffer[offset] - 128;
		}

		/// <summary>
		/// Maps -1..1 onto a byte: -1 becomes 0, 0 becomes 127 and 1 becomes 254. ReadUnit divides
		/// by 127 and subtracts 1, so 127 reads back as exactly 0.
		/// </summary>
		private int WriteUnit(byte[] buffer, float value, int offset)
		{
			buffer[offset++] = (byte)((value + 1f) * 127f);
			return offset;
		}

		private float ReadUnit(byte[] buffer, int offset)
		{
			return buffer[offset] / 127f - 1f;
		}

		/// <summary>
		/// Adds an unsigned byte in tenths, so it can only move the value forward, by 0 to 25.5.
		/// </summary>
		private float ReadTenthsDelta(byte[] buffer, float previous, int offset)
		{
			return buffer[offset] / 10f + previous;
		}

		/// <summary>
		/// Folds only magnitudes beyond 360 and leaves -360..360 unchanged: 725 becomes 5 and -725
		/// becomes -5.
		/// </summary>
		private float WrapAngle(float angle)
		{
			if (angle > 360f)
			{
				angle = Mathf.Repeat(angle, 360f);
			}
			else if (angle < -360f)
			{
				angle = -Mathf.Repeat(-angle, 360f);
			}
			return angle;
		}

		/// <summary>
		/// Integer version: here 360 and -360 fold to 0, because the comparisons include the
		/// boundary.
		/// </summary>
		private int WrapAngle(int angle)
		{
			if (angle >= 360)
			{
				angle %= 360;
			}
			else if (angle <= -360)
			{
				angle = -(-angle % 360);
			}
			return angle;
		}

		/// <summary>
		/// Folds an angle difference into one signed byte offset by 128, adding or removing a full
		/// turn when that brings it near zero. A difference of 300 is stored as 68 and reads back
		/// as -60, the same heading change modulo 360; -300 is stored as 188 and reads back as 60.
		/// </summary>
		private byte EncodeAngle(int delta)
		{
			delta = WrapAngle(delta);
			if (delta > 127f)
			{
				return (byte)(128 + (delta - 360));
			}
			if (delta < -128f)
			{
				return (byte)(128 + (360 + delta));
			}
			return (byte)(128 + delta);
		}

		/// <summary>
		/// Stores the whole-degree difference from previous; ReadAngleDelta adds the signed byte
		/// back to previous.
		/// </summary>
		private int WriteAngleDelta(byte[] buffer, float value, float previous, int offset)
		{
			buffer[offset] = EncodeAngle((int)(value - previous));
			return offset + 1;
		}

		private float ReadAngleDelta(byte[] buffer, float previous, int offset)
		{
			return previous + (buffer[offset] - 128);
		}

		/// <summary>
		/// Whole-unit difference as a 16-bit integer, for angles that can move more than a byte
		/// allows per frame.
		/// </summary>
		private int WriteShortDelta(byte[] buffer, float value, float previous, int offset)
		{
			byte[] bytes = BitConverter.GetBytes((short)(int)(value - previous));
			buffer[offset++] = bytes[0];
			buffer[offset++] = bytes[1];
			return offset;
		}

		private float ReadShortDelta(byte[] buffer, float previous, int offset)
		{
			return previous + BitConverter.ToInt16(buffer, offset);
		}

		/// <summary>
		/// Only x and z are stored. The reader takes y from its previous vector, so height is never
		/// carried in these records.
		/// </summary>
		private int WriteFlatCenti(byte[] buffer, Vector3 value, Vector3 previous, int offset)
		{
			offset = WriteCenti(buffer, value.x - previous.x, offset);
			offset = WriteCenti(buffer, value.z - previous.z, offset);
			return offset;
		}

		private Vector3 ReadFlatCenti(byte[] buffer, Vector3 previous, int offset, out int next)
		{
			float x = previous.x + ReadCenti(buffer, offset, out offset);
			float z = previous.z + ReadCenti(buffer, offset, out offset);
			next = offset;
			return new Vector3(x, previous.y, z);
		}

		/// <summary>
		/// Compact form of WriteFlatCenti: whole units, each axis clamped to -128..127 per step.
		/// </summary>
		private int WriteFlatByte(byte[] buffer, Vector3 value, Vector3 previous, int offset)
		{
			offset = WriteOffsetByte(buffer, value.x - previous.x, offset);
			offset = WriteOffsetByte(buffer, value.z - previous.z, offset);
			return offset;
		}

		private Vector3 ReadFlatByte(byte[] buffer, Vector3 previous, int offset, out int next)
		{
			float x = previous.x + ReadOffsetByte(buffer, offset, out offset);
			float z = previous.z + ReadOffsetByte(buffer, offset, out offset);
			next = offset;
			return new Vector3(x, previous.y, z);
		}

		/// <summary>
		/// Each Euler component becomes one EncodeAngle byte relative to previous; ReadEulerDelta
		/// adds the three signed bytes back.
		/// </summary>
		private int WriteEulerDelta(byte[] buffer, Vector3 value, Vector3 previous, int offset)
		{
			buffer[offset++] = EncodeAngle((int)(value.x - previous.x));
			buffer[offset++] = EncodeAngle((int)(value.y - previous.y));
			buffer[offset++] = EncodeAngle((int)(value.z - previous.z));
			return offset;
		}

		private Vector3 ReadEulerDelta(byte[] buffer, Vector3 previous, int offset)
		{
			return new Vector3(previous.x + (buffer[offset] - 128), previous.y + (buffer[offset + 1] - 128), previous.z + (buffer[offset + 2] - 128));
		}

		/// <summary>
		/// Stores x and z only, one angle byte each; the reader keeps y from previous.
		/// </summary>
		private int WriteFlatAngles(byte[] buffer, Vector3 value, Vector3 previous, int offset)
		{
			buffer[offset++] = EncodeAngle((int)(value.x - previous.x));
			buffer[offset++] = EncodeAngle((int)(value.z - previous.z));
			return offset;
		}

		private Vector3 ReadFlatAngles(byte[] buffer, Vector3 previous, int offset)
		{
			return new Vector3(previous.x + (buffer[offset] - 128), previous.y, previous.z + (buffer[offset + 1] - 128));
		}

		/// <summary>
		/// Full 3D delta at hundredths precision, 2 to 4 bytes per axis depending on WriteCenti's
		/// escape.
		/// </summary>
		private int WriteVectorCenti(byte[] buffer, Vector3 value, Vector3 previous, int offset)
		{
			offset = WriteCenti(buffer, value.x - previous.x, offset);
			offset = WriteCenti(buffer, value.y - previous.y, offset);
			offset = WriteCenti(buffer, value.z - previous.z, offset);
			return offset;
		}

		/// <summary>
		/// Full 3D delta in whole units, 2 bytes per axis.
		/// </summary>
		private int WriteVectorShort(byte[] buffer, Vector3 value, Vector3 previous, int offset)
		{
			offset = WriteShort(buffer, value.x - previous.x, offset);
			offset = WriteShort(buffer, value.y - previous.y, offset);
			offset = WriteShort(buffer, value.z - previous.z, offset);
			return offset;
		}

		private Vector3 ReadVectorCenti(byte[] buffer, Vector3 previous, int offset, out int next)
		{
			float x = previous.x + ReadCenti(buffer, offset, out offset);
			float y = previous.y + ReadCenti(buffer, offset, out offset);
			float z = previous.z + ReadCenti(buffer, offset, out offset);
			next = offset;
			return new Vector3(x, y, z);
		}

		private Vector3 ReadVectorShort(byte[] buffer, Vector3 previous, int offset, out int next)
		{
			float x = previous.x + ReadShort(buffer, offset, out offset);
			float y = previous.y + ReadShort(buffer, offset, out offset);
			float z = previous.z + ReadShort(buffer, offset, out offset);
			next = offset;
			return new Vector3(x, y, z);
		}

		/// <summary>
		/// Fixed-width integer helpers in BitConverter order, used for counts, lengths and codes in
		/// the record headers.
		/// </summary>
		private int WriteInt(byte[] buffer, int value, int offset)
		{
			byte[] bytes = BitConverter.GetBytes(value);
			buffer[offset++] = bytes[0];
			buffer[offset++] = bytes[1];
			buffer[offset++] = bytes[2];
			buffer[offset++] = bytes[3];
			return offset;
		}

		private int ReadInt(byte[] buffer, int offset)
		{
			return BitConverter.ToInt32(buffer, offset);
		}

		private uint ReadUInt(byte[] buffer, int offset)
		{
			return BitConverter.ToUInt32(buffer, offset);
		}

		private int WriteULong(byte[] buffer, ulong value, int offset)
		{
			byte[] bytes = BitConverter.GetBytes(value);
			for (int k = 0; k < 8; k++)
			{
				buffer[offset++] = bytes[k];
			}
			return offset;
		}

		private ulong ReadULong(byte[] buffer, int offset)
		{
			return BitConverter.ToUInt64(buffer, offset);
		}

		/// <summary>
		/// Truncates to 16 bits, so any value outside -32768..32767 wraps.
		/// </summary>
		private int WriteInt16(byte[] buffer, int value, int offset)
		{
			byte[] bytes = BitConverter.GetBytes((short)value);
			buffer[offset++] = bytes[0];
			buffer[offset++] = bytes[1];
			return offset;
		}

		private int ReadInt16(byte[] buffer, int offset)
		{
			return BitConverter.ToInt16(buffer, offset);
		}

		/// <summary>
		/// Stores the difference modulo 256 as an unsigned byte, and ReadByteDelta adds it back. A
		/// previous value of 250 and a value of 260 store 10 and read back 260, but only
		/// differences from 0 to 255 survive.
		/// </summary>
		private int WriteByteDelta(byte[] buffer, int value, int previous, int offset)
		{
			buffer[offset++] = (byte)(value - previous);
			return offset;
		}

		private int ReadByteDelta(byte[] buffer, int previous, int offset)
		{
			return buffer[offset] + previous;
		}

		/// <summary>
		/// Signed one-byte delta offset by 128 and clamped. A previous value of 100 and a value of
		/// 300 give 328, which clamps to 255 and reads back as 227. The exporters add the decoded
		/// delta, not the true one, to their running value, so the next delta makes up the
		/// remaining gap.
		/// </summary>
		private int WriteClampedDelta(byte[] buffer, int value, int previous, int offset)
		{
			int encoded = 128 + (value - previous);
			if (encoded > 255)
			{
				encoded = 255;
			}
			else if (encoded < 0)
			{
				encoded = 0;
			}
			buffer[offset++] = (byte)encoded;
			return offset;
		}

		private int ReadClampedDelta(byte[] buffer, int previous, int offset)
		{
			return buffer[offset] - 128 + previous;
		}

		private int WriteResultHeader()
		{
			// Header layout: float time at 10, float extra at 14, two 8-byte codes at 18 and 26, a
			// mode-specific float at 34, and single bytes at 38 and 39. The returned offset 40 is
			// where the frame data starts.
			WriteFloat(recordBuffer, nq[playerSlot], 10);
			WriteFloat(recordBuffer, nr[playerSlot], 14);
			// In the axf case the codes come from lu.axj and lu.axh instead of being computed from
			// 퀞.쿝().쿼().
			if (lu.axf)
			{
				WriteULong(recordBuffer, lu.axj, 18);
				WriteULong(recordBuffer, lu.axh, 26);
			}
			else
			{
				WriteULong(recordBuffer, 퀞.쿝().쿇(퀞.쿝().쿼(), (byte)254), 18);
				WriteULong(recordBuffer, 퀞.쿝().쿇(퀞.쿝().쿼()), 26);
			}
			// Only modes 3, 5 and 7 write bytes 34 to 37. In other modes those bytes keep whatever
			// recordBuffer already held.
			if (퀞.쿝().쿷() == 3)
			{
				WriteFloat(recordBuffer, GameObject.Find(h.gi.쿫()).GetComponent<global::퀉.퀃>().dth, 34);
			}
			if (퀞.쿝().쿷() == 5)
			{
				WriteFloat(recordBuffer, playerCar.퀳(), 34);
			}
			if (퀞.쿝().쿷() == 7)
			{
				WriteFloat(recordBuffer, 퀞.쿝().bga, 34);
			}
			int offset = 38;
			recordBuffer[offset++] = 퀞.쿝().퀗();
			recordBuffer[offset++] = 퀞.쿝().쿸();
			return offset;
		}

		private int WriteGhostFrames(int playerIndex, int step, bool compactPositions, bool limitSize, int offset)
		{
			// skipped counts frames since the last sample. written starts at 1 because the first
			// kept frame, at nm, is always written before the loop.
			int skipped = 0;
			int written = 1;
			쿘[] track = frames[playerIndex];
			// Returns -1, which makes the caller abandon the save, when the first kept frame lies
			// more than 5 units from x = 0 or from z = 177.
			if (Math.Abs(track[nm].쿇.z - 177f) > 5f)
			{
				return -1;
			}
			if (Math.Abs(track[nm].쿇.x) > 5f)
			{
				return -1;
			}
			int ignored;
			byte resetFlag = 0;
			// A reset frame adds 8 to aqe. LoadGhost and ot detect it as byte >> 3 == 1, which
			// only works while aqe stays below 8. A reset frame carries no other fields.
			if (track[nm].aqa)
			{
				hadReset = true;
				resetFlag = 8;
			}
			recordBuffer[offset++] = (byte)(track[nm].aqe + resetFlag);
			Vector3 position = Vector3.zero;
			Vector3 rotation = Vector3.zero;
			Vector3 velocity = Vector3.zero;
			if (!track[nm].aqa)
			{
				// The first position is a delta from (0, 0.9, 0), but only x and z are stored, so
				// it is effectively an absolute position.
				offset = WriteFlatCenti(recordBuffer, track[nm].쿇, new Vector3(0f, 0.9f, 0f), offset);
				// The decoded value, not the exact one, becomes the baseline for the next delta,
				// so rounding errors never build up between writer and reader.
				position = ReadFlatCenti(recordBuffer, Vector3.zero, offset - 4, out ignored);
				offset = WriteEulerDelta(recordBuffer, track[nm].apy.eulerAngles, Vector3.zero, offset);
				rotation = ReadEulerDelta(recordBuffer, Vector3.zero, offset - 3);
				offset = WriteFlatAngles(recordBuffer, track[nm].퀉, Vector3.zero, offset);
				velocity = ReadFlatAngles(recordBuffer, Vector3.zero, offset - 2);
				offset = WriteUnit(recordBuffer, track[nm].aqb, offset);
				offset = WriteUnit(recordBuffer, track[nm].aqc, offset);
			}
			// Writes one sample every step frames: with step 2, the loop writes frames nm + 2, nm
			// + 4 and so on. With step 0 it writes every frame.
			for (int k = 0; k < ni[playerIndex] - nm; k++)
			{
				// With limitSize set, sampling stops 32 bytes before the end of the buffer,
				// leaving room for the last frame and for the data the caller appends after this
				// method returns.
				if (limitSize && offset > recordBufferSize - 32)
				{
					break;
				}
				if (skipped == step)
				{
					쿘 frame = track[nm + k];
					resetFlag = 0;
					if (frame.aqa)
					{
						hadReset = true;
						resetFlag = 8;
					}
					recordBuffer[offset++] = (byte)(frame.aqe + resetFlag);
					if (!frame.aqa)
					{
						// Compact positions use one byte per axis (whole units clamped to ±127).
						// Otherwise they use hundredths with WriteCenti's escape.
						if (compactPositions)
						{
							offset = WriteFlatByte(recordBuffer, frame.쿇, position, offset);
							position += ReadFlatByte(recordBuffer, Vector3.zero, offset - 2, out ignored);
						}
						else
						{
							offset = WriteFlatCenti(recordBuffer, frame.쿇, position, offset);
							position += ReadFlatCenti(recordBuffer, Vector3.zero, offset - 4, out ignored);
						}
						offset = WriteEulerDelta(recordBuffer, frame.apy.eulerAngles, rotation, offset);
						rotation += ReadEulerDelta(recordBuffer, Vector3.zero, offset - 3);
						offset = WriteFlatAngles(recordBuffer, frame.퀉, velocity, offset);
						velocity += ReadFlatAngles(recordBuffer, Vector3.zero, offset - 2);
						offset = WriteUnit(recordBuffer, frame.aqb, offset);
						offset = WriteUnit(recordBuffer, frame.aqc, offset);
					}
					skipped = 0;
					written++;
				}
				skipped++;
			}
			// The sample count is only known after the loop, so it goes back into bytes 1 and 2.
			// LoadGhost subtracts 1 to get the last frame index.
			byte[] countBytes = BitConverter.GetBytes((ushort)written);
			recordBuffer[1] = countBytes[0];
			recordBuffer[2] = countBytes[1];
			return offset;
		}

		/// <summary>
		/// File path for a lap ghost, built from the persistent data path, 퀞.쿝().퀩(), the car class
		/// and 쾻(). The folder argument is either the regular folder or a dated one.
		/// </summary>
		private string LapReplayPath(string folder, byte carClass)
		{
			return string.Concat(new object[] { Application.persistentDataPath, folder, 퀞.쿝().퀩(), h.gi.쿑(), carClass, h.gi.퀉퀍(), 퀞.쿝().쾻(), h.gi.퀉쿀() });
		}

		/// <summary>
		/// Path of a ranked file. Mode 3 includes the category, mode 5 has none, and the other
		/// modes use 250 + laps in the category position. Rank is appended last, so ranks shift by
		/// renaming.
		/// </summary>
		private string RankedReplayPath(byte carClass, byte category, int rank)
		{
			string prefix = string.Concat(new object[] { Application.persistentDataPath, h.gi.퀉퀪(), 퀞.쿝().퀩(), h.gi.쿑(), carClass });
			if (퀞.쿝().쿷() == 3)
			{
				return string.Concat(new object[] { prefix, h.gi.퀉퀍(), category, h.gi.퀉퀧(), rank });
			}
			if (퀞.쿝().쿷() == 5)
			{
				return string.Concat(new object[] { prefix, h.gi.퀉퀋(), rank });
			}
			return string.Concat(new object[] { prefix, h.gi.퀉퀍(), 250 + 퀞.쿝().쾻(), h.gi.퀉퀧(), rank });
		}

		/// <summary>
		/// Builds the format-15 record: a header, the sampled ghost frames outside the ranked
		/// modes, then the data 퀞.쿝().쿇 appends. It then either writes the record to disk, shifting
		/// ranked files, or hands it to SendResult.
		/// </summary>
		public void 쿇(bool upload, bool keepCopy = false)
		{
			// Category combines two values as 쿛() * 3 + 퀏(); the replay loader splits it back
			// apart the same way.
			byte category = (byte)(퀞.쿝().쿛() * 3 + 퀞.쿝().퀏());
			int playerIndex = 퀞.쿝().퀊();
			int mode = 퀞.쿝().쿷();
			bool ranked = mode == 3 || mode == 5 || mode == 7;
			// Byte 0 is the format byte that every loader branches on. This writer uses 15, and
			// the compact writer uses 16.
			recordBuffer[0] = 15;
			recordBuffer[3] = (byte)퀞.쿝().퀩();
			int step;
			// When 퀪() is above 2, byte 4 stores 퀍() times 5 instead of 10, and frames are sampled
			// twice as often because step is halved.
			if (퀞.쿝().퀪() > 2)
			{
				recordBuffer[4] = (byte)(퀞.쿝().퀍() * 5f);
				step = sampleStep / 2;
			}
			else
			{
				recordBuffer[4] = (byte)(퀞.쿝().퀍() * 10f);
				step = sampleStep;
			}
			recordBuffer[5] = 퀞.쿝().퀪();
			// Byte 6 holds the category in mode 3, the values 254 or 253 in modes 5 and 7, and the
			// lap count in the other modes.
			if (mode == 3)
			{
				recordBuffer[6] = category;
			}
			else if (mode == 5)
			{
				recordBuffer[6] = 254;
			}
			else if (mode == 7)
			{
				recordBuffer[6] = 253;
			}
			else
			{
				recordBuffer[6] = (byte)퀞.쿝().쾻();
			}
			recordBuffer[7] = (byte)퀞.쿝().퀰();
			// A run with no recorded time (nq is 0) is not saved.
			if (nq[playerSlot] == 0f)
			{
				return;
			}
			int offset = WriteResultHeader();
			// Ranked modes store only the header and the appended data, without frames.
			if (!ranked)
			{
				offset = WriteGhostFrames(playerIndex, step, false, true, offset);
				// A negative offset means the start position check in WriteGhostFrames failed, so
				// nothing is saved or uploaded.
				if (offset < 0)
				{
					return;
				}
			}
			offset = 퀞.쿝().쿇(recordBuffer, 퀞.쿝().쿽(), offset);
			string folder = h.gi.퀉퀪();
			// A dated folder name keeps copies apart: it is built from 퀰() and the current time
			// formatted by h.gi.퀉퀔(). It is used when 쾹() is 1 or when keepCopy is set.
			bool dated = 퀞.쿝().쾹() == 1 || keepCopy;
			if (dated)
			{
				folder = string.Concat(new object[] { h.gi.퀉퀩(), 퀞.쿝().퀰(), DateTime.Now.ToString(h.gi.퀉퀔()), h.gi.쿽() });
			}
			string path;
			if (!ranked)
			{
				path = LapReplayPath(folder, 퀞.쿝().퀪());
			}
			else
			{
				// Shifts ranked files down before writing the new one, working from the worst rank
				// upward so that each target name is free before a file moves into it. With oo = 8
				// and recordRank = 2, ranks 7 and 6 are deleted, then 5 becomes 6, 4 becomes 5, 3
				// becomes 4 and 2 becomes 3.
				if (!dated && recordRank < oo)
				{
					for (int rank = oo - 1; rank >= recordRank; rank--)
					{
						// Each move or delete is wrapped in its own try block, so a missing rank
						// file does not stop the rest of the shift.
						try
						{
							if (rank > 5)
							{
								File.Delete(RankedReplayPath(퀞.쿝().퀪(), category, rank));
							}
							else
							{
								File.Move(RankedReplayPath(퀞.쿝().퀪(), category, rank), RankedReplayPath(퀞.쿝().퀪(), category, rank + 1));
							}
						}
						catch
						{
						}
					}
				}
				path = RankedReplayPath(퀞.쿝().퀪(), category, recordRank);
			}
			// Only the used part of the buffer is copied and passed through 퀃.쿇. The loaders pass
			// stored bytes through 퀃.퀉 before decoding them.
			byte[] record = new byte[offset];
			Array.Copy(recordBuffer, record, offset);
			byte[] packed = 퀃.쿇(record);
			if (!upload)
			{
				try
				{
					FileStream file = new FileStream(path, FileMode.Create);
					file.Write(packed, 0, packed.Length);
					file.Close();
				}
				catch
				{
				}
				// After a local save the level check 퀦 runs, except when 쾹() is 3, and the
				// play-time total 쿕() is increased by the seconds elapsed since lu.bcs.
				if (lu.쾹() != 3)
				{
					퀦();
				}
				퀞.쿝().쿦(퀞.쿝().쿕() + (int)(Time.time - lu.bcs));
			}
			else
			{
				// 253 is the category SendResult sends in mode 7. Passing false makes mode 7 send
				// the lap time instead of bga.
				SendResult(packed, 253, false);
			}
		}

		private void SendResult(byte[] packed, int challengeCategory, bool sendChallengeScore)
		{
			int mode = 퀞.쿝().쿷();
			WWWForm form = new WWWForm();
			form.AddBinaryData(h.gi.퀉쾻(), packed);
			form.AddField(h.gi.퀉쿼(), 퀞.쿝().쿪());
			form.AddField(h.gi.퀉퀊(), 퀞.쿝().쿓());
			// In the axf case a flag field and lu.axg replace the 퀰() value under the same name.
			if (lu.axf)
			{
				form.AddField(h.gi.퀉쿉(), 1);
				form.AddField(h.gi.퀉퀱(), (int)lu.axg);
			}
			else
			{
				form.AddField(h.gi.퀉퀱(), 퀞.쿝().퀰());
			}
			// The category field follows the same mode rules as byte 6 of the record, except that
			// mode 7 uses the caller's challengeCategory.
			if (mode == 3)
			{
				byte category = (byte)(퀞.쿝().쿛() * 3 + 퀞.쿝().퀏());
				form.AddField(h.gi.퀉퀍(), (int)category);
			}
			else if (mode == 5)
			{
				form.AddField(h.gi.퀉퀍(), 254);
			}
			else if (mode == 7)
			{
				form.AddField(h.gi.퀉퀍(), challengeCategory);
			}
			else
			{
				form.AddField(h.gi.퀉퀍(), 퀞.쿝().쾻());
			}
			form.AddField(h.gi.쿽(), 퀞.쿝().퀩());
			form.AddField(h.gi.퀃(), (int)퀞.쿝().퀡());
			form.AddField(h.gi.쿞(), 퀞.쿝().퀟());
			form.AddField(h.gi.퀲(), 퀞.쿝().쿒());
			form.AddField(h.gi.퀉쿧(), 퀞.쿝().쿤());
			form.AddField(h.gi.퀉쿑(), 퀞.쿝().퀃());
			form.AddField(h.gi.퀉쿠(), 퀞.쿝().쿳());
			form.AddField(h.gi.퀉쿡(), (int)퀞.쿝().퀊());
			form.AddField(h.gi.퀉쿎(), GameObject.Find(h.gi.쾾()).GetComponent<cronometro>().dng);
			form.AddField(h.gi.쿑(), (int)퀞.쿝().쿻());
			// The score is sent as an integer in thousandths, so 83.4567 seconds becomes 83456.
			if (mode == 3)
			{
				form.AddField(h.gi.쿝(), Convert.ToString((int)(GameObject.Find(h.gi.쿫()).GetComponent<global::퀉.퀃>().dth * 1000f)));
			}
			else if (mode == 5)
			{
				form.AddField(h.gi.쿝(), Convert.ToString((int)(playerCar.퀳() * 1000f)));
			}
			else if (mode == 7 && sendChallengeScore)
			{
				form.AddField(h.gi.쿝(), Convert.ToString((int)(퀞.쿝().bga * 1000f)));
			}
			else
			{
				form.AddField(h.gi.쿝(), Convert.ToString((int)(nq[playerSlot] * 1000f)));
			}
			// The running play-time counter is increased before the form reads it back through
			// 퀒().
			퀞.쿝().쿪(퀞.쿝().퀒() + (int)(Time.time - lu.bcs));
			form.AddField(h.gi.퀉쿯(), 퀞.쿝().퀥());
			form.AddField(h.gi.쿠(), (int)(퀞.쿝().퀑(퀞.쿝().쿼()) * 10f));
			form.AddField(h.gi.퀉퀯(), (int)퀞.쿝().퀪());
			form.AddField(h.gi.퀉쿃(), 퀞.쿝().쿕());
			form.AddField(h.gi.퀉쿞(), 퀞.쿝().퀒());
			if (hadReset)
			{
				form.AddField(h.gi.퀉퀰(), 1);
			}
			// The URL is lu.bhu plus a fixed suffix. The coroutine handles the reply, including
			// the one retry.
			WWW request = new WWW(lu.bhu + h.gi.퀉쿒(), form);
			StartCoroutine(UploadResult(request));
		}

		private IEnumerator UploadResult(WWW request)
		{
			yield return request;
			// On an error or an empty reply, only the first failure calls 퀖, which logs in again
			// and then re-runs 쾺. uploadRetries is never reset in this class, so later failures
			// are dropped.
			if (request.error != null || request.text.Length <= 0)
			{
				if (uploadRetries++ < 1)
				{
					퀖();
				}
				yield break;
			}
			if (lu.쾹() == 4)
			{
				yield return null;
			}
			int[] thresholds = 퀞.쿝().bex;
			int points = 퀞.쿝().쿒();
			int level = 퀞.쿝().퀰();
			// Only a reply longer than 5 bytes is parsed. Either way, the level check and 쿧 run at
			// the end.
			if (request.data.Length > 5)
			{
				JsonData json = JsonMapper.ToObject(request.data);
				// All values are read from one object under the key h.gi.퀉쿏(), and each is
				// converted from its string form.
				lu.awy = Convert.ToInt32(json[h.gi.퀉쿏()][h.gi.퀉쿥()].ToString());
				int rankId = Convert.ToInt32(json[h.gi.퀉쿏()][h.gi.퀉쿾()].ToString());
				int bestFlag = Convert.ToInt32(json[h.gi.퀉쿏()][h.gi.퀉퀓()].ToString());
				int topCount = Convert.ToInt32(json[h.gi.퀉쿏()][h.gi.퀉퀥()].ToString());
				int place = Convert.ToInt32(json[h.gi.퀉쿏()][h.gi.퀉쿕()].ToString());
				int total = Convert.ToInt32(json[h.gi.퀉쿏()][h.gi.퀉퀒()].ToString());
				int competitors = Convert.ToInt32(json[h.gi.퀉쿏()][h.gi.퀉쿫()].ToString());
				int friendCount = Convert.ToInt32(json[h.gi.퀉쿏()][h.gi.퀉쿋()].ToString());
				// Each board gets one row per server entry plus a final row for the player, so
				// arrays are count + 1 long and the player's row goes at index count.
				int count = topCount;
				쿏[] topRows = new 쿏[count + 1];
				for (int k = count - 1; k >= 0; k--)
				{
					// Server times arrive as integer thousandths; row k reads the key h.gi.퀲()
					// followed by k.
					float time = Convert.ToInt32(json[h.gi.퀉쿏()][h.gi.퀲() + k].ToString()) / 1000f;
					topRows[k].쿇 = k;
					topRows[k].aqp = 퀞.쿝().쿽();
					topRows[k].aqq = time;
				}
				topRows[count].쿇 = count;
				topRows[count].aqp = 퀞.쿝().쿽();
				if (퀞.쿝().쿷() == 3)
				{
					topRows[count].aqq = GameObject.Find(h.gi.쿫()).GetComponent<global::퀉.퀃>().dth;
				}
				else if (퀞.쿝().쿷() == 5)
				{
					topRows[count].aqq = playerCar.퀳();
				}
				else if (퀞.쿝().쿷() == 7)
				{
					topRows[count].aqq = 퀞.쿝().bga;
				}
				else
				{
					topRows[count].aqq = nq[playerSlot];
				}
				퀇 topBoard = gameObject.AddComponent<퀇>();
				topBoard.쿇(topRows, topRows.Length, 85, -150, lu.awx.쿇(h.gi.퀉쿹()), 0);
				count = friendCount;
				쿏[] friendRows = new 쿏[count + 1];
				for (int k = count - 1; k >= 0; k--)
				{
					float time = Convert.ToInt32(json[h.gi.퀉쿏()][h.gi.퀝() + k].ToString()) / 1000f;
					string name = json[h.gi.퀉쿏()][h.gi.퀉퀱() + k].ToString();
					friendRows[k].쿇 = k;
					friendRows[k].aqp = name;
					friendRows[k].aqq = time;
				}
				friendRows[count].쿇 = count;
				friendRows[count].aqp = 퀞.쿝().쿽();
				if (퀞.쿝().쿷() == 3)
				{
					friendRows[count].aqq = GameObject.Find(h.gi.쿫()).GetComponent<global::퀉.퀃>().dth;
				}
				else if (퀞.쿝().쿷() == 5)
				{
					friendRows[count].aqq = playerCar.퀳();
				}
				else if (퀞.쿝().쿷() == 7)
				{
					friendRows[count].aqq = 퀞.쿝().bga;
				}
				else
				{
					friendRows[count].aqq = nq[playerSlot];
				}
				퀇 friendBoard = gameObject.AddComponent<퀇>();
				friendBoard.쿇(friendRows, friendRows.Length, 760, 1000, lu.awx.쿇(h.gi.퀉쿰()) + 퀞.쿝().퀰(), 1);
				int earned = 0;
				// Bonus points. For example, with ob = 200, bestFlag 0 adds 200 * 0.5 + 100 = 200,
				// and place 0 adds 200 * 2 + 300 = 700.
				if (bestFlag == 0)
				{
					earned += (int)(ob * 0.5f) + 100;
				}
				int placeBonus = 0;
				if (place == 0)
				{
					placeBonus = ob * 2 + 300;
				}
				else if (place == 1)
				{
					placeBonus = ob + 200;
				}
				else if (place == 2)
				{
					placeBonus = (int)(ob * 0.5f) + 100;
				}
				// With fewer than 10 competitors the place bonus is divided by 11 - competitors:
				// 700 with 4 competitors becomes 700 / 7 = 100, for 300 points in total in the
				// example above.
				if (competitors < 10)
				{
					placeBonus /= 11 - competitors;
				}
				earned += placeBonus;
				if (earned > 0)
				{
					// The level is moved up locally when points already pass the current
					// threshold, so the progress bar is measured against the right span.
					if (points > thresholds[level])
					{
						level++;
					}
					int span;
					int levelStart;
					if (level > 0)
					{
						span = thresholds[level] - thresholds[level - 1];
						levelStart = thresholds[level - 1];
					}
					else
					{
						span = thresholds[level];
						levelStart = 0;
					}
					string caption = lu.awx.쿇(h.gi.퀉퀚());
					// Bar positions are fractions of the current level's span. With thresholds
					// 1000 and 3000, level 1, 1500 points and 300 earned, the span is 2000,
					// starting at 1000, and the bar slides from 0.25 to 0.4.
					float slideFrom = (float)(points - levelStart) / (float)span;
					float slideTo = (float)(points + earned - levelStart) / (float)span;
					if (oc != null)
					{
						oc.SetBoxes(slideFrom, slideTo, Color.red, caption, earned, rankId, total);
					}
					points += earned;
					퀞.쿝().퀮(points);
					lu.쾷(rankId);
				}
				// ob plus the points earned is stored through 쿌 whenever the reply was parsed,
				// even when nothing was earned.
				퀞.쿝().쿌(ob + earned);
			}
			퀦();
			퀞.쿝().쿧((byte)0);
		}

		public void 퀦()
		{
			int[] thresholds = 퀞.쿝().bex;
			int level = 퀞.쿝().퀰();
			int points = 퀞.쿝().쿒();
			// Raises the level by at most one per call, even when points pass several thresholds,
			// and grants level * 2000 as a reward: reaching level 3 gives 6000.
			if (points > thresholds[level])
			{
				level++;
				퀞.쿝().쿑();
				if (oc != null) oc.dameEspecial();
				퀞.쿝().쿝(level);
				int reward = level * 2000;
				if (od != null) od.SetBoxes(0f, 1f, Color.yellow, string.Empty, reward, -1, -1);
				퀞.쿝().퀋(reward);
				퀞.쿝().쿧((byte)0);
			}
		}

		public void 퀠()
		{
			int[] thresholds = 퀞.쿝().bex;
			int level = 퀞.쿝().퀰();
			int points = 퀞.쿝().쿒();
			// Same step up as 퀦 but without the boxes. It can also step down one level when points
			// fall below the previous threshold.
			if (points > thresholds[level])
			{
				level++;
				퀞.쿝().쿑();
				퀞.쿝().쿝(level);
				int reward = level * 2000;
				퀞.쿝().퀋(reward);
				퀞.쿝().쿧((byte)0);
			}
			else if (level > 0 && points < thresholds[level - 1])
			{
				level--;
				퀞.쿝().쿝(level);
				퀞.쿝().쿧((byte)0);
			}
		}

		/// <summary>
		/// Only builds the login request; the caller must yield on it, as the relogin coroutines
		/// do.
		/// </summary>
		public WWW 퀳()
		{
			WWWForm form = new WWWForm();
			form.AddField(h.gi.퀉퀝(), lu.쿽());
			form.AddField(h.gi.퀉쿽(), lu.퀲());
			form.AddField(h.gi.퀉쿦(), lu.bid);
			WWW request = new WWW(lu.bhu + h.gi.퀉쿪(), form);
			return request;
		}

		public void 퀖()
		{
			StartCoroutine(ReloginThenSave(퀳()));
		}

		private IEnumerator ReloginThenSave(WWW request)
		{
			yield return request;
			// A new value is stored through lu.퀠 only when the reply's status field matches
			// h.gi.퀉퀞(). ReloginThenSave then re-runs 쾺 to save or upload again.
			if (string.IsNullOrEmpty(request.error))
			{
				JsonData json = JsonMapper.ToObject(request.data);
				if (json[h.gi.퀉쿏()][h.gi.퀉퀜()].ToString() == h.gi.퀉퀞())
				{
					lu.퀠(lu.퀉(lu.bid + json[h.gi.퀉쿏()][h.gi.퀉쿙()].ToString()));
					쾺();
				}
			}
		}

		public void 퀑()
		{
			StartCoroutine(ReloginThenFetch(퀳()));
		}

		/// <summary>
		/// Relogin only, used when a download for a slot other than 0 failed and the slot already
		/// fell back to a local ghost.
		/// </summary>
		private IEnumerator Relogin(WWW request)
		{
			yield return request;
			if (string.IsNullOrEmpty(request.error))
			{
				JsonData json = JsonMapper.ToObject(request.data);
				if (json[h.gi.퀉쿏()][h.gi.퀉퀜()].ToString() == h.gi.퀉퀞())
				{
					lu.퀠(lu.퀉(lu.bid + json[h.gi.퀉쿏()][h.gi.퀉쿙()].ToString()));
				}
			}
		}

		/// <summary>
		/// Relogin, then fetch slot 0's ghost again with 퀄(0).
		/// </summary>
		private IEnumerator ReloginThenFetch(WWW request)
		{
			yield return request;
			if (string.IsNullOrEmpty(request.error))
			{
				JsonData json = JsonMapper.ToObject(request.data);
				if (json[h.gi.퀉쿏()][h.gi.퀉퀜()].ToString() == h.gi.퀉퀞())
				{
					lu.퀠(lu.퀉(lu.bid + json[h.gi.퀉쿏()][h.gi.퀉쿙()].ToString()));
					퀄(0);
				}
			}
		}

		/// <summary>
		/// Compact format-16 variant of the save: ghost frames use one-byte positions, the full
		/// sampleStep and no size limit, and the file operations have no try blocks, so IO errors
		/// reach the caller.
		/// </summary>
		public void 쿇(bool upload)
		{
			byte category = (byte)(퀞.쿝().쿛() * 3 + 퀞.쿝().퀏());
			int playerIndex = 퀞.쿝().퀊();
			int mode = 퀞.쿝().쿷();
			bool ranked = mode == 3 || mode == 5 || mode == 7;
			recordBuffer[0] = 16;
			recordBuffer[3] = (byte)퀞.쿝().퀩();
			recordBuffer[4] = (byte)(퀞.쿝().퀍() * 10f);
			recordBuffer[5] = 퀞.쿝().퀪();
			if (mode == 3)
			{
				recordBuffer[6] = category;
			}
			else if (mode == 5)
			{
				recordBuffer[6] = 254;
			}
			else if (mode == 7)
			{
				recordBuffer[6] = 253;
			}
			else
			{
				recordBuffer[6] = (byte)퀞.쿝().쾻();
			}
			recordBuffer[7] = (byte)퀞.쿝().퀰();
			int offset = WriteResultHeader();
			if (!ranked)
			{
				offset = WriteGhostFrames(playerIndex, sampleStep, true, false, offset);
				if (offset < 0)
				{
					return;
				}
			}
			offset = 퀞.쿝().쿇(recordBuffer, 퀞.쿝().쿽(), offset);
			string path;
			if (!ranked)
			{
				path = LapReplayPath(h.gi.퀉퀪(), 퀞.쿝().퀪());
			}
			else
			{
				if (recordRank < oo)
				{
					for (int rank = oo - 1; rank >= recordRank; rank--)
					{
						if (rank > 5)
						{
							File.Delete(RankedReplayPath(퀞.쿝().퀪(), category, rank));
						}
						else
						{
							File.Move(RankedReplayPath(퀞.쿝().퀪(), category, rank), RankedReplayPath(퀞.쿝().퀪(), category, rank + 1));
						}
					}
				}
				path = RankedReplayPath(퀞.쿝().퀪(), category, recordRank);
			}
			byte[] record = new byte[offset];
			Array.Copy(recordBuffer, record, offset);
			byte[] packed = 퀃.쿇(record);
			if (!upload)
			{
				FileStream file = new FileStream(path, FileMode.Create);
				file.Write(packed, 0, packed.Length);
				file.Close();
				퀦();
				// Unlike the format-15 save, this adds the run time nq rather than the elapsed
				// session time to the 쿕() total.
				퀞.쿝().쿦(퀞.쿝().쿕() + (int)nq[playerSlot]);
			}
			else
			{
				// The category 250 + laps matches the name RankedReplayPath uses for the non-3,
				// non-5 modes. true makes mode 7 send bga as the score.
				SendResult(packed, 250 + 퀞.쿝().쾻(), true);
			}
		}

		private bool LoadGhost(byte[] data, int slot)
		{
			// Returns true without reading anything in the bih case. Otherwise it rejects only
			// format bytes outside 3..16 and returns true for everything else.
			if (퀞.쿝().bih)
			{
				return true;
			}
			if (data[0] < 3 || data[0] > 16)
			{
				return false;
			}
			// Ghost frames and the settings in bytes 1 to 6 are read only when 퀏() is 0. With lz
			// set, the frames are skipped and the float at 34 goes into ms instead.
			byte subMode = 퀞.쿝().퀏();
			int sampledCount = 0;
			if (subMode == 0)
			{
				// The file stores a frame count, so the last index is count - 1, capped at
				// maxGhostFrame. For formats above 8, sampledCount keeps the full count so the
				// parser can read past frames it does not keep.
				nl[slot] = BitConverter.ToUInt16(data, 1) - 1;
				if (data[0] > 8)
				{
					sampledCount = nl[slot];
				}
				if (nl[slot] > maxGhostFrame)
				{
					nl[slot] = maxGhostFrame;
					if (data[0] <= 8)
					{
						sampledCount = nl[slot];
					}
				}
				// mt and mu both start from byte 4 in tenths, whatever scale the writer used for
				// that byte.
				mt[slot] = data[4] / 10f;
				mu[slot] = data[4] / 10f;
				mp[slot] = data[5];
				mq[slot] = data[5];
				퀞.쿝().퀩(mp[slot], (byte)slot);
			}
			if (subMode == 0)
			{
				np[slot] = data[6];
			}
			nq[slot] = ReadFloat(data, 10);
			nr[slot] = ReadFloat(data, 14);
			// The header length depends on the format. For format 15: a code at 18 (8 bytes) moves
			// to 26, a second code to 34, the float to 38, my to 39 and mz to 40, which is where
			// the frames start.
			int offset = 18;
			if (data[0] > 3)
			{
				if (data[0] < 7)
				{
					if (subMode == 0)
					{
						mw[slot] = ReadUInt(data, offset);
					}
					offset += 4;
				}
				else
				{
					if (subMode == 0)
					{
						mw[slot] = ReadULong(data, offset);
					}
					offset += 8;
				}
			}
			if (data[0] > 14)
			{
				if (subMode == 0)
				{
					mx[slot] = ReadULong(data, offset);
				}
				offset += 8;
			}
			if (data[0] >= 5)
			{
				if (lz)
				{
					ms[slot] = ReadFloat(data, offset);
				}
				offset += 4;
			}
			if (data[0] > 10)
			{
				if (!lz)
				{
					my[slot] = data[offset];
				}
				offset++;
			}
			else if (!lz)
			{
				// Formats without these bytes get random values (my 0 to 2, mz 0 or 1), unless lz
				// is set, in which case they keep their current values.
				my[slot] = (byte)UnityEngine.Random.Range(0, 3);
			}
			if (data[0] > 12)
			{
				if (!lz)
				{
					mz[slot] = data[offset];
				}
				offset++;
			}
			else if (!lz)
			{
				mz[slot] = (byte)UnityEngine.Random.Range(0, 2);
			}
			if (subMode == 0 && !lz)
			{
				쿘[] ghost = ghostFrames[slot];
				if (data[0] > 8)
				{
					// The even formats 10 to 16 use one-byte positions. Formats above 8 put the
					// gear byte before each frame, and older ones put it after.
					bool compact = data[0] == 10 || data[0] == 12 || data[0] == 14 || data[0] == 16;
					byte flag = (byte)(data[offset] >> 3);
					if (flag == 1)
					{
						// A reset frame carries only the gear byte; its other fields keep whatever
						// the array already held.
						ghost[0].aqa = true;
						ghost[0].aqe = data[offset++] - (flag << 3);
					}
					else
					{
						ghost[0].aqe = data[offset++];
						ghost[0].쿇 = ReadFlatCenti(data, new Vector3(0f, 0.9f, 0f), offset, out offset);
						ghost[0].apy.eulerAngles = ReadEulerDelta(data, Vector3.zero, offset);
						offset += 3;
						ghost[0].퀉 = ReadFlatAngles(data, Vector3.zero, offset);
						offset += 2;
						ghost[0].aqb = ReadUnit(data, offset);
						offset++;
						ghost[0].aqc = ReadUnit(data, offset);
						offset++;
					}
					for (int g = 1; g <= sampledCount; g++)
					{
						flag = (byte)(data[offset] >> 3);
						if (flag == 1)
						{
							// A reset frame beyond the first one copies every field except gear
							// from the frame before it, so the ghost holds still.
							if (g <= nl[slot])
							{
								ghost[g].aqa = true;
								ghost[g].aqe = data[offset++] - (flag << 3);
								ghost[g].쿇 = ghost[g - 1].쿇;
								ghost[g].apy = ghost[g - 1].apy;
								ghost[g].퀉 = ghost[g - 1].퀉;
								ghost[g].aqb = ghost[g - 1].aqb;
								ghost[g].aqc = ghost[g - 1].aqc;
							}
							else
							{
								// Frames past the kept range are still parsed, so the offset
								// reaches the name that follows them. A reset frame is 1 byte.
								offset++;
							}
						}
						else if (g <= nl[slot])
						{
							ghost[g].aqe = data[offset++];
							if (compact)
							{
								ghost[g].쿇 = ReadFlatByte(data, ghost[g - 1].쿇, offset, out offset);
							}
							else
							{
								ghost[g].쿇 = ReadFlatCenti(data, ghost[g - 1].쿇, offset, out offset);
							}
							ghost[g].apy.eulerAngles = ReadEulerDelta(data, ghost[g - 1].apy.eulerAngles, offset);
							offset += 3;
							ghost[g].퀉 = ReadFlatAngles(data, ghost[g - 1].퀉, offset);
							offset += 2;
							ghost[g].aqb = ReadUnit(data, offset);
							offset++;
							ghost[g].aqc = ReadUnit(data, offset);
							offset++;
						}
						else
						{
							// A non-reset frame past the kept range is skipped as 1 gear byte, its
							// position, and 7 bytes for rotation, velocity and the two unit
							// values.
							offset++;
							if (compact)
							{
								ReadFlatByte(data, Vector3.zero, offset, out offset);
							}
							else
							{
								ReadFlatCenti(data, Vector3.zero, offset, out offset);
							}
							offset += 7;
						}
					}
					// Every frame was walked, so the name is read from the running offset.
					sampledCount = 0;
				}
				else
				{
					// Older layout: the gear byte and reset flag follow each frame's data, and
					// every frame has all fields.
					ghost[0].쿇 = ReadFlatCenti(data, new Vector3(0f, 0.9f, 0f), offset, out offset);
					ghost[0].apy.eulerAngles = ReadEulerDelta(data, Vector3.zero, offset);
					offset += 3;
					ghost[0].퀉 = ReadFlatAngles(data, Vector3.zero, offset);
					offset += 2;
					ghost[0].aqb = ReadUnit(data, offset);
					offset++;
					ghost[0].aqc = ReadUnit(data, offset);
					offset++;
					byte flag = (byte)(data[offset] >> 3);
					if (flag == 1)
					{
						ghost[0].aqa = true;
						ghost[0].aqe = data[offset++] - (flag << 3);
					}
					else
					{
						ghost[0].aqe = data[offset++];
					}
					for (int g = 1; g <= nl[slot]; g++)
					{
						if (data[0] == 6 || data[0] == 8)
						{
							ghost[g].쿇 = ReadFlatByte(data, ghost[g - 1].쿇, offset, out offset);
						}
						else
						{
							ghost[g].쿇 = ReadFlatCenti(data, ghost[g - 1].쿇, offset, out offset);
						}
						ghost[g].apy.eulerAngles = ReadEulerDelta(data, ghost[g - 1].apy.eulerAngles, offset);
						offset += 3;
						ghost[g].퀉 = ReadFlatAngles(data, ghost[g - 1].퀉, offset);
						offset += 2;
						ghost[g].aqb = ReadUnit(data, offset);
						offset++;
						ghost[g].aqc = ReadUnit(data, offset);
						offset++;
						flag = (byte)(data[offset] >> 3);
						if (flag == 1)
						{
							ghost[g].aqa = true;
							ghost[g].aqe = data[offset++] - (flag << 3);
						}
						else
						{
							ghost[g].aqe = data[offset++];
						}
					}
				}
			}
			// Formats below 4 carry no name. A name that another slot already uses, or that equals
			// h.gi.퀉쿓(), is replaced by this slot's fallback name.
			bool duplicate = false;
			string name = string.Empty;
			if (data[0] < 4)
			{
				duplicate = true;
			}
			else
			{
				if (sampledCount == 0)
				{
					name = 퀞.쿝().쿇(data, offset, out offset);
				}
				else if (lz)
				{
					name = 퀞.쿝().쿇(data, offset, out offset);
				}
				else
				{
					// In the remaining case the name's position is computed from sampledCount as
					// sampledCount * 12 + 30, instead of from the running offset, which stopped at
					// the last kept frame.
					name = 퀞.쿝().쿇(data, sampledCount * 12 + 30, out offset);
				}
				// The check skips the last entry of ne.
				for (int s = 0; s < ne.Length - 1; s++)
				{
					if (s != slot && ne[s] == name)
					{
						duplicate = true;
					}
				}
			}
			if (duplicate || name == h.gi.퀉쿓())
			{
				name = botNames[nameOrder[slot]];
			}
			ne[slot] = name;
			if (lz)
			{
				nf[slot] = ne[slot];
			}
			int laps = 퀞.쿝().쾻();
			// Outside mode 3, a ghost recorded over fewer laps (np, from byte 6) than this race is
			// stretched by repeating its frames. Its time is scaled to match: 62 seconds over 2
			// laps becomes 93 for 3 laps.
			if (퀞.쿝().쿷() != 3 && !lz && np[slot] < laps)
			{
				쿘[] ghost = ghostFrames[slot];
				int loopStart = 0;
				// For a 2-lap recording, the loop starts after the first frame, from 50 on, that
				// comes back within 20 units of frame 0.
				if (np[slot] == 2)
				{
					for (int x = 50; x <= nl[slot]; x++)
					{
						if (Vector3.Distance(ghost[0].쿇, ghost[x].쿇) < 20f)
						{
							loopStart = x + 1;
							break;
						}
					}
				}
				// The stretched length is the recorded frames times the laps, but never more than
				// the ghost array holds: 300 frames and 3 laps give 900 if the array has room.
				int limit = ghost.Length;
				int recorded = nl[slot];
				if (recorded * laps < limit)
				{
					limit = recorded * laps;
				}
				if (loopStart != 0)
				{
					int source = loopStart;
					int target = nl[slot];
					while (target < limit)
					{
						ghost[target] = ghost[source];
						target++;
						source++;
						if (source > nl[slot] - 1)
						{
							source = loopStart;
						}
					}
					nl[slot] = limit;
				}
				else
				{
					// Without a found loop point, frames 5 onward are repeated, wrapping back to 5
					// at the last recorded frame.
					int source = 5;
					int target = nl[slot];
					while (target < limit)
					{
						ghost[target] = ghost[source];
						target++;
						source++;
						if (source > nl[slot] - 1)
						{
							source = 5;
						}
					}
					nl[slot] = limit;
				}
				nq[slot] *= (float)laps / np[slot];
				np[slot] = (byte)laps;
			}
			return true;
		}

		public void 퀄(int slot)
		{
			WWWForm form = new WWWForm();
			form.AddField(h.gi.퀉쿼(), 퀞.쿝().쿪());
			form.AddField(h.gi.퀉퀊(), 퀞.쿝().쿓());
			// Asks for the ghost at rank slot + 1, using the lower of bfw and 퀰().
			if (퀞.쿝().bfw < 퀞.쿝().퀰())
			{
				form.AddField(h.gi.퀉퀱(), 퀞.쿝().bfw);
			}
			else
			{
				form.AddField(h.gi.퀉퀱(), 퀞.쿝().퀰());
			}
			// The category field depends on the mode and, in modes 5 and 7, on lz: 254 or 3 in
			// mode 5, 250 + laps or laps in mode 7, 255 in mode 4.
			if (퀞.쿝().쿷() == 3)
			{
				byte category = (byte)(퀞.쿝().쿛() * 3 + 퀞.쿝().퀏());
				form.AddField(h.gi.퀉퀍(), (int)category);
			}
			else if (퀞.쿝().쿷() == 5)
			{
				if (lz)
				{
					form.AddField(h.gi.퀉퀍(), 254);
				}
				else
				{
					form.AddField(h.gi.퀉퀍(), 3);
				}
			}
			else if (퀞.쿝().쿷() == 4)
			{
				form.AddField(h.gi.퀉퀍(), 255);
			}
			else if (퀞.쿝().쿷() == 7)
			{
				if (lz)
				{
					form.AddField(h.gi.퀉퀍(), 250 + 퀞.쿝().쾻());
				}
				else
				{
					form.AddField(h.gi.퀉퀍(), 퀞.쿝().쾻());
				}
			}
			else
			{
				form.AddField(h.gi.퀉퀍(), 퀞.쿝().쾻());
			}
			form.AddField(h.gi.쿽(), 퀞.쿝().퀩());
			form.AddField(h.gi.퀃(), (int)퀞.쿝().퀡());
			form.AddField(h.gi.쿠(), (int)(퀞.쿝().퀑(퀞.쿝().쿼()) * 10f));
			form.AddField(h.gi.퀉퀲(), slot + 1);
			// Only the first request adds a slot count: aiCount in mode 3, otherwise 퀊().
			if (slot == 0)
			{
				if (퀞.쿝().쿷() == 3)
				{
					form.AddField(h.gi.퀉쿡(), (int)aiCount);
				}
				else
				{
					form.AddField(h.gi.퀉쿡(), (int)퀞.쿝().퀊());
				}
			}
			WWW request = new WWW(lu.bhu + h.gi.퀉퀟(), form);
			StartCoroutine(DownloadGhost(request, slot));
		}

		private IEnumerator DownloadGhost(WWW request, int slot)
		{
			yield return request;
			if (request.error == null)
			{
				// 퀮 counts finished ghost requests. It is increased on success and on the failure
				// paths that fall back to a local ghost.
				퀮++;
				// A reply shorter than 10 bytes means no ghost was returned, so a local ghost is
				// chosen with 퀦(slot).
				if (request.bytes.Length < 10)
				{
					if (퀞.쿝().쿷() == 3)
					{
						lz = true;
					}
					퀦(slot);
				}
				else
				{
					byte[] data = 퀃.퀉(request.bytes);
					if (퀞.쿝().쿷() == 3)
					{
						lz = true;
					}
					// Mode 3 forces lz before decoding. As a result, ghostFromServer is only set
					// outside mode 3, and SetupGhost may later copy only those downloaded ghosts.
					if (!lz)
					{
						ghostFromServer[slot] = 1;
					}
					LoadGhost(data, slot);
				}
			}
			else
			{
				// On an error, the response headers are checked for two names. When one of them
				// has the value h.gi.퀉쾹(), a relogin is tried once per component; other values
				// make the slot fall back to a local ghost right away. If neither header is
				// present, nothing happens.
				foreach (KeyValuePair<string, string> header in request.responseHeaders)
				{
					if (header.Key == h.gi.퀉쿬() || header.Key == h.gi.퀉퀁())
					{
						if (request.responseHeaders[header.Key] == h.gi.퀉쾹())
						{
							if (loginRetries++ < 1)
							{
								// Slot 0 logs in again and repeats its own download. Other slots
								// log in in the background and take a local ghost now.
								if (slot == 0)
								{
									퀑();
								}
								else
								{
									StartCoroutine(Relogin(퀳()));
									퀦(slot);
									퀮 += 1;
								}
							}
							else
							{
								퀦(slot);
								퀮 += 1;
							}
						}
						else
						{
							퀦(slot);
							퀮 += 1;
						}
					}
				}
			}
		}

		public void 쾺(int start)
		{
			if (퀞.쿝().bih)
			{
				return;
			}
			// Forces lz and fills every slot from start up to aiCount - 1 through 퀦(int).
			lz = true;
			for (int slot = start; slot < aiCount; slot++)
			{
				퀦(slot);
			}
		}

		public byte 쿌()
		{
			// Returns playerSlot without touching oo in the bih case.
			if (퀞.쿝().bih)
			{
				return playerSlot;
			}
			lz = true;
			// Loads ranked files from rank 0 upward and stops at the first that fails. oo becomes
			// the number of consecutive ranks found, so files 0, 1 and 2 give 3.
			for (byte slot = 0; slot < aiCount; slot++)
			{
				if (!퀠((int)slot))
				{
					oo = slot;
					return slot;
				}
			}
			oo = aiCount;
			return aiCount;
		}

		/// <summary>
		/// Clears the ghost keys of the slots below playerSlot and the collision counter, so the
		/// next round of 퀦(int) calls can reuse any ghost.
		/// </summary>
		public void 퀘()
		{
			for (int k = 0; k < playerSlot; k++)
			{
				usedGhostKeys[k] = -1;
			}
			duplicateTries = 0;
		}

		private int CountResources(string prefix)
		{
			int count = 0;
			// Counts resources named prefix0, prefix1 and so on until one is missing. A gap stops
			// the count, so 0, 1 and 3 give 2.
			while ((Resources.Load(prefix + count) as TextAsset) != null)
			{
				count++;
			}
			return count;
		}

		public void 퀦(int slot)
		{
			if (퀞.쿝().bih)
			{
				return;
			}
			int level;
			// The starting level is the lower of bfw and 퀰(), then raised to the rating-based
			// skill when that is higher.
			if (퀞.쿝().bfw < 퀞.쿝().퀰())
			{
				level = 퀞.쿝().bfw;
			}
			else
			{
				level = 퀞.쿝().퀰();
			}
			// skill = (rating - 20) / 4 + 4, so a rating of 36 gives 8 and a rating of 20 gives 4.
			float skill = (lu.퀑(lu.쿼()) - 20f) / 4f + 4f;
			if (skill > level)
			{
				level = (int)skill;
			}
			// With 쿉() set in mode 7, slots up to half of 퀊() get level 0: with 퀊() = 6, slots 0
			// to 3.
			if (퀞.쿝().쿉() != 0 && 퀞.쿝().쿷() == 7 && slot <= 퀞.쿝().퀊() / 2)
			{
				level = 0;
			}
			int track = 퀞.쿝().퀩();
			int laps = 퀞.쿝().쾻();
			byte category = (byte)(퀞.쿝().쿛() * 3 + 퀞.쿝().퀏());
			string resource = string.Empty;
			// Keeps trying until a resource name is chosen or a fallback returns. Each failed
			// level step moves one level down.
			while (resource == string.Empty)
			{
				if (퀞.쿝().쿷() != 3 && !lz)
				{
					if (퀞.쿝().쾹() == 4)
					{
						resource = string.Concat(new object[] { string.Empty, track, h.gi.퀉쾿(), 퀞.쿝().퀪() });
					}
					else
					{
						string prefix = string.Concat(new object[] { string.Empty, track, h.gi.퀉퀃(), level, h.gi.퀉쿤() });
						int count = CountResources(prefix);
						resource = count > 0 ? prefix + UnityEngine.Random.Range(0, count) : string.Empty;
					}
				}
				else if (퀞.쿝().쿷() == 3)
				{
					// Mode 3 only uses ghosts at the player's own level 퀰(). At any other level
					// the name stays empty and the level keeps dropping.
					if (level == 퀞.쿝().퀰())
					{
						string prefix = string.Concat(new object[] { string.Empty, track, h.gi.퀉퀃(), level, h.gi.퀉쿁(), category, h.gi.퀉퀧() });
						if (challengeGhostCount < 0)
						{
							challengeGhostCount = CountResources(prefix);
						}
						resource = challengeGhostCount > 0 ? prefix + UnityEngine.Random.Range(0, challengeGhostCount) : string.Empty;
					}
					else
					{
						resource = string.Empty;
					}
				}
				else if (퀞.쿝().쿷() == 5)
				{
					string prefix = string.Concat(new object[] { string.Empty, track, h.gi.퀉퀃(), level, h.gi.퀉쾸() });
					int count = CountResources(prefix);
					resource = count > 0 ? prefix + UnityEngine.Random.Range(0, count) : string.Empty;
				}
				else if (퀞.쿝().쿷() == 7)
				{
					string prefix = string.Concat(new object[] { string.Empty, track, h.gi.퀉퀃(), level, h.gi.퀉쿁(), 250 + laps, h.gi.퀉퀧() });
					int count = CountResources(prefix);
					resource = count > 0 ? prefix + UnityEngine.Random.Range(0, count) : string.Empty;
				}
				if (resource == string.Empty)
				{
					// Below level 0 nothing is left to try, so a generated ghost is set up at the
					// player's level.
					level--;
					if (level < 0)
					{
						level = 퀞.쿝().퀰();
						SetupGhost(slot, 퀞.쿝().쿷(), level, track, laps, category, string.Empty, -1);
						return;
					}
				}
				else
				{
					// Subtracting 48 turns the last character's code into its digit value; for
					// example, level 5 and a name ending in '3' give 5 * 16 + 3 = 83.
					int key = level * 16 + (Convert.ToInt32(resource[resource.Length - 1]) - 48);
					int slotLimit;
					// The slots checked for duplicates are the ones before the player, 0 through
					// bbq + 퀊() when 쿉() is set, or all aiCount opponents when lz is set.
					if (lu.쿉() == 0)
					{
						slotLimit = playerSlot;
					}
					else
					{
						slotLimit = lu.bbq + lu.퀊() + 1;
					}
					if (lz)
					{
						slotLimit = aiCount;
					}
					for (int k = 0; k < slotLimit; k++)
					{
						if (usedGhostKeys[k] == key)
						{
							duplicateTries++;
							// After more than 16 collisions the search gives up and generates a
							// ghost.
							if (duplicateTries > 16)
							{
								SetupGhost(slot, 퀞.쿝().쿷(), level, track, laps, category, string.Empty, -1);
								return;
							}
							resource = string.Empty;
						}
					}
					if (resource == string.Empty)
					{
						// On a collision the search drops a level. At level 0 it retries the same
						// level with a new random pick.
						if (level > 0)
						{
							level--;
							duplicateTries = 0;
						}
					}
					else
					{
						usedGhostKeys[slot] = key;
					}
				}
			}
			// A ghost more than 4 levels below the player is not loaded here. SetupGhost gets the
			// player's level together with the resource name and its level.
			if (level < 퀞.쿝().퀰() - 4)
			{
				SetupGhost(slot, 퀞.쿝().쿷(), 퀞.쿝().퀰(), track, laps, category, resource, level);
				return;
			}
			TextAsset asset = Resources.Load(resource) as TextAsset;
			if (asset != null)
			{
				byte[] data = 퀃.퀉(asset.bytes);
				LoadGhost(data, slot);
			}
			else
			{
				// If the resource fails to load, its key is freed so another slot can pick it.
				usedGhostKeys[slot] = -1;
				SetupGhost(slot, 퀞.쿝().쿷(), level, track, laps, category, string.Empty, -1);
			}
		}

		private void SetupGhost(int slot, int mode, int level, int track, int laps, byte category, string resource = "", int resourceLevel = -1)
		{
			// Mode 3 gets no ghost frames, only a random value in ms, with ranges that depend on
			// category, track and level. Float Random.Range includes both ends, so category 1 on
			// an unlisted track at level 4 gives 74 to 128.
			if (mode == 3)
			{
				if (category < 4)
				{
					if (track == 11 || track == 12)
					{
						ms[slot] = UnityEngine.Random.Range(60f + level, 90f + level * 2f);
					}
					else if (track == 13)
					{
						if (category == 1)
						{
							ms[slot] = UnityEngine.Random.Range(70f + level, 100f + level * 2f);
						}
						else if (category == 2)
						{
							ms[slot] = UnityEngine.Random.Range(50f + level, 80f + level * 2f);
						}
						else if (category == 3)
						{
							ms[slot] = UnityEngine.Random.Range(65f + level, 90f + level * 2f);
						}
					}
					else if (track == 30)
					{
						if (category == 1)
						{
							ms[slot] = UnityEngine.Random.Range(80f + level, 110f + level * 2f);
						}
						else if (category == 2)
						{
							ms[slot] = UnityEngine.Random.Range(60f + level, 90f + level * 2f);
						}
						else if (category == 3)
						{
							ms[slot] = UnityEngine.Random.Range(75f + level, 100f + level * 2f);
						}
					}
					else if (category == 1)
					{
						ms[slot] = UnityEngine.Random.Range(70f + level, 120f + level * 2f);
					}
					else if (category == 2)
					{
						ms[slot] = UnityEngine.Random.Range(50f + level, 100f + level * 2f);
					}
					else if (category == 3)
					{
						ms[slot] = UnityEngine.Random.Range(65f + level, 110f + level * 2f);
					}
				}
				else if (category > 3 && category < 10)
				{
					if (track == 11 || track == 12)
					{
						// && binds tighter than ||, so this is category 4 on either track, or
						// category 8 only on track 12; the same holds for the next test.
						if (category == 4 || category == 8 && track == 12)
						{
							ms[slot] = UnityEngine.Random.Range(16f + level, 40f + level / 4f);
						}
						else if (category == 7 || category == 9 && track == 12)
						{
							ms[slot] = UnityEngine.Random.Range(25f + level, 70f + level);
						}
						else if (category == 5 && track == 12)
						{
							ms[slot] = UnityEngine.Random.Range(4f + level, 10f + level);
						}
						else
						{
							ms[slot] = UnityEngine.Random.Range(6f + level, 30f + level);
						}
					}
					else if (category == 4 || category == 7)
					{
						ms[slot] = UnityEngine.Random.Range(36f + level, 90f + level);
					}
					else if (category == 5)
					{
						ms[slot] = UnityEngine.Random.Range(6f + level, 20f + level);
					}
					else if (category == 6)
					{
						ms[slot] = UnityEngine.Random.Range(16f + level, 40f + level);
					}
					else if (category == 8)
					{
						ms[slot] = UnityEngine.Random.Range(26f + level, 65f + level);
					}
					else if (category == 9)
					{
						ms[slot] = UnityEngine.Random.Range(36f + level, 80f + level);
					}
				}
				else if (category > 9)
				{
					// Category 10 has its own range; every category above 10 shares one.
					if (category == 10)
					{
						ms[slot] = UnityEngine.Random.Range(30f + level, 80f + level);
					}
					else
					{
						ms[slot] = UnityEngine.Random.Range(15f + level, 60f + level);
					}
				}
				// Mode 3 results are always shown under the slot's fallback name.
				nf[slot] = botNames[nameOrder[slot]];
			}
			else if (mode == 2 || mode == 1 || mode == 4 || mode == 5 || mode == 6 || mode == 7)
			{
				if (lz)
				{
					if (mode == 5)
					{
						// With lz set, mode 5 picks a value from a level-based range. At level 9,
						// fastest is (0.5 + 9 / 7) * 1000, about 1786, and slowest is (2 + 5) *
						// 1000 = 7000, capped at 5800 on tracks 16 and 18 above level 6.
						float slowest = (2f + level / 1.8f) * 1000f;
						float fastest = (0.5f + level / 7f) * 1000f;
						if ((track == 18 || track == 16) && level > 6)
						{
							slowest = 5800f;
						}
						ms[slot] = UnityEngine.Random.Range(fastest, slowest);
					}
					else if (mode == 7)
					{
						// Mode 7 scales its range with the lap count: level 9 with 3 laps gives (1
						// + 9 / 7) * 30, about 68.6, up to (3 + 5) * 30 = 240.
						float highest = (3f + level / 1.8f) * 10f * lu.쾻();
						float lowest = (1f + level / 7f) * 10f * lu.쾻();
						ms[slot] = UnityEngine.Random.Range(lowest, highest);
					}
					nf[slot] = botNames[nameOrder[slot]];
				}
				else
				{
					bool copied = false;
					// When 쾹() is 2, each earlier slot holding a downloaded ghost has a 50% chance
					// of being copied into this slot, together with its times, car and code, under
					// this slot's own fallback name.
					if (lu.쾹() == 2 && slot > 0)
					{
						for (int other = slot - 1; other >= 0; other--)
						{
							if (ghostFromServer[other] == 1 && UnityEngine.Random.Range(0, 2) == 1)
							{
								Array.Copy(ghostFrames[other], ghostFrames[slot], nl[other] + 1);
								nl[slot] = nl[other];
								mt[slot] = mt[other];
								mu[slot] = mu[other];
								mp[slot] = mp[other];
								// Both mp and mq come from the other slot's mp.
								mq[slot] = mp[other];
								퀞.쿝().퀩(mp[slot], (byte)slot);
								nq[slot] = nq[other];
								nr[slot] = nr[other];
								mw[slot] = mw[other];
								ne[slot] = botNames[nameOrder[slot]];
								copied = true;
								break;
							}
						}
					}
					TextAsset asset;
					if (!copied)
					{
						if (resource == string.Empty)
						{
							// Without a resource name, each track's default ghost is used.
							asset = Resources.Load(string.Empty + track + h.gi.퀉퀡()) as TextAsset;
						}
						else
						{
							asset = Resources.Load(resource) as TextAsset;
						}
					}
					else
					{
						asset = null;
					}
					if (copied || asset != null)
					{
						if (!copied)
						{
							byte[] data = 퀃.퀉(asset.bytes);
							LoadGhost(data, slot);
						}
						쿘[] ghost = ghostFrames[slot];
						// A loaded ghost with fewer laps than the race is repeated up to
						// baseGhostCapacity * laps frames, starting from its loop point or from
						// frame 5.
						if (!copied && np[slot] < laps)
						{
							int loopStart = 0;
							if (np[slot] == 2)
							{
								for (int k = 50; k <= nl[slot]; k++)
								{
									if (Vector3.Distance(ghost[0].쿇, ghost[k].쿇) < 20f)
									{
										loopStart = k + 2;
										break;
									}
								}
							}
							if (loopStart != 0)
							{
								int source = loopStart;
								int target = nl[slot] + 1;
								while (target < baseGhostCapacity * laps)
								{
									ghost[target] = ghost[source];
									target++;
									source++;
									if (source > nl[slot] - 1)
									{
										source = loopStart;
									}
								}
								nl[slot] = baseGhostCapacity * laps;
							}
							else
							{
								// Without a loop point, frame 2 is placed right after the last
								// recorded frame, and the copy then cycles frames 5 onward.
								ghost[nl[slot] + 1] = ghost[2];
								int source = 5;
								int target = nl[slot] + 2;
								while (target < baseGhostCapacity * laps)
								{
									ghost[target] = ghost[source];
									target++;
									source++;
									if (source > nl[slot] - 1)
									{
										source = 5;
									}
								}
								nl[slot] = baseGhostCapacity * laps;
							}
						}
						else if (laps > 1 && UnityEngine.Random.Range(0, 2) == 1 || laps > 3)
						{
							// The condition is (laps > 1 and a coin flip) or laps > 3. In that
							// case every lap after the first is rebuilt from early frames, so
							// replays of one recording start at a matching distance.
							int loopStart = 0;
							float halfStep = 0f;
							for (int k = 50; k <= nl[slot]; k++)
							{
								if (Vector3.Distance(ghost[0].쿇, ghost[k].쿇) < 20f)
								{
									loopStart = k + 2;
									// halfStep is half the spacing at the loop point. The copy
									// source is the first early frame whose step to the next frame
									// exceeds it, so the rebuilt lap starts at a similar spacing.
									halfStep = Vector3.Distance(ghost[loopStart].쿇, ghost[loopStart - 1].쿇) / 2f;
									break;
								}
							}
							if (loopStart != 0)
							{
								int source = 5;
								for (int k = 2; k < 15; k++)
								{
									if (Vector3.Distance(ghost[k].쿇, ghost[k + 1].쿇) > halfStep)
									{
										source = k;
										break;
									}
								}
								int target = loopStart;
								while (target < baseGhostCapacity * laps)
								{
									ghost[target] = ghost[source];
									target++;
									source++;
									if (source > loopStart - 1)
									{
										source = 5;
									}
								}
								nl[slot] = baseGhostCapacity * laps;
							}
						}
						// Pace compares the player's rating with the ghost's. With a player rating
						// of 30, a ghost rating of 20 and zero jitter, gap = 1 - 20 / 30 = 0.333
						// and pace = 1.111.
						float pace = 1f;
						float playerRating = lu.퀑(lu.쿼());
						float jitter = UnityEngine.Random.Range(-0.05f, 0.05f);
						float ghostRating = lu.퀄(mw[slot]);
						// A ghost code that yields a rating of 0 is treated as rating 10.
						if (ghostRating == 0f)
						{
							ghostRating = 10f;
						}
						if (resource == string.Empty)
						{
							if (ghostRating < playerRating)
							{
								float gap = 1f - ghostRating / playerRating;
								pace = 1f + gap / 3f + jitter;
							}
							else
							{
								float gap = 1f - playerRating / ghostRating;
								pace = 1f - gap / 3f + jitter;
							}
						}
						else
						{
							// For a bundled resource, the adjustment uses the full ratio and is
							// averaged with 1, so a rating of 20 against a player rating of 30
							// gives (1 + 1.5) / 2 = 1.25.
							float adjusted;
							if (ghostRating < playerRating)
							{
								float ratio = playerRating / ghostRating;
								adjusted = 1f + ratio / 3f + jitter;
							}
							else
							{
								float gap = 1f - playerRating / ghostRating;
								adjusted = 1f - gap / 1.5f + jitter;
							}
							pace = (1f + adjusted) / 2f;
						}
						if (pace < MinPaceFactor)
						{
							pace = MinPaceFactor;
						}
						// Lower-rated ghosts get a lower ceiling: 1.5 below 10.1 and 1.75 below
						// 24.1. Above the ceiling, pace becomes the ceiling minus jitter.
						float cap = 2f;
						if (ghostRating < 10.1f)
						{
							cap = 1.5f;
						}
						else if (ghostRating < 24.1f)
						{
							cap = 1.75f;
						}
						if (pace > cap)
						{
							pace = cap - jitter;
						}
						mt[slot] /= pace;
						// The effective rating grows six times as fast as pace moves away from 1:
						// pace 1.111 with rating 20 gives 20 * 1.667, about 33.3.
						float effective = ghostRating;
						if (pace > 1f)
						{
							effective = ghostRating * ((pace - 1f) * 6f + 1f);
						}
						else if (pace < 1f)
						{
							effective = ghostRating * (1f - (1f - pace) * 6f);
						}
						// Pace is lowered in steps of 0.1 until the effective rating is 72 or
						// less.
						while (effective > 72f)
						{
							pace -= 0.1f;
							if (pace > 1f)
							{
								effective = ghostRating * ((pace - 1f) * 6f + 1f);
							}
							else if (pace < 1f)
							{
								effective = ghostRating * (1f - (1f - pace) * 6f);
							}
						}
						byte carType = mp[slot];
						// The car type follows the effective rating, using int Random.Range, which
						// excludes the maximum. With 33.3, a ghost without a resource gets a type
						// from 3 to 6. A ghost with a resource keeps its type unless it falls
						// outside the band.
						if (resource == string.Empty)
						{
							if (effective > 30f)
							{
								carType = (byte)UnityEngine.Random.Range(3, 7);
							}
							else if (effective > 24f)
							{
								carType = (byte)UnityEngine.Random.Range(2, 7);
								if (carType == 2)
								{
									carType = 1;
								}
							}
							else if (effective < 25f)
							{
								carType = (byte)UnityEngine.Random.Range(1, 3);
							}
							else
							{
								carType = (byte)UnityEngine.Random.Range(1, 7);
							}
						}
						else if (effective > 30f && carType < 3)
						{
							carType = (byte)UnityEngine.Random.Range(3, 7);
						}
						else if (effective > 24f && carType == 2)
						{
							carType = (byte)UnityEngine.Random.Range(2, 7);
							if (carType == 2)
							{
								carType = 1;
							}
						}
						else if (effective < 25f && carType > 2)
						{
							carType = (byte)UnityEngine.Random.Range(1, 3);
						}
						if (mp[slot] != carType)
						{
							// A car type change tilts every frame after the first by a few degrees
							// of pitch, and some changes set mr.
							float pitch = 0f;
							if (carType == 1 && mp[slot] == 2)
							{
								pitch = 4f;
								mr[slot] = true;
							}
							else if (carType == 2 && mp[slot] == 1)
							{
								pitch = -4f;
							}
							else if (carType > 2 && mp[slot] == 2)
							{
								pitch = -2f;
								mr[slot] = true;
							}
							else if (carType > 2 && mp[slot] == 1)
							{
								pitch = -4f;
								mr[slot] = true;
							}
							for (int k = 1; k < ghost.Length; k++)
							{
								Vector3 euler = ghost[k].apy.eulerAngles;
								euler.x += pitch;
								ghost[k].apy = Quaternion.Euler(euler);
							}
							mp[slot] = carType;
						}
						// The two appearance bytes are re-rolled, and mw is rebuilt through
						// 퀞.쿝().쿇 with a random third value whose range depends on the car type.
						// mx is then cleared.
						my[slot] = (byte)UnityEngine.Random.Range(0, 9);
						mz[slot] = (byte)UnityEngine.Random.Range(0, 2);
						if (carType == 1 || carType == 2 || carType == 4 || carType == 5)
						{
							mw[slot] = 퀞.쿝().쿇(mw[slot], mp[slot], (byte)UnityEngine.Random.Range(0, 4));
						}
						else if (carType == 3)
						{
							mw[slot] = 퀞.쿝().쿇(mw[slot], mp[slot], (byte)UnityEngine.Random.Range(0, 7));
						}
						else if (carType == 6)
						{
							mw[slot] = 퀞.쿝().쿇(mw[slot], mp[slot], (byte)UnityEngine.Random.Range(0, 5));
						}
						mx[slot] = 0ul;
						퀞.쿝().퀩(mp[slot], (byte)slot);
					}
					if (resource == string.Empty)
					{
						ne[slot] = botNames[nameOrder[slot]];
					}
				}
			}
			// Marks the slot as set up, except in mode 3.
			if (mode != 3)
			{
				mv[slot] = true;
			}
		}

		public bool 퀠(int rank)
		{
			if (퀞.쿝().bih)
			{
				return true;
			}
			byte subMode = 퀞.쿝().퀏();
			string path;
			byte carClass = 퀞.쿝().퀪();
			// The class used in the file name is lowered by the rank.
			if (rank != 0)
			{
				carClass = (byte)(carClass - rank);
			}
			int mode = 퀞.쿝().쿷();
			// Outside mode 3 and without lz the lap ghost file is read; modes 3, 5 and 7 read the
			// ranked file for this rank. In any other case the path is empty and nothing loads.
			if (mode != 3 && !lz)
			{
				path = LapReplayPath(h.gi.퀉퀪(), carClass);
			}
			else if (mode == 3 || mode == 5 || mode == 7)
			{
				path = RankedReplayPath(carClass, (byte)(퀞.쿝().쿛() * 3 + subMode), rank);
			}
			else
			{
				path = string.Empty;
			}
			if (File.Exists(path))
			{
				byte[] data = 퀃.퀉(File.ReadAllBytes(path));
				return LoadGhost(data, rank);
			}
			return false;
		}

		public int 퀳(int slot)
		{
			try
			{
				// First frame from 50 onward that lies within 20 units of frame 0, which is the
				// index where the ghost closes its lap. Any exception is swallowed and falls back
				// to nl[slot].
				for (int k = 50; k <= nl[slot]; k++)
				{
					if (Vector3.Distance(ghostFrames[slot][0].쿇, ghostFrames[slot][k].쿇) < 20f)
					{
						return k;
					}
				}
			}
			catch
			{
			}
			return nl[slot];
		}

		public void ot()
		{
			// The path is loaded only once; a positive oa means it is already loaded.
			if (oa > 0)
			{
				return;
			}
			TextAsset asset;
			if (lu.쾹() == 4)
			{
				asset = Resources.Load(string.Concat(new object[] { string.Empty, 퀞.쿝().퀩(), h.gi.퀉쾿(), 퀞.쿝().퀪() })) as TextAsset;
			}
			else
			{
				asset = Resources.Load(string.Empty + 퀞.쿝().퀩() + h.gi.퀉퀡()) as TextAsset;
			}
			if (asset != null)
			{
				byte[] data = 퀃.퀉(asset.bytes);
				// The count becomes the last index, capped to the path arrays' length.
				oa = BitConverter.ToUInt16(data, 1) - 1;
				if (oa > baseGhostCapacity - 1)
				{
					oa = baseGhostCapacity - 1;
				}
				// Skips the same variable header that LoadGhost reads, with the same format tests.
				int offset = 18;
				if (data[0] > 3)
				{
					if (data[0] < 7)
					{
						offset += 4;
					}
					else
					{
						offset += 8;
					}
				}
				if (data[0] > 14)
				{
					offset += 8;
				}
				if (data[0] >= 5)
				{
					offset += 4;
				}
				if (data[0] > 10)
				{
					offset++;
				}
				if (data[0] > 12)
				{
					offset++;
				}
				if (data[0] > 8)
				{
					// In the newer layout, each frame is a flag byte followed, for non-reset
					// frames, by the position, 3 rotation bytes and 4 more bytes. A reset frame is
					// the flag byte alone.
					offset++;
					nc[0] = ReadFlatCenti(data, new Vector3(0f, 0.9f, 0f), offset, out offset);
					trackRotations[0] = ReadEulerDelta(data, Vector3.zero, offset);
					offset += 7;
					for (int k = 1; k <= oa; k++)
					{
						byte flag = (byte)(data[offset] >> 3);
						offset++;
						if (flag != 1)
						{
							if (data[0] == 10 || data[0] == 12 || data[0] == 14 || data[0] == 16)
							{
								nc[k] = ReadFlatByte(data, nc[k - 1], offset, out offset);
							}
							else
							{
								nc[k] = ReadFlatCenti(data, nc[k - 1], offset, out offset);
							}
							trackRotations[k] = ReadEulerDelta(data, trackRotations[k - 1], offset);
							offset += 7;
						}
					}
				}
				else
				{
					nc[0] = ReadFlatCenti(data, new Vector3(0f, 0.9f, 0f), offset, out offset);
					trackRotations[0] = ReadEulerDelta(data, Vector3.zero, offset);
					// The older layout has 8 bytes after the rotation, because the gear byte
					// follows each frame's data.
					offset += 8;
					for (int k = 1; k <= oa; k++)
					{
						if (data[0] == 6 || data[0] == 8)
						{
							nc[k] = ReadFlatByte(data, nc[k - 1], offset, out offset);
						}
						else
						{
							nc[k] = ReadFlatCenti(data, nc[k - 1], offset, out offset);
						}
						trackRotations[k] = ReadEulerDelta(data, trackRotations[k - 1], offset);
						offset += 8;
					}
				}
				// Cuts the path at the first point from 50 onward that comes back within 20 units
				// of the start, so 퀘's modulo cycles exactly one lap.
				for (int k = 50; k <= oa; k++)
				{
					if (Vector3.Distance(nc[0], nc[k]) < 20f)
					{
						oa = k;
						break;
					}
				}
				// Each point's height comes from a downward ray cast on layer mask 6144. The probe
				// starts 3 units above the previous point's ground plus 1, so surfaces more than
				// about 4 units higher are skipped; when the first ray misses, it retries 4 units
				// higher.
				Vector3 probe = new Vector3(0f, 999f, 0f);
				int groundMask = 6144;
				RaycastHit hit;
				for (int k = 0; k <= oa; k++)
				{
					probe.x = nc[k].x;
					probe.z = nc[k].z;
					probe.y += 3f;
					if (Physics.Raycast(probe, -Vector3.up, out hit, float.PositiveInfinity, groundMask))
					{
						probe.y = hit.point.y + 1f;
					}
					else
					{
						probe.y += 4f;
						if (Physics.Raycast(probe, -Vector3.up, out hit, float.PositiveInfinity, groundMask))
						{
							probe.y = hit.point.y + 1f;
						}
					}
					nc[k].y = probe.y;
				}
			}
			// oa never stays at 0, because 퀘 divides by it.
			if (oa <= 0)
			{
				oa = 1;
			}
		}

		public void 쿝()
		{
			// The flag awk and the activity indicator stay on until the file is written, here or
			// at the end of SaveReplayWithSnapshot.
			lu.awk = true;
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			int ignored;
			// The buffer is sized generously, as slots * laps * baseBufferSize * 25: with 퀊() = 7,
			// 3 laps and 5600, that comes to 3,360,000 bytes.
			byte[] replay = new byte[(퀞.쿝().퀊() + 1) * 퀞.쿝().쾻() * baseBufferSize * 25];
			int playerIndex = 퀞.쿝().퀊();
			// Format 26 header: track and settings at bytes 2 to 7, an 8-byte code at 8, a mode 3
			// float at 16, and the last slot index at 20. Byte 1 stays 0.
			replay[0] = 26;
			replay[2] = (byte)퀞.쿝().퀩();
			replay[3] = (byte)(퀞.쿝().퀍() * 10f);
			if (퀞.쿝().axe)
			{
				replay[4] = 퀞.쿝().쿇(퀞.쿝().axj).쿇;
			}
			else
			{
				replay[4] = 퀞.쿝().퀪();
			}
			replay[5] = (byte)퀞.쿝().쿷();
			if (퀞.쿝().쿷() == 3)
			{
				replay[6] = (byte)(퀞.쿝().쿛() * 3 + 퀞.쿝().퀏());
			}
			else
			{
				replay[6] = (byte)퀞.쿝().쾻();
			}
			replay[7] = (byte)퀞.쿝().퀰();
			if (퀞.쿝().axe)
			{
				WriteULong(replay, 퀞.쿝().axj, 8);
			}
			else
			{
				WriteULong(replay, 퀞.쿝().쿇(퀞.쿝().쿼(), (byte)254), 8);
			}
			if (퀞.쿝().쿷() == 3)
			{
				WriteFloat(replay, GameObject.Find(h.gi.쿫()).GetComponent<global::퀉.퀃>().dth, 16);
			}
			replay[20] = 퀞.쿝().퀊();
			int offset = 21;
			for (int slot = 0; slot <= playerIndex; slot++)
			{
				// In the axe case the player's codes come from axj and axh instead of mw and mx.
				if (퀞.쿝().axe && slot == playerIndex)
				{
					offset = WriteULong(replay, 퀞.쿝().axj, offset);
					offset = WriteULong(replay, 퀞.쿝().axh, offset);
				}
				else
				{
					offset = WriteULong(replay, mw[slot], offset);
					offset = WriteULong(replay, mx[slot], offset);
				}
				replay[offset++] = my[slot];
				replay[offset++] = mz[slot];
				offset = WriteInt(replay, ni[slot], offset);
				offset = WriteFloat(replay, nq[slot], offset);
				offset = WriteFloat(replay, nr[slot], offset);
				쿘[] track = frames[slot];
				int start = offset;
				offset = WriteVectorCenti(replay, track[0].쿇, Vector3.zero, offset);
				Vector3 position = ReadVectorCenti(replay, Vector3.zero, start, out ignored);
				// Rotation, tilt and both spin angles are written as deltas from zero. The decoded
				// values become baselines, so later deltas match what the loader reconstructs.
				offset = WriteEulerDelta(replay, track[0].apy.eulerAngles, Vector3.zero, offset);
				Vector3 rotation = ReadEulerDelta(replay, Vector3.zero, offset - 3);
				offset = WriteAngleDelta(replay, track[0].apz, 0f, offset);
				float tilt = ReadAngleDelta(replay, 0f, offset - 1);
				offset = WriteShortDelta(replay, track[0].쾺, 0f, offset);
				float angleA = ReadShortDelta(replay, 0f, offset - 2);
				float angleATotal = angleA;
				offset = WriteShortDelta(replay, track[0].퀦, 0f, offset);
				float angleB = ReadShortDelta(replay, 0f, offset - 2);
				float angleBTotal = angleB;
				// The state byte is 1 for a reset frame and 2 when aqg is 64 or more, which the
				// recorder sets for player frames unless keepState. Otherwise it is 0.
				if (track[0].aqa)
				{
					replay[offset++] = 1;
				}
				else if (track[0].aqg >= 64)
				{
					replay[offset++] = 2;
				}
				else
				{
					replay[offset++] = 0;
				}
				int partIndex = 0;
				// A reset frame also stores its body-snapshot index aqf in full.
				if (track[0].aqa)
				{
					offset = WriteInt16(replay, track[0].aqf, offset);
					partIndex = ReadInt16(replay, offset - 2);
				}
				// aqd is stored in tens, relative to 50; the loader multiplies it back by 10 for
				// formats above 24.
				offset = WriteClampedDelta(replay, track[0].aqd / 10, 50, offset);
				int throttle = ReadClampedDelta(replay, 50, offset - 1);
				offset = WriteClampedDelta(replay, (int)track[0].aqi, 0, offset);
				int speed = ReadClampedDelta(replay, 0, offset - 1);
				int timer = 0;
				// The timer aqj is written only for the player's slot; the loader reads it only
				// for the last slot.
				if (slot == playerIndex)
				{
					offset = WriteClampedDelta(replay, (int)track[0].aqj, 0, offset);
					timer = ReadClampedDelta(replay, 0, offset - 1);
				}
				int markIndex = 0;
				// nu lists frame indices to mark. A marked frame stores aqe + 128, and the loader
				// strips the 128 and rebuilds nu. The list must be ascending, because only the
				// next entry is compared.
				if (nu[0] == 0)
				{
					replay[offset++] = (byte)(track[0].aqe + 128);
					markIndex = 1;
				}
				else
				{
					replay[offset++] = (byte)track[0].aqe;
				}
				for (int k = 1; k < ni[slot]; k++)
				{
					if (track[k].aqa)
					{
						replay[offset++] = 1;
					}
					else if (track[k].aqg >= 64)
					{
						replay[offset++] = 2;
					}
					else
					{
						replay[offset++] = 0;
					}
					start = offset;
					offset = WriteVectorCenti(replay, track[k].쿇, position, offset);
					position += ReadVectorCenti(replay, Vector3.zero, start, out ignored);
					offset = WriteEulerDelta(replay, track[k].apy.eulerAngles, rotation, offset);
					rotation += ReadEulerDelta(replay, Vector3.zero, offset - 3);
					offset = WriteAngleDelta(replay, track[k].apz, tilt, offset);
					tilt += ReadAngleDelta(replay, 0f, offset - 1);
					// Spin angles are unwrapped before taking deltas. A step from 350 to 10 gives
					// -340, corrected to 20, so the running total goes from 350 to 370 instead of
					// jumping back.
					float turn = track[k].쾺 - track[k - 1].쾺;
					if (turn > 180f)
					{
						turn -= 360f;
					}
					else if (turn < -180f)
					{
						turn = 360f + turn;
					}
					angleATotal += turn;
					offset = WriteShortDelta(replay, angleATotal, angleA, offset);
					angleA += ReadShortDelta(replay, 0f, offset - 2);
					turn = track[k].퀦 - track[k - 1].퀦;
					if (turn > 180f)
					{
						turn -= 360f;
					}
					else if (turn < -180f)
					{
						turn = 360f + turn;
					}
					angleBTotal += turn;
					offset = WriteShortDelta(replay, angleBTotal, angleB, offset);
					angleB += ReadShortDelta(replay, 0f, offset - 2);
					if (track[k].aqa)
					{
						// The first reset frame of a run stores aqf in full; the reset frames
						// after it store a one-byte delta.
						if (!track[k - 1].aqa)
						{
							offset = WriteInt16(replay, track[k].aqf, offset);
							partIndex = ReadInt16(replay, offset - 2);
						}
						else
						{
							offset = WriteByteDelta(replay, track[k].aqf, partIndex, offset);
							partIndex += ReadByteDelta(replay, 0, offset - 1);
						}
					}
					offset = WriteClampedDelta(replay, track[k].aqd / 10, throttle, offset);
					throttle += ReadClampedDelta(replay, 0, offset - 1);
					offset = WriteClampedDelta(replay, (int)track[k].aqi, speed, offset);
					speed += ReadClampedDelta(replay, 0, offset - 1);
					if (slot == playerIndex)
					{
						offset = WriteClampedDelta(replay, (int)track[k].aqj, timer, offset);
						timer += ReadClampedDelta(replay, 0, offset - 1);
					}
					offset = WriteUnit(replay, track[k].aqb, offset);
					if (nu[markIndex] == k)
					{
						replay[offset++] = (byte)(track[k].aqe + 128);
						markIndex++;
					}
					else
					{
						replay[offset++] = (byte)track[k].aqe;
					}
				}
				// Body snapshots follow the frames: each of 11 parts stores its first position and
				// rotation in full, then deltas for every later snapshot.
				offset = WriteInt(replay, mm[slot], offset);
				if (mm[slot] > 0)
				{
					for (int part = 0; part < 11; part++)
					{
						start = offset;
						offset = WriteVectorCenti(replay, mk[slot, 0, part].쿇, Vector3.zero, offset);
						position = ReadVectorCenti(replay, Vector3.zero, start, out ignored);
						start = offset;
						offset = WriteVectorShort(replay, mk[slot, 0, part].퀉, Vector3.zero, offset);
						rotation = ReadVectorShort(replay, Vector3.zero, start, out ignored);
						for (int n = 1; n < mm[slot]; n++)
						{
							start = offset;
							offset = WriteVectorCenti(replay, mk[slot, n, part].쿇, position, offset);
							position += ReadVectorCenti(replay, Vector3.zero, start, out ignored);
							start = offset;
							offset = WriteVectorShort(replay, mk[slot, n, part].퀉, rotation, offset);
							rotation += ReadVectorShort(replay, Vector3.zero, start, out ignored);
						}
					}
				}
				// The event count is capped at eventCapacity - 1, the same cap the loader applies.
				if (eventCounts[slot] >= eventCapacity)
				{
					eventCounts[slot] = eventCapacity - 1;
				}
				offset = WriteInt(replay, eventCounts[slot], offset);
				// Events store the frame index as an unsigned one-byte delta from the previous
				// event, so consecutive events must be at most 255 frames apart to round-trip.
				if (eventCounts[slot] > 0)
				{
					offset = WriteByteDelta(replay, events[slot][0].쿇, 0, offset);
					int lastFrame = ReadByteDelta(replay, 0, offset - 1);
					replay[offset++] = events[slot][0].aqr;
					for (int n = 1; n < eventCounts[slot]; n++)
					{
						offset = WriteByteDelta(replay, events[slot][n].쿇, lastFrame, offset);
						lastFrame += ReadByteDelta(replay, 0, offset - 1);
						replay[offset++] = events[slot][n].aqr;
					}
				}
				offset = 퀞.쿝().쿇(replay, ne[slot], offset);
			}
			// The player's inputs follow the last slot's name. The first sample is stored in full,
			// with its angle relative to 0.
			replay[offset++] = inputs[0].쿇;
			replay[offset++] = inputs[0].퀉;
			replay[offset++] = inputs[0].퀄;
			replay[offset++] = (byte)inputs[0].aqt;
			int firstValue = replay[offset - 1];
			int secondValue = 0;
			offset = WriteClampedDelta(replay, (int)inputs[0].aqu, 0, offset);
			secondValue += ReadClampedDelta(replay, 0, offset - 1);
			replay[offset++] = (byte)inputs[0].aqv;
			int thirdValue = replay[offset - 1];
			replay[offset++] = inputs[0].쾺;
			replay[offset++] = inputs[0].퀦;
			int unwrapped = secondValue;
			for (int k = 1; k < ni[playerIndex]; k++)
			{
				replay[offset++] = inputs[k].쿇;
				replay[offset++] = inputs[k].퀉;
				replay[offset++] = inputs[k].퀄;
				// When the mode flag 퀄 changes, the three values are stored in full as 16 bits;
				// otherwise as clamped one-byte deltas.
				if (inputs[k].퀄 != inputs[k - 1].퀄)
				{
					offset = WriteInt16(replay, (int)inputs[k].aqt, offset);
					firstValue = ReadInt16(replay, offset - 2);
					offset = WriteInt16(replay, (int)inputs[k].aqu, offset);
					secondValue = ReadInt16(replay, offset - 2);
					unwrapped = secondValue;
					offset = WriteInt16(replay, (int)inputs[k].aqv, offset);
					thirdValue = ReadInt16(replay, offset - 2);
				}
				else
				{
					offset = WriteClampedDelta(replay, (int)inputs[k].aqt, firstValue, offset);
					firstValue += ReadClampedDelta(replay, 0, offset - 1);
					int angle = inputs[k].aqu;
					// For scaled samples (퀄 == 0), the angle is unwrapped like the spin angles, so
					// a step across ±180 becomes a small delta.
					if (inputs[k].퀄 == 0)
					{
						int delta = angle - inputs[k - 1].aqu;
						if (delta > 180)
						{
							delta -= 360;
						}
						else if (delta < -180)
						{
							delta = 360 + delta;
						}
						unwrapped += delta;
						angle = unwrapped;
					}
					offset = WriteClampedDelta(replay, angle, secondValue, offset);
					secondValue += ReadClampedDelta(replay, 0, offset - 1);
					offset = WriteClampedDelta(replay, (int)inputs[k].aqv, thirdValue, offset);
					thirdValue += ReadClampedDelta(replay, 0, offset - 1);
				}
				replay[offset++] = inputs[k].쾺;
				replay[offset++] = inputs[k].퀦;
			}
			// The whole buffer, including unused space, goes through 퀃.쿇.
			byte[] packed = 퀃.쿇(replay);
			string extension;
			if (lu.baz)
			{
				extension = h.gi.퀉쿂();
			}
			else
			{
				extension = h.gi.퀉퀅();
			}
			int index = 0;
			string path;
			// Picks the first index whose file does not exist yet, so earlier replays are never
			// overwritten.
			while (true)
			{
				path = string.Concat(new object[] { Application.persistentDataPath, h.gi.퀕(), 퀞.쿝().쿽(), h.gi.퀉퀵(), index, h.gi.퀉쿻(), extension });
				if (!File.Exists(path))
				{
					break;
				}
				index++;
			}
			if (lu.baz)
			{
				// The object is activated before the coroutine starts, since it runs on this
				// component.
				gameObject.active = true;
				StartCoroutine(SaveReplayWithSnapshot(packed, path));
			}
			else
			{
				FileStream file = new FileStream(path, FileMode.Create);
				file.Write(packed, 0, packed.Length);
				file.Close();
				Handheld.StopActivityIndicator();
				lu.awk = false;
			}
			// The path is published immediately, even when the snapshot save is still running.
			lu.bhj = path;
		}

		private IEnumerator SaveReplayWithSnapshot(byte[] data, string path)
		{
			// Waits ten frames before reading the screen.
			for (int frame = 0; frame < 10; frame++)
			{
				yield return new WaitForEndOfFrame();
			}
			Handheld.StopActivityIndicator();
			Texture2D snapshot = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
			snapshot.ReadPixels(new Rect(0f, 0f, (float)Screen.width, (float)Screen.height), 0, 0);
			snapshot.Apply();
			// scale makes width / scale about 1280, and global::퀉.퀰.퀉 is called with that size.
			// Records under 153600 bytes also call it at half that size, and records under 71680
			// bytes at a quarter.
			float scale = Screen.width / 1280.1f;
			global::퀉.퀰.퀉(snapshot, (int)(Screen.width / scale), (int)(Screen.height / scale));
			if (data.Length < 153600)
			{
				global::퀉.퀰.퀉(snapshot, (int)(Screen.width / scale) / 2, (int)(Screen.height / scale) / 2);
			}
			if (data.Length < 71680)
			{
				global::퀉.퀰.퀉(snapshot, (int)(Screen.width / scale) / 4, (int)(Screen.height / scale) / 4);
			}
			yield return 0;
			FileStream file = new FileStream(path, FileMode.Create);
			// Records over 153600 bytes use EncodeToJPG in one step. Smaller ones use JPGEncoder
			// at quality 20, yielding each frame until it finishes.
			if (data.Length > 153600)
			{
				byte[] image = snapshot.EncodeToJPG();
				file.Write(image, 0, image.Length);
			}
			else
			{
				JPGEncoder encoder = new JPGEncoder(snapshot, 20f);
				while (!encoder.isDone)
				{
					yield return 0;
				}
				file.Write(encoder.GetBytes(), 0, encoder.GetBytes().Length);
			}
			// File layout: image bytes, then the packed record, then its length as 4 bytes.
			// 쿇(string) finds the record by reading the length from the end.
			file.Write(data, 0, data.Length);
			byte[] lengthBytes = new byte[4];
			WriteInt(lengthBytes, data.Length, 0);
			file.Write(lengthBytes, 0, 4);
			file.Close();
			UnityEngine.Object.DestroyObject(snapshot);
			lu.awk = false;
		}

		/// <summary>
		/// Loads a fixed file from the persistent data path into slot 0; returns false when it does
		/// not exist.
		/// </summary>
		public bool 쿍()
		{
			string path = Application.persistentDataPath + h.gi.퀉쿲();
			if (File.Exists(path))
			{
				byte[] data = 퀃.퀉(File.ReadAllBytes(path));
				return LoadGhost(data, 0);
			}
			return false;
		}

		private float ReadSpinAngle(byte[] data, float previous, ref int offset)
		{
			float angle;
			// Spin angle encodings by format: below 15, an unsigned tenths delta (1 byte); 15 and
			// 16, a signed byte; above 16, a 16-bit delta.
			if (data[0] < 15)
			{
				angle = ReadTenthsDelta(data, previous, offset);
				offset++;
			}
			else if (data[0] > 16)
			{
				angle = ReadShortDelta(data, previous, offset);
				offset += 2;
			}
			else
			{
				angle = ReadAngleDelta(data, previous, offset);
				offset++;
			}
			// One correction only: 350 + 20 = 370 becomes 10, but a total beyond 720 stays above
			// 360.
			if (angle > 360f)
			{
				angle -= 360f;
			}
			else if (angle < 0f)
			{
				angle += 360f;
			}
			return angle;
		}

		public bool 쿇(string path)
		{
			if (!File.Exists(path))
			{
				return false;
			}
			string extension = Path.GetExtension(path);
			// Files without the extension h.gi.퀉퀅() hold an image first. The last 4 bytes give the
			// record's length, and the record sits just before them.
			if (extension != h.gi.퀉퀅())
			{
				byte[] lengthBytes = new byte[4];
				using (BinaryReader reader = new BinaryReader(new FileStream(path, FileMode.Open)))
				{
					FileInfo info = new FileInfo(path);
					long fileLength = info.Length;
					if (fileLength < 4L)
					{
						return false;
					}
					reader.BaseStream.Seek(fileLength - 4L, SeekOrigin.Begin);
					reader.Read(lengthBytes, 0, 4);
					int length = ReadInt(lengthBytes, 0);
					// A length of 0 or less, or one longer than the file allows, is rejected
					// before allocating.
					if (length <= 0 || length > fileLength - 4L)
					{
						return false;
					}
					byte[] packed = new byte[length];
					reader.BaseStream.Seek(fileLength - 4L - length, SeekOrigin.Begin);
					reader.Read(packed, 0, length);
					recordBuffer = 퀃.퀉(packed);
				}
			}
			else
			{
				recordBuffer = 퀃.퀉(File.ReadAllBytes(path));
			}
			byte[] data = recordBuffer;
			// Only formats 7 to 26 are accepted.
			if (data[0] < 7 || data[0] > 26)
			{
				return false;
			}
			// The race settings in the header are applied through 퀞.쿝() before the slots are read.
			퀞.쿝().퀦((int)data[2]);
			퀞.쿝().퀄(data[3] / 10f);
			퀞.쿝().퀩(data[4], playerSlot);
			퀞.쿝().퀟((int)data[5]);
			int lapsLeft;
			// Mode 3 splits the category byte back into two parts: 8 gives (8 - 1) / 3 = 2 and 8 -
			// 6 = 2, matching 2 * 3 + 2. This inverts only while the second part is 1 to 3.
			if (퀞.쿝().쿷() == 3)
			{
				lapsLeft = 1;
				byte tier = (byte)((data[6] - 1) / 3);
				퀞.쿝().쿪(tier);
				퀞.쿝().쿦((byte)(data[6] - tier * 3));
				퀞.쿝().퀖(1);
			}
			else
			{
				퀞.쿝().퀖((int)data[6]);
				lapsLeft = data[6];
			}
			mw[playerSlot] = ReadULong(data, 8);
			byte lastSlot;
			int offset;
			// Formats below 12 keep the last slot index at 16; later ones keep it at 20.
			if (data[0] < 12)
			{
				lastSlot = data[16];
				offset = 17;
			}
			else
			{
				lastSlot = data[20];
				offset = 21;
			}
			// The last slot must fit in slotCount, and every frame count must fit in mb with its
			// buffer allocated.
			if (lastSlot >= slotCount)
			{
				return false;
			}
			퀞.쿝().쿎(lastSlot);
			for (int slot = 0; slot <= lastSlot; slot++)
			{
				if (data[0] > 9)
				{
					if (data[0] < 12)
					{
						mw[slot] = ReadUInt(data, offset);
						offset += 4;
					}
					else
					{
						mw[slot] = ReadULong(data, offset);
						offset += 8;
						if (data[0] > 20)
						{
							mx[slot] = ReadULong(data, offset);
							offset += 8;
						}
						if (data[0] > 18)
						{
							my[slot] = data[offset++];
						}
						if (data[0] > 19)
						{
							mz[slot] = data[offset++];
						}
						else
						{
							mz[slot] = (byte)UnityEngine.Random.Range(0, 2);
						}
					}
					if (mw[slot] != 0ul)
					{
						// The car type is the digit at the 10^8 place of the code: 123456789012 %
						// 10^9 = 456789012, / 10^8 = 4. A code of 0 gives type 1.
						mp[slot] = (byte)(mw[slot] % 1000000000ul / 100000000ul);
						퀞.쿝().퀩(mp[slot], (byte)slot);
					}
					else
					{
						mp[slot] = 1;
						퀞.쿝().퀩((byte)1, (byte)slot);
					}
				}
				int frameCount = ReadInt(data, offset);
				if (frameCount < 0 || frameCount > mb || frames[slot] == null)
				{
					return false;
				}
				ni[slot] = frameCount;
				offset += 4;
				nq[slot] = ReadFloat(data, offset);
				offset += 4;
				nr[slot] = ReadFloat(data, offset);
				offset += 4;
				쿘[] track = frames[slot];
				track[0].쿇 = ReadVectorCenti(data, Vector3.zero, offset, out offset);
				track[0].apy.eulerAngles = ReadEulerDelta(data, Vector3.zero, offset);
				// The rotation baseline is kept as its own Euler vector. Deltas add to it rather
				// than to eulerAngles read back from the quaternion.
				Vector3 rotation = ReadEulerDelta(data, Vector3.zero, offset);
				offset += 3;
				if (data[0] == 7)
				{
					track[0].퀉 = ReadFlatAngles(data, Vector3.zero, offset);
					offset += 2;
					track[0].aqb = ReadUnit(data, offset);
					offset++;
					track[0].aqc = ReadUnit(data, offset);
					offset++;
				}
				else
				{
					track[0].apz = ReadAngleDelta(data, 0f, offset);
					offset++;
				}
				// Formats below 15 store the first spin angles in tenths, formats above 16 as
				// 16-bit values, and formats 15 and 16 as signed bytes.
				if (data[0] < 15)
				{
					track[0].쾺 = ReadTenthsDelta(data, 0f, offset);
					offset++;
					track[0].퀦 = ReadTenthsDelta(data, 0f, offset);
					offset++;
				}
				else if (data[0] > 16)
				{
					track[0].쾺 = ReadShortDelta(data, 0f, offset);
					offset += 2;
					track[0].퀦 = ReadShortDelta(data, 0f, offset);
					offset += 2;
				}
				else
				{
					track[0].쾺 = ReadAngleDelta(data, 0f, offset);
					offset++;
					track[0].퀦 = ReadAngleDelta(data, 0f, offset);
					offset++;
				}
				// From format 18 a state byte precedes reset data: 1 means reset, with a 16-bit
				// aqf, and 2 sets aqg to 64.
				if (data[0] > 17)
				{
					if (data[offset] == 1)
					{
						track[0].aqa = true;
					}
					else
					{
						if (data[offset] == 2)
						{
							track[0].aqg = 64;
						}
						track[0].aqa = false;
					}
					offset++;
					if (track[0].aqa)
					{
						track[0].aqf = ReadInt16(data, offset);
						offset += 2;
					}
				}
				else
				{
					track[0].aqf = ReadByteDelta(data, 0, offset);
					offset++;
				}
				if (data[0] == 7)
				{
					track[0].퀄 = ReadFlatAngles(data, Vector3.zero, offset);
					offset += 2;
				}
				// Formats 22 and 23 store aqd, aqi and the timer only for the last slot; every
				// other format stores them for all slots.
				if (data[0] < 22 || slot == lastSlot || data[0] > 23)
				{
					if (data[0] > 24)
					{
						track[0].aqd = ReadClampedDelta(data, 50, offset) * 10;
					}
					else
					{
						track[0].aqd = ReadClampedDelta(data, 500, offset);
					}
					offset++;
					if (data[0] >= 9)
					{
						track[0].aqi = (ushort)ReadClampedDelta(data, 0, offset);
						offset++;
					}
					if (data[0] > 21 && slot == lastSlot)
					{
						track[0].aqj = (short)ReadClampedDelta(data, 0, offset);
						offset++;
					}
				}
				int markCount = 0;
				track[0].aqe = data[offset++];
				// From format 26, a gear byte of 128 or more marks a frame; the mark is stripped
				// and the frame index is added to nu.
				if (data[0] > 25 && track[0].aqe >= 128)
				{
					track[0].aqe -= 128;
					nu[markCount] = 0;
					markCount++;
				}
				if (data[0] < 18)
				{
					track[0].aqa = data[offset] == 1;
					offset++;
				}
				track[0].aql = (byte)lapsLeft;
				int lap = lapsLeft;
				// Laps are counted down from the total each time the car passes within 20 units of
				// (0, 0, 173). This starts after frame 100, and each pass blocks the next check
				// for 200 frames.
				int nextLapCheck = 100;
				for (int k = 1; k < ni[slot]; k++)
				{
					if (data[offset] == 1)
					{
						track[k].aqa = true;
					}
					else
					{
						if (data[offset] == 2)
						{
							track[k].aqg = 64;
						}
						track[k].aqa = false;
					}
					offset++;
					track[k].쿇 = ReadVectorCenti(data, track[k - 1].쿇, offset, out offset);
					if (k > nextLapCheck && Vector3.Distance(track[k].쿇, new Vector3(0f, 0f, 173f)) < 20f)
					{
						lap--;
						nextLapCheck = k + 200;
					}
					track[k].aql = (byte)lap;
					track[k].apy.eulerAngles = ReadEulerDelta(data, rotation, offset);
					// rotation accumulates the raw deltas, so each frame's Euler angles come from
					// the previous frame's decoded values.
					rotation += ReadEulerDelta(data, Vector3.zero, offset);
					offset += 3;
					if (data[0] == 7)
					{
						track[k].퀉 = ReadFlatAngles(data, track[k - 1].퀉, offset);
						offset += 2;
						track[k].aqb = ReadUnit(data, offset);
						offset++;
						track[k].aqc = ReadUnit(data, offset);
						offset++;
					}
					else
					{
						track[k].apz = ReadAngleDelta(data, track[k - 1].apz, offset);
						offset++;
					}
					track[k].쾺 = ReadSpinAngle(data, track[k - 1].쾺, ref offset);
					track[k].퀦 = ReadSpinAngle(data, track[k - 1].퀦, ref offset);
					if (data[0] > 17)
					{
						if (track[k].aqa)
						{
							if (!track[k - 1].aqa)
							{
								track[k].aqf = ReadInt16(data, offset);
								offset += 2;
							}
							else
							{
								track[k].aqf = ReadByteDelta(data, track[k - 1].aqf, offset);
								offset++;
							}
						}
					}
					else
					{
						track[k].aqf = ReadByteDelta(data, track[k - 1].aqf, offset);
						offset++;
					}
					if (data[0] == 7)
					{
						track[k].퀄 = ReadFlatAngles(data, track[k - 1].퀄, offset);
						offset += 2;
					}
					if (data[0] < 22 || slot == lastSlot || data[0] > 23)
					{
						if (data[0] > 24)
						{
							track[k].aqd = ReadClampedDelta(data, track[k - 1].aqd / 10, offset) * 10;
						}
						else
						{
							track[k].aqd = ReadClampedDelta(data, track[k - 1].aqd, offset);
						}
						offset++;
						if (data[0] >= 9)
						{
							track[k].aqi = (ushort)ReadClampedDelta(data, (int)track[k - 1].aqi, offset);
							offset++;
						}
						if (data[0] > 21 && slot == lastSlot)
						{
							track[k].aqj = (short)ReadClampedDelta(data, (int)track[k - 1].aqj, offset);
							offset++;
						}
						// From format 23, each frame also carries aqb as a unit byte.
						if (data[0] > 22)
						{
							track[k].aqb = ReadUnit(data, offset);
							offset++;
						}
					}
					track[k].aqe = data[offset++];
					if (data[0] > 25 && track[k].aqe >= 128)
					{
						track[k].aqe -= 128;
						// At most nu.Length (256) marks are kept; further marks are stripped but
						// not recorded.
						if (markCount < nu.Length)
						{
							nu[markCount] = (short)k;
							markCount++;
						}
					}
				}
				int partFrames = ReadInt(data, offset);
				// Body-snapshot data is rejected when it exceeds mk or when mk was dropped.
				if (partFrames > 0 && (mk == null || partFrames > mk.GetLength(1)))
				{
					return false;
				}
				mm[slot] = partFrames;
				offset += 4;
				if (mm[slot] > 0)
				{
					for (int part = 0; part < 11; part++)
					{
						mk[slot, 0, part].쿇 = ReadVectorCenti(data, Vector3.zero, offset, out offset);
						if (data[0] > 15)
						{
							mk[slot, 0, part].퀉 = ReadVectorShort(data, Vector3.zero, offset, out offset);
						}
						else
						{
							mk[slot, 0, part].퀉 = ReadEulerDelta(data, Vector3.zero, offset);
							offset += 3;
						}
						for (int n = 1; n < mm[slot]; n++)
						{
							mk[slot, n, part].쿇 = ReadVectorCenti(data, mk[slot, n - 1, part].쿇, offset, out offset);
							if (data[0] > 16)
							{
								mk[slot, n, part].퀉 = ReadVectorShort(data, mk[slot, n - 1, part].퀉, offset, out offset);
							}
							else
							{
								mk[slot, n, part].퀉 = ReadEulerDelta(data, mk[slot, n - 1, part].퀉, offset);
								offset += 3;
							}
						}
					}
				}
				int eventCount = ReadInt(data, offset);
				// Events are rejected when their count is negative or when a count above zero
				// arrives for a slot without an event buffer.
				if (eventCount < 0 || (eventCount > 0 && events[slot] == null))
				{
					return false;
				}
				eventCounts[slot] = eventCount;
				offset += 4;
				if (eventCounts[slot] >= eventCapacity)
				{
					eventCounts[slot] = eventCapacity - 1;
				}
				if (eventCounts[slot] > 0)
				{
					events[slot][0].쿇 = ReadByteDelta(data, 0, offset);
					offset++;
					events[slot][0].aqr = data[offset++];
					for (int n = 1; n < eventCounts[slot]; n++)
					{
						events[slot][n].쿇 = ReadByteDelta(data, events[slot][n - 1].쿇, offset);
						offset++;
						events[slot][n].aqr = data[offset++];
					}
				}
				ne[slot] = 퀞.쿝().쿇(data, offset, out offset);
			}
			// Input samples exist from format 11. Before format 13 every sample after the first
			// uses deltas.
			if (data[0] > 10)
			{
				inputs[0].쿇 = data[offset++];
				inputs[0].퀉 = data[offset++];
				inputs[0].퀄 = data[offset++];
				inputs[0].aqt = data[offset++];
				inputs[0].aqu = (short)ReadClampedDelta(data, 0, offset++);
				inputs[0].aqv = data[offset++];
				inputs[0].쾺 = data[offset++];
				inputs[0].퀦 = data[offset++];
				for (int k = 1; k < ni[lastSlot]; k++)
				{
					inputs[k].쿇 = data[offset++];
					inputs[k].퀉 = data[offset++];
					inputs[k].퀄 = data[offset++];
					if (data[0] > 12 && inputs[k].퀄 != inputs[k - 1].퀄)
					{
						inputs[k].aqt = (short)ReadInt16(data, offset);
						offset += 2;
						inputs[k].aqu = (short)ReadInt16(data, offset);
						offset += 2;
						inputs[k].aqv = (short)ReadInt16(data, offset);
						offset += 2;
					}
					else
					{
						inputs[k].aqt = (short)ReadClampedDelta(data, (int)inputs[k - 1].aqt, offset++);
						inputs[k].aqu = (short)ReadClampedDelta(data, (int)inputs[k - 1].aqu, offset++);
						inputs[k].aqv = (short)ReadClampedDelta(data, (int)inputs[k - 1].aqv, offset++);
					}
					inputs[k].쾺 = data[offset++];
					inputs[k].퀦 = data[offset++];
				}
			}
			// Playback length and counter are set to the last slot's frame count, and bii marks
			// the replay as loaded.
			nj = ni[lastSlot];
			nk = nj;
			lu.bii = true;
			return true;
		}

		public void 쿇(int slot, GameObject car, float steering, float pedal, int gear, bool crashed, float tilt, int throttle, byte state, float angleA, float angleB, Transform[] bodyParts, ushort speed, ushort rpm, byte lap, float effectA, float effectB, float effectC, float effectD, byte surface, float stateTime, float progress, bool keepState)
		{
			// Writes at ni[slot], the write position, then advances it. When it passes mb it wraps
			// to 0, and nm marks the oldest frame still valid.
			int index = ni[slot];
			쿘[] track = frames[slot];
			track[index].쿇 = car.transform.localPosition;
			track[index].apy = car.transform.localRotation;
			track[index].퀉 = car.rigidbody.velocity;
			track[index].aqb = steering;
			track[index].aqc = pedal;
			track[index].aqe = gear;
			track[index].퀄 = car.rigidbody.angularVelocity;
			track[index].aqa = crashed;
			track[index].apz = tilt;
			track[index].aqd = throttle;
			// Player frames get 64 added to their state unless keepState is set, and the exporter
			// writes such frames with state byte 2.
			if (slot == playerSlot && !keepState)
			{
				track[index].aqg = (byte)(state + 64);
			}
			else
			{
				track[index].aqg = state;
			}
			track[index].쾺 = angleA;
			track[index].퀦 = angleB;
			track[index].aqi = speed;
			// aqj holds bga in mode 7, the seconds since chrono.dmv in mode 5, and, for other
			// cars, milliseconds until their zh time.
			if (gameMode == 7 && slot == playerSlot)
			{
				track[index].aqj = (short)lu.bga;
			}
			else if (gameMode == 5 && slot == playerSlot)
			{
				track[index].aqj = (short)(Time.time - chrono.dmv);
			}
			else if (slot != playerSlot)
			{
				track[index].aqj = (short)((cars[slot].zh - Time.time) * 1000f);
			}
			if (slot == playerSlot)
			{
				track[index].aqk = (byte)lu.bfy;
			}
			else
			{
				// For other cars, aqk is the time since stateTime in tenths of a second, below 5
				// seconds; after that it is 250.
				int elapsed = (int)((Time.time - stateTime) * 10f);
				if (elapsed < 50)
				{
					track[index].aqk = (byte)elapsed;
				}
				else
				{
					track[index].aqk = 250;
				}
			}
			track[index].퀠 = progress;
			track[index].aqh = rpm;
			track[index].aql = lap;
			if (effectA < 0f)
			{
				effectA = 0f;
			}
			// Negative effects are clamped to 0. effectA is scaled by 2000 and rounded, the others
			// are scaled by 200 and truncated, so 0.5 becomes 100.
			track[index].aqm = (byte)Mathf.Round(effectA * 2000f);
			if (effectB < 0f)
			{
				effectB = 0f;
			}
			track[index].aqn = (byte)(effectB * 200f);
			if (effectC < 0f)
			{
				effectC = 0f;
			}
			track[index].aqo = (byte)(effectC * 200f);
			if (effectD < 0f)
			{
				effectD = 0f;
			}
			track[index].퀳 = (byte)(effectD * 200f);
			track[index].퀖 = surface;
			// A crashed car has its 11 body parts captured into the next mk slot, and aqf points
			// at it. The count sticks at GetLength(1) - 1, so the last entry is overwritten.
			if (crashed && lu.axo < 2)
			{
				for (int part = 0; part < 11; part++)
				{
					mk[slot, mm[slot], part].쿇 = bodyParts[part].position;
					mk[slot, mm[slot], part].퀉 = bodyParts[part].localEulerAngles;
				}
				track[index].aqf = mm[slot];
				mm[slot]++;
				if (mm[slot] >= mk.GetLength(1) - 1)
				{
					mm[slot] = mk.GetLength(1) - 1;
				}
			}
			else if (slot != playerSlot)
			{
				// Uncrashed opponents store zj in ten-thousandths in aqf.
				track[index].aqf = (int)(cars[slot].zj * 10000f);
			}
			ni[slot]++;
			int next = ni[slot];
			// Past mb the buffer wraps: nm becomes 1 if it was unset, and nj counts frames from nm
			// to mb. Afterwards, whenever the write index catches up with nm, nm moves forward one
			// step.
			if (next > mb)
			{
				ni[slot] = 0;
				next = 0;
				nj = mb - nm + 1;
				if (nm == 0 || nm > mb)
				{
					nm = 1;
				}
			}
			else if (nm > 0 && nm == next)
			{
				nm++;
			}
			if (slot == playerSlot)
			{
				nk++;
				// The player's count of available frames includes the wrapped part. With mb = 100,
				// nm = 30 and next = 10: 100 - 30 + 10 + 1 = 81, which is frames 30 to 100 plus 0
				// to 9.
				if (nm > next)
				{
					nj = mb - nm + next + 1;
				}
				else
				{
					nj = next - nm;
				}
			}
		}

		public void 쿇(int slot, byte first, byte second, bool raw, float valueA, float angle, float valueC, byte flagA, byte flagB)
		{
			// Writes at ni[slot] without advancing it, so the sample shares the index of the frame
			// the next call to the frame recorder stores.
			int index = ni[slot];
			inputs[index].쿇 = first;
			inputs[index].퀉 = second;
			// Raw samples keep their values as whole numbers and set 퀄 to 1. Scaled samples store
			// hundredths, and the angle is folded once into -180..180, so 270 becomes -90.
			if (raw)
			{
				inputs[index].퀄 = 1;
				inputs[index].aqt = (short)valueA;
				inputs[index].aqu = (short)angle;
				inputs[index].aqv = (short)valueC;
			}
			else
			{
				inputs[index].퀄 = 0;
				inputs[index].aqt = (short)(valueA * 100f);
				if (angle > 180f)
				{
					angle -= 360f;
				}
				else if (angle < -180f)
				{
					angle += 360f;
				}
				inputs[index].aqu = (short)angle;
				inputs[index].aqv = (short)(valueC * 100f);
			}
			inputs[index].쾺 = flagA;
			// flagB is stored plus 1.
			inputs[index].퀦 = (byte)(flagB + 1);
		}

		public void 쿇(int back, int frame, byte first, byte second, bool raw, float valueA, float angle, float valueC, byte slot, byte flagB)
		{
			int index;
			// Overwrites the sample back frames behind the write position, clamped at 0. Here the
			// byte argument named slot selects the write position and is stored in 쾺.
			if (ni[slot] - back >= 0)
			{
				index = ni[slot] - back;
			}
			else
			{
				index = 0;
			}
			inputs[index].쿇 = first;
			inputs[index].퀉 = second;
			if (raw)
			{
				inputs[index].퀄 = 1;
				inputs[index].aqt = (short)valueA;
				inputs[index].aqu = (short)angle;
				inputs[index].aqv = (short)valueC;
			}
			else
			{
				inputs[index].퀄 = 0;
				inputs[index].aqt = (short)(valueA * 100f);
				// WrapAngle runs first, so an angle such as 725 becomes 5 before the ±180 fold.
				angle = WrapAngle(angle);
				if (angle > 180f)
				{
					angle -= 360f;
				}
				else if (angle < -180f)
				{
					angle += 360f;
				}
				inputs[index].aqu = (short)angle;
				inputs[index].aqv = (short)(valueC * 100f);
			}
			inputs[index].쾺 = slot;
			inputs[index].퀦 = (byte)(flagB + 1);
		}

		public void 쿇(int slot, float low, float high)
		{
			events[slot][eventCounts[slot]].쿇 = ni[slot];
			// Packs two values into one byte: each is scaled by 10 and capped at 15. A low value
			// of 0.5 gives 5, a high value of 2.0 gives 20 capped to 15, and the byte is 5 + 15 *
			// 16 = 245.
			byte lowValue = (byte)(low * 10f);
			if (lowValue > 15)
			{
				lowValue = 15;
			}
			byte highValue = (byte)(high * 10f);
			if (highValue > 15)
			{
				highValue = 15;
			}
			events[slot][eventCounts[slot]].aqr = (byte)(lowValue + (highValue << 4));
			// The read position jumps to the new event, so backward playback starts from it.
			eventCursors[slot] = eventCounts[slot];
			eventCounts[slot]++;
			// At capacity the count stays at eventCapacity - 1, so later events keep overwriting
			// the last entry.
			if (eventCounts[slot] == eventCapacity)
			{
				eventCounts[slot] = eventCapacity - 1;
			}
		}

		public int 퀖(int slot)
		{
			return ni[slot];
		}

		public 쿘 쿇(int slot, int back)
		{
			// Returns the frame back steps behind the write position. Before index 0, it reads
			// from the wrapped end: mb = 100, ni = 5, nm = 20 and back = 10 give 100 - 5 + 1 = 96.
			// Anything older than nm, or any unwrapped case, returns frame 0.
			if (ni[slot] - back >= 0)
			{
				return frames[slot][ni[slot] - back];
			}
			if (ni[slot] < nm)
			{
				int wrapped = mb - (back - ni[slot]) + 1;
				if (wrapped >= nm)
				{
					return frames[slot][wrapped];
				}
				return frames[slot][0];
			}
			return frames[slot][0];
		}

		/// <summary>
		/// Same lookup as 쿇(int, int), applied to the input array.
		/// </summary>
		public 퀥 퀉(int slot, int back)
		{
			if (ni[slot] - back >= 0)
			{
				return inputs[ni[slot] - back];
			}
			if (ni[slot] < nm)
			{
				int wrapped = mb - (back - ni[slot]) + 1;
				if (wrapped >= nm)
				{
					return inputs[wrapped];
				}
				return inputs[0];
			}
			return inputs[0];
		}

		public byte 퀄(int slot, int back)
		{
			// Steps the event cursor backward during reverse playback and returns the event byte
			// when the previous event lies exactly on this frame; otherwise it returns 0.
			int frame = ni[slot] - back;
			if (frame < 0 && ni[slot] < nm)
			{
				frame = mb - (back - ni[slot]) + 1;
			}
			if (frame >= 0 && eventCursors[slot] > 0)
			{
				if (events[slot][eventCursors[slot] - 1].쿇 == frame)
				{
					eventCursors[slot] -= 1;
					return events[slot][eventCursors[slot]].aqr;
				}
				// When the cursor's event lies after this frame, the cursor moves back one entry
				// without returning it.
				if (events[slot][eventCursors[slot]].쿇 > frame)
				{
					eventCursors[slot] -= 1;
				}
			}
			else if (eventCursors[slot] == 1)
			{
				// Before the start, a cursor at 1 drops to 0.
				eventCursors[slot] = 0;
			}
			return 0;
		}

		public byte 쾺(int slot, int back)
		{
			// Forward version: returns the event at the cursor when it matches this frame, and
			// advances the cursor up to eventCapacity - 1. The wrapped frame here lacks the + 1
			// that 퀄 uses.
			int frame = ni[slot] - back;
			if (frame < 0 && ni[slot] < nm)
			{
				frame = mb - (back - ni[slot]);
			}
			if (frame >= 0)
			{
				if (events[slot][eventCursors[slot]].쿇 == frame)
				{
					if (eventCursors[slot] < eventCapacity - 1)
					{
						eventCursors[slot] += 1;
					}
					return events[slot][eventCursors[slot]].aqr;
				}
				if (events[slot][eventCursors[slot]].쿇 < frame && eventCursors[slot] < eventCapacity - 1)
				{
					eventCursors[slot] += 1;
				}
			}
			return 0;
		}

		/// <summary>
		/// Truncates a slot's events at a rewind point: cursor and count both move to the entry
		/// before the first event after that frame.
		/// </summary>
		public void 퀦(int slot, int back)
		{
			int frame = ni[slot] - back;
			if (frame < 0 && ni[slot] < nm)
			{
				frame = mb - (back - ni[slot]);
			}
			for (int k = 0; k < eventCapacity; k++)
			{
				if (events[slot][k].쿇 > frame)
				{
					if (k > 0)
					{
						eventCursors[slot] = k - 1;
					}
					else
					{
						eventCursors[slot] = 0;
					}
					eventCounts[slot] = eventCursors[slot];
					break;
				}
			}
		}

		/// <summary>
		/// Moves every recorded slot's write position back by rewind + lu.awu frames and trims
		/// their events. When 쿉() is set, the player and the last slot are skipped. nk drops by
		/// rewind and never goes below 0.
		/// </summary>
		public void 퀑(int rewind)
		{
			if (rewind != 0)
			{
				nk -= rewind;
				if (nk < 0)
				{
					nk = 0;
				}
				for (int slot = 0; slot < slotCount; slot++)
				{
					if (lu.쿉() > 0 && (slot == playerSlot || slot == slotCount - 1))
					{
						continue;
					}
					int back = rewind + lu.awu;
					int target = ni[slot] - back;
					// Wrapping is decided from the player's write position, not from the slot's
					// own.
					if (target < 0 && ni[playerSlot] < nm)
					{
						target = mb - (back - ni[playerSlot]);
					}
					퀦(slot, back);
					ni[slot] = target;
					// Rewinding past the start clears nm, so the buffer counts as unwrapped again.
					if (ni[slot] < 0)
					{
						ni[slot] = 0;
						nm = 0;
					}
				}
			}
		}

		public bool 쿌(int slot)
		{
			return true;
		}

		/// <summary>
		/// Indexes past the ghost's last frame return that last frame, so a finished ghost holds
		/// its final pose.
		/// </summary>
		public 쿘 퀠(int slot, int index)
		{
			if (index > nl[slot])
			{
				return ghostFrames[slot][nl[slot]];
			}
			return ghostFrames[slot][index];
		}

		/// <summary>
		/// The index wraps by oa, the lap length ot found; ot keeps oa at least 1.
		/// </summary>
		public Vector3 퀘(int index)
		{
			return nc[index % oa];
		}

		public Vector3 ot(int index)
		{
			return trackRotations[index];
		}

		/// <summary>
		/// Clears every slot's write position, event state and body snapshots for a new run,
		/// together with the counters and the reset flag.
		/// </summary>
		public void 쿟()
		{
			hadReset = false;
			for (int slot = 0; slot < slotCount; slot++)
			{
				ni[slot] = 0;
				eventCursors[slot] = 0;
				mm[slot] = 0;
				eventCounts[slot] = 0;
			}
			nj = 0;
			nk = 0;
		}

		public void 퀈()
		{
			for (int slot = 0; slot < slotCount; slot++)
			{
				eventCursors[slot] = 0;
			}
		}

		/// <summary>
		/// Builds a result board from every slot whose ms value is nonzero, numbered from 1, under
		/// nf names. In modes 3, 5 and 7 it shows the highest value in a caption unless bgl is set;
		/// no board data is passed in other modes.
		/// </summary>
		public void 쿆()
		{
			int count;
			if (lu.쿷() == 3)
			{
				count = aiCount + 1;
			}
			else
			{
				count = slotCount;
			}
			쿏[] rows = new 쿏[count];
			int filled = 0;
			float highest = 0f;
			for (int slot = 0; slot < count; slot++)
			{
				// Slots left at 0 are skipped, so filled can be smaller than the array.
				if (ms[slot] != 0f)
				{
					rows[filled].쿇 = slot + 1;
					rows[filled].aqp = nf[slot];
					rows[filled].aqq = ms[slot];
					if (ms[slot] > highest)
					{
						highest = ms[slot];
					}
					filled++;
				}
			}
			os = gameObject.AddComponent<퀇>();
			if (퀞.쿝().쿷() == 3)
			{
				if (!lu.bgl)
				{
					try
					{
						switch (lu.퀏())
						{
						case 1:
							GameObject.Find(h.gi.퀉쿳()).GetComponent<퀎>().쿇(h.gi.퀉쿐() + highest, 170);
							break;
						case 2:
							GameObject.Find(h.gi.퀉쿳()).GetComponent<퀎>().쿇(h.gi.퀉퀕() + highest, 170);
							break;
						case 3:
							GameObject.Find(h.gi.퀉쿳()).GetComponent<퀎>().쿇(h.gi.퀉쿚() + highest, 170);
							break;
						}
					}
					catch
					{
					}
				}
				// The board's vertical position shrinks as bao grows; the last byte argument
				// differs by mode (1, 2 or 3).
				os.쿇(rows, filled, 270, 220 - (int)(220f * 퀞.쿝().bao / 2f), 400, 175, 155, 퀞.쿝().awx.쿇(h.gi.쿫()), string.Empty, 3, (byte)1);
			}
			else if (퀞.쿝().쿷() == 5)
			{
				if (!lu.bgl)
				{
					GameObject.Find(h.gi.퀉쿳()).GetComponent<퀎>().쿇(h.gi.퀉퀴() + highest / 1000f, 170);
				}
				os.쿇(rows, filled, 270, 220 - (int)(220f * 퀞.쿝().bao / 2f), 400, 175, 165, 퀞.쿝().awx.쿇(h.gi.퀉쿊()), string.Empty, 3, (byte)2);
			}
			else if (퀞.쿝().쿷() == 7)
			{
				if (!lu.bgl)
				{
					GameObject.Find(h.gi.퀉쿳()).GetComponent<퀎>().쿇(h.gi.퀉쿔() + highest + h.gi.퀉퀶(), 170);
				}
				os.쿇(rows, filled, 270, 220 - (int)(220f * 퀞.쿝().bao / 2f), 400, 175, 155, 퀞.쿝().awx.쿇(h.gi.퀉쿘()), string.Empty, 3, (byte)3);
			}
		}
	}
}
