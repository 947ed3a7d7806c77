/*
 * Serializes a response that carries a single 32-bit integer, iDummy, in the same way as the other
 * protocol records. Byte-array wrappers check the array and take a pooled buffer from TPool, and
 * then buffer-level overloads write or read the one field. pack, unpack and load all move just
 * that integer; load also calls disableEndian on the source buffer first. visualize prints the
 * field as [iDummy], and onRelease resets it to zero.
 */
using Protocol;


using tsf4g_tdr_csharp;
namespace Protocol {
public class GSGetActivityInfoRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    /// <summary>
    /// Class key returned by getClassId; the two request-side records use 650 and 651.
    /// </summary>
    public static readonly int CLASS_ID =  652;
    /// <summary>
    /// Both bounds are 1, so a cutVer of 0, or any value above 1, is set to 1 before the field is
    /// moved.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;


    public int iDummy;
    public TdrError.ErrorType construct()
    {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }
    public TdrError.ErrorType pack(ref byte[] buffer, int size,
                                    ref int usedSize, uint cutVer)
    {
        // A null or empty array, or a size past the end of the array, fails before any buffer is
        // taken from the pool.
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
        // usedSize is written only when pack succeeds.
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

        // The whole packed body is this one integer; unpack and load must read exactly this single
        // field.
        iRet = destBuf.writeInt32(iDummy);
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
        // Unlike pack, usedSize is assigned even after a failed read.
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

        iRet = srcBuf.readInt32(ref iDummy);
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
        // This call on the source buffer is the one step that sets load apart from unpack.
        srcBuf.disableEndian();

        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer){
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readInt32(ref iDummy);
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

        // The format "{0:d}" prints the value as a decimal integer.
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", this.iDummy);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
            return iRet;
        }

        return iRet;
    }
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
        // Checks the array, after which the buffer overload returns TDR_ERR_HAVE_NOT_SET_SIZEINFO
        // without assigning sizeInfo.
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
        // Resets the field so that a released object holds no earlier value.
        this.iDummy = default(int);
    }

    protected override void onUse()
    {
    }

    public static int usereflection;
}
}// end of namespace Protocol
