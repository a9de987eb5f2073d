/* a.d: the hidden string table under another name (h.gi's eao and eap). */
namespace a
{
	/// <summary>
	/// Each accessor returns one string of the table by a fixed index, from 2447 through 2469 in
	/// declaration order, with one index per method and none skipped or repeated.
	/// </summary>
	internal static class d
	{
		/// <summary>
		/// The ?? returns the entry already held in eao at that index, and calls eap with the same
		/// index and two zeros only when that entry is null; an empty string counts as present and
		/// comes back as it is.
		/// </summary>
		public static string 퀉쾷() => h.gi.eao[2447] ?? h.gi.eap(2447, 0, 0);
		public static string 퀉쾹() => h.gi.eao[2448] ?? h.gi.eap(2448, 0, 0);
		public static string 퀉쿋() => h.gi.eao[2449] ?? h.gi.eap(2449, 0, 0);
		public static string 퀉쿕() => h.gi.eao[2450] ?? h.gi.eap(2450, 0, 0);
		public static string 퀉쿙() => h.gi.eao[2451] ?? h.gi.eap(2451, 0, 0);
		public static string 퀉쿛() => h.gi.eao[2452] ?? h.gi.eap(2452, 0, 0);
		public static string 퀉쿜() => h.gi.eao[2453] ?? h.gi.eap(2453, 0, 0);
		public static string 퀉쿩() => h.gi.eao[2454] ?? h.gi.eap(2454, 0, 0);
		public static string 퀉쿫() => h.gi.eao[2455] ?? h.gi.eap(2455, 0, 0);
		public static string 퀉쿬() => h.gi.eao[2456] ?? h.gi.eap(2456, 0, 0);
		public static string 퀉쿰() => h.gi.eao[2457] ?? h.gi.eap(2457, 0, 0);
		public static string 퀉쿷() => h.gi.eao[2458] ?? h.gi.eap(2458, 0, 0);
		public static string 퀉쿹() => h.gi.eao[2459] ?? h.gi.eap(2459, 0, 0);
		public static string 퀉퀁() => h.gi.eao[2460] ?? h.gi.eap(2460, 0, 0);
		public static string 퀉퀎() => h.gi.eao[2461] ?? h.gi.eap(2461, 0, 0);
		public static string 퀉퀏() => h.gi.eao[2462] ?? h.gi.eap(2462, 0, 0);
		public static string 퀉퀐() => h.gi.eao[2463] ?? h.gi.eap(2463, 0, 0);
		public static string 퀉퀒() => h.gi.eao[2464] ?? h.gi.eap(2464, 0, 0);
		public static string 퀉퀓() => h.gi.eao[2465] ?? h.gi.eap(2465, 0, 0);
		public static string 퀉퀚() => h.gi.eao[2466] ?? h.gi.eap(2466, 0, 0);
		public static string 퀉퀜() => h.gi.eao[2467] ?? h.gi.eap(2467, 0, 0);
		public static string 퀉퀞() => h.gi.eao[2468] ?? h.gi.eap(2468, 0, 0);
		/// <summary>
		/// Any added accessor must pass the same index to both the eao lookup and the eap call.
		/// </summary>
		public static string 퀉퀥() => h.gi.eao[2469] ?? h.gi.eap(2469, 0, 0);
	}
}
