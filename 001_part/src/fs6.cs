/* fs6.ifree: the hidden string table under another name (h.gi's eao and eap). */
namespace fs6
{
	internal static class ifree
	{
		public static string schdone() => h.gi.eao[2477] ?? h.gi.eap(2477, 0, 0);
		public static string sfdanf() => h.gi.eao[2478] ?? h.gi.eap(2478, 0, 0);
	}
}
