/*
 * Carries a buffer of up to 8192 signed bytes together with iLen, the number of bytes in use. pack
 * and unpack handle a four-byte iLen followed by exactly iLen bytes, after checking that iLen lies
 * between 0 and 8192. load reads iLen and then all 8192 bytes one at a time, whatever iLen holds.
 * Neither unpack nor onRelease clears bytes past iLen, so they keep earlier contents. visualize
 * prints the used bytes as hex values.
 */
using System;

namespace Protocol
{
	using tsf4g_tdr_csharp;
	using CHAR = System.SByte;
	using INT = System.Int32;
	using UINT = System.UInt32;

	public class MailMsgBufferUnit : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public INT iLen;
		public CHAR[] szBuffer;

		public MailMsgBufferUnit()
		{
			// Allocated at the full 8192 bytes up front; unpack and load only ever replace it with
			// a larger array, never a smaller one.
			szBuffer = new CHAR[8192];
		}

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public static readonly int CLASS_ID = 51;
		public static readonly UINT BASEVERSION = 1;
		public static readonly UINT CURRVERSION = 1;
        public static int usereflection = 0;

		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UINT cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf bufObj = TPool.TdrWriteBufGet(ref buffer, size);

			TdrError.ErrorType iRet = pack(ref bufObj, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = bufObj.getBeginPtr();
				usedSize = bufObj.getUsedSize();
			}

			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UINT cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}

			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = destBuf.writeInt32(iLen)))
			{
				return iRet;
			}




			// Out-of-range lengths are refused, and szBuffer, which is public, must be at least
			// iLen long.
			if (0 > iLen)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (8192 < iLen)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (szBuffer.Length < iLen)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			if (iLen > 0)
			{
				// The signed bytes are copied bit for bit into a byte array because writeBytes
				// takes bytes. With an element size of 1, iTotalLen equals iLen, so iLen 5 packs
				// as the four-byte length followed by 5 raw bytes, 9 bytes in all.
				int iTotalLen = iLen * 1;
				byte[] byteSzBuffer = new byte[iTotalLen];
				Buffer.BlockCopy(szBuffer, 0, byteSzBuffer, 0, iTotalLen);
				TdrBufUtil.covertBytesOrder(byteSzBuffer, 1);
				if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = destBuf.writeBytes(ref byteSzBuffer, iTotalLen)))
				{
					return iRet;
				}
			}


			return iRet;
		}


		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UINT cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf bufObj = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = unpack(ref bufObj, cutVer);

			usedSize = bufObj.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UINT cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}

			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}



			if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = srcBuf.readInt32(ref iLen)))
			{
				return iRet;
			}

			if (iLen < 0)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (iLen > 8192)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// The default 8192-slot array is never shorter than a valid iLen. An array that has
			// been replaced by a shorter one is swapped for a new one exactly iLen long.
			if (szBuffer.Length < iLen)
			{
				szBuffer = new CHAR[iLen];
			}
			if (iLen > 0)
			{
				// The bytes are read into a temporary array and copied over the first iLen slots;
				// the rest of szBuffer keeps what it held before.
				int iTotalLen = iLen * 1;
				byte[] byteSzBuffer = new byte[iTotalLen];
				if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = srcBuf.readBytes(ref byteSzBuffer, iTotalLen)))
				{
					return iRet;
				}
				TdrBufUtil.covertBytesOrder(byteSzBuffer, 1);
				Buffer.BlockCopy(byteSzBuffer, 0, szBuffer, 0, iTotalLen);
			}


			return iRet;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UINT cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf bufObj = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = load(ref bufObj, cutVer);

			usedSize = bufObj.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UINT cutVer)
		{
			// Byte-order conversion is switched off on srcBuf for this read.
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}

			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}



			if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = srcBuf.readInt32(ref iLen)))
			{
				return iRet;
			}


			// Unlike unpack, the whole fixed-size buffer is read byte by byte regardless of iLen,
			// so this layout always has 8192 bytes after the length.
			int szBuffer_count = 8192;
			if (szBuffer.Length < szBuffer_count)
			{
				szBuffer = new CHAR[8192];
			}
			for (int i = 0; i < szBuffer_count; i++)
			{
				if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = srcBuf.readInt8(ref szBuffer[i])))
				{
					return iRet;
				}
			}

			return iRet;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf bufObj = new TdrVisualBuf();

			TdrError.ErrorType iRet = visualize(ref bufObj, indent, separator);

			buffer = bufObj.getVisualBuf();

			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// iLen is printed before it is range-checked, so an out-of-range length appears in the
			// output ahead of the error.
			if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLen]", "{0:d}", iLen)))
			{
				return iRet;
			}

			if (0 > iLen)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (8192 < iLen)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[szBuffer]", iLen)))
			{
				return iRet;
			}
			// Only the first iLen bytes are shown, each as 0x followed by two hex digits, and a
			// single separator follows the whole run.
			for (int i = 0; i < iLen; i++)
			{
				if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = destBuf.sprintf("0x{0:x2}", szBuffer[i])))
				{
					return iRet;
				}
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != (iRet = destBuf.sprintf("{0}", separator)))
				return iRet;


			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UINT sizeInfo)
		{
			// The reader overload returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input, so
			// sizeInfo is never assigned here.
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf bufObj = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = getSizeInfo(bufObj, ref sizeInfo);

			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UINT sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}


		public override int getClassId()
		{
			return MailMsgBufferUnit.CLASS_ID;
		}

		protected override void onRelease()
		{
			// Only the length is reset; the bytes in szBuffer stay until a later unpack or load
			// overwrites them.
			iLen = 0;
		}
		protected override void onUse()
		{
		}
	}
}
