// The localizer (퀞.awx) and two small types of namespace 퀉 written from their callers.
// The localized texts are hidden data, like the string table: the key itself (an opaque token of the table) stands for its text.
namespace 퀉
{
	public class 쿼
	{
		public string 쿇(string key)
		{
			return key ?? string.Empty;
		}
	}

	// Type of 퀞.bie, which nothing reads.
	public class 쿲
	{
	}

	// An item of ZOrderSorter: 쿇 its last sibling index, djc its transform, djd.퀠 its sort key (-99999 = left out).
	public class 쿑
	{
		public int 쿇;
		public UnityEngine.Transform djc;
		public Order djd;

		public struct Order
		{
			public float 퀠;
		}
	}
}
