/*
 * Serializes and deserializes a message carrying one 32-bit integer, iId, with the same layout and
 * flow as GSReqChangeAvatarFrame; only CLASS_ID differs. The byte-array overloads of pack, unpack,
 * load and getSizeInfo check the array, get a buffer object from TPool and call the overload that
 * works on that buffer. Those overloads clamp cutVer to version 1 and then read or write the
 * field. visualize renders iId as a labelled decimal line.
 */
namespace Protocol {
    /// <summary>
    /// Overrides getClassId, onRelease and onUse from WTdrObject and implements the pack, unpack
    /// and text operations itself.
    /// </summary>
    public class GSRspChangeAvatarFrame : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
        
        /// <summary>
        /// The sole payload field, moved on the wire as one Int32 by pack, unpack and load.
        /// </summary>
        public int iId;

        public static int usereflection;

        public GSRspChangeAvatarFrame() {
        }

        /// <summary>
        /// Identifier returned by getClassId: 517 here, 516 for GSReqChangeAvatarFrame.
        /// </summary>
        public static readonly int CLASS_ID = 517;

        /// <summary>
        /// Together with CURRVERSION, this sets the allowed cutVer range. Both are 1, so a single
        /// version is supported.
        /// </summary>
        public static readonly uint BASEVERSION = 1;

        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Has no setup work and always returns TDR_NO_ERROR.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            // Accepts only a non-null, non-empty array whose length is at least size. For example,
            // size 8 with a 4-byte array is rejected.
            if ((((buffer == null) 
                        || (buffer.GetLength(0) == 0)) 
                        || (size > buffer.GetLength(0)))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            // The caller's buffer and usedSize are updated only when packing succeeded. Otherwise
            // usedSize is left as passed in.
            if ((ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Clamps cutVer: 0, or anything above CURRVERSION, becomes CURRVERSION. For example, 3
            // becomes 1.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            // After clamping, cutVer is 1 while both constants are 1, so this error is only
            // reachable if the constants change.
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Writes iId as the entire payload. The following check returns ret unchanged on both
            // branches.
            ret = destBuf.writeInt32(this.iId);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if ((((buffer == null) 
                        || (buffer.GetLength(0) == 0)) 
                        || (size > buffer.GetLength(0)))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
            // usedSize is assigned from srcBuf whether or not the unpack succeeded.
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Must read fields in the same order pack writes them. Here that is just the single
            // Int32.
            ret = srcBuf.readInt32(ref this.iId);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if ((((buffer == null) 
                        || (buffer.GetLength(0) == 0)) 
                        || (size > buffer.GetLength(0)))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // Validation and delegation match the unpack byte-array overload; the difference lies
            // in the buffer-level load.
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            // load differs from unpack only by calling disableEndian on srcBuf before applying the
            // same version clamp and Int32 read.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt32(ref this.iId);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
            // A new TdrVisualBuf is used for each call, and its text is returned through buffer
            // even when printing fails.
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Formats iId with {0:d} under the label [iId]. For example, -7 prints as -7.
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", this.iId);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
            // Checks only for an empty array or a size beyond its length before wrapping the array
            // in a read buffer.
            if (((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0)))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {
            // Never computes a size. It always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves
            // sizeInfo as passed.
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
            return ret;
        }

        public override int getClassId() {
            return CLASS_ID;
        }

        protected override void onRelease() {
            // Resets iId to 0 on release. onUse does nothing, since this is the only state.
            this.iId = 0;
        }

        protected override void onUse() {
        }
    }
}
