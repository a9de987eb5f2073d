/*
 * Wraps a Texture2D together with its size, passes pixel access, image loading and Apply through
 * to it, and converts implicitly to that texture. Pixels written with SetPixel show only after
 * Apply.
 */
using UnityEngine;

namespace 퀉
{
public class Texture2DEXT {
		public Texture2D texture;

		public int width;
		public int height;
		public Texture2DEXT(int width, int height) {
			texture = new Texture2D(width, height);
			this.width = width;
			this.height = height;
		}

		/// <summary>
		/// This overload fixes the format to ARGB32 and lets the caller choose whether to use
		/// mipmaps.
		/// </summary>
		public Texture2DEXT(int width, int height, bool mipmap) {
			texture = new Texture2D(width, height, TextureFormat.ARGB32, mipmap);
			this.width = width;
			this.height = height;
		}

         public bool LoadImage(byte[] data)
         { 
         bool loaded = texture.LoadImage(data);
         width = texture.width;
         height = texture.height;
         return loaded;
         }

         public Color GetPixel(int x, int y) {
			return texture.GetPixel(x, y);
		}

		public void SetPixel(int x, int y, Color color) {
			texture.SetPixel(x, y, color);
		}

		public void Apply() {
			texture.Apply();
		}

		public static implicit operator Texture2D(Texture2DEXT wrapper) {
			return wrapper.texture;
		}
	}
}
