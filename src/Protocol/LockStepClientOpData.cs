/*
 * Packs a fixed-size lock-step operation record into a byte stream and reads it back: two unsigned
 * 32-bit frame counters, a 4-byte data block and a one-byte flag. pack writes these fields in
 * declaration order through a TdrWriteBuf, and unpack reads them back in the same order. load
 * reads the same layout, but it calls disableEndian on the read buffer first and fetches the block
 * one byte at a time. Each byte[] overload checks the caller's buffer, takes a buffer wrapper from
 * TPool and hands off to the overload that takes the wrapper.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    [Serializable]
    public class LockStepClientOpData : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public LockStepClientOpData()
        {
            // The length is fixed at 4 because every serializer below hard-codes that count. The
            // array is created only here and is then reused, because onRelease leaves it alone.
            szLockStepData = new byte[4];
        }

        #region Implement Interface Func
        /// <summary>
        /// Nothing to set up, so it always reports success and leaves every field unchanged.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Rejects a null or empty buffer, or a size larger than the array, before touching the
        /// pool. On success, buffer is reassigned to whatever getBeginPtr returns and usedSize
        /// receives the bytes written. On failure both are left as the caller passed them.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType _error = pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == _error)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return _error;
        }

        /// <summary>
        /// Wire layout is dwFrameId (4 bytes), dwClientFrameId (4), szLockStepData (4) and bAllLost
        /// (1), 13 bytes in all. The first failing write ends the method, and any fields written
        /// before it stay in destBuf.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 means "current". With both constants at 1, a cutVer of 0 or 7 becomes
            // 1, which then passes the BASEVERSION check.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            _error = destBuf.writeUInt32(dwFrameId);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            _error = destBuf.writeUInt32(dwClientFrameId);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            // The count is the constant 4, not szLockStepData.Length.
            Int32 szLockStepData_count = 4;
            _error = destBuf.writeBytes(ref szLockStepData, szLockStepData_count);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            _error = destBuf.writeUInt8(bAllLost);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// usedSize is assigned even when unpack fails, so the caller sees how far reading got
        /// before the error.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType _error = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return _error;
        }

        /// <summary>
        /// Reads straight into the fields in pack's order. If a read fails, the fields read before
        /// it keep their new values and the later ones keep their old values.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            _error = srcBuf.readUInt32(ref dwFrameId);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            _error = srcBuf.readUInt32(ref dwClientFrameId);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            Int32 szLockStepData_count = 4;
            // Fills the existing szLockStepData array in place rather than allocating a new one.
            _error = srcBuf.readBytes(ref szLockStepData, szLockStepData_count);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            _error = srcBuf.readUInt8(ref bAllLost);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }


            return _error;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType _error = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return _error;
        }

        /// <summary>
        /// Uses the same field order as unpack. It differs by switching the read buffer with
        /// disableEndian and by reading the 4-byte block one element at a time.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // This is called before the version check, so the buffer stays switched even when the
            // method returns TDR_ERR_CUTVER_TOO_SMALL.
            srcBuf.disableEndian();
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            _error = srcBuf.readUInt32(ref dwFrameId);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            _error = srcBuf.readUInt32(ref dwClientFrameId);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            // Writes into szLockStepData[0..3] by reference, so the array must already hold at
            // least 4 elements.
            for (int i = 0; i < 4; ++i)
            {
                _error = srcBuf.readUInt8(ref szLockStepData[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != _error)
                {
                    return _error;
                }
            }


            _error = srcBuf.readUInt8(ref bAllLost);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// buffer receives the text even when visualize fails, so it may hold only the fields
        /// printed before the error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType _error = visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return _error;
        }

        /// <summary>
        /// Prints each field in declaration order. The counters are printed as decimals; the block
        /// and the flag are printed as two-digit hex.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;


            _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwFrameId]", "{0:d}", dwFrameId);

            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwClientFrameId]", "{0:d}", dwClientFrameId);

            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            Int32 szLockStepData_count = 4;
            _error = TdrBufUtil.printArray(ref destBuf, indent, separator, "[szLockStepData]", szLockStepData_count);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            // The four bytes come out back to back as 0xNN with nothing between them, and a single
            // separator follows the whole array.
            for (int j = 0; j < szLockStepData_count; ++j)
            {
                _error = destBuf.sprintf("0x{0:x2}", szLockStepData[j]);
                if (TdrError.ErrorType.TDR_NO_ERROR != _error)
                {
                    return _error;
                }
            }

            _error = destBuf.sprintf("{0}", separator);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bAllLost]", "0x{0:x2}", bAllLost);

            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            return _error;

        }

        /// <summary>
        /// Returns the CLASS_ID of 334 declared below.
        /// </summary>
        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Only the scalars are reset to 0 when the object is released. szLockStepData keeps its
        /// last bytes until the next unpack or load overwrites them.
        /// </summary>
        protected override void onRelease()
        {
            dwFrameId = 0;
            dwClientFrameId = 0;
            bAllLost = 0;
        }

        protected override void onUse()
        {


        }

        #region sizeinfo operations
        /// <summary>
        /// Builds a read buffer from the array and defers to the wrapper overload, so the result is
        /// that overload's error code.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType _error = getSizeInfo(srcBuf, ref sizeInfo);
            return _error;
        }

        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never assigns sizeInfo.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        #endregion
        #endregion

        public static int usereflection;
        public static readonly int CLASS_ID = 334;
        /// <summary>
        /// pack, unpack and load all clamp cutVer into the range from BASEVERSION to CURRVERSION.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        public UInt32 dwFrameId;
        public UInt32 dwClientFrameId;
        public byte[] szLockStepData;
        public byte bAllLost;
    }
}
