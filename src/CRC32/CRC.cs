namespace CRC32
{
    /// <summary>
    /// CRC-32 (IEEE, reflected, polynomial 0xEDB88320) of a byte array, as the score and
    /// leave-game reports carry it.
    /// </summary>
    public static class CRC
    {
        private static uint[] table;

        public static int crc32(byte[] data)
        {
            if (table == null)
            {
                uint[] t = new uint[256];
                for (uint n = 0; n < 256; n++)
                {
                    uint c = n;
                    for (int k = 0; k < 8; k++)
                    {
                        c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                    }
                    t[n] = c;
                }
                table = t;
            }
            uint crc = 0xFFFFFFFFu;
            for (int i = 0; i < data.Length; i++)
            {
                crc = table[(crc ^ data[i]) & 0xFF] ^ (crc >> 8);
            }
            return (int)(crc ^ 0xFFFFFFFFu);
        }
    }
}
