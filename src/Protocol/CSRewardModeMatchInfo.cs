/*
 * Serializes a count plus up to four t_CSRewardModeMatchInfo entries to and from TDR buffers, and
 * prints them as text. Each byte-array pack, unpack and load overload borrows a buffer wrapper
 * from TPool and hands it to its buffer-based twin. That twin clamps the version, handles iCount,
 * then calls each element's own method with the same buffer, so element data follows the count in
 * one stream. pack and unpack handle only the first iCount entries, while load always reads four.
 * Entries come from TPool when a slot is null and go back through onRelease.
 */
namespace Protocol {
public class CSRewardModeMatchInfo : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {

    /********* Members ***************/
    public int iCount;
    /// <summary>
    /// Four slots are made by the constructor; pack, unpack and visualize use only the first iCount
    /// of them, while load fills all four.
    /// </summary>
    public t_CSRewardModeMatchInfo[] astMatchInfo;

    /********* Constructors **********/
    public CSRewardModeMatchInfo() {
        // Slots start null; pack, unpack and load fill a null slot from TPool when they reach it.
        astMatchInfo = new t_CSRewardModeMatchInfo[4];
        for (int i = 0; i<4;++i)
        {
        }
    }

    /********* Metafunction **********/
    public static readonly int CLASS_ID = 525;
    /// <summary>
    /// With BASEVERSION and CURRVERSION both 1, clamping turns any cutVer of 0 or above 1 into 1,
    /// so the too-small check never returns an error while these stay equal.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

    /********* Protocol **********/

    public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
        // Nothing to initialize; it always reports success.
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    }

    // pack api
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        // Rejects a null or empty array and a size larger than the array, e.g. size 64 with a
        // 32-byte array, before any pool buffer is taken.
        if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)) ){
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

        if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR){
            // buffer and usedSize are only assigned here on success.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }

        return iRet;

    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        // A cutVer of 0 means current, and a cutVer above CURRVERSION is lowered to it, e.g. 3
        // becomes 1.
        if ((cutVer == 0) || (CURRVERSION < cutVer)){
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer){
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // The count goes first in the stream and is written before the range checks below run.
        iRet = destBuf.writeInt32(iCount);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return iRet;
        }

        if (0 > iCount) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }

        // Counts from 0 to 4 pass; 5 returns TDR_ERR_REFER_SURPASS_COUNT and -1 returns
        // TDR_ERR_MINUS_REFER_VALUE.
        if (4 < iCount) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // Catches an array that holds fewer slots than the count, e.g. length 2 with iCount 3;
        // pack returns an error here where unpack resizes the array.
        if (astMatchInfo.Length < iCount) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }

        for (int i=0; i<iCount; ++i) {
            if (astMatchInfo[i]== null){
                // A missing entry is taken from TPool and packed as it comes from the pool, so
                // packing also fills the slot.
                astMatchInfo[i] = tsf4g_tdr_csharp.TPool.Get<t_CSRewardModeMatchInfo>(t_CSRewardModeMatchInfo.CLASS_ID);
            }
            // Elements are written back to back in index order; the first failing element stops
            // the loop and its error is returned, with earlier elements already written.
            iRet = astMatchInfo[i].pack(ref destBuf, cutVer);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
        }

        return iRet;
    }
    // unpack api
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)) ){
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
        // usedSize is set even when unpacking fails, so the caller sees how far reading got.
        usedSize = srcBuf.getUsedSize();

        return iRet;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        if ((cutVer == 0) || (CURRVERSION < cutVer)){
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer){
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // iCount is overwritten from the stream before it is checked, so after a range error the
        // object holds the rejected count.
        iRet = srcBuf.readInt32(ref iCount);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
           return iRet;
        }

        if (0 > iCount) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }

        if (4 < iCount) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        if (astMatchInfo.Length < iCount) {
            // A shorter array is replaced by one exactly iCount long, e.g. length 2 and count 3
            // gives a new 3-slot array.
            astMatchInfo = new t_CSRewardModeMatchInfo[iCount];
            for (int i=0; i<iCount; ++i) {
                if (astMatchInfo[i]== null){
                    astMatchInfo[i] = tsf4g_tdr_csharp.TPool.Get<t_CSRewardModeMatchInfo>(t_CSRewardModeMatchInfo.CLASS_ID);
                }
            }
        }

        // Only the first iCount slots are read; slots past iCount keep whatever they held before.
        for (int i=0; i<iCount; ++i) {
            if (astMatchInfo[i]== null){
                astMatchInfo[i] = tsf4g_tdr_csharp.TPool.Get<t_CSRewardModeMatchInfo>(t_CSRewardModeMatchInfo.CLASS_ID);
            }
            iRet = astMatchInfo[i].unpack(ref srcBuf, cutVer);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
        }

        return iRet;
    }

    // load api
    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)) ){
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrReadBuf  srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

        usedSize = srcBuf.getUsedSize();

        return iRet;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf  srcBuf, uint cutVer) {
        // Switches the read buffer's byte-order mode before the first read; load is the only path
        // in this class that does so.
        srcBuf.disableEndian();

        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        if ((cutVer == 0) || (CURRVERSION < cutVer)){
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer){
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Unlike unpack, load reads the count without range-checking it, and the count does not
        // limit how many entries follow.
        iRet = srcBuf.readInt32(ref iCount);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
           return iRet;
        }

        if (astMatchInfo.Length < 4) {
            astMatchInfo = new t_CSRewardModeMatchInfo[4];
            for (int i=0; i<4; ++i) {
                if (astMatchInfo[i]== null){
                    astMatchInfo[i] = tsf4g_tdr_csharp.TPool.Get<t_CSRewardModeMatchInfo>(t_CSRewardModeMatchInfo.CLASS_ID);
                }
            }
        }

        // Always loads all four slots, so iCount 1 still consumes four element records from the
        // buffer.
        for (int i=0; i<4; ++i) {
            if (astMatchInfo[i]== null){
                astMatchInfo[i] = tsf4g_tdr_csharp.TPool.Get<t_CSRewardModeMatchInfo>(t_CSRewardModeMatchInfo.CLASS_ID);
            }
            iRet = astMatchInfo[i].load(ref srcBuf, cutVer);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
        }

        return iRet;
    }

    // visualize api
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
        tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
        // Text collected so far is returned even when visualizing fails partway.
        buffer = destBuf.getVisualBuf();

        return iRet;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", new object[] {iCount});
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return iRet;
        }
        // The count is printed before it is range-checked, so an out-of-range count appears in the
        // text ahead of the error.
        if (0 > iCount) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }

        if (4 < iCount) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        for (int i=0; i<iCount; ++i) {
            // Null slots within the count are skipped, so the printed indices can have gaps.
            if (astMatchInfo[i] == null) {
                continue;
            }
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astMatchInfo]", i, true);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            // A negative indent is passed on unchanged, while a non-negative one grows by one
            // level for each nested entry, e.g. 2 becomes 3.
            if (0 > indent) {
                iRet = astMatchInfo[i].visualize(ref destBuf, indent, separator);
            } else {
                iRet = astMatchInfo[i].visualize(ref destBuf, indent + 1, separator);
            }
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
        }

        return iRet;
    }

    //sizeinfo api
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
        if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)) ){
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrReadBuf  srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

        return iRet;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {
        // Size information is not defined for this type, so the byte-array overload ends here with
        // TDR_ERR_HAVE_NOT_SET_SIZEINFO once its checks pass.
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    // other
    public static int usereflection;
    public override int getClassId() {
        // Returns CLASS_ID 525, matching the way this class passes its elements' CLASS_ID to
        // TPool.Get.
        return CLASS_ID;
    }
        protected override void onRelease() {
        // Resets the count, calls release on each held entry and nulls its slot, so the next use
        // gets fresh entries from TPool; the array and its length are kept.
        iCount = 0;
        if (null != astMatchInfo) {
        for (int i = 0; i < astMatchInfo.Length; ++i) {
            if (null != astMatchInfo[i]) {
                astMatchInfo[i].release();
                astMatchInfo[i]=null;
            }
        }
        }
    }
        protected override void onUse() {
    }
};
}
