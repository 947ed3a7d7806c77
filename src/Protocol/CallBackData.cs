/*
 * Serializes a callback record of a 64-bit event id, a 32-bit command id, a nested CallBackBuffer
 * and a 32-bit client callback id through the TDR buffer classes. The byte-array overloads of
 * pack, unpack, load and getSizeInfo check the array, wrap it in a pooled read or write buffer and
 * hand off to the buffer overload. pack, unpack and load clamp cutVer and then handle the fields
 * in one fixed order, stopping at the first error. load reads the same layout as unpack after
 * calling disableEndian. The nested buffer is pooled: onRelease hands it back and onUse fetches
 * another, so serializing needs onUse to have run after any release.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	/// <summary>
	/// Callback record nesting a CallBackBuffer; its bytes sit between iCmdid and iClientCbId in
	/// every encoding.
	/// </summary>
	public class CallBackData : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public ulong ullEventId;
		public int iCmdid;
		public CallBackBuffer stCallBackBuffer;
		public int iClientCbId;
		public static int usereflection = 0;

		/// <summary>
		/// The child buffer comes from the TDR pool rather than new, so it has to be released back
		/// in onRelease.
		/// </summary>
		public CallBackData()
		{
			if (null == stCallBackBuffer)
			{
				stCallBackBuffer = tsf4g_tdr_csharp.TPool.Get<CallBackBuffer>(CallBackBuffer.CLASS_ID);
			}
		}

		/// <summary>
		/// getClassId returns the same 192 as a literal, so changing this value means changing that
		/// method too.
		/// </summary>
		public static readonly int CLASS_ID = 192;
		public static readonly uint BASEVERSION = 1U;
		public static readonly uint CURRVERSION = 1U;
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// The array must be non-null and non-empty, and size may not exceed its length; a
			// smaller size is allowed and limits the buffer to the first size bytes, so a 64-byte
			// array with size 100 is rejected.
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType pack = this.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == pack)
			{
				// These assignments happen only on success, so after a failure buffer and usedSize
				// keep the caller's values.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return pack;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0 means the current version, and anything above CURRVERSION is lowered
			// to it. With both versions at 1, a cutVer of 0 or 7 becomes 1, so the BASEVERSION
			// check below can only reject a value once BASEVERSION is raised.
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Wire order is 8 bytes of event id, 4 bytes of command id, the nested buffer's own
			// bytes, then 4 bytes of client id, so the record is 16 bytes plus the nested size.
			ret = destBuf.writeUInt64(ullEventId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = destBuf.writeInt32(iCmdid);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// Passes the same cutVer down so the nested object follows the parent's version limit.
			ret = this.stCallBackBuffer.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = destBuf.writeInt32(iClientCbId);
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
			// Unlike pack, usedSize is set even when reading fails, reporting how far the read got
			// before the error.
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

			// Fields are read in exactly the order pack writes them; changing the order on one
			// side alone breaks round trips. Fields read before a failure keep their new values.
			ret = srcBuf.readUInt64(ref ullEventId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref iCmdid);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = this.stCallBackBuffer.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref iClientCbId);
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
			// Sets host byte order before reading; the nested load also sets it, so no field is
			// read in network order.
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

			ret = srcBuf.readUInt64(ref ullEventId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref iCmdid);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// The nested object goes through load rather than unpack, so its fields use the same
			// byte order as this record's.
			ret = this.stCallBackBuffer.load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref iClientCbId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			// A new visual buffer is built on each call, and the caller's string is replaced with
			// its text whether or not an error occurred.
			tsf4g_tdr_csharp.TdrVisualBuf v_tdr_visual_buf59 = new tsf4g_tdr_csharp.TdrVisualBuf();
			TdrError.ErrorType bufOpPackRet = this.visualize(ref v_tdr_visual_buf59, indent, separator);
			buffer = v_tdr_visual_buf59.getVisualBuf();
			return bufOpPackRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullEventId]", "{0:d}", ullEventId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCmdid]", "{0:d}", iCmdid);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

		// The loop body runs once; it only groups the label and the nested object's printing into
		// one block.
		do
		{{
			// Prints the label line for the nested field before its own fields are written beneath
			// it.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCallBackBuffer]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// A negative indent is passed on unchanged, while a non-negative one goes one level
			// deeper for nested fields.
			if (0 > indent)
			{
				ret = this.stCallBackBuffer.visualize(ref destBuf, indent, separator);
			}
			else
			{
				ret = this.stCallBackBuffer.visualize(ref destBuf, indent + 1, separator);
			}

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}} while (false);

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iClientCbId]", "{0:d}", iClientCbId);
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
			// Always returns this error and leaves sizeInfo unchanged, so the record's length has
			// to come from the usedSize reported by pack, unpack or load.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return 192;
		}

		protected override void onRelease()
		{
			// Zeroing every scalar makes an instance taken again from the pool start with default
			// values rather than those of its last use.
			ullEventId = 0;
			iCmdid = 0;
			// Returns the pooled child and clears the reference so a released object cannot reach
			// it; onUse takes a fresh one.
			if (null != this.stCallBackBuffer)
			{
				this.stCallBackBuffer.release();
				this.stCallBackBuffer = null;
			}

			iClientCbId = 0;
		}

		/// <summary>
		/// Restores the child after a pool release set it to null, so pack and unpack never see a
		/// null stCallBackBuffer.
		/// </summary>
		protected override void onUse()
		{
			if (null == stCallBackBuffer)
			{
				stCallBackBuffer = tsf4g_tdr_csharp.TPool.Get<CallBackBuffer>(CallBackBuffer.CLASS_ID);
			}
		}
	}
}
