// The codec of the profile, ghost, replay and data files: 쿇 packs (deflate), 퀉 unpacks; each undoes the other.
using System.IO;
using System.IO.Compression;

namespace 쿇
{
	public static class 퀃
	{
		public static byte[] 쿇(byte[] data)
		{
			MemoryStream output = new MemoryStream();
			using (DeflateStream packer = new DeflateStream(output, CompressionLevel.Optimal, true))
			{
				packer.Write(data, 0, data.Length);
			}
			return output.ToArray();
		}

		public static byte[] 퀉(byte[] packed)
		{
			MemoryStream output = new MemoryStream();
			using (DeflateStream unpacker = new DeflateStream(new MemoryStream(packed), CompressionMode.Decompress))
			{
				unpacker.CopyTo(output);
			}
			return output.ToArray();
		}
	}
}
