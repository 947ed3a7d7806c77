/*
 * Moves a request made of a 64-bit ullUid and a 32-bit iImageId between objects and byte buffers.
 * The byte-array overloads of pack, unpack and load check the array and size, wrap the array in a
 * pooled buffer and hand it to the buffer overloads. Those overloads clamp cutVer and then write
 * or read the two fields in turn. visualize prints both fields as text. getSizeInfo returns an
 * error on every path, and onRelease clears the fields when the instance goes back to the pool.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	/// <summary>
	/// Request to view another player's image: a 64-bit ullUid followed by a 32-bit iImageId,
	/// twelve bytes when packed.
	/// </summary>
	public class GSReqWatchImage : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public ulong ullUid;
		public int iImageId;
		public static readonly int CLASS_ID = 574;
		public static readonly uint BASEVERSION = 1u;
		public static readonly uint CURRVERSION = 1u;
		public static int usereflection;
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		/// <summary>
		/// buffer and usedSize are replaced only when packing succeeds; on failure the caller's
		/// buffer reference is left as passed in.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			TdrError.ErrorType ret;
			if (buffer == null)
			{
				ret = TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			else
			{
				// An empty array or a size larger than the array is rejected before a pooled
				// buffer is taken, so the writer never gets a limit past the array's end.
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
			// A cutVer of zero, or one newer than this class knows, means the current version; for
			// example both 0 and 7 resolve to 1.
			if (cutVer == 0u || GSReqWatchImage.CURRVERSION < cutVer)
			{
				cutVer = GSReqWatchImage.CURRVERSION;
			}
			if (GSReqWatchImage.BASEVERSION > cutVer)
			{
				ret = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			else
			{
				// Field order is fixed: ullUid then iImageId, and unpack and load read them in
				// that same order. Changing either side alone would shift every later byte.
				ret = destBuf.writeUInt64(this.ullUid);
				// iImageId is written only if ullUid was written, so a failure leaves at most the
				// first eight bytes in destBuf.
				if (ret == TdrError.ErrorType.TDR_NO_ERROR)
				{
					ret = destBuf.writeInt32(this.iImageId);
				}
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
					// usedSize is set even when unpacking fails, so it then reports how far
					// reading got rather than the size of a whole message.
					usedSize = srcBuf.getUsedSize();
				}
			}
			return ret;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || GSReqWatchImage.CURRVERSION < cutVer)
			{
				cutVer = GSReqWatchImage.CURRVERSION;
			}
			if (GSReqWatchImage.BASEVERSION > cutVer)
			{
				ret = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			else
			{
				// Reads in the same order that pack writes; if this read fails, iImageId keeps
				// whatever value it held before.
				ret = srcBuf.readUInt64(ref this.ullUid);
				if (ret == TdrError.ErrorType.TDR_NO_ERROR)
				{
					// If only this second read fails, ullUid already holds the new value, so the
					// object is left half-updated.
					ret = srcBuf.readInt32(ref this.iImageId);
				}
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
			// Endian conversion is off for load, so a uid packed by pack will not load back to the
			// same value on a platform where the byte orders differ.
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || GSReqWatchImage.CURRVERSION < cutVer)
			{
				cutVer = GSReqWatchImage.CURRVERSION;
			}
			if (GSReqWatchImage.BASEVERSION > cutVer)
			{
				ret = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			else
			{
				ret = srcBuf.readUInt64(ref this.ullUid);
				if (ret == TdrError.ErrorType.TDR_NO_ERROR)
				{
					ret = srcBuf.readInt32(ref this.iImageId);
				}
			}
			return ret;
		}
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
			// The text is handed back even when visualize fails, so the caller may get partial
			// output together with the error.
			buffer = destBuf.getVisualBuf();
			return ret;
		}
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// Both fields are printed at the same indent, and printing stops at the first failure.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]", "{0:d}", new object[]
			{
				this.ullUid
			});
			if (ret == TdrError.ErrorType.TDR_NO_ERROR)
			{
				ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iImageId]", "{0:d}", new object[]
				{
					this.iImageId
				});
			}
			return ret;
		}
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			TdrError.ErrorType result;
			// The same checks that guard pack and unpack are folded into one condition here.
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
			// This message has no size-prefix field, so an error is returned instead of a length.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		public override int getClassId()
		{
			return GSReqWatchImage.CLASS_ID;
		}
		protected override void onRelease()
		{
			// Both fields are cleared so a reused pooled request does not carry over the previous
			// target.
			this.ullUid = 0uL;
			this.iImageId = 0;
		}
		/// <summary>
		/// Nothing is set up when the instance is taken from the pool; the fields are reset in
		/// onRelease instead.
		/// </summary>
		protected override void onUse()
		{
		}
	}
}
