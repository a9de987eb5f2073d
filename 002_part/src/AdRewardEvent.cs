/*
 * Reward event that adds Name, Value and Extra strings to AdDataEvent. They are read from an
 * AndroidJavaObject through Java method calls or from a 퀠 value, and 쿇() writes them back out.
 */
using UnityEngine;

namespace 쿇{
	public class AdRewardEvent : AdDataEvent {
		public string Name;
		public string Value;
		public string Extra;

		public AdRewardEvent(
			  string name
			, string value
			, string extra
			, string first
			, string second
			, string third
			, AdEventParameter parameter
		)
		: base(first, second, third, parameter) {
			Name = name;
			Extra = extra;
			this.Value = value;
		}

		public AdRewardEvent(AndroidJavaObject javaObject) : base(javaObject) {
			Name = javaObject.Call<string>(a.d.퀉쿋());
			this.Value = javaObject.Call<string>(a.d.퀉퀜());
			Extra = javaObject.Call<string>(a.d.퀉퀞());
		}

		public AdRewardEvent(퀠 json) : base(json) {
			Name = json.쾺(a.d.퀉쿰()).av;
			Extra = json.쾺(a.d.퀉쿙()).av;
			this.Value = json.쾺(a.d.퀉쿬()).av;
		}

		public override 퀠 쿇() {
			퀠 json = base.쿇();
			json.쿇(a.d.퀉쿰(), Name);
			// A null or empty Extra or Value is written as an empty string, so the entry is never
			// null, while Name is written as it is.
			json.쿇(a.d.퀉쿙(), !string.IsNullOrEmpty(Extra) ? Extra : string.Empty);
			json.쿇(a.d.퀉쿬(), !string.IsNullOrEmpty(this.Value) ? this.Value : string.Empty);
			return json;
		}
	}

}
