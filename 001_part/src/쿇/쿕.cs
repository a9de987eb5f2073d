// Types only the menu uses, written from their callers (menu.StagesAndRequests.cs, menu.Coroutines.cs): a saved-race slot (쿕)
// and an offer of the bike market (쿫).
namespace 쿇
{
	// A saved race: 쿇 the path of its file (퀞.퀄(string) loads it).
	public struct 쿕
	{
		public string 쿇;
	}

	// A bike on sale: aqz price, 쿇 offer id, ara bike type, arb rating, 퀉/퀄 wear percentages.
	public struct 쿫
	{
		public uint aqz;
		public int 쿇;
		public byte ara;
		public float arb;
		public byte 퀉;
		public byte 퀄;
	}
}

namespace 쿇
{
	// Called when the garage screen is left (menu p 7): its changes are saved.
	public static class 쿌
	{
		public static void 퀄()
		{
			퀞.쿝().쿧((byte)0);
		}
	}
}

namespace 퀉
{
	// Called after the market changed the money and bikes (menu.az): the state is saved.
	public static class 쿳
	{
		public static void 퀉()
		{
			global::쿇.퀞.쿝().쿧((byte)0);
		}
	}
}
