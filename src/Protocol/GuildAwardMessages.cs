/*
 * Defines three message types that convert their int fields to and from a byte buffer: a guild
 * award request, its response with a nested AttrItemArray, and a level notification. Each has
 * byte-array overloads of pack, unpack and load that check the array, wrap it in a pooled buffer
 * and hand off to overloads that move fields in declaration order. Those overloads stop at the
 * first error code. The version argument is clamped to the type's CURRVERSION first, and the
 * response passes the clamped value to its nested member. onRelease and onUse reset and restore
 * pooled state.
 */
namespace Protocol {
/// <summary>
/// Request with two 32-bit fields written as iGuildId then iOnlyCheck; any change to that order has
/// to be made in pack, unpack, load and visualize together.
/// </summary>
public class GSGetGuildAwardReq : tsf4g_tdr_csharp.WTdrObject
, tsf4g_tdr_csharp.IPackable
, tsf4g_tdr_csharp.IUnpackable
, tsf4g_tdr_csharp.tsf4g_csharp_interface {

    public GSGetGuildAwardReq() {
    }

	public int iGuildId ;

	public int iOnlyCheck ;
	public static int usereflection;
	/// <summary>
	/// Value returned by getClassId; the response uses AttrItemArray's counterpart the same way
	/// when it asks TPool.Get for its nested array.
	/// </summary>
	public static readonly int CLASS_ID = 763;

	public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
	    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// Version range for this type: pack, unpack and load turn a cutVer of 0 or above CURRVERSION
	/// into CURRVERSION and reject one below BASEVERSION, so with both at 1 every call is handled
	/// as version 1.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size,
			ref int usedSize,uint cutVer) {
		// Rejects a null or empty array, or a size larger than the array, before any buffer is
		// built; for example size 16 with an 8-byte array returns here and leaves buffer and
		// usedSize as passed.
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		// Builds a write buffer from the pool over the caller's array and size, then delegates to
		// the field-level pack below.
		tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret =pack(ref destBuf,cutVer);

		// buffer and usedSize are replaced with the write buffer's start and used length only on
		// success; a failed pack leaves both as the caller gave them.
		if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		// Worked example: cutVer 0 and cutVer 7 both become 1 here, while in the response, with
		// CURRVERSION 55, 0 becomes 55 and 30 stays 30.
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

	    		// pack count version = 1
	    ret = destBuf.writeInt32(iGuildId );

		// Each write is checked and the first error is returned at once, so after a failure only
		// the fields before it have been written.
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}


	    		// pack count version = 1
	    ret = destBuf.writeInt32(iOnlyCheck );

		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

		return ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize,uint cutVer) {
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		// Builds a pooled read buffer over the caller's array and size and delegates to the
		// field-level unpack.
		tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size) ;
		tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
		// usedSize is set whether or not the read succeeded, so after a failure it shows how far
		// reading got.
		usedSize = srcBuf.getUsedSize();
		return ret;
	}

	/// <summary>
	/// Reads fields in exactly the order pack writes them; on a read error it returns at once, and
	/// the fields not yet read keep their previous values.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer) {
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

	    		// unpack count version = 1
	    ret = srcBuf.readInt32(ref iGuildId );

		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}


	    		// unpack count version = 1
	    ret = srcBuf.readInt32(ref iOnlyCheck );

		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

		return ret;
	}

	// copy assgin
	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size,
			ref int usedSize, uint cutVer) {
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
		// Same checks and usedSize reporting as the unpack wrapper, but the fields go through
		// load.
		tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
		// The only difference from unpack is this disableEndian call on the read buffer before any
		// field is read; the field order is unchanged.
		srcBuf.disableEndian();
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

	    		// assign count version = 1
	    ret = srcBuf.readInt32(ref iGuildId );

		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}


	    		// assign count version = 1
	    ret = srcBuf.readInt32(ref iOnlyCheck );

		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

		return ret;
	}

	/// <summary>
	/// Creates a fresh text buffer, fills it through the overload below and returns its text even
	/// when an error stopped the output partway.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent,char separator) {
		tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf() ;
		tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
		buffer = visualBuf.getVisualBuf();
		return ret;
	}

	/// <summary>
	/// Prints each field as a labelled decimal value using the given indent and separator, in wire
	/// order.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent,char separator) {
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

	    			// visualize version = 1
	    		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iGuildId]",
	    			"{0:d}", iGuildId );
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

	    		// visualize version = 1
	    		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iOnlyCheck]",
	    			"{0:d}", iOnlyCheck );
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

		return ret;
	}

	/// <summary>
	/// Checks the array length and size, then defers to the overload below, which for this type
	/// returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and does not write sizeInfo.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
	    if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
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

	/// <summary>
	/// Resets both fields to 0 when the object is released.
	/// </summary>
	protected override  void onRelease() {
		iGuildId = 0;
		iOnlyCheck = 0;

	}

	protected override  void onUse() {
	}
};

/// <summary>
/// Response with two 32-bit fields followed by a nested AttrItemArray, which is encoded inline
/// right after iOnlyCheck using the cutVer the response was given.
/// </summary>
public class GSGetGuildAwardRes : tsf4g_tdr_csharp.WTdrObject
, tsf4g_tdr_csharp.IPackable
, tsf4g_tdr_csharp.IUnpackable
, tsf4g_tdr_csharp.tsf4g_csharp_interface {

    public GSGetGuildAwardRes() {
        // The nested array is taken from the pool at creation, so stAward is set before pack,
        // unpack, construct or visualize dereference it.
        if (null == stAward ) {
            stAward = tsf4g_tdr_csharp.TPool.Get<AttrItemArray>(AttrItemArray.CLASS_ID);
        }
    }

	public int iActPt ;

	public int iOnlyCheck ;

	/// <summary>
	/// Nested array owned by this object: taken from the pool in the constructor or onUse and
	/// handed back in onRelease.
	/// </summary>
	public AttrItemArray	stAward;
	public static int usereflection;
	public static readonly int CLASS_ID = 764;

	/// <summary>
	/// Zeroes the ints, then delegates to stAward.construct and returns its error unchanged; it
	/// needs stAward to be non-null.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
	    tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		iActPt = 0;
		iOnlyCheck = 0;
	    ret = stAward.construct();
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

		return ret;
	}

	public static readonly uint BASEVERSION = 1;
	/// <summary>
	/// With CURRVERSION 55, a cutVer of 0 or anything above 55 is treated as 55, and values 1 to 55
	/// pass through unchanged to stAward.
	/// </summary>
	public static readonly uint CURRVERSION = 55;

	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size,
			ref int usedSize,uint cutVer) {
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret =pack(ref destBuf,cutVer);

		if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return ret;
	}

	/// <summary>
	/// Writes iActPt, iOnlyCheck, then the nested array, handing it the already clamped cutVer, so
	/// the array receives 55 when the caller passed 0.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

	    // pack member begin, version = 1
	    ret = destBuf.writeInt32(iActPt );

		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

	    // pack member begin, version = 1
	    ret = destBuf.writeInt32(iOnlyCheck );

		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

	    // pack member begin, version = 1
	    ret = stAward.pack(ref destBuf, cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

		return ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize,uint cutVer) {
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size) ;
		// usedSize also counts the bytes the nested array consumed, since stAward reads from the
		// same buffer.
		tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return ret;
	}

	/// <summary>
	/// Mirror of pack: reads the two ints, then stAward reads its own encoding from the same
	/// buffer, starting where iOnlyCheck ended.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer) {
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

	    // unpack member bigin, version = 1
	    ret = srcBuf.readInt32(ref iActPt );

		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

	    // unpack member bigin, version = 1
	    ret = srcBuf.readInt32(ref iOnlyCheck );

		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

	    // unpack member bigin, version = 1
	    ret = stAward.unpack(ref srcBuf, cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

		return ret;
	}

	// copy assgin
	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size,
			ref int usedSize, uint cutVer) {
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
		// disableEndian is called before reading, and the same buffer is then passed to
		// stAward.load, so the nested array is read from a buffer already in that mode.
		srcBuf.disableEndian();
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

	    // assign member begin, version = 1
	    ret = srcBuf.readInt32(ref iActPt );

		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

	    // assign member begin, version = 1
	    ret = srcBuf.readInt32(ref iOnlyCheck );

		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

	    // assign member begin, version = 1
	    ret = stAward.load(ref srcBuf, cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

		return ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent,char separator) {
		tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf() ;
		tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
		buffer = visualBuf.getVisualBuf();
		return ret;
	}

	/// <summary>
	/// Prints the two ints, then a header line for stAward, then the array's own output.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent,char separator) {
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

	    			// visualize version = 1
	    		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iActPt]",
	    			"{0:d}", iActPt );
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	    			// visualize version = 1
	    		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iOnlyCheck]",
	    			"{0:d}", iOnlyCheck );
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	    			// visualize version = 1
	    		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[stAward]", true );
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
	        // A negative indent is passed to the nested array unchanged, otherwise it goes one
	        // level deeper: indent 0 prints stAward at 1, and indent -1 keeps it at -1.
	        if (0 > indent) {
	            ret = stAward.visualize(ref destBuf, indent, separator);
	        } else {
	            ret = stAward.visualize(ref destBuf, indent + 1, separator);
	        }
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

		return ret;
	}

	/// <summary>
	/// Checks the array length and size, then defers to the overload below, which returns
	/// TDR_ERR_HAVE_NOT_SET_SIZEINFO for this type.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
	    if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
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

	/// <summary>
	/// Zeroes the ints, returns stAward to the pool through release and clears the reference.
	/// stAward stays null until onUse runs, so after a release onUse must come before pack, unpack,
	/// load, visualize or construct.
	/// </summary>
	protected override  void onRelease() {
		iActPt = 0;
		iOnlyCheck = 0;
	if( null != stAward ) {
		stAward.release();
		stAward = null;
	}

	}

	/// <summary>
	/// Takes a fresh AttrItemArray from the pool only when the reference is null, so an instance
	/// that still holds its array keeps it.
	/// </summary>
	protected override  void onUse() {
	if( null == stAward ) {
		stAward = tsf4g_tdr_csharp.TPool.Get<AttrItemArray>(AttrItemArray.CLASS_ID);
	}
	}
};

/// <summary>
/// Notification with a single 32-bit iLevel; its encoding is just that one field, and with both
/// versions at 1 every cutVer is handled as version 1.
/// </summary>
public class CSLevelUpNtf : tsf4g_tdr_csharp.WTdrObject
, tsf4g_tdr_csharp.IPackable
, tsf4g_tdr_csharp.IUnpackable
, tsf4g_tdr_csharp.tsf4g_csharp_interface {

    public CSLevelUpNtf() {
    }

	public int iLevel ;
	public static int usereflection;
	public static readonly int CLASS_ID = 765;

	public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
	    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	}

	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size,
			ref int usedSize,uint cutVer) {
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret =pack(ref destBuf,cutVer);

		if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return ret;
	}

	/// <summary>
	/// Writes iLevel as the only field; through the byte-array overload, a successful call reports
	/// usedSize as the write buffer's used length.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

	    		// pack count version = 1
	    ret = destBuf.writeInt32(iLevel );

		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

		return ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize,uint cutVer) {
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size) ;
		tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return ret;
	}

	/// <summary>
	/// Reads back the single field; on a read error iLevel keeps whatever value it had.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer) {
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

	    		// unpack count version = 1
	    ret = srcBuf.readInt32(ref iLevel );

		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

		return ret;
	}

	// copy assgin
	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size,
			ref int usedSize, uint cutVer) {
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return ret;
	}

	/// <summary>
	/// Same as unpack except for the disableEndian call made on the read buffer first.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
		srcBuf.disableEndian();
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

	    		// assign count version = 1
	    ret = srcBuf.readInt32(ref iLevel );

		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

		return ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent,char separator) {
		tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf() ;
		tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
		buffer = visualBuf.getVisualBuf();
		return ret;
	}

	/// <summary>
	/// Emits one labelled decimal line for iLevel.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent,char separator) {
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

	    			// visualize version = 1
	    		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iLevel]",
	    			"{0:d}", iLevel );
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

		return ret;
	}

	/// <summary>
	/// Checks the array length and size first, then defers to the overload below, which for this
	/// type returns TDR_ERR_HAVE_NOT_SET_SIZEINFO.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
	    if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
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

	/// <summary>
	/// Resets iLevel to 0 on release; onUse has nothing to restore because this type holds no
	/// nested object.
	/// </summary>
	protected override  void onRelease() {
		iLevel = 0;

	}

	protected override  void onUse() {
	}
};

}
