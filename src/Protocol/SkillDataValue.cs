/*
 * Serializes a skill record made of a type code and two variable-length int lists, each list
 * stored after its own count with at most 5 entries. pack and unpack write and read each count
 * followed by only that many elements. The element bytes go through TdrBufUtil.covertBytesOrder in
 * 4-byte units on both sides, so the two methods stay symmetric. load reads a different, fixed
 * layout in which all 5 slots of each list are present whatever the count. The byte[] overloads
 * validate the caller's buffer, take a pooled read or write buffer from TPool and delegate.
 * visualize prints only the counted elements.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    [Serializable]
    public class SkillDataValue : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public SkillDataValue()
        {
            // Both lists start at the maximum of 5 slots, so pack's length check passes for any
            // legal count. unpack and load replace an array only when it is too short.
            AddValueNum = new int[5];
            AddRateNum = new int[5];
        }

        #region Implement Interface Func
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for a null or empty array, or when size is
        /// larger than the array. On success, buffer becomes getBeginPtr's result and usedSize the
        /// bytes written; on failure neither changes.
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
        /// Wire layout is iSkillType, iAddValueCount, iAddValueCount ints, iAddRateCount, then
        /// iAddRateCount ints. For example, counts of 3 and 2 give 4+4+12+4+8 = 32 bytes.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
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

            _error = destBuf.writeInt32(iSkillType);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            _error = destBuf.writeInt32(iAddValueCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }



            // The count must lie between 0 and 5 inclusive and must not exceed the array's length.
            // Each violation has its own error code. These checks run after the count itself has
            // been written.
            if (0 > iAddValueCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (5 < iAddValueCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            if (AddValueNum.Length < iAddValueCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }

            // A count of 0 writes no element bytes, so the next field follows the count directly.
            if (iAddValueCount > 0)
            {
                // The size is counted in bytes: 4 per int, so a count of 3 gives 12.
                Int32 AddValueNumCount = iAddValueCount * 4;
                byte[] tmpBuf = new byte[AddValueNumCount];
                // Copies the raw int memory into a scratch byte array, which is then reordered in
                // 4-byte units and written. The source array itself is never modified.
                System.Buffer.BlockCopy(AddValueNum, 0, tmpBuf, 0, AddValueNumCount);
                TdrBufUtil.covertBytesOrder(tmpBuf, 4);
                _error = destBuf.writeBytes(ref tmpBuf, AddValueNumCount);
                if (TdrError.ErrorType.TDR_NO_ERROR != _error)
                {
                    return _error;
                }
            }



            // The rate list repeats the value list's rules, with its own count and its own 0 to 5
            // bounds.
            _error = destBuf.writeInt32(iAddRateCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }



            if (0 > iAddRateCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (5 < iAddRateCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            if (AddRateNum.Length < iAddRateCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }

            if (iAddRateCount > 0)
            {
                Int32 AddRateNumCount = iAddRateCount * 4;
                byte[] tmpBuf = new byte[AddRateNumCount];
                System.Buffer.BlockCopy(AddRateNum, 0, tmpBuf, 0, AddRateNumCount);
                TdrBufUtil.covertBytesOrder(tmpBuf, 4);
                _error = destBuf.writeBytes(ref tmpBuf, AddRateNumCount);
                if (TdrError.ErrorType.TDR_NO_ERROR != _error)
                {
                    return _error;
                }
            }

            return _error;
        }

        /// <summary>
        /// usedSize is set even when unpack fails, reporting the bytes consumed up to the error.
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
        /// Mirrors pack: each count is read and range-checked, then exactly that many ints are
        /// read. A failure leaves the fields read so far updated.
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

            _error = srcBuf.readInt32(ref iSkillType);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            _error = srcBuf.readInt32(ref iAddValueCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }



            if (0 > iAddValueCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (5 < iAddValueCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // The array is reallocated only when it is shorter than the incoming count, and then
            // to exactly that count. Otherwise it keeps its length, and slots past the count keep
            // earlier values.
            if (AddValueNum.Length < iAddValueCount)
            {
                AddValueNum = new int[iAddValueCount];
            }

            // Element bytes are read into scratch first, reordered in 4-byte units and then
            // block-copied into the int array. This reverses pack's steps in the opposite order.
            if (iAddValueCount > 0)
            {
                Int32 AddValueNumCount = iAddValueCount * 4;
                byte[] tmpBuf = new byte[AddValueNumCount];
                _error = srcBuf.readBytes(ref tmpBuf, AddValueNumCount);
                if (TdrError.ErrorType.TDR_NO_ERROR != _error)
                {
                    return _error;
                }
                TdrBufUtil.covertBytesOrder(tmpBuf, 4);
                System.Buffer.BlockCopy(tmpBuf, 0, AddValueNum, 0, AddValueNumCount);
            }



            _error = srcBuf.readInt32(ref iAddRateCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }



            if (0 > iAddRateCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            // Same 0 to 5 bound as the value list. A negative count from the stream returns
            // TDR_ERR_MINUS_REFER_VALUE, not an allocation error.
            if (5 < iAddRateCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            if (AddRateNum.Length < iAddRateCount)
            {
                AddRateNum = new int[iAddRateCount];
            }

            if (iAddRateCount > 0)
            {
                Int32 AddRateNumCount = iAddRateCount * 4;
                byte[] tmpBuf = new byte[AddRateNumCount];
                _error = srcBuf.readBytes(ref tmpBuf, AddRateNumCount);
                if (TdrError.ErrorType.TDR_NO_ERROR != _error)
                {
                    return _error;
                }
                TdrBufUtil.covertBytesOrder(tmpBuf, 4);
                System.Buffer.BlockCopy(tmpBuf, 0, AddRateNum, 0, AddRateNumCount);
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
        /// Reads a fixed-width layout: iSkillType, iAddValueCount, 5 ints, iAddRateCount, 5 ints,
        /// always 52 bytes. The counts are stored but never checked here, and the read buffer is
        /// switched with disableEndian before anything is read.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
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

            _error = srcBuf.readInt32(ref iSkillType);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            _error = srcBuf.readInt32(ref iAddValueCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }


            // Guarantees 5 slots before reading by reference into AddValueNum[0..4]. An array with
            // 5 or more slots is reused as is.
            if (AddValueNum.Length < 5)
            {
                AddValueNum = new int[5];
            }

            // All 5 slots are read whatever iAddValueCount says, so a count of 2 still consumes 20
            // bytes.
            for (int i = 0; i < 5; ++i)
            {
                _error = srcBuf.readInt32(ref AddValueNum[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != _error)
                {
                    return _error;
                }
            }


            _error = srcBuf.readInt32(ref iAddRateCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }


            // Same 5-slot guarantee for the rate list.
            if (AddRateNum.Length < 5)
            {
                AddRateNum = new int[5];
            }

            for (int i = 0; i < 5; ++i)
            {
                _error = srcBuf.readInt32(ref AddRateNum[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != _error)
                {
                    return _error;
                }
            }

            return _error;
        }

        /// <summary>
        /// buffer receives the text even on failure, possibly truncated at the failing field.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType _error = visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return _error;
        }

        /// <summary>
        /// Prints the fields in order. Each list is printed as its count, then an array header,
        /// then only the first count elements in decimal with nothing between them, then one
        /// separator.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;


            _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkillType]", "{0:d}", iSkillType);

            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAddValueCount]", "{0:d}", iAddValueCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }





            // Range-checks the count after it has been printed, so an out-of-range count appears
            // in the output before the error is returned.
            if (0 > iAddValueCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (5 < iAddValueCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            _error = TdrBufUtil.printArray(ref destBuf, indent, separator, "[AddValueNum]", iAddValueCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            // Iterates by count rather than array length. It relies on the array holding at least
            // that many elements, which unpack and load ensure.
            for (int i = 0; i < iAddValueCount; ++i)
            {
                _error = destBuf.sprintf("{0:d}", AddValueNum[i]);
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

            _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAddRateCount]", "{0:d}", iAddRateCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }





            // Same bounds for the rate list. A failure here leaves the value list already printed
            // in destBuf.
            if (0 > iAddRateCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (5 < iAddRateCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            _error = TdrBufUtil.printArray(ref destBuf, indent, separator, "[AddRateNum]", iAddRateCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }

            for (int i = 0; i < iAddRateCount; ++i)
            {
                _error = destBuf.sprintf("{0:d}", AddRateNum[i]);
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

            return _error;

        }

        /// <summary>
        /// Returns the CLASS_ID of 335 declared below.
        /// </summary>
        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Only the scalars are cleared. The two arrays keep their length and contents, so stale
        /// elements survive until unpack or load overwrites them.
        /// </summary>
        protected override void onRelease()
        {
            iSkillType = 0;
            iAddValueCount = 0;



            iAddRateCount = 0;
        }

        protected override void onUse()
        {





        }

        #region sizeinfo operations
        /// <summary>
        /// Wraps the array in a pooled read buffer and returns whatever the buffer overload
        /// reports.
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
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, leaving sizeInfo as passed.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        #endregion
        #endregion

        public static int usereflection;
        public static readonly int CLASS_ID = 335;
        /// <summary>
        /// With both versions at 1, every cutVer passed to pack, unpack or load resolves to 1.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        public int iSkillType;
        /// <summary>
        /// Holds the number of valid entries in AddValueNum. pack, unpack and visualize require it
        /// to be between 0 and 5.
        /// </summary>
        public int iAddValueCount;
        public int[] AddValueNum;
        /// <summary>
        /// Holds the number of valid entries in AddRateNum, with the same 0 to 5 rule.
        /// </summary>
        public int iAddRateCount;
        public int[] AddRateNum;
    }
}
