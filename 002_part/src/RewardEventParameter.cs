using UnityEngine;

namespace 쿇{

	///<summary>
    /// 리워드 처리를 실행하는 이벤트 설정
    ///</summary>
	public class RewardEventParameter : AdEventParameter {
		public string Name;

		public int Amount;

		public RewardEventParameter(string name, int amount) {
			this.Name = name;
			Amount = amount;
		}
	}

}
