/*
 * Carries one 64-bit value, ullFUin, as a request message and converts it to and from bytes with
 * the TDR library. Callers with a raw array use the byte[] overloads, which validate the length,
 * obtain a reader or writer from TPool and delegate to the overloads taking TdrReadBuf or
 * TdrWriteBuf. Those overloads normalise cutVer the same way, then move the single field. Text
 * output goes through visualize, and getSizeInfo is not supported for this type.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class SSIsFollowReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public static readonly int CLASS_ID = 607;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// The only serialized field; its value is written by pack and read back by unpack or load.
		/// </summary>
		public UInt64 ullFUin;
		public static int usereflection = 0;
		public SSIsFollowReq()
		{

		}

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			// A size above the array length, a null array or a zero-length array all stop packing
			// before any buffer is obtained.
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size); 
		
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Delegates to the buffer overload, which does the version check and the write.
			iRet = this.pack(ref destBuf, cutVer);
		
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				// On success the caller's array is replaced with the writer's start and usedSize
				// set from the writer; on failure both are left untouched.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
	
			return iRet;
		}
	
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// A zero or too-new cutVer falls back to CURRVERSION; for example cutVer 3 becomes 1.
			if (cutVer == 0 || SSIsFollowReq.CURRVERSION < cutVer)
				cutVer = SSIsFollowReq.CURRVERSION;

			if (SSIsFollowReq.BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			iRet = destBuf.writeUInt64(ullFUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;


			return iRet;
		}
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
			// Set regardless of the result, so after an error it still reports the reader's count.
			usedSize = srcBuf.getUsedSize();
	
			return iRet;
		}
	
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || SSIsFollowReq.CURRVERSION < cutVer)
				cutVer = SSIsFollowReq.CURRVERSION;

			if (SSIsFollowReq.BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			iRet = srcBuf.readUInt64(ref ullFUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			return iRet;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size); 
		
			TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
	
			return iRet;
		}
	
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			// Turns off the reader's endian handling before reading; apart from this call, load
			// follows the same steps as unpack.
			srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || SSIsFollowReq.CURRVERSION < cutVer)
				cutVer = SSIsFollowReq.CURRVERSION;

			if (SSIsFollowReq.BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			iRet = srcBuf.readUInt64(ref ullFUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			return iRet;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf buf = new TdrVisualBuf();
	
			TdrError.ErrorType iRet = this.visualize(ref buf, indent, separator);
                        // Assigned even if visualize returned an error.
                        buffer = buf.getVisualBuf();
	
			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Emits "[ullFUin]" followed by the value formatted as a decimal integer.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullFUin]", "{0:d}", ullFUin); 
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size); 
		
			TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
	
			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
			// Returns the same error for every input; sizeInfo is never set.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		} 
	
		public override int getClassId()
		{
			return CLASS_ID;
		}

		protected override void onRelease()
		{
			// Resets the field to 0 on release.
			ullFUin = 0;
		}

		protected override void onUse()
		{
		}
	}
}
