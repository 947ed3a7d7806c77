/*
 * Serializes a request carrying a single int, iDummy, to and from TDR byte buffers and prints it
 * as text. The byte-array overloads of pack, unpack and load check the array, take a buffer from
 * TPool and pass it to the matching buffer overload, which reads or writes the one field as a
 * 4-byte int. load differs from unpack only in calling disableEndian on the buffer first.
 */
using tsf4g_tdr_csharp;
using System;
namespace Protocol
{
    public class SSGetFollowEachReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// The only payload, so every packed form of this message is exactly 4 bytes.
        /// </summary>
        public int iDummy;
        public static int usereflection = 0;
        public static readonly int CLASS_ID = 775;
        public static readonly UInt32 BASEVERSION = 1U;
        public static readonly UInt32 CURRVERSION = 1U;
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// buffer and usedSize are updated only when packing succeeds, in which case usedSize is 4.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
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
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION becomes CURRVERSION; with BASEVERSION and
            // CURRVERSION both 1 the too-small error below cannot occur.
            if (cutVer == 0 || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeInt32(iDummy);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            return iRet;

        }

        /// <summary>
        /// usedSize is assigned even on failure, reporting how many bytes were consumed before the
        /// error.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer) {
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

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // Called before the read so it applies to the int read below.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer) {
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

        public TdrError.ErrorType visualize(ref  string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }
        /// <summary>
        /// Writes one line naming iDummy with its decimal value through printVariable.
        /// </summary>
        public TdrError.ErrorType visualize(ref  TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", this.iDummy);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// Checks only the array length against size, then always ends in
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO from the overload below, since no size information is
        /// defined for this message.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref  UInt32 sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref  UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Resets the field to 0 on release; onUse does nothing.
        /// </summary>
        protected override void onRelease()
        {
            iDummy =  0;
        }
        protected override void onUse()
        {
        }
    }
}
