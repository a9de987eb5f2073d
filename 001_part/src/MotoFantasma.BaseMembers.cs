/*
 * MotoFantasma's members from its lost base (Destructible) that have no counterpart in 퀡:
 * the ghost rider's pacing state (powercl = seconds per recorded frame, minpot its floor),
 * lean/offset vectors, wall-contact timers and the crash/restart helpers it calls.
 */
using UnityEngine;

public partial class MotoFantasma
{
	public class Aux
	{
		public int clearms, clearmx;
		public float cickm;
		public void clear() { }
	}

	public float clearstar, powercl, minpot, looktimer, nextlook, lookshift, auxdentk, rok, hpmalv, missorg, timarc, tmptimearc, tempadd, tempres, mpworld;
	public bool notqnt, decompauc, clearstarvel, directsens, reset, iadbug;
	public Vector3 lean2, direlec, direlec1, getclstar, getclstar1, posoffset;
	public int spos, enmov, animdent, antecl, getmw, zeranausou, perok;
	// The frame of its recorded line it is at: 퀡's abe, which a fall copies to the frame it is put back at (Moto.cs 퀘, 쿤).
	public ushort max1dentaux { get { return abe; } set { abe = value; } }
	public byte enclsel;
	public Transform playtr;
	public AudioClip scr2;
	public Behaviour ctrlbeh;
	public com.joystick_mob orvlz;
	public Aux auxdent01 = new Aux(), auxdent02 = new Aux(), auxdent03 = new Aux(), auxdent04 = new Aux(), auxdent05 = new Aux(), aux = new Aux();

	// Pace reference: the player's bike speed (this bike is kinematic, its own speed stays 0).
	float mpower() { return playc.퀉(); }

	// Body lost; callers only need the call to exist.
	void reselw() { }
}
