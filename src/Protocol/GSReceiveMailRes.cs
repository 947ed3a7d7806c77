/*
 * Carries a response holding a single 32-bit reserve value and converts it between that field and
 * bytes. pack and unpack write and read exactly one int32. load reads the same single field after
 * calling disableEndian on the read buffer. The byte[] overloads validate the array, wrap it in a
 * pooled buffer from TPool and hand off to the buffer overloads; visualize prints the value and
 * onRelease zeroes it.
 */
namespace Protocol
{

  //
  // 接收邮件响应
  //
  public class GSReceiveMailRes : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
  {
    /// <summary>
    /// This is the only field on the wire, so every layout here is one 4-byte integer.
    /// </summary>
    public int iReserve;
    public static int usereflection;

    public GSReceiveMailRes()
    {
    }

    /// <summary>
    /// Returned by getClassId to tell this message type apart from others.
    /// </summary>
    public static readonly int CLASS_ID  = 415;
    /// <summary>
    /// Both versions are 1, so every cutVer the methods accept ends up as 1.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    }

    /// <summary>
    /// buffer and usedSize change only on success, and usedSize is then the write buffer's used
    /// size, which the single int32 grows by 4.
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


      // A cutVer of 0 or anything above 1 is treated as 1.
      if ((0 == cutVer) || (CURRVERSION < cutVer))
      {
        cutVer = CURRVERSION;
      }

      if (BASEVERSION  > cutVer)
      {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      ret = destBuf.writeInt32(iReserve);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }


        return ret;
    }

    /// <summary>
    /// Sets usedSize even when reading fails.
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

      ret = srcBuf.readInt32(ref iReserve);
      if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
      {
      	return ret;
      }


        return ret;
    }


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
        // Called on the read buffer before the field is read, so it applies to that read.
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

      ret = srcBuf.readInt32(ref iReserve);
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
    /// Prints iReserve in decimal under the label [iReserve] and returns the print's result.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


      ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserve]", "{0:d}", iReserve);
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
    /// Zeroes iReserve so the object matches a freshly constructed one.
    /// </summary>
    protected override void onRelease()
    {
    iReserve = 0;
    }

    protected override void onUse()
    {
    }

  }

}
