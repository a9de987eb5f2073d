/*
 * Event that adds a name and an integer code to AdEventBase. It can be built from arguments, from
 * an AndroidJavaObject through Java method calls, or from a 퀠 value, and 쿇() writes it back out.
 */
using UnityEngine;

namespace 쿇{
	public class AdCodeEvent : AdEventBase {
		public string Name;

		public int Code;

		public AdCodeEvent(string name, int code, string first, string second, string third, AdEventParameter parameter) : base(first, second, third, parameter) {
			Name = name;
			Code = code;
		}

		public AdCodeEvent(AndroidJavaObject javaObject) : base(javaObject) {
			Name = javaObject.Call<string>(a.d.퀉쿋());
			Code = javaObject.Call<int>(a.d.퀉쿹());
		}

		public AdCodeEvent(퀠 json) : base(json) {
			Name = json.쾺(a.d.퀉쿰()).av;
			Code = System.Convert.ToInt32(json.쾺(a.d.퀉퀚()).aw);
		}

		public override 퀠 쿇() {
			퀠 json = base.쿇();
			// These are the same keys the 퀠 constructor reads, so the 퀠 constructor can take this
			// output back in.
			json.쿇(a.d.퀉쿰(), Name);
			json.쿇(a.d.퀉퀚(), Code);
			return json;
		}
	}

}
