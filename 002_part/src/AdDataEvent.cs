/*
 * Adds no state of its own: each constructor and 쿇() pass straight to AdEventBase, and
 * AdRewardEvent and AdTypeEvent build on it.
 */
using UnityEngine;

namespace 쿇{
    public class AdDataEvent : AdEventBase {
		public
		AdDataEvent(
			  string first
			, string second
			, string third
			, AdEventParameter parameter
		)
		: base(first, second, third, parameter) {
		}

		public AdDataEvent(AndroidJavaObject javaObject) : base(javaObject)	{
		}

		public AdDataEvent(퀠 json) : base(json)	{
		}

		public override 퀠 쿇() {
			return base.쿇();
		}
	}

}
