/*
 * Holds one integer key paired with an unsigned 64-bit value and converts it to and from TDR byte
 * buffers. The byte[] overloads of pack, unpack and load validate the array, wrap it in a buffer
 * from TPool and delegate to the buffer overloads. Those overloads write or read iKey and then
 * ullValue, in that fixed order. load differs from unpack only in calling disableEndian on the
 * read buffer first. visualize renders both fields as text, and onRelease zeroes them so the
 * instance can be reused.
 */
namespace Protocol
{
	using System;
	using tsf4g_tdr_csharp;

	public class CSGachaConfInfo : WTdrObject ,IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public CSGachaConfInfo()
		{
		}
		

		/// <summary>
		/// First field on the wire. pack writes it, and unpack and load read it, before ullValue,
		/// so the order must match on both sides.
		/// </summary>
		public Int32 iKey;
		public UInt64 ullValue;
		public static int usereflection;

		public static readonly int CLASS_ID = 364;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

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
			// Rejects a null or empty array, or a size claiming more bytes than the array holds,
			// before any buffer is built.
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf srcBuf = TPool.TdrWriteBufGet(ref buffer, size);

			TdrError.ErrorType iRet = pack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				// The caller's array and usedSize are replaced only on success; after a failed
				// write the caller keeps its old values.
				buffer = srcBuf.getBeginPtr();
				usedSize = srcBuf.getUsedSize();
			}
	
			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Normalizes the requested version: 0 or anything above CURRVERSION becomes
			// CURRVERSION. With both versions at 1, a cutVer of 0 or 7 becomes 1 and the following
			// BASEVERSION check passes.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			iRet = destBuf.writeInt32(iKey);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt64(ullValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			// Unlike pack, usedSize is reported even when reading failed, showing how far the read
			// got.
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			iRet = srcBuf.readInt32(ref(iKey));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt64(ref(ullValue));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian(); //设置为字符串主机序

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			iRet = srcBuf.readInt32(ref(iKey));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt64(ref(ullValue));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf visualBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref visualBuf, indent, separator);
			buffer = visualBuf.getVisualBuf();
			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
			// Both fields print in decimal with "{0:d}", so an ullValue of 255 shows as 255, not
			// in hex.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iKey]", "{0:d}", iKey);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullValue]", "{0:d}", ullValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}


		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref(sizeInfo));
			return iRet;
		}

		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without touching srcBuf or sizeInfo, so
		/// this type gives no size lookup from a buffer.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	
		protected override void onRelease()
		{
			// Resets both fields so a reused instance starts from zero, like a new one.
			iKey = 0;
			ullValue = 0;
		}

		protected override void onUse()
		{
		}
		
	};

}
