// The JPG encoder 쿿 polls while saving a replay with its snapshot: it hands the work to the engine's
// Texture2D.EncodeToJPG, so the result is ready (isDone) as soon as it is made.
using UnityEngine;

namespace 쿇
{
	public class JPGEncoder
	{
		public bool isDone;
		byte[] data;

		public JPGEncoder(Texture2D texture, float quality)
		{
			data = texture.EncodeToJPG((int)quality);
			isDone = true;
		}

		public byte[] GetBytes()
		{
			return data;
		}
	}
}
