/*
 * Packs and unpacks one 32-bit signed field, iUseless, with TDR buffers for the message whose
 * class id is 278. pack, unpack and load each have a byte-array overload that checks its arguments
 * and takes a buffer from TPool. That overload then calls a buffer overload, which clamps the cut
 * version before writing or reading the one field. load is unpack with disableEndian called on the
 * source buffer first, and onRelease sets iUseless back to 0.
 */
using System;
namespace Protocol
{
	public class CSStopVisionSharedRes  : tsf4g_tdr_csharp.WTdrObject
		, tsf4g_tdr_csharp.IPackable
		, tsf4g_tdr_csharp.IUnpackable
		, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public int iUseless;
		/// <summary>
		/// Returned by getClassId; the other messages in this protocol use 279, 280 and 281.
		/// </summary>
		public static readonly int CLASS_ID = 278;
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// Both version constants are 1, so every method treats any cutVer as version 1.
		/// </summary>
		public static readonly uint CURRVERSION = 1;
		public static int usereflection = 0; 
		public CSStopVisionSharedRes()
		{
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer ,int size ,ref int usedSize ,uint cutVer )
		{
			// Stops at a null or empty array or a size larger than the array, returning the
			// invalid-buffer error with no write done.
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer,size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf,cutVer);
			if(ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				// buffer and usedSize change only when packing succeeds; on error the caller's
				// values stay as they were.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf ,uint cutVer )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// 0 and anything above CURRVERSION are replaced with CURRVERSION; for example cutVer 2
			// is packed as version 1.
			if(cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			// Once clamped, cutVer cannot be below 1, so with BASEVERSION at 1 this path never
			// returns.
			if(BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// The value of iUseless is written as is, and it makes up the whole message body.
			ret = destBuf.writeInt32(iUseless);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer ,int size , ref int usedSize ,uint cutVer )
		{
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf,cutVer);
			
			// usedSize is set after the read whether it succeeded or not, unlike pack, which
			// leaves it alone on error.
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if(cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if(BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// Reads iUseless back from where pack writes it.
			ret = srcBuf.readInt32(ref this.iUseless);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer , int size ,ref int usedSize ,uint cutVer )
		{
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf,cutVer);
			
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
		{
			// disableEndian is called on the buffer before the version check; everything after
			// this matches unpack.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if(cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if(BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			ret = srcBuf.readInt32(ref this.iUseless);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer ,int indent ,char separator )
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref destBuf,indent,separator);
			// getVisualBuf is read even after a failed print, so buffer may be partial when an
			// error is returned.
			buffer = destBuf.getVisualBuf();
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf ,int indent ,char separator )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// Prints "[iUseless]" and its decimal value, indented by indent and followed by
			// separator.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent, separator,  "[iUseless]", "{0:d}" , iUseless);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size ,ref uint sizeInfo )
		{
			// Applies the same size limits as pack, then wraps the array in a pooled read buffer
			// only to call the overload below.
			if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo )
		{
			// Always the not-set error, whatever the buffer holds.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		
		public override int getClassId()
		{
			return CLASS_ID;
		}
		
		protected override void onRelease()
		{
			// Sets iUseless to 0 on release; onUse leaves it unchanged.
			this.iUseless = 0;
			
		}
		
		protected override void onUse()
		{
			
		}
		
	}
}
