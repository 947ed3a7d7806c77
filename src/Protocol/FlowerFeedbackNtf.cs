/*
 * Serializes and deserializes a notification whose only content is the int iRecv, using the
 * tsf4g_tdr_csharp buffer types. Each array-based entry point (pack, unpack, load, getSizeInfo)
 * first checks the caller's array. It then wraps the array in a pooled TPool reader or writer and
 * calls the matching buffer-based overload. That overload normalizes cutVer and then writes or
 * reads iRecv. visualize renders the field as text, and onRelease zeroes iRecv when the instance
 * returns to the pool.
 */
using System;

namespace Protocol
{
public class FlowerFeedbackNtf: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
    /// <summary>
    /// The only field on the wire; pack writes it, unpack and load overwrite it, and onRelease
    /// resets it to 0.
    /// </summary>
    public int iRecv;
    public static int usereflection;
    public FlowerFeedbackNtf() {
    }
    /// <summary>
    /// Value handed out by getClassId to identify this type.
    /// </summary>
    public static readonly int CLASS_ID = 816;
    /// <summary>
    /// BASEVERSION and CURRVERSION bound the accepted cutVer; with both at 1, every normalized
    /// cutVer here is 1.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Reports success without touching iRecv.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        // Rejects a null or zero-length array and any size larger than the array; for example, a
        // 10-byte array with size 12 fails, while size 10 passes.
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) ){
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // Takes a pooled writer over the array and size; the actual writing happens in the
        // overload below.
        tsf4g_tdr_csharp.TdrWriteBuf destBuf =  tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
        iRet = pack(ref destBuf, cutVer);
        // Only on success are buffer and usedSize taken back from the writer; after an error the
        // caller's values stay as they were.
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == iRet) {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // A cutVer of 0, or any value above CURRVERSION, means the current version, so both 0 and
        // 5 become 1.
        if (0 == cutVer || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        // After the step above cutVer is at least 1, which equals BASEVERSION, so this check
        // passes with the constants as they stand.
        if (BASEVERSION > cutVer) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // The writer's error, if any, is returned as is and ends packing.
        iRet = destBuf.writeInt32(iRecv);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }

        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) ){
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        tsf4g_tdr_csharp.TdrReadBuf srcBuf =  tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        iRet = unpack(ref srcBuf, cutVer);
        // Unlike pack, usedSize is copied from the reader whether or not unpack succeeded.
        usedSize = srcBuf.getUsedSize();
        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Fills iRecv from the reader; a read error is returned at once.
        iRet = srcBuf.readInt32(ref iRecv);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }

        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) ){
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        tsf4g_tdr_csharp.TdrReadBuf srcBuf =  tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        iRet = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        // This call is the only step that sets load apart from unpack; the same cutVer handling
        // and read follow.
        srcBuf.disableEndian();

        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readInt32(ref iRecv);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }

        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
        // A new visual buffer is built on each call, and its text is assigned to buffer even when
        // printing reports an error.
        tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref visualBuf, indent, separator);
        buffer = visualBuf.getVisualBuf();
        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // The {0:d} format prints iRecv in decimal, so -3 becomes "-3".
        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRecv]", "{0:d}", iRecv);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }

        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType  getSizeInfo(byte[]buffer, int size, ref uint sizeInfo) {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) ){
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        tsf4g_tdr_csharp.TdrReadBuf srcBuf =  tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        // The reader overload always answers TDR_ERR_HAVE_NOT_SET_SIZEINFO, so any array that
        // passes the check yields that error and sizeInfo is never written.
        iRet = getSizeInfo(srcBuf, ref sizeInfo);
        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf,ref uint sizeInfo) {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    public override int getClassId() {
        return CLASS_ID;
    }
    protected override void onRelease() {
        // Zeroes the field so that a pooled instance handed out again starts at 0.
        iRecv = 0;
    }

    /// <summary>
    /// No per-use setup is needed because the class owns no nested objects.
    /// </summary>
    protected override void onUse() {
    }
}
}
