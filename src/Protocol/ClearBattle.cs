/*
 * Packs and unpacks one 32-bit signed field, iNumb, with TDR buffers for the message whose class
 * id is 281. The byte-array versions of pack, unpack and load check the array and size, take a
 * buffer from TPool and call the buffer versions. The buffer versions clamp the cut version and
 * then write or read iNumb. load calls disableEndian on the source buffer before the same steps
 * unpack takes, and onRelease sets iNumb to 0.
 */
using System;
namespace Protocol
{
	public class ClearBattle  : tsf4g_tdr_csharp.WTdrObject
		, tsf4g_tdr_csharp.IPackable
		, tsf4g_tdr_csharp.IUnpackable
		, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public int iNumb;
		/// <summary>
		/// getClassId reports this value; the other messages here use 278, 279 and 280.
		/// </summary>
		public static readonly int CLASS_ID = 281;
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// With both version constants at 1, cutVer is always treated as 1.
		/// </summary>
		public static readonly uint CURRVERSION = 1;
		public static int usereflection = 0; 
		public ClearBattle()
		{
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer ,int size ,ref int usedSize ,uint cutVer )
		{
			// Rejects a null or empty array or a size over its length before a write buffer is
			// taken.
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer,size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf,cutVer);
			if(ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				// Written back only on success, so a failed pack leaves buffer and usedSize as the
				// caller passed them.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf ,uint cutVer )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// cutVer 0 means the current version, and values above it are capped; for example 0
			// and 9 both become 1.
			if(cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			// cutVer is 1 or more after the clamp, so with BASEVERSION 1 this error is not
			// returned for any input.
			if(BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// iNumb is the entire message body; a write error ends packing and is returned
			// unchanged.
			ret = destBuf.writeInt32(iNumb);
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
			
			// usedSize is filled in even on failure, unlike pack.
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
			
			// Reads iNumb from the same position pack writes it to.
			ret = srcBuf.readInt32(ref this.iNumb);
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
			// This call on the source buffer is the only step that separates load from unpack.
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
			
			ret = srcBuf.readInt32(ref this.iNumb);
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
			// The text is returned even if printVariable reported an error.
			buffer = destBuf.getVisualBuf();
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf ,int indent ,char separator )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// Prints "[iNumb]" and its value in decimal, with the given indent and separator.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent, separator,  "[iNumb]", "{0:d}" , iNumb);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size ,ref uint sizeInfo )
		{
			// Same limits as pack; the array is then only wrapped in a pooled read buffer for the
			// overload below.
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
			// Gives the not-set error on every call, so no size info is ever produced.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		
		public override int getClassId()
		{
			return CLASS_ID;
		}
		
		protected override void onRelease()
		{
			// Sets iNumb to 0 on release; onUse changes nothing.
			this.iNumb = 0;
			
		}
		
		protected override void onUse()
		{
			
		}
		
	}
}
