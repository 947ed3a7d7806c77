/*
 * Serializes a message whose only payload is the 32-bit iReserve field. The byte-array overloads
 * check the array and size, take a pooled reader or writer over it, and hand off to the buffer
 * overloads. Those clamp cutVer and then write or read the single integer. load differs from
 * unpack only in calling disableEndian on the reader first; visualize prints the field, and
 * onRelease zeroes it so a pooled instance starts clean.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class GSResGetImageInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public int iReserve;
		public static readonly int CLASS_ID = 572;
		public static readonly uint BASEVERSION = 1u;
		public static readonly uint CURRVERSION = 1u;
		public static int usereflection;
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			TdrError.ErrorType ret;
			if (buffer == null)
			{
				ret = TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			else
			{
				// A null or empty array, or a size past its end, fails here before any reader or
				// writer is taken from the pool.
				if (buffer.GetLength(0) == 0L || size > buffer.GetLength(0))
				{
					ret = TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
				}
				else
				{
					TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
					ret = this.pack(ref destBuf, cutVer);
					if (ret == TdrError.ErrorType.TDR_NO_ERROR)
					{
						// The output parameters change only when the write succeeded; on failure
						// the caller's buffer and usedSize keep their old values.
						buffer = destBuf.getBeginPtr();
						usedSize = destBuf.getUsedSize();
					}
				}
			}
			return ret;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 means the current version, and any value above 1 is also clamped to 1;
			// because BASEVERSION equals CURRVERSION, the following check never fails.
			if (cutVer == 0u || GSResGetImageInfo.CURRVERSION < cutVer)
			{
				cutVer = GSResGetImageInfo.CURRVERSION;
			}
			if (GSResGetImageInfo.BASEVERSION > cutVer)
			{
				ret = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			else
			{
				ret = destBuf.writeInt32(this.iReserve);
			}
			return ret;
		}
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			TdrError.ErrorType ret;
			if (buffer == null)
			{
				ret = TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			else
			{
				if (buffer.GetLength(0) == 0L || size > buffer.GetLength(0))
				{
					ret = TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
				}
				else
				{
					TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
					ret = this.unpack(ref srcBuf, cutVer);
					// usedSize is set whether or not the read succeeded, so on failure it shows
					// how far the reader advanced.
					usedSize = srcBuf.getUsedSize();
				}
			}
			return ret;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || GSResGetImageInfo.CURRVERSION < cutVer)
			{
				cutVer = GSResGetImageInfo.CURRVERSION;
			}
			if (GSResGetImageInfo.BASEVERSION > cutVer)
			{
				ret = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			else
			{
				ret = srcBuf.readInt32(ref this.iReserve);
			}
			return ret;
		}
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			TdrError.ErrorType ret;
			if (buffer == null)
			{
				ret = TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			else
			{
				if (buffer.GetLength(0) == 0L || size > buffer.GetLength(0))
				{
					ret = TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
				}
				else
				{
					TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
					ret = this.load(ref srcBuf, cutVer);
					usedSize = srcBuf.getUsedSize();
				}
			}
			return ret;
		}
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// This call is the only difference from unpack; the single integer is then read the
			// same way.
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || GSResGetImageInfo.CURRVERSION < cutVer)
			{
				cutVer = GSResGetImageInfo.CURRVERSION;
			}
			if (GSResGetImageInfo.BASEVERSION > cutVer)
			{
				ret = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			else
			{
				ret = srcBuf.readInt32(ref this.iReserve);
			}
			return ret;
		}
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return ret;
		}
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// iReserve is printed as a decimal integer under the label [iReserve].
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserve]", "{0:d}", new object[]
			{
				this.iReserve
			});
			return ret;
		}
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			TdrError.ErrorType result;
			if (buffer == null || buffer.GetLength(0) == 0L || size > buffer.GetLength(0))
			{
				result = TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			else
			{
				TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
				TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
				result = ret;
			}
			return result;
		}
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// This type defines no size field, so size probing always fails with
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		public override int getClassId()
		{
			return GSResGetImageInfo.CLASS_ID;
		}
		protected override void onRelease()
		{
			// Zeroing the field means a reused instance packs 0 until iReserve is set again.
			this.iReserve = 0;
		}
		protected override void onUse()
		{
		}
	}
}
