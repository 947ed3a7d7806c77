/*
 * Holds a response whose body is a single 32-bit signed integer, iResult, and packs or parses it
 * with the TDR buffer library. Each byte[] entry point checks that the array is present, non-empty
 * and at least size long, wraps it with a pooled reader or writer from TPool, and calls the
 * matching buffer overload. Those overloads settle the cut version against BASEVERSION and
 * CURRVERSION before touching iResult. visualize prints the field, and onRelease puts it back to
 * 0.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class SSIsFollowRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public static readonly int CLASS_ID = 608;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// The sole field of this response, written with writeInt32 and read with readInt32.
		/// </summary>
		public Int32 iResult;
		public static int usereflection = 0;
		public SSIsFollowRes()
		{

		}

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			// Fails fast with TDR_ERR_INVALID_BUFFER_PARAMETER when size exceeds the array or the
			// array is null or empty.
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size); 
		
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			iRet = this.pack(ref destBuf, cutVer);
		
			// The ref arguments are updated only when the write succeeded, so a caller can rely on
			// them only after a TDR_NO_ERROR result.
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

			// cutVer 0 selects CURRVERSION, and a cutVer above CURRVERSION is capped to it; with
			// CURRVERSION 1, any nonzero input ends up as 1.
			if (cutVer == 0 || SSIsFollowRes.CURRVERSION < cutVer)
				cutVer = SSIsFollowRes.CURRVERSION;

			// Returns TDR_ERR_CUTVER_TOO_SMALL when the settled version is older than BASEVERSION.
			if (SSIsFollowRes.BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			// Only this one write happens, so the output holds nothing but the 32-bit value.
			iRet = destBuf.writeInt32(iResult);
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
			// Filled in even when the read failed.
			usedSize = srcBuf.getUsedSize();
	
			return iRet;
		}
	
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || SSIsFollowRes.CURRVERSION < cutVer)
				cutVer = SSIsFollowRes.CURRVERSION;

			if (SSIsFollowRes.BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			iRet = srcBuf.readInt32(ref iResult);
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
			// The reader's endian handling is switched off here, which is the only difference
			// between load and unpack.
			srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || SSIsFollowRes.CURRVERSION < cutVer)
				cutVer = SSIsFollowRes.CURRVERSION;

			if (SSIsFollowRes.BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			iRet = srcBuf.readInt32(ref iResult);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			return iRet;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf buf = new TdrVisualBuf();
	
			TdrError.ErrorType iRet = this.visualize(ref buf, indent, separator);
                        // Copied from the visual buffer whatever iRet holds.
                        buffer = buf.getVisualBuf();
	
			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Writes "[iResult]" and the signed value in decimal form.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iResult]", "{0:d}", iResult); 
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
			// Size info is not set for this type: this returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and
			// leaves sizeInfo unchanged.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		} 
	
		public override int getClassId()
		{
			return CLASS_ID;
		}

		protected override void onRelease()
		{
			// Zeroes iResult on release.
			iResult = 0;
		}

		protected override void onUse()
		{
		}
	}
}
