/*
 * Packs and unpacks one unsigned 64-bit field, ullFromUid, with TDR buffers for the message whose
 * class id is 280. Each byte-array entry point checks its arguments, takes a write or read buffer
 * from TPool and passes it to the overload that works on that buffer. That overload settles the
 * cut version and then writes or reads the single field. load does the same as unpack, except that
 * it calls disableEndian on the source buffer first, and onRelease sets the field back to 0.
 */
using System;
namespace Protocol
{
	public class CSStartVisionSharedNtf  : tsf4g_tdr_csharp.WTdrObject
		, tsf4g_tdr_csharp.IPackable
		, tsf4g_tdr_csharp.IUnpackable
		, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public ulong ullFromUid;
		/// <summary>
		/// getClassId returns this number, which tells this message apart from the others in this
		/// protocol, numbered 278, 279 and 281.
		/// </summary>
		public static readonly int CLASS_ID = 280;
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// BASEVERSION and CURRVERSION set the range of cut versions accepted; with both at 1,
		/// every cutVer ends up as 1.
		/// </summary>
		public static readonly uint CURRVERSION = 1;
		public static int usereflection = 0; 
		public CSStartVisionSharedNtf()
		{
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer ,int size ,ref int usedSize ,uint cutVer )
		{
			// Rejects a null or empty array and any size larger than the array, so the write
			// buffer never spans more bytes than exist; on rejection nothing is written and buffer
			// and usedSize keep their old values.
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer,size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf,cutVer);
			if(ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				// buffer and usedSize are updated only when packing succeeds; after an error the
				// caller still holds its previous array reference and count.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf ,uint cutVer )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// A cutVer of 0 means the current version, and any value above CURRVERSION is lowered
			// to it; for example 0 becomes 1 and 7 becomes 1.
			if(cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			// After the clamp above, cutVer is at least 1, so with BASEVERSION at 1 this check
			// passes for every input.
			if(BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// The whole wire form is this one field, and any error from the write buffer is
			// returned unchanged.
			ret = destBuf.writeUInt64(ullFromUid);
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
			
			// Unlike pack, usedSize is set even when unpacking fails, so the caller gets whatever
			// the read buffer reports alongside the error code.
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
			
			// Reads the field from the same position pack writes it to, so unpack reverses pack
			// field for field.
			ret = srcBuf.readUInt64(ref this.ullFromUid);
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
			// This call is the only difference from unpack: disableEndian is called on the buffer
			// before the version check and the read.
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
			
			ret = srcBuf.readUInt64(ref this.ullFromUid);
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
			// The text is copied out even when printing failed, so buffer can hold partial output
			// next to an error code.
			buffer = destBuf.getVisualBuf();
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf ,int indent ,char separator )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// Writes the bracketed field name and its value in decimal ("{0:d}") at the given
			// indent, followed by the given separator character.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent, separator,  "[ullFromUid]", "{0:d}" , ullFromUid);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size ,ref uint sizeInfo )
		{
			// Checks the same limits as pack, but the array goes to TPool only to reach the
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
			// Always returns the not-set error, so both getSizeInfo overloads end in it for any
			// buffer that passes the check above.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		
		public override int getClassId()
		{
			return CLASS_ID;
		}
		
		protected override void onRelease()
		{
			// Sets the only data field to 0 on release; onUse below leaves the field as it is.
			this.ullFromUid = 0;
			
		}
		
		protected override void onUse()
		{
			
		}
		
	}
}
