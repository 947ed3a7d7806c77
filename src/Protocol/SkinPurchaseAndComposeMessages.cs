/*
 * Defines four network messages that carry only 32-bit integers: a skin purchase request, its
 * response, a skin compose request and an adorn change request. Each one is packed, unpacked,
 * loaded or printed through the TDR library in a fixed field order. In each class, the byte-array
 * overloads check the buffer, get a reader or writer from TPool and pass it to the buffer-level
 * overload. That overload settles the version and then handles fields one at a time, returning at
 * the first error. Pooled instances are reset by onRelease, which zeroes every field.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	/// <summary>
	///  购买皮肤
	/// </summary>
	public class GSReqPurchaseSkin : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		// 协议包接口
		#region 协议包接口
		public GSReqPurchaseSkin()
		{

		}

		/// <summary>
		/// Type tag returned by getClassId; each message here has its own value, running from 503
		/// to 506.
		/// </summary>
		public static readonly int CLASS_ID = 503;
		/// <summary>
		/// Version range for this layout; with both limits at 1, every accepted cutVer ends up as
		/// 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		/// <summary>
		/// Needs no setup, because the only state is an int field whose default is already 0.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Packs into a caller-owned array and reports how many bytes were written through
		/// usedSize.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Rejects a null or empty array, or a size larger than the array; a smaller size is
			// accepted and limits the writer to the first size bytes.
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType terr = pack(ref destBuf, cutVer);
			// buffer and usedSize are updated only on success, so after a failed pack the caller's
			// usedSize keeps its previous value.
			if (TdrError.ErrorType.TDR_NO_ERROR == terr)
			{
				// Reassigns the caller's reference to the array the writer now holds, so callers
				// should read the result through buffer after the call.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return terr;
		}

		/// <summary>
		/// Writes the fields straight into an existing writer; the byte-array overload and any
		/// enclosing message both go through here.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 means "latest", and a newer request is lowered to what this class
			// knows. For example, 0 becomes 1 and 7 becomes 1.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			// After clamping, cutVer is at most CURRVERSION; this check turns it away only when it
			// is still below BASEVERSION.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// iId is the whole body: one 32-bit integer, which is 4 bytes on the wire.
			terr = destBuf.writeInt32(iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			return terr;
		}

		/// <summary>
		/// Decodes a message from the first size bytes of buffer into this instance's field.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType terr = unpack(ref srcBuf, cutVer);
			// usedSize is taken from the reader even when decoding failed, so it shows how far the
			// reader got, not only a success length.
			usedSize = srcBuf.getUsedSize();

			return terr;
		}

		/// <summary>
		/// Reads fields in the same order pack writes them; any change to one must be copied to the
		/// other, and to load.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			terr = srcBuf.readInt32(ref iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			return terr;
		}

		/// <summary>
		/// Same path as unpack, but routed through the load overload below.
		/// </summary>
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType terr = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return terr;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// The only difference from unpack: disableEndian is called on the reader before any
			// field is read, and the reader is left in that mode afterwards.
			srcBuf.disableEndian();

			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			terr = srcBuf.readInt32(ref iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			return terr;
		}

		/// <summary>
		/// Builds a fresh text buffer on each call and hands back its contents even if printing
		/// stopped with an error.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType terr = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();

			return terr;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			// Writes the field as a label plus a decimal number ("{0:d}"), so iId = 42 shows as
			// [iId] with 42, laid out using indent and separator.
			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			return terr;
		}

		/// <summary>
		/// Checks that the array is non-empty and that size fits, then passes a reader to the
		/// overload below.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType terr = getSizeInfo(srcBuf, ref sizeInfo);

			return terr;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO whatever the input, so a caller cannot get a
			// message length from this type.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		/// <summary>
		/// Gives the CLASS_ID static to code that only holds a WTdrObject reference.
		/// </summary>
		public override int getClassId()
		{
			return CLASS_ID;
		}

		#endregion

		// field
		public int iId;


		/// <summary>
		/// Returns the instance to a zero state when it is released, so a reused object does not
		/// carry an old iId into the next message.
		/// </summary>
		protected override void onRelease()
		{
			iId = 0;

		}

		/// <summary>
		/// No per-use setup; onRelease already leaves the field zeroed.
		/// </summary>
		protected override void onUse()
		{
		}

		public static int usereflection;
	}

	/// <summary>
	/// 预留
	/// </summary>
	public class GSRspPurchaseSkin : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		// 协议包接口
		#region 协议包接口
		public GSRspPurchaseSkin()
		{

		}

		/// <summary>
		/// Type tag 504, one above the purchase request that comes before it.
		/// </summary>
		public static readonly int CLASS_ID = 504;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType terr = pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == terr)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return terr;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// iReserve is the only field sent; its value is packed as is, with no check.
			terr = destBuf.writeInt32(iReserve);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			return terr;
		}

		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType terr = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return terr;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Fills iReserve from the reader; on failure the field may keep its old value, and the
			// error is returned.
			terr = srcBuf.readInt32(ref iReserve);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			return terr;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType terr = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return terr;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();

			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Same read as unpack, done after disableEndian has been applied to the reader.
			terr = srcBuf.readInt32(ref iReserve);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			return terr;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType terr = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();

			return terr;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			// Prints the field as [iReserve] followed by its decimal value.
			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserve]", "{0:d}", iReserve);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			return terr;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType terr = getSizeInfo(srcBuf, ref sizeInfo);

			return terr;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}

		#endregion

		// field
		public int iReserve;


		/// <summary>
		/// Zeroes iReserve so a pooled response starts clean on reuse.
		/// </summary>
		protected override void onRelease()
		{
			iReserve = 0;

		}

		protected override void onUse()
		{
		}

		public static int usereflection;
	}

	/// <summary>
	///   合成新皮肤
	/// </summary>
	public class GSReqComposeSkin : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		// 协议包接口
		#region 协议包接口
		public GSReqComposeSkin()
		{

		}

		/// <summary>
		/// Type tag 505 for the compose request.
		/// </summary>
		public static readonly int CLASS_ID = 505;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType terr = pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == terr)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return terr;
		}

		/// <summary>
		/// Body is two 32-bit integers, 8 bytes in total, written iId first and then
		/// iUniversalSlice.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			terr = destBuf.writeInt32(iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}
			// Reached only if iId was written; a write window of fewer than 8 bytes leaves no room
			// for this second field.
			terr = destBuf.writeInt32(iUniversalSlice);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			return terr;
		}

		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType terr = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return terr;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Reads iId from the first 4 bytes of the body; this must stay in step with the write
			// order in pack.
			terr = srcBuf.readInt32(ref iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}
			// Reads iUniversalSlice from the next 4 bytes; if this read fails, iId has already
			// been overwritten with the new value.
			terr = srcBuf.readInt32(ref iUniversalSlice);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			return terr;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType terr = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return terr;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();

			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			terr = srcBuf.readInt32(ref iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}
			// load reads the same two fields in the same order, after disableEndian.
			terr = srcBuf.readInt32(ref iUniversalSlice);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			return terr;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType terr = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();

			return terr;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}
			// Prints the second field after the first, so the printed text follows the wire order.
			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iUniversalSlice]", "{0:d}", iUniversalSlice);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			return terr;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType terr = getSizeInfo(srcBuf, ref sizeInfo);

			return terr;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}

		#endregion

		// field
		public int iId;
		/// <summary>
		/// Second field on the wire, packed after iId.
		/// </summary>
		public int iUniversalSlice;


		/// <summary>
		/// Both fields are cleared, so a reused compose request cannot resend an old value.
		/// </summary>
		protected override void onRelease()
		{
			iId = 0;
			iUniversalSlice = 0;

		}

		protected override void onUse()
		{
		}

		public static int usereflection;
	}

	/// <summary>
	///   重新请求一次装饰
	/// </summary>
	public class GSReqChangeAdorn : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		// 协议包接口
		#region 协议包接口
		public GSReqChangeAdorn()
		{

		}

		/// <summary>
		/// Type tag 506 for the adorn change request.
		/// </summary>
		public static readonly int CLASS_ID = 506;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType terr = pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == terr)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return terr;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Single 4-byte body holding iId, the same layout as the purchase request but under a
			// different CLASS_ID, so the tag is what tells the two apart.
			terr = destBuf.writeInt32(iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			return terr;
		}

		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType terr = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return terr;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Reads iId back; any error is returned at once.
			terr = srcBuf.readInt32(ref iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			return terr;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType terr = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return terr;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();

			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Reads iId the same way as unpack, but only after disableEndian has been called.
			terr = srcBuf.readInt32(ref iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			return terr;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType terr = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();

			return terr;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			// Prints iId as a decimal value labelled [iId].
			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			return terr;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType terr = getSizeInfo(srcBuf, ref sizeInfo);

			return terr;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}

		#endregion

		// field
		public int iId;


		/// <summary>
		/// Zeroes iId on release, so the next user of a pooled instance starts from 0.
		/// </summary>
		protected override void onRelease()
		{
			iId = 0;

		}

		protected override void onUse()
		{
		}

		public static int usereflection;
	}

}
