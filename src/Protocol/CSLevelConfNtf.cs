/*
 * Carries a batch of up to 32 LevelClientConf records plus reset and more flags, and converts it
 * to and from the TDR binary form and a text dump. The binary layout is bReset (1 byte), bMore (1
 * byte) and iCount (int32), followed by the entries in order. pack and unpack move exactly iCount
 * entries, while load reads 32 entries whatever iCount holds. Each entry is handled by passing the
 * same buffer to that entry's own pack, unpack or load, so the buffer position advances through
 * the header and then every record. Entries are taken from TPool when a slot is null and given
 * back through release in onRelease.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSLevelConfNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{

    public static readonly int CLASS_ID = 767;

    /// <summary>
    /// With both versions at 1, every cutVer resolves to 1 in pack, unpack and load: 0 and anything
    /// above 1 are replaced by 1, and 1 passes unchanged.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

    public static int usereflection = 0;

    /// <summary>
    /// 是否重置
    /// </summary>
    public byte bReset;
    /// <summary>
    /// 是否还有更多
    /// </summary>
    public byte bMore;
    /// <summary>
    /// 实际个数
    /// </summary>
    public int iCount;
    /// <summary>
    /// 数据
    /// </summary>
    public LevelClientConf[] astData;

    public CSLevelConfNtf()
    {
        // The array starts with 32 null slots and the loop body is empty, so entries are created
        // only when pack, unpack or load meets a null slot.
        astData = new LevelClientConf[32];
        for (int i1 = 0; i1 < 32; ++i1 )
        {
        }
    }

    public TdrError.ErrorType construct()
    {
    	return TdrError.ErrorType.TDR_NO_ERROR;
    }

    /// <summary>
    /// Wraps buffer in a pooled writer of size bytes and packs into it. buffer and usedSize change
    /// only on success, and buffer is then replaced by the writer's start array.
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


															// The two flags and iCount are written before iCount
															// is checked, so a rejected count still leaves 6
															// bytes in destBuf.
															ret = destBuf.writeUInt8(bReset);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = destBuf.writeUInt8(bMore);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = destBuf.writeInt32(iCount);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		else if (0 > iCount)
		{
			// Valid counts run from 0 to 32 and may not exceed astData's length. For example,
			// iCount 3 writes 6 + 3 × 24 = 78 bytes, since each LevelClientConf is six int32
			// values.
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		else if (32 < iCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		else if (astData.Length < iCount)
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}
		for (int i1 = 0; i1 < iCount; ++i1)
		{
			// A null slot within the count is filled from TPool and packed like any other entry,
			// and the new entry stays in astData afterwards.
			if (null == astData[i1])
			{
				astData[i1] = TPool.Get<LevelClientConf>(LevelClientConf.CLASS_ID);
			}
			ret = astData[i1].pack(ref destBuf, cutVer);
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
        return ret;
    }

    /// <summary>
    /// usedSize is set even when unpack fails, so it tells how far the reader got.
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


															// Fields are read in the order pack writes them. If
															// a read fails, the earlier fields keep their new
															// values and the later ones keep their old values.
															ret = srcBuf.readUInt8(ref bReset);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = srcBuf.readUInt8(ref bMore);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = srcBuf.readInt32(ref iCount);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		else if (0 > iCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		else if (32 < iCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		else if (astData.Length < iCount)
		{
			// A stored array shorter than the incoming count is replaced by one with exactly
			// iCount filled slots. A longer array is reused, and its slots past iCount keep their
			// previous entries.
			this.astData = new LevelClientConf[iCount];
			for (int i1 = 0; i1 < iCount; ++i1)
			{
				if (null == astData[i1])
				{
					astData[i1] = TPool.Get<LevelClientConf>(LevelClientConf.CLASS_ID);
				}
			}
		}
		// Each entry consumes its own bytes from the shared reader in turn, so the entries must
		// appear in the buffer in array order.
		for (int i1 = 0; i1 < iCount; ++i1)
		{
			if (null == astData[i1])
			{
				astData[i1] = TPool.Get<LevelClientConf>(LevelClientConf.CLASS_ID);
			}
			ret = astData[i1].unpack(ref srcBuf, cutVer);
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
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

    public TdrError.ErrorType load(
    	ref TdrReadBuf srcBuf,
        uint cutVer)
    {
    	// load reads a fixed-size image. The reader's endian handling is switched off first, and
    	// iCount is read but not range-checked or used to bound the entry loop.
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


															ret = srcBuf.readUInt8(ref bReset);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = srcBuf.readUInt8(ref bMore);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

															ret = srcBuf.readInt32(ref iCount);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		else if (astData.Length < 32)
		{
			// Ensures there are 32 filled slots so the fixed loop below can index every one of
			// them.
			this.astData = new LevelClientConf[32];
			for (int i1 = 0; i1 < 32; ++i1)
			{
				if (null == astData[i1])
				{
					astData[i1] = TPool.Get<LevelClientConf>(LevelClientConf.CLASS_ID);
				}
			}
		}
		// All 32 entries are read, so a complete load needs 6 + 32 × 24 = 774 bytes of input.
		for (int i1 = 0; i1 < 32; ++i1)
		{
			if (null == astData[i1])
			{
				astData[i1] = TPool.Get<LevelClientConf>(LevelClientConf.CLASS_ID);
			}
			ret = astData[i1].load(ref srcBuf, cutVer);
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
        return ret;

    }


    /// <summary>
    /// Builds a fresh text buffer and returns its contents through buffer even when formatting
    /// stops early.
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

		// The flags print as two-digit hex, so a bReset of 1 appears as 0x01.
		retCode = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bReset]", "0x{0:x2}", bReset);
		if (retCode != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return retCode;
		}

		retCode = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bMore]", "0x{0:x2}", bMore);
		if (retCode != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return retCode;
		}

		retCode = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
		if (retCode != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return retCode;
		}
		else if ( 0 > iCount)
		{
			// iCount is printed before its range is checked, so an out-of-range count still
			// appears in the text before the error is returned.
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		else if (32 < iCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for (int i1 = 0; i1 < iCount; ++i1)
		{
			// Null entries are skipped without output, so the dump can list fewer entries than
			// iCount.
			if (null == astData[i1])
			{
				continue;
			}
			retCode = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astData]", i1, true);
			if (retCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return retCode;
			}
			// A negative indent is passed unchanged to nested entries; otherwise each nesting
			// level adds one.
			if (0 > indent)
			{
				retCode = astData[i1].visualize(ref destBuf, indent, separator);
			}
			else
			{
				retCode = astData[i1].visualize(ref destBuf, indent + 1, separator);
			}
			if (retCode != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return retCode;
			}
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

    protected override void onRelease()
    {
        // Clears the header, returns each non-null entry to its pool through release and empties
        // the slot. The array itself is kept, so a reused object keeps its current array length.
        bReset = 0;
        bMore = 0;
        iCount = 0;

        if (astData != null)
        {
            for (int i1 = 0; i1 < astData.Length; ++i1)
            {
                if ( astData[i1] != null )
                {
                    astData[i1].release();
                    astData[i1] = null;
                }
            }
        }
    }

    protected override void onUse()
    {
    }
}
}
