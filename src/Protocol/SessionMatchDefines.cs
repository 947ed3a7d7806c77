/*
 * Defines three message types that serialize themselves through TDR read and write buffers: a sort
 * entry, a sort notification that holds up to 32 entries, and a block of 16-bit values. Each type
 * offers the same set of operations. pack and unpack use a variable-length layout driven by a
 * count field, load reads through a buffer with disableEndian called first, and visualize renders
 * the fields as text. The byte[] overloads check the array, borrow a pooled buffer from TPool and
 * delegate to the buffer overloads. CSSessionMatchSortNtf gets missing entries from TPool by
 * CLASS_ID and returns them in onRelease. Every method stops at the first failing field and
 * returns its TdrError code.
 */
namespace Protocol
{
using System;
using tsf4g_tdr_csharp;


/// <summary>
/// One sorting record of two 32-bit ints, iId then iWeight; pack, unpack and load all use that
/// order, so reordering the fields changes the wire layout.
/// </summary>
public class SessionMatchSortEntry : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public SessionMatchSortEntry()
	{
	}

	/// <summary>
	/// Passed to TPool.Get by CSSessionMatchSortNtf to obtain instances of this type, and returned
	/// from getClassId.
	/// </summary>
	public	static	readonly	int CLASS_ID = 673;
	public	static	readonly	uint BASEVERSION = 1;
	public	static	readonly	uint CURRVERSION = 1;

	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType	iRet	=	TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	/// <summary>
	/// Checks the array before borrowing a pooled write buffer over it; on success the caller's
	/// buffer and usedSize are replaced from destBuf, on any error both are left as they were. A
	/// size larger than the array, e.g. size 16 with a 10-byte array, fails before anything is
	/// written.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[]	buffer , int size , ref int usedSize, uint	cutVer)
	{
		if ((null==buffer)||(0 == buffer.GetLength(0))||(size > buffer.GetLength(0)))
		{
			return	TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer , size);

		TdrError.ErrorType iRet	=	pack(ref destBuf, cutVer);

		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// A cutVer of 0 or above CURRVERSION is clamped; with both version constants at 1, inputs
		// such as 0, 1 or 7 all become 1 and the BASEVERSION check passes.
		if ((0 == cutVer)||(CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return	TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Two 32-bit values, so a packed entry always takes 8 bytes.
		iRet = destBuf.writeInt32(iId);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}

		iRet = destBuf.writeInt32(iWeight);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}


		return	iRet;
	}

	public TdrError.ErrorType unpack(ref byte[]	buffer , int size , ref int usedSize, uint	cutVer)
	{
		if ((null==buffer)||(0 == buffer.GetLength(0))||(size > buffer.GetLength(0)))
		{
			return	TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer , size);

		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

		// usedSize is set even when unpack fails, reporting how far the read buffer got.
		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ((0 == cutVer)||(CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return	TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref iId);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}

		iRet = srcBuf.readInt32(ref iWeight);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}


		return	iRet;
	}

	public TdrError.ErrorType load(ref byte[]	buffer , int size , ref int usedSize, uint	cutVer)
	{
		if ((null==buffer)||(0 == buffer.GetLength(0))||(size > buffer.GetLength(0)))
		{
			return	TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer , size);

		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Calling disableEndian on the read buffer first is the only step that differs from
		// unpack; the field order that follows is the same.
		srcBuf.disableEndian();

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ((0 == cutVer)||(CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return	TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref iId);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}

		iRet = srcBuf.readInt32(ref iWeight);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}


		return	iRet;
	}

	/// <summary>
	/// A fresh TdrVisualBuf is used per call, and buffer receives whatever text was produced even
	/// when iRet is an error.
	/// </summary>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf buf = new TdrVisualBuf();

		TdrError.ErrorType iRet = visualize(ref buf, indent, separator);

		buffer = buf.getVisualBuf();

		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// Each field is printed with its bracketed name in decimal; the first failing print skips
		// the rest.
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator, "[iId]", "{0:d}", iId);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator, "[iWeight]", "{0:d}", iWeight);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}

		return	iRet;
	}

	public TdrError.ErrorType getSizeInfo(byte[]	buffer , int size , ref uint	sizeInfo)
	{
		if ((0 == buffer.GetLength(0))||(size > buffer.GetLength(0)))
		{
			return	TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer , size);

		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref	sizeInfo);

		return iRet;
	}

	/// <summary>
	/// Always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf; the byte[] overload
	/// only adds its array checks before reaching this.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint	sizeInfo)
	{
		return	TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}


	public override int getClassId()
	{
		return CLASS_ID;
	}

	/// <summary>
	/// Zeroes both fields on release, so an entry reused from the pool starts at 0 and 0.
	/// </summary>
	protected override void onRelease()
	{
		iId = 0;
		iWeight = 0;

	}

	protected override void onUse()
	{

	}

	public	int	iId;
	public	int	iWeight;
	public	static	int	usereflection;
}

/// <summary>
/// A notification laid out on the wire as bReset (byte), iCount (int32), iCount entries of 8 bytes
/// each, then bMore (byte).
/// </summary>
public class CSSessionMatchSortNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public CSSessionMatchSortNtf()
	{
		// Slots are allocated but left null; entries are created on demand from TPool by pack,
		// unpack or load.
		astArray = new SessionMatchSortEntry[32];
		for( int i = 0; i < 32; ++i )
		{
		}

	}

	public	static	readonly	int CLASS_ID = 674;
	public	static	readonly	uint BASEVERSION = 1;
	public	static	readonly	uint CURRVERSION = 1;

	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType	iRet	=	TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public TdrError.ErrorType pack(ref byte[]	buffer , int size , ref int usedSize, uint	cutVer)
	{
		if ((null==buffer)||(0 == buffer.GetLength(0))||(size > buffer.GetLength(0)))
		{
			return	TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer , size);

		TdrError.ErrorType iRet	=	pack(ref destBuf, cutVer);

		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ((0 == cutVer)||(CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return	TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Field order here must match unpack and load: bReset, iCount, entries, bMore.
		iRet = destBuf.writeUInt8(bReset);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}

		iRet = destBuf.writeInt32(iCount);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}
		// The count is written before these checks, so a count outside 0..32 returns an error
		// after its 4 bytes are already in destBuf.
		if (0 > iCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if (32 < iCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		// Only reachable if astArray was replaced by an array shorter than iCount, since the
		// constructor allocates 32.
		if (astArray.Length < iCount)
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}

		// Only the first iCount entries are written; e.g. iCount 3 gives 1 + 4 + 3*8 + 1 = 30
		// bytes. Null slots are filled from the pool first, so pack never dereferences null.
		for (int i=0; i<iCount;++i)
		{
			if (null ==	astArray[i] )
			{
				astArray[i] = TPool.Get<SessionMatchSortEntry>(SessionMatchSortEntry.CLASS_ID);
			}
			iRet = astArray[i].pack(ref destBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return	iRet;
			}
		}

		iRet = destBuf.writeUInt8(bMore);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}


		return	iRet;
	}

	public TdrError.ErrorType unpack(ref byte[]	buffer , int size , ref int usedSize, uint	cutVer)
	{
		if ((null==buffer)||(0 == buffer.GetLength(0))||(size > buffer.GetLength(0)))
		{
			return	TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer , size);

		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ((0 == cutVer)||(CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return	TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt8(ref bReset);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}

		iRet = srcBuf.readInt32(ref iCount);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}
		if (0 > iCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if (32 < iCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		// With iCount capped at 32 and 32 slots from the constructor, this only runs if astArray
		// was swapped for a shorter array; the replacement is exactly iCount long and fully
		// populated from the pool.
		if (astArray.Length < iCount)
		{
			astArray =	new	SessionMatchSortEntry[iCount];
			for( int i = 0; i < iCount; ++i )
			{
				if (null ==	astArray[i] )
				{
					astArray[i] = TPool.Get<SessionMatchSortEntry>(SessionMatchSortEntry.CLASS_ID);
				}
			}
		}
		// Only the first iCount slots are overwritten; entries past iCount keep whatever they held
		// before.
		for (int i=0; i<iCount;++i)
		{
			if (null ==	astArray[i] )
			{
				astArray[i] = TPool.Get<SessionMatchSortEntry>(SessionMatchSortEntry.CLASS_ID);
			}
			iRet = astArray[i].unpack(ref srcBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return	iRet;
			}
		}

		iRet = srcBuf.readUInt8(ref bMore);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}


		return	iRet;
	}

	public TdrError.ErrorType load(ref byte[]	buffer , int size , ref int usedSize, uint	cutVer)
	{
		if ((null==buffer)||(0 == buffer.GetLength(0))||(size > buffer.GetLength(0)))
		{
			return	TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer , size);

		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		srcBuf.disableEndian();

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ((0 == cutVer)||(CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return	TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// iCount is read but does not bound the entries: all 32 slots are loaded, so the input
		// must hold 1 + 4 + 32*8 + 1 = 262 bytes whatever the count says.
		iRet = srcBuf.readUInt8(ref bReset);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}

		iRet = srcBuf.readInt32(ref iCount);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}
		// Makes sure 32 slots exist before the fixed loop below indexes them.
		if (astArray.Length < 32 )
		{
			astArray =	new	SessionMatchSortEntry[32];
			for( int i = 0; i < 32; ++i )
			{
				if (null ==	astArray[i] )
				{
					astArray[i] = TPool.Get<SessionMatchSortEntry>(SessionMatchSortEntry.CLASS_ID);
				}
			}
		}

		// A null slot is filled from the pool before its entry is loaded.
		for (int i=0; i< 32;++i)
		{
			if (null ==	astArray[i] )
			{
				astArray[i] = TPool.Get<SessionMatchSortEntry>(SessionMatchSortEntry.CLASS_ID);
			}
			iRet = astArray[i].load(ref srcBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return	iRet;
			}
		}

		iRet = srcBuf.readUInt8(ref bMore);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}


		return	iRet;
	}

	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf buf = new TdrVisualBuf();

		TdrError.ErrorType iRet = visualize(ref buf, indent, separator);

		buffer = buf.getVisualBuf();

		return iRet;
	}

	/// <summary>
	/// After printing bReset and iCount, rejects counts outside 0..32 as pack does; entries are
	/// printed only up to iCount, and null slots are skipped without output.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator, "[bReset]", "0x{0:x2}", bReset);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator, "[iCount]", "{0:d}", iCount);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}
		if (0 > iCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if (32 < iCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i=0; i<iCount;++i)
		{
			if (null==astArray[i] )
			{
				continue;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[astArray]", i ,true);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return	iRet;
			}
			// A negative indent is passed to entries unchanged, otherwise entries nest one level
			// deeper, e.g. indent 2 prints entries at 3.
			if (0 > indent)
			{
				iRet = astArray[i].visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = astArray[i].visualize(ref destBuf, indent + 1, separator);
			}
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return	iRet;
			}
		}
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator, "[bMore]", "0x{0:x2}", bMore);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}

		return	iRet;
	}

	public TdrError.ErrorType getSizeInfo(byte[]	buffer , int size , ref uint	sizeInfo)
	{
		if ((0 == buffer.GetLength(0))||(size > buffer.GetLength(0)))
		{
			return	TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer , size);

		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref	sizeInfo);

		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint	sizeInfo)
	{
		return	TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}


	public override int getClassId()
	{
		return CLASS_ID;
	}

	/// <summary>
	/// Returns every non-null entry to the pool and clears its slot, so later calls pull fresh
	/// pooled entries on demand; the array itself keeps its length.
	/// </summary>
	protected override void onRelease()
	{
		bReset = 0; 
		iCount = 0;
		if (null != astArray)
		{
			for (int i=0; i<astArray.Length;++i)
			{
				if (null !=	astArray[i] )
				{
					astArray[i].release();
					astArray[i] = null;
				}
			}
		}
		bMore = 0; 

	}

	protected override void onUse()
	{

	}

	public	byte	bReset;
	public	int	iCount;
	public	SessionMatchSortEntry[]	astArray;
	public	byte	bMore;
	public	static	int	usereflection;
}

/// <summary>
/// Holds a count and a ushort array of up to 65400 elements; pack and unpack move only the first
/// iCount elements as one raw byte block, while load reads all 65400 one at a time.
/// </summary>
public class TSSInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public TSSInfo()
	{
		// Preallocated at the 65400 maximum, 130800 bytes per instance, so pack's length check
		// passes for any count in range.
		Data = new ushort[65400];
	}

	public	static	readonly	int CLASS_ID = 675;
	public	static	readonly	uint BASEVERSION = 1;
	public	static	readonly	uint CURRVERSION = 1;

	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType	iRet	=	TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public TdrError.ErrorType pack(ref byte[]	buffer , int size , ref int usedSize, uint	cutVer)
	{
		if ((null==buffer)||(0 == buffer.GetLength(0))||(size > buffer.GetLength(0)))
		{
			return	TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer , size);

		TdrError.ErrorType iRet	=	pack(ref destBuf, cutVer);

		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ((0 == cutVer)||(CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return	TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = destBuf.writeInt32(iCount);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}
		if (0 > iCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		// As in the notification type, iCount is already written to destBuf when these range
		// checks fail.
		if (65400 < iCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		if (Data.Length < iCount)
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}

		// Copies the first iCount ushorts into a byte array (iCount 3 gives elemSize 6), runs
		// TdrBufUtil.covertBytesOrder on it in 2-byte units, then writes the block in one call; a
		// count of 0 writes nothing after the int32.
		if (0 < iCount)
		{
			int	elemSize = 2 * iCount;
			byte[] Data_array = new byte[elemSize];
			Buffer.BlockCopy(Data, 0, Data_array, 0, elemSize);
			TdrBufUtil.covertBytesOrder(Data_array, 2);
			iRet = destBuf.writeBytes(ref Data_array, elemSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}


		return	iRet;
	}

	public TdrError.ErrorType unpack(ref byte[]	buffer , int size , ref int usedSize, uint	cutVer)
	{
		if ((null==buffer)||(0 == buffer.GetLength(0))||(size > buffer.GetLength(0)))
		{
			return	TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer , size);

		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ((0 == cutVer)||(CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return	TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref iCount);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}
		if (0 > iCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if (65400 < iCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		// Grows Data to exactly iCount when too short but never shrinks it, so elements past
		// iCount keep old values.
		if (Data.Length < iCount)
		{
			Data =	new	ushort[iCount];
		}

		if (0 < iCount)
		{
			int	elemSize = 2 * iCount;
			byte[] Data_array = new byte[elemSize];
			// Reads the raw block first, then applies the same 2-byte conversion as pack before
			// copying into Data, the reverse order of pack's steps.
			iRet = srcBuf.readBytes(ref Data_array, elemSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			TdrBufUtil.covertBytesOrder(Data_array, 2);
			Buffer.BlockCopy(Data_array, 0, Data, 0, elemSize);
		} 

		return iRet;
	}

	public TdrError.ErrorType load(ref byte[]	buffer , int size , ref int usedSize, uint	cutVer)
	{
		if ((null==buffer)||(0 == buffer.GetLength(0))||(size > buffer.GetLength(0)))
		{
			return	TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer , size);

		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		srcBuf.disableEndian();

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ((0 == cutVer)||(CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return	TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref iCount);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}
		// iCount does not limit this read: all 65400 ushorts are read one by one, so the input
		// must hold 4 + 130800 bytes.
		if (Data.Length < 65400 )
		{
			Data =	new	ushort[65400];
		}

		for (int i=0; i< 65400;++i)
		{
			iRet = srcBuf.readUInt16(ref Data[i]);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return	iRet;
			}
		}


		return	iRet;
	}

	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf buf = new TdrVisualBuf();

		TdrError.ErrorType iRet = visualize(ref buf, indent, separator);

		buffer = buf.getVisualBuf();

		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator, "[iCount]", "{0:d}", iCount);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}
		if (0 > iCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if (65400 < iCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// Prints an array header for iCount elements, then each value in decimal, closed by the
		// separator; values past iCount are not shown.
		iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Data]", iCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		for (int i=0; i<iCount; ++i)
		{
			iRet = destBuf.sprintf("{0:d}", Data[i]);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return	iRet;
			}
		}
		iRet = destBuf.sprintf("{0}", separator);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return	iRet;
		}

		return	iRet;
	}

	public TdrError.ErrorType getSizeInfo(byte[]	buffer , int size , ref uint	sizeInfo)
	{
		if ((0 == buffer.GetLength(0))||(size > buffer.GetLength(0)))
		{
			return	TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer , size);

		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref	sizeInfo);

		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint	sizeInfo)
	{
		return	TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}


	public override int getClassId()
	{
		return CLASS_ID;
	}

	/// <summary>
	/// Only the count is reset; Data keeps its allocation and contents, which pack and visualize
	/// ignore once iCount is 0.
	/// </summary>
	protected override void onRelease()
	{
		iCount = 0;
	}

	protected override void onUse()
	{

	}

	public	int	iCount;
	public	ushort[]	Data;
	public	static	int	usereflection;
}
} // Protocol
