/*
 * Defines four fixed-layout message types for team events. Each type holds one to three integer
 * fields and has the same set of operations around them. pack writes the fields in declaration
 * order into a TdrWriteBuf, and unpack and load read them back in that same order, so a change to
 * a field's order or type has to be made in all three. The byte[] overloads check the array, get a
 * buffer object from TPool, call the buffer-object overload and report sizes back. visualize
 * renders the fields as labeled text, getClassId reports a per-type id, and onRelease zeroes the
 * fields.
 */
namespace Protocol {
    /*
       Team相关Ntf
   */
    public class GSLeaveTeamNtf : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
        /// <summary>
        /// Empty constructor. The field starts at the C# default of zero, the same state onRelease
        /// restores.
        /// </summary>
        public GSLeaveTeamNtf() {
        }
        /// <summary>
        /// Type id returned by getClassId. The four types in this namespace use the distinct values
        /// 452 to 455, so a new type needs a value of its own.
        /// </summary>
        public static readonly int CLASS_ID = 452;
        /// <summary>
        /// The only data field and the whole payload that pack writes and that unpack and load read
        /// back.
        /// </summary>
        public ulong ullTeamId;
        /// <summary>
        /// BASEVERSION and CURRVERSION set the range of cutVer that pack, unpack and load accept.
        /// Since both are 1, every requested version ends up as 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static int usereflection = 0;
        /// <summary>
        /// Does no setup and always reports success. The field keeps whatever value it already
        /// holds.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Byte-array entry point. It rejects a null or empty array, or a size larger than the
        /// array, then wraps the array through TPool and calls the buffer-object overload below.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {

            if ((null == buffer) || (0 == buffer.GetLength(0)) || ((size) > buffer.GetLength(0))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == iRet) {
                // Results are copied back only on success. After a failed pack, the caller's
                // buffer reference and usedSize are left as they were.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(
            ref tsf4g_tdr_csharp.TdrWriteBuf destBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Normalizes the requested version: 0 means current, and anything above CURRVERSION is
            // lowered to it. With CURRVERSION 1, a cutVer of 0 becomes 1, a cutVer of 7 becomes 1,
            // and 1 stays 1.
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            // Rejects a version older than the oldest supported layout. With BASEVERSION 1 and the
            // step above, no uint input reaches this branch, since every value has already become
            // 1.
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Writes the single field and returns the writer's own result code unchanged if the
            // write fails.
            iRet = destBuf.writeUInt64(ullTeamId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            return iRet;

        }

        /// <summary>
        /// Does the same array checks as pack, then reads through a TPool buffer using the inner
        /// unpack.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
            ref byte[] buffer,
            int size,
            ref int usedSize,uint cutVer) {

            if ((null == buffer) || (0 == buffer.GetLength(0)) || ((size) > buffer.GetLength(0))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
            // Unlike pack, usedSize is set even when unpacking fails, so on error it shows how far
            // reading got.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
            ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Same version normalization as in pack. cutVer does not choose which fields are read,
            // because there is only one layout.
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Must read the same field, with the same width, that pack wrote.
            iRet = srcBuf.readUInt64(ref ullTeamId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            return iRet;

        }

        /// <summary>
        /// Same shape as the byte-array unpack, but it goes through load, which differs from unpack
        /// only by the disableEndian call.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer,
               int size,
               ref int usedSize,uint cutVer) {

            if ((null == buffer) || (0 == buffer.GetLength(0)) || ((size) > buffer.GetLength(0))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf,cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(
            ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {

            // Calls disableEndian on the given read buffer before anything else, so the call
            // happens even if the version check below fails. This single step is what sets load
            // apart from unpack.
            srcBuf.disableEndian();

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt64(ref ullTeamId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            return iRet;
        }

        /// <summary>
        /// Builds a fresh TdrVisualBuf, renders into it and returns its text. The text is assigned
        /// even when rendering fails, so it may be partial.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(
            ref string buffer, int indent, char separator) {
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(
            ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // Prints the field under its bracketed name with the format "{0:d}", so the value
            // appears as a decimal integer.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullTeamId]", "{0:d}", 
                        ullTeamId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;

        }

        /// <summary>
        /// Checks the array's length and size like the other entry points before asking the inner
        /// overload. A bad buffer therefore reports an invalid parameter, not the size-info error.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf destBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(destBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// This layout has no size-info field. The answer is always TDR_ERR_HAVE_NOT_SET_SIZEINFO,
        /// and sizeInfo is left unchanged.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {

            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;

        }

        /// <summary>
        /// Overrides the base-class hook to return this type's CLASS_ID.
        /// </summary>
        public override int getClassId() {
            return GSLeaveTeamNtf.CLASS_ID;
        }

        /// <summary>
        /// Zeroes the data field on release, matching the freshly constructed state.
        /// </summary>
        protected override void onRelease() {
            ullTeamId = 0;
        }

        /// <summary>
        /// Nothing needs preparing when the object is taken into use.
        /// </summary>
        protected override void onUse() {
        }
    }

    /*
       Team相关Ntf
   */
    public class GSKickTeamNtf : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
        /// <summary>
        /// Empty constructor. All three fields start at zero.
        /// </summary>
        public GSKickTeamNtf() {
        }
        /// <summary>
        /// Id 453, one above the leave notice and different from every other type here.
        /// </summary>
        public static readonly int CLASS_ID = 453;
        /// <summary>
        /// The wire order is ullUin, then ullTeamId, then iReason. pack, unpack, load and visualize
        /// all follow this order.
        /// </summary>
        public ulong ullUin;
        public ulong ullTeamId;
        /// <summary>
        /// The only signed field. It is written and read with the Int32 calls, while both ids use
        /// the UInt64 calls.
        /// </summary>
        public int iReason;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static int usereflection = 0;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Same checks and pool wrapping as the other types. buffer and usedSize change only when
        /// pack succeeds.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {

            if ((null == buffer) || (0 == buffer.GetLength(0)) || ((size) > buffer.GetLength(0))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == iRet) {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(
            ref tsf4g_tdr_csharp.TdrWriteBuf destBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // cutVer is normalized to 1 as in the other types, so callers may pass 0 to mean the
            // current layout.
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The first failing write ends the method and its error is returned, so the later
            // fields are not attempted.
            iRet = destBuf.writeUInt64(ullUin);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            iRet = destBuf.writeUInt64(ullTeamId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            // The reason goes last. Moving it ahead of the ids would break any reader that follows
            // the order in unpack and load.
            iRet = destBuf.writeInt32(iReason);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            return iRet;

        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
            ref byte[] buffer,
            int size,
            ref int usedSize,uint cutVer) {

            if ((null == buffer) || (0 == buffer.GetLength(0)) || ((size) > buffer.GetLength(0))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
            // usedSize reflects the reader's position whether or not all three fields were read.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
            ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Reads mirror the write order. After a failing read, the remaining reads are skipped,
            // so the fields after it keep their previous values.
            iRet = srcBuf.readUInt64(ref ullUin);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            iRet = srcBuf.readUInt64(ref ullTeamId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iReason);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            return iRet;

        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer,
               int size,
               ref int usedSize,uint cutVer) {

            if ((null == buffer) || (0 == buffer.GetLength(0)) || ((size) > buffer.GetLength(0))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf,cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(
            ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {

            // Endian handling is switched off before reading, as in every load here.
            srcBuf.disableEndian();

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt64(ref ullUin);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            iRet = srcBuf.readUInt64(ref ullTeamId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            // The reason is read last as a signed 32-bit value, matching how pack wrote it.
            iRet = srcBuf.readInt32(ref iReason);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(
            ref string buffer, int indent, char separator) {
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

            // Text is returned even after a failed render, so it may hold only the fields printed
            // before the error.
            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(
            ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // Prints the three fields in wire order, each as a decimal under its bracketed name,
            // and stops at the first print that fails.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", 
                        ullUin);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullTeamId]", "{0:d}", 
                        ullTeamId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReason]", "{0:d}", 
                        iReason);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;

        }

        /// <summary>
        /// The length checks come first. After that, the inner call always answers with the
        /// size-info error for this type.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf destBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(destBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// This layout has no size-info field, so sizeInfo is never written.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {

            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;

        }

        public override int getClassId() {
            return GSKickTeamNtf.CLASS_ID;
        }

        /// <summary>
        /// Resets all three fields, so a released object keeps no earlier uin, team id or reason.
        /// </summary>
        protected override void onRelease() {
            ullUin = 0;
            ullTeamId = 0;
            iReason = 0;
        }

        protected override void onUse() {
        }
    }

    /*
       Team相关Ntf
   */
    public class GSJoinTeamNtf : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
        /// <summary>
        /// Empty constructor. ullUin starts at zero.
        /// </summary>
        public GSJoinTeamNtf() {
        }
        /// <summary>
        /// Id 454. It is the only thing that tells this type apart from GSLeaveTeamNtf, because
        /// both carry a single ulong.
        /// </summary>
        public static readonly int CLASS_ID = 454;
        /// <summary>
        /// The single payload field. pack writes only this value and no class id, so the bytes
        /// alone do not tell this message from the leave or flush types.
        /// </summary>
        public ulong ullUin;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static int usereflection = 0;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Byte-array pack with the same checks as the other types. On failure, the caller's array
        /// and usedSize are untouched.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {

            if ((null == buffer) || (0 == buffer.GetLength(0)) || ((size) > buffer.GetLength(0))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == iRet) {
                // The caller's array reference is replaced by the write buffer's start only after
                // a successful write.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(
            ref tsf4g_tdr_csharp.TdrWriteBuf destBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // With both version bounds at 1, any cutVer value packs the same single-field layout.
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Writes the uin with the 64-bit unsigned call. unpack and load must use the matching
            // read.
            iRet = destBuf.writeUInt64(ullUin);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            return iRet;

        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
            ref byte[] buffer,
            int size,
            ref int usedSize,uint cutVer) {

            if ((null == buffer) || (0 == buffer.GetLength(0)) || ((size) > buffer.GetLength(0))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
            // Set on both success and failure, giving the read position either way.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
            ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Reads back the one field that pack wrote. Nothing else is consumed from the buffer.
            iRet = srcBuf.readUInt64(ref ullUin);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            return iRet;

        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer,
               int size,
               ref int usedSize,uint cutVer) {

            if ((null == buffer) || (0 == buffer.GetLength(0)) || ((size) > buffer.GetLength(0))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            // Delegates to the load overload. The difference from unpack is only the disableEndian
            // call made there.
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf,cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(
            ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {

            // disableEndian is applied to the caller's read buffer object before the version
            // check.
            srcBuf.disableEndian();

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt64(ref ullUin);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(
            ref string buffer, int indent, char separator) {
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

            // The string is filled from the visual buffer whatever result the render returned.
            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(
            ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // One line for the uin, labeled "[ullUin]" and printed as a decimal.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", 
                        ullUin);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;

        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf destBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(destBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// Always returns the size-info error, because this layout defines no size field.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {

            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;

        }

        public override int getClassId() {
            return GSJoinTeamNtf.CLASS_ID;
        }

        /// <summary>
        /// Clears the uin, restoring the constructed state.
        /// </summary>
        protected override void onRelease() {
            ullUin = 0;
        }

        protected override void onUse() {
        }
    }

    /// <summary>
    /// The only type here without the preceding block comment. Its payload is a single team id, the
    /// same layout as GSLeaveTeamNtf but with id 455.
    /// </summary>
    public class GSFlushTeamReq : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
        public GSFlushTeamReq() {
        }
        /// <summary>
        /// Id 455, the highest of the four here. getClassId is the only place where it tells this
        /// type apart from GSLeaveTeamNtf.
        /// </summary>
        public static readonly int CLASS_ID = 455;
        public ulong ullTeamId;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static int usereflection = 0;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {

            if ((null == buffer) || (0 == buffer.GetLength(0)) || ((size) > buffer.GetLength(0))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // The array is wrapped by TPool with the caller's size as its limit, so a size smaller
            // than the array restricts packing to that prefix.
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == iRet) {
                // Reached only on success. A failed pack leaves the caller's values as they were.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(
            ref tsf4g_tdr_csharp.TdrWriteBuf destBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or anything above 1 is treated as version 1, so the version check
            // below never fails with the current bounds.
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Writes the team id as the whole message body.
            iRet = destBuf.writeUInt64(ullTeamId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            return iRet;

        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
            ref byte[] buffer,
            int size,
            ref int usedSize,uint cutVer) {

            if ((null == buffer) || (0 == buffer.GetLength(0)) || ((size) > buffer.GetLength(0))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
            // Reports how much of the buffer was read, even when the read failed.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
            ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Reads the team id in the same width and position that pack used.
            iRet = srcBuf.readUInt64(ref ullTeamId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            return iRet;

        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer,
               int size,
               ref int usedSize,uint cutVer) {

            if ((null == buffer) || (0 == buffer.GetLength(0)) || ((size) > buffer.GetLength(0))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf,cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(
            ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {

            // As in every load here, endian handling is switched off on the read buffer before the
            // field is read.
            srcBuf.disableEndian();

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The read is the same as in unpack. Only the buffer setup above differs.
            iRet = srcBuf.readUInt64(ref ullTeamId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(
            ref string buffer, int indent, char separator) {
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

            // Returns the rendered text even when rendering reports an error.
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(
            ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // Prints the team id under "[ullTeamId]" as a decimal, and returns early on the first
            // error.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullTeamId]", "{0:d}", 
                        ullTeamId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

            return iRet;

        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf destBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(destBuf, ref sizeInfo);

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {

            // No size-info field exists, so this is always the not-set error and sizeInfo keeps
            // its value.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;

        }

        /// <summary>
        /// Returns 455, this type's CLASS_ID.
        /// </summary>
        public override int getClassId() {
            return GSFlushTeamReq.CLASS_ID;
        }

        protected override void onRelease() {
            // Zeroes the team id on release, matching a freshly constructed object.
            ullTeamId = 0;
        }

        protected override void onUse() {
        }
    }

}
