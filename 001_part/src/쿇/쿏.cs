// One row of a 퀇 score board: place 쿇, name aqp, value aqq (a time or a score).
namespace 쿇
{
	public struct 쿏
	{
		public int 쿇;
		public string aqp;
		public float aqq;
	}
}
