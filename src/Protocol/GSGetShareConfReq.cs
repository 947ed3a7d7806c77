/*
 * Serializes a request made of two Int32 fields, iCaseType then iSharePlat, for the pooled TDR
 * object system. pack and unpack write and read the two values in that order. load reads the same
 * two fields after calling disableEndian on the read buffer. Each byte-array overload checks the
 * array, takes a pooled buffer from TPool and calls the buffer overload, which does the field
 * work. visualize prints both fields as labelled decimal values, and onRelease zeroes them when
 * the object goes back to the pool.
 */
namespace Protocol
{
	using System;


	using tsf4g_tdr_csharp;
	public class GSGetShareConfReq : WTdrObject,IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public GSGetShareConfReq()
		{
		}

		/// <summary>
		/// Class id returned by getClassId for this pooled type.
		/// </summary>
		public static readonly int CLASS_ID = 434;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Both fields are plain Int32 values with no range checks in any method.
		/// </summary>
		public Int32 iCaseType;
		public Int32 iSharePlat;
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
			// Rejects a null or empty array, or a size larger than the array, before a pooled
			// buffer is taken.
			if(null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			
			TdrError.ErrorType iRet = this.pack(ref destBuf,cutVer);

			// buffer and usedSize change only on success, so a failed pack leaves them as they
			// were.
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
// A cutVer of 0 or above CURRVERSION is treated as version 1; with both versions at 1 the
// too-small branch below is not reached.
if (0 == cutVer || CURRVERSION < cutVer)
{
    cutVer = CURRVERSION;
}
if (BASEVERSION > cutVer)
{
    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}
// Field order matters: unpack and load read iCaseType first, so swapping these writes would swap
// the values on the other side.
iRet = destBuf.writeInt32( this.iCaseType );
if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
{
    return iRet;
}
// A second int32 follows directly, giving a fixed 8-byte record with no prefix or padding.
iRet = destBuf.writeInt32( this.iSharePlat );
if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
{
    return iRet;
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
			
			// usedSize is set whether or not unpack succeeded, and shows how far reading got.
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
// A failed first read returns at once and leaves iSharePlat as it was.
iRet = srcBuf.readInt32( ref this.iCaseType );
if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
{
    return iRet;
}
iRet = srcBuf.readInt32( ref this.iSharePlat );
if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
{
    return iRet;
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
// disableEndian is called before reading, so load differs from unpack only in this call; the field
// order is the same.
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
iRet = srcBuf.readInt32( ref this.iCaseType );
if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
{
    return iRet;
}
iRet = srcBuf.readInt32( ref this.iSharePlat );
if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
{
    return iRet;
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
// Each field is printed through the "{0:d}" format as a labelled decimal.
iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCaseType]", "{0:d}", this.iCaseType );
if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
{
    return iRet;
}
iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSharePlat]", "{0:d}", this.iSharePlat );
if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
{
    return iRet;
}
return iRet;
}
		
		public TdrError.ErrorType getSizeInfo(
		                                        Byte[] buffer,
		                                        int size,
		                                        ref UInt32 sizeInfo)
		{
			
			// The array's length and size are checked here, and the inner call then yields its
			// fixed result.
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			
			return iRet;
		}
		
		public TdrError.ErrorType getSizeInfo(
		                                        TdrReadBuf srcBuf,
		                                        ref UInt32 sizeInfo)
		{
			// No size information is defined for this type, so this error is returned
			// unconditionally.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		public override int getClassId()
		{
			return CLASS_ID;
		}
		protected override void onRelease()
		{
			// Zeroes both fields when the object is released, so a pooled instance reused later
			// starts from 0.
			iCaseType = 0;
			iSharePlat = 0;
		}
		protected override void onUse()
		{
		}
	}
}
