// One recorded event of a bike's run (쿇.쿿's event track): the frame it happened on and its packed value
// (low nibble and high nibble, see 쿿.쿇(slot,low,high)).
namespace 쿇
{
	public struct 쿾
	{
		public int 쿇;
		public byte aqr;
	}
}
