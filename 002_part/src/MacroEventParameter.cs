using UnityEngine;

namespace 쿇{

	///<summary>
    /// 매크로의 실행을 통지하는 이벤트 설정
    ///</summary>
	public class MacroEventParameter : AdEventParameter {
		public 쿟 Macro;

		public MacroEventParameter(string macroName, double time) {
			this.Macro = new 쿟(macroName, 쿟.퀈.퀉, time);
		}

		public MacroEventParameter(쿟 macro) {
			this.Macro = macro;
		}
	}

}
