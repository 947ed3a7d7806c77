/*
 * Serializes a reply that carries up to 500 FollowElement entries and a result code, using the TDR
 * buffers. pack and unpack handle iCount, then only the first iCount elements, then iResult. load
 * reads all 500 element slots after turning off the buffer's endian handling. Element objects come
 * from TPool and are placed lazily into any null slot. onRelease calls release on each element and
 * nulls its slot, so a later construct, pack, unpack or load refills those slots before using
 * them.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
public class GSGetFansByFansRes: WTdrObject , IPackable , IUnpackable, tsf4g_csharp_interface
{
	public int iCount;
	public FollowElement[] astElement;
	public int iResult;
	public static int usereflection;

	public GSGetFansByFansRes()
	{
		// All 500 references start as null and stay that way until construct, pack, unpack or load
		// fills them from the pool.
		astElement = new FollowElement[500] ;
		for(int i=0;i<500;++i)
		{
		}
	}

	/// <summary>
	/// getClassId returns CLASS_ID, and every serializer clamps cutVer against the two version
	/// constants.
	/// </summary>
	public static readonly int CLASS_ID = 403 ;
	public static readonly uint BASEVERSION = 1 ;
	public static readonly uint CURRVERSION = 55 ;
	public override int getClassId()
	{
		return CLASS_ID;
	}

	/// <summary>
	/// Calls construct on all 500 slots, filling any null slot from the pool first.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// A freshly constructed reply has a count of zero, so pack writes no elements even though
		// all 500 slots hold constructed objects.
		iCount = 0;
		for( int i = 0; i < 500; ++i )
		{
			if( null == astElement[i] )
			{
				astElement[i] = TPool.Get<FollowElement>( FollowElement.CLASS_ID );
			}
			iRet = astElement[i].construct();
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		iResult = 0;
		return iRet;
	}

	/// <summary>
	/// This overload wraps the caller's array in a pooled write buffer and packs into it. Only on
	/// success does it replace buffer with the buffer's start and report the bytes written; on
	/// failure buffer and usedSize keep their old values.
	/// </summary>
	public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		TdrWriteBuf srcBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType ret = pack(ref srcBuf, cutVer);
		if(ret == TdrError.ErrorType.TDR_NO_ERROR)
		{
			buffer = srcBuf.getBeginPtr();
			usedSize = srcBuf.getUsedSize();
		}
		return ret;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// cutVer 0 or 60 becomes 55, and any value from 1 to 55 is kept and passed on to each
		// element's pack.
		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// The count is written before the range checks, so an error returned below leaves those 4
		// bytes already in destBuf.
		iRet = destBuf.writeInt32(iCount);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		if( 0 > iCount )
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

		if( 500 < iCount )
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// This check matters only when astElement has been replaced by an array shorter than the
		// count, for example one sized by unpack.
		if( astElement.Length < iCount )
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}

		// Only the first iCount slots are packed; a null slot among them is filled from the pool
		// and packed in whatever state that object holds.
		for( int i = 0; i < iCount; ++i )
		{
			if( null == astElement[i] )
			{
				astElement[i] = TPool.Get<FollowElement>( FollowElement.CLASS_ID );
			}
			iRet = astElement[i].pack(ref destBuf, cutVer);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}

		// iResult is written after the elements, and unpack and load read it in the same position.
		iRet = destBuf.writeInt32(iResult);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}

	public TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
		// usedSize is set even when ret is an error, so it reports how far reading got before the
		// failure.
		usedSize = srcBuf.getUsedSize();
		return ret;
	}

	public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref iCount);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		if( 0 > iCount )
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

		if( 500 < iCount )
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// Here the array is rebuilt to exactly iCount pooled elements, discarding the old ones: an
		// array of length 10 with a count of 20 becomes 20 fresh elements.
		if( astElement.Length < iCount )
		{
			astElement = new FollowElement[iCount];
			for( int i = 0; i < iCount; ++i )
			{
				if( null == astElement[i] )
				{
					astElement[i] = TPool.Get<FollowElement>( FollowElement.CLASS_ID );
				}
			}
		}

		// Each element is read in place over its previous contents, and slots at or past iCount
		// keep whatever they held before.
		for( int i = 0; i < iCount; ++i )
		{
			if( null == astElement[i] )
			{
				astElement[i] = TPool.Get<FollowElement>( FollowElement.CLASS_ID );
			}
			iRet = astElement[i].unpack( ref srcBuf, cutVer);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}

		iRet = srcBuf.readInt32(ref iResult);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}

	public TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return ret;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Unlike unpack, load does not range-check this count and does not use it to decide how
		// many elements to read.
		iRet = srcBuf.readInt32(ref iCount);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		// An array shorter than 500, such as one rebuilt by unpack, is replaced by 500 pooled
		// elements so that the fixed-size read below fits.
		if( astElement.Length < 500 )
		{
			astElement = new FollowElement[500];
			for( int i = 0; i < 500; ++i )
			{
				if( null == astElement[i] )
				{
					astElement[i] = TPool.Get<FollowElement>( FollowElement.CLASS_ID );
				}
			}
		}

		// A freshly built object whose array is already 500 long skips the fill above, so null
		// slots get a pooled element here.
		for( int i = 0; i < 500; ++i )
		{
			if( null == astElement[i] )
			{
				astElement[i] = TPool.Get<FollowElement>( FollowElement.CLASS_ID );
			}
			// All 500 slots are loaded whatever iCount says, so load input must hold 500 elements
			// before iResult.
			iRet = astElement[i].load( ref srcBuf, cutVer);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}

		iRet = srcBuf.readInt32(ref iResult);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}

	public TdrError.ErrorType visualize( ref string buffer, int indent, char separator )
	{
		TdrVisualBuf srcBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize( ref srcBuf, indent, separator);
		buffer = srcBuf.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// The count is printed before it is range-checked, so an out-of-range count shows up in
		// the output just ahead of the error return.
		iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iCount]", "{0:d}" ,iCount);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		if( 0 > iCount )
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if( 500 < iCount )
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for( int i = 0; i < iCount; ++i )
		{
			// Null slots produce no output and do not stop the loop.
			if( null == astElement[i] ) continue ;
			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[astElement]", i,true);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			// A negative indent is passed on unchanged; otherwise each element is printed one
			// level deeper than the reply.
			if(0 > indent)
			{
				iRet = astElement[i].visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = astElement[i].visualize(ref destBuf, indent+1, separator);
			}
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}

		iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iResult]", "{0:d}" ,iResult);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}

/// <summary>
/// After the length checks, this overload delegates to the buffer overload, which returns
/// TDR_ERR_HAVE_NOT_SET_SIZEINFO without touching sizeInfo.
/// </summary>
public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
{
	if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
	TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
	return ret;
}
public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
{
	return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO ;
}

	/// <summary>
	/// This resets the reply to a zero count and result, and empties every slot so the next use
	/// draws fresh elements from the pool.
	/// </summary>
	protected override void onRelease()
	{
		iCount = 0;
		if(null != astElement)
		{
			for(int i = 0; i < astElement.Length; ++i)
			{
				if(null != astElement[i])
				{
					astElement[i].release();
					astElement[i] = null;
				}
			}
		}
		iResult = 0;
	}

	protected override void onUse()
	{
	}
};
}
