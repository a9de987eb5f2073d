// Texture scaler: resizes a texture in place to width x height, each new pixel taken from the
// matching place of the old picture.
using UnityEngine;

namespace 퀉
{
	public static class 퀰
	{
		public static void 퀉(Texture2D texture, int width, int height)
		{
			width = Mathf.Max(1, width);
			height = Mathf.Max(1, height);
			int oldWidth = texture.width;
			int oldHeight = texture.height;
			Color[] source = texture.GetPixels();
			Color[] result = new Color[width * height];
			for (int y = 0; y < height; y++)
			{
				for (int x = 0; x < width; x++)
				{
					result[y * width + x] = source[(y * oldHeight / height) * oldWidth + x * oldWidth / width];
				}
			}
			texture.Resize(width, height);
			texture.SetPixels(result);
			texture.Apply();
		}
	}
}
