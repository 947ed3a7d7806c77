/*
 * Holds a request made of a player uid, an image id and a one-byte op flag, and converts it to and
 * from a binary buffer in the fixed order ullUid, iImageId, chOpFlag. pack, unpack and load first
 * check the byte array and size, wrap the array through TPool, and pass it to their buffer-based
 * overloads. Those overloads normalise cutVer, then write or read the fields one after another and
 * stop at the first error code. load differs from unpack only by calling disableEndian first.
 * visualize renders the fields as text, and onRelease clears them.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class GSReqThumbsupImage: WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		///点赞玩家uid
		public ulong ullUid;
		///图片id
		public int iImageId;
		///点赞、取消标记
		public sbyte chOpFlag;
		public static int usereflection = 0;
		public GSReqThumbsupImage()
		{
		}

		public static readonly int CLASS_ID = 576;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Returns CLASS_ID 576, which sets this request apart from the response types in this
		/// document, which use 577 and 575.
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
			// A null or empty array, or a size larger than the array, is rejected before any
			// buffer is taken from TPool.
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
			TdrError.ErrorType iRet = pack(ref destBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				// buffer and usedSize are written back only on success, so after a failed pack the
				// caller's array and count keep their earlier values.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		}


		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
		{
			TdrError.ErrorType iRet =TdrError.ErrorType.TDR_NO_ERROR;
	        	// BASEVERSION and CURRVERSION are both 1, so any cutVer ends up as 1. For example,
	        	// cutVer 0 means current and becomes 1, and cutVer 7 is above CURRVERSION and also
	        	// becomes 1.
	        	if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
			if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			// The write order is the wire order and must match unpack and load. Each write is
			// checked, and the first failing code is returned, which leaves later fields
			// unwritten.
			iRet = destBuf.writeUInt64(ullUid);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
			iRet = destBuf.writeInt32(iImageId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
			iRet = destBuf.writeInt8(chOpFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
			return iRet;
		}
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
			// usedSize is copied from the read buffer whether or not unpacking succeeded.
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType iRet =TdrError.ErrorType.TDR_NO_ERROR;
		        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
			if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			// On a failed read the method returns at once, so earlier fields are already
			// overwritten while later ones keep their old values.
			iRet = srcBuf.readUInt64( ref ullUid);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
			iRet = srcBuf.readInt32( ref iImageId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
			iRet = srcBuf.readInt8( ref chOpFlag);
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
			// disableEndian is the only step that sets load apart from unpack; the version check
			// and the read order are the same.
			srcBuf.disableEndian();
			TdrError.ErrorType iRet =TdrError.ErrorType.TDR_NO_ERROR;
		        if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
			if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readUInt64( ref ullUid);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
			iRet = srcBuf.readInt32( ref iImageId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
			iRet = srcBuf.readInt8( ref chOpFlag);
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
			// Each field is printed under its bracketed name. ullUid and iImageId are shown in
			// decimal, and chOpFlag is shown as 0x plus two hex digits, so 1 appears as 0x01.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]", "{0:d}", this.ullUid);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iImageId]", "{0:d}", this.iImageId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chOpFlag]", "0x{0:x2}", this.chOpFlag);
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

			// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged, so
			// neither overload reports a size for this type.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		protected override void onRelease()
		{
			// Zeroes all three fields so a reused instance starts empty; onUse does nothing.
			this.ullUid =0;
			this.iImageId =0;
			this.chOpFlag =0;
		}

		protected override void onUse()
		{
		}

	}
}
