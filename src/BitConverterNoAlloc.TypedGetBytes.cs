using System;

/// <summary>
/// The typed halves of BitConverterNoAlloc: each value's bytes in memory order copied into the shared buffer.
/// </summary>
public partial class BitConverterNoAlloc
{
    /// <summary>
    /// True where a double keeps its two 32-bit words in the opposite order of a 64-bit integer (old ARM FPA):
    /// the high word of 1.0 (0x3FF00000) then sits first.
    /// </summary>
    unsafe private static bool DoubleWordsAreSwapped()
    {
        double one = 1.0;
        uint* words = (uint*)&one;
        return BitConverter.IsLittleEndian && words[0] == 0x3FF00000;
    }

    unsafe private static void GetBytes(bool value, byte[] ret) { GetBytes((byte*)&value, ret); }
    unsafe private static void GetBytes(char value, byte[] ret) { GetBytes((byte*)&value, ret); }
    unsafe private static void GetBytes(float value, byte[] ret) { GetBytes((byte*)&value, ret); }
    unsafe private static void GetBytes(short value, byte[] ret) { GetBytes((byte*)&value, ret); }
    unsafe private static void GetBytes(ushort value, byte[] ret) { GetBytes((byte*)&value, ret); }
    unsafe private static void GetBytes(int value, byte[] ret) { GetBytes((byte*)&value, ret); }
    unsafe private static void GetBytes(uint value, byte[] ret) { GetBytes((byte*)&value, ret); }
    unsafe private static void GetBytes(long value, byte[] ret) { GetBytes((byte*)&value, ret); }
    unsafe private static void GetBytes(ulong value, byte[] ret) { GetBytes((byte*)&value, ret); }

    unsafe private static void GetBytes(double value, byte[] ret)
    {
        if (SwappedWordsInDouble)
        {
            uint* words = (uint*)&value;
            ulong swapped = ((ulong)words[0] << 32) | words[1];
            GetBytes((byte*)&swapped, ret);
        }
        else
        {
            GetBytes((byte*)&value, ret);
        }
    }
}
