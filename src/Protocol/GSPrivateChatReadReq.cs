/*
 * Carries a list of message-id strings as message class 468: a 32-bit count iMsgCount, then that
 * many ids held in a 512-slot array. pack and unpack use a variable layout in which each id is
 * preceded by a 4-byte length. pack back-patches that length after writing the string and a zero
 * terminator, and unpack checks it and strips the terminator. load instead reads the count and
 * then 512 fixed-width fields of LENGTH_aszMsgId with endian handling off. The byte-array
 * overloads validate the caller's buffer, wrap it in a pooled TPool buffer and delegate, and
 * visualize prints the count and the first iMsgCount ids.
 */
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
public class GSPrivateChatReadReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface 
{
	public GSPrivateChatReadReq()
	{
		// Fills all 512 slots with empty strings so that pack and visualize can pass any slot by
		// ref without meeting null.
		aszMsgId = new string[512];
		for (int i = 0; i < 512; ++i)
		{
			aszMsgId[i] = string.Empty;
		}
	}

	public static readonly int CLASS_ID = 468;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// Upper bound in bytes on one encoded id, terminator included: pack passes it to writeCString,
	/// and unpack rejects any length prefix above it.
	/// </summary>
	public static readonly uint LENGTH_aszMsgId = 128;

	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	/* the following is pack/unpack/load/save/visualize/construct/destroy/clone/get_size method */

	public TdrError.ErrorType pack(ref byte[] buffer, int size, 
		ref int usedSize, uint cutVer)
	{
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

		buffer = destBuf.getBeginPtr();
		usedSize = destBuf.getUsedSize();
		return error;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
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

		error = destBuf.writeInt32(iMsgCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != error)
		{
			return error;
		}

		// The count has already been written by this point; it must lie in 0..512 and must not
		// exceed the array's length.
		if (0 > iMsgCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

		if (iMsgCount > 512)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		if (iMsgCount > aszMsgId.Length)
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}

		for (int i1 = 0; i1 < iMsgCount; i1++)
		{
			// Records where the 4-byte length prefix goes and reserves it; after the string and
			// its trailing zero are written, the prefix is patched with the byte count measured
			// from begin1, so an id whose string bytes number 5 gets a prefix of 6.
			int refer1 = destBuf.getUsedSize(); // record var size postion
			error = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}

			int begin1 = destBuf.getUsedSize(); // record begin pos
			error = destBuf.writeCString(ref aszMsgId[i1], (int)LENGTH_aszMsgId);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}

			error = destBuf.writeUInt8(0); // strlen zero
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}

			int var_size1 = destBuf.getUsedSize() - begin1; // record var size;
			error = destBuf.writeUInt32((uint)var_size1, refer1);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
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

		error = srcBuf.readInt32(ref iMsgCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != error)
		{
			return error;
		}

		if (0 > iMsgCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

		if (iMsgCount > 512)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		// Grows the array only when it is shorter than the count; slots at and past iMsgCount keep
		// whatever they held before.
		if (iMsgCount > aszMsgId.Length)
		{
			aszMsgId = new string[iMsgCount];
			for (int i = 0; i < iMsgCount; ++i)
			{
				aszMsgId[i] = string.Empty;
			}
		}

		for (int i1 = 0; i1 < iMsgCount; i1++)
		{
			uint var_size1 = 0;
			error = srcBuf.readUInt32(ref var_size1);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}

			// The prefix must fit in the unread bytes and lie in 1..128, because every encoded id
			// carries at least its zero terminator.
			if (var_size1 > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (var_size1 > LENGTH_aszMsgId)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > var_size1)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			error = srcBuf.readCString(ref aszMsgId[i1], (int)var_size1);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}

			// The last character read must be the zero terminator, which is then removed, so a
			// prefix of 3 covering "ab" and its terminator yields "ab".
			if (aszMsgId[i1][aszMsgId[i1].Length - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			//防止字符串不与最后一个\0对应
			{
				aszMsgId[i1] = aszMsgId[i1].Remove(aszMsgId[i1].Length - 1, 1);
			}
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

		error = srcBuf.readInt32(ref iMsgCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != error)
		{
			return error;
		}

		// load uses the fixed-width layout whatever iMsgCount holds and does not range-check it,
		// so the array is widened to 512 before all 512 fields are read.
		if (aszMsgId.Length < 512)
		{
			aszMsgId = new string[512];
			for (int i = 0; i < 512; ++i)
			{
				aszMsgId[i] = string.Empty;
			}
		}

		for (int i1 = 0; i1 < 512; i1++)
		{
			int size = (int)LENGTH_aszMsgId;
			error = srcBuf.readCString(ref aszMsgId[i1], size);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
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

		error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMsgCount]", "{0:d}", iMsgCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != error)
		{
			return error;
		}

		// Uses the same 0..512 bounds as pack; a count outside them ends output after the count
		// line has already been printed.
		if (0 > iMsgCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

		if (iMsgCount > 512)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i1 = 0; i1 < iMsgCount; i1++)
		{
			error = TdrBufUtil.printString(ref destBuf, indent, separator, "[aszMsgId]",i1,
				ref aszMsgId[i1]);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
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
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	/* the above is pack/unpack/load/save/visualize/construct/destroy/clone/get_size method */

	public override int getClassId()
	{
		return CLASS_ID;
	}

	protected override void onRelease()
	{
		// Only the count is reset: the id strings stay in the array but fall outside the first
		// iMsgCount entries that pack and visualize touch.
		iMsgCount = 0;
	}

	protected override void onUse()
	{
	}

	// var define

	public int iMsgCount = 0; // ilegal: l:0 h:0 t:0
		// max of aszMsgId is 512

	public string[] aszMsgId;

	public static int usereflection = 0;
};

}
