/*
 * Converts a version record to and from byte buffers with the tsf4g TDR runtime; the record is a C
 * string of up to 64 bytes and an int. The ref byte[] overloads check the buffer, take a pooled
 * read or write buffer and delegate to the buffer overloads. pack and unpack put the string first
 * behind a 4-byte length prefix, followed by iResourceVersion. load instead reads a fixed 64-byte
 * string with no prefix and then the int. visualize prints both fields, and onRelease resets them.
 */
using System;
using tsf4g_tdr_csharp;
using System.Collections.Generic;



namespace Protocol
{
public class ClientResourceVersion : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface

{
    /// <summary>
    /// Starts with an empty string so pack always has a value to write.
    /// </summary>
    public ClientResourceVersion()
	{
		szMainVersion = string.Empty;
	}

    /// <summary>
    /// Returned by getClassId.
    /// </summary>
    public static readonly int CLASS_ID = 180;

    /// <summary>
    /// cutVer is clamped against these two: 0 or anything above CURRVERSION becomes 1, and anything
    /// below BASEVERSION is rejected.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

	public static int usereflection;

    public string szMainVersion;
    public int iResourceVersion;

    /// <summary>
    /// Upper bound unpack puts on the string's length prefix, terminator included, so the stored
    /// string is one shorter than the accepted prefix. pack passes the same 64 to writeCString.
    /// </summary>
    public static readonly uint LENGTH_szMainVersion = 64;

//////////////////////////////////////////////////
//	interfaces from tsf4g_csharp_interface

    public TdrError.ErrorType construct()
    {

        return TdrError.ErrorType.TDR_NO_ERROR;
     }

    /// <summary>
    /// Fails on a null, empty or too-short buffer. On success it swaps in the write buffer's
    /// storage and sets usedSize; on failure both are left untouched.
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

    	if (0 == cutVer || CURRVERSION < cutVer)
    	{
    		cutVer = CURRVERSION;
    	}

    	if (BASEVERSION > cutVer)
    	{
    		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    	}

		// Length prefix: 4 bytes are reserved, then the string and a terminator are written, then
		// the counted length goes back at the saved offset. For example, 5 bytes from writeCString
		// plus the terminator give 6.
		int nUsedSzBegPos = destBuf.getUsedSize();
        ret = destBuf.reserve(4);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

		int nSzBegPos = destBuf.getUsedSize();

        ret = destBuf.writeCString(ref szMainVersion, 64);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
		
		ret = destBuf.writeUInt8(0);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
		    return ret;
		}

		int nUsedSz = destBuf.getUsedSize() - nSzBegPos;
		ret = destBuf.writeUInt32((UInt32)nUsedSz, nUsedSzBegPos);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
		    return ret;
		}
        // iResourceVersion follows the string, so its offset depends on the string's length and
        // the prefix must be read first.
        ret = destBuf.writeInt32(iResourceVersion);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;

    }

    /// <summary>
    /// usedSize is set from the read buffer even when unpacking fails.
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

		UInt32 nUsedSzLbrValue = 0;
		ret = srcBuf.readUInt32(ref nUsedSzLbrValue);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
		    return ret;
		}

		// A prefix larger than the remaining bytes, above 64, or zero is rejected before any
		// string read. For example, 65 fails as too big and 0 as too small.
		if (nUsedSzLbrValue > srcBuf.getLeftSize())
		{
		    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if (nUsedSzLbrValue > LENGTH_szMainVersion)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if (1 > nUsedSzLbrValue)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		ret = srcBuf.readCString(ref szMainVersion, (int)nUsedSzLbrValue);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
		    return ret;
		}
		// The last character read must be the terminator pack added, and it is then stripped, so a
		// prefix of 6 yields 5 characters.
		if ( '\0' != szMainVersion[szMainVersion.Length - 1])
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		szMainVersion = szMainVersion.Remove(szMainVersion.Length - 1,1);

		ret = srcBuf.readInt32(ref iResourceVersion);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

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
    /// Fixed layout: after disableEndian on the buffer, a 64-byte C string with no length prefix,
    /// then the int.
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

        int szMainVersionLen = 64;

		ret = srcBuf.readCString(ref szMainVersion, szMainVersionLen);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
		    return ret;
		}

		ret = srcBuf.readInt32(ref iResourceVersion);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }


    /// <summary>
    /// Renders into a fresh TdrVisualBuf and returns its text even if rendering stopped on an
    /// error.
    /// </summary>
    public TdrError.ErrorType visualize(ref String buffer, int indent, char separator)
    {
        TdrVisualBuf labelVBuf = new TdrVisualBuf();

        TdrError.ErrorType ret = visualize(ref labelVBuf, indent, separator);

        buffer = labelVBuf.getVisualBuf();

        return ret;

    }

    /// <summary>
    /// Prints the string, then the int, stopping at the first error.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMainVersion]", ref szMainVersion);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iResourceVersion]", "{0:d}", iResourceVersion);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }


    /// <summary>
    /// Delegates to the overload below, which returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is
    /// never set.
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
	/// Clears both fields, so a reused instance starts in the same state as a newly constructed
	/// one.
	/// </summary>
	protected override	void onRelease()
	{
		szMainVersion = string.Empty;
		iResourceVersion = 0;
	}

	protected override	void onUse()
	{

	}

}

}
