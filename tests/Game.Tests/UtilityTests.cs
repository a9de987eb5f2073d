/*
 * Verifies Crc32 yields the standard check value for "123456789", whether fed as one buffer or
 * byte by byte.
 */
using System.Text;
using GameMasterNS;
using Xunit;

public class UtilityTests
{
	[Fact]
	public void Crc32OfTheCheckStringIsTheStandardValue()
	{
		var crc = new Crc32();
		byte[] data = Encoding.ASCII.GetBytes("123456789");
		crc.Update(data, 0, (uint)data.Length);
		Assert.Equal(0xCBF43926u, crc.Value());
		// Reset must clear the running state, or the byte-wise pass would continue from the first
		// result.
		crc.Reset();
		foreach (byte b in data) crc.Update(b);
		Assert.Equal(0xCBF43926u, crc.Value());
	}
}
