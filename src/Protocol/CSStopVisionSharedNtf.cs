/*
 * Packs and unpacks one 32-bit signed field, iReason, with TDR buffers for the message whose class
 * id is 279. The byte-array overloads of pack, unpack and load check the array and size, take a
 * pooled write or read buffer and pass it to the buffer overloads. Those overloads clamp the cut
 * version and then write or read the field. load differs from unpack only in calling disableEndian
 * on the source buffer before reading, and onRelease sets iReason back to 0.
 */
using System;
namespace Protocol
{
	public class CSStopVisionSharedNtf  : tsf4g_tdr_csharp.WTdrObject
		, tsf4g_tdr_csharp.IPackable
		, tsf4g_tdr_csharp.IUnpackable
		, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public int iReason;
		/// <summary>
		/// getClassId returns this value, which separates this message from the others here,
		/// numbered 278, 280 and 281.
		/// </summary>
		public static readonly int CLASS_ID = 279;
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// With BASEVERSION and CURRVERSION both 1, the clamp in each method always leaves cutVer
		/// at 1.
		/// </summary>
		public static readonly uint CURRVERSION = 1;
		public static int usereflection = 0; 
		public CSStopVisionSharedNtf()
		{
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer ,int size ,ref int usedSize ,uint cutVer )
		{
			// A null or empty array, or a size above the array length, returns the invalid-buffer
			// error before anything is written.
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer,size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf,cutVer);
			if(ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				// These are assigned only on success; a failed pack leaves the caller's buffer
				// reference and usedSize untouched.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf ,uint cutVer )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// A cutVer of 0 asks for the current version, and larger values are capped at it; for
			// example 3 becomes 1.
			if(cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			// The clamp leaves cutVer at 1 or more, so with BASEVERSION equal to 1 this branch
			// never returns an error.
			if(BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// iReason is the only value written; an error from writeInt32 is passed straight back.
			ret = destBuf.writeInt32(iReason);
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
			
			// usedSize comes from the read buffer whether or not unpack succeeded, unlike pack,
			// which sets it only on success.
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
			
			// Reads iReason from the same place pack puts it; a read error is returned as is.
			ret = srcBuf.readInt32(ref this.iReason);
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
			// Apart from this call on the source buffer, load follows exactly the same steps as
			// unpack.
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
			
			ret = srcBuf.readInt32(ref this.iReason);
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
			// The visual text is handed back even when printVariable returned an error.
			buffer = destBuf.getVisualBuf();
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf ,int indent ,char separator )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// Prints "[iReason]" and the value in decimal, with the given indent and separator.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent, separator,  "[iReason]", "{0:d}" , iReason);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size ,ref uint sizeInfo )
		{
			// Same array and size limits as pack; the array is then only wrapped in a pooled read
			// buffer for the overload below.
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
			// Returns the not-set error for every call, so size info is never reported for this
			// message.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		
		public override int getClassId()
		{
			return CLASS_ID;
		}
		
		protected override void onRelease()
		{
			// Sets iReason to 0 on release; onUse makes no change.
			this.iReason = 0;
			
		}
		
		protected override void onUse()
		{
			
		}
		
	}
}
