/*
 * GameStrings.StringTable is the same hidden table under another name: its cache is filled from h.gi's
 * slots 2000 to 2339 (String0 to String339), whose tokens hide the text as h.gi's do, so Decode is
 * never reached without data. Instance and Current are the table as an object, for the callers that
 * use that form.
 */
namespace GameStrings
{
	internal partial class StringTable
	{
		/// <summary>
		/// Static initializers run in text order, so Instance is built before Current copies it,
		/// and both name the same object. Reversing the two declarators would leave Current null.
		/// </summary>
		internal static readonly StringTable Instance = new StringTable(), Current = Instance;

		/// <summary>
		/// The static constructor runs once, after those initializers and before the type is first
		/// used. So cache is already full when a caller such as Utf8Extension's int.Utf8 indexes
		/// it.
		/// </summary>
		static StringTable()
		{
			// There are 340 entries, and entry i holds table slot 2000 + i. Valid indexes are
			// therefore 0 to 339; a larger index throws IndexOutOfRangeException.
			cache = new string[340];
			// All 340 lookups run here, when the type loads. Each takes the h.gi.eao value or, if
			// that is null, h.gi.eap(slot, 0, 0). For example, i = 5 reads slot 2005 and i = 339
			// reads slot 2339.
			for (int i = 0; i < cache.Length; i++)
				cache[i] = h.gi.eao[2000 + i] ?? h.gi.eap(2000 + i, 0, 0);
		}

		/// <summary>
		/// The named accessors pick up where the cache ends: slots 2340 to 2375, one per method in
		/// order. They are not cached and go to h.gi on every call, with the same eap fallback.
		/// </summary>
		public string BikePrefab1() => h.gi.eao[2340] ?? h.gi.eap(2340, 0, 0);
		public string BikePrefab2() => h.gi.eao[2341] ?? h.gi.eap(2341, 0, 0);
		public string BikePrefab3() => h.gi.eao[2342] ?? h.gi.eap(2342, 0, 0);
		public string BikePrefab4() => h.gi.eao[2343] ?? h.gi.eap(2343, 0, 0);
		public string BikePrefab5() => h.gi.eao[2344] ?? h.gi.eap(2344, 0, 0);
		public string BikePrefab6() => h.gi.eao[2345] ?? h.gi.eap(2345, 0, 0);
		public string CameraObjectName() => h.gi.eao[2346] ?? h.gi.eap(2346, 0, 0);
		public string CameraRetryMethodName() => h.gi.eao[2347] ?? h.gi.eap(2347, 0, 0);
		public string CharAimAnim() => h.gi.eao[2348] ?? h.gi.eap(2348, 0, 0);
		public string CharIdleAnim() => h.gi.eao[2349] ?? h.gi.eap(2349, 0, 0);
		public string CharStandAnim() => h.gi.eao[2350] ?? h.gi.eap(2350, 0, 0);
		public string CharWalkAnim() => h.gi.eao[2351] ?? h.gi.eap(2351, 0, 0);
		public string ConeAnim0() => h.gi.eao[2352] ?? h.gi.eap(2352, 0, 0);
		public string ConeAnim1() => h.gi.eao[2353] ?? h.gi.eap(2353, 0, 0);
		public string FinishObjectName() => h.gi.eao[2354] ?? h.gi.eap(2354, 0, 0);
		public string InfoTextName() => h.gi.eao[2355] ?? h.gi.eap(2355, 0, 0);
		public string InitMethodName() => h.gi.eao[2356] ?? h.gi.eap(2356, 0, 0);
		public string LocalPlayerLabelName() => h.gi.eao[2357] ?? h.gi.eap(2357, 0, 0);
		public string LodUpdateMethodName() => h.gi.eao[2358] ?? h.gi.eap(2358, 0, 0);
		public string MiniAnim0() => h.gi.eao[2359] ?? h.gi.eap(2359, 0, 0);
		public string MiniAnim1() => h.gi.eao[2360] ?? h.gi.eap(2360, 0, 0);
		public string MiniAnim2() => h.gi.eao[2361] ?? h.gi.eap(2361, 0, 0);
		public string MiniAnim3() => h.gi.eao[2362] ?? h.gi.eap(2362, 0, 0);
		public string MiniCameraName() => h.gi.eao[2363] ?? h.gi.eap(2363, 0, 0);
		public string NetworkControllerName() => h.gi.eao[2364] ?? h.gi.eap(2364, 0, 0);
		public string OfflineObjectName() => h.gi.eao[2365] ?? h.gi.eap(2365, 0, 0);
		public string PlayerLabelName() => h.gi.eao[2366] ?? h.gi.eap(2366, 0, 0);
		public string PlayerLabelPrefab() => h.gi.eao[2367] ?? h.gi.eap(2367, 0, 0);
		public string PlayerLabelUIPrefab() => h.gi.eao[2368] ?? h.gi.eap(2368, 0, 0);
		public string PositionTextName() => h.gi.eao[2369] ?? h.gi.eap(2369, 0, 0);
		public string RetryMethodName() => h.gi.eao[2370] ?? h.gi.eap(2370, 0, 0);
		public string UIRootName() => h.gi.eao[2371] ?? h.gi.eap(2371, 0, 0);
		public string UnencryptedMessage() => h.gi.eao[2372] ?? h.gi.eap(2372, 0, 0);
		public string UnsupportedMethodMessage() => h.gi.eao[2373] ?? h.gi.eap(2373, 0, 0);
		public string WheelNullError() => h.gi.eao[2374] ?? h.gi.eap(2374, 0, 0);
		public string WheelObjectName() => h.gi.eao[2375] ?? h.gi.eap(2375, 0, 0);
	}
}
