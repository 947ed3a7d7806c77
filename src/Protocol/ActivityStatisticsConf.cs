/*
 * Converts one record (an integer id, a name string and four 64-bit values) to and from TDR byte
 * buffers, and can also render it as text. pack writes the fields in a fixed order, with a 4-byte
 * length written before the name and filled in after the name is written. unpack reads that same
 * layout back and checks the length before trusting it. load reads the fields in the same order
 * but with no length prefix, after turning off endian handling on the reader. The byte-array
 * overloads take a buffer from TPool and hand off to the buffer overloads, and onRelease clears
 * all six fields.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol {
[System.SerializableAttribute()]
public class ActivityStatisticsConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    /// <summary>
    /// Returned by getClassId, which identifies this record type to the TDR object base.
    /// </summary>
    public static readonly int CLASS_ID = 171;
    /// <summary>
    /// Together with CURRVERSION this sets the accepted version window: pack, unpack and load treat
    /// a cutVer of 0 or above CURRVERSION as CURRVERSION. Because both values are 1, cutVer 0
    /// becomes 1 and cutVer 5 becomes 1, so the too-small branch cannot fire.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Upper bound on the length prefix that unpack reads; that length counts the terminating
        /// zero byte, so at most 255 text bytes fit.
        /// </summary>
        public static readonly uint LENGTH_szName = 256;
    public int iId;
    public string szName;
    public ulong tRawBeginTime;
    public ulong tRawEndTime;
    public ulong ullBeginTime;
    public ulong ullEndTime;
    public static int usereflection = 0;
    /// <summary>
    /// Starts szName as empty rather than null, so a new object has a string to write and to print.
    /// </summary>
    public ActivityStatisticsConf()
    {
        szName = string.Empty;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    }

    /// <summary>
    /// Rejects a null or empty array, or a size larger than the array. buffer and usedSize are set
    /// only when packing succeeds, so on failure the caller's values are left as they were.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if ((buffer == null) || buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
        {
            // Taken from the write buffer through ref, so the caller ends up holding the array
            // that destBuf actually wrote into.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return iRet;
    }

    /// <summary>
    /// Wire order is iId, name length, name bytes with a trailing zero, then tRawBeginTime,
    /// tRawEndTime, ullBeginTime and ullEndTime; unpack must read in exactly this order.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = destBuf.writeInt32(iId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // Records where the length prefix goes and reserves 4 bytes there, because the name's
        // encoded length is known only after it has been written.
        int iUsedSizePos2 = destBuf.getUsedSize();
        iRet = destBuf.reserve(4);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        int iUsedSize2 = destBuf.getUsedSize();
        iRet = destBuf.writeCString(ref szName, 256);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Adds an explicit zero terminator, which unpack requires as the last character; for
        // example, a name encoded in 3 bytes gives a prefix of 4.
        iRet = destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Length equals bytes used since the reserve, which is the name plus its zero; writeUInt32
        // with a position overwrites the reserved slot rather than appending.
        int iUsedSize3 = destBuf.getUsedSize() - iUsedSize2;
        iRet = destBuf.writeUInt32((uint)iUsedSize3, iUsedSizePos2);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt64(tRawBeginTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt64(tRawEndTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt64(ullBeginTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt64(ullEndTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }

    /// <summary>
    /// usedSize is set even when unpack fails, so it reports how far reading got before the error.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return iRet;
    }

   public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {

        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readInt32(ref this.iId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        uint unCStrLen = 0;
        iRet = srcBuf.readUInt32(ref unCStrLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Checks run in this order: the length must fit in the remaining input, must not exceed
        // 256, and must be at least 1 so that a terminator exists.
        if (unCStrLen > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (unCStrLen > LENGTH_szName)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (unCStrLen < 1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref this.szName, (int)unCStrLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The last character read must be the zero that pack wrote; it is then removed so szName
        // holds only the text. For example, a length of 4 reads four characters and keeps three.
        if (this.szName[this.szName.Length - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        this.szName = this.szName.Remove(this.szName.Length - 1, 1);

        iRet = srcBuf.readUInt64(ref this.tRawBeginTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt64(ref this.tRawEndTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt64(ref this.ullBeginTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt64(ref this.ullEndTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }


    /// <summary>
    /// Same buffer checks as unpack; usedSize is filled in whether or not loading succeeds.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return iRet;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
		// Makes the reader skip endian conversion for every field read below.
		srcBuf.disableEndian();

        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readInt32(ref this.iId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Unlike unpack, there is no length prefix here: the name is read with a fixed limit of
        // 256, and no check is made for a trailing zero and none is stripped.
        int unCStrLen = 256;
        iRet = srcBuf.readCString(ref this.szName, unCStrLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt64(ref this.tRawBeginTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt64(ref this.tRawEndTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt64(ref this.ullBeginTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt64(ref this.ullEndTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }

    /// <summary>
    /// buffer receives whatever text was produced even if an error stops printing part way through.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", this.iId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", ref this.szName);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Only the two raw time fields are printed as TDR date-times; ullBeginTime and ullEndTime
        // are printed as plain decimal numbers.
        iRet = TdrBufUtil.printTdrDateTime(ref destBuf, indent, separator, "[tRawBeginTime]", this.tRawBeginTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printTdrDateTime(ref destBuf, indent, separator, "[tRawEndTime]", this.tRawEndTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullBeginTime]", "{0:d}", this.ullBeginTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullEndTime]", "{0:d}", this.ullEndTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }
    /// <summary>
    /// For a valid buffer this ends in the overload below, so the result is
    /// TDR_ERR_HAVE_NOT_SET_SIZEINFO and sizeInfo is not changed.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        if (buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
        return iRet;


    }
    /// <summary>
    /// This record defines no size-info field, so this returns the same error for any input and
    /// never reads srcBuf.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
    {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;

    }


	public override int getClassId()
	{
		return CLASS_ID;
	}

	/// <summary>
	/// Resets every field to the constructor's defaults, so a released instance carries no data
	/// from its previous use.
	/// </summary>
	protected override void onRelease()
	{
		
		iId=0;
		szName=string.Empty;
		tRawBeginTime=0;
		tRawEndTime=0;
		ullBeginTime=0;
		ullEndTime=0;
		
		return ;
	}

	/// <summary>
	/// Needs no set-up on use, because onRelease has already cleared the fields.
	/// </summary>
	protected override void onUse()
	{
		return ;
	}
}
}
#pragma warning restore 1591
