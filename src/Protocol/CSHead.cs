/*
 * Serializes a message header of five fields (message id, 64-bit uin, result, a tips string and
 * cbid) to and from TDR buffers, and renders it as text. Each byte-array entry point checks the
 * array, takes a pooled TdrReadBuf or TdrWriteBuf, and hands off to the buffer overload that does
 * the field-by-field work. pack and unpack share one layout in which szTips carries a 4-byte
 * length prefix and a trailing zero byte. load instead reads szTips with a fixed count of 256 and
 * no prefix. onRelease resets every field so a pooled instance can be reused.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class CSHead : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public int iMsgId;
		public ulong ullUin;
		public int iResult;
		public string szTips;
		public int iCbid;
		public static int usereflection = 0;

		public CSHead()
		{
			szTips = string.Empty;
		}

		public static readonly int CLASS_ID = 190;
		public static readonly uint BASEVERSION = 1U;
		public static readonly uint CURRVERSION = 1U;
		/// <summary>
		/// Upper bound on the szTips length prefix that unpack accepts, with the terminator
		/// counted.
		/// </summary>
		public static readonly uint LENGTH_szTips = 256U;
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for a null or empty array or a size larger than
		/// the array. On success, buffer is replaced by the write buffer's begin array and usedSize
		/// by the bytes written. On failure, both are left as they were.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType pack = this.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == pack)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return pack;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0 or above CURRVERSION becomes CURRVERSION. Both version constants are
			// 1, so any input ends as 1 and the check below does not return an error.
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = destBuf.writeInt32(iMsgId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = destBuf.writeUInt64(ullUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = destBuf.writeInt32(iResult);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// Remembers where the 4-byte length slot starts, so the slot can be filled in once the
			// string's size is known.
			int BeginUsedSize55 = destBuf.getUsedSize();
			//set count size
			ret = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			int BeginUsedSize84 = destBuf.getUsedSize();

		do
		{{
			ret = destBuf.writeCString(ref szTips, 256);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// This explicit zero byte is what unpack later requires as the last character and then
			// strips.
			ret = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}} while (false);

			// The length counts everything written after the slot. If writeCString emits 2 bytes
			// for "ok", the zero byte makes it 3, and 3 is patched into the slot at
			// BeginUsedSize55.
			int usedSize103 = destBuf.getUsedSize() - BeginUsedSize84;
			ret = destBuf.writeUInt32((uint)usedSize103, BeginUsedSize55);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = destBuf.writeInt32(iCbid);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType pack = this.unpack(ref srcBuf, cutVer);
			// usedSize is set even when unpacking fails, so it reports how far the read got.
			usedSize = srcBuf.getUsedSize();
			return pack;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32(ref iMsgId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt64(ref ullUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref iResult);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			//read count size
			uint unpack_szTips_count_info = 0;
			ret = srcBuf.readUInt32(ref unpack_szTips_count_info);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// The prefix is checked, in order, against the bytes remaining, the 256 limit and a
			// minimum of 1. A string written by pack always holds at least its terminator.
			if ((int)unpack_szTips_count_info > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)unpack_szTips_count_info > LENGTH_szTips)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > unpack_szTips_count_info)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString(ref szTips, (int)unpack_szTips_count_info);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// The last character must be the terminator that pack wrote. It is then removed, so
			// "ok\0" leaves szTips as "ok".
			if (szTips[szTips.Length - 1] != '\0')
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			szTips = szTips.Remove(szTips.Length - 1, 1);
			ret = srcBuf.readInt32(ref iCbid);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType pack = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return pack;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// disableEndian is called before any read, which unpack never does, so load reads in
			// whatever mode this call sets.
			srcBuf.disableEndian();

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32(ref iMsgId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt64(ref ullUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref iResult);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}


			// There is no length prefix here: a fixed count of 256 is passed, and no terminator
			// check or stripping follows.
			int load_szTips_count_info = 256;
			ret = srcBuf.readCString(ref szTips, load_szTips_count_info);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref iCbid);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf v_tdr_visual_buf38 = new tsf4g_tdr_csharp.TdrVisualBuf();
			TdrError.ErrorType bufOpPackRet = this.visualize(ref v_tdr_visual_buf38, indent, separator);
			// buffer receives the collected text even when visualizing failed part way through.
			buffer = v_tdr_visual_buf38.getVisualBuf();
			return bufOpPackRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMsgId]", "{0:d}", iMsgId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", ullUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iResult]", "{0:d}", iResult);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

		do
		{{
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTips]", ref szTips);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}} while (false);

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCbid]", "{0:d}", iCbid);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType getRet = this.getSizeInfo(srcBuf, ref sizeInfo);
			return getRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// Never produces a size: sizeInfo is left unchanged and this error code is returned.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return 190;
		}

		/// <summary>
		/// Clears every field so a pooled instance carries nothing into its next use.
		/// </summary>
		protected override void onRelease()
		{
			iMsgId = 0;
			ullUin = 0;
			iResult = 0;
			szTips = string.Empty;
			iCbid = 0;
		}

		protected override void onUse()
		{
		}
	}
}
