/*
 * Converts one record of three integers, a counted integer array of at most 8 entries and a short
 * C string to and from byte buffers, using the tsf4g TDR runtime. The ref byte[] overloads of
 * pack, unpack and load check the buffer, take a pooled TdrWriteBuf or TdrReadBuf, delegate to the
 * buffer overloads and report the bytes used. pack and unpack share one layout, in which only
 * iGameModeCount array entries are sent and the string carries a 4-byte length prefix. load reads
 * a different, fixed layout with all 8 entries and a 16-byte string. visualize renders the fields
 * as text, and onRelease resets them.
 */
using System;
using tsf4g_tdr_csharp;
using System.Collections.Generic;



namespace Protocol
{
public class BattleItemConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface

{
    /// <summary>
    /// Pre-sizes GameModeArray to 8, the largest count pack and unpack accept and the count load
    /// always reads, and starts the string empty so pack has a value to write.
    /// </summary>
    public BattleItemConf()
	{
		GameModeArray = new int[8];
		szItemParam = string.Empty;
	}

    /// <summary>
    /// Returned by getClassId.
    /// </summary>
    public static readonly int CLASS_ID = 179;

    /// <summary>
    /// Every cutVer argument is clamped against these two: 0 or anything above CURRVERSION becomes
    /// CURRVERSION, and anything below BASEVERSION fails with TDR_ERR_CUTVER_TOO_SMALL.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

	public static int usereflection;

    public int iID;
    public int iLimitPerRound;
    /// <summary>
    /// Number of leading GameModeArray entries that pack and unpack transfer; both reject values
    /// below 0 or above 8.
    /// </summary>
    public int iGameModeCount;
    public int[] GameModeArray;
    public string szItemParam;

    /// <summary>
    /// Upper bound on the length prefix unpack accepts for szItemParam, terminator byte included;
    /// pack passes the same 16 to writeCString.
    /// </summary>
    public static readonly uint LENGTH_szItemParam = 16;

//////////////////////////////////////////////////
//	interfaces from tsf4g_csharp_interface

    public TdrError.ErrorType construct()
    {

        return TdrError.ErrorType.TDR_NO_ERROR;
     }

    /// <summary>
    /// Requires a non-null, non-empty buffer at least size long. It packs through a pooled write
    /// buffer and, only on success, replaces buffer with that buffer's storage and sets usedSize;
    /// on failure both arguments are left as they were.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

        TdrError.ErrorType ret = pack(ref destBuf, cutVer);

        if (TdrError.ErrorType.TDR_NO_ERROR == ret)
        {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }

        return ret;
    }
    
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
    {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

    	// Example: cutVer 0 or 7 becomes 1 here, so a caller can pass 0 to get the current layout.
    	if (0 == cutVer || CURRVERSION < cutVer)
    	{
    		cutVer = CURRVERSION;
    	}

    	if (BASEVERSION > cutVer)
    	{
    		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    	}

        ret = destBuf.writeInt32(iID);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = destBuf.writeInt32(iLimitPerRound);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = destBuf.writeInt32(iGameModeCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

		// Only counts from 0 to 8 are packed, and GameModeArray must hold at least that many
		// entries.
		if (0 > iGameModeCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		

		if (8 < iGameModeCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

        if (GameModeArray.Length < iGameModeCount)
        {
            return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }

		int n;
		byte[] GameModeArray_byteArray;
		// For iGameModeCount 3, n is 12: the first three ints are copied as raw bytes,
		// covertBytesOrder is applied with element size 4, and the 12 bytes are written. A count
		// of 0 writes nothing for the array.
		if (iGameModeCount > 0)
		{
			n = iGameModeCount * 4;
			GameModeArray_byteArray = new byte[n];
			Buffer.BlockCopy(GameModeArray, 0, GameModeArray_byteArray, 0, n);
			TdrBufUtil.covertBytesOrder(GameModeArray_byteArray, 4);
			ret = destBuf.writeBytes(ref GameModeArray_byteArray, n);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}

		// The string gets a 4-byte length prefix. Its offset is saved and 4 bytes are reserved,
		// and the value is written back there once the string is out, because only then is the
		// length known.
		int nUsedSzBegPos = destBuf.getUsedSize();
        ret = destBuf.reserve(4);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

		int nSzBegPos = destBuf.getUsedSize();

        ret = destBuf.writeCString(ref szItemParam, 16);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
		
		// An explicit terminator byte follows the characters; unpack requires it as the last byte
		// and strips it.
		ret = destBuf.writeUInt8(0);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
		    return ret;
		}

		// Counts the string bytes plus the terminator, so if writeCString emits 3 bytes the prefix
		// becomes 4. The two-argument writeUInt32 puts it at the saved offset nUsedSzBegPos.
		int nUsedSz = destBuf.getUsedSize() - nSzBegPos;
		ret = destBuf.writeUInt32((UInt32)nUsedSz, nUsedSzBegPos);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
		    return ret;
		}

        return ret;

    }

    /// <summary>
    /// Unlike pack, this sets usedSize from the read buffer whether or not unpacking succeeded, so
    /// it is also set on error.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

        TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);

        usedSize = srcBuf.getUsedSize();
        return ret;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
    {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

    	if (0 == cutVer || CURRVERSION < cutVer)
    	{
    		cutVer = CURRVERSION;
    	}

    	if (BASEVERSION > cutVer)
    	{
    		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    	}

		ret = srcBuf.readInt32(ref iID);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

		ret = srcBuf.readInt32(ref iLimitPerRound);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

		ret = srcBuf.readInt32(ref iGameModeCount);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

		if (0 > iGameModeCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

 		if (8 < iGameModeCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

        // The array only grows to fit the count and is never shrunk. With 8 slots and a count of
        // 3, entries 3 to 7 keep whatever values they held before.
        if (GameModeArray.Length < iGameModeCount)
        {
            GameModeArray = new int[iGameModeCount];
        }

		int n;
		byte[] GameModeArray_byteArray;
		if (iGameModeCount > 0)
		{
			n = iGameModeCount * 4;
			GameModeArray_byteArray = new byte[n];

			// Reverses the pack step: it reads count*4 bytes, applies covertBytesOrder with
			// element size 4, then copies the bytes over the first iGameModeCount ints.
			ret = srcBuf.readBytes(ref GameModeArray_byteArray, n);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			TdrBufUtil.covertBytesOrder(GameModeArray_byteArray, 4);
			Buffer.BlockCopy(GameModeArray_byteArray,0, GameModeArray,0, n);

		}

		UInt32 nUsedSzLbrValue = 0;
		ret = srcBuf.readUInt32(ref nUsedSzLbrValue);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
		    return ret;
		}

		// The prefix must fit in the remaining input and lie between 1 and 16. For example, 17
		// fails as too big, and 0 fails as too small because even an empty string carries its
		// terminator.
		if (nUsedSzLbrValue > srcBuf.getLeftSize())
		{
		    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if (nUsedSzLbrValue > LENGTH_szItemParam)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if (1 > nUsedSzLbrValue)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		ret = srcBuf.readCString(ref szItemParam, (int)nUsedSzLbrValue);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
		    return ret;
		}
		// Example: a prefix of 4 reads four characters whose last must be '\0'; removing it leaves
		// a 3-character szItemParam.
		if ( '\0' != szItemParam[szItemParam.Length - 1])
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		szItemParam = szItemParam.Remove(szItemParam.Length - 1,1);

        return ret;
    }

    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

        TdrError.ErrorType ret = load(ref srcBuf, cutVer);

        usedSize = srcBuf.getUsedSize();
        return ret;
    }

    /// <summary>
    /// Reads a fixed layout with no length prefixes. disableEndian is called on the buffer before
    /// any read, then come three ints, all 8 GameModeArray entries whatever iGameModeCount says,
    /// and a 16-byte C string.
    /// </summary>
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
    {
		srcBuf.disableEndian();

		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

    	if (0 == cutVer || CURRVERSION < cutVer)
    	{
    		cutVer = CURRVERSION;
    	}

    	if (BASEVERSION > cutVer)
    	{
    		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    	}

		ret = srcBuf.readInt32(ref iID);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

		ret = srcBuf.readInt32(ref iLimitPerRound);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

		ret = srcBuf.readInt32(ref iGameModeCount);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // Grows the array to 8 so the fixed loop below has a slot for every entry.
        if (GameModeArray.Length < 8)
        {
            GameModeArray = new int[8];
        }

        int i;
        for (i = 0;i < 8;i++)
        {
            ret = srcBuf.readInt32(ref GameModeArray[i]);

            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }

        int szItemParamLen = 16;

		ret = srcBuf.readCString(ref szItemParam, szItemParamLen);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
		    return ret;
		}
        return ret;
    }


    /// <summary>
    /// Builds the text in a fresh TdrVisualBuf and returns its contents even when rendering stopped
    /// on an error.
    /// </summary>
    public TdrError.ErrorType visualize(ref String buffer, int indent, char separator)
    {
        TdrVisualBuf labelVBuf = new TdrVisualBuf();

        TdrError.ErrorType ret = visualize(ref labelVBuf, indent, separator);

        buffer = labelVBuf.getVisualBuf();

        return ret;

    }

    /// <summary>
    /// Prints the fields in declaration order, applying the same 0 to 8 count check as pack. The
    /// array appears as a printArray header, then each of the first iGameModeCount entries, then
    /// one separator character.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iID]", "{0:d}", iID);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLimitPerRound]", "{0:d}", iLimitPerRound);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGameModeCount]", "{0:d}", iGameModeCount);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

		if (0 > iGameModeCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		

		if (8 < iGameModeCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[GameModeArray]", iGameModeCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
		    return ret;
		}
		for (int i = 0;i < iGameModeCount;i++)
		{
		    ret = destBuf.sprintf("{0:d}", GameModeArray[i]);
		    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		    {
		        return ret;
		    }
		}
		ret = destBuf.sprintf("{0}", separator);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
		    return ret;
		}


        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szItemParam]", ref szItemParam);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }


    /// <summary>
    /// Wraps the read buffer and delegates to the overload below, which returns
    /// TDR_ERR_HAVE_NOT_SET_SIZEINFO, so this type never sets sizeInfo.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
    {
        if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

        TdrError.ErrorType ret =  getSizeInfo(srcBuf, ref sizeInfo);

        return ret;
    }

    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    public override int getClassId()
    {
        return CLASS_ID;
    }


	/// <summary>
	/// Resets the scalar fields and the string; GameModeArray keeps its length and contents.
	/// </summary>
	protected override	void onRelease()
	{
		iID = 0;
		iLimitPerRound = 0;
		iGameModeCount = 0;
		szItemParam = string.Empty;
	}

	protected override	void onUse()
	{

	}

}

}
