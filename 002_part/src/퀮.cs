/*
 * 쿇.퀮: the base of the ad events. Each event carries three common strings and a parameter; it is built
 * from the values, from the Java event object (one getter per string) or from its JSON (one key per
 * string), and 쿇() writes the strings back to JSON. The parameter stays in memory only.
 */
using UnityEngine;

namespace 쿇{
	public abstract class 퀮 {
		public string First;
		public string Second;
		public string Third;
		public AdEventParameter Parameter;

		// Java getters and JSON keys of the three strings: hidden strings of their own (h.gi's eao and eap).
		internal static string Getter(int n) => h.gi.eao[2473 + n] ?? h.gi.eap(2473 + n, 0, 0);
		internal static string Key(int n) => h.gi.eao[2476 + n] ?? h.gi.eap(2476 + n, 0, 0);

		protected 퀮(string first, string second, string third, AdEventParameter parameter) {
			First = first;
			Second = second;
			Third = third;
			Parameter = parameter;
		}

		protected 퀮(AndroidJavaObject javaObject) {
			First = javaObject.Call<string>(Getter(0));
			Second = javaObject.Call<string>(Getter(1));
			Third = javaObject.Call<string>(Getter(2));
		}

		protected 퀮(퀠 json) {
			First = json.쾺(Key(0)).av;
			Second = json.쾺(Key(1)).av;
			Third = json.쾺(Key(2)).av;
		}

		public virtual 퀠 쿇() {
			퀠 json = new 퀠();
			json.쿇(Key(0), First ?? string.Empty);
			json.쿇(Key(1), Second ?? string.Empty);
			json.쿇(Key(2), Third ?? string.Empty);
			return json;
		}
	}
}
