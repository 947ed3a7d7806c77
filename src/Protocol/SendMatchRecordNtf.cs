/*
 * Writes and reads a three-field notification, a 64-bit ullUin followed by the 32-bit iPlat and
 * iMatchId, through the tsf4g TDR runtime. The byte-array entry points check the buffer, wrap it
 * through TPool and call the buffer overloads. Those overloads normalize cutVer and then handle
 * the fields in one fixed order shared by pack, unpack, load and visualize. Release zeroes all
 * three fields.
 */
namespace Protocol
{
	/// <summary>
	/// CLASS_ID 822 is what getClassId returns. BASEVERSION and CURRVERSION are both 1, so every
	/// cutVer accepted by the overloads collapses to 1.
	/// </summary>
	public class SendMatchRecordNtf : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public SendMatchRecordNtf()
		{
		}
		public static readonly int CLASS_ID = 822;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public ulong ullUin;
		public int iPlat;
		public int iMatchId;

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Rejects a null or empty buffer, or a size past the array's end. On success buffer
		/// becomes the write buffer's begin pointer and usedSize the bytes written; on error both
		/// keep their previous values.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = this.pack(ref destBuf, cutVer);
			if (errorType == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return errorType;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// cutVer 0 means current, and anything above CURRVERSION is clamped to it, so both 0
			// and 9 become 1.
			if (cutVer == 0u || SendMatchRecordNtf.CURRVERSION < cutVer)
			{
				cutVer = SendMatchRecordNtf.CURRVERSION;
			}
			if (SendMatchRecordNtf.BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The wire order is ullUin, iPlat, iMatchId; unpack and load read in the same order,
			// so any reordering must be made in all three.
			errorType = destBuf.writeUInt64(this.ullUin);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeInt32(this.iPlat);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeInt32(this.iMatchId);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}

		/// <summary>
		/// usedSize is set from the read buffer even when the inner unpack fails, so it shows how
		/// far reading got.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || SendMatchRecordNtf.CURRVERSION < cutVer)
			{
				cutVer = SendMatchRecordNtf.CURRVERSION;
			}
			if (SendMatchRecordNtf.BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Each read returns at its first error, so if iMatchId cannot be read, ullUin and
			// iPlat have already been overwritten and the object is half updated.
			errorType = srcBuf.readUInt64(ref this.ullUin);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readInt32(ref this.iPlat);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readInt32(ref this.iMatchId);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return result;
		}

		/// <summary>
		/// Calls disableEndian on the read buffer first; apart from that, it matches unpack field
		/// for field.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || SendMatchRecordNtf.CURRVERSION < cutVer)
			{
				cutVer = SendMatchRecordNtf.CURRVERSION;
			}
			if (SendMatchRecordNtf.BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readUInt64(ref this.ullUin);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readInt32(ref this.iPlat);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readInt32(ref this.iMatchId);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return result;
		}

		/// <summary>
		/// Prints the three fields in wire order as labelled decimal entries, using the caller's
		/// indent and separator, and stops at the first error.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", new object[]
			{
				this.ullUin
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPlat]", "{0:d}", new object[]
			{
				this.iPlat
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMatchId]", "{0:d}", new object[]
			{
				this.iMatchId
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}

		/// <summary>
		/// Checks the buffer length and size, then defers to the overload below, which returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.getSizeInfo(srcBuf, ref sizeInfo);
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return SendMatchRecordNtf.CLASS_ID;
		}

		/// <summary>
		/// Zeroes all three fields when the object is released.
		/// </summary>
		protected override void onRelease()
		{
			this.ullUin = 0uL;
			this.iPlat = 0;
			this.iMatchId = 0;
		}

		protected override void onUse()
		{
		}

		public static int usereflection;
	}
}
