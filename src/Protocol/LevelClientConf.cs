/*
 * Holds one level configuration record of six 32-bit integers and moves it between objects, TDR
 * buffers and a text dump. pack, unpack and load all handle the fields in the same fixed order
 * with no count or length prefix, so each record takes 24 bytes and records can sit back to back
 * in one buffer. The byte[] overloads check the buffer, wrap it in a pooled reader or writer and
 * delegate to the buffer-based overloads. CSLevelConfNtf calls those buffer-based overloads
 * directly for each of its entries, sharing one buffer. onRelease zeroes the record when it goes
 * back to the pool.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class LevelClientConf : WTdrObject, IPackable, IUnpackable
{

    public static readonly int CLASS_ID = 766;

    /// <summary>
    /// With both versions at 1, every cutVer resolves to 1: 0 and anything above 1 are replaced by
    /// 1, and 1 passes unchanged.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

    public static int usereflection = 0;

    /// <summary>
    /// 关卡id
    /// </summary>
    public int iLevel;
    /// <summary>
    /// 生成时间（秒）
    /// </summary>
    public int iBornLength;
    /// <summary>
    /// 复活时间（秒）
    /// </summary>
    public int iRebornLength;
    /// <summary>
    /// 额外奖励金币数量
    /// </summary>
    public int iExtraCoin;
    /// <summary>
    /// 解锁功能ID
    /// </summary>
    public int iUnlockFunction;
    /// <summary>
    /// 首配关卡需求，-1表示常态宝箱关，>=0表示首配宝箱关，>3表示包含兽魂战甲第二件战甲，【-1表示v2无首配，0表示2-1出，1表示2-2出，2表示2-4出，3表示3-4出，4表示4-1出，5表示6-4出，6表示符文第5件战甲出，7表示符文第6件战甲出,8表示5-1出,9表示6-5出,10表示9-3出,11表示待定,12表示待定,13表示13-2出,14表示14-1出,>=15表示首通宝箱关，需要进度为相应关卡, >=1000 表示c类首配Uid-1000的值为序号, <0表示p类首配作为首通关】
    /// </summary>
    public int iBoxLevel;

    /// <summary>
    /// Construction does no work; a pooled instance has its fields zeroed by onRelease when it is
    /// released.
    /// </summary>
    public LevelClientConf()
    {
    }

    public TdrError.ErrorType construct()
    {
    	return TdrError.ErrorType.TDR_NO_ERROR;
    }

    /// <summary>
    /// Packs into a pooled writer over buffer. buffer and usedSize are updated only when every
    /// field was written; on failure both keep their previous values.
    /// </summary>
    public TdrError.ErrorType pack(
    	ref byte[] buffer,
    	int size,
    	ref int usedSize,
    	uint cutVer )
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType ret = pack(ref destBuf, cutVer);

    	if (ret == TdrError.ErrorType.TDR_NO_ERROR)
    	{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();		
		}

        return ret;
    }

    /// <summary>
    /// Writes the six fields in declaration order, each as int32. A failed write returns at once,
    /// and the fields written before it remain in destBuf.
    /// </summary>
    public TdrError.ErrorType pack(
    	ref TdrWriteBuf destBuf,
    	uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

    	if (cutVer == 0 || CURRVERSION < cutVer)
    	{
    		cutVer = CURRVERSION;
    	}
    	else if (BASEVERSION > cutVer)
    	{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}


															// This sequence must match the one in unpack and
															// load. A change here shifts every later byte, and
															// with it every following record in a CSLevelConfNtf
															// buffer.
															ret = destBuf.writeInt32(iLevel);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = destBuf.writeInt32(iBornLength);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = destBuf.writeInt32(iRebornLength);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = destBuf.writeInt32(iExtraCoin);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = destBuf.writeInt32(iUnlockFunction);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = destBuf.writeInt32(iBoxLevel);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

        return ret;
    }

    /// <summary>
    /// usedSize is filled even when unpack fails, so it shows how many bytes were consumed before
    /// the error.
    /// </summary>
    public TdrError.ErrorType unpack(
        ref byte[] buffer,
        int size,
        ref int usedSize,
        uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();

        return ret;

    }

    public TdrError.ErrorType unpack(
    	ref TdrReadBuf srcBuf,
        uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

    	if (cutVer == 0 || CURRVERSION < cutVer)
    	{
    		cutVer = CURRVERSION;
    	}
    	else if (BASEVERSION > cutVer)
    	{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}


															// Reading stops at the first failing field. The
															// fields already read keep their new values and the
															// rest keep the values they had before the call.
															ret = srcBuf.readInt32(ref iLevel);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = srcBuf.readInt32(ref iBornLength);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = srcBuf.readInt32(ref iRebornLength);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = srcBuf.readInt32(ref iExtraCoin);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = srcBuf.readInt32(ref iUnlockFunction);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = srcBuf.readInt32(ref iBoxLevel);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

        return ret;
    }

    public TdrError.ErrorType load(
        ref byte[] buffer,
        int size,
        ref int usedSize,
		uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return ret;

    }

    /// <summary>
    /// Works like unpack except that it first switches off the reader's endian handling. When
    /// CSLevelConfNtf.load calls it, that switch has already been made on the same reader.
    /// </summary>
    public TdrError.ErrorType load(
    	ref TdrReadBuf srcBuf,
        uint cutVer)
    {
    	srcBuf.disableEndian();
    	
	    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

    	if (cutVer == 0 || CURRVERSION < cutVer)
    	{
    		cutVer = CURRVERSION;
    	}
    	else if (BASEVERSION > cutVer)
    	{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}


															ret = srcBuf.readInt32(ref iLevel);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = srcBuf.readInt32(ref iBornLength);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = srcBuf.readInt32(ref iRebornLength);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = srcBuf.readInt32(ref iExtraCoin);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = srcBuf.readInt32(ref iUnlockFunction);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = srcBuf.readInt32(ref iBoxLevel);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

        return ret;

    }


    /// <summary>
    /// Formats into a fresh text buffer and returns its contents through buffer even if formatting
    /// stops partway.
    /// </summary>
    public TdrError.ErrorType  visualize(
    	ref string buffer,	
        int indent,
        char separator)
    {
        TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();

        return ret;
    }

    public TdrError.ErrorType  visualize(
    	ref TdrVisualBuf destBuf,	
		int indent,
        char separator)
    {
		TdrError.ErrorType retCode = TdrError.ErrorType.TDR_NO_ERROR;

		// Every field prints in decimal under its bracketed name, so an iBoxLevel of -1 appears as
		// -1.
		retCode = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLevel]", "{0:d}", iLevel);
		if (retCode != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return retCode;
		}

		retCode = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBornLength]", "{0:d}", iBornLength);
		if (retCode != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return retCode;
		}

		retCode = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRebornLength]", "{0:d}", iRebornLength);
		if (retCode != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return retCode;
		}

		retCode = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iExtraCoin]", "{0:d}", iExtraCoin);
		if (retCode != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return retCode;
		}

		retCode = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iUnlockFunction]", "{0:d}", iUnlockFunction);
		if (retCode != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return retCode;
		}

		retCode = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBoxLevel]", "{0:d}", iBoxLevel);
		if (retCode != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return retCode;
		}

        return retCode;
    }

    /// <summary>
    /// Checks the buffer and takes a pooled reader, but the inner overload reports that no size
    /// information is set, so sizeInfo is never written.
    /// </summary>
    public TdrError.ErrorType getSizeInfo( byte[] buffer, int size, ref uint sizeInfo)
    {
    	if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
        return ret;
    }

    public TdrError.ErrorType getSizeInfo( TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    public override int getClassId()
    {
    	return CLASS_ID;
    }

    /// <summary>
    /// Zeroes every field so that an instance TPool hands out again starts from zero values. A
    /// field added to the record needs its own reset line here.
    /// </summary>
    protected override void onRelease()
    {
        iLevel = 0;
        iBornLength = 0;
        iRebornLength = 0;
        iExtraCoin = 0;
        iUnlockFunction = 0;
        iBoxLevel = 0;
    }

    protected override void onUse()
    {
    }
}
}
