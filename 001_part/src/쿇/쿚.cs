// The bike records that 퀞 keeps per garage slot, written from their callers (jogo.cs, 퀞.FieldsAndCodecs.cs, 퀞.GaragePurchases.cs, 퀞.UpgradesAndProfile.cs, menu.ShowroomBike.cs).
namespace 쿇
{
	// A bike code, one decimal digit per field: 쿌 10^9 (engine tier) ... 퀑 10^0; 쿇 is the bike type (1-6).
	public struct 쿚
	{
		public byte 쿌, 쿇, 퀉, 퀄, 쾺, 퀦, 퀠, 퀳, 퀖, 퀑;
	}

	// The extra code, digits 퀉 10^9, 퀄, 쾺, 퀦, 퀖, 퀑, 쿇, 퀠, 퀳, 쿌 10^0.
	public struct 퀴
	{
		public byte 퀉, 퀄, 쾺, 퀦, 퀖, 퀑, 쿇, 퀠, 퀳, 쿌;
	}

	// Per-bike wear and stats: 쾺 engine wear (0..2e8), 퀦 tyre wear (0..2e7), app odometer in metres, the rest shown by the menu.
	public struct 쿊
	{
		public float 쾺, 퀦, 쿇, 퀉, 퀄, apq, apr;
		public uint app;
	}

	// A best time: 쿇 track, 퀉 bike type, aqy rating, aqx time.
	public struct 퀒
	{
		public uint 쿇;
		public byte 퀉;
		public byte aqy;
		public float aqx;
	}
}
