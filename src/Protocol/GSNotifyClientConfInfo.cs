/*
 * Carries a notice's title, content, two button labels with their URLs and two integer
 * button-behaviour codes, and converts them to and from TDR buffers. pack writes each string as a
 * 4-byte length prefix, the text and a zero byte, filling in the prefix after the text is known;
 * unpack reads that layout back, checks each prefix against the LENGTH_ limits and strips the
 * zero. load reads the same field order as fixed-width strings with the buffer's endian handling
 * disabled, and visualize prints labelled fields. Each byte[] overload validates the array, takes
 * a pooled buffer wrapper from TPool and delegates to the wrapper overload.
 */
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol{
public class GSNotifyClientConfInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{

    /// <summary>
    /// Strings start empty rather than null, so pack and visualize can run on a new object; the two
    /// integers keep their default of 0.
    /// </summary>
    public GSNotifyClientConfInfo()
    {
      szTitle = string.Empty;
      szContent = string.Empty;
      szButton1 = string.Empty;
      szButton1Url = string.Empty;
      szButton2 = string.Empty;
      szButton2Url = string.Empty;
    }

    /// <summary>
    /// CLASS_ID is what getClassId reports. BASEVERSION and CURRVERSION bound the cutVer accepted
    /// by pack, unpack and load. Each LENGTH_ value is both the cap pack passes to writeCString and
    /// the largest prefix count unpack accepts, and that count includes the terminating zero byte.
    /// </summary>
    public static readonly int CLASS_ID = 390;
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public static readonly uint LENGTH_szTitle = 128;
    public static readonly uint LENGTH_szContent = 128;
    public static readonly uint LENGTH_szButton1 = 128;
    public static readonly uint LENGTH_szButton1Url = 512;
    public static readonly uint LENGTH_szButton2 = 128;
    public static readonly uint LENGTH_szButton2Url = 128;
    /// <summary>
    /// After a successful unpack these strings hold the text without its terminating zero
    /// character; onRelease resets them to empty.
    /// </summary>
    public string szTitle;
    public string szContent;
    public string szButton1;
    public string szButton1Url;
    public string szButton2;
    public string szButton2Url;
    public int iButton1Behave;
    public int iButton2Behave;
    public static int usereflection;

    /// <summary>
    /// Nothing to initialise, so it reports success without touching any field.
    /// </summary>
    public TdrError.ErrorType construct()
    {
      return TdrError.ErrorType.TDR_NO_ERROR;
    }

    /// <summary>
    /// usedSize and buffer are updated only on success, so on failure the caller's values stay as
    /// they were. A size smaller than the array is allowed and limits the region written; a size
    /// larger than the array is rejected.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
      if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;


      // Wraps the caller's array in a pooled write buffer capped at size bytes; all writes go
      // through this wrapper.
      TdrWriteBuf writeBuf = TPool.TdrWriteBufGet(ref buffer, size);


      TdrError.ErrorType ret = pack(ref writeBuf, cutVer);


      if (TdrError.ErrorType.TDR_NO_ERROR == ret)
      {
        // The caller's array reference is replaced by the wrapper's start pointer, so callers
        // should use the returned reference rather than the one they passed in.
        buffer = writeBuf.getBeginPtr();
        usedSize = writeBuf.getUsedSize();
      }


      return ret;
    }

    /// <summary>
    /// Fields are written in a fixed order (six strings, then two integers), and the first failing
    /// write ends the call with its error, leaving a partial record in destBuf.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

      // Normalises the version. For example, cutVer 0 or 5 becomes CURRVERSION (1), and cutVer 1
      // stays 1.
      if (cutVer == 0 || cutVer > CURRVERSION)
        cutVer = CURRVERSION;

      if (BASEVERSION > cutVer)
      {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      // Remembers where the 4-byte length prefix belongs, then reserves those bytes so the text
      // can be written first and the length filled in afterwards.
      int szTitle_pos = destBuf.getUsedSize();
      ret = destBuf.reserve(4);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      // Start of the string bytes; the prefix counts from here, not from the prefix itself.
      int szTitle_countpos = destBuf.getUsedSize();

      ret = destBuf.writeCString(ref szTitle, 128);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      // The explicit zero byte is the terminator that unpack requires as the last character of
      // each string.
      ret = destBuf.writeUInt8(0);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      // The count covers the text plus the zero byte. For example, if writeCString emits 2 bytes
      // for "OK", the count is 3.
      int szTitle_count = destBuf.getUsedSize() - szTitle_countpos;
      // Backpatches the reserved slot at szTitle_pos with the count, without moving the write
      // position.
      ret = destBuf.writeUInt32((uint)szTitle_count, szTitle_pos);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }
      // The same reserve, write, terminate and backpatch sequence repeats for every string field,
      // in this order.
      int szContent_pos = destBuf.getUsedSize();
      ret = destBuf.reserve(4);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      int szContent_countpos = destBuf.getUsedSize();

      ret = destBuf.writeCString(ref szContent, 128);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      ret = destBuf.writeUInt8(0);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      int szContent_count = destBuf.getUsedSize() - szContent_countpos;
      ret = destBuf.writeUInt32((uint)szContent_count, szContent_pos);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }
      int szButton1_pos = destBuf.getUsedSize();
      ret = destBuf.reserve(4);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      int szButton1_countpos = destBuf.getUsedSize();

      ret = destBuf.writeCString(ref szButton1, 128);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      ret = destBuf.writeUInt8(0);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      int szButton1_count = destBuf.getUsedSize() - szButton1_countpos;
      ret = destBuf.writeUInt32((uint)szButton1_count, szButton1_pos);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }
      int szButton1Url_pos = destBuf.getUsedSize();
      ret = destBuf.reserve(4);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      int szButton1Url_countpos = destBuf.getUsedSize();

      // The first button URL is allowed 512 bytes, which matches LENGTH_szButton1Url; every other
      // string uses 128.
      ret = destBuf.writeCString(ref szButton1Url, 512);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      ret = destBuf.writeUInt8(0);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      int szButton1Url_count = destBuf.getUsedSize() - szButton1Url_countpos;
      ret = destBuf.writeUInt32((uint)szButton1Url_count, szButton1Url_pos);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }
      int szButton2_pos = destBuf.getUsedSize();
      ret = destBuf.reserve(4);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      int szButton2_countpos = destBuf.getUsedSize();

      ret = destBuf.writeCString(ref szButton2, 128);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      ret = destBuf.writeUInt8(0);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      int szButton2_count = destBuf.getUsedSize() - szButton2_countpos;
      ret = destBuf.writeUInt32((uint)szButton2_count, szButton2_pos);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }
      int szButton2Url_pos = destBuf.getUsedSize();
      ret = destBuf.reserve(4);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      int szButton2Url_countpos = destBuf.getUsedSize();

      ret = destBuf.writeCString(ref szButton2Url, 128);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      ret = destBuf.writeUInt8(0);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      int szButton2Url_count = destBuf.getUsedSize() - szButton2Url_countpos;
      ret = destBuf.writeUInt32((uint)szButton2Url_count, szButton2Url_pos);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }
      // The two behaviour codes follow the strings as plain 32-bit integers with no prefix.
      ret = destBuf.writeInt32(iButton1Behave);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }
      ret = destBuf.writeInt32(iButton2Behave);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      return ret;
    }

    /// <summary>
    /// Unlike pack, usedSize is assigned even when unpack fails, so it then reports how far the
    /// read got before the error.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
      if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;


      TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);


      TdrError.ErrorType ret = unpack(ref readBuf, cutVer);

      usedSize = readBuf.getUsedSize();


      return ret;
    }

    /// <summary>
    /// Reads fields in exactly the order pack writes them. Any check that fails returns at once,
    /// leaving earlier fields already overwritten and later ones unchanged.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

      if (cutVer == 0 || cutVer > CURRVERSION)
        cutVer = CURRVERSION;

      if (BASEVERSION > cutVer)
      {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      uint szTitle_count = 0;
      // The 4-byte prefix gives the string's byte count, including the terminator.
      ret = srcBuf.readUInt32(ref szTitle_count);
      if(TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      // The checks run in this order: remaining bytes, then the LENGTH_ limit, then a minimum of
      // 1. A prefix of 1000 with only 50 bytes left therefore reports a short buffer, not a string
      // that is too long.
      if (szTitle_count > srcBuf.getLeftSize())
      { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
      if (szTitle_count > LENGTH_szTitle)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
      }
      // A count of 0 is rejected because even an empty string carries its zero byte.
      if (1 > szTitle_count)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
      }
      ret = srcBuf.readCString(ref szTitle, (int)szTitle_count);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }
      // The last character read must be the zero terminator. If it is not, the prefix and the
      // contents disagree.
      if(0 != szTitle[szTitle.Length - 1])
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
      }

      // Drops the terminator, so a prefix of 3 over "OK\0" leaves szTitle as "OK".
      szTitle = szTitle.Remove(szTitle.Length - 1, 1);

      // Content, both button labels and both URLs repeat the title's read, check, verify and strip
      // steps against their own LENGTH_ limits.
      uint szContent_count = 0;
      ret = srcBuf.readUInt32(ref szContent_count);
      if(TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      if (szContent_count > srcBuf.getLeftSize())
      { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
      if (szContent_count > LENGTH_szContent)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
      }
      if (1 > szContent_count)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
      }
      ret = srcBuf.readCString(ref szContent, (int)szContent_count);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }
      if(0 != szContent[szContent.Length - 1])
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
      }

      szContent = szContent.Remove(szContent.Length - 1, 1);

      uint szButton1_count = 0;
      ret = srcBuf.readUInt32(ref szButton1_count);
      if(TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      if (szButton1_count > srcBuf.getLeftSize())
      { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
      if (szButton1_count > LENGTH_szButton1)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
      }
      if (1 > szButton1_count)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
      }
      ret = srcBuf.readCString(ref szButton1, (int)szButton1_count);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }
      if(0 != szButton1[szButton1.Length - 1])
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
      }

      szButton1 = szButton1.Remove(szButton1.Length - 1, 1);

      uint szButton1Url_count = 0;
      ret = srcBuf.readUInt32(ref szButton1Url_count);
      if(TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      // The first button URL's prefix is checked against 512, so counts from 129 to 512 pass here
      // but would fail for the other strings.
      if (szButton1Url_count > srcBuf.getLeftSize())
      { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
      if (szButton1Url_count > LENGTH_szButton1Url)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
      }
      if (1 > szButton1Url_count)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
      }
      ret = srcBuf.readCString(ref szButton1Url, (int)szButton1Url_count);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }
      if(0 != szButton1Url[szButton1Url.Length - 1])
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
      }

      szButton1Url = szButton1Url.Remove(szButton1Url.Length - 1, 1);

      uint szButton2_count = 0;
      ret = srcBuf.readUInt32(ref szButton2_count);
      if(TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      if (szButton2_count > srcBuf.getLeftSize())
      { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
      if (szButton2_count > LENGTH_szButton2)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
      }
      if (1 > szButton2_count)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
      }
      ret = srcBuf.readCString(ref szButton2, (int)szButton2_count);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }
      if(0 != szButton2[szButton2.Length - 1])
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
      }

      szButton2 = szButton2.Remove(szButton2.Length - 1, 1);

      uint szButton2Url_count = 0;
      ret = srcBuf.readUInt32(ref szButton2Url_count);
      if(TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      if (szButton2Url_count > srcBuf.getLeftSize())
      { return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
      if (szButton2Url_count > LENGTH_szButton2Url)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
      }
      if (1 > szButton2Url_count)
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
      }
      ret = srcBuf.readCString(ref szButton2Url, (int)szButton2Url_count);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }
      if(0 != szButton2Url[szButton2Url.Length - 1])
      {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
      }

      szButton2Url = szButton2Url.Remove(szButton2Url.Length - 1, 1);

      // The integers are read last, with no length or range checks.
      ret = srcBuf.readInt32(ref iButton1Behave);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }
      ret = srcBuf.readInt32(ref iButton2Behave);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      return ret;
    }

    /// <summary>
    /// Same wrapper pattern as unpack: usedSize is assigned whether or not load succeeds.
    /// </summary>
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
      if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;


      TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);


      TdrError.ErrorType ret = load(ref readBuf, cutVer);

      usedSize = readBuf.getUsedSize();


      return ret;
    }

    /// <summary>
    /// Reads the same field order as unpack but without length prefixes. Each string read is given
    /// a fixed width equal to its LENGTH_ value.
    /// </summary>
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    {
    	// Turns off endian handling on the caller's srcBuf before any read, and nothing in this
    	// method turns it back on.
    	srcBuf.disableEndian();

      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

      if (cutVer == 0 || cutVer > CURRVERSION)
        cutVer = CURRVERSION;

      if (BASEVERSION > cutVer)
      {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      // No prefix, terminator check or trailing-character removal happens in load; the string is
      // whatever readCString produces for this width.
      int var_szTitle = 128;
      ret = srcBuf.readCString(ref szTitle, var_szTitle);

      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      int var_szContent = 128;
      ret = srcBuf.readCString(ref szContent, var_szContent);

      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      int var_szButton1 = 128;
      ret = srcBuf.readCString(ref szButton1, var_szButton1);

      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      // The first button URL again takes the 512 width, in the same position as in pack and
      // unpack.
      int var_szButton1Url = 512;
      ret = srcBuf.readCString(ref szButton1Url, var_szButton1Url);

      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      int var_szButton2 = 128;
      ret = srcBuf.readCString(ref szButton2, var_szButton2);

      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      int var_szButton2Url = 128;
      ret = srcBuf.readCString(ref szButton2Url, var_szButton2Url);

      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      // The integers are read through the same srcBuf after its endian handling was disabled
      // above.
      ret = srcBuf.readInt32(ref iButton1Behave);

      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      ret = srcBuf.readInt32(ref iButton2Behave);

      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      return ret;
    }

    /// <summary>
    /// A fresh TdrVisualBuf is created on each call, and its text is copied to buffer even if a
    /// field fails, so the caller may get partial output.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
      TdrVisualBuf visualBuf = new TdrVisualBuf();


      TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);

      buffer = visualBuf.getVisualBuf();


      return ret;
    }

    /// <summary>
    /// Each field is printed with its bracketed name, indent and separator, in declaration order,
    /// and printing stops at the first error.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
      TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

      ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTitle]", ref szTitle);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szContent]", ref szContent);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szButton1]", ref szButton1);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szButton1Url]", ref szButton1Url);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szButton2]", ref szButton2);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szButton2Url]", ref szButton2Url);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      // The integers are formatted with "{0:d}", giving plain decimal output such as -3 or 42.
      ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iButton1Behave]",
                                     "{0:d}", iButton1Behave);

      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iButton2Behave]",
                                     "{0:d}", iButton2Behave);

      if(ret != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return ret;
      }

      return ret;
    }

    /// <summary>
    /// This checks only that the array is non-empty and at least size bytes long; the wrapper
    /// overload it delegates to never reads the buffer.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
      if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;


      TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);


      TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);


      return ret;
    }

    /// <summary>
    /// This always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged, so no size
    /// can be obtained from this type.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
      return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    /// <summary>
    /// Returns 390, the value of CLASS_ID.
    /// </summary>
    public override int getClassId() 
    {
      return CLASS_ID;
    }

    /// <summary>
    /// Restores the constructor's state, with empty strings, and also zeroes both behaviour codes,
    /// so no values carry over into the next use.
    /// </summary>
    override protected void onRelease()
    {
        szTitle = string.Empty;
        szContent = string.Empty;
        szButton1 = string.Empty;
        szButton1Url = string.Empty;
        szButton2 = string.Empty;
        szButton2Url = string.Empty;
        iButton1Behave = 0;
        iButton2Behave = 0;
    }

    /// <summary>
    /// No per-use setup is needed; the reset happens in onRelease instead.
    /// </summary>
    override protected void onUse()
    {
    }
 }
}
