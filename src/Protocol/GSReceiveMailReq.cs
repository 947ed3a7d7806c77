/*
 * Carries a request naming up to 30 mail IDs plus two one-byte type codes, and converts it between
 * these fields and bytes. pack writes bMailType and the 16-bit count wRecvMailNum. Then, for each
 * of the first wRecvMailNum IDs, it writes a 4-byte length, the string and a zero byte, and it
 * ends with bRecvMailType. unpack reads that layout back and validates each string block. load
 * reads a fixed layout of all 30 IDs at width 128 with no length prefixes. The byte[] overloads
 * wrap the array in a pooled buffer from TPool and hand off to the buffer overloads, and visualize
 * prints the fields.
 */
namespace Protocol
{

  //
  // 接收邮件请求
  //
  public class GSReceiveMailReq : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
  {
    public byte bMailType;
    /// <summary>
    /// Sets how many entries of aszRecvMailID pack writes and visualize prints; it must be at most
    /// 30 and at most the array's length.
    /// </summary>
    public ushort wRecvMailNum;
    /// <summary>
    /// Holds 30 empty strings after construction; unpack replaces it with an array of wRecvMailNum
    /// entries only when the current one is shorter than the count.
    /// </summary>
    public string[] aszRecvMailID;
    public byte bRecvMailType;
    public static int usereflection;

    public GSReceiveMailReq()
    {
      // Preallocates the maximum of 30 entries, each an empty string, so any count up to the limit
      // can be indexed.
      aszRecvMailID = new string[30];
      {
        for (int i = 0; i < 30; ++i)
        {
          aszRecvMailID[i] = string.Empty;
        }
      }

    }

    public static readonly int CLASS_ID  = 414;
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public static readonly uint LENGTH_aszRecvMailID = 128;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    }

    /// <summary>
    /// On failure, buffer and usedSize are left unchanged; only a successful pack hands back the
    /// write buffer's start and used size.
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


      if ((0 == cutVer) || (CURRVERSION < cutVer))
      {
        cutVer = CURRVERSION;
      }

      if (BASEVERSION  > cutVer)
      {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      ret = destBuf.writeUInt8(bMailType);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }

      // The count is written before it is checked, so a count over 30 fails after the type and
      // count bytes are already in the buffer.
      ret = destBuf.writeUInt16(wRecvMailNum);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }

      // The fixed capacity is 30; for example, a wRecvMailNum of 31 returns
      // TDR_ERR_REFER_SURPASS_COUNT.
      if ((30 < wRecvMailNum))
      {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
      }

      // An array with fewer entries than the count would throw on indexing, so that case returns
      // TDR_ERR_VAR_ARRAY_CONFLICT instead.
      if ((aszRecvMailID.Length < wRecvMailNum))
      {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
      }
      for(int i = 0;i < wRecvMailNum; ++i)
      {
      // Each ID gets its own 4-byte length slot, reserved now and filled once the string and its
      // zero are written.
      int oldBlockPos = destBuf.getUsedSize();
      ret = destBuf.reserve(4); //blockSize
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }

      int oldPos = destBuf.getUsedSize();
      ret = destBuf.writeCString(ref  aszRecvMailID[i], (int)LENGTH_aszRecvMailID);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }

        ret = destBuf.writeUInt8(0);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }

      // The block size covers the string bytes and the trailing zero, so an ID taking 10 bytes
      // gives 11. With 2 such IDs, the message is 1+2+2*(4+11)+1 = 34 bytes.
      int blockSize = destBuf.getUsedSize() - oldPos;
      ret = destBuf.writeUInt32((uint)blockSize, oldBlockPos);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
            	return ret;
            }
      } //for(int i = 0;i < wRecvMailNum; ++i)


      // Written after the variable-length array, so its offset depends on the IDs before it.
      ret = destBuf.writeUInt8(bRecvMailType);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }


        return ret;
    }

    /// <summary>
    /// usedSize is updated even on failure, showing how far reading went.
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

      ret = srcBuf.readUInt8(ref bMailType);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }

      ret = srcBuf.readUInt16(ref wRecvMailNum);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }

      // The count is checked before the array is touched, so a bad count cannot drive the loop
      // past 30.
      if ((30 < wRecvMailNum))
      {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
      }

      {
        // The array is replaced only when it is too short; a longer array keeps any extra entries
        // beyond wRecvMailNum, since only the first wRecvMailNum are overwritten.
        if (aszRecvMailID.Length < wRecvMailNum)
        {
        aszRecvMailID = new string[wRecvMailNum];
            {
            for (int i = 0; i < wRecvMailNum; ++i)
            {
                aszRecvMailID[i] = string.Empty;
            }
            }
        }
      }

      for(int i = 0;i < wRecvMailNum; ++i)
      {

      {
      uint blockSize = 0;

      // The same block rules as pack's output apply: at most the bytes left, at most 128, at least
      // 1, and a last character of zero, which is then removed.
      ret = srcBuf.readUInt32(ref blockSize);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
          return ret;
      }

      if (((int)blockSize > srcBuf.getLeftSize()))
      {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
      }

      if (((int)blockSize > LENGTH_aszRecvMailID))
      {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
      }

      if (1 > blockSize)
      {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
      }

      // read cstring string
      ret = srcBuf.readCString(ref aszRecvMailID[i], ((int)(blockSize)));


      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
          return ret;
      }

      // check if zero terminated with length of blockSize
      //区分内部是否已经是N’\0‘结束
      if (aszRecvMailID[i][aszRecvMailID[i].Length - 1] != 0)
          return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
          else
      aszRecvMailID[i] = aszRecvMailID[i].Remove(aszRecvMailID[i].Length - 1, 1);
      }

      }  //for(i)

      // Read only after all wRecvMailNum IDs, matching the order pack writes.
      ret = srcBuf.readUInt8(ref bRecvMailType);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }


        return ret;
    }


    /// <summary>
    /// Same buffer checks and pooled read buffer as unpack, but hands off to the fixed-width load
    /// layout.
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
        // Called on the shared read buffer before any field is read, so it applies to every read
        // in load.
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

      ret = srcBuf.readUInt8(ref bMailType);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }

      ret = srcBuf.readUInt16(ref wRecvMailNum);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }

      {
        // load always fills 30 slots, so the array is replaced with 30 empty strings if an earlier
        // unpack left it shorter.
        if (aszRecvMailID.Length < 30)
        {
        aszRecvMailID = new string[30];
            {
            for (int i = 0; i < 30; ++i)
            {
                aszRecvMailID[i] = string.Empty;
            }
            }
        }
      }
      // Reads all 30 IDs at the fixed width of 128 with no length prefixes, whatever wRecvMailNum
      // holds; the count does not size this layout.
      for(int i = 0;i < 30; ++i)
      {

      {
      int inner1 = (int)LENGTH_aszRecvMailID;

      ret = srcBuf.readCString(ref aszRecvMailID[i], inner1);
      if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
      {
          return ret;
      }
      }


      }

      ret = srcBuf.readUInt8(ref bRecvMailType);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }


      return ret;
    }


    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
      tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
      tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);

      buffer = visualBuf.getVisualBuf();

      return ret;
    }


    /// <summary>
    /// Prints the type and count, then the first wRecvMailNum IDs with their index, then
    /// bRecvMailType, stopping at the first failed print.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


      // Byte fields print as two-digit hex, so 10 shows as 0x0a.
      ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bMailType]", "0x{0:x2}", bMailType);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wRecvMailNum]", "{0:d}", wRecvMailNum);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }

      // A count over 30 ends the output after the count line and before any ID.
      if ((30 < wRecvMailNum))
      {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
      }

      for (int i = 0; i < wRecvMailNum; ++i)
      {
      ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[aszRecvMailID]", i,  ref aszRecvMailID[i]);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }
      }  //for(aszRecvMailID)

      ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bRecvMailType]", "0x{0:x2}", bRecvMailType);
      if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
        return ret;
      }


        return ret;
    }


    /// <summary>
    /// Checks and wraps the array, but the other overload always reports
    /// TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never set.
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
    /// Clears only the scalar fields; the ID array keeps its strings, but with wRecvMailNum at 0,
    /// pack and visualize read none of them.
    /// </summary>
    protected override void onRelease()
    {
    bMailType = 0;
    wRecvMailNum = 0;
    bRecvMailType = 0;
    }

    protected override void onUse()
    {
    }

  }

}
