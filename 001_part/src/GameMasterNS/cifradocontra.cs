/*
 * Computes a CRC-32 checksum incrementally over single bytes or byte ranges, using one lookup
 * table shared by every instance, and declares two exceptions whose messages come from
 * StringTable. A caller feeds bytes through Update and reads Value; Reset restarts the running
 * state, and the static helpers wrap that sequence for one buffer.
 */
using System;
using GameStrings;

namespace GameMasterNS
{
    public class Crc32
    {
        public readonly static uint[] crc32Table;
        private uint crc = 0xFFFFFFFF;

        /// <summary>
        /// Builds the table once per type: each byte value is shifted right eight times, XORing in
        /// 0xEDB88320 whenever the dropped bit was 1, so Update handles a whole byte with one
        /// lookup.
        /// </summary>
        static Crc32()
        {
            crc32Table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint crc = i;
                for (int j = 8; j > 0; j--)
                {
                    if ((crc & 1) == 1)
                        crc = (crc >> 1) ^ 0xEDB88320;
                    else
                        crc >>= 1;
                }
                crc32Table[i] = crc;
            }
        }

        public void Reset()
        {
            crc = 0xFFFFFFFF;
        }

        public void Update(byte b)
        {
            crc = (uint)(crc32Table[(byte)crc ^ b] ^ (crc >> 8));
        }

        public void Update(byte[] data, uint offset, uint size)
        {
            for (uint i = 0; i < size; i++)
            {
                crc = (uint)(crc32Table[(byte)crc ^ data[offset + i]] ^ (crc >> 8));
            }
        }

        public uint Value()
        {
            // Undoes the initial inversion without touching the running state, so more bytes may
            // still be added afterwards.
            return crc ^ 0xFFFFFFFF;
        }

        static uint Get(byte[] data, uint offset, uint size)
        {
            Crc32 crc32 = new Crc32();
            crc32.Update(data, offset, size);
            return crc32.Value();
        }

        static bool Check(uint crc, byte[] data, uint offset, uint size)
        {
            return Get(data, offset, size) == crc;
        }
    }

    class UnsupportedMethodException : ApplicationException
    {
        public UnsupportedMethodException()
            : base(StringTable.Instance.UnsupportedMethodMessage())
        {
        }
    }

    class UnencryptedException : ApplicationException
    {
        public UnencryptedException()
            : base(StringTable.Instance.UnencryptedMessage())
        {
        }
    }
}
