/*
 * Holds one request whose only field, and whole wire form, is a 32-bit skin id, and converts it to
 * and from bytes. pack and unpack write and read that integer through the library's buffers. load
 * first calls disableEndian on its buffer and then reads the same integer, and visualize prints it
 * under its name. getClassId reports 442, and onRelease sets the id back to 0.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
public class ActiveSkinEquipReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    public ActiveSkinEquipReq ()
    {
    }

    public static readonly int CLASS_ID = 442;
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public static int usereflection = 0;

    public int iSkinId;
    public TdrError.ErrorType construct() {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }

    /// <summary>
    /// On success, buffer and usedSize take the write buffer's start array and its byte count. On
    /// error, both keep the values the caller passed in.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType error = pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR == error) {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return error;
    }
    /// <summary>
    /// A cutVer of 0 or above 1 becomes 1, the only version this type has.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
        TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || cutVer > CURRVERSION) {
            cutVer = CURRVERSION;
        }
        if (cutVer < BASEVERSION) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // The id is the entire message, so a successful pack adds exactly one 32-bit value to
        // destBuf.
        error = destBuf.writeInt32(this.iSkinId);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        return error;
    }
    /// <summary>
    /// usedSize is set even when unpacking fails, for example when fewer bytes remain than the
    /// 32-bit id needs.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType error = unpack(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return error;
    }
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
        TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || cutVer > CURRVERSION) {
            cutVer = CURRVERSION;
        }
        if (cutVer < BASEVERSION) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        error = srcBuf.readInt32(ref this.iSkinId);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        return error;
    }
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType error = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return error;
    }
    /// <summary>
    /// Reads the same single field as unpack, but disableEndian is called on srcBuf first, so this
    /// path reads with that buffer setting.
    /// </summary>
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
        srcBuf.disableEndian();
        TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || cutVer > CURRVERSION) {
            cutVer = CURRVERSION;
        }
        if (cutVer < BASEVERSION) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        error = srcBuf.readInt32(ref this.iSkinId);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        return error;
    }
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType error = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return (error);
    }
    /// <summary>
    /// Prints the one field. The indent and separator are passed straight to the library printer.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
        TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
        error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkinId]", "{0:d}", this.iSkinId);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        return error;
    }
    /// <summary>
    /// Checks the array length and size, then delegates to the overload below, which always returns
    /// HAVE_NOT_SET_SIZEINFO and never writes sizeInfo.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType error = getSizeInfo(srcBuf, ref sizeInfo);
        return error;
    }
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    override public int getClassId() { return CLASS_ID; }

    /// <summary>
    /// Clears the only field, so a pooled instance reused later starts from id 0.
    /// </summary>
    override protected void onRelease()
    {
        this.iSkinId = 0;
    }

    override protected void onUse()
    {
    }
}
}
