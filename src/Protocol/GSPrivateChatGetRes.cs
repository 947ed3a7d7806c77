/*
 * Carries one 32-bit integer, iDummy, as message class 467 and has the same shape as the matching
 * request type. Each byte-array entry point validates the caller's array and size, wraps the array
 * in a pooled TPool buffer, and delegates to the buffer overload. That overload normalises cutVer
 * and reads or writes iDummy as one Int32. load first turns endian handling off on the read buffer
 * and otherwise matches unpack. visualize prints the field, and onRelease zeroes it for reuse.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class GSPrivateChatGetRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface 
{
	public GSPrivateChatGetRes()
	{
	}

	public static readonly int CLASS_ID = 467;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	/* the following is pack/unpack/load/save/visualize/construct/destroy/clone/get_size method */

	public TdrError.ErrorType pack(ref byte[] buffer, int size, 
		ref int usedSize, uint cutVer)
	{
		// A null or empty array, or a size beyond the array's length, fails before any pooled
		// buffer is taken.
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType error = pack(ref destBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != error)
		{
			return error;
		}

		// These outputs are written only after pack succeeds; on an error the caller's buffer
		// reference and usedSize keep their old values.
		buffer = destBuf.getBeginPtr();
		usedSize = destBuf.getUsedSize();
		return error;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

		// Both version constants are 1, so cutVer 0 maps to 1, cutVer 3 is clamped to 1, and 1 is
		// kept; every encoding is version 1.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		error = destBuf.writeInt32(iDummy);
		if (TdrError.ErrorType.TDR_NO_ERROR != error)
		{
			return error;
		}

		return error;
	}

	public TdrError.ErrorType unpack(ref byte[] buffer, int size,
		ref int usedSize, uint cutVer)
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType error = unpack(ref srcBuf, cutVer);
		// Set even after a failed unpack, reflecting the read buffer's used size at that point.
		usedSize = srcBuf.getUsedSize();
		return error;
	}
    
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		error = srcBuf.readInt32(ref iDummy);
		if (TdrError.ErrorType.TDR_NO_ERROR != error)
		{
			return error;
		}

		return error;
	}
	
	public TdrError.ErrorType load(ref byte[] buffer, int size, 
		ref int usedSize, uint cutVer)
	{
		if(null == buffer ||0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType error = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return error;
    }
    
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Reads in load happen with endian handling disabled, which is the only difference from
		// unpack.
		srcBuf.disableEndian();

		TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		error = srcBuf.readInt32(ref iDummy);
		if (TdrError.ErrorType.TDR_NO_ERROR != error)
		{
			return error;
		}

		return error;
	}

    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType er = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return er;
    }
 
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

		error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", iDummy);
		if (TdrError.ErrorType.TDR_NO_ERROR != error)
		{
			return error;
		}

		return error;
	}

	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if(0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType error = getSizeInfo(srcBuf, ref sizeInfo);
		return error;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// Reports that size information is not set for this message, whatever the buffer holds.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	/* the above is pack/unpack/load/save/visualize/construct/destroy/clone/get_size method */

	public override int getClassId()
	{
		return CLASS_ID;
	}

	protected override void onRelease()
	{
		// iDummy is the only state, so clearing it fully resets a released instance.
		iDummy = 0;
	}

	protected override void onUse()
	{
	}

	// var define

	public int iDummy = 0; // l:0 h:0 t:0

	public static int usereflection = 0;
};

}
