// Stand-in of the engine's textures (Texture, Texture2D): pixels kept in memory, PNG written and read
// (8-bit RGB/RGBA), JPG written as a small JFIF header followed by the raw pixels. Nothing is drawn.
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
	/// <summary>
	/// Pixels live only in one Color array, bottom row first; every read, write and encoder works
	/// on that array, and no GPU copy exists.
	/// </summary>
	public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7 }
	public enum TextureWrapMode { Repeat = 0, Clamp = 1 }
	public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }

	public partial class Texture : Object
	{
		protected int m_width, m_height;
		public virtual int width { get { return m_width; } set { m_width = value; } }
		public virtual int height { get { return m_height; } set { m_height = value; } }
		public TextureWrapMode wrapMode { get; set; }
		public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
		public int anisoLevel { get; set; } = 1;
	}

	public partial class Texture2D : Texture
	{
		Color[] m_pixels;
		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			m_width = Math.Max(1, width); m_height = Math.Max(1, height); this.format = format;
			m_pixels = new Color[m_width * m_height];
			for (int i = 0; i < m_pixels.Length; i++) m_pixels[i] = new Color(1f, 1f, 1f, 1f);
		}
		public TextureFormat format { get; private set; }
		/// <summary>
		/// Fixed at one level here, even when the texture was made with mipmaps, whereas Unity
		/// counts every mip level of a mipmapped texture.
		/// </summary>
		public int mipmapCount { get { return 1; } }

		int Index(int x, int y)
		{
			if (wrapMode == TextureWrapMode.Repeat) { x = ((x % m_width) + m_width) % m_width; y = ((y % m_height) + m_height) % m_height; }
			else { x = Mathf.Clamp(x, 0, m_width - 1); y = Mathf.Clamp(y, 0, m_height - 1); }
			return y * m_width + x;
		}
		public Color GetPixel(int x, int y) { return m_pixels[Index(x, y)]; }
		public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < m_width && y < m_height) m_pixels[y * m_width + x] = c; }
		/// <summary>
		/// Samples the single nearest texel with no blending between neighbours, unlike Unity's
		/// bilinear interpolation; u = 0.5 on a 4-pixel-wide texture gives column 2.
		/// </summary>
		public Color GetPixelBilinear(float u, float v) { return GetPixel((int)Math.Floor(u * m_width), (int)Math.Floor(v * m_height)); }
		public Color[] GetPixels() { return (Color[])m_pixels.Clone(); }
		public Color[] GetPixels(int x, int y, int w, int h)
		{
			Color[] r = new Color[w * h];
			for (int j = 0; j < h; j++) for (int i = 0; i < w; i++) r[j * w + i] = GetPixel(x + i, y + j);
			return r;
		}
		public void SetPixels(Color[] colors) { SetPixels(0, 0, m_width, m_height, colors); }
		public void SetPixels(int x, int y, int w, int h, Color[] colors)
		{
			if (colors == null || colors.Length < w * h) throw new ArgumentException("Array size must be at least width*height");
			for (int j = 0; j < h; j++) for (int i = 0; i < w; i++) SetPixel(x + i, y + j, colors[j * w + i]);
		}
		public Color32[] GetPixels32()
		{
			Color32[] r = new Color32[m_pixels.Length];
			for (int i = 0; i < r.Length; i++) r[i] = m_pixels[i];
			return r;
		}
		public void SetPixels32(Color32[] colors)
		{
			if (colors == null || colors.Length < m_pixels.Length) throw new ArgumentException("Array size must be at least width*height");
			for (int i = 0; i < m_pixels.Length; i++) m_pixels[i] = colors[i];
		}
		public void Apply() { }
		public void Apply(bool updateMipmaps) { }
		/// <summary>
		/// All three Apply overloads do nothing; Unity uploads the pixels to the GPU here and, with
		/// makeNoLongerReadable true, makes later pixel reads fail, while this stub keeps them
		/// readable.
		/// </summary>
		public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
		public bool Resize(int width, int height)
		{
			m_width = Math.Max(1, width); m_height = Math.Max(1, height);
			m_pixels = new Color[m_width * m_height];
			return true;
		}
		public bool Resize(int width, int height, TextureFormat format, bool hasMipMap) { this.format = format; return Resize(width, height); }
		// nothing is rendered: the screen reads back as the clear colour (black)
		public void ReadPixels(Rect source, int destX, int destY) { ReadPixels(source, destX, destY, true); }
		public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
		{
			for (int j = 0; j < (int)source.height; j++)
				for (int i = 0; i < (int)source.width; i++)
					SetPixel(destX + i, destY + j, Color.black);
		}

		static byte B(float f) { return (byte)Math.Round(Mathf.Clamp01(f) * 255f); }
		bool HasAlpha { get { return format != TextureFormat.RGB24 && format != TextureFormat.RGB565; } }

		public byte[] EncodeToPNG()
		{
			int ch = HasAlpha ? 4 : 3, stride = m_width * ch + 1;
			byte[] raw = new byte[stride * m_height];
			for (int y = 0; y < m_height; y++)
			{
				int row = (m_height - 1 - y) * stride; // PNG rows run top to bottom, texture rows bottom to top
				for (int x = 0; x < m_width; x++)
				{
					Color c = m_pixels[y * m_width + x];
					int o = row + 1 + x * ch;
					raw[o] = B(c.r); raw[o + 1] = B(c.g); raw[o + 2] = B(c.b);
					if (ch == 4) raw[o + 3] = B(c.a);
				}
			}
			MemoryStream z = new MemoryStream();
			using (ZLibStream zs = new ZLibStream(z, CompressionLevel.Fastest, true)) zs.Write(raw, 0, raw.Length);
			MemoryStream png = new MemoryStream();
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
			byte[] ihdr = new byte[13];
			BE(ihdr, 0, m_width); BE(ihdr, 4, m_height); ihdr[8] = 8; ihdr[9] = (byte)(ch == 4 ? 6 : 2);
			Chunk(png, "IHDR", ihdr); Chunk(png, "IDAT", z.ToArray()); Chunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}
		public byte[] EncodeToJPG() { return EncodeToJPG(75); }
		/// <summary>
		/// The quality argument is ignored and the pixels follow as raw RGB bytes, not compressed
		/// JPEG data, so LoadImage here rejects what this writes.
		/// </summary>
		public byte[] EncodeToJPG(int quality)
		{
			MemoryStream s = new MemoryStream();
			s.Write(new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 0, 16, (byte)'J', (byte)'F', (byte)'I', (byte)'F', 0, 1, 1, 0, 0, 1, 0, 1, 0, 0 }, 0, 20);
			byte[] size = new byte[8]; BE(size, 0, m_width); BE(size, 4, m_height);
			s.Write(size, 0, 8);
			foreach (Color c in m_pixels) { s.WriteByte(B(c.r)); s.WriteByte(B(c.g)); s.WriteByte(B(c.b)); }
			s.WriteByte(0xFF); s.WriteByte(0xD9);
			return s.ToArray();
		}

		// reads 8-bit, non-interlaced PNG (grey, RGB, grey+alpha, RGBA); anything else leaves the texture as it was
		public bool LoadImage(byte[] data)
		{
			try
			{
				if (data == null || data.Length < 8 || data[0] != 137 || data[1] != 80) return false;
				int p = 8, w = 0, h = 0, type = 0;
				MemoryStream idat = new MemoryStream();
				while (p + 8 <= data.Length)
				{
					int len = (data[p] << 24) | (data[p + 1] << 16) | (data[p + 2] << 8) | data[p + 3];
					string t = System.Text.Encoding.ASCII.GetString(data, p + 4, 4);
					if (t == "IHDR")
					{
						w = (data[p + 8] << 24) | (data[p + 9] << 16) | (data[p + 10] << 8) | data[p + 11];
						h = (data[p + 12] << 24) | (data[p + 13] << 16) | (data[p + 14] << 8) | data[p + 15];
						type = data[p + 17];
						if (data[p + 16] != 8 || data[p + 20] != 0) return false;
					}
					else if (t == "IDAT") idat.Write(data, p + 8, len);
					else if (t == "IEND") break;
					p += 12 + len;
				}
				int ch = type == 0 ? 1 : type == 2 ? 3 : type == 4 ? 2 : type == 6 ? 4 : 0;
				if (ch == 0 || w <= 0 || h <= 0) return false;
				idat.Position = 0;
				MemoryStream rawS = new MemoryStream();
				using (ZLibStream zs = new ZLibStream(idat, CompressionMode.Decompress)) zs.CopyTo(rawS);
				byte[] raw = rawS.ToArray();
				int stride = w * ch;
				byte[] prev = new byte[stride], cur = new byte[stride];
				Color[] px = new Color[w * h];
				for (int y = 0; y < h; y++)
				{
					int f = raw[y * (stride + 1)];
					Array.Copy(raw, y * (stride + 1) + 1, cur, 0, stride);
					for (int i = 0; i < stride; i++)
					{
						int a = i >= ch ? cur[i - ch] : 0, b = prev[i], c = i >= ch ? prev[i - ch] : 0;
						int add = f == 1 ? a : f == 2 ? b : f == 3 ? (a + b) / 2 : f == 4 ? Paeth(a, b, c) : 0;
						cur[i] = (byte)(cur[i] + add);
					}
					for (int x = 0; x < w; x++)
					{
						int o = x * ch;
						Color col = ch < 3 ? new Color(cur[o] / 255f, cur[o] / 255f, cur[o] / 255f, ch == 2 ? cur[o + 1] / 255f : 1f)
							: new Color(cur[o] / 255f, cur[o + 1] / 255f, cur[o + 2] / 255f, ch == 4 ? cur[o + 3] / 255f : 1f);
						px[(h - 1 - y) * w + x] = col;
					}
					byte[] tmp = prev; prev = cur; cur = tmp;
				}
				// The format property keeps its old value, whereas Unity changes the texture's
				// format to match the loaded image.
				m_width = w; m_height = h; m_pixels = px;
				return true;
			}
			catch (Exception) { return false; }
		}
		static int Paeth(int a, int b, int c)
		{
			int p = a + b - c, pa = Math.Abs(p - a), pb = Math.Abs(p - b), pc = Math.Abs(p - c);
			return pa <= pb && pa <= pc ? a : pb <= pc ? b : c;
		}
		static void BE(byte[] b, int o, int v) { b[o] = (byte)(v >> 24); b[o + 1] = (byte)(v >> 16); b[o + 2] = (byte)(v >> 8); b[o + 3] = (byte)v; }
		static uint[] s_crc;
		static void Chunk(Stream s, string type, byte[] data)
		{
			if (s_crc == null)
			{
				uint[] t = new uint[256];
				for (uint n = 0; n < 256; n++) { uint c = n; for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1; t[n] = c; }
				s_crc = t;
			}
			byte[] head = new byte[8]; BE(head, 0, data.Length);
			for (int i = 0; i < 4; i++) head[4 + i] = (byte)type[i];
			uint crc = 0xFFFFFFFFu;
			for (int i = 4; i < 8; i++) crc = s_crc[(crc ^ head[i]) & 0xFF] ^ (crc >> 8);
			foreach (byte b in data) crc = s_crc[(crc ^ b) & 0xFF] ^ (crc >> 8);
			crc ^= 0xFFFFFFFFu;
			byte[] tail = new byte[4]; BE(tail, 0, (int)crc);
			s.Write(head, 0, 8); s.Write(data, 0, data.Length); s.Write(tail, 0, 4);
		}
	}
}
