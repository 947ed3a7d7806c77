/*
 * Serializes a response holding a count and up to 500 unsigned 64-bit ids, Uin, to and from TDR
 * byte buffers and prints it as text. Byte-array entry points validate the array, wrap it in a
 * TPool buffer and delegate to the overloads taking that buffer. pack and unpack exchange a 4-byte
 * count followed by that many 8-byte ids, while load reads the count and then all 500 slots.
 * iCount bounds which Uin entries pack and visualize read, and unpack and load overwrite it.
 */
using tsf4g_tdr_csharp;
using System;
namespace Protocol
{
    public class SSGetFollowEachRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Number of valid leading Uin entries; pack, unpack and visualize reject values below 0 or
        /// above 500.
        /// </summary>
        public int iCount;
        /// <summary>
        /// Allocated at the 500-entry maximum, so unpack grows it only if it was replaced by a
        /// shorter array.
        /// </summary>
        public UInt64[] Uin = new UInt64[500];
        public static int usereflection = 0;
        public static readonly int CLASS_ID = 776;
        public static readonly UInt32 BASEVERSION = 1U;
        public static readonly UInt32 CURRVERSION = 1U;
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// buffer and usedSize change only when packing succeeds.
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
            // cutVer is clamped to CURRVERSION when 0 or too large; with both versions at 1 the
            // too-small branch below is unreachable.
            if (cutVer == 0 || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The count is written before it is validated, so a rejected count still leaves 4
            // bytes in destBuf.
            iRet = destBuf.writeInt32(iCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            if (0 > iCount) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (500 < iCount) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Rejects a Uin array shorter than iCount, which would otherwise make the BlockCopy
            // below throw.
            if (Uin.Length < iCount) {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }

            // Ids take 8 bytes each: an iCount of 500 gives len 4000 and a packed message of 4004
            // bytes.
            int len = iCount * 8;
            if( iCount > 0 ) { 
                byte[] arrayUin = new byte[len];
                // The ids' raw in-memory bytes go through covertBytesOrder in 8-byte groups before
                // writing; unpack runs the same steps in reverse order.
                Buffer.BlockCopy(Uin, 0, arrayUin, 0, len);
                TdrBufUtil.covertBytesOrder(arrayUin, 8);
                iRet = destBuf.writeBytes(ref arrayUin, len);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                    return iRet;
                }
            }
            return iRet;

        }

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

            iRet = srcBuf.readInt32(ref iCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            if (0 > iCount) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (500 < iCount) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Replaces a too-short array with one sized exactly to iCount; otherwise entries past
            // the count keep their earlier values.
            if (Uin.Length < iCount) {
                Uin = new UInt64[iCount];
            }
            int len = iCount * 8;
            if (iCount > 0) { 
                byte[] arrayUin = new byte[len];
                iRet = srcBuf.readBytes(ref arrayUin, len);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                    return iRet;
                }
                TdrBufUtil.covertBytesOrder(arrayUin, 8);
                Buffer.BlockCopy(arrayUin, 0, Uin, 0, len);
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
            // Called before the first read so it applies to every read in load.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The count is not range-checked here, and all 500 slots are read regardless with one
            // readUInt64 each, so a full load needs 4 + 500 * 8 = 4004 bytes.
            iRet = srcBuf.readInt32(ref iCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            if (Uin.Length < 500)
                Uin = new UInt64[500];

            for (int i = 0; i < 500; ++i) {
                iRet = srcBuf.readUInt64(ref Uin[i]);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                    return iRet;
                }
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
        /// Output is the count line, an array header carrying the count, each id formatted "{0:d}",
        /// then the separator; the range checks come first so Uin is indexed only below the count.
        /// </summary>
        public TdrError.ErrorType visualize(ref  TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            if (0 > iCount) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (500 < iCount) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Uin]", this.iCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            for (int i = 0; i < iCount; ++i)
            {
                iRet = destBuf.sprintf("{0:d}", Uin[i]);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                    return iRet;
                }
            }

            iRet = destBuf.sprintf("{0}", separator);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            return iRet;
        }
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref  UInt32 sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        /// <summary>
        /// No size information is defined for this message, so this always returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref  UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Only the count is cleared; old ids stay in Uin, but pack and visualize read none beyond
        /// the count.
        /// </summary>
        protected override void onRelease()
        {
            iCount =  0;
        }
        protected override void onUse()
        {
        }
    }
}
