using UnityEngine;

namespace 쿇{
	///
	/// 광고측에서 호출되는 Unity이벤트의 파라미터의 기반
	///
	public abstract class AdEventParameter {
    }
}
