using System;
using System.Collections.Generic;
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
        return Tucao.GetMd5(str ?? string.Empty);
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

    /// <summary>
    /// Protocol bytes as text: the UTF-8 text up to the first NUL; with trimEnd also without
    /// trailing line breaks and spaces.
    /// </summary>
    public static string UTF8BytesToString(byte[] bytes, bool trimEnd)
    {
        string s = UTF8BytesToString(bytes);
        return trimEnd ? s.TrimEnd('\n', '\r', ' ') : s;
    }

    public static string UTF8BytesToString(sbyte[] bytes, bool trimEnd)
    {
        return UTF8BytesToString(SByteArrayToByte(bytes), trimEnd);
    }

    public static int strlen(sbyte[] bytes)
    {
        return strlen(SByteArrayToByte(bytes));
    }

    /// <summary>
    /// Text the server stored in either UTF-8 or GBK (code page 936): UTF-8 when the bytes are
    /// valid UTF-8, else GBK.
    /// </summary>
    public static string AutoCJK936_UTF8BytesToString(byte[] bytes)
    {
        if (bytes == null)
            return string.Empty;
        int len = strlen(bytes);
        try
        {
            return new UTF8Encoding(false, true).GetString(bytes, 0, len);
        }
        catch (ArgumentException)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            return Encoding.GetEncoding(936).GetString(bytes, 0, len);
        }
    }

    /// <summary>
    /// Writes the text as a C string (UTF-8 and a NUL) into the buffer; the length written
    /// without the NUL, or -1 when it does not fit.
    /// </summary>
    public static int StringToUTF8Bytes(string str, ref byte[] buffer)
    {
        byte[] bytes = StringToUTF8Bytes(str);
        if (buffer == null || bytes.Length + 1 > buffer.Length)
            return -1;
        Array.Copy(bytes, buffer, bytes.Length);
        buffer[bytes.Length] = 0;
        return bytes.Length;
    }

    public static int StringToUTF8Bytes(string str, ref sbyte[] buffer)
    {
        byte[] bytes = buffer == null ? null : SByteArrayToByte(buffer);
        int n = StringToUTF8Bytes(str, ref bytes);
        if (n >= 0)
            buffer = BytesArrayToSByte(bytes);
        return n;
    }

    /// <summary>
    /// Whether two C strings are equal (up to their NULs).
    /// </summary>
    public static bool strcmp(ref byte[] a, ref byte[] b)
    {
        int la = strlen(a), lb = strlen(b);
        if (la != lb)
            return false;
        for (int i = 0; i < la; ++i)
        {
            if (a[i] != b[i])
                return false;
        }
        return true;
    }

    /// <summary>
    /// Copies the C string src into dst with its NUL; false when dst is too small.
    /// </summary>
    public static bool strcpy(ref byte[] dst, ref byte[] src)
    {
        int len = strlen(src);
        if (dst == null || len + 1 > dst.Length)
            return false;
        Array.Copy(src, dst, len);
        dst[len] = 0;
        return true;
    }

    internal static DateTime LocalTime(double seconds)
    {
        return DateTimeOffset.FromUnixTimeMilliseconds((long)(seconds * 1000)).LocalDateTime;
    }

    /// <summary>
    /// A duration in seconds as "mm:ss", or "HH:mm:ss" from an hour on.
    /// </summary>
    public static string GetFormatTime(float seconds)
    {
        return GetFormatTime(seconds, seconds >= 3600 ? "HH:mm:ss" : "mm:ss");
    }

    public static string GetFormatTime(float seconds, string format)
    {
        return new DateTime(0).AddSeconds(Math.Max(0f, seconds)).ToString(format);
    }

    /// <summary>
    /// A duration by its largest unit only: "2d", "3h", "5m" or "20s".
    /// </summary>
    public static string GetCloseFormatTime(float seconds)
    {
        long s = (long)Math.Max(0f, seconds);
        if (s >= 86400)
            return (s / 86400) + "d";
        if (s >= 3600)
            return (s / 3600) + "h";
        if (s >= 60)
            return (s / 60) + "m";
        return s + "s";
    }

    public static string GetFormatDateMD(long seconds)
    {
        return LocalTime(seconds).ToString("MM-dd");
    }

    public static string GetFormatDateYMD(long seconds)
    {
        return LocalTime(seconds).ToString("yyyy-MM-dd");
    }

    /// <summary>
    /// The device's offset from UTC, as "+08:00".
    /// </summary>
    public static string UtcOffset()
    {
        TimeSpan offset = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);
        return (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString(@"hh\:mm");
    }

    public static bool IsDaylightSavingTime()
    {
        return TimeZoneInfo.Local.IsDaylightSavingTime(DateTime.Now);
    }

    /// <summary>
    /// The device's whole hours from UTC.
    /// </summary>
    public static int GetZone()
    {
        return (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalHours;
    }

    public static string GetZoneText()
    {
        int zone = GetZone();
        return "GMT" + (zone >= 0 ? "+" : "-") + Math.Abs(zone);
    }

    public static string GetFormatDateWithGMT(ulong seconds)
    {
        return LocalTime(seconds).ToString("yyyy-MM-dd HH:mm") + " " + GetZoneText();
    }

    /// <summary>
    /// Date and time of a moment in seconds, the date parts joined by separator.
    /// </summary>
    public static string GetFormatDateWithTime(float seconds, string separator)
    {
        DateTime t = LocalTime(seconds);
        return GetFormatDate((ulong)seconds, separator) + " " + t.ToString("HH:mm");
    }

    public static string GetFormatDateDetail(long seconds, string format)
    {
        return LocalTime(seconds).ToString(format);
    }

    /// <summary>
    /// The local day of a moment as "yyyyMMdd".
    /// </summary>
    public static string GetFormatDayNum(ulong seconds)
    {
        return LocalTime(seconds).ToString("yyyyMMdd");
    }

    /// <summary>
    /// Local days since 1970 of a moment.
    /// </summary>
    public static ulong GetFormatDayCount(ulong seconds)
    {
        return (ulong)(LocalTime(seconds).Date - new DateTime(1970, 1, 1)).TotalDays;
    }

    /// <summary>
    /// Seconds as "HH:mm:ss".
    /// </summary>
    public static string GetFormatTimeString(int seconds)
    {
        seconds = Math.Max(0, seconds);
        return string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds % 3600 / 60, seconds % 60);
    }

    public static sbyte[] BytesArrayToSByte(byte[] bytes)
    {
        if (bytes == null)
            return new sbyte[0];
        sbyte[] result = new sbyte[bytes.Length];
        Buffer.BlockCopy(bytes, 0, result, 0, bytes.Length);
        return result;
    }

    public static byte[] SByteArrayToByte(sbyte[] bytes)
    {
        if (bytes == null)
            return new byte[0];
        byte[] result = new byte[bytes.Length];
        Buffer.BlockCopy(bytes, 0, result, 0, bytes.Length);
        return result;
    }

    public static List<string> StringSplit(string str, char[] separators)
    {
        return new List<string>(str == null ? new string[0] : str.Split(separators));
    }

    /// <summary>
    /// Each byte by its index.
    /// </summary>
    public static Dictionary<int, int> ByteToDictionary(byte[] bytes)
    {
        Dictionary<int, int> dict = new Dictionary<int, int>();
        for (int i = 0; bytes != null && i < bytes.Length; ++i)
            dict[i] = bytes[i];
        return dict;
    }

    public static List<int> ByteToIntList(byte[] bytes)
    {
        List<int> list = new List<int>();
        if (bytes != null)
        {
            foreach (byte b in bytes)
                list.Add(b);
        }
        return list;
    }

    /// <summary>
    /// A 64-bit value as its 8 bytes (little-endian) in a Lua string, the form of
    /// Util.Int64ToFixed64String.
    /// </summary>
    public static LuaStringBuffer UlongToString(ulong value)
    {
        return Util.Int64ToFixed64String(value);
    }

    /// <summary>
    /// A number with at most two decimals and no trailing zeros.
    /// </summary>
    public static string ClipFloatString(float value)
    {
        return value.ToString("0.##");
    }

    /// <summary>
    /// The text without the characters a label cannot show.
    /// </summary>
    public static string CutOffDisableChar(string str)
    {
        if (string.IsNullOrEmpty(str))
            return string.Empty;
        StringBuilder sb = new StringBuilder(str.Length);
        foreach (char c in str)
        {
            if (CanDisplay(c, null))
                sb.Append(c);
        }
        return sb.ToString();
    }

    /// <summary>
    /// Characters a name may not hold (control characters and rich-text and quoting marks) become '*'.
    /// </summary>
    public static string ReplaceInvalidChar(string str)
    {
        if (string.IsNullOrEmpty(str))
            return string.Empty;
        StringBuilder sb = new StringBuilder(str.Length);
        foreach (char c in str)
            sb.Append(char.IsControl(c) || "<>\\\"'".IndexOf(c) >= 0 ? '*' : c);
        return sb.ToString();
    }

    /// <summary>
    /// A hash of the text that stays the same between runs (32-bit FNV-1a over its UTF-8 bytes).
    /// </summary>
    public static uint GetHashCode(string str)
    {
        uint hash = 2166136261;
        foreach (byte b in StringToUTF8Bytes(str))
        {
            hash ^= b;
            hash *= 16777619;
        }
        return hash;
    }

    /// <summary>
    /// A byte count for people: "512B", "1.5KB", "20.3MB", "1.2GB".
    /// </summary>
    public static string SizeByteDesc(ulong bytes)
    {
        if (bytes < 1024)
            return bytes + "B";
        if (bytes < 1024 * 1024)
            return (bytes / 1024.0).ToString("0.#") + "KB";
        if (bytes < 1024 * 1024 * 1024)
            return (bytes / (1024.0 * 1024)).ToString("0.#") + "MB";
        return (bytes / (1024.0 * 1024 * 1024)).ToString("0.#") + "GB";
    }
}
