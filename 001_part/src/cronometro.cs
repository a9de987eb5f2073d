/*
 * The race stopwatch on the chrono object (with its GUIText). dmv is the race start time and dog
 * the lap start time (both Time.time); dnt keeps the lap times. It waits (dnd) until the start
 * light calls 퀦(); 퀉() stops it when the start light restarts, 쿇() adds a penalty second.
 */
using UnityEngine;

public partial class cronometro : MonoBehaviour
{
	public float dmv;
	public float dog;
	public bool dnb;
	public bool dnd = true;
	public int dng;
	public bool dnr;
	public float[] dnt = new float[32];
	GUIText reloj;

	void Start()
	{
		reloj = GetComponent<GUIText>();
	}

	void Update()
	{
		if (dnd || dnr) return;
		dng = (int)((Time.time - dmv) * 100f);
		if (reloj != null) reloj.text = global::쿇.퀞.쿝().퀉(dng / 100f);
	}

	public void 퀦()
	{
		dmv = dog = Time.time;
		dnd = dnr = false;
		dnb = true;
	}

	public void 퀉()
	{
		dnr = true;
		dnd = true;
	}

	public void 쿇()
	{
		dmv -= 1f;
	}

	public void 퀠()
	{
		dnr = false;
	}
}
