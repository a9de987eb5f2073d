/* Language: the hidden string table under another name (h.gi's eao and eap). */
namespace ValroviaMover {
	public static class Language {
		public static string txtExtra() => h.gi.eao[2431] ?? h.gi.eap(2431, 0, 0);
		public static string txtTroub() => h.gi.eao[2432] ?? h.gi.eap(2432, 0, 0);
		public static string txtTroubImg() => h.gi.eao[2433] ?? h.gi.eap(2433, 0, 0);
		public static string txtTroubShad() => h.gi.eao[2434] ?? h.gi.eap(2434, 0, 0);
	}
}
