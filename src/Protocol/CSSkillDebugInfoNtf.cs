/*
 * Serializes a message holding a count and up to 32 int skill ids to and from TDR byte buffers,
 * and prints it as text. Each byte-array entry point checks the array, wraps it in a buffer from
 * TPool, and hands it to the overload taking that buffer, which does the field work. pack and
 * unpack exchange the 4-byte count followed by only that many ids, while load reads the count and
 * then all 32 id slots. The count is shared state: pack and visualize rely on it to bound what
 * they read from SkillId, and unpack and load overwrite it.
 */
using tsf4g_tdr_csharp;
using System;
namespace Protocol
{
    public class CSSkillDebugInfoNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Number of leading SkillId entries that are valid; pack, unpack and visualize reject
        /// values below 0 or above 32.
        /// </summary>
        public int iSkillCount;
        /// <summary>
        /// Allocated at the 32-slot maximum, so unpack only has to replace it if it was swapped for
        /// a shorter array.
        /// </summary>
        public int[] SkillId = new int[32];
        public static int usereflection = 0;
        public static readonly int CLASS_ID = 774;
        public static readonly UInt32 BASEVERSION = 1U;
        public static readonly UInt32 CURRVERSION = 1U;
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Writes into the caller's array; buffer and usedSize change only when packing succeeds,
        /// so a failed pack leaves them untouched.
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
            // A cutVer of 0 or one above CURRVERSION is clamped to CURRVERSION; with both versions
            // at 1 the value always ends as 1, so the too-small branch below is never taken.
            if (cutVer == 0 || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The count goes out before its range checks, so a rejected count still leaves its 4
            // bytes in destBuf.
            iRet = destBuf.writeInt32(iSkillCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            if (0 > iSkillCount) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (32 < iSkillCount) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            if (SkillId.Length < iSkillCount) {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }

            // Each id takes 4 bytes: with iSkillCount 3, len is 12 and the packed message is 4 +
            // 12 = 16 bytes.
            int len = iSkillCount * 4;
            if( iSkillCount > 0 ) { 
                byte[] arraySkillId = new byte[len];
                // BlockCopy takes the ids' raw in-memory bytes, and covertBytesOrder works on them
                // in 4-byte groups before writing; unpack makes the same call after reading, so
                // the two stay symmetric.
                Buffer.BlockCopy(SkillId, 0, arraySkillId, 0, len);
                TdrBufUtil.covertBytesOrder(arraySkillId, 4);
                iRet = destBuf.writeBytes(ref arraySkillId, len);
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

            // usedSize is assigned even when unpack fails, reporting how far the read got.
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

            iRet = srcBuf.readInt32(ref iSkillCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            if (0 > iSkillCount) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (32 < iSkillCount) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Grows the array to exactly iSkillCount; ids past the count from an earlier message
            // are left as they were.
            if (SkillId.Length < iSkillCount) {
                SkillId = new int[iSkillCount];
            }
            int len = iSkillCount * 4;
            if (iSkillCount > 0) { 
                byte[] arraySkillId = new byte[len];
                iRet = srcBuf.readBytes(ref arraySkillId, len);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                    return iRet;
                }
                TdrBufUtil.covertBytesOrder(arraySkillId, 4);
                Buffer.BlockCopy(arraySkillId, 0, SkillId, 0, len);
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

            // Unlike unpack, the count is not range-checked here, and all 32 slots are read
            // whatever it says, so a full load consumes 4 + 32 * 4 = 132 bytes.
            iRet = srcBuf.readInt32(ref iSkillCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            if (SkillId.Length < 32)
                SkillId = new int[32];

            for (int i = 0; i < 32; ++i) {
                iRet = srcBuf.readInt32(ref SkillId[i]);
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
        /// Emits the count line, then an array header carrying the count, each id as " {0:d}", and
        /// finally the separator; the range checks come first so SkillId is indexed only below the
        /// count.
        /// </summary>
        public TdrError.ErrorType visualize(ref  TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkillCount]", "{0:d}", this.iSkillCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            if (0 > iSkillCount) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (32 < iSkillCount) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[SkillId]", this.iSkillCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            for (int i = 0; i < iSkillCount; ++i)
            {
                iRet = destBuf.sprintf(" {0:d}", SkillId[i]);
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
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO, and the byte-array overload can only return that or a
        /// buffer-parameter error.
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
        /// Only the count is reset; old ids stay in SkillId, but pack and visualize read none
        /// beyond the count.
        /// </summary>
        protected override void onRelease()
        {
            iSkillCount =  0;
        }
        protected override void onUse()
        {
        }
    }
}
