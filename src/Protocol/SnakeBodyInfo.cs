/*
 * Serializes a list of up to 16 SnakeBodyInfoElem records to TDR buffers, reads it back, and
 * renders it as indented text. Each byte-array entry point checks the array, wraps it in a buffer
 * from TPool, and calls the buffer overload. That overload clamps cutVer, handles the int32
 * iCount, then runs the same operation on each element in index order. pack and unpack touch only
 * the first iCount elements, while load always reads all 16. Elements are created on demand
 * through TPool.Get and handed back in onRelease, so an instance can be reused.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
public class SnakeBodyInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Number of meaningful entries in astSnakeBodyInfoElem; pack, unpack and visualize reject
	/// values below 0 or above 16.
	/// </summary>
	public int iCount; //$CNT=16;
	/// <summary>
	/// Element storage whose slots may be null until an operation fills them; pack writes only
	/// indexes below iCount.
	/// </summary>
	public SnakeBodyInfoElem[] astSnakeBodyInfoElem;
	public static int usereflection;

	public SnakeBodyInfo()
	{
		// All 16 slots start null and are filled on demand by pack, unpack and load through
		// TPool.Get, so a fresh instance holds no element objects.
		astSnakeBodyInfoElem = new SnakeBodyInfoElem[16];
		for(int i = 0; i < 16; i++)
		{
		}
	}

	/// <summary>
	/// Identifier returned by getClassId; BASEVERSION and CURRVERSION bound the cutVer values the
	/// buffer overloads accept.
	/// </summary>
	public static readonly int CLASS_ID = 210 ;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		// Rejects a null or empty array or a size larger than the array. Only a successful pack
		// copies back the begin pointer and used byte count, so on failure buffer and usedSize
		// keep their old values.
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
		// A cutVer of 0 or above CURRVERSION is clamped to CURRVERSION, so 0 and 5 both become 1;
		// with both constants at 1, the BASEVERSION test below cannot then fail.
		if(cutVer==0 || CURRVERSION<cutVer)
			cutVer = CURRVERSION;

		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		//iCount assignment
		iRet = destBuf.writeInt32(iCount);
		// The count goes out as a 4-byte int32 before it is range-checked, so when a check below
		// fails those four bytes are already in destBuf.
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		// PROCESS_REFER_EXTERNAL
		if(0>iCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		// Counts above the fixed capacity of 16 are refused even if the array has been replaced by
		// a longer one.
		if(16<iCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// pack never grows the array: if it was replaced by one shorter than iCount, the call
		// fails instead of writing.
		if(this.astSnakeBodyInfoElem.Length<iCount)
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}
		// After the count come iCount element encodings back to back; for example iCount 3 gives
		// the count followed by elements 0, 1 and 2. A null slot below iCount is filled through
		// TPool.Get and packed as returned.
		for(int i=0; i<iCount; ++i)
		{
			if(null==this.astSnakeBodyInfoElem[i])
			{
				this.astSnakeBodyInfoElem[i] = TPool.Get<SnakeBodyInfoElem>(SnakeBodyInfoElem.CLASS_ID);
			}
			// Struct Start
			iRet = astSnakeBodyInfoElem[i].pack(ref destBuf, cutVer);
			// Struct End
			if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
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
		// Unlike pack, usedSize is assigned even when unpacking fails.
		iRet = unpack(ref srcBuf, cutVer);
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

		//iCount assignment
		iRet = srcBuf.readInt32(ref iCount);
		// iCount is overwritten from the stream before validation, so a rejected count stays in
		// the field after the error return.
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		// TPINFO_UNPACK_REFER_EXTERNAL
		if(0>iCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		// tpinfo_need_renew
		if(16<iCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// Grows the array to exactly iCount slots when it is too short; with the constructor's 16
		// slots and the cap of 16, this runs only if the array was replaced by a shorter one.
		if(this.astSnakeBodyInfoElem.Length<iCount)
		{
			this.astSnakeBodyInfoElem = new SnakeBodyInfoElem[iCount];
			for(int i=0; i<iCount; ++i)
			{
				if(null==this.astSnakeBodyInfoElem[i])
				{
					this.astSnakeBodyInfoElem[i] = TPool.Get<SnakeBodyInfoElem>(SnakeBodyInfoElem.CLASS_ID);
				}
			}
		}
		// Fills slots 0 to iCount-1 in order; slots at or above iCount are neither read nor
		// cleared and keep their earlier contents.
		for(int i=0; i<iCount; ++i)
		{
			if(null==this.astSnakeBodyInfoElem[i])
			{
				this.astSnakeBodyInfoElem[i] = TPool.Get<SnakeBodyInfoElem>(SnakeBodyInfoElem.CLASS_ID);
			}
			// Struct Start
			iRet = astSnakeBodyInfoElem[i].unpack(ref srcBuf, cutVer);
			// Struct End
			if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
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
		// load switches the read buffer with disableEndian before any field is read, which unpack
		// does not do.
		srcBuf.disableEndian();
		TdrError.ErrorType	iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(cutVer==0 || CURRVERSION<cutVer)
			cutVer = CURRVERSION;

		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		//iCount assignment
		iRet = srcBuf.readInt32(ref iCount);
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		// LOAD_REFER_EXTERNAL
		if(this.astSnakeBodyInfoElem.Length<16)
		{
			this.astSnakeBodyInfoElem = new SnakeBodyInfoElem[16];
			for(int i=0; i<16; ++i)
			{
				if(null==this.astSnakeBodyInfoElem[i])
				{
					this.astSnakeBodyInfoElem[i] = TPool.Get<SnakeBodyInfoElem>(SnakeBodyInfoElem.CLASS_ID);
				}
			}
		}
		for(int i=0; i<16; ++i)
		{
			if(null==this.astSnakeBodyInfoElem[i])
			{
				this.astSnakeBodyInfoElem[i] = TPool.Get<SnakeBodyInfoElem>(SnakeBodyInfoElem.CLASS_ID);
			}
			// Struct Start
			iRet = astSnakeBodyInfoElem[i].load(ref srcBuf, cutVer);
			// Struct End
			if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}

		return iRet;
	}

	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet ;
		// Text is collected in a fresh TdrVisualBuf and handed back through buffer whether or not
		// visualization succeeded.
		iRet =visualize(ref destBuf,indent,separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf , int indent, char separator)
	{
		TdrError.ErrorType	iRet = TdrError.ErrorType.TDR_NO_ERROR;
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]","{0:d}", iCount);
		if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		// PROCESS_REFER_EXTERNAL
		if(0>iCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if(16<iCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// Each non-null element below iCount prints as an indexed header followed by its fields. A
		// negative indent is passed down unchanged; otherwise nested elements get indent + 1.
		for(int i=0; i<iCount; ++i)
		{
			if(null==this.astSnakeBodyInfoElem[i])
			{
				continue;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astSnakeBodyInfoElem]",i, true);
			if(iRet !=TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			if(0 > indent)
			{
				iRet = astSnakeBodyInfoElem[i].visualize(ref destBuf,indent,separator);
			}
			else
			{
				iRet = astSnakeBodyInfoElem[i].visualize(ref destBuf,indent + 1,separator);
			}
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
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
		// The buffer overload always answers TDR_ERR_HAVE_NOT_SET_SIZEINFO, so no size is ever
		// reported for this type.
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
		// Resets iCount and releases each non-null element, clearing its slot. The array itself is
		// kept, so later operations refill the slots through TPool.Get.
		iCount = 0;
		if(null != this.astSnakeBodyInfoElem)
		{
			for (int i=0 ; i < this.astSnakeBodyInfoElem.Length; ++i)
			{
				if(null != astSnakeBodyInfoElem[i])
				{
					astSnakeBodyInfoElem[i].release();
					astSnakeBodyInfoElem[i] = null;
				}
			}
		}
	}

	protected override void onUse()
	{
	}
}
}
