/*
 * Carries a request made of a mail type, a direction and a mail ID, and converts it between these
 * fields and bytes. pack writes two int32 values, then a 4-byte length slot, the ID string and a
 * zero byte, and finally patches the slot with the length of that string block. unpack reads the
 * same layout and checks the block length against the bytes left, the 128 limit and a trailing
 * zero. load reads a different layout, where the ID is read at a fixed width of 128 with no length
 * prefix. Each byte[] overload wraps the array in a pooled buffer from TPool and hands off to its
 * buffer overload.
 */
namespace Protocol
{

  //
  // 获取邮件列表请求
  //
  public class GSGetMailListReq : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
  {
    /// <summary>
    /// Written and read as a 32-bit signed integer, the first field in every layout.
    /// </summary>
    public int iMailType;
    public int iDirection;
    /// <summary>
    /// Never null after construction or onRelease; pack passes LENGTH_szMailID to writeCString as
    /// the bound, and unpack rejects a block longer than that.
    /// </summary>
    public string szMailID;
    public static int usereflection;

    public GSGetMailListReq()
    {
      szMailID = string.Empty;

    }

    /// <summary>
    /// Returned by getClassId to tell this message type apart from others.
    /// </summary>
    public static readonly int CLASS_ID  = 416;
    /// <summary>
    /// Both versions are 1, so the cutVer handling below maps every accepted version to 1.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public static readonly uint LENGTH_szMailID = 128;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    }

    /// <summary>
    /// The array must be non-null and non-empty, and size must not exceed its length. The array is
    /// then wrapped in a pooled write buffer and packed. buffer and usedSize are replaced with the
    /// write buffer's start and byte count only on success, so after a failure the caller's values
    /// are unchanged.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
      if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
      {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }

      tsf4g_tdr_csharp.TdrWriteBuf writeBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

      tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref writeBuf, cutVer);

      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
      {
        buffer = writeBuf.getBeginPtr();
        usedSize = writeBuf.getUsedSize();
      }

      return ret;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


      // A cutVer of 0 or above CURRVERSION means the newest version: 0 or 7 becomes 1.
      if ((0 == cutVer) || (CURRVERSION < cutVer))
      {
        cutVer = CURRVERSION;
      }

      if (BASEVERSION  > cutVer)
      {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      ret = destBuf.writeInt32(iMailType);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }

      ret = destBuf.writeInt32(iDirection);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }

      // Remembers where the 4-byte length slot starts; its value is unknown until the string has
      // been written, so the slot is reserved now and patched afterwards.
      int oldBlockPos = destBuf.getUsedSize();
      ret = destBuf.reserve(4); //blockSize
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }

      int oldPos = destBuf.getUsedSize();
      ret = destBuf.writeCString(ref  szMailID, (int)LENGTH_szMailID);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }

        // The explicit zero byte is part of the block and counted in blockSize; unpack requires
        // the block's last character to be zero.
        ret = destBuf.writeUInt8(0);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }

      // The block size covers the string bytes plus the zero: if the ID takes 5 bytes, blockSize
      // is 6 and the whole message is 4+4+4+6 = 18 bytes.
      int blockSize = destBuf.getUsedSize() - oldPos;
      ret = destBuf.writeUInt32((uint)blockSize, oldBlockPos);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }


        return ret;
    }

    /// <summary>
    /// Unlike pack, this sets usedSize even when unpacking fails, showing how far reading got.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
      if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
      {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }

      tsf4g_tdr_csharp.TdrReadBuf readBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

      tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref readBuf, cutVer);

      usedSize = readBuf.getUsedSize();
      return ret;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


      if ((0 == cutVer) || (CURRVERSION < cutVer))
      {
        cutVer = CURRVERSION;
      }

      if (BASEVERSION  > cutVer)
      {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      ret = srcBuf.readInt32(ref iMailType);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }

      ret = srcBuf.readInt32(ref iDirection);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }

      {
      uint blockSize = 0;

      // This is the length prefix written by pack; before the string is read it must fit in the
      // remaining bytes, be at most 128, and be at least 1 to leave room for the zero.
      ret = srcBuf.readUInt32(ref blockSize);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
          return ret;
      }

      if (((int)blockSize > srcBuf.getLeftSize()))
      {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
      }

      if (((int)blockSize > LENGTH_szMailID))
      {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
      }

      if (1 > blockSize)
      {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
      }

      // read cstring string
      ret = srcBuf.readCString(ref szMailID, ((int)(blockSize)));


      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
          return ret;
      }

      // check if zero terminated with length of blockSize
      //区分内部是否已经是N’\0‘结束
      if (szMailID[szMailID.Length - 1] != 0)
          return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
          else
      szMailID = szMailID.Remove(szMailID.Length - 1, 1);
      }


      // This is reached only if the block ended in a zero character, which was stripped, so a
      // 6-byte block yields a 5-character ID; a block not ending in zero has already returned
      // TDR_ERR_STR_LEN_CONFLICT.
      return ret;
    }


    /// <summary>
    /// Uses the same buffer checks and pooled read buffer as unpack, but hands off to load, which
    /// expects the fixed-width layout.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
      if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
      {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }

      tsf4g_tdr_csharp.TdrReadBuf readBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

      tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref readBuf, cutVer);

      usedSize = readBuf.getUsedSize();
      return ret;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        // disableEndian is called on the shared read buffer before any field is read, so it
        // applies to every read in this method.
        srcBuf.disableEndian();

        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


      if ((0 == cutVer) || (CURRVERSION < cutVer))
      {
        cutVer = CURRVERSION;
      }

      if (BASEVERSION  > cutVer)
      {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      ret = srcBuf.readInt32(ref iMailType);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }

      ret = srcBuf.readInt32(ref iDirection);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }

      {
      // There is no length prefix here: the ID is read at the fixed width LENGTH_szMailID, so data
      // read this way is not in the layout pack writes.
      int inner1 = (int)LENGTH_szMailID;

      ret = srcBuf.readCString(ref szMailID, inner1);
      if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
      {
          return ret;
      }
      }


      return ret;
    }


    /// <summary>
    /// Builds a fresh visual buffer, prints the fields into it and returns its text in buffer, even
    /// when a print fails partway.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
      tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
      tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);

      buffer = visualBuf.getVisualBuf();

      return ret;
    }


    /// <summary>
    /// Prints one line per field in declaration order and stops at the first failed print; the
    /// integers use decimal format.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


      ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMailType]", "{0:d}", iMailType);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDirection]", "{0:d}", iDirection);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szMailID]",  ref szMailID);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }


        return ret;
    }


    /// <summary>
    /// Checks and wraps the array, but the result comes from the other overload, which always
    /// reports TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never set.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
      if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
      {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }

      tsf4g_tdr_csharp.TdrReadBuf readBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

      tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(readBuf, ref sizeInfo);

      return ret;
    }


    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }


    public override int getClassId()
    {
      return CLASS_ID;
    }

    /// <summary>
    /// Resets every field to its constructed state: zero integers and an empty ID.
    /// </summary>
    protected override void onRelease()
    {
    iMailType = 0;
    iDirection = 0;
    szMailID = string.Empty;

    }

    protected override void onUse()
    {
    }

  }

}
