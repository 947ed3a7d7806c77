/*
 * Holds a response with a single int field, iReserve, and converts it to and from a binary buffer.
 * pack, unpack and load check the byte array and size, wrap the array through TPool, and pass it
 * to buffer-based overloads. Those overloads normalise cutVer and then write or read iReserve,
 * returning its error code. load differs from unpack only by calling disableEndian first, and
 * visualize prints the field as decimal text.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class GSResThumbsupImage: WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		///保留字段
		public int iReserve;
		public static int usereflection = 0;
		public GSResThumbsupImage()
		{
		}

		public static readonly int CLASS_ID = 577;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Returns CLASS_ID 577, one above the request type's 576.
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
			// Fails with TDR_ERR_INVALID_BUFFER_PARAMETER for a null or empty array, or for a size
			// larger than the array.
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
			TdrError.ErrorType iRet = pack(ref destBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				// buffer and usedSize change only when packing succeeds.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		}


		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
		{
			TdrError.ErrorType iRet =TdrError.ErrorType.TDR_NO_ERROR;
	        	// cutVer 0, or any value above CURRVERSION, becomes 1, because both version
	        	// constants are 1.
	        	if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
			if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			// iReserve is the whole payload, so the wire layout has one int32.
			iRet = destBuf.writeInt32(iReserve);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
			return iRet;
		}
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
			// usedSize is copied from the read buffer even when reading iReserve failed.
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
			// disableEndian runs before the read; apart from that, load matches unpack.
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
			// Prints iReserve in decimal under the label [iReserve].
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

			// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without touching sizeInfo.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		protected override void onRelease()
		{
			// Resets iReserve to 0 so a reused instance carries no earlier value.
			this.iReserve =0;
		}

		protected override void onUse()
		{
		}

	}
}
