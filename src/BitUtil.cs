/// <summary>
/// Packs a client operation into the lockstep data bytes. The first argument names the field as
/// (first bit &lt;&lt; 4) | bit count: 7 is bits 0-6, 113 is bit 7, 260 is bits 16-19.
/// </summary>
public static class BitUtil
{
    public static void WriteBits(int field, byte[] data, int offset, int length, int value)
    {
        int first = field >> 4;
        int count = field & 0xF;
        for (int i = 0; i < count; i++)
        {
            int bit = first + i;
            int index = offset + bit / 8;
            if (index >= offset + length || index >= data.Length)
            {
                return;
            }
            int mask = 1 << (bit % 8);
            if (((value >> i) & 1) != 0)
            {
                data[index] = (byte)(data[index] | mask);
            }
            else
            {
                data[index] = (byte)(data[index] & ~mask);
            }
        }
    }
}
