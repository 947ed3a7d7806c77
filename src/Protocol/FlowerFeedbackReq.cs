/*
 * Carries a request whose only content is the byte bReserve, moved through tsf4g_tdr_csharp
 * buffers. pack, unpack, load and getSizeInfo first validate the caller's byte array. They then
 * wrap it in a pooled TPool reader or writer and hand off to an overload that works on that
 * buffer. There cutVer is normalized before bReserve is written or read. visualize prints the byte
 * in hex, and onRelease zeroes it so that pooled reuse starts from 0.
 */
namespace Protocol
{
public class FlowerFeedbackReq: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
    /// <summary>
    /// The single field on the wire, written and read as one unsigned 8-bit value.
    /// </summary>
    public byte bReserve;
    public static int usereflection;
    public FlowerFeedbackReq() {
    }
    /// <summary>
    /// Returned by getClassId to identify this type.
    /// </summary>
    public static readonly int CLASS_ID = 814;
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Succeeds without changing bReserve.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        // Fails for a null or zero-length array, or when size exceeds its length; for example, a
        // 4-byte array with size 5 fails, while size 4 passes.
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) ){
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // The pooled writer wraps the caller's array and size; the body is written by the overload
        // it is passed to.
        tsf4g_tdr_csharp.TdrWriteBuf destBuf =  tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
        iRet = pack(ref destBuf, cutVer);
        // Only a successful pack hands back the writer's buffer and used size; on error the
        // caller's values stay.
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == iRet) {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // cutVer 0, or any value above CURRVERSION, is replaced by CURRVERSION, so 0 and 9 both
        // become 1.
        if (0 == cutVer || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        // Normalized cutVer is never below 1 while BASEVERSION is 1, so this return is not reached
        // as things stand.
        if (BASEVERSION > cutVer) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // bReserve is the whole message body; a writer error is passed straight back.
        iRet = destBuf.writeUInt8(bReserve);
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
        // usedSize is updated even when unpack reports an error, unlike in pack.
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

        // Reads bReserve back; a read error ends unpacking and is returned unchanged.
        iRet = srcBuf.readUInt8(ref bReserve);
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
        // Called before the cutVer checks; apart from this, load reads exactly as unpack does.
        srcBuf.disableEndian();

        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readUInt8(ref bReserve);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }

        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
        // buffer receives the fresh visual buffer's text whatever error printing returned.
        tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref visualBuf, indent, separator);
        buffer = visualBuf.getVisualBuf();
        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // The format 0x{0:x2} prints the byte as two lowercase hex digits, so 10 becomes 0x0a and
        // 255 becomes 0xff.
        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bReserve]", "0x{0:x2}", bReserve);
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
        // Delegates to the reader overload, which returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every
        // input.
        iRet = getSizeInfo(srcBuf, ref sizeInfo);
        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf,ref uint sizeInfo) {
        // sizeInfo is left untouched and this error code is the only result.
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    public override int getClassId() {
        return CLASS_ID;
    }
    protected override void onRelease() {
        // Resets the byte when the instance goes back to the pool.
        bReserve = 0;
    }

    protected override void onUse() {
    }
}
}
