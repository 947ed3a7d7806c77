/*
 * Serializes one record of two fields, a 32-bit iId and a 64-bit llVersion, for the TDR buffer
 * classes. Each operation has a byte-array wrapper that checks the array, takes a pooled read or
 * write buffer from TPool and hands off to a buffer-level overload. That overload writes or reads
 * the fields in the fixed order iId then llVersion. pack, unpack and load must keep that order in
 * step, since only the raw values are written and no field tags. visualize renders the same fields
 * as text, and GSGetActivityInfoReq holds instances of this class that it gets from TPool by
 * CLASS_ID.
 */
using Protocol;


using tsf4g_tdr_csharp;
namespace Protocol {
public class GSActivityVersion : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    /// <summary>
    /// Key passed to TPool.Get when GSGetActivityInfoReq needs a new instance, and also returned by
    /// getClassId.
    /// </summary>
    public static readonly int CLASS_ID =  650;
    /// <summary>
    /// Both version bounds are 1, so every cutVer a caller passes ends up as 1 after the clamp in
    /// pack, unpack and load: 0 becomes 1 as the "use current" value, and 5 is cut down to 1.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;


    public int iId;
    public long llVersion;
    public TdrError.ErrorType construct()
    {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }
    public TdrError.ErrorType pack(ref byte[] buffer, int size,
                                    ref int usedSize, uint cutVer)
    {
        // Rejects a null or empty array, or a size larger than the array, before any pooled buffer
        // is taken.
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
        // usedSize is assigned only when the write succeeded; on an error it keeps the caller's
        // value.
        if (iRet == TdrError.ErrorType.TDR_NO_ERROR) {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return iRet;
    }
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer){
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Writes iId and then llVersion with no header. unpack and load read them back in this
        // same order, so a new field must go at the same position in all three methods.
        iRet = destBuf.writeInt32(iId);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
            return iRet;
        }

        iRet = destBuf.writeInt64(llVersion);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
            return iRet;
        }

        return iRet;
    }
    public TdrError.ErrorType unpack(ref byte[] buffer, int size,
                                      ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
        // Unlike pack, usedSize is assigned whether or not the read succeeded.
        usedSize = srcBuf.getUsedSize();
        return iRet;
    }
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer){
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readInt32(ref iId);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
            return iRet;
        }

        iRet = srcBuf.readInt64(ref llVersion);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
            return iRet;
        }

        return iRet;
    }
    public TdrError.ErrorType load(ref byte[] buffer, int size,
                                  ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return iRet;
    }
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    {
        // The reads below match unpack; this disableEndian call on the source buffer is the only
        // step that differs.
        srcBuf.disableEndian();

        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer){
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readInt32(ref iId);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
            return iRet;
        }

        iRet = srcBuf.readInt64(ref llVersion);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
            return iRet;
        }

        return iRet;
    }
    public TdrError.ErrorType visualize(ref string buffer,  int indent, char  separator)
    {
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return iRet;
    }
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,  int indent, char  separator)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        // Prints each field under its bracketed name and stops at the first error that
        // printVariable returns.
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", this.iId);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llVersion]", "{0:d}", this.llVersion);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
            return iRet;
        }

        return iRet;
    }
    /// <summary>
    /// Checks the array and then defers to the buffer overload, which returns
    /// TDR_ERR_HAVE_NOT_SET_SIZEINFO without setting sizeInfo.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
        return iRet;
    }
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    public override int getClassId() {
         return CLASS_ID ;
    }

    protected override void onRelease()
    {
        // Resets both fields to zero when the object is released.
        this.iId = default(int);
        this.llVersion = default(long);
    }

    protected override void onUse()
    {
    }

    public static int usereflection;
}
}// end of namespace Protocol
