/*
 * Carries two strings, szShowMsg and szPicture, and converts them to and from bytes. pack and
 * unpack use a variable layout: each string is preceded by a 32-bit byte count that covers the
 * string and a trailing zero byte. pack reserves that count, writes the string, then patches the
 * count in afterwards. load instead reads two fixed 256-byte fields with no count. The byte[]
 * overloads check the buffer, take a read or write buffer from TPool and delegate to the buffer
 * overloads, and onRelease resets both strings to empty.
 */
namespace Protocol
{
	public class GSPVEInfoNotify : global::tsf4g_tdr_csharp.WTdrObject, global::tsf4g_tdr_csharp.IPackable, global::tsf4g_tdr_csharp.IUnpackable, global::tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public GSPVEInfoNotify()
		{
			// Both strings start empty, the same state that onRelease restores.
			this.szShowMsg = string.Empty;
			this.szPicture = string.Empty;
		}
		public static readonly int CLASS_ID = 476;
		public static readonly uint BASEVERSION = 1u;
		public static readonly uint CURRVERSION = 1u;
		/// <summary>
		/// Upper bound that unpack accepts for the szShowMsg count, in bytes including the zero
		/// terminator. pack and load use the literal 256 instead.
		/// </summary>
		public static readonly uint LENGTH_szShowMsg = 256u;
		public static readonly uint LENGTH_szPicture = 256u;
		public string szShowMsg;
		public string szPicture;
		/// <summary>
		/// Nothing needs preparing, since the constructor and onRelease already set the strings, so
		/// this always reports success.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		/// <summary>
		/// buffer and usedSize are written back only when packing succeeds.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrWriteBuf destBuf = global::tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType result = this.pack(ref destBuf, cutVer);
			if (result == global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return result;
		}
		public global::tsf4g_tdr_csharp.TdrError.ErrorType pack(ref global::tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType errorType = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// With CURRVERSION and BASEVERSION both 1, every cutVer is normalised to 1 here,
			// because 0 or anything above 1 becomes 1.
			if (cutVer == 0u || global::Protocol.GSPVEInfoNotify.CURRVERSION < cutVer)
			{
				cutVer = global::Protocol.GSPVEInfoNotify.CURRVERSION;
			}
			if (global::Protocol.GSPVEInfoNotify.BASEVERSION > cutVer)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// usedSize marks where the 4-byte count for szShowMsg will go. reserve skips over that
			// space so the string can be written first.
			int usedSize = destBuf.getUsedSize();
			errorType = destBuf.reserve(4);
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			int usedSize2 = destBuf.getUsedSize();
			// writeCString is limited to 256 bytes. The explicit zero byte after it is the
			// terminator that unpack later checks for.
			errorType = destBuf.writeCString(ref this.szShowMsg, 256);
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt8(0);
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The count is the number of bytes written since the reserved slot, the string plus
			// the terminator. For a 3-byte string it is 4, and it is stored back at the saved
			// offset.
			int num = destBuf.getUsedSize() - usedSize2;
			errorType = destBuf.writeUInt32((uint)num, usedSize);
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// szPicture repeats the same reserve, write, terminate and back-patch sequence with
			// its own offsets.
			int usedSize3 = destBuf.getUsedSize();
			errorType = destBuf.reserve(4);
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			int usedSize4 = destBuf.getUsedSize();
			errorType = destBuf.writeCString(ref this.szPicture, 256);
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt8(0);
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			int num2 = destBuf.getUsedSize() - usedSize4;
			return destBuf.writeUInt32((uint)num2, usedSize3);
		}
		public global::tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrReadBuf srcBuf = global::tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType result = this.unpack(ref srcBuf, cutVer);
			// usedSize is reported whether or not unpacking succeeded.
			usedSize = srcBuf.getUsedSize();
			return result;
		}
		public global::tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType errorType = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || global::Protocol.GSPVEInfoNotify.CURRVERSION < cutVer)
			{
				cutVer = global::Protocol.GSPVEInfoNotify.CURRVERSION;
			}
			if (global::Protocol.GSPVEInfoNotify.BASEVERSION > cutVer)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			uint num = 0u;
			errorType = srcBuf.readUInt32(ref num);
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The count is checked against the bytes left in srcBuf, then against
			// LENGTH_szShowMsg, and must be at least 1 to leave room for the terminator. For
			// example, a count of 300 fails as too big and 0 fails as too small.
			if (num > (uint)srcBuf.getLeftSize())
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (num > global::Protocol.GSPVEInfoNotify.LENGTH_szShowMsg)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1u > num)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			errorType = srcBuf.readCString(ref this.szShowMsg, (int)num);
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The last character read must be the zero terminator written by pack, and it is then
			// removed. A count of 4 covering "abc" plus the zero therefore leaves "abc".
			if (0 != this.szShowMsg[this.szShowMsg.Length - 1])
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			this.szShowMsg = this.szShowMsg.Remove(this.szShowMsg.Length - 1, 1);
			uint num2 = 0u;
			// szPicture is read with the same checks, this time against LENGTH_szPicture.
			errorType = srcBuf.readUInt32(ref num2);
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			if (num2 > (uint)srcBuf.getLeftSize())
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (num2 > global::Protocol.GSPVEInfoNotify.LENGTH_szPicture)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1u > num2)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			errorType = srcBuf.readCString(ref this.szPicture, (int)num2);
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			if (0 != this.szPicture[this.szPicture.Length - 1])
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			this.szPicture = this.szPicture.Remove(this.szPicture.Length - 1, 1);
			return errorType;
		}
		public global::tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrReadBuf srcBuf = global::tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType result = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return result;
		}
		public global::tsf4g_tdr_csharp.TdrError.ErrorType load(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// load uses a fixed layout: endian handling on srcBuf is switched off, and each string
			// is read with no count and no terminator check.
			srcBuf.disableEndian();
			global::tsf4g_tdr_csharp.TdrError.ErrorType errorType = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || global::Protocol.GSPVEInfoNotify.CURRVERSION < cutVer)
			{
				cutVer = global::Protocol.GSPVEInfoNotify.CURRVERSION;
			}
			if (global::Protocol.GSPVEInfoNotify.BASEVERSION > cutVer)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			int bytes = 256;
			// As in unpack, readCString is given the number of bytes to read, here the full
			// 256-byte field for each string.
			errorType = srcBuf.readCString(ref this.szShowMsg, bytes);
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			int bytes2 = 256;
			errorType = srcBuf.readCString(ref this.szPicture, bytes2);
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		public global::tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			global::tsf4g_tdr_csharp.TdrVisualBuf destBuf = new global::tsf4g_tdr_csharp.TdrVisualBuf();
			global::tsf4g_tdr_csharp.TdrError.ErrorType result = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return result;
		}
		/// <summary>
		/// Prints each string under its bracketed name in declaration order, stopping at the first
		/// printString error.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref global::tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType errorType = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			errorType = global::tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szShowMsg]", ref this.szShowMsg);
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = global::tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szPicture]", ref this.szPicture);
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		public global::tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrReadBuf srcBuf = global::tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			return this.getSizeInfo(srcBuf, ref sizeInfo);
		}
		/// <summary>
		/// Size information is not available for this type, so this always returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO. The byte[] overload above returns the same once its
		/// buffer check passes.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		public static int usereflection = 0;
		public override int getClassId()
		{
			return global::Protocol.GSPVEInfoNotify.CLASS_ID;
		}
		/// <summary>
		/// Resets both strings to empty when the object is released, matching the constructor's
		/// initial state.
		/// </summary>
		protected override void onRelease()
		{
			this.szShowMsg = string.Empty;
			this.szPicture = string.Empty;
		}
		protected override void onUse()
		{
		}
	}
}
