/*
 * Holds two unsigned 32-bit values and converts them to and from TDR buffers. The byte-array
 * overloads of pack, unpack and load check the caller's array, wrap it in a buffer from TPool and
 * hand off to the buffer overloads. Those overloads settle the cut version and then move
 * dwSSHeartBeatInterval followed by dwSSDownTolerantTime. load differs from unpack only in calling
 * disableEndian on the read buffer first. visualize prints both fields by name, and onRelease
 * zeroes them so a reused instance starts blank.
 */
using Protocol;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class HeartBeatConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		/// <summary>
		/// Returned by getClassId; TCaplusCfg passes the same kind of ID to TPool.Get when it needs
		/// a child object.
		/// </summary>
		public static readonly int CLASS_ID = 0x63;

		public static int usereflection = 0;

		/// <summary>
		/// Both versions are 1, so every requested cut version resolves to 1 in pack, unpack and
		/// load: 0 becomes 1, and 7 is lowered to 1.
		/// </summary>
		public static readonly uint BASEVERSION = 0x1;

		public static readonly uint CURRVERSION = 0x1;

		public uint dwSSHeartBeatInterval;

		public uint dwSSDownTolerantTime;

		public HeartBeatConf()
		{
		}

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Rejects a null or empty array, or a size larger than the array, before anything is
		/// written. On success buffer is replaced by the write buffer's start array and usedSize by
		/// the bytes written. On failure both keep their old values.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType errorType = this.pack(ref destBuf, cutVer);
			if (errorType == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return errorType;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 means the current version, and any value above CURRVERSION is lowered
			// to it.
			if (cutVer == 0u || HeartBeatConf.CURRVERSION < cutVer)
			{
				cutVer = HeartBeatConf.CURRVERSION;
			}
			if (HeartBeatConf.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The field order here must match unpack and load, since the stream carries only the
			// values and no field names.
			errorType = destBuf.writeUInt32(this.dwSSHeartBeatInterval);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwSSDownTolerantTime);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}

		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType result = this.unpack(ref srcBuf, cutVer);
			// usedSize is set even when unpacking fails, so it then tells how far reading got
			// before the error.
			usedSize = srcBuf.getUsedSize();
			return result;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || HeartBeatConf.CURRVERSION < cutVer)
			{
				cutVer = HeartBeatConf.CURRVERSION;
			}
			if (HeartBeatConf.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readUInt32(ref this.dwSSHeartBeatInterval);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwSSDownTolerantTime);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType result = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return result;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// Called before either field is read, so the setting covers both reads; this call is
			// the only difference from unpack(ref TdrReadBuf, uint).
			srcBuf.disableEndian();
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || HeartBeatConf.CURRVERSION < cutVer)
			{
				cutVer = HeartBeatConf.CURRVERSION;
			}
			if (HeartBeatConf.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readUInt32(ref this.dwSSHeartBeatInterval);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwSSDownTolerantTime);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}

		/// <summary>
		/// Collects output in a fresh TdrVisualBuf and hands back its text even when printing
		/// stopped partway with an error.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf tdrVisualBuf = new TdrVisualBuf();
			TdrError.ErrorType errorType = this.visualize(ref tdrVisualBuf, indent, separator);
			buffer = tdrVisualBuf.getVisualBuf();
			return errorType;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			errorType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwSSHeartBeatInterval]", "{0:d}", new object[]
			{
				this.dwSSHeartBeatInterval
			});
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwSSDownTolerantTime]", "{0:d}", new object[]
			{
				this.dwSSDownTolerantTime
			});
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}

		/// <summary>
		/// After these checks the work goes to the overload below, which returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO on every call, so sizeInfo is never written.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType sizeInfo2 = this.getSizeInfo(srcBuf, ref sizeInfo);
			return sizeInfo2;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return HeartBeatConf.CLASS_ID;
		}

		protected override void onRelease()
		{
			// Both fields are zeroed on release so a reused instance does not carry old values.
			this.dwSSHeartBeatInterval = 0u;
			this.dwSSDownTolerantTime = 0u;
		}

		protected override void onUse()
		{
		}
	}
}
