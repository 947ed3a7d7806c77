/*
 * Serializes a message made of two variable-length lists, each stored as an int32 count followed
 * by its elements, in the order iCount, status elements, iMoveDataCount, move-data elements. The
 * byte-array overloads of pack, unpack, load and getSizeInfo check the buffer arguments, get a
 * TdrReadBuf or TdrWriteBuf from TPool and pass it to the overload that does the work. pack and
 * unpack handle only the first count entries of each array. load always reads 128 entries per
 * list. visualize renders the same fields as text, and onRelease releases the child elements and
 * resets both counts.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
public class SnakeMoveStatusInfoElemNtf : WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
    public SnakeMoveStatusInfoElemNtf() {
        // Both arrays start with 128 null slots; pack, unpack and load fill empty slots with
        // pooled elements only when they reach them.
        astSnakeMoveStatusInfoElem = new SnakeMoveStatusInfoElem[128];
        astSnakeMoveDataInfoElem = new SnakeMoveDataInfoElem[128];
    }
    /// <summary>
    /// getClassId returns this value, and the pool helpers identify each child type by its own
    /// CLASS_ID.
    /// </summary>
    public static readonly int CLASS_ID = 241;
    /// <summary>
    /// Every method clamps cutVer into BASEVERSION..CURRVERSION. Since both are 1, any cutVer of 0
    /// or above 1 becomes 1, so the lower-bound rejection cannot trigger.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Number of leading entries in astSnakeMoveStatusInfoElem that pack, unpack and visualize use;
    /// valid range is 0..128, and pack also requires it not to exceed the array length.
    /// </summary>
    public int iCount;
    public SnakeMoveStatusInfoElem[] astSnakeMoveStatusInfoElem;
    /// <summary>
    /// Same role as iCount, applied to astSnakeMoveDataInfoElem, with the same 0..128 range.
    /// </summary>
    public int iMoveDataCount;
    public SnakeMoveDataInfoElem[] astSnakeMoveDataInfoElem;
    public TdrError.ErrorType construct() {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }

    /// <summary>
    /// Fails when buffer is null or empty or when size exceeds its length. buffer and usedSize are
    /// reassigned only on success, so a failed pack leaves the caller's usedSize unchanged.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType ret = pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR == ret ) {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }

        return ret;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        // Example: cutVer 0 or 7 is replaced by 1, and every child pack call then receives that
        // clamped value.
        if (0 == cutVer || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // The count is written before it is range-checked, so a rejected count still leaves its
        // four bytes in destBuf when the error is returned.
        ret = destBuf.writeInt32(iCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }
        if (0 > iCount) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if (128 < iCount) {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // An array of 5 with iCount 10 is reported as TDR_ERR_VAR_ARRAY_CONFLICT, because pack
        // never grows the array.
        if (astSnakeMoveStatusInfoElem.Length < iCount) {
            return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }
        for (int i=0; i<iCount; ++i) {
            // A null slot inside the counted range is packed as a freshly pooled element instead
            // of being skipped, so the byte stream always contains exactly iCount elements.
            if (null == astSnakeMoveStatusInfoElem[i])
                astSnakeMoveStatusInfoElem[i] = TPool.Get<SnakeMoveStatusInfoElem>(SnakeMoveStatusInfoElem.CLASS_ID);
            ret = astSnakeMoveStatusInfoElem[i].pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }
        }
        // The move-data section is written directly after the last status element, so readers must
        // consume the first list completely before reading this count.
        ret = destBuf.writeInt32(iMoveDataCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }
        if (0 > iMoveDataCount) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if (128 < iMoveDataCount) {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        if (astSnakeMoveDataInfoElem.Length < iMoveDataCount) {
            return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }
        for (int i=0; i<iMoveDataCount; ++i) {
            if (null == astSnakeMoveDataInfoElem[i])
                astSnakeMoveDataInfoElem[i] = TPool.Get<SnakeMoveDataInfoElem>(SnakeMoveDataInfoElem.CLASS_ID);
            ret = astSnakeMoveDataInfoElem[i].pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }
        }
        return ret;
    }

    /// <summary>
    /// usedSize is set even when unpacking fails, and then reflects how far the read got before the
    /// error.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();

        return ret;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // iCount is overwritten from the stream before its range check, so after a rejected count
        // the field still holds that bad value.
        ret = srcBuf.readInt32(ref iCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }
        if (0 > iCount) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if (128 < iCount) {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // Grows the array to exactly iCount when it is too short. Example: length 5 and count 10
        // produce a new 10-slot array filled from TPool. Entries past iCount in a longer array
        // keep their earlier contents.
        if (astSnakeMoveStatusInfoElem.Length < iCount) {
            astSnakeMoveStatusInfoElem = new SnakeMoveStatusInfoElem[iCount];
            for (int i=0; i<iCount; ++i) {
                if (null == astSnakeMoveStatusInfoElem[i])
                    astSnakeMoveStatusInfoElem[i] = TPool.Get<SnakeMoveStatusInfoElem>(SnakeMoveStatusInfoElem.CLASS_ID);
            }
        }
        // This pass fills any null slots that remain in an array that was already long enough,
        // then unpacks each element in order.
        for (int i=0; i<iCount; ++i) {
            if (null == astSnakeMoveStatusInfoElem[i])
                astSnakeMoveStatusInfoElem[i] = TPool.Get<SnakeMoveStatusInfoElem>(SnakeMoveStatusInfoElem.CLASS_ID);
            ret = astSnakeMoveStatusInfoElem[i].unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }
        }
        ret = srcBuf.readInt32(ref iMoveDataCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }
        if (0 > iMoveDataCount) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if (128 < iMoveDataCount) {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // Same growth rule as the status list, applied to the move-data array with iMoveDataCount.
        if (astSnakeMoveDataInfoElem.Length < iMoveDataCount) {
            astSnakeMoveDataInfoElem = new SnakeMoveDataInfoElem[iMoveDataCount];
            for (int i=0; i<iMoveDataCount; ++i) {
                if (null == astSnakeMoveDataInfoElem[i])
                    astSnakeMoveDataInfoElem[i] = TPool.Get<SnakeMoveDataInfoElem>(SnakeMoveDataInfoElem.CLASS_ID);
            }
        }
        for (int i=0; i<iMoveDataCount; ++i) {
            if (null == astSnakeMoveDataInfoElem[i])
                astSnakeMoveDataInfoElem[i] = TPool.Get<SnakeMoveDataInfoElem>(SnakeMoveDataInfoElem.CLASS_ID);
            ret = astSnakeMoveDataInfoElem[i].unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }
        }
        return ret;
    }

    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        // usedSize is assigned regardless of the result, as in unpack.
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return ret;
    }

    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
        // Endian handling on srcBuf is switched off before any field is read, and the same srcBuf
        // is passed to every child load.
        srcBuf.disableEndian();
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // Unlike unpack, the count is neither range-checked nor used to limit the loop. Exactly
        // 128 status elements are always read, so this layout has a fixed size per list.
        ret = srcBuf.readInt32(ref iCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }
        // Makes sure there are 128 slots, because the loop below indexes all 128 whatever iCount
        // says.
        if (astSnakeMoveStatusInfoElem.Length < 128) {
            astSnakeMoveStatusInfoElem = new SnakeMoveStatusInfoElem[128];
            for (int i=0; i<128; ++i) {
                if (null == astSnakeMoveStatusInfoElem[i])
                    astSnakeMoveStatusInfoElem[i] = TPool.Get<SnakeMoveStatusInfoElem>(SnakeMoveStatusInfoElem.CLASS_ID);
            }
        }
        for (int i=0; i<128; ++i) {
            if (null == astSnakeMoveStatusInfoElem[i])
                astSnakeMoveStatusInfoElem[i] = TPool.Get<SnakeMoveStatusInfoElem>(SnakeMoveStatusInfoElem.CLASS_ID);
            ret = astSnakeMoveStatusInfoElem[i].load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }
        }
        // The second count follows the full block of 128 status elements, not iCount of them.
        ret = srcBuf.readInt32(ref iMoveDataCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }
        if (astSnakeMoveDataInfoElem.Length < 128) {
            astSnakeMoveDataInfoElem = new SnakeMoveDataInfoElem[128];
            for (int i=0; i<128; ++i) {
                if (null == astSnakeMoveDataInfoElem[i])
                    astSnakeMoveDataInfoElem[i] = TPool.Get<SnakeMoveDataInfoElem>(SnakeMoveDataInfoElem.CLASS_ID);
            }
        }
        for (int i=0; i<128; ++i) {
            if (null == astSnakeMoveDataInfoElem[i])
                astSnakeMoveDataInfoElem[i] = TPool.Get<SnakeMoveDataInfoElem>(SnakeMoveDataInfoElem.CLASS_ID);
            ret = astSnakeMoveDataInfoElem[i].load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }
        }
        return ret;
    }

    /// <summary>
    /// A new TdrVisualBuf is used on every call, and its text is copied to buffer even on error, so
    /// partial output reaches the caller.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return ret;
    }

    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        // The count is printed before its range check, so an out-of-range value appears in the
        // output just before the error is returned.
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }
        if (0 > iCount) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if (128 < iCount) {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for (int i=0; i<iCount; ++i) {
            // Null entries inside the counted range are skipped, and no index header is printed
            // for them.
            if (null == astSnakeMoveStatusInfoElem[i])
                continue;
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astSnakeMoveStatusInfoElem]", i, true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }
            // A negative indent is passed through unchanged; otherwise each child is indented one
            // level deeper, for example indent 2 gives children indent 3.
            if (0 > indent) {
                ret = astSnakeMoveStatusInfoElem[i].visualize(ref destBuf, indent, separator);
            }
            else {
                ret = astSnakeMoveStatusInfoElem[i].visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }
        }
        // The move-data list is printed only after every status entry has rendered without error.
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMoveDataCount]", "{0:d}", iMoveDataCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }
        if (0 > iMoveDataCount) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if (128 < iMoveDataCount) {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for (int i=0; i<iMoveDataCount; ++i) {
            if (null == astSnakeMoveDataInfoElem[i])
                continue;
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astSnakeMoveDataInfoElem]", i, true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }
            if (0 > indent) {
                ret = astSnakeMoveDataInfoElem[i].visualize(ref destBuf, indent, separator);
            }
            else {
                ret = astSnakeMoveDataInfoElem[i].visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }
        }
        return ret;
    }

    /// <summary>
    /// Checks the same buffer arguments as pack, but the result comes entirely from the TdrReadBuf
    /// overload below.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
        if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

        return ret;
    }

    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
        // Size info is not supported for this type: this always returns
        // TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo untouched.
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    public override int getClassId() {
        return CLASS_ID;
    }

    protected override void onRelease() {
        // Resetting the count first means a later pack writes empty lists unless the counts are
        // set again.
        iCount = 0;
        if (astSnakeMoveStatusInfoElem != null) {
            // Walks the whole array, not just the counted prefix, releasing every non-null element
            // and nulling its slot so later calls pull fresh pooled elements. The arrays keep
            // their current length.
            for (int i=0; i<astSnakeMoveStatusInfoElem.Length; ++i) {
                if (null != astSnakeMoveStatusInfoElem[i]) {
                    astSnakeMoveStatusInfoElem[i].release();
                    astSnakeMoveStatusInfoElem[i] = null;
                }
            }
        }
        iMoveDataCount = 0;
        if (astSnakeMoveDataInfoElem != null) {
            for (int i=0; i<astSnakeMoveDataInfoElem.Length; ++i) {
                if (null != astSnakeMoveDataInfoElem[i]) {
                    astSnakeMoveDataInfoElem[i].release();
                    astSnakeMoveDataInfoElem[i] = null;
                }
            }
        }
    }

    /// <summary>
    /// Nothing needs preparing when the object is taken into use; all setup happens lazily during
    /// pack, unpack and load.
    /// </summary>
    protected override void onUse() {
    }

    public static int usereflection = 0;

}
}
