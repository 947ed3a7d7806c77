/*
 * Carries a single 32-bit integer, iReserve, and moves it between byte buffers and text. The
 * byte-array pack, unpack and load overloads check the array, borrow a buffer wrapper from TPool
 * and call their buffer-based twins. Those twins clamp cutVer to version 1 and then read or write
 * the one field. visualize prints the field through TdrBufUtil, and onRelease zeroes it when the
 * object is released.
 */
namespace Protocol {
public class CSRspRewardMode : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {

    /********* Members ***************/
    public int iReserve;

    /********* Constructors **********/
    public CSRspRewardMode() {
    }

    /********* Metafunction **********/
    public static readonly int CLASS_ID = 526;
    /// <summary>
    /// Both versions are 1, so cutVer clamping always settles on 1 and the layout does not vary by
    /// version.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

    /********* Protocol **********/

    public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    }

    // pack api
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        // A null or empty array, or a size beyond its length, is rejected before anything is
        // borrowed from TPool.
        if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)) ){
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

        if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR){
            // The caller's buffer and usedSize are assigned only when packing succeeds.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }

        return iRet;

    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        // A cutVer of 0 or anything above 1 becomes 1, e.g. 7 becomes 1.
        if ((cutVer == 0) || (CURRVERSION < cutVer)){
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer){
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // The whole payload is this one int; any error from the write is returned as is.
        iRet = destBuf.writeInt32(iReserve);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return iRet;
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
        // Set whatever the result, reporting how much of the buffer was consumed.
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

        // Reads back the single int that pack writes, from the same position.
        iRet = srcBuf.readInt32(ref iReserve);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
           return iRet;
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
        // load differs from unpack only in this byte-order switch on the read buffer before
        // reading.
        srcBuf.disableEndian();

        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        if ((cutVer == 0) || (CURRVERSION < cutVer)){
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer){
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readInt32(ref iReserve);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
           return iRet;
        }

        return iRet;
    }

    // visualize api
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
        tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();

        return iRet;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        // Prints iReserve as a decimal under the label [iReserve].
        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserve]", "{0:d}", new object[] {iReserve});
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return iRet;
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
        // No size info is defined, so this returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading
        // srcBuf.
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    // other
    public static int usereflection;
    public override int getClassId() {
        // Returns CLASS_ID 526.
        return CLASS_ID;
    }
        protected override void onRelease() {
    // Zeroes the field so that a pooled instance, when reused, starts from 0.
    iReserve = 0;
        }
        protected override void onUse() {
    }
};
}
