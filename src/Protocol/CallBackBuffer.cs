/*
 * Serializes a length-tagged block of up to 512 signed bytes, iLength followed by szBuffer, to and
 * from TDR buffers, and renders it as hex text. The byte-array overloads validate the array, take
 * a pooled buffer and pass it to the buffer overloads. pack and unpack first check that iLength
 * lies in 0..512, then write or read only the first iLength bytes. load reads iLength but then
 * always reads 512 bytes one by one, whatever iLength holds. szBuffer starts at 512 elements and
 * is replaced only when it is too short.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class CallBackBuffer : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public int iLength;
		/// <summary>
		/// Holds the payload; only the first iLength entries are packed or printed.
		/// </summary>
		public sbyte[] szBuffer;
		public static int usereflection = 0;

		public CallBackBuffer()
		{
			szBuffer = new sbyte[512];
		}

		public static readonly int CLASS_ID = 191;
		public static readonly uint BASEVERSION = 1U;
		public static readonly uint CURRVERSION = 1U;
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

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

			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// iLength is written before it is range-checked, so a failing check below returns with
			// those four bytes already in destBuf.
			ret = destBuf.writeInt32(iLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (0 > iLength)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (512 < iLength)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			if (szBuffer.Length < iLength)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

		if (0 < iLength)
		{
			// The element size is 1, so an iLength of 3 copies and writes 3 bytes, 7 bytes in
			// total with the length field.
			int v_szBufferSettedCount70 = iLength * 1;

			byte[] tempArray70 = new byte[v_szBufferSettedCount70];
			// BlockCopy moves the sbyte bits unchanged into a byte array, the type writeBytes
			// takes.
			System.Buffer.BlockCopy(szBuffer, 0, tempArray70, 0, v_szBufferSettedCount70);
			TdrBufUtil.covertBytesOrder(tempArray70, 1);

			ret = destBuf.writeBytes(ref tempArray70, v_szBufferSettedCount70);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{return ret;}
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

			ret = srcBuf.readInt32(ref iLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (0 > iLength)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (512 < iLength)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// szBuffer grows only when a shorter array has been assigned to it. Entries beyond
			// iLength keep their old values after the copy.
			if (szBuffer.Length < iLength)
			{
				szBuffer = new sbyte[iLength];
			}

		if (0 < iLength)
		{
			int v_szBufferSettedCount140 = iLength * 1;

			byte[] tempArray140 = new byte[v_szBufferSettedCount140];

			ret = srcBuf.readBytes(ref tempArray140, v_szBufferSettedCount140);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{return ret;}
			// Byte order is converted with element size 1 before copying back, mirroring pack.
			TdrBufUtil.covertBytesOrder(tempArray140, 1);
			System.Buffer.BlockCopy(tempArray140, 0, szBuffer, 0, v_szBufferSettedCount140);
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

			ret = srcBuf.readInt32(ref iLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// load ignores iLength for the payload and always reads 512 single bytes, so the array
			// must hold at least that many.
			if (szBuffer.Length < 512)
			{
				szBuffer = new sbyte[512];
			}

		do
		{{
			for (int i = 0; i < 512; i++)
			{
				ret = srcBuf.readInt8(ref szBuffer[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					// This break leaves only the for loop. The check after the loop leaves the do
					// block, and the error is then returned.
					break;
				}

			}

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				break;
			}

		}} while (false);


			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf v_tdr_visual_buf45 = new tsf4g_tdr_csharp.TdrVisualBuf();
			TdrError.ErrorType bufOpPackRet = this.visualize(ref v_tdr_visual_buf45, indent, separator);
			buffer = v_tdr_visual_buf45.getVisualBuf();
			return bufOpPackRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLength]", "{0:d}", iLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (0 > iLength)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (512 < iLength)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

		do
		{{
			// A header or separator failure breaks out and returns ret, while an element failure
			// returns at once; either way the caller gets the same error.
			ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[szBuffer]", iLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				break;
			}
			for (int i = 0; i < iLength; i++)
			{
				// Each byte is printed as 0x followed by two hex digits, for the first iLength
				// bytes only.
				ret = destBuf.sprintf("0x{0:x2}", szBuffer[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}

			}

			ret = destBuf.sprintf("{0}", separator);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				break;
			}
		}} while (false);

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
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return 191;
		}

		protected override void onRelease()
		{
			// Only iLength is reset. szBuffer keeps its size and contents, which pack ignores
			// beyond iLength.
			iLength = 0;
		}

		protected override void onUse()
		{
		}
	}
}
