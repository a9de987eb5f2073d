/*
 * Event that adds nothing to AdEventBase: each constructor and 쿇() forward unchanged to the base.
 */
using UnityEngine;

namespace 쿇{
    public class AdErrorEvent : AdEventBase {
		public
		AdErrorEvent(
			  string first
			, string second
			, string third
			, AdEventParameter parameter
		)
		: base(first, second, third, parameter) {
		}

		public AdErrorEvent(AndroidJavaObject javaObject) : base(javaObject)	{
		}

		public AdErrorEvent(퀠 json) : base(json) {}

		public override 퀠 쿇() {
			return base.쿇();
		}
	}

}
