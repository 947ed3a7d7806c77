/*
 * Holds one chat settings record of three 32-bit integers and converts it to and from a binary
 * buffer and to readable text. Each byte-array entry point (pack, unpack, load, getSizeInfo)
 * checks the array, takes a pooled TDR buffer over it and hands off to the overload of the same
 * name. That overload normalizes the cut version and then handles iID, iMaxPlayer and iMaxMsg in
 * that fixed order. pack, unpack and load must keep that order in step, or a written record reads
 * back into the wrong fields; visualize walks the same fields to build text.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
///<remarks>
/// <for id="133" name="CHAT_CONF" desc="聊天设置" maxid="133" maxname="CHAT_CONF"  version="1" columns="4" primary="">
///   <entry name="ID" type="uint" min="0" max="4"  align="4" default="0" desc="玩家ID"/>
///   <entry name="MaxPlayer" type="uint" min="0" max="10"  align="4" default="0" desc="最大好友数量"/>
///   <entry name="MaxMsg" type="uint" min="0" max="1000"  align="4" default="0" desc="最大保存聊天记录数量"/>
///   </for>
///</remarks>
public class ChatConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    /// <summary>
    /// Serialized first, then iMaxPlayer, then iMaxMsg; each is written as a 4-byte Int32, so a
    /// full record takes 12 bytes.
    /// </summary>
    public int iID;
    public int iMaxPlayer;
    public int iMaxMsg;
    public static int usereflection = 0;

    /// <summary>
    /// Numeric identity returned by getClassId; TimeBoxSpeedUpConf and TimeBoxTypeConf use 134 and
    /// 135, so each record type has its own value.
    /// </summary>
    public static readonly int CLASS_ID = 133;

    public override int getClassId()
    {
        return CLASS_ID;
    }

    //构造函数
    public ChatConf()
    {
    }

    /// <summary>
    /// Sets all three fields back to 0, the same values a new instance starts with.
    /// </summary>
    protected override void onRelease()
    {
        iID = 0;
        iMaxPlayer = 0;
        iMaxMsg = 0;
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
        // Rejects a null or empty array and any size beyond the array length: for a 12-byte array,
        // size 12 passes and size 13 fails, while a size below the length is accepted.
        if(null == buffer || 0 == buffer.GetLength(0) || size  > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

        TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

        // buffer and usedSize are written only when packing succeeds, so after an error the caller
        // still holds its original array reference and count.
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
        // Version 0 or any version above CURRVERSION becomes CURRVERSION; with both constants at
        // 1, cutVer 0 and cutVer 7 each end up as 1 and pass the BASEVERSION check.
        if (0 == cutVer || CURRVERSION< cutVer)
        {
             cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

        // The first failing write ends the method with its error, and this method does not undo
        // fields already written to destBuf.
        iRet = destBuf.writeInt32(iID);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = destBuf.writeInt32(iMaxPlayer);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = destBuf.writeInt32(iMaxMsg);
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

        // Set whether or not unpacking succeeded, so after a failure it carries the reader's used
        // size at the point it stopped.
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

        iRet = srcBuf.readInt32(ref iID);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref iMaxPlayer);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref iMaxMsg);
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
        // This call is the only step that sets load apart from unpack: the same three fields are
        // read in the same order, but only after disableEndian has been applied to srcBuf.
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

        iRet = srcBuf.readInt32(ref iID);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref iMaxPlayer);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref iMaxMsg);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        return iRet;
}
    /// <summary>
    /// Builds the text in a fresh TdrVisualBuf and copies it to buffer even when a field fails, so
    /// on error buffer holds what was printed before the failure.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        TdrVisualBuf destBuf = new TdrVisualBuf();

        TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

        buffer = destBuf.getVisualBuf();

        return iRet;
    }

    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        // Each field is printed under its bracketed name with the integer format {0:d}, in
        // serialization order, and the first failing print ends the method.
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iID]", "{0:d}", iID);
        {
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxPlayer]", "{0:d}", iMaxPlayer);
        {
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxMsg]", "{0:d}", iMaxMsg);
        {
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        return iRet;
    }

    /// <summary>
    /// Validates length and size as pack does, then delegates to the overload below, so the result
    /// is either the invalid-buffer error or that overload's error.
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
        // Always reports that no size information is defined for this type; srcBuf is not read.
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }       

    /// <summary>
    /// These hide the base class versions with new; every method here compares cutVer against them,
    /// so raising CURRVERSION changes what 0 and oversized versions normalize to.
    /// </summary>
    public new static readonly uint BASEVERSION = 1;

    public new static readonly uint CURRVERSION = 1;
};

}
