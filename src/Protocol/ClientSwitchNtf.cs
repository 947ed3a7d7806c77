/*
 * Serializes a notice holding a count iCount and up to 16 ClientSwitchElem entries, in the same
 * pack/unpack, load and visualize forms as its element type. pack, unpack and visualize accept
 * iCount only from 0 to 16 and process just the first iCount slots. load reads iCount but then
 * loads all 16 slots. Array slots start null and are filled on demand with pooled ClientSwitchElem
 * objects from TPool.Get. Each element gets the cutVer that this object has already normalized.
 * onRelease returns every held element to the pool and empties its slot.
 */
namespace Protocol
{
	using System;


	using tsf4g_tdr_csharp;
	public class ClientSwitchNtf : WTdrObject,IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public ClientSwitchNtf()
		{
			// All 16 slots start null; pack, unpack and load fill a slot only when they reach it.
			astClientSwitchElem = new ClientSwitchElem[16];
					for( int i=0; i < 16; ++i )
			{
			}
		}

		public static readonly int CLASS_ID = 433;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Number of leading slots of astClientSwitchElem that pack, unpack and visualize process;
		/// 0 to 16 is the valid range.
		/// </summary>
		public Int32 iCount;
		public ClientSwitchElem[] astClientSwitchElem;
		static public int usereflection = 0;
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(
		             ref Byte[] buffer,
		             int size,
		             ref int usedSize,
		             uint cutVer)
		{
			if(null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			
			// On success the array and usedSize are updated from destBuf; on failure the caller's
			// values stay as they were.
			TdrError.ErrorType iRet = this.pack(ref destBuf,cutVer);

			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			
			return iRet;
		}
		
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,
		             uint cutVer)
		{
TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
if (0 == cutVer || CURRVERSION < cutVer)
{
    cutVer = CURRVERSION;
}
if (BASEVERSION > cutVer)
{
    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}
// The count goes out first, followed by each element's own layout, which starts with its int32 id.
iRet = destBuf.writeInt32( this.iCount );
if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
{
    return iRet;
}
{
	// A negative count or one above 16 is refused, and so is a count larger than the current
	// array.
	if (0 > iCount)
	{
	    return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
	}
	if (16 < iCount)
	{
	    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
	}
	
	if( this.astClientSwitchElem.Length < iCount )
	{
		return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
	}
	for (int i1 = 0; i1 < iCount; ++i1)
	{
		// A null slot within iCount is filled from the pool, so it is packed as a cleared element
		// with id 0 and an empty string.
		if (null == astClientSwitchElem[i1])
		{
			astClientSwitchElem[i1] = TPool.Get<ClientSwitchElem>(ClientSwitchElem.CLASS_ID);
		}
		// The element writes its own length-prefixed string straight after the previous element in
		// the same destBuf.
		iRet = astClientSwitchElem[i1].pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
		    return iRet;
		}
	}
	
}
return iRet;
}
		
		public TdrError.ErrorType unpack(
		                                    ref Byte[] buffer,
		                                    int size,
		                                    ref int usedSize,
		                                    uint cutVer)
		{
			if(null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType iRet = this.unpack(ref srcBuf,cutVer);
			
			// usedSize reports the read position even after a failure part-way through the
			// elements.
			usedSize = srcBuf.getUsedSize();
			
			return iRet;
		}
		
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,
		                                   uint cutVer)
		{
TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
if (0 == cutVer || CURRVERSION < cutVer)
{
    cutVer = CURRVERSION;
}
if (BASEVERSION > cutVer)
{
    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}
iRet = srcBuf.readInt32( ref this.iCount );
if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
{
    return iRet;
}
{
	if (0 > iCount)
	{
	    return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
	}
	if (16 < iCount)
	{
	    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
	}
	// A shorter array is replaced by one of exactly iCount slots, all filled from the pool. For
	// example, an array of 2 and a count of 5 gives 5 new pooled slots.
	if ( astClientSwitchElem.Length < iCount )
	{
		astClientSwitchElem = new ClientSwitchElem[iCount];
		for (int i = 0; i < iCount; ++i)
		{
			if (null == astClientSwitchElem[i])
			{
				astClientSwitchElem[i] = TPool.Get<ClientSwitchElem>(ClientSwitchElem.CLASS_ID);
			}
		}
	}
	// Only slots below iCount are overwritten; any slots past it keep whatever they held before.
	for (int i1=0; i1<iCount; ++i1)
	{
		if (null == astClientSwitchElem[i1])
		{
			astClientSwitchElem[i1] = TPool.Get<ClientSwitchElem>(ClientSwitchElem.CLASS_ID);
		}
		iRet = astClientSwitchElem[i1].unpack(ref srcBuf, cutVer );
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
		    return iRet;
		}
	}
}
return iRet;
}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType load(
		                                    ref Byte[] buffer,
		                                    int size,
		                                    ref int usedSize,
		                                    uint cutVer)
		{
			if(null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType iRet = this.load(ref srcBuf,cutVer);
			
			usedSize = srcBuf.getUsedSize();
			
			return iRet;
		}
		
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,
		                                 uint cutVer)
		{
srcBuf.disableEndian();
TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
if (0 == cutVer || CURRVERSION < cutVer)
{
    cutVer = CURRVERSION;
}
if (BASEVERSION > cutVer)
{
    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}
// In this layout iCount is read but does not limit the loop below.
iRet = srcBuf.readInt32( ref this.iCount );
if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
{
    return iRet;
}
{
	UInt32 tempCountOf4astClientSwitchElem = 0;
	// The load layout always holds 16 element records, whatever the count says.
	tempCountOf4astClientSwitchElem = 16;
	
	// Grows the array to 16 pooled slots if it is shorter, so indexes 0 to 15 below exist.
	if ( astClientSwitchElem.Length < tempCountOf4astClientSwitchElem )
	{
		astClientSwitchElem = new ClientSwitchElem[16];
		for (int i = 0; i < 16; ++i)
		{
			if (null == astClientSwitchElem[i])
			{
				astClientSwitchElem[i] = TPool.Get<ClientSwitchElem>(ClientSwitchElem.CLASS_ID);
			}
		}
	}
	for (int i1=0; i1 < 16; ++i1)
	{
		if (null == astClientSwitchElem[i1])
		{
			astClientSwitchElem[i1] = TPool.Get<ClientSwitchElem>(ClientSwitchElem.CLASS_ID);
		}
		// Each element reads an int32 and a fixed 4096-length string, with no length prefix.
		iRet = astClientSwitchElem[i1].load(ref srcBuf, cutVer );
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
		    return iRet;
		}
	}
}
return iRet;
}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(
		                                        ref string buffer,
		                                        int indent,
		                                        char separator)
		{
			TdrVisualBuf tempVisualDestBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = this.visualize(ref tempVisualDestBuf, indent, separator);
			buffer = tempVisualDestBuf.getVisualBuf();
			return iRet;
		}
		
		public TdrError.ErrorType visualize(
		                                        ref TdrVisualBuf destBuf,
		                                        int indent,
		                                        char separator)
		{
TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount );
if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
{
    return iRet;
}
{
	// Only the first iCount slots are printed, and null slots among them are skipped.
	if (0 > iCount)
	{
	    return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
	}
	if (16 < iCount)
	{
	    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
	}
	for (int i=0; i<iCount; ++i)
	{
	    if (null == astClientSwitchElem[i] )
	    {
	        continue;
	    }
	    // Heading line carrying the slot index, printed before the element's own fields.
	    iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[astClientSwitchElem]", i, true );
	    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	    {
	        return iRet;
	    }
	    // The nested element is printed one level deeper unless indent is negative, in which case
	    // the negative value is passed on unchanged.
	    if (0 > indent)
	    {
	        iRet = astClientSwitchElem[i].visualize( ref destBuf, indent, separator );
	    }
	    else
	    {
	        iRet = astClientSwitchElem[i].visualize( ref destBuf, indent + 1, separator );
	    }
	    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	    {
	        return iRet;
	    }
	}
}
return iRet;
}
		
		public TdrError.ErrorType getSizeInfo(
		                                        Byte[] buffer,
		                                        int size,
		                                        ref UInt32 sizeInfo)
		{
			
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			// The inner overload returns TDR_ERR_HAVE_NOT_SET_SIZEINFO unconditionally.
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			
			return iRet;
		}
		
		public TdrError.ErrorType getSizeInfo(
		                                        TdrReadBuf srcBuf,
		                                        ref UInt32 sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		public override int getClassId()
		{
			return CLASS_ID;
		}
		protected override void onRelease()
		{
			iCount = 0;
			// Each non-null element is released to the pool and its slot set to null, but the
			// array keeps its length.
			if (astClientSwitchElem != null)
			{
				for( int i=0; i < astClientSwitchElem.Length; ++i )
				{
					if (null != astClientSwitchElem[i])
					{
					    astClientSwitchElem[i].release();
					    astClientSwitchElem[i] = null;
					}
				}
			}
		}
		protected override void onUse()
		{
		}
	}
}
