/*
 * Holds a response of up to 500 FollowElement entries, a result code and a one-byte flag, and
 * converts it to and from TDR buffers. pack and unpack handle iCount first, then exactly iCount
 * element records, then iResult and chOnlyFo, so the count prefix decides how many records follow.
 * load instead reads all 500 element slots whatever iCount holds, after calling disableEndian.
 * Element objects are taken from TPool when a slot is found null. onRelease hands each one back
 * and nulls its slot.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class GSGetFollowByOnlineRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 401;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// cutVer is clamped into the range 1 to 55 and passed unchanged to every element. For
        /// example, 0 or 60 becomes 55, while 10 stays 10, so the elements use the version-10
        /// layout too.
        /// </summary>
        public static readonly uint CURRVERSION = 55;
        /// <summary>
        /// Number of used entries in astElement. pack, unpack and visualize require a value from 0
        /// to 500.
        /// </summary>
        public int iCount;
        /// <summary>
        /// Only slots below iCount are written by pack or read by unpack. load reads all 500 slots.
        /// </summary>
        public FollowElement[] astElement;
        public int iResult;
        public sbyte chOnlyFo;
        public static int usereflection;
        public GSGetFollowByOnlineRes()
        {
            // The array is sized to the 500-entry limit up front, but the slots stay null here.
            // construct(), pack and unpack fill null slots themselves before calling into them.
            astElement = new FollowElement[500];
            for (int i = 0; (i < 500); i++)
            {
            }
        }

        /// <summary>
        /// Resets the count, then makes sure all 500 slots hold an element and constructs each one.
        /// If an element fails, construct returns at once. Later slots are then left as they were,
        /// and iResult and chOnlyFo are not reset.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            this.iCount = 0;
            for (int i = 0; (i < 500); i++)
            {
                if ((null == this.astElement[i]))
                {
                    this.astElement[i] = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
                }
                iRet = this.astElement[i].construct();
                if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
                {
                    return iRet;
                }
            }
            this.iResult = 0;
            this.chOnlyFo = 0;
            return iRet;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Same checks as every byte-array overload: a null or empty array, or a size larger
            // than the array, fails before a pooled buffer is taken.
            if ((((null == buffer)
                        || (0 == buffer.GetLength(0)))
                        || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf;
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            ret = this.pack(ref destBuf, cutVer);
            if ((ret == TdrError.ErrorType.TDR_NO_ERROR))
            {
                // The caller's array and usedSize change only when packing succeeds.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((((0 == cutVer)
                        || (cutVer > CURRVERSION))))
            {
                cutVer = CURRVERSION;
            }
            if ((cutVer < BASEVERSION))
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The count is written before it is range-checked. So when a bad count is rejected,
            // its 4 bytes are already in the buffer.
            iRet = destBuf.writeInt32(this.iCount);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            // Count checks, by example: -1 gives the negative-reference error, 501 gives the
            // exceeds-count error, and 3 writes elements 0, 1 and 2.
            if ((0 > this.iCount))
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((500 < this.iCount))
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // This error is reached only when astElement has been replaced by an array shorter
            // than iCount.
            if ((this.astElement.Length < this.iCount))
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            for (int i = 0; (i < this.iCount); i++)
            {
                if ((null == this.astElement[i]))
                {
                    // A null slot inside the count is filled from the pool. The number of records
                    // written then still matches the count prefix.
                    this.astElement[i] = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
                }
                iRet = this.astElement[i].pack(ref destBuf, cutVer);
                if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
                {
                    return iRet;
                }
            }
            // The trailing fields come after the last element record. A reader must consume
            // exactly iCount records before reaching them.
            iRet = destBuf.writeInt32(this.iResult);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            iRet = destBuf.writeInt8(this.chOnlyFo);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((((null == buffer)
                        || (0 == buffer.GetLength(0)))
                        || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf;
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            ret = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((((0 == cutVer)
                        || (cutVer > CURRVERSION))))
            {
                cutVer = CURRVERSION;
            }
            if ((cutVer < BASEVERSION))
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // iCount is overwritten by the value read before it is range-checked. An out-of-range
            // count returns an error and leaves iCount holding that value.
            iRet = srcBuf.readInt32(ref this.iCount);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            if ((0 > this.iCount))
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((500 < this.iCount))
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The array is replaced only when it is shorter than the count read. The new array has
            // exactly iCount slots, each filled from the pool.
            if ((this.astElement.Length < this.iCount))
            {
                this.astElement = new FollowElement[this.iCount];
                for (int i = 0; (i < this.iCount); i++)
                {
                    if ((null == this.astElement[i]))
                    {
                        this.astElement[i] = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
                    }
                }
            }
            // Existing elements are reused and read in place. Slots from iCount up keep whatever
            // they held before.
            for (int i = 0; (i < this.iCount); i++)
            {
                if ((null == this.astElement[i]))
                {
                    this.astElement[i] = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
                }
                // Each element reads its own record with the same cutVer. A failure stops the
                // read, leaving iResult and chOnlyFo unread.
                iRet = this.astElement[i].unpack(ref srcBuf, cutVer);
                if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
                {
                    return iRet;
                }
            }
            iRet = srcBuf.readInt32(ref this.iResult);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            iRet = srcBuf.readInt8(ref this.chOnlyFo);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((((null == buffer)
                        || (0 == buffer.GetLength(0))
                        || (size > buffer.GetLength(0)))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf;
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Unlike unpack, load calls disableEndian on the buffer before reading anything.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((((0 == cutVer)
                        || (cutVer > CURRVERSION))))
            {
                cutVer = CURRVERSION;
            }
            if ((cutVer < BASEVERSION))
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The count is read but never used to limit the element loop below, and no range check
            // is applied to it here.
            iRet = srcBuf.readInt32(ref this.iCount);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            // Makes sure the array has 500 slots, because load always reads a record for every
            // slot.
            if ((this.astElement.Length < 500))
            {
                this.astElement = new FollowElement[500];
                for (int i = 0; (i < 500); i++)
                {
                    if ((null == this.astElement[i]))
                    {
                        this.astElement[i] = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
                    }
                }
            }
            // This loop calls into each of the 500 slots, filling any null slot from the pool first.
            for (int i = 0; (i < 500); i++)
            {
                if ((null == this.astElement[i]))
                {
                    this.astElement[i] = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
                }
                iRet = this.astElement[i].load(ref srcBuf, cutVer);
                if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
                {
                    return iRet;
                }
            }
            // These two fields come after all 500 element records, not after iCount records as in
            // unpack.
            iRet = srcBuf.readInt32(ref this.iResult);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            iRet = srcBuf.readInt8(ref this.chOnlyFo);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return ret;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            // The same range checks as pack apply, so a bad count stops the text after the count
            // line.
            if ((0 > this.iCount))
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((500 < this.iCount))
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; (i < this.iCount); i++)
            {
                // A null slot inside the count is skipped, so it produces no line.
                if ((null == this.astElement[i]))
                {
                    continue;
                }
                // Writes a header line with the element's index before the element's own fields.
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astElement]", i, true);
                if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
                {
                    return iRet;
                }
                // A negative indent is passed to elements unchanged. Otherwise elements are
                // indented one level deeper; for example, indent 2 renders them at 3.
                if ((0 > indent))
                {
                    iRet = this.astElement[i].visualize(ref destBuf, indent, separator);
                }
                else
                {
                    iRet = this.astElement[i].visualize(ref destBuf, (indent + 1), separator);
                }
                if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
                {
                    return iRet;
                }
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iResult]", "{0:d}", this.iResult);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            // chOnlyFo is printed as two hex digits. For example, 1 prints as 0x01.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chOnlyFo]", "0x{0:x2}", this.chOnlyFo);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((((0 == buffer.GetLength(0))
                        || (size > buffer.GetLength(0)))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf;
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            ret = this.getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // Always reports that no size-info field is set, so neither overload ever fills
            // sizeInfo.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        protected override void onRelease()
        {
            this.iCount = 0;
            if ((null != this.astElement))
            {
                // Walks the whole array, not just the first iCount slots, so every element taken
                // from the pool is released. Each slot is nulled after release so it is not
                // released again, and the array itself is kept for reuse.
                for (int i = 0; (i < this.astElement.Length); i++)
                {
                    if ((null != this.astElement[i]))
                    {
                        this.astElement[i].release();
                        this.astElement[i] = null;
                    }
                }
            }
            // Scalars are zeroed so a pooled object comes back empty. onUse does nothing on reuse.
            this.iResult = 0;
            this.chOnlyFo = 0;
        }

        protected override void onUse()
        {
        }
    }
}
