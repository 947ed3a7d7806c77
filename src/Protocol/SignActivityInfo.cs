/*
 * Carries two Int32 values and one Int64 and converts them to and from a byte stream in a fixed
 * order: iAddupSignId, iAddupSignedDays, then llLastAddupSignTime. pack, unpack and load each have
 * a byte-array overload that validates the array, takes a pooled buffer and calls the buffer
 * overload. That overload clamps cutVer, processes the three fields and returns the first error.
 * visualize prints the fields in the same order, and onRelease resets them to zero.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class SignActivityInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public static readonly int CLASS_ID = 63;
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// BASEVERSION and CURRVERSION are both 1, so cutVer always ends as 1 and the too-small
		/// check never triggers.
		/// </summary>
		public static readonly uint CURRVERSION = 1;
		
		public Int32 iAddupSignId;
		public Int32 iAddupSignedDays;
		public Int64 llLastAddupSignTime;
		public static int usereflection;
		public SignActivityInfo()
		{
		}
		
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// A null or empty array, or a size over its length, is rejected before the pool is
			// touched.
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
	
			TdrError.ErrorType error = pack(ref destBuf, cutVer);
			
			// On success, buffer is replaced by the write buffer's start array and usedSize by the
			// bytes written; on error both are left as they were.
			if (TdrError.ErrorType.TDR_NO_ERROR == error)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return error;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
		
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Example: a cutVer of 0 or 5 becomes 1, and 1 stays 1.
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			
			if(BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Layout is two 4-byte Int32 values then the 8-byte Int64, 4 + 4 + 8 = 16 bytes at
			// natural widths; unpack and load have to read in this same order.
			error = destBuf.writeInt32(iAddupSignId);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = destBuf.writeInt32(iAddupSignedDays);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = destBuf.writeInt64(llLastAddupSignTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			return error;
		}
		
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
				
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType error = unpack(ref srcBuf, cutVer);
			// usedSize is set whether or not the read succeeded.
			usedSize = srcBuf.getUsedSize();
			return error;
		}
		
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,  uint cutVer)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			
			if(BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			// Reads stop at the first error, leaving earlier fields updated and later ones as they
			// were.
			error = srcBuf.readInt32(ref iAddupSignId);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = srcBuf.readInt32(ref iAddupSignedDays);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = srcBuf.readInt64(ref llLastAddupSignTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			return error;
		}
		
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType error = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			
			return error;
		}
		
		public  TdrError.ErrorType load(ref TdrReadBuf srcBuf,  uint cutVer)
		{
		
			// Performs the same reads as unpack, with disableEndian called on the source buffer
			// first.
			srcBuf.disableEndian();
			
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			
			if(BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			error = srcBuf.readInt32(ref iAddupSignId);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = srcBuf.readInt32(ref iAddupSignedDays);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = srcBuf.readInt64(ref llLastAddupSignTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			return error;
			
		}
		public  TdrError.ErrorType visualize(ref string buffer,  int indent,  char separator)
		{
			// buffer receives the text even if printing failed partway.
			TdrVisualBuf destBuf = new TdrVisualBuf();
			
			TdrError.ErrorType error = visualize(ref destBuf, indent, separator);
			
			buffer = destBuf.getVisualBuf();
			
			return error;
		}
		
		public  TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,  int indent,  char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAddupSignId]", "{0:d}", iAddupSignId );
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
	 		}
			
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAddupSignedDays]", "{0:d}", iAddupSignedDays );
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
	 		}
			
			
			// The Int64 uses the same "{0:d}" decimal format as the Int32 fields.
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llLastAddupSignTime]", "{0:d}", llLastAddupSignTime );
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
	 		}
			
			
			
			return error;
		}
		
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			// Rejects an empty array or a size over its length before delegating.
			if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf  = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType error = getSizeInfo(srcBuf, ref sizeInfo);
			return error;
		}
		
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without touching sizeInfo.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		
		public override int getClassId()
		{
			return CLASS_ID;
		}
		
		protected override void onRelease()
		{
		
			// Resets the fields to the values a new instance starts with.
			iAddupSignId = 0;
			iAddupSignedDays = 0;
			llLastAddupSignTime = 0;
		}
		protected override void onUse()
		{
		}
	}
}
