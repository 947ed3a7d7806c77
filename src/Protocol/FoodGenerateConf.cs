/*
 * Serializes a configuration holding iBattleMode and up to ten FoodGenerate elements, with iCount
 * giving how many are in use. pack and unpack handle the two integers and then exactly iCount
 * elements, after checking that iCount lies in 0..10. load reads the two integers and then always
 * ten elements, whatever iCount says. Missing elements are fetched on demand from TPool under
 * FoodGenerate.CLASS_ID. onRelease passes every element to release() and clears its slot. Version
 * clamping and the byte-array wrappers follow the same pattern as in FoodGenerate.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    public class FoodGenerateConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 118;
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        public Int32 iBattleMode;
        public Int32 iCount;
        /// <summary>
        /// Only the first iCount entries are serialized by pack and unpack. Any entry may be null
        /// until one of the serialization paths fills it.
        /// </summary>
        public FoodGenerate[] astFoodGenerate;
        public static int usereflection = 0;
        /// <summary>
        /// Allocates ten slots that all stay null; elements are created later by pack, unpack or
        /// load.
        /// </summary>
        public FoodGenerateConf()
        {
            this.astFoodGenerate = new FoodGenerate[10];
            for (int i = 0; i < 10; i++)
            {
            }
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            return _ret;
        }

        /// <summary>
        /// Buffer checks and the success-only update of buffer and usedSize match
        /// FoodGenerate.pack; a failure leaves both untouched.
        /// </summary>
        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType _ret = this.pack(ref destBuf, cutVer);
            if (_ret == 0)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return _ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = destBuf.writeInt32(this.iBattleMode);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeInt32(this.iCount);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // iCount is written before it is range-checked, so on an out-of-range count the two
            // integers are already in destBuf when the error returns. For example, iCount 11
            // writes iBattleMode and 11, then returns TDR_ERR_REFER_SURPASS_COUNT.
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (10 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // If the array has fewer slots than iCount, pack returns an error rather than growing
            // it; unpack grows it instead.
            if (this.astFoodGenerate.Length < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            for (int i = 0; i < this.iCount; i++)
            {
                // A null slot within the first iCount is filled from the pool and then packed, so
                // packing changes the array as a side effect.
                if (this.astFoodGenerate[i] == null)
                {
                    this.astFoodGenerate[i] = TPool.Get<FoodGenerate>(FoodGenerate.CLASS_ID);
                }
                _ret = this.astFoodGenerate[i].pack(ref destBuf, cutVer);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            return _ret;
        }

        public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType _ret = this.unpack(ref destBuf, cutVer);
            usedSize = destBuf.getUsedSize();
            return _ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = srcBuf.readInt32(ref this.iBattleMode);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readInt32(ref this.iCount);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // The count is checked only after it has been stored, so on either range error iCount
            // keeps the rejected value.
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (10 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // An array shorter than iCount is replaced by a new array of exactly iCount slots,
            // each filled from the pool. For example, 3 slots with an incoming iCount of 5 gives a
            // fresh 5-slot array.
            if (this.astFoodGenerate.Length < this.iCount)
            {
                this.astFoodGenerate = new FoodGenerate[this.iCount];
                for (int i = 0; i < this.iCount; i++)
                {
                    if (this.astFoodGenerate[i] == null)
                    {
                        this.astFoodGenerate[i] = TPool.Get<FoodGenerate>(FoodGenerate.CLASS_ID);
                    }
                }
            }
            // Each element reads its own fields from the same srcBuf in turn, so element records
            // follow the two integers back to back.
            for (int i = 0; i < this.iCount; i++)
            {
                if (this.astFoodGenerate[i] == null)
                {
                    this.astFoodGenerate[i] = TPool.Get<FoodGenerate>(FoodGenerate.CLASS_ID);
                }
                _ret = this.astFoodGenerate[i].unpack(ref srcBuf, cutVer);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            return _ret;
        }

        public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType _ret = this.load(ref destBuf, cutVer);
            usedSize = destBuf.getUsedSize();
            return _ret;
        }

        /// <summary>
        /// Stores iCount as read and then always reads ten elements, so a load record carries ten
        /// element records after the two integers whatever its count.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // Applied once here; each element's load calls disableEndian again on the same buffer.
            srcBuf.disableEndian();
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = srcBuf.readInt32(ref this.iBattleMode);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readInt32(ref this.iCount);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // An array shorter than ten is swapped for a fresh ten-slot array filled from the
            // pool, so the loop below can index 0 through 9.
            if (this.astFoodGenerate.Length < 10)
            {
                this.astFoodGenerate = new FoodGenerate[10];
                for (int i = 0; i < 10; i++)
                {
                    if (this.astFoodGenerate[i] == null)
                    {
                        this.astFoodGenerate[i] = TPool.Get<FoodGenerate>(FoodGenerate.CLASS_ID);
                    }
                }
            }
            for (int i = 0; i < 10; i++)
            {
                if (this.astFoodGenerate[i] == null)
                {
                    this.astFoodGenerate[i] = TPool.Get<FoodGenerate>(FoodGenerate.CLASS_ID);
                }
                _ret = this.astFoodGenerate[i].load(ref srcBuf, cutVer);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            return _ret;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType _ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return _ret;
        }

        /// <summary>
        /// iCount is printed before its range is checked, so an out-of-range count still appears in
        /// the text before the error returns.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleMode]", "{0:d}", iBattleMode);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            if (0 > iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (10 < iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < iCount; i++)
            {
                // Null elements are skipped without output, so the printed indices can have gaps.
                if (this.astFoodGenerate[i] == null)
                {
                    continue;
                }
                _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astFoodGenerate]", i, true);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
                // A negative indent is passed to the elements unchanged; otherwise they print one
                // level deeper, so indent 2 prints elements at 3.
                if (0 > indent)
                {
                    _ret = this.astFoodGenerate[i].visualize(ref destBuf, indent, separator);
                }
                else
                {
                    _ret = this.astFoodGenerate[i].visualize(ref destBuf, indent + 1, separator);
                }
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            return _ret;
        }

        /// <summary>
        /// As in FoodGenerate, the buffer overload always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO
        /// without touching sizeInfo.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            if ((size > buffer.GetLength(0)) || (0 == buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType _ret = this.getSizeInfo(destBuf, ref sizeInfo);
            return _ret;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Zeroes both integers, then releases each non-null element and nulls its slot, so the
        /// released object is no longer reachable from this array. The array itself is kept at its
        /// current length.
        /// </summary>
        protected override void onRelease()
        {
            this.iBattleMode = 0;
            this.iCount = 0;
            if (this.astFoodGenerate == null)
            {
                return;
            }
            // Walks the full array length rather than iCount, so elements past the count are
            // released too.
            for (int i = 0; i < this.astFoodGenerate.Length; i++)
            {
                if (this.astFoodGenerate[i] != null)
                {
                    this.astFoodGenerate[i].release();
                    this.astFoodGenerate[i] = null;
                }
            }
        }

        protected override void onUse()
        {
        }

    }
}
