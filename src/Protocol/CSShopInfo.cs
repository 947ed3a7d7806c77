/*
 * Holds one shop entry as public fields and converts it to and from bytes in two different
 * layouts, and can also print it as text. pack writes a layout that unpack reads: each string has
 * a 4-byte length prefix, and each of the three AttrItem arrays carries only as many records as
 * its count field says. load reads a separate, fixed layout: strings have no prefix and every
 * array slot is present. Nested AttrItem objects come from TPool. construct fills every slot, and
 * onRelease releases each nested item and nulls its slot. Every method stops at the first error
 * code it gets and returns it, and fields read or bytes written before that point stay as they
 * are.
 */
namespace Protocol
{
    using System.Runtime.CompilerServices;
    using tsf4g_tdr_csharp;

    /// <summary>
    /// The arrays have fixed capacities of 4, 4 and 16, set in the constructor. Each matching count
    /// field says how many leading entries pack, unpack and visualize treat as meaningful.
    /// </summary>
    public class CSShopInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public int iId;
        public int iType;
        public string szName;
        public int iPurchaseLimit;
        /// <summary>
        /// Number of leading astPayInfo entries that pack writes and unpack reads. pack, unpack and
        /// visualize all reject a value below 0 or above 4 with an error code.
        /// </summary>
        public int iPayInfoCount;
        /// <summary>
        /// Has 4 slots after construction. unpack replaces it with an array of exactly
        /// iPayInfoCount slots only when the current array is shorter than the count, and load
        /// rebuilds it at 4 slots if it is shorter than that.
        /// </summary>
        public AttrItem[] astPayInfo;
        public int iShowSequence;
        public int iPurchaseType;
        public int iShopId;
        public int iQuality;
        public byte bNewFlag;
        public string szJumpInfo1;
        public string szJumpInfo2;
        public int iLevel;
        public int iUnlockType;
        public int iUnlockPara;
        /// <summary>
        /// Count for astOriginalPayInfo, with the same 0 to 4 range and the same checks as
        /// iPayInfoCount.
        /// </summary>
        public int iOriginalPayInfoCount;
        public AttrItem[] astOriginalPayInfo;
        public int iDailyPurchaseLimit;
        public int iDailyPurchaseCount;
        public int iTag;
        public int iHotSequence;
        public int iShowPlace;
        public int iLimitDays;
        public int iPurchaseCnt;
        /// <summary>
        /// Count for astItemInfo. pack, unpack and visualize accept 0 to 16 (0x10) and return an
        /// error code outside that range.
        /// </summary>
        public int iItemCnt;
        /// <summary>
        /// Has 16 slots after construction. It follows the same replacement rules as astPayInfo,
        /// using its own count and the 16-slot size.
        /// </summary>
        public AttrItem[] astItemInfo;
        public string szDesc;
        public int iWardrobeShowSequence;
        /// <summary>
        /// Both 64-bit fields are read and written as unsigned 8-byte integers, in the same place
        /// in every layout, between iWardrobeShowSequence and iShowState.
        /// </summary>
        public ulong ullOpenTime;
        public ulong ullCloseTime;
        public int iShowState;
        public int iShopTab;
        public static int usereflection;
        /// <summary>
        /// Returned by getClassId. AttrItem's own CLASS_ID is the key this class passes to
        /// TPool.Get whenever it needs a nested item.
        /// </summary>
        public static readonly int CLASS_ID = 0x24b;
        /// <summary>
        /// Together with CURRVERSION this sets the accepted version window. Each entry point first
        /// turns a cutVer of 0, or one above CURRVERSION (0x37, i.e. 55), into 55. It then refuses
        /// anything below BASEVERSION with TDR_ERR_CUTVER_TOO_SMALL. No field of this type depends
        /// on the version; cutVer is only passed on to each AttrItem.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 0x37;
        /// <summary>
        /// Byte limits for the strings, terminator included. unpack rejects a length prefix above
        /// these values, while pack and load pass the same limits (0x100 or 0x80) to the buffer
        /// calls as literals.
        /// </summary>
        public static readonly uint LENGTH_szName = 0x100;
        public static readonly uint LENGTH_szJumpInfo1 = 0x80;
        public static readonly uint LENGTH_szJumpInfo2 = 0x80;
        public static readonly uint LENGTH_szDesc = 0x100;

        /// <summary>
        /// Only allocates the three arrays and empties the strings. Array slots stay null until
        /// construct, load, pack or unpack fills them from TPool.
        /// </summary>
        public CSShopInfo()
        {
            this.szName = string.Empty;
            this.astPayInfo = new AttrItem[4];
            int num = 0;
            while (num < 4)
            {
                num++;
            }
            this.szJumpInfo1 = string.Empty;
            this.szJumpInfo2 = string.Empty;
            this.astOriginalPayInfo = new AttrItem[4];
            int num2 = 0;
            while (num2 < 4)
            {
                num2++;
            }
            this.astItemInfo = new AttrItem[0x10];
            int num3 = 0;
            while (num3 < 0x10)
            {
                num3++;
            }
            this.szDesc = string.Empty;
        }

        /// <summary>
        /// Resets every numeric field to zero and makes every slot of all three arrays hold a
        /// constructed AttrItem, taking one from TPool where a slot is null. It indexes 4, 4 and 16
        /// slots directly, so it relies on the arrays being at least that long, as the constructor
        /// makes them. String fields are not changed here. If an AttrItem.construct call fails, its
        /// error is returned at once, and fields after that point keep their old values.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            int index;
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            this.iId = 0;
            this.iType = 0;
            this.iPurchaseLimit = 0;
            this.iPayInfoCount = 0;
            for (index = 0; index < 4; index++)
            {
                if (this.astPayInfo[index] == null)
                {
                    this.astPayInfo[index] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                error = this.astPayInfo[index].construct();
                if (error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return error;
                }
            }
            this.iShowSequence = 0;
            this.iPurchaseType = 0;
            this.iShopId = 0;
            this.iQuality = 0;
            this.bNewFlag = 0;
            this.iLevel = 0;
            this.iUnlockType = 0;
            this.iUnlockPara = 0;
            this.iOriginalPayInfoCount = 0;
            for (index = 0; index < 4; index++)
            {
                if (this.astOriginalPayInfo[index] == null)
                {
                    this.astOriginalPayInfo[index] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                error = this.astOriginalPayInfo[index].construct();
                if (error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return error;
                }
            }
            this.iDailyPurchaseLimit = 0;
            this.iDailyPurchaseCount = 0;
            this.iTag = 0;
            this.iHotSequence = 0;
            this.iShowPlace = 0;
            this.iLimitDays = 0;
            this.iPurchaseCnt = 0;
            this.iItemCnt = 0;
            for (index = 0; index < 0x10; index++)
            {
                if (this.astItemInfo[index] == null)
                {
                    this.astItemInfo[index] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                error = this.astItemInfo[index].construct();
                if (error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return error;
                }
            }
            this.iWardrobeShowSequence = 0;
            this.ullOpenTime = 0L;
            this.ullCloseTime = 0L;
            this.iShowState = 0;
            this.iShopTab = 0;
            return error;
        }

        /// <summary>
        /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for a null or empty array, or for a size larger
        /// than the array, before wrapping the array in a pooled read buffer. usedSize is copied
        /// from the read buffer whether or not the read succeeded, so after a failure it shows how
        /// far parsing got.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf src = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.load(ref src, cutVer);
            usedSize = src.getUsedSize();
            return type;
        }

        /// <summary>
        /// Reads the fixed layout: fields in declaration order, strings as C strings bounded by
        /// 0x100 or 0x80 with no length prefix, and all 4, 4 and 16 AttrItem slots whatever the
        /// count fields hold. The count fields are read only as plain values. Endian handling is
        /// disabled on the buffer before the first read, which unpack does not do.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            // Clamp example: a cutVer of 0 or 60 becomes 55 (CURRVERSION), while a cutVer of 10
            // stays 10 and is passed unchanged to each nested AttrItem.load.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // From here each read overwrites its field directly, so a failure partway leaves
            // earlier fields holding new values and later fields holding old ones.
            type = srcBuf.readInt32(ref this.iId);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iType);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // szName is read with a bound of 0x100. There is no length prefix in this layout,
            // unlike the one unpack reads.
            type = srcBuf.readCString(ref this.szName, 0x100);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iPurchaseLimit);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // The count is stored as read. It does not limit the loop below, which always reads 4
            // records.
            type = srcBuf.readInt32(ref this.iPayInfoCount);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // If unpack earlier left a shorter array, it is rebuilt here at 4 slots filled from
            // the pool, because the loop below loads exactly 4 entries by index.
            if (this.astPayInfo.Length < 4)
            {
                this.astPayInfo = new AttrItem[4];
                int num = 0;
                while (num < 4)
                {
                    if (this.astPayInfo[num] == null)
                    {
                        this.astPayInfo[num] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                    num++;
                }
            }
            // Every slot is loaded, so this layout always holds 4 AttrItem records at this point.
            // A null slot is filled from the pool before its load call.
            for (int i = 0; i < 4; i++)
            {
                if (this.astPayInfo[i] == null)
                {
                    this.astPayInfo[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                type = this.astPayInfo[i].load(ref srcBuf, cutVer);
                if (type != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return type;
                }
            }
            type = srcBuf.readInt32(ref this.iShowSequence);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iPurchaseType);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iShopId);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iQuality);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // bNewFlag is a single unsigned byte, unlike the 4-byte integers around it.
            type = srcBuf.readUInt8(ref this.bNewFlag);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readCString(ref this.szJumpInfo1, 0x80);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readCString(ref this.szJumpInfo2, 0x80);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iLevel);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iUnlockType);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iUnlockPara);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iOriginalPayInfoCount);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Same rebuild guard for astOriginalPayInfo, which this layout also reads as exactly 4
            // records.
            if (this.astOriginalPayInfo.Length < 4)
            {
                this.astOriginalPayInfo = new AttrItem[4];
                int num2 = 0;
                while (num2 < 4)
                {
                    if (this.astOriginalPayInfo[num2] == null)
                    {
                        this.astOriginalPayInfo[num2] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                    num2++;
                }
            }
            for (int j = 0; j < 4; j++)
            {
                if (this.astOriginalPayInfo[j] == null)
                {
                    this.astOriginalPayInfo[j] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                type = this.astOriginalPayInfo[j].load(ref srcBuf, cutVer);
                if (type != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return type;
                }
            }
            // These eight 4-byte integers follow the original pay records with nothing between
            // them, the last one being iItemCnt.
            type = srcBuf.readInt32(ref this.iDailyPurchaseLimit);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iDailyPurchaseCount);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iTag);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iHotSequence);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iShowPlace);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iLimitDays);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iPurchaseCnt);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iItemCnt);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Same guard for the 16-slot item array. An array shortened by unpack would otherwise
            // make the fixed loop below index past its end.
            if (this.astItemInfo.Length < 0x10)
            {
                this.astItemInfo = new AttrItem[0x10];
                int num3 = 0;
                while (num3 < 0x10)
                {
                    if (this.astItemInfo[num3] == null)
                    {
                        this.astItemInfo[num3] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                    num3++;
                }
            }
            // Reads all 16 item records in order. A failure in record k returns with records 0 to
            // k-1 already loaded.
            for (int k = 0; k < 0x10; k++)
            {
                if (this.astItemInfo[k] == null)
                {
                    this.astItemInfo[k] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                type = this.astItemInfo[k].load(ref srcBuf, cutVer);
                if (type != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return type;
                }
            }
            // szDesc comes after the item records and uses the same 0x100 bound as szName.
            type = srcBuf.readCString(ref this.szDesc, 0x100);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iWardrobeShowSequence);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt64(ref this.ullOpenTime);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readUInt64(ref this.ullCloseTime);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iShowState);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = srcBuf.readInt32(ref this.iShopTab);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Clears every field back to zero or an empty string. For each non-null AttrItem in all
        /// three arrays, it calls release and then nulls the slot, so no nested item stays
        /// reachable from this object. The arrays themselves are kept, so their lengths carry over
        /// to the next use.
        /// </summary>
        protected override void onRelease()
        {
            int num;
            this.iId = 0;
            this.iType = 0;
            this.szName = string.Empty;
            this.iPurchaseLimit = 0;
            this.iPayInfoCount = 0;
            if (this.astPayInfo != null)
            {
                // The loop uses the array's actual Length, not a fixed 4 or 16, so an array that
                // unpack shortened or load rebuilt is walked fully as well.
                for (num = 0; num < this.astPayInfo.Length; num++)
                {
                    if (this.astPayInfo[num] != null)
                    {
                        this.astPayInfo[num].release();
                        this.astPayInfo[num] = null;
                    }
                }
            }
            this.iShowSequence = 0;
            this.iPurchaseType = 0;
            this.iShopId = 0;
            this.iQuality = 0;
            this.bNewFlag = 0;
            this.szJumpInfo1 = string.Empty;
            this.szJumpInfo2 = string.Empty;
            this.iLevel = 0;
            this.iUnlockType = 0;
            this.iUnlockPara = 0;
            this.iOriginalPayInfoCount = 0;
            if (this.astOriginalPayInfo != null)
            {
                for (num = 0; num < this.astOriginalPayInfo.Length; num++)
                {
                    if (this.astOriginalPayInfo[num] != null)
                    {
                        this.astOriginalPayInfo[num].release();
                        this.astOriginalPayInfo[num] = null;
                    }
                }
            }
            this.iDailyPurchaseLimit = 0;
            this.iDailyPurchaseCount = 0;
            this.iTag = 0;
            this.iHotSequence = 0;
            this.iShowPlace = 0;
            this.iLimitDays = 0;
            this.iPurchaseCnt = 0;
            this.iItemCnt = 0;
            if (this.astItemInfo != null)
            {
                for (num = 0; num < this.astItemInfo.Length; num++)
                {
                    if (this.astItemInfo[num] != null)
                    {
                        this.astItemInfo[num].release();
                        this.astItemInfo[num] = null;
                    }
                }
            }
            this.szDesc = string.Empty;
            this.iWardrobeShowSequence = 0;
            this.ullOpenTime = 0L;
            this.ullCloseTime = 0L;
            this.iShowState = 0;
            this.iShopTab = 0;
        }

        /// <summary>
        /// The base hook is overridden with no work. Fields are set up by construct, load or unpack
        /// instead.
        /// </summary>
        protected override void onUse()
        {
        }

        /// <summary>
        /// Applies the same buffer checks as load. Only when packing succeeds are buffer reassigned
        /// from the write buffer's begin pointer and usedSize set to the bytes written. On failure
        /// usedSize keeps the caller's value.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType type = this.pack(ref destBuf, cutVer);
            if (type == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return type;
        }

        /// <summary>
        /// Writes the layout unpack reads. Scalars go out in declaration order. Each string is a
        /// 4-byte byte count followed by the string bytes and a zero byte. Each AttrItem array is
        /// its count followed by that many records. Each count is written before it is checked, so
        /// a count error leaves a partly written buffer behind.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            int index;
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            error = destBuf.writeInt32(this.iId);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iType);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // Back-patch pattern: remember where the 4-byte prefix goes and reserve it, write the
            // string and a zero byte, then write the measured length at the remembered offset. For
            // example, if writeCString puts out 3 bytes for szName, the prefix becomes 3 + 1 = 4.
            int usedSize = destBuf.getUsedSize();
            error = destBuf.reserve(4);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // Start of the string bytes, just after the reserved prefix, so the measured length
            // does not include the prefix itself.
            int num3 = destBuf.getUsedSize();
            error = destBuf.writeCString(ref this.szName, 0x100);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // The zero byte is written explicitly and counted in the prefix. unpack checks that
            // the string it reads ends in '\0' and strips it.
            error = destBuf.writeUInt8(0);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            int num4 = destBuf.getUsedSize() - num3;
            // Writes the measured length into the reserved slot at offset usedSize without moving
            // the write position, so the next field follows the zero byte.
            error = destBuf.writeUInt32((uint) num4, usedSize);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iPurchaseLimit);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iPayInfoCount);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // Count checks, in order: a negative count gives TDR_ERR_MINUS_REFER_VALUE, a count
            // above 4 gives TDR_ERR_REFER_SURPASS_COUNT, and a count larger than the array gives
            // TDR_ERR_VAR_ARRAY_CONFLICT. With a count of 2, only astPayInfo[0] and [1] are
            // written.
            if (0 > this.iPayInfoCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iPayInfoCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.astPayInfo.Length < this.iPayInfoCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // A null slot below the count is filled from the pool before it is packed, so pack can
            // add items to the array.
            for (index = 0; index < this.iPayInfoCount; index++)
            {
                if (this.astPayInfo[index] == null)
                {
                    this.astPayInfo[index] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                error = this.astPayInfo[index].pack(ref destBuf, cutVer);
                if (error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return error;
                }
            }
            error = destBuf.writeInt32(this.iShowSequence);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iPurchaseType);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iShopId);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iQuality);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeUInt8(this.bNewFlag);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // The same prefix back-patch is applied to szJumpInfo1 here and to szJumpInfo2 next,
            // each bounded by 0x80.
            int num6 = destBuf.getUsedSize();
            error = destBuf.reserve(4);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            int num7 = destBuf.getUsedSize();
            error = destBuf.writeCString(ref this.szJumpInfo1, 0x80);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeUInt8(0);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            int num8 = destBuf.getUsedSize() - num7;
            // The length of the first jump string goes into the slot reserved at num6. The second
            // string then gets its own slot at num9.
            error = destBuf.writeUInt32((uint) num8, num6);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            int num9 = destBuf.getUsedSize();
            error = destBuf.reserve(4);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            int num10 = destBuf.getUsedSize();
            error = destBuf.writeCString(ref this.szJumpInfo2, 0x80);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeUInt8(0);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            int num11 = destBuf.getUsedSize() - num10;
            error = destBuf.writeUInt32((uint) num11, num9);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iLevel);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iUnlockType);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iUnlockPara);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iOriginalPayInfoCount);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // Same three count checks for iOriginalPayInfoCount, with an upper bound of 4.
            if (0 > this.iOriginalPayInfoCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iOriginalPayInfoCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.astOriginalPayInfo.Length < this.iOriginalPayInfoCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            for (index = 0; index < this.iOriginalPayInfoCount; index++)
            {
                if (this.astOriginalPayInfo[index] == null)
                {
                    this.astOriginalPayInfo[index] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                error = this.astOriginalPayInfo[index].pack(ref destBuf, cutVer);
                if (error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return error;
                }
            }
            error = destBuf.writeInt32(this.iDailyPurchaseLimit);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iDailyPurchaseCount);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iTag);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iHotSequence);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iShowPlace);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iLimitDays);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iPurchaseCnt);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iItemCnt);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // Same three count checks for iItemCnt, with an upper bound of 16 (0x10).
            if (0 > this.iItemCnt)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x10 < this.iItemCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.astItemInfo.Length < this.iItemCnt)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            for (index = 0; index < this.iItemCnt; index++)
            {
                if (this.astItemInfo[index] == null)
                {
                    this.astItemInfo[index] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                error = this.astItemInfo[index].pack(ref destBuf, cutVer);
                if (error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return error;
                }
            }
            // szDesc uses the same prefix back-patch, bounded by 0x100, after the item records.
            int num12 = destBuf.getUsedSize();
            error = destBuf.reserve(4);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            int num13 = destBuf.getUsedSize();
            error = destBuf.writeCString(ref this.szDesc, 0x100);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeUInt8(0);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            int num14 = destBuf.getUsedSize() - num13;
            error = destBuf.writeUInt32((uint) num14, num12);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iWardrobeShowSequence);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // The last fields are fixed-width: two 8-byte unsigned values, then two 4-byte
            // integers.
            error = destBuf.writeUInt64(this.ullOpenTime);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeUInt64(this.ullCloseTime);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iShowState);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = destBuf.writeInt32(this.iShopTab);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Wraps the array in a pooled read buffer and hands it to the overload below. Before
        /// wrapping, it checks only for an empty array or a size beyond the array's length.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            return this.getSizeInfo(srcBuf, ref sizeInfo);
        }

        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged, whatever the
        /// buffer holds.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// Applies the same argument checks as load. usedSize is copied from the read buffer even
        /// after a failure, so it shows where reading stopped.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        /// <summary>
        /// Reads the layout pack writes, in the same field order. Strings are read through their
        /// 4-byte prefix, and each count is range-checked before any of its AttrItem records are
        /// read. Fields already read stay set if a later step fails.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            uint num = 0;
            uint num2 = 0;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            error = srcBuf.readInt32(ref this.iId);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref this.iType);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // Prefix checks, in order: it must fit in the bytes left in the buffer, be at most
            // LENGTH_szName (256), and be at least 1 so that a terminator can be present.
            error = srcBuf.readUInt32(ref num);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (num > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (num > LENGTH_szName)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > num)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // The string is read using the prefix as its length, and its last character must be
            // '\0', which is then removed. For example, prefix 4 over the bytes for "abc" plus a
            // zero gives "abc\0", which is stored as "abc". A string whose last character is not
            // zero gives TDR_ERR_STR_LEN_CONFLICT.
            error = srcBuf.readCString(ref this.szName, (int) num);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (this.szName[this.szName.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szName = this.szName.Remove(this.szName.Length - 1, 1);
            error = srcBuf.readInt32(ref this.iPurchaseLimit);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref this.iPayInfoCount);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // Counts outside 0 to 4 are rejected here, before any pay record is read.
            if (0 > this.iPayInfoCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iPayInfoCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // If the current array is shorter than the count, it is replaced by one with exactly
            // iPayInfoCount slots, each filled from the pool. With the constructor's 4-slot array
            // and a count of at most 4, this branch is not taken.
            if (this.astPayInfo.Length < this.iPayInfoCount)
            {
                this.astPayInfo = new AttrItem[this.iPayInfoCount];
                for (int i = 0; i < this.iPayInfoCount; i++)
                {
                    if (this.astPayInfo[i] == null)
                    {
                        this.astPayInfo[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
            }
            // Only the first iPayInfoCount slots are unpacked. Slots beyond the count keep
            // whatever they held before.
            for (int j = 0; j < this.iPayInfoCount; j++)
            {
                if (this.astPayInfo[j] == null)
                {
                    this.astPayInfo[j] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                error = this.astPayInfo[j].unpack(ref srcBuf, cutVer);
                if (error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return error;
                }
            }
            error = srcBuf.readInt32(ref this.iShowSequence);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref this.iPurchaseType);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref this.iShopId);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref this.iQuality);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readUInt8(ref this.bNewFlag);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // num2 is used for both jump-string prefixes, each bounded by 128 (LENGTH_szJumpInfo1
            // and LENGTH_szJumpInfo2) and checked the same way as szName.
            error = srcBuf.readUInt32(ref num2);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (num2 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (num2 > LENGTH_szJumpInfo1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > num2)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            error = srcBuf.readCString(ref this.szJumpInfo1, (int) num2);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (this.szJumpInfo1[this.szJumpInfo1.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szJumpInfo1 = this.szJumpInfo1.Remove(this.szJumpInfo1.Length - 1, 1);
            error = srcBuf.readUInt32(ref num2);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (num2 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (num2 > LENGTH_szJumpInfo2)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > num2)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            error = srcBuf.readCString(ref this.szJumpInfo2, (int) num2);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (this.szJumpInfo2[this.szJumpInfo2.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szJumpInfo2 = this.szJumpInfo2.Remove(this.szJumpInfo2.Length - 1, 1);
            error = srcBuf.readInt32(ref this.iLevel);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref this.iUnlockType);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref this.iUnlockPara);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref this.iOriginalPayInfoCount);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // Same count handling for the original pay records: range 0 to 4, the array is
            // replaced only if too short, and only the first count slots are unpacked.
            if (0 > this.iOriginalPayInfoCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iOriginalPayInfoCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.astOriginalPayInfo.Length < this.iOriginalPayInfoCount)
            {
                this.astOriginalPayInfo = new AttrItem[this.iOriginalPayInfoCount];
                for (int i = 0; i < this.iOriginalPayInfoCount; i++)
                {
                    if (this.astOriginalPayInfo[i] == null)
                    {
                        this.astOriginalPayInfo[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
            }
            for (int k = 0; k < this.iOriginalPayInfoCount; k++)
            {
                if (this.astOriginalPayInfo[k] == null)
                {
                    this.astOriginalPayInfo[k] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                error = this.astOriginalPayInfo[k].unpack(ref srcBuf, cutVer);
                if (error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return error;
                }
            }
            error = srcBuf.readInt32(ref this.iDailyPurchaseLimit);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref this.iDailyPurchaseCount);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref this.iTag);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref this.iHotSequence);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref this.iShowPlace);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref this.iLimitDays);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref this.iPurchaseCnt);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref this.iItemCnt);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // The item count allows up to 16 (0x10). With the constructor's 16-slot array, the
            // replacement below is not needed.
            if (0 > this.iItemCnt)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x10 < this.iItemCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.astItemInfo.Length < this.iItemCnt)
            {
                this.astItemInfo = new AttrItem[this.iItemCnt];
                for (int i = 0; i < this.iItemCnt; i++)
                {
                    if (this.astItemInfo[i] == null)
                    {
                        this.astItemInfo[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
            }
            // Slots at or after iItemCnt are neither read nor cleared, so they can still hold
            // items from an earlier use.
            for (int k = 0; k < this.iItemCnt; k++)
            {
                if (this.astItemInfo[k] == null)
                {
                    this.astItemInfo[k] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                error = this.astItemInfo[k].unpack(ref srcBuf, cutVer);
                if (error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return error;
                }
            }
            // num is reused for the szDesc prefix, bounded by LENGTH_szDesc (256), and checked the
            // same way as szName.
            error = srcBuf.readUInt32(ref num);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (num > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (num > LENGTH_szDesc)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > num)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            error = srcBuf.readCString(ref this.szDesc, (int) num);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (this.szDesc[this.szDesc.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szDesc = this.szDesc.Remove(this.szDesc.Length - 1, 1);
            // After szDesc come the trailing fixed-width fields, in the same order pack writes
            // them.
            error = srcBuf.readInt32(ref this.iWardrobeShowSequence);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readUInt64(ref this.ullOpenTime);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readUInt64(ref this.ullCloseTime);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref this.iShowState);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref this.iShopTab);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Builds a new visual buffer, fills it through the overload below, and copies its text
        /// into buffer even when an error stopped the dump partway.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType error = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return error;
        }

        /// <summary>
        /// Prints each field as a labelled entry through TdrBufUtil, in wire order: numbers with
        /// "{0:d}" and strings with printString. For each array it prints the count, checks the
        /// count range as pack does, and then prints an index header and the nested item for each
        /// non-null slot below the count. Null slots are skipped with no output.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            int index;
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", new object[] { this.iId });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", new object[] { this.iType });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", ref this.szName);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPurchaseLimit]", "{0:d}", new object[] { this.iPurchaseLimit });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPayInfoCount]", "{0:d}", new object[] { this.iPayInfoCount });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // The count has already been printed, so a count outside 0 to 4 ends the dump with an
            // error after that line.
            if (0 > this.iPayInfoCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iPayInfoCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (index = 0; index < this.iPayInfoCount; index++)
            {
                if (this.astPayInfo[index] != null)
                {
                    error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astPayInfo]", index, true);
                    if (error != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return error;
                    }
                    // A negative indent is passed through unchanged; otherwise nested items go one
                    // level deeper. For example, indent 0 prints them at 1, and indent -1 keeps
                    // them at -1.
                    if (0 > indent)
                    {
                        error = this.astPayInfo[index].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        error = this.astPayInfo[index].visualize(ref destBuf, indent + 1, separator);
                    }
                    if (error != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return error;
                    }
                }
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iShowSequence]", "{0:d}", new object[] { this.iShowSequence });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPurchaseType]", "{0:d}", new object[] { this.iPurchaseType });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iShopId]", "{0:d}", new object[] { this.iShopId });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iQuality]", "{0:d}", new object[] { this.iQuality });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // bNewFlag is printed as a plain number, like the integer fields around it.
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bNewFlag]", "{0:d}", new object[] { this.bNewFlag });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szJumpInfo1]", ref this.szJumpInfo1);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szJumpInfo2]", ref this.szJumpInfo2);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLevel]", "{0:d}", new object[] { this.iLevel });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iUnlockType]", "{0:d}", new object[] { this.iUnlockType });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iUnlockPara]", "{0:d}", new object[] { this.iUnlockPara });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iOriginalPayInfoCount]", "{0:d}", new object[] { this.iOriginalPayInfoCount });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (0 > this.iOriginalPayInfoCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iOriginalPayInfoCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (index = 0; index < this.iOriginalPayInfoCount; index++)
            {
                if (this.astOriginalPayInfo[index] != null)
                {
                    error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astOriginalPayInfo]", index, true);
                    if (error != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return error;
                    }
                    if (0 > indent)
                    {
                        error = this.astOriginalPayInfo[index].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        error = this.astOriginalPayInfo[index].visualize(ref destBuf, indent + 1, separator);
                    }
                    if (error != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return error;
                    }
                }
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDailyPurchaseLimit]", "{0:d}", new object[] { this.iDailyPurchaseLimit });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDailyPurchaseCount]", "{0:d}", new object[] { this.iDailyPurchaseCount });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTag]", "{0:d}", new object[] { this.iTag });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHotSequence]", "{0:d}", new object[] { this.iHotSequence });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iShowPlace]", "{0:d}", new object[] { this.iShowPlace });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLimitDays]", "{0:d}", new object[] { this.iLimitDays });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPurchaseCnt]", "{0:d}", new object[] { this.iPurchaseCnt });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iItemCnt]", "{0:d}", new object[] { this.iItemCnt });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            if (0 > this.iItemCnt)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x10 < this.iItemCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Same index-header-then-item printing for the item records, for slots below iItemCnt.
            for (index = 0; index < this.iItemCnt; index++)
            {
                if (this.astItemInfo[index] != null)
                {
                    error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astItemInfo]", index, true);
                    if (error != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return error;
                    }
                    if (0 > indent)
                    {
                        error = this.astItemInfo[index].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        error = this.astItemInfo[index].visualize(ref destBuf, indent + 1, separator);
                    }
                    if (error != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return error;
                    }
                }
            }
            // The remaining fields follow in wire order, ending with iShopTab.
            error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDesc]", ref this.szDesc);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWardrobeShowSequence]", "{0:d}", new object[] { this.iWardrobeShowSequence });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullOpenTime]", "{0:d}", new object[] { this.ullOpenTime });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullCloseTime]", "{0:d}", new object[] { this.ullCloseTime });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iShowState]", "{0:d}", new object[] { this.iShowState });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iShopTab]", "{0:d}", new object[] { this.iShopTab });
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }
    }
}
