/*
 * Defines two configuration records, TimeBoxSpeedUpConf and TimeBoxTypeConf, each made of four
 * 32-bit integer fields and each using the same binary and text conversion scheme. For either
 * class, the byte-array pack, unpack, load and getSizeInfo methods validate the array, wrap it in
 * a pooled TDR buffer and hand off to an overload that works on that buffer. Those overloads first
 * clamp the cut version and then process the fields in declaration order, so pack, unpack and load
 * must list fields identically for a record to round-trip. The two classes share no state; each
 * keeps its own CLASS_ID and version constants.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
///<remarks>
/// <for id="134" name="TIMEBOXSPEEDUP_CONF" desc="宝箱加速配置" maxid="134" maxname="TIMEBOXSPEEDUP_CONF"  version="1" columns="1" primary="Type">
///   <entry name="Type" type="uint" min="0" max="32"  align="4" default="0" desc="加速类型"/>
///   <entry name="Money" type="uint" min="0" max="32"  align="4" default="0" desc="钻石花费数"/>
///   <entry name="Time" type="uint" min="0" max="3600"  align="4" default="0" desc="加速减少时间(秒)"/>
///   <entry name="Value" type="uint" min="0" max="2147483647"  align="4" default="0" desc="花费数"/>
///   </for>
///</remarks>
public class TimeBoxSpeedUpConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    /// <summary>
    /// Written and read first; the order iType, iMoney, iTime, iValue fixes a 16-byte layout with
    /// iValue at byte offset 12.
    /// </summary>
    public int iType;
    public int iMoney;
    public int iTime;
    public int iValue;
    public static int usereflection = 0;

    /// <summary>
    /// Returned by getClassId; 134 here and 135 in TimeBoxTypeConf keep the two record types apart.
    /// </summary>
    public static readonly int CLASS_ID = 134;

    public override int getClassId()
    {
        return CLASS_ID;
    }

    //构造函数
    public TimeBoxSpeedUpConf()
    {
    }

    /// <summary>
    /// Clears all four fields to 0, matching the state of a newly constructed instance.
    /// </summary>
    protected override void onRelease()
    {
        iType = 0;
        iMoney = 0;
        iTime = 0;
        iValue = 0;
    }

    protected override void onUse()
    {
    }

    //构造函数
    public TdrError.ErrorType construct()
    {
        // Nothing to set up, because the fields already start at 0, so construct always succeeds.
        return TdrError.ErrorType.TDR_NO_ERROR;
    }

    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize,uint cutVer)
    {
        // A null or empty array, or a size larger than the array, is rejected before any pool
        // buffer is taken: with a 16-byte array, a size of 16 is accepted and 17 fails.
        if(null == buffer || 0 == buffer.GetLength(0) || size  > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

        TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

        // Only a successful pack replaces the caller's buffer reference with destBuf.getBeginPtr()
        // and sets usedSize; on error both keep the values passed in.
        if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
	    {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
	    }
        return iRet;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        // Trace: cutVer 0 or 2 becomes CURRVERSION 1, and 1 stays 1; because BASEVERSION is also
        // 1, the following check passes for each of these.
        if (0 == cutVer || CURRVERSION< cutVer)
        {
             cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

        // Each writeInt32 result is checked at once, so a failure on iTime returns after iType and
        // iMoney were written, and this method does not undo those writes.
        iRet = destBuf.writeInt32(iType);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = destBuf.writeInt32(iMoney);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = destBuf.writeInt32(iTime);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = destBuf.writeInt32(iValue);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        return iRet;
    }

    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if(null == buffer || 0 == buffer.GetLength(0) || size  > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

        TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

        // Set even when unpack returned an error, giving the caller the reader's used size at the
        // point it stopped.
        usedSize = srcBuf.getUsedSize();

        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || CURRVERSION< cutVer)
        {
             cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

        // Reads must follow the same order as the writes in pack; swapping two of them would load,
        // for example, the iMoney bytes into iType.
        iRet = srcBuf.readInt32(ref iType);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref iMoney);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref iTime);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref iValue);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        return iRet;
    }

    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size  > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

        TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

        usedSize = srcBuf.getUsedSize();
        
        return iRet;
    }
    
    
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf
    , uint cutVer)
    {
        // Called before the version check and before any read, this is the only difference from
        // unpack; the four fields are then read in the same order from srcBuf as changed by
        // disableEndian.
        srcBuf.disableEndian(); 

        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || CURRVERSION< cutVer)
        {
             cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

        iRet = srcBuf.readInt32(ref iType);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref iMoney);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref iTime);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref iValue);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        return iRet;
}
    /// <summary>
    /// Allocates a new TdrVisualBuf on each call rather than taking one from TPool, and assigns its
    /// text to buffer even if visualize failed partway.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        TdrVisualBuf destBuf = new TdrVisualBuf();

        TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

        buffer = destBuf.getVisualBuf();

        return iRet;
    }

    /// <summary>
    /// Emits one labeled entry per field through TdrBufUtil.printVariable with format {0:d}, in
    /// layout order, stopping at the first failure.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", iType);
        {
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMoney]", "{0:d}", iMoney);
        {
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTime]", "{0:d}", iTime);
        {
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iValue]", "{0:d}", iValue);
        {
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        return iRet;
    }

    /// <summary>
    /// Checks length and size the same way pack does, then delegates; since the overload below
    /// never succeeds, a valid array still yields TDR_ERR_HAVE_NOT_SET_SIZEINFO.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref uint sizeInfo)
    {
        if(0 == buffer.GetLength(0) || size  > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

        TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

        return iRet;
    }       

    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }       

    /// <summary>
    /// These new statics hide the base versions; with both at 1, every cutVer is normalized to
    /// version 1.
    /// </summary>
    public new static readonly uint BASEVERSION = 1;

    public new static readonly uint CURRVERSION = 1;
}


///<remarks>
/// <for id="135" name="TIMEBOXTYPE_CONF" desc="宝箱配置表" maxid="135" maxname="TIMEBOXTYPE_CONF"  version="1" columns="4" primary="">
///   <entry name="Type" type="uint" min="0" max="32"  align="4" default="0" desc="宝箱类型"/>
///   <entry name="AddPoints" type="uint" min="0" max="50"  align="4" default="0" desc="擂台赛胜利累积值"/>
///   <entry name="Time" type="uint" min="0" max="360"  align="4" default="0" desc="开箱时间(分钟)"/>
///   <entry name="CDConvertTime" type="uint" min="0" max="32000"  align="4" default="0" desc="加速转换时间（钻石-时间）"/>
///   </for>
///</remarks>
public class TimeBoxTypeConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    /// <summary>
    /// Layout order is iType, iAddPoints, iTime, iCDConvertTime at 4 bytes each, so a packed record
    /// is 16 bytes and iCDConvertTime starts at offset 12.
    /// </summary>
    public int iType;
    public int iAddPoints;
    public int iTime;
    public int iCDConvertTime;
    public static int usereflection = 0;

    /// <summary>
    /// Class identity returned by getClassId, distinct from 133 and 134 used by the other records.
    /// </summary>
    public static readonly int CLASS_ID = 135;

    public override int getClassId()
    {
        return CLASS_ID;
    }

    //构造函数
    public TimeBoxTypeConf()
    {
    }

    /// <summary>
    /// Resets every field to 0, the value each holds in a fresh instance.
    /// </summary>
    protected override void onRelease()
    {
        iType = 0;
        iAddPoints = 0;
        iTime = 0;
        iCDConvertTime = 0;
    }

    protected override void onUse()
    {
    }

    //构造函数
    public TdrError.ErrorType construct()
    {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }

    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize,uint cutVer)
    {
        // Same validation as the other entry points: a 20-byte array with size 16 passes, while
        // size 21 or a null or empty array returns TDR_ERR_INVALID_BUFFER_PARAMETER.
        if(null == buffer || 0 == buffer.GetLength(0) || size  > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

        TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

        // Results reach the caller only on success; a failed pack leaves both the buffer reference
        // and usedSize as they were passed in.
        if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
	    {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
	    }
        return iRet;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        // Out-of-range versions are clamped rather than rejected: 0 and anything above 1 become 1,
        // and only a value below BASEVERSION after clamping returns TDR_ERR_CUTVER_TOO_SMALL.
        if (0 == cutVer || CURRVERSION< cutVer)
        {
             cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

        iRet = destBuf.writeInt32(iType);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = destBuf.writeInt32(iAddPoints);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = destBuf.writeInt32(iTime);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        // Last field written; its position must match the last read in unpack and load, or
        // iCDConvertTime would take another field's bytes.
        iRet = destBuf.writeInt32(iCDConvertTime);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        return iRet;
    }

    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if(null == buffer || 0 == buffer.GetLength(0) || size  > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

        TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

        // Filled in even when unpack failed, so the caller always receives the reader's used size.
        usedSize = srcBuf.getUsedSize();

        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || CURRVERSION< cutVer)
        {
             cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

        // Same field order as pack; a read error on any field returns immediately, and fields read
        // before it keep their new values.
        iRet = srcBuf.readInt32(ref iType);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref iAddPoints);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref iTime);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref iCDConvertTime);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        return iRet;
    }

    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size  > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

        TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

        // As with unpack, usedSize is updated regardless of the load result.
        usedSize = srcBuf.getUsedSize();
        
        return iRet;
    }
    
    
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf
    , uint cutVer)
    {
        // Runs before anything else in load, which otherwise reads the four fields exactly as
        // unpack does.
        srcBuf.disableEndian(); 

        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || CURRVERSION< cutVer)
        {
             cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

        iRet = srcBuf.readInt32(ref iType);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref iAddPoints);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref iTime);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref iCDConvertTime);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        return iRet;
}
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        // A new TdrVisualBuf per call; its text is copied to buffer even if printing stopped
        // early.
        TdrVisualBuf destBuf = new TdrVisualBuf();

        TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

        buffer = destBuf.getVisualBuf();

        return iRet;
    }

    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        // Field labels are the bracketed member names, each value printed with {0:d}, and any
        // error stops further output.
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", iType);
        {
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAddPoints]", "{0:d}", iAddPoints);
        {
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTime]", "{0:d}", iTime);
        {
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCDConvertTime]", "{0:d}", iCDConvertTime);
        {
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        return iRet;
    }

    public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref uint sizeInfo)
    {
        // Rejects an empty array or an oversized size, then defers to the overload below, which
        // always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        if(0 == buffer.GetLength(0) || size  > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

        TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

        return iRet;
    }       

    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }       

    /// <summary>
    /// Hides the base versions; the clamping in pack, unpack and load relies on these two values
    /// being 1.
    /// </summary>
    public new static readonly uint BASEVERSION = 1;

    public new static readonly uint CURRVERSION = 1;
};

}
