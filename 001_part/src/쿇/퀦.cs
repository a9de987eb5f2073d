// Base of the small table classes such as 퀉.쾿, and the entry type 쿆 they hold (position, id).
namespace 쿇
{
	public class 퀦
	{
	}

	public class 쿆
	{
		public int index;
		public int id;

		public 쿆(int index, int id)
		{
			this.index = index;
			this.id = id;
		}
	}
}
