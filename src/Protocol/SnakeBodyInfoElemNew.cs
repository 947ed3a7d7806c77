/*
 * Serializes one snake body record to TDR buffers and reads it back. Its fields are an int32
 * iIndex, a FloatPoint list and a Uint16Point list of up to 1024 entries each (each preceded by an
 * int32 count), and a final FloatPoint head position. Byte-array entry points check the array,
 * wrap it in a buffer from TPool, and call buffer overloads that handle fields in that fixed
 * order, stopping at the first error. pack and unpack handle as many points as each count says,
 * while load reads all 1024 of each list.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
public class SnakeBodyInfoElemNew : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Encoded as the first int32 of the record, ahead of both counts.
	/// </summary>
	public int iIndex;
	/// <summary>
	/// Number of leading astPosition entries used by pack, unpack and visualize; values below 0 or
	/// above 1024 are rejected.
	/// </summary>
	public int iSnakePointCount; //$CNT=1024;
	public FloatPoint[] astPosition;
	/// <summary>
	/// Plays the same role for astPositionUint16, with the same 0 to 1024 range, and is encoded
	/// after every FloatPoint entry.
	/// </summary>
	public int iSnakePointCountUint16; //$CNT=1024;
	public Uint16Point[] astPositionUint16;
	/// <summary>
	/// Encoded last. pack, unpack, load and visualize use it without a null test, so it must exist,
	/// which the constructor and onUse ensure.
	/// </summary>
	public FloatPoint stHeadPosition;
	public static int usereflection;

	public SnakeBodyInfoElemNew()
	{
		// Both point arrays start with 1024 null slots that are filled on demand. The head
		// position is created at once because every operation dereferences it directly.
		astPosition = new FloatPoint[1024];
		for(int i = 0; i < 1024; i++)
		{
		}
		astPositionUint16 = new Uint16Point[1024];
		for(int i = 0; i < 1024; i++)
		{
		}
		if(null == stHeadPosition)
		{
			stHeadPosition = TPool.Get<FloatPoint>(FloatPoint.CLASS_ID);
		}
	}

	/// <summary>
	/// Identifier returned by getClassId; the version pair bounds the cutVer accepted by the buffer
	/// overloads.
	/// </summary>
	public static readonly int CLASS_ID = 211 ;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		// Rejects a null or empty array or an oversized size. buffer and usedSize are updated only
		// when packing succeeds.
		if(buffer == null || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet ;
		iRet = pack(ref destBuf, cutVer);
		if(iRet == TdrError.ErrorType.TDR_NO_ERROR)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType	iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// cutVer 0 or anything above 1 is clamped to CURRVERSION, for example 0 becomes 1 and 7
		// becomes 1.
		if(cutVer==0 || CURRVERSION<cutVer)
			cutVer = CURRVERSION;

		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		//iIndex assignment
		iRet = destBuf.writeInt32(iIndex);
		// Byte order of a record is iIndex, iSnakePointCount, that many FloatPoints,
		// iSnakePointCountUint16, that many Uint16Points, then stHeadPosition. For example, counts
		// 2 and 0 give index, 2, two FloatPoints, 0, head.
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		//iSnakePointCount assignment
		iRet = destBuf.writeInt32(iSnakePointCount);
		// The count is emitted before its range checks, so a rejected count still leaves its four
		// bytes in destBuf.
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		// PROCESS_REFER_EXTERNAL
		if(0>iSnakePointCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if(1024<iSnakePointCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// No growth happens here: an array shorter than the count makes pack fail with
		// TDR_ERR_VAR_ARRAY_CONFLICT.
		if(this.astPosition.Length<iSnakePointCount)
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}
		// A null slot below the count is filled through TPool.Get and packed as returned.
		for(int i=0; i<iSnakePointCount; ++i)
		{
			if(null==this.astPosition[i])
			{
				this.astPosition[i] = TPool.Get<FloatPoint>(FloatPoint.CLASS_ID);
			}
			// Struct Start
			iRet = astPosition[i].pack(ref destBuf, cutVer);
			// Struct End
			if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}

		//iSnakePointCountUint16 assignment
		iRet = destBuf.writeInt32(iSnakePointCountUint16);
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		// PROCESS_REFER_EXTERNAL
		if(0>iSnakePointCountUint16)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if(1024<iSnakePointCountUint16)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// This check mirrors the one for astPosition, but a failure here comes after the whole
		// FloatPoint list is already in destBuf.
		if(this.astPositionUint16.Length<iSnakePointCountUint16)
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}
		for(int i=0; i<iSnakePointCountUint16; ++i)
		{
			if(null==this.astPositionUint16[i])
			{
				this.astPositionUint16[i] = TPool.Get<Uint16Point>(Uint16Point.CLASS_ID);
			}
			// Struct Start
			iRet = astPositionUint16[i].pack(ref destBuf, cutVer);
			// Struct End
			if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}

		// Struct Start
		iRet = stHeadPosition.pack(ref destBuf, cutVer);
		// Struct End
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}

	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if(buffer == null || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet ;
		iRet = unpack(ref srcBuf, cutVer);
		// usedSize is assigned whether or not unpacking succeeded.
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType	iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(cutVer==0 || CURRVERSION<cutVer)
			cutVer = CURRVERSION;

		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		//iIndex assignment
		iRet = srcBuf.readInt32(ref iIndex);
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		//iSnakePointCount assignment
		iRet = srcBuf.readInt32(ref iSnakePointCount);
		// Each count is stored into its field before validation, so after an error return the
		// field may hold the rejected value.
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		// TPINFO_UNPACK_REFER_EXTERNAL
		if(0>iSnakePointCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		// tpinfo_need_renew
		if(1024<iSnakePointCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// Grows the array to exactly iSnakePointCount slots; with the constructor's 1024 slots and
		// the cap of 1024, this happens only if the array was replaced by a shorter one.
		if(this.astPosition.Length<iSnakePointCount)
		{
			this.astPosition = new FloatPoint[iSnakePointCount];
			for(int i=0; i<iSnakePointCount; ++i)
			{
				if(null==this.astPosition[i])
				{
					this.astPosition[i] = TPool.Get<FloatPoint>(FloatPoint.CLASS_ID);
				}
			}
		}
		// Entries at or beyond the count are neither read nor cleared, so they keep points from
		// earlier operations.
		for(int i=0; i<iSnakePointCount; ++i)
		{
			if(null==this.astPosition[i])
			{
				this.astPosition[i] = TPool.Get<FloatPoint>(FloatPoint.CLASS_ID);
			}
			// Struct Start
			iRet = astPosition[i].unpack(ref srcBuf, cutVer);
			// Struct End
			if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}

		//iSnakePointCountUint16 assignment
		iRet = srcBuf.readInt32(ref iSnakePointCountUint16);
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		// TPINFO_UNPACK_REFER_EXTERNAL
		if(0>iSnakePointCountUint16)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		// tpinfo_need_renew
		if(1024<iSnakePointCountUint16)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// Same growth rule for the Uint16Point list, applied only after every FloatPoint entry has
		// been read.
		if(this.astPositionUint16.Length<iSnakePointCountUint16)
		{
			this.astPositionUint16 = new Uint16Point[iSnakePointCountUint16];
			for(int i=0; i<iSnakePointCountUint16; ++i)
			{
				if(null==this.astPositionUint16[i])
				{
					this.astPositionUint16[i] = TPool.Get<Uint16Point>(Uint16Point.CLASS_ID);
				}
			}
		}
		for(int i=0; i<iSnakePointCountUint16; ++i)
		{
			if(null==this.astPositionUint16[i])
			{
				this.astPositionUint16[i] = TPool.Get<Uint16Point>(Uint16Point.CLASS_ID);
			}
			// Struct Start
			iRet = astPositionUint16[i].unpack(ref srcBuf, cutVer);
			// Struct End
			if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}

		// Struct Start
		iRet = stHeadPosition.unpack(ref srcBuf, cutVer);
		// Struct End
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}

	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if(buffer == null || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet ;
		iRet = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// load switches the read buffer with disableEndian before reading, which unpack does not
		// do.
		srcBuf.disableEndian();
		TdrError.ErrorType	iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(cutVer==0 || CURRVERSION<cutVer)
			cutVer = CURRVERSION;

		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		//iIndex assignment
		iRet = srcBuf.readInt32(ref iIndex);
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		//iSnakePointCount assignment
		iRet = srcBuf.readInt32(ref iSnakePointCount);
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		// LOAD_REFER_EXTERNAL
		if(this.astPosition.Length<1024)
		{
			this.astPosition = new FloatPoint[1024];
			for(int i=0; i<1024; ++i)
			{
				if(null==this.astPosition[i])
				{
					this.astPosition[i] = TPool.Get<FloatPoint>(FloatPoint.CLASS_ID);
				}
			}
		}

		for(int i=0; i<1024; ++i)
		{
			if(null==this.astPosition[i])
			{
				this.astPosition[i] = TPool.Get<FloatPoint>(FloatPoint.CLASS_ID);
			}
			// Struct Start
			iRet = astPosition[i].load(ref srcBuf, cutVer);
			// Struct End
			if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}

		//iSnakePointCountUint16 assignment
		iRet = srcBuf.readInt32(ref iSnakePointCountUint16);
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		// LOAD_REFER_EXTERNAL
		if(this.astPositionUint16.Length<1024)
		{
			this.astPositionUint16 = new Uint16Point[1024];
			for(int i=0; i<1024; ++i)
			{
				if(null==this.astPositionUint16[i])
				{
					this.astPositionUint16[i] = TPool.Get<Uint16Point>(Uint16Point.CLASS_ID);
				}
			}
		}

		for(int i=0; i<1024; ++i)
		{
			if(null==this.astPositionUint16[i])
			{
				this.astPositionUint16[i] = TPool.Get<Uint16Point>(Uint16Point.CLASS_ID);
			}
			// Struct Start
			iRet = astPositionUint16[i].load(ref srcBuf, cutVer);
			// Struct End
			if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}

		// Struct Start
		iRet = stHeadPosition.load(ref srcBuf, cutVer);
		// Struct End
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}

	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet ;
		// Text is gathered in a fresh TdrVisualBuf and handed back through buffer even when
		// visualization fails.
		iRet =visualize(ref destBuf,indent,separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf , int indent, char separator)
	{
		TdrError.ErrorType	iRet = TdrError.ErrorType.TDR_NO_ERROR;
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIndex]","{0:d}", iIndex);
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSnakePointCount]","{0:d}", iSnakePointCount);
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		// PROCESS_REFER_EXTERNAL
		if(0>iSnakePointCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if(1024<iSnakePointCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// Null slots below the count are skipped rather than created, so visualize never allocates
		// points.
		for(int i=0; i<iSnakePointCount; ++i)
		{
			if(null==this.astPosition[i])
			{
				continue;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astPosition]",i, true);
			if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			// A negative indent is passed down unchanged; otherwise nested points print one level
			// deeper.
			if(0 > indent)
			{
				iRet = astPosition[i].visualize(ref destBuf,indent,separator);
			}
			else
			{
				iRet = astPosition[i].visualize(ref destBuf,indent + 1,separator);
			}
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSnakePointCountUint16]","{0:d}", iSnakePointCountUint16);
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		// PROCESS_REFER_EXTERNAL
		if(0>iSnakePointCountUint16)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if(1024<iSnakePointCountUint16)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for(int i=0; i<iSnakePointCountUint16; ++i)
		{
			if(null==this.astPositionUint16[i])
			{
				continue;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astPositionUint16]",i, true);
			if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			if(0 > indent)
			{
				iRet = astPositionUint16[i].visualize(ref destBuf,indent,separator);
			}
			else
			{
				iRet = astPositionUint16[i].visualize(ref destBuf,indent + 1,separator);
			}
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}

		// The head position gets a header without an index, then its fields at the nested indent.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stHeadPosition]", true);
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		if(0 > indent)
		{
			iRet = stHeadPosition.visualize(ref destBuf,indent,separator);
		}
		else
		{
			iRet = stHeadPosition.visualize(ref destBuf,indent + 1,separator);
		}
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(byte[] buffer,int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf= TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet;
		// The buffer overload always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, so no size is ever
		// reported for this record.
		iRet = getSizeInfo(srcBuf,ref sizeInfo);
		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{	
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public override int getClassId()
	{
		return CLASS_ID;
	}

	protected override void onRelease()
	{
		// Zeroes iIndex and both counts, releases every non-null point in both arrays and the head
		// position, and nulls those references. The arrays stay allocated at their current
		// lengths.
		iIndex = 0;
		iSnakePointCount = 0;
		if(null != this.astPosition)
		{
			for (int i=0 ; i < this.astPosition.Length; ++i)
			{
				if(null != astPosition[i])
				{
					astPosition[i].release();
					astPosition[i] = null;
				}
			}
		}
		iSnakePointCountUint16 = 0;
		if(null != this.astPositionUint16)
		{
			for (int i=0 ; i < this.astPositionUint16.Length; ++i)
			{
				if(null != astPositionUint16[i])
				{
					astPositionUint16[i].release();
					astPositionUint16[i] = null;
				}
			}
		}
		if(null != stHeadPosition)
		{
			stHeadPosition.release();
			stHeadPosition = null;
		}
	}

	protected override void onUse()
	{
		// Recreates the head position cleared by onRelease, since pack, unpack, load and visualize
		// dereference it without checking.
		if(null == stHeadPosition)
		{
			stHeadPosition = TPool.Get<FloatPoint>(FloatPoint.CLASS_ID);
		}
	}
}
}
