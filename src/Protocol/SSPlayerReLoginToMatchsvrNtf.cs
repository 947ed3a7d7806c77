/*
 * Sends one 64-bit team identifier, ullTeamId, as a notification and turns it into bytes or back
 * with the TDR library. The byte[] methods guard the array and size, take a pooled TdrWriteBuf or
 * TdrReadBuf from TPool, and forward to the buffer methods. Each buffer method clamps cutVer into
 * BASEVERSION..CURRVERSION before writing or reading the field. load differs from unpack only by
 * calling disableEndian on the reader first. The class id reported to the base type is 606, and
 * onRelease clears the identifier.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class SSPlayerReLoginToMatchsvrNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public static readonly int CLASS_ID = 606;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// The only value carried by this notification; every pack, unpack, load and visualize call
		/// works on it alone.
		/// </summary>
		public UInt64 ullTeamId;
		public static int usereflection = 0;
		public SSPlayerReLoginToMatchsvrNtf()
		{

		}

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			// Checks the array before use: null, length 0, or a size beyond its length returns
			// TDR_ERR_INVALID_BUFFER_PARAMETER.
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size); 
		
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			iRet = this.pack(ref destBuf, cutVer);
		
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				// Only a successful write hands back the writer's start array and used count; on
				// error the caller's values remain as passed in.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
	
			return iRet;
		}
	
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Treats 0 as "newest" and caps anything larger than CURRVERSION, so cutVer 0 or 2 is
			// handled as version 1.
			if (cutVer == 0 || SSPlayerReLoginToMatchsvrNtf.CURRVERSION < cutVer)
				cutVer = SSPlayerReLoginToMatchsvrNtf.CURRVERSION;

			// After the clamp cutVer is at least 1, so with BASEVERSION 1 this check passes for
			// every input.
			if (SSPlayerReLoginToMatchsvrNtf.BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			iRet = destBuf.writeUInt64(ullTeamId);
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
			// Updated even when unpack reports an error.
			usedSize = srcBuf.getUsedSize();
	
			return iRet;
		}
	
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || SSPlayerReLoginToMatchsvrNtf.CURRVERSION < cutVer)
				cutVer = SSPlayerReLoginToMatchsvrNtf.CURRVERSION;

			if (SSPlayerReLoginToMatchsvrNtf.BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			iRet = srcBuf.readUInt64(ref ullTeamId);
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
			// disableEndian is applied to the reader before anything is read; the rest of load
			// matches unpack step for step.
			srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || SSPlayerReLoginToMatchsvrNtf.CURRVERSION < cutVer)
				cutVer = SSPlayerReLoginToMatchsvrNtf.CURRVERSION;

			if (SSPlayerReLoginToMatchsvrNtf.BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			iRet = srcBuf.readUInt64(ref ullTeamId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			return iRet;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf buf = new TdrVisualBuf();
	
			TdrError.ErrorType iRet = this.visualize(ref buf, indent, separator);
                        // The string is taken from the visual buffer even after an error result.
                        buffer = buf.getVisualBuf();
	
			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Prints the label "[ullTeamId]" and the identifier as a decimal integer.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullTeamId]", "{0:d}", ullTeamId); 
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size); 
		
			// Delegates to the buffer overload, which returns TDR_ERR_HAVE_NOT_SET_SIZEINFO
			// without reading anything.
			TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
	
			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		} 
	
		public override int getClassId()
		{
			// Returns CLASS_ID, 606.
			return CLASS_ID;
		}

		protected override void onRelease()
		{
			// Sets ullTeamId back to 0 when the object is released.
			ullTeamId = 0;
		}

		protected override void onUse()
		{
		}
	}
}
