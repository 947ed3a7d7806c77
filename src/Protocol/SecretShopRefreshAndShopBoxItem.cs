/*
 * Three message records are defined here, each turning its fields into bytes and back. pack writes
 * the fields in declaration order, unpack reads them back in the same order, load reads a
 * fixed-width layout after calling disableEndian on the read buffer, and visualize renders each
 * field as labelled text. Each byte[] overload checks the array and size, takes a buffer wrapper
 * from TPool, and hands it to the overload that works on the wrapper. ShopBoxItem holds a nested
 * AttrItem taken from TPool, and its onUse and onRelease hooks decide whether that member is
 * present.
 */
namespace Protocol
{

	/// <summary>
	/// Request record whose wire form is one byte, bDummy, so a successful pack reports usedSize 1.
	/// </summary>
	public class CSSecretShopRefreshReq : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public byte bDummy;
		public static int usereflection;

		// constructer
		public CSSecretShopRefreshReq ()
		{
		}

		// Read enter
		public static readonly int CLASS_ID = 828;
		/// <summary>
		/// BASEVERSION and CURRVERSION are both 1, so every cutVer is clamped to 1 and the
		/// too-small check below can never fail for this type: 0 becomes 1, 7 becomes 1, 1 stays 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public tsf4g_tdr_csharp.TdrError.ErrorType construct() 
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}


		/// <summary>
		/// Rejects a null or empty array, or a size larger than the array, before any pooled buffer
		/// is taken. buffer and usedSize are written back only on success, so after a failure the
		/// caller's usedSize keeps its old value.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size,ref int usedSize, uint cutVer) 
		{
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);

			if(ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				// buffer is reassigned from the write buffer's start, so callers must use the
				// returned reference rather than the array they passed in.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0 means "current", and a value newer than this type knows is lowered to
			// CURRVERSION. Only after this clamp is the lower bound tested.
			if(cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if(BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = destBuf.writeUInt8(this.bDummy);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			return ret;
		}

		/// <summary>
		/// Unlike pack, usedSize is set whether or not the read succeeded, so after a failure it
		/// reports how far the reader got.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if(cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if(BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Reads the single byte into bDummy. A buffer with no bytes left fails here with the
			// reader's error and leaves bDummy unchanged.
			ret = srcBuf.readUInt8(ref this.bDummy);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			return ret;
		}


		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// disableEndian is called on the wrapper before the version check, so the wrapper's
			// mode changes even when load then returns TDR_ERR_CUTVER_TOO_SMALL.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if(cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if(BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt8(ref this.bDummy);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			return ret;
		}

		/// <summary>
		/// Builds a new visual buffer and always copies its text into buffer, even when the
		/// returned code is an error. A failed call can therefore yield partial output.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

			tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);

			buffer = destBuf.getVisualBuf();

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// Prints the byte as two hex digits, for example a bDummy of 10 appears as 0x0a.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bDummy]", "0x{0:x2}", bDummy);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			return ret;
		}


		// get sizeinfo api
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			// Passes the length checks and then defers to the wrapper overload, so the result is
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO whenever the checks pass.
			if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

			return ret;
		}


		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo as the caller set it.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}


		/// <summary>
		/// Returns 828, the same kind of per-type id that ShopBoxItem passes to TPool.Get for its
		/// nested AttrItem.
		/// </summary>
		public override int getClassId() {
			return CLASS_ID;
		}

		// free all Resource
		protected override void onRelease()
		{
			// Zeroes the field so that an instance handed out again starts from 0.
			this.bDummy = 0;
		}

		protected override void onUse()
		{

		}

	}

	/// <summary>
	/// Response record with the same one-byte layout and version rules as the request; only
	/// CLASS_ID differs (829). Changes to one layout do not carry over to the other.
	/// </summary>
	public class CSSecretShopRefreshRsp : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public byte bDummy;
		public static int usereflection;

		// constructer
		public CSSecretShopRefreshRsp ()
		{
		}

		// Read enter
		public static readonly int CLASS_ID = 829;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public tsf4g_tdr_csharp.TdrError.ErrorType construct() 
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}


		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size,ref int usedSize, uint cutVer) 
		{
			// Same validation as the request's pack. The write buffer comes from TPool over the
			// caller's array, limited to size.
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);

			if(ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if(cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if(BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = destBuf.writeUInt8(this.bDummy);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);

			// usedSize is written even on failure, matching the request's unpack.
			usedSize = srcBuf.getUsedSize();

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if(cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if(BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt8(ref this.bDummy);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			return ret;
		}


		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Turns off endian handling on the shared wrapper before reading. The wrapper stays in
			// that mode for whatever the caller reads from it next.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if(cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if(BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt8(ref this.bDummy);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

			tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);

			buffer = destBuf.getVisualBuf();

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// One hex line, labelled [bDummy], is the whole visual output for this record.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bDummy]", "0x{0:x2}", bDummy);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			return ret;
		}


		// get sizeinfo api
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

			return ret;
		}


		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {
			// No size information is provided for this record; every call returns this error code.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}


		public override int getClassId() {
			return CLASS_ID;
		}

		// free all Resource
		protected override void onRelease()
		{
			// Resets the only field when the instance is released.
			this.bDummy = 0;
		}

		protected override void onUse()
		{

		}

	}

	/// <summary>
	/// Shop box entry: an int32 type, a length-prefixed name of at most 64 bytes including its
	/// terminator, a nested AttrItem and a one-byte pop flag, written in that order.
	/// </summary>
	public class ShopBoxItem : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public int iBoxType;
		public string szBoxName;
		public AttrItem stBoxItem;
		public byte bNeedPop;
		public static int usereflection;

		// constructer
		public ShopBoxItem ()
		{
			// The name starts empty rather than null, so pack and visualize work on a freshly
			// built instance. In the constructor stBoxItem is always null at the check, so an
			// AttrItem is always taken from TPool.
			this.szBoxName = "";
			if(this.stBoxItem == null) {
				this.stBoxItem = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}
		}

		// Read enter
		public static readonly int CLASS_ID = 830;
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// cutVer is clamped against 55 and then passed on to stBoxItem. A caller passing 0
		/// therefore sends 55 to the nested AttrItem, not 0.
		/// </summary>
		public static readonly uint CURRVERSION = 55;

		// Entry szBoxName MSB
		public static readonly uint LENGTH_szBoxName = 64;

		/// <summary>
		/// Resets iBoxType, then stBoxItem, then bNeedPop, stopping at the first error, so a
		/// failing nested construct leaves bNeedPop untouched. szBoxName is not reset here.
		/// stBoxItem must be non-null, which after onRelease holds only once onUse has run.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct() 
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			this.iBoxType = 0;

			ret = this.stBoxItem.construct();

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			this.bNeedPop = 0;

			return ret;
		}


		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size,ref int usedSize, uint cutVer) 
		{
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);

			if(ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if(cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if(BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The box type goes first as four bytes.
			ret = destBuf.writeInt32(this.iBoxType);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			// Remembers where the 4-byte name length belongs and reserves it now. The real length
			// is patched in only after the name's size is known.
			int begin_szBoxName = destBuf.getUsedSize();
			ret = destBuf.reserve(4);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			// The length counts from here, after the reserved prefix, so the prefix excludes its
			// own 4 bytes.
			int begin_tmp_szBoxName = destBuf.getUsedSize();

			// The name is written with a 64 limit, the same bound unpack enforces through
			// LENGTH_szBoxName.
			ret = destBuf.writeCString(ref this.szBoxName,64);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			// Writes the terminating zero byte, which is part of the counted length. A name that
			// encodes to 4 bytes yields a prefix of 5.
			ret = destBuf.writeUInt8(0);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			int used_szBoxName = destBuf.getUsedSize() - begin_tmp_szBoxName;

			// Writes the measured length back into the reserved slot at begin_szBoxName,
			// completing the prefix in place.
			ret = destBuf.writeUInt32((uint)used_szBoxName, begin_szBoxName);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			// The nested item follows the name using the already clamped cutVer. Any error from it
			// stops packing before bNeedPop is written.
			ret = this.stBoxItem.pack(ref destBuf, cutVer);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret = destBuf.writeUInt8(this.bNeedPop);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();

			return ret;
		}

		/// <summary>
		/// Reads fields in pack's order. An error at any step returns at once, leaving the fields
		/// already read updated and the rest unchanged.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if(cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if(BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32(ref this.iBoxType);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			uint tmp_szBoxName = 0;

			// Reads the 4-byte name length that pack patched in.
			ret = srcBuf.readUInt32(ref tmp_szBoxName);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			// The length is checked in a fixed order: first against the bytes left, then against
			// the 64 maximum, then against a minimum of 1. With enough bytes left, 70 fails as too
			// big and 0 fails as too small, because even an empty name carries its terminator.
			if((int)tmp_szBoxName > srcBuf.getLeftSize()){
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if((int)tmp_szBoxName > LENGTH_szBoxName) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if(1 > tmp_szBoxName) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			// Reads exactly the prefixed number of bytes, terminator included.
			ret = srcBuf.readCString(ref this.szBoxName,(int)tmp_szBoxName);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			// The last character must be the terminator that pack writes; any other character
			// means the prefix and the content disagree. For a prefix of 5 over "Gold\0" the check
			// passes and the removal below leaves "Gold".
			if(this.szBoxName[this.szBoxName.Length - 1] != '\0') 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			//truncate the char '\0'.
			this.szBoxName = this.szBoxName.Remove(this.szBoxName.Length - 1, 1);

			// The nested item is read with the same clamped cutVer, so both sides must agree on
			// the version for the remaining bytes to line up.
			ret = this.stBoxItem.unpack(ref srcBuf, cutVer);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret = srcBuf.readUInt8(ref this.bNeedPop);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			return ret;
		}


		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();

			return ret;
		}

		/// <summary>
		/// Reads a layout different from pack's output: the name has no length prefix here, and the
		/// nested item is read through its own load.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if(cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if(BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32(ref this.iBoxType);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			// A fixed width of 64 replaces the length prefix, and no terminator check or removal
			// follows the read.
			uint tmp_szBoxName = 64;

			ret = srcBuf.readCString(ref this.szBoxName,(int)tmp_szBoxName);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			// The nested item uses load, not unpack, so it also reads its own fixed layout.
			ret = this.stBoxItem.load(ref srcBuf, cutVer);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret = srcBuf.readUInt8(ref this.bNeedPop);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

			tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);

			buffer = destBuf.getVisualBuf();

			return ret;
		}

		/// <summary>
		/// Prints each field in wire order and stops at the first error, so a failure leaves the
		/// output cut off after the last field that printed.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBoxType]", "{0:d}", this.iBoxType);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szBoxName]", ref this.szBoxName);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			// Writes the [stBoxItem] label before delegating the nested fields to
			// AttrItem.visualize.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBoxItem]", true);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			// A negative indent is passed through unchanged, otherwise the nested fields go one
			// level deeper: indent 2 becomes 3, indent -1 stays -1.
			if(0 > indent){
				ret = this.stBoxItem.visualize(ref destBuf, indent,separator);
			} else { 
				ret = this.stBoxItem.visualize(ref destBuf, indent + 1, separator);
			}

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			// Like the other byte fields, the pop flag prints as two hex digits, so 1 appears as
			// 0x01.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bNeedPop]", "0x{0:x2}", bNeedPop);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			return ret;
		}


		// get sizeinfo api
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			// Same length checks as the other types, with TDR_ERR_HAVE_NOT_SET_SIZEINFO as the
			// result once they pass.
			if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

			return ret;
		}


		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}


		public override int getClassId() {
			return CLASS_ID;
		}

		// free all Resource
		protected override void onRelease()
		{
			// Clears every field, then releases the nested AttrItem and sets it to null. From here
			// until onUse runs, construct, pack, unpack, load and visualize would dereference a
			// null stBoxItem.
			this.iBoxType = 0;
			this.szBoxName = "";

			if(this.stBoxItem != null)
			{
				this.stBoxItem.release(); this.stBoxItem = null;
			}
			this.bNeedPop = 0;
		}

		protected override void onUse()
		{
			// Takes a new AttrItem only when none is held, so calling onUse twice keeps the first
			// one instead of replacing it.
			if(this.stBoxItem == null) {
				this.stBoxItem = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}

		}

	}
}
