// The finish line object: the track layout sets its lap/sector numbers (ke, kf, kd), the sectors report
// the last one passed (sector of sectorCount) and wrong-way passes, and the race code records here who
// finished with which time, when the local rider is knocked out, and when the race is closed.
using UnityEngine;

public class Finish : MonoBehaviour {
	public int ke;
	public int kf;
	public int kd;
	public int sector;
	public int sectorCount;
	public GameObject finishLine;
	public GameObject markObject;
	public int wrongWays;
	public bool knockedOut;
	public bool closed;
	public string[] times = new string[16];
	public string[] names = new string[16];
	public int finishers;

	public void 쿇() {
		sector = 0;
		wrongWays = 0;
		knockedOut = false;
		closed = false;
		finishers = 0;
		times = new string[times.Length];
		names = new string[names.Length];
	}

	public void 쿇(int slot, string time, string name) {
		if (slot < 0 || slot >= times.Length) {
			return;
		}
		if (times[slot] == null) {
			finishers++;
		}
		times[slot] = time;
		names[slot] = name;
	}

	public void 쾺() {
		knockedOut = true;
	}

	public void r() {
		closed = true;
	}

	public void WrongWay() {
		wrongWays++;
	}
}
