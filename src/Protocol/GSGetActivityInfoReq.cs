/*
 * Serializes a request that holds a count, iCount, and an array of GSActivityVersion slots that
 * starts with 32 entries, of which only the first iCount are meant to be used. pack writes the
 * count and then each of the first iCount elements, and unpack reads the count and then that many
 * elements. Both check that the count lies between 0 and 32. load reads the count and then all 32
 * elements, so it expects a fixed 32-record layout instead. Empty slots are filled on demand with
 * GSActivityVersion objects from TPool, and onRelease releases those objects and empties their
 * slots.
 */
using Protocol;


using tsf4g_tdr_csharp;
namespace Protocol {
public class GSGetActivityInfoReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    public static readonly int CLASS_ID =  651;
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;


    /// <summary>
    /// Number of used entries in astVersions; pack, unpack and visualize accept only 0 through 32.
    /// </summary>
    public int iCount;
    /// <summary>
    /// Holds 32 slots from construction; a slot stays null until some method fills it from TPool.
    /// </summary>
    public GSActivityVersion[] astVersions;

    public GSGetActivityInfoReq() {
        astVersions = new GSActivityVersion[32];
        for ( int i0 = 0; i0 < 32; i0++ ){
            // do nothing
        }
    }
    public TdrError.ErrorType construct()
    {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }
    public TdrError.ErrorType pack(ref byte[] buffer, int size,
                                    ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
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

        // The count is written before it is checked, so when a range error is returned destBuf
        // already holds the count.
        iRet = destBuf.writeInt32(iCount);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
            return iRet;
        }

        // Example: with iCount 3, both checks pass and three records follow the count; a count of
        // -1 or 33 stops here.
        if (0 > iCount) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if (32 < iCount) {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // Only an array that was replaced by one shorter than iCount trips this; the 32-slot array
        // from the constructor always passes once the count is 32 or less.
        if (astVersions.Length < iCount) {
            return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }

        for (int i0=0; i0 < this.iCount; ++ i0)
        {
            // A null slot below iCount gets a pooled object before packing, so no slot inside the
            // count is skipped.
            if (astVersions[i0] == null) {
                astVersions[i0] = TPool.Get<GSActivityVersion>(GSActivityVersion.CLASS_ID);
            }
            iRet = astVersions[i0].pack(ref destBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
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

        iRet = srcBuf.readInt32(ref iCount);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
            return iRet;
        }

        // Same 0 to 32 bounds as pack; an out-of-range count stays in iCount when this returns.
        if (0 > iCount) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if (32 < iCount) {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // A shorter array is replaced by a new one of exactly iCount pooled elements. The 32-slot
        // array is kept as it is, so with a count of 2 only slots 0 and 1 are read and slots 2
        // through 31 keep their earlier contents.
        if (astVersions.Length < iCount) {
            astVersions = new GSActivityVersion[iCount];
            for (int i0 =0; i0 < iCount; i0++ ){
                if (astVersions[i0] == null) {
                    astVersions[i0] = TPool.Get<GSActivityVersion>(GSActivityVersion.CLASS_ID);
                }
            }
        }

        for (int i0=0; i0 < this.iCount; ++ i0)
        {
            if (astVersions[i0] == null) {
                astVersions[i0] = TPool.Get<GSActivityVersion>(GSActivityVersion.CLASS_ID);
            }
            iRet = astVersions[i0].unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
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
        // Runs before reading; each nested GSActivityVersion.load makes the same call on the same
        // buffer.
        srcBuf.disableEndian();

        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer){
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // iCount is stored as read and is not range-checked here, because the loop below does not
        // use it.
        iRet = srcBuf.readInt32(ref iCount);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
            return iRet;
        }

        // Makes sure there are 32 slots, each filled from the pool, because load always reads 32
        // records.
        if (astVersions.Length < 32) {
            astVersions = new GSActivityVersion[32];
            for (int i0 =0; i0 < 32; i0++ ){
                if (astVersions[i0] == null) {
                    astVersions[i0] = TPool.Get<GSActivityVersion>(GSActivityVersion.CLASS_ID);
                }
            }
        }

        // Reads 32 records whatever the count says, so with iCount 2 all 32 slots are still
        // overwritten.
        for (int i0=0; i0 < 32; ++ i0)
        {
            if (astVersions[i0] == null) {
                astVersions[i0] = TPool.Get<GSActivityVersion>(GSActivityVersion.CLASS_ID);
            }
            iRet = astVersions[i0].load(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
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

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
            return iRet;
        }

        // These checks come after the count is printed, so an out-of-range count still appears in
        // the text before the error is returned.
        if (0 > iCount) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if (32 < iCount) {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        for (int i0=0; i0 < this.iCount; ++ i0)
        {
            // Null slots below iCount are skipped rather than created, so visualize leaves the
            // array unchanged.
            if (astVersions[i0] == null) {
                continue;
            }
            // Prints an index header for the element before its own fields are printed.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astVersions]", i0, true);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            // A negative indent is passed on unchanged; otherwise the element's fields are printed
            // one level deeper.
            if (indent < 0) {
                iRet = astVersions[i0].visualize(ref destBuf, indent, separator);
            } else {
                iRet = astVersions[i0].visualize(ref destBuf, indent+1, separator);
            }

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
        }

        return iRet;
    }
    /// <summary>
    /// Checks the array and then defers to the buffer overload, which always returns
    /// TDR_ERR_HAVE_NOT_SET_SIZEINFO and never sets sizeInfo.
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
        // Zeroes the count, then releases every non-null element in the whole array, not only the
        // first iCount, and sets each of those slots to null. The array itself keeps its length.
        this.iCount = default(int);
        if (null != this.astVersions) {
            for (int i0 =0; i0 < this.astVersions.Length; i0++) {
                if (null == this.astVersions[i0]) {
                    continue;
                }
                this.astVersions[i0].release();
                this.astVersions[i0] = null;
            }
        }
    }

    protected override void onUse()
    {
    }

    public static int usereflection;
}
}// end of namespace Protocol
