// The JPG encoder 쿿 polls while saving a replay with its snapshot: it hands the work to the engine's
// Texture2D.EncodeToJPG, so the result is ready (쿇) as soon as it is made.
using UnityEngine;

namespace 쿇
{
	public class 쾺
	{
		public bool 쿇;
		byte[] data;

		public 쾺(Texture2D texture, float quality)
		{
			data = texture.EncodeToJPG((int)quality);
			쿇 = true;
		}

		public byte[] 퀄()
		{
			return data;
		}
	}
}
