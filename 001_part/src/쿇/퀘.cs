// Analytics events of the shop and the coins: logged.
using UnityEngine;

namespace 쿇
{
	public static class 퀘
	{
		public static void 쿇(string name)
		{
			Debug.Log(name);
		}

		public static void 쿇(string name, int value)
		{
			Debug.Log(name + " " + value);
		}

		public static void 퀉(string name, int value)
		{
			Debug.Log(name + " " + value);
		}
	}
}
