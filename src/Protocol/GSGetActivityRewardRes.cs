/*
 * Serializes a reward message: a count, five AttrItem slots and a trailing int iSubId, through the
 * tsf4g TDR buffers. AttrItem objects come from TPool.Get keyed by AttrItem.CLASS_ID, and this
 * class delegates their encoding to each item's own load, pack, unpack, construct and visualize
 * calls, forwarding the clamped cutVer. pack and unpack move the first iRewardCount items, while
 * load reads all five slots. onRelease gives every held item back through release and empties the
 * slots, so later calls take fresh items from the pool.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class GSGetActivityRewardRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Number of astRewards items packed, unpacked and shown; those methods return an error for
        /// values below 0 or above 5.
        /// </summary>
        public int iRewardCount;
        /// <summary>
        /// Slots may be null; construct, load, pack and unpack fill a null slot from TPool before
        /// using it.
        /// </summary>
        public AttrItem[] astRewards;
        public int iSubId;
        public static int usereflection;

        public GSGetActivityRewardRes()
        {
            // Creates five empty slots only; no AttrItem exists until one of the methods fills a
            // slot.
            this.astRewards = new AttrItem[5];
            for (int i = 0; i < 5; i++)
            {
            }
        }

        /// <summary>
        /// Returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 0x297;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// With CURRVERSION 55 (0x37), a cutVer of 0 or above 55 is clamped to 55, while a value
        /// such as 10 passes through unchanged to every AttrItem call.
        /// </summary>
        public static readonly uint CURRVERSION = 0x37;

        /// <summary>
        /// Zeroes both ints and makes sure all five slots hold an item, constructing each one; it
        /// stops at the first item whose construct fails.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType tdrRet = TdrError.ErrorType.TDR_NO_ERROR;
            this.iRewardCount = 0;
            for (int i = 0; i < 5; i++)
            {
                if (this.astRewards[i] == null)
                {
                    this.astRewards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                tdrRet = this.astRewards[i].construct();
                if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdrRet;
                }
            }
            this.iSubId = 0;
            return tdrRet;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for an empty array or an oversized size, and
        /// otherwise defers to the overload below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType o = this.getSizeInfo(srcBuf, ref sizeInfo);
            return o;
        }

        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO; sizeInfo is not written.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// usedSize reports how much was read even when load fails.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType o = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return o;
        }

        /// <summary>
        /// Reads iRewardCount, then all five items through AttrItem.load whatever the count says,
        /// then iSubId; only load calls disableEndian.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType tdrRet = TdrError.ErrorType.TDR_NO_ERROR;
            // For example, cutVer 0 becomes 55 here, and that value is then handed to each
            // AttrItem.load.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdrRet = srcBuf.readInt32(ref this.iRewardCount);
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            // Rebuilds a five-slot array filled with pooled items if the current one is shorter,
            // so the fixed five-item loop has a target for each slot.
            if (this.astRewards.Length < 5)
            {
                this.astRewards = new AttrItem[5];
                for (int i = 0; i < 5; i++)
                {
                    if (this.astRewards[i] == null)
                    {
                        this.astRewards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
            }
            for (int j = 0; j < 5; j++)
            {
                if (this.astRewards[j] == null)
                {
                    this.astRewards[j] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                tdrRet = this.astRewards[j].load(ref srcBuf, cutVer);
                if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdrRet;
                }
            }
            tdrRet = srcBuf.readInt32(ref this.iSubId);
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            return tdrRet;
        }

        /// <summary>
        /// On success buffer is replaced by destBuf.getBeginPtr() and usedSize set; on error both
        /// are left as given.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType o = this.pack(ref destBuf, cutVer);
            if (o == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return o;
        }

        /// <summary>
        /// Writes iRewardCount, then that many items through AttrItem.pack with the clamped cutVer,
        /// then iSubId.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType tdrRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdrRet = destBuf.writeInt32(this.iRewardCount);
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            if (0 > this.iRewardCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (5 < this.iRewardCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Too short an array for iRewardCount returns TDR_ERR_VAR_ARRAY_CONFLICT; pack does
            // not grow it.
            if (this.astRewards.Length < this.iRewardCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            for (int i = 0; i < this.iRewardCount; i++)
            {
                // A null slot within the count is filled with an item from TPool.Get, and that
                // item is then packed.
                if (this.astRewards[i] == null)
                {
                    this.astRewards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                tdrRet = this.astRewards[i].pack(ref destBuf, cutVer);
                if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdrRet;
                }
            }
            tdrRet = destBuf.writeInt32(this.iSubId);
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            return tdrRet;
        }

        /// <summary>
        /// Each held AttrItem is released and its slot set to null; both ints are zeroed.
        /// </summary>
        protected override void onRelease()
        {
            this.iRewardCount = 0;
            if (this.astRewards != null)
            {
                for (int i = 0; i < this.astRewards.Length; i++)
                {
                    if (this.astRewards[i] != null)
                    {
                        // Nulling after release stops this object from using an item it has
                        // already handed back.
                        this.astRewards[i].release();
                        this.astRewards[i] = null;
                    }
                }
            }
            this.iSubId = 0;
        }

        protected override void onUse()
        {
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType o = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return o;
        }

        /// <summary>
        /// Reads iRewardCount, range-checks it before any item is touched, unpacks that many items,
        /// then reads iSubId.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdrRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdrRet = srcBuf.readInt32(ref this.iRewardCount);
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            if (0 > this.iRewardCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (5 < this.iRewardCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // When the array is shorter than the count, it is replaced by one of exactly
            // iRewardCount slots filled from the pool; for example, a count of 3 against a 2-slot
            // array gives 3 new slots.
            if (this.astRewards.Length < this.iRewardCount)
            {
                this.astRewards = new AttrItem[this.iRewardCount];
                for (int j = 0; j < this.iRewardCount; j++)
                {
                    if (this.astRewards[j] == null)
                    {
                        this.astRewards[j] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
            }
            // Items beyond iRewardCount are neither read nor changed.
            for (int i = 0; i < this.iRewardCount; i++)
            {
                if (this.astRewards[i] == null)
                {
                    this.astRewards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                tdrRet = this.astRewards[i].unpack(ref srcBuf, cutVer);
                if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdrRet;
                }
            }
            tdrRet = srcBuf.readInt32(ref this.iSubId);
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            return tdrRet;
        }

        /// <summary>
        /// The text produced so far is returned through buffer even if rendering fails part way.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType o = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return o;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tdrRet = TdrError.ErrorType.TDR_NO_ERROR;
            tdrRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRewardCount]", "{0:d}", new object[] { this.iRewardCount });
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            // This range check comes after iRewardCount has been printed, so an invalid count
            // leaves only that line.
            if (0 > this.iRewardCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (5 < this.iRewardCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int j = 0; j < this.iRewardCount; j++)
            {
                // Null slots within the count are skipped here, whereas pack fills them with
                // pooled items.
                if (this.astRewards[j] != null)
                {
                    tdrRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astRewards]", j, true);
                    if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return tdrRet;
                    }
                    // A negative indent is passed to the nested item unchanged; otherwise the item
                    // is rendered one level deeper, for example indent 2 becomes 3.
                    if (0 > indent)
                    {
                        tdrRet = this.astRewards[j].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        tdrRet = this.astRewards[j].visualize(ref destBuf, indent + 1, separator);
                    }
                    if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return tdrRet;
                    }
                }
            }
            // iSubId is printed last, after all the reward items.
            tdrRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSubId]", "{0:d}", new object[] { this.iSubId });
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            return tdrRet;
        }
    }
}
