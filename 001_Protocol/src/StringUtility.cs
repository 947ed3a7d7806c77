using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using UnityEngine.UI;

/// <summary>
/// String helpers: C strings from the protocol, byte lengths, display names cut to fit, dates,
/// hex and MD5.
/// </summary>
public class StringUtility
{
    public static int MaxCacheLen = 1024;

    /// <summary>
    /// A C string from the protocol: the text up to its first NUL.
    /// </summary>
    public static string UTF8BytesToString(string str)
    {
        if (string.IsNullOrEmpty(str))
            return string.Empty;
        int end = str.IndexOf('\0');
        return end < 0 ? str : str.Substring(0, end);
    }

    /// <summary>
    /// As above; with cutAtSeparator the text also ends at the first separator.
    /// </summary>
    public static string UTF8BytesToString(string str, char separator, bool cutAtSeparator)
    {
        string s = UTF8BytesToString(str);
        if (cutAtSeparator)
        {
            int end = s.IndexOf(separator);
            if (end >= 0)
                s = s.Substring(0, end);
        }
        return s;
    }

    public static string UTF8BytesToString(byte[] bytes)
    {
        if (bytes == null)
            return string.Empty;
        return UTF8BytesToString(Encoding.UTF8.GetString(bytes, 0, strlen(bytes)));
    }

    public static string UTF8BytesToString(byte[] bytes, char separator, bool cutAtSeparator)
    {
        return UTF8BytesToString(UTF8BytesToString(bytes), separator, cutAtSeparator);
    }

    public static int strlen(byte[] bytes)
    {
        return strlen(bytes, 0);
    }

    /// <summary>
    /// Bytes before the first terminator byte.
    /// </summary>
    public static int strlen(byte[] bytes, byte terminator)
    {
        if (bytes == null)
            return 0;
        int i = Array.IndexOf(bytes, terminator);
        return i < 0 ? bytes.Length : i;
    }

    public static byte[] StringToUTF8Bytes(string str)
    {
        return Encoding.UTF8.GetBytes(str ?? string.Empty);
    }

    public static List<string> StringSplit(string str, char separator)
    {
        return new List<string>(str == null ? new string[0] : str.Split(separator));
    }

    /// <summary>
    /// Bytes the character takes in the name limits: 1 for ASCII, 2 otherwise.
    /// </summary>
    public static int GetByteLength(char c)
    {
        return c < 0x80 ? 1 : 2;
    }

    public static int GetStringLength(string str)
    {
        int len = 0;
        if (str != null)
        {
            foreach (char c in str)
                len += GetByteLength(c);
        }
        return len;
    }

    /// <summary>
    /// The text cut to maxLen (counted by GetByteLength), with ".." after a cut.
    /// </summary>
    public static string GetLimitStr(string str, int maxLen)
    {
        if (str == null)
            return string.Empty;
        int len = 0;
        for (int i = 0; i < str.Length; ++i)
        {
            len += GetByteLength(str[i]);
            if (len > maxLen)
                return str.Substring(0, i) + "..";
        }
        return str;
    }

    /// <summary>
    /// A player name for a label: characters the label cannot show replaced, cut to maxLen.
    /// </summary>
    public static string GetDisplayName(string name, Text label, int maxLen)
    {
        return GetLimitStr(ReplaceCantDisplayChar(UTF8BytesToString(name), label), maxLen);
    }

    /// <summary>
    /// Control characters cannot be shown; they become spaces.
    /// </summary>
    public static bool CanDisplay(char c, Text label)
    {
        return !char.IsControl(c) && !char.IsSurrogate(c);
    }

    public static string ReplaceCantDisplayChar(string str, Text label)
    {
        if (string.IsNullOrEmpty(str))
            return string.Empty;
        StringBuilder sb = new StringBuilder(str.Length);
        foreach (char c in str)
            sb.Append(CanDisplay(c, label) ? c : ' ');
        return sb.ToString();
    }

    /// <summary>
    /// A date from seconds since 1970, in local time: year, month and day joined by separator.
    /// </summary>
    public static string GetFormatDate(ulong seconds, string separator)
    {
        DateTime t = DateTimeOffset.FromUnixTimeSeconds((long)seconds).LocalDateTime;
        return string.Join(separator, t.Year.ToString(), t.Month.ToString("D2"), t.Day.ToString("D2"));
    }

    public static string GetMD5(string str)
    {
        using (MD5 md5 = MD5.Create())
        {
            byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str ?? string.Empty));
            return ByteArrayToHexString(hash, hash.Length);
        }
    }

    public static string ByteArrayToHexString(byte[] bytes, int len)
    {
        StringBuilder sb = new StringBuilder(len * 2);
        for (int i = 0; i < len && i < bytes.Length; ++i)
            sb.Append(bytes[i].ToString("x2"));
        return sb.ToString();
    }

    public static byte[] HexStringToByteArray(string hex)
    {
        byte[] bytes = new byte[hex.Length / 2];
        for (int i = 0; i < bytes.Length; ++i)
            bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
        return bytes;
    }

    public static string Base64Encode(string str)
    {
        return Convert.ToBase64String(StringToUTF8Bytes(str));
    }
}
