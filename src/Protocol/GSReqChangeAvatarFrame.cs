/*
 * Serializes and deserializes a message whose only payload is the 32-bit integer iId, using the
 * tsf4g_tdr_csharp buffer types. Each byte-array entry point (pack, unpack, load, getSizeInfo)
 * checks the array, gets a TdrWriteBuf or TdrReadBuf from TPool and hands off to the overload of
 * the same name that works on that buffer. visualize turns the field into text. Both version
 * constants are 1, so every cutVer that gets through resolves to version 1.
 */
namespace Protocol {
    /// <summary>
    /// Adds packing, unpacking and text output on top of WTdrObject, and overrides its getClassId,
    /// onRelease and onUse.
    /// </summary>
    public class GSReqChangeAvatarFrame : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
        
        /// <summary>
        /// The message's only field. pack, unpack and load each move it as one Int32, and visualize
        /// prints it in decimal.
        /// </summary>
        public int iId;

        public static int usereflection;

        public GSReqChangeAvatarFrame() {
        }

        /// <summary>
        /// Identifier returned by getClassId: 516 here, while GSRspChangeAvatarFrame uses 517.
        /// </summary>
        public static readonly int CLASS_ID = 516;

        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cutVer values that pack, unpack and load accept.
        /// With both at 1, version 1 is the only version.
        /// </summary>
        public static readonly uint BASEVERSION = 1;

        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Has nothing to set up and always reports success.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            // Rejects a null or empty array, or a size larger than the array. A size equal to the
            // array length passes.
            if ((((buffer == null) 
                        || (buffer.GetLength(0) == 0)) 
                        || (size > buffer.GetLength(0)))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            // Only on success does this method copy back the buffer start and used size. On
            // failure, usedSize keeps whatever the caller passed in.
            if ((ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, is clamped to CURRVERSION. For example, 0
            // and 5 both become 1, and 1 stays 1.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            // With both constants at 1, the clamped cutVer is always 1, so this check cannot
            // return an error unless one of the constants changes.
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The whole payload is this single Int32. The check that follows returns the same ret
            // on either branch.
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
            // Unlike pack, this assigns usedSize from srcBuf even when unpacking fails.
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
            // Reads the same single Int32 that pack writes, so pack and unpack must keep the field
            // order in step.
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
            // Same checks and delegation as the unpack byte-array overload; only the buffer-level
            // load differs.
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            // Calling disableEndian on the read buffer before reading is the only difference
            // between load and unpack.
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
            // Builds a new TdrVisualBuf and hands its text back through buffer, even if printing
            // reported an error.
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Prints the label [iId] with format {0:d}, so an iId of 42 prints as 42 in decimal.
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", this.iId);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
            // Rejects an empty array or a size beyond its length before building a read buffer.
            if (((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0)))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {
            // Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo, so this
            // message yields no size information.
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
            return ret;
        }

        public override int getClassId() {
            return CLASS_ID;
        }

        protected override void onRelease() {
            // Clears the only field to 0, so no earlier id remains after release. onUse has
            // nothing to reset.
            this.iId = 0;
        }

        protected override void onUse() {
        }
    }
}
