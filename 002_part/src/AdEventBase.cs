/*
 * Abstract root of the ad events that forwards each of the three constructor forms, and 쿇(), to 퀮
 * without change.
 */
using UnityEngine;

namespace 쿇{
	public abstract class AdEventBase : 퀮 {
		public
		AdEventBase(
			  string first
			, string second
			, string third
			, AdEventParameter parameter
		)
		: base(first, second, third, parameter) {
		}

		public AdEventBase(AndroidJavaObject javaObject) : base(javaObject)	{
		}

		public AdEventBase(퀠 json) : base(json) {
		}

		public override 퀠 쿇() {
			return base.쿇();
		}
	}
}
