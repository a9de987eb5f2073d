/*
 * Records of the bike 퀡: 쿘 is one recorded frame of a bike, 퀥 one recorded camera input of the
 * player, 쿥 one recorded bone of the rider's ragdoll pose, 쾸 marks a wheel as front or rear.
 * The recorder 쿿 writes them in place inside its arrays, so they are structs.
 */
using UnityEngine;

namespace 쿚 { }
namespace 쿟 { }

namespace 쿇
{
	public struct 쿘
	{
		public Vector3 쿇;
		public Quaternion apy;
		public Vector3 퀉;
		public Vector3 퀄;
		public bool aqa;
		public float aqb;
		public float aqc;
		public float apz;
		public int aqd;
		public int aqe;
		public int aqf;
		public byte aqg;
		public ushort aqh;
		public ushort aqi;
		public short aqj;
		public byte aqk;
		public byte aql;
		public byte aqm;
		public byte aqn;
		public byte aqo;
		public byte 퀳;
		public byte 퀖;
		public float 퀠;
		public float 쾺;
		public float 퀦;
	}

	public struct 퀥
	{
		public byte 쿇;
		public byte 퀉;
		public byte 퀄;
		public short aqt;
		public short aqu;
		public short aqv;
		public byte 쾺;
		public byte 퀦;
	}

	public struct 쿥
	{
		public Vector3 쿇;
		public Vector3 퀉;
	}

	[System.Flags]
	public enum 쾸 : byte
	{
		전륜 = 1,
		후륜 = 2
	}
}
