/*
 * Wraps one pooled FlowerLog, stFlowerLog, as a message and serializes it by delegating every step
 * to it. The array overloads of pack, unpack, load and getSizeInfo check the caller's array and
 * take a pooled reader or writer from TPool. They then call the buffer overloads, which normalize
 * cutVer and pass it to the matching FlowerLog method. visualize prints a label and then the
 * nested log one level deeper. The nested object's lifetime follows this one: the constructor and
 * onUse fetch it from TPool when the reference is null, and onRelease releases it and clears the
 * reference.
 */
namespace Protocol
{
public class GSSendFlowerMailNtf: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
    /// <summary>
    /// Owned by this message: it is obtained from TPool and given back in onRelease. pack, unpack,
    /// load and visualize dereference it, so it must be set when they run.
    /// </summary>
    public FlowerLog stFlowerLog;
    public static int usereflection;
    public GSSendFlowerMailNtf() {
    // A FlowerLog keyed by FlowerLog.CLASS_ID is fetched only if none is assigned, so an existing
    // one is never replaced.
    if (null == stFlowerLog) {
        stFlowerLog = tsf4g_tdr_csharp.TPool.Get<FlowerLog>(FlowerLog.CLASS_ID);
    }
    }
    public static readonly int CLASS_ID = 813;
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        // Rejects a null or empty array, or a size above its length, before any pooled buffer is
        // taken.
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) ){
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        tsf4g_tdr_csharp.TdrWriteBuf destBuf =  tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
        iRet = pack(ref destBuf, cutVer);
        // buffer and usedSize are updated from the writer only when the whole nested pack
        // succeeded.
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == iRet) {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // The normalized value, for example 1 for an input of 0 or 4, is what the nested pack
        // receives.
        if (0 == cutVer || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // The message body is exactly what stFlowerLog's pack writes, and its error code is passed
        // through unchanged.
        iRet = this.stFlowerLog.pack(ref destBuf, cutVer);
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
        // usedSize reflects the reader after unpacking, whether or not it failed.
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

        // Fills the existing stFlowerLog in place from the reader rather than creating a new
        // object.
        iRet = this.stFlowerLog.unpack(ref srcBuf, cutVer);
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
        // Applied to the reader before the nested load, which is handed the same reader.
        srcBuf.disableEndian();

        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Delegates the read to stFlowerLog's load with the normalized cutVer; its error is
        // returned as is.
        iRet = this.stFlowerLog.load(ref srcBuf, cutVer);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }

        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
        // A new visual buffer is built per call, and its text reaches buffer even if visualizing
        // failed.
        tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref visualBuf, indent, separator);
        buffer = visualBuf.getVisualBuf();
        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // Emits the [stFlowerLog] label first, and the nested fields follow beneath it.
        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFlowerLog]", true);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        // A negative indent is passed through unchanged; otherwise it grows by one. For example,
        // indent 2 prints the log's fields at 3, while indent -1 stays -1.
        if (0 > indent) {
            iRet = this.stFlowerLog.visualize(ref destBuf, indent, separator);
        } else {
            iRet = this.stFlowerLog.visualize(ref destBuf, indent + 1, separator);
        }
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
        // The reader overload returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for any input and leaves
        // sizeInfo as it was.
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
        // Gives the nested log back to the pool and drops the reference, so a later onUse fetches
        // a new one instead of holding a released object.
        if (null != stFlowerLog) {
            stFlowerLog.release();
            stFlowerLog = null;
        }
    }

    protected override void onUse() {
        // Refills stFlowerLog after onRelease has set it to null; a log that is already present is
        // kept.
        if (null == stFlowerLog) {
            stFlowerLog = tsf4g_tdr_csharp.TPool.Get<FlowerLog>(FlowerLog.CLASS_ID);
        }
    }
}
}
