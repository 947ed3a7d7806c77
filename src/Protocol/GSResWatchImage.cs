/*
 * Holds a response with a single int field, iReserve, laid out like GSResThumbsupImage but with
 * its own class id. pack, unpack and load validate the byte array and size, obtain a wrapper from
 * TPool, and call overloads that normalise cutVer and write or read the one field. load also calls
 * disableEndian before reading. visualize renders iReserve as decimal text, and onRelease sets it
 * back to zero.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class GSResWatchImage: WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		///保留字段
		public int iReserve;
		public static int usereflection = 0;
		public GSResWatchImage()
		{
		}

		public static readonly int CLASS_ID = 575;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Returns CLASS_ID 575, the one value that tells this type apart from the two types above
		/// it.
		/// </summary>
		public override int getClassId() 
		{
			return CLASS_ID;
		}

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Rejects a null or empty array, or a size that exceeds the array length.
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
			TdrError.ErrorType iRet = pack(ref destBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				// Written back only on success, so a failed pack leaves the caller's buffer and
				// usedSize as they were.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		}


		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
		{
			TdrError.ErrorType iRet =TdrError.ErrorType.TDR_NO_ERROR;
	        	// Both version constants are 1, so cutVer 0 or 9 is replaced by 1.
	        	if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
			if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			// The single int32 written here is the entire encoded message.
			iRet = destBuf.writeInt32(iReserve);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
			return iRet;
		}
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
			// usedSize is set from the read buffer on both success and failure.
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType iRet =TdrError.ErrorType.TDR_NO_ERROR;
		        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
			if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readInt32( ref iReserve);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
			return iRet;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// This call is the only step that differs from unpack.
			srcBuf.disableEndian();
			TdrError.ErrorType iRet =TdrError.ErrorType.TDR_NO_ERROR;
		        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
			if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readInt32( ref iReserve);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
			return iRet;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// iReserve is printed in decimal, labelled [iReserve].
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserve]", "{0:d}", this.iReserve);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size,ref uint sizeInfo)
		{
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,ref uint sizeInfo)
		{

			// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, and sizeInfo keeps whatever value the
			// caller passed.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		protected override void onRelease()
		{
			// Clears iReserve to 0; onUse below does nothing.
			this.iReserve =0;
		}

		protected override void onUse()
		{
		}

	}
}
