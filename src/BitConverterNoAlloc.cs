public partial class BitConverterNoAlloc
{
    /// <summary>
    /// Shared scratch buffers, one per width; every GetBytesTemp call of a given width writes into
    /// and returns the same array, so a caller must copy or consume the bytes before the next call
    /// of that width, and calls from different threads can overwrite each other's result.
    /// </summary>
    private static byte[] m1 = new byte[1];
    private static byte[] m2 = new byte[2];
    private static byte[] m4 = new byte[4];
    private static byte[] m8 = new byte[8];
    /// <summary>
    /// Evaluated once when the type is initialized and then fixed for the life of the process.
    /// </summary>
    private static readonly bool SwappedWordsInDouble = DoubleWordsAreSwapped();

    public static byte[] GetBytesTemp(bool value)
    {
        GetBytes(value, m1);
        return m1;
    }

    public static byte[] GetBytesTemp(char value)
    {
        GetBytes(value, m1);
        return m1;
    }

    public static byte[] GetBytesTemp(double value)
    {
        GetBytes(value, m8);
        return m8;
    }

    public static byte[] GetBytesTemp(float value)
    {        
        GetBytes(value, m4);
        return m4;
    }

    public static byte[] GetBytesTemp(short value)
    {
        GetBytes(value, m2);
        return m2;
    }

    public static byte[] GetBytesTemp(ushort value)
    {
        GetBytes(value, m2);
        return m2;
    }

    public static byte[] GetBytesTemp(int value)
    {
        GetBytes(value, m4);
        return m4;
    }

    public static byte[] GetBytesTemp(uint value)
    {
        GetBytes(value, m4);
        return m4;
    }

    public static byte[] GetBytesTemp(long value)
    {
        GetBytes(value, m8);
        return m8;
    }

    public static byte[] GetBytesTemp(ulong value)
    {
        GetBytes(value, m8);
        return m8;
    }

    /// <summary>
    /// Copies ret.Length bytes from ptr into ret; ptr must address at least that many readable
    /// bytes, for example 4 when ret is m4.
    /// </summary>
    unsafe private static void GetBytes(byte* ptr, byte[] ret)
    {
        for (int i = 0; i < ret.Length; i++)
        {
            ret[i] = ptr[i];
        }
    }
}
