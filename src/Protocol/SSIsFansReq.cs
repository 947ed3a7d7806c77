/*
 * Serializes and parses a request whose only content is one 64-bit value, ullFUin, using the tsf4g
 * TDR buffer types. The byte-array overloads of pack, unpack, load and getSizeInfo check the array
 * against size, wrap it in a buffer taken from TPool, and hand off to the buffer overloads that do
 * the work. Each encode or decode path first clamps the requested cut version into the range
 * BASEVERSION to CURRVERSION, then writes or reads the single field. visualize renders the field
 * as text, and onRelease resets it.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class SSIsFansReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public static readonly int CLASS_ID = 609;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// The whole body of the message; pack, unpack, load and visualize each touch only this
		/// field.
		/// </summary>
		public UInt64 ullFUin;
		public static int usereflection = 0;
		public SSIsFansReq()
		{

		}

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			// Rejects a null or empty array and a size larger than the array, so the writer is
			// never set up over more bytes than the array holds.
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size); 
		
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			iRet = this.pack(ref destBuf, cutVer);
		
			// buffer and usedSize are replaced only on success; after a failed write the caller's
			// array and count keep their old values.
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
	
			return iRet;
		}
	
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Version 0 means "use the newest", and any request above CURRVERSION is lowered to
			// it, so with CURRVERSION 1 both cutVer 0 and cutVer 5 become 1.
			if (cutVer == 0 || SSIsFansReq.CURRVERSION < cutVer)
				cutVer = SSIsFansReq.CURRVERSION;

			// Guards against a version older than BASEVERSION; with both constants at 1, the
			// clamped cutVer is always 1 at this point.
			if (SSIsFansReq.BASEVERSION > cutVer)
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
			// usedSize is written even when unpack returned an error, so the caller always gets
			// the reader's count.
			usedSize = srcBuf.getUsedSize();
	
			return iRet;
		}
	
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || SSIsFansReq.CURRVERSION < cutVer)
				cutVer = SSIsFansReq.CURRVERSION;

			if (SSIsFansReq.BASEVERSION > cutVer)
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
			// Calling disableEndian on the reader before reading is the only step that sets load
			// apart from unpack.
			srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || SSIsFansReq.CURRVERSION < cutVer)
				cutVer = SSIsFansReq.CURRVERSION;

			if (SSIsFansReq.BASEVERSION > cutVer)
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
                        // The text is copied out whether or not printVariable succeeded, so buffer
                        // is assigned even when an error code is returned.
                        buffer = buf.getVisualBuf();
	
			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Prints the field under the label [ullFUin] in decimal ("{0:d}") at the given indent.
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
			// Always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo, so size
			// lookup fails through either overload.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		} 
	
		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Clears the field so the object holds 0 after release.
		/// </summary>
		protected override void onRelease()
		{
			ullFUin = 0;
		}

		protected override void onUse()
		{
		}
	}
}
