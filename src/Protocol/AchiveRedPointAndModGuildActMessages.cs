/*
 * Defines four fixed-layout messages. Each is a WTdrObject that writes its integer fields into a
 * TdrWriteBuf and reads them back from a TdrReadBuf in declaration order, with nothing else
 * written between fields. In every class, the byte-array overloads of pack, unpack and load check
 * the array and size, take a pooled buffer over the array from TPool, and hand off to the buffer
 * overload. That overload clamps cutVer to CURRVERSION, then processes the fields one at a time
 * and returns the first non-success code. load takes the same path as unpack but first calls
 * disableEndian on the read buffer, and onRelease zeroes the fields so a released instance keeps
 * no leftover values.
 */
namespace Protocol
{
    using tsf4g_csharp_interface = tsf4g_tdr_csharp.tsf4g_csharp_interface;
    using TdrError = tsf4g_tdr_csharp.TdrError;
    using TdrBufUtil = tsf4g_tdr_csharp.TdrBufUtil;
    using IPackable = tsf4g_tdr_csharp.IPackable;
    using IUnpackable = tsf4g_tdr_csharp.IUnpackable;
    using WTdrObject = tsf4g_tdr_csharp.WTdrObject;
    using TdrReadBuf = tsf4g_tdr_csharp.TdrReadBuf;
    using TdrVisualBuf = tsf4g_tdr_csharp.TdrVisualBuf;
    using TdrWriteBuf = tsf4g_tdr_csharp.TdrWriteBuf;
    using TPool = tsf4g_tdr_csharp.TPool;

    /// <summary>
    /// Message whose only content is iReserved, so its packed form is a single Int32 and nothing
    /// else.
    /// </summary>
    public class ClearNewAchiveRedPointRsp : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// The only field, written and read as a signed 32-bit integer, so any int value, negatives
        /// included, round-trips unchanged.
        /// </summary>
        public int iReserved;
        public static int usereflection = 0;
        public ClearNewAchiveRedPointRsp()
        {

        }


        /// <summary>
        /// Returned by getClassId; the four classes here take 755 to 758 in the order they appear.
        /// </summary>
        public static readonly int CLASS_ID = 755;
        /// <summary>
        /// Together with CURRVERSION this bounds the accepted cutVer: pack, unpack and load clamp
        /// it down to CURRVERSION and reject it if it is below BASEVERSION.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Sets nothing up, so the fields keep their C# default of zero; it reports success for
        /// every call.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Rejects a null or empty array, or a size larger than the array, before a pooled buffer
        /// is taken. On success the array reference is replaced by the write buffer's begin pointer
        /// and usedSize is set. On any error both ref arguments keep their incoming values, so
        /// callers must check the result before reading usedSize.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            // Only a result equal to zero publishes buffer and usedSize back to the caller.
            if (iRet == 0)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 means "current": with CURRVERSION 1, both 0 and 7 become 1, while 1
            // stays 1.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            // With BASEVERSION 1, the clamped cutVer of 1 passes. This branch returns
            // TDR_ERR_CUTVER_TOO_SMALL, before anything is written, only if BASEVERSION is raised
            // above a caller's nonzero cutVer.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The failure branch and the final return both yield iRet, so the method's result is
            // the write call's own code.
            iRet = destBuf.writeInt32(iReserved);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Uses the same argument checks as pack. Example: an 8-byte array with size 12 returns
        /// TDR_ERR_INVALID_BUFFER_PARAMETER and leaves usedSize untouched.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            // Assigned without looking at iRet, so a failing read still reports how much of the
            // buffer was consumed.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }


        /// <summary>
        /// Reads straight into iReserved; any error from readInt32 is passed back unchanged, after
        /// the same version clamping as pack.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref iReserved);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Mirrors unpack's byte-array overload but routes to load, so the disableEndian call below
        /// applies to the pooled buffer.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads exactly what unpack reads; the only difference is the disableEndian call on srcBuf
        /// before anything else.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Runs before the version checks, so endian handling is switched off even when the
            // method then returns TDR_ERR_CUTVER_TOO_SMALL; nothing in this method switches it
            // back on.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref iReserved);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Builds a fresh TdrVisualBuf, so earlier content of buffer is discarded. buffer is
        /// overwritten with whatever text was produced, even when iRet reports an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Emits the label [iReserved] with the value formatted by {0:d} as plain decimal,
            // using the caller's indent and separator.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserved]", "{0:d}", this.iReserved);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Validates like the other byte-array overloads except that null is not tested, so a null
        /// array raises NullReferenceException at GetLength instead of returning an error code. For
        /// a valid array the result is whatever the overload below returns.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input and leaves sizeInfo and srcBuf
        /// untouched.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return ClearNewAchiveRedPointRsp.CLASS_ID;
        }


        /// <summary>
        /// Zeroes iReserved; onUse is empty, so a reused instance stays at zero until the caller
        /// sets the field or unpacks into it.
        /// </summary>
        protected override void onRelease()
        {
            iReserved = 0;
        }

        protected override void onUse()
        {
        }
    }

    /// <summary>
    /// Carries ullGuildId and iActPt, packed as an unsigned 64-bit guild id followed by a signed
    /// 32-bit iActPt: 8 + 4 = 12 bytes of field data.
    /// </summary>
    public class SSModGuildActReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Unsigned 64-bit, written with writeUInt64, so the full ulong range round-trips.
        /// </summary>
        public ulong ullGuildId;
        /// <summary>
        /// Signed 32-bit, so negative values are encoded and decoded as they are.
        /// </summary>
        public int iActPt;
        public static int usereflection = 0;
        public SSModGuildActReq()
        {

        }


        /// <summary>
        /// Next id after ClearNewAchiveRedPointRsp; getClassId reports it for this type.
        /// </summary>
        public static readonly int CLASS_ID = 756;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Does no work and reports success; both fields start at their default of zero.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Example: on a 16-byte array, size 16 passes the checks, while size 20 returns
        /// TDR_ERR_INVALID_BUFFER_PARAMETER with buffer and usedSize unchanged.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (iRet == 0)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        /// <summary>
        /// The order is fixed as ullGuildId then iActPt. unpack and load read in the same order, so
        /// reordering here without changing them shifts every decoded value.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // If this write fails, iActPt is never written and the error is returned at once.
            iRet = destBuf.writeUInt64(ullGuildId);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32(iActPt);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// usedSize is set even when reading fails, which lets a caller see whether the first field
        /// was consumed.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }


        /// <summary>
        /// Each read goes straight into its field, so a failure on the iActPt read leaves
        /// ullGuildId holding the newly read value while iActPt keeps its old one.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt64(ref ullGuildId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iActPt);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Performs the same reads in the same order as unpack after disableEndian, so both must
        /// stay in step with pack's field order.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Runs before the version checks, so the buffer's endian setting is changed even when
            // the method then rejects cutVer.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt64(ref ullGuildId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iActPt);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Fields print in wire order; the ulong also uses {0:d}, so the id appears in decimal.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullGuildId]", "{0:d}", this.ullGuildId);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iActPt]", "{0:d}", this.iActPt);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// A null array is not tested and raises NullReferenceException at GetLength; any valid
        /// array ends in the fixed error below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every buffer, leaving sizeInfo as the caller
        /// passed it.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return SSModGuildActReq.CLASS_ID;
        }


        /// <summary>
        /// Both fields go back to zero. A field added to this class needs a reset here as well as
        /// handling in pack, unpack, load and visualize.
        /// </summary>
        protected override void onRelease()
        {
            ullGuildId = 0;
            iActPt = 0;
        }

        protected override void onUse()
        {
        }
    }

    /// <summary>
    /// Same field, layout and behaviour as ClearNewAchiveRedPointRsp: one signed 32-bit iReserved.
    /// Only CLASS_ID 757, reported by getClassId, tells the two types apart.
    /// </summary>
    public class SSModGuildActRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Written and read as a signed Int32; equal values produce the same bytes here as in
        /// ClearNewAchiveRedPointRsp, so the byte stream alone does not identify the type.
        /// </summary>
        public int iReserved;
        public static int usereflection = 0;
        public SSModGuildActRes()
        {

        }


        /// <summary>
        /// getClassId returns this; it is the only member whose value differs from
        /// ClearNewAchiveRedPointRsp.
        /// </summary>
        public static readonly int CLASS_ID = 757;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Publishes buffer and usedSize only when the packing result is zero; otherwise both are
        /// left as passed in.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (iRet == 0)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // As in the other classes, 0 or any value above CURRVERSION becomes 1 before fields
            // are touched.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeInt32(iReserved);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Same argument checks as pack; usedSize is assigned after the read whatever its result.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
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

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref iReserved);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Switches off endian handling on srcBuf first, then reads iReserved exactly as unpack
        /// does.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref iReserved);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Returns the rendered text through buffer even if printing failed partway.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserved]", "{0:d}", this.iReserved);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// A null array is not tested here and raises NullReferenceException at GetLength; a valid
        /// one reaches the fixed error below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input; sizeInfo is never written.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return SSModGuildActRes.CLASS_ID;
        }


        /// <summary>
        /// Resets iReserved to zero for reuse.
        /// </summary>
        protected override void onRelease()
        {
            iReserved = 0;
        }

        protected override void onUse()
        {
        }
    }

    /// <summary>
    /// Extends SSModGuildActReq's layout with ullPlayerId placed between ullGuildId and iActPt: 8 +
    /// 8 + 4 = 20 bytes of field data.
    /// </summary>
    public class SSModGuildMemActReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public ulong ullGuildId;
        /// <summary>
        /// Unsigned 64-bit, written second; moving it would change where iActPt sits in the bytes.
        /// </summary>
        public ulong ullPlayerId;
        public int iActPt;
        public static int usereflection = 0;
        public SSModGuildMemActReq()
        {

        }


        /// <summary>
        /// Last of the four consecutive ids, 755 to 758.
        /// </summary>
        public static readonly int CLASS_ID = 758;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Example: on a 16-byte array, size 16 passes the argument checks, while size 17 is
        /// rejected with TDR_ERR_INVALID_BUFFER_PARAMETER before any field is written.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (iRet == 0)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        /// <summary>
        /// Three writes in the order ullGuildId, ullPlayerId, iActPt; the first write to fail ends
        /// the method, and the fields after it are never written.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt64(ullGuildId);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // Runs only after ullGuildId was written; failing here leaves iActPt unwritten.
            iRet = destBuf.writeUInt64(ullPlayerId);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32(iActPt);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }


        /// <summary>
        /// Reads in pack's order. If the iActPt read fails, both ids already hold their new values
        /// and iActPt keeps its previous one, so the instance is consistent only after a success
        /// result.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt64(ref ullGuildId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The second id is read only after the first succeeded; an error here leaves
            // ullPlayerId and iActPt as they were.
            iRet = srcBuf.readUInt64(ref ullPlayerId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iActPt);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Same checks as unpack's byte-array overload; usedSize is set after the read regardless
        /// of outcome.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Calls disableEndian before the version checks, then performs the three reads in the same
        /// order as unpack, stopping at the first error.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt64(ref ullGuildId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt64(ref ullPlayerId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iActPt);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        /// <summary>
        /// Prints the three fields as labelled decimal lines in wire order, stopping at the first
        /// print that fails.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullGuildId]", "{0:d}", this.ullGuildId);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullPlayerId]", "{0:d}", this.ullPlayerId);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iActPt]", "{0:d}", this.iActPt);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// A null array is not tested here and raises NullReferenceException at GetLength; a valid
        /// array gets the fixed error from the overload below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO whatever srcBuf holds; sizeInfo is left unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return SSModGuildMemActReq.CLASS_ID;
        }


        /// <summary>
        /// Clears all three fields, so a reused instance cannot carry a stale id or iActPt into its
        /// next pack.
        /// </summary>
        protected override void onRelease()
        {
            ullGuildId = 0;
            ullPlayerId = 0;
            iActPt = 0;
        }

        protected override void onUse()
        {
        }
    }

}
