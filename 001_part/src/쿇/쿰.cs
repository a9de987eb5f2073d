/*
 * Objects the bike 퀡 works with:
 * 쿰 (semaforo.dwa): the bikes of the race (atd, the player's bike and the ghosts or rivals) and
 *   the recorder atc. 퀉(slot, back, frame, offset, yaw) puts bike slot at its recorded frame
 *   (frame - back), moved by offset and turned by yaw; 쿇(i, out laps, out sector) reads bike i's
 *   laps left and sector. atd has one slot per rider from Awake; 쿇() lets go of both as the race is left.
 * vueltas (퀡.agj): laps left per slot (kb), progress (kc), the player's sector (kd), how many
 *   rivals have finished (jy), and the object ki shown while a replay runs far from its end.
 * actualizador (퀡.ahj, 퀡.ahk): a visual part that the replay steps by hand with 쿇(); what that
 *   step did is lost, so it does nothing yet. dvi is its on-its-own flag, which the menus clear.
 */
using UnityEngine;

namespace 쿇
{
	public partial class 쿰 : MonoBehaviour
	{
		public 쿿 atc;
		public 퀡[] atd;

		// One slot per rider of the race (the bikes read the array in their Start; the net spawns fill it).
		// Offline the rivals are made here, before the start: slot i (0 .. 퀊()-1) rides the bike type 쿑(i) (1..6, the
		// prefabs menu.ShowroomBike shows); the player's slot is 퀊().
		void Awake()
		{
			atd = new 퀡[퀞.쿝().퀤()];
			if (퀞.쿝().쿉() != 0) return;
			string[] kinds = { h.gi.퀄퀚(), h.gi.퀄퀜(), h.gi.퀄퀞(), h.gi.퀄쿙(), h.gi.퀄쿬(), h.gi.퀄퀁() };
			for (int i = 0; i < 퀞.쿝().퀊() && i < atd.Length; i++) {
				int t = 퀞.쿝().쿑((byte)i);
				atd[i] = (퀡)Instantiate(Resources.Load<MotoFantasma>(kinds[t >= 1 && t <= 6 ? t - 1 : 0]));
				atd[i].aga = i;
			}
		}

		// Called as the race scene is left: the race's bikes and recorder are let go.
		public void 쿇()
		{
			atd = null;
			atc = null;
		}

		public void 퀉(int slot, int back, int frame, Vector3 offset, float yaw)
		{
			if (atd == null || atc == null || atd[slot] == null) return;
			if (atd[slot].abf == null) atd[slot].abf = atc;	// a bike placed from the recorder runs on it
			쿘 f = atc.쿇(slot, atc.퀖(slot) - frame + back);
			atd[slot].transform.localPosition = f.쿇 + offset;
			atd[slot].transform.localRotation = f.apy * Quaternion.Euler(0f, yaw, 0f);
		}

		public void 쿇(int i, out byte laps, out byte sector)
		{
			laps = atd[i].agj.kb[i];
			sector = atd[i].agj.kd;
		}
	}

	public partial class vueltas
	{
		public byte[] kb;
		public float[] kc;
		public byte kd;
		public int jy;
		public GameObject ki;

		public vueltas(int slots, byte laps)
		{
			kb = new byte[slots];
			kc = new float[slots];
			for (int i = 0; i < slots; i++) kb[i] = laps;
		}

		public void 퀉(int slot)
		{
			kb[slot] = 0;
			jy++;
		}

		public void 쿇(int slot)
		{
			if (jy > 0) jy--;
		}

		public void 퀄()
		{
			jy = 0;
			for (int i = 0; i < kb.Length; i++) if (kb[i] == 0) jy++;
		}
	}

	public partial class actualizador : MonoBehaviour
	{
		public bool dvi = true;

		public void 쿇()
		{
		}
	}
}
