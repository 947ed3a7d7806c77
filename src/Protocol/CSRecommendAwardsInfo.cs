/*
 * Holds one recommendation-awards record and moves it between objects and byte buffers with the
 * tdr runtime: a base AttrItem, 32 pooled AttrItem award slots, 32 parallel int counts, a
 * recommend-code string and five int scalars. pack and unpack use a variable layout in which
 * iCount (0..32) limits how many awards and counts go on the wire, and the string carries a 4-byte
 * length prefix. load instead reads a fixed layout of all 32 slots, all 32 counts and a 64-byte
 * string. Child AttrItems come from TPool; onRelease hands them back and onUse refetches them, so
 * the arrays keep their length across reuse.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    public class CSRecommendAwardsInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Created with 32 pooled entries; pack, unpack and visualize touch only the first iCount
        /// of them, while load touches all 32.
        /// </summary>
        public AttrItem[] astAdditionalAwardsArr;
        /// <summary>
        /// Returned by getClassId; TPool.Get is called with AttrItem.CLASS_ID in the same way to
        /// fetch the child items.
        /// </summary>
        public static readonly int CLASS_ID = 0x2af;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Parallel to astAdditionalAwardsArr: pack and unpack move only the first iCount values,
        /// as one byte block.
        /// </summary>
        public int[] RecommendFriendCnt;
        public string szSelfRecommendCode;
        /// <summary>
        /// Load, pack and unpack clamp a cutVer of 0, or of anything above this (0x37 = 55), to
        /// this value before use and pass the clamped value on to each AttrItem.
        /// </summary>
        public static readonly uint CURRVERSION = 0x37;
        /// <summary>
        /// Fixed width of the code string in load, and the largest length prefix, terminator
        /// included, that unpack accepts.
        /// </summary>
        public static readonly uint LENGTH_szSelfRecommendCode = 0x40;
        public static int usereflection = 0;
        public int iActiveRecCodeCnt;
        /// <summary>
        /// Count shared by the award slots and RecommendFriendCnt; pack, unpack and visualize
        /// reject values below 0 or above 32.
        /// </summary>
        public int iCount;
        public int iGrade;
        public int iLevel;
        public int iStar;
        public int iTotalStar;
        public AttrItem stBaseAwards;

        /// <summary>
        /// stBaseAwards and all 32 additional-award slots are taken from the pool here.
        /// </summary>
        public CSRecommendAwardsInfo()
        {
            if (this.stBaseAwards == null)
            {
                this.stBaseAwards = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
            }
            this.astAdditionalAwardsArr = new AttrItem[0x20];
            for (int i = 0; i < 0x20; i++)
            {
                this.astAdditionalAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
            }
            // Sized to match the 32 award slots, so load can read all 32 counts without
            // reallocating.
            this.RecommendFriendCnt = new int[0x20];
            this.szSelfRecommendCode = string.Empty;
        }

        /// <summary>
        /// Resets iCount and the five trailing ints, and calls construct on the base item and on
        /// each of the 32 slots, stopping at the first failing call. If slot 5 fails, for example,
        /// slots 6..31 and the trailing ints keep their old values. szSelfRecommendCode and
        /// RecommendFriendCnt are not reset here. Every slot must be non-null, as it is after the
        /// constructor or onUse.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType tdr_no_error = TdrError.ErrorType.TDR_NO_ERROR;
            this.iCount = 0;
            tdr_no_error = this.stBaseAwards.construct();
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            for (int i = 0; i < 0x20; i++)
            {
                tdr_no_error = this.astAdditionalAwardsArr[i].construct();
                if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_no_error;
                }
            }
            this.iActiveRecCodeCnt = 0;
            this.iGrade = 0;
            this.iLevel = 0;
            this.iStar = 0;
            this.iTotalStar = 0;
            return tdr_no_error;
        }

        /// <summary>
        /// Rejects an empty buffer or a size beyond its length, then defers to the overload below.
        /// That overload reports TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input, so this call never
        /// yields a size.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.getSizeInfo(srcBuf, ref sizeInfo);
            return type;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Every pooled AttrItem goes back to the pool and its slot is nulled, so the arrays keep
        /// their length with empty entries. onUse refetches stBaseAwards and refills the empty slots.
        /// </summary>
        protected override void onRelease()
        {
            this.iCount = 0;
            if (this.stBaseAwards != null)
            {
                this.stBaseAwards.release();
                this.stBaseAwards = null;
            }
            if (this.astAdditionalAwardsArr != null)
            {
                for (int i = 0; i < this.astAdditionalAwardsArr.Length; i++)
                {
                    if (this.astAdditionalAwardsArr[i] != null)
                    {
                        this.astAdditionalAwardsArr[i].release();
                        this.astAdditionalAwardsArr[i] = null;
                    }
                }
            }
            this.szSelfRecommendCode = string.Empty;
            this.iActiveRecCodeCnt = 0;
            this.iGrade = 0;
            this.iLevel = 0;
            this.iStar = 0;
            this.iTotalStar = 0;
        }

        /// <summary>
        /// Refetches only what is null, so slots that still hold items are kept. If
        /// astAdditionalAwardsArr itself is null no slots are created, and RecommendFriendCnt is
        /// left as it is.
        /// </summary>
        protected override void onUse()
        {
            if (this.stBaseAwards == null)
            {
                this.stBaseAwards = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
            }
            if (this.astAdditionalAwardsArr != null)
            {
                for (int i = 0; i < this.astAdditionalAwardsArr.Length; i++)
                {
                    if (this.astAdditionalAwardsArr[i] == null)
                    {
                        this.astAdditionalAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
            }
        }

        /// <summary>
        /// Rejects a null or empty buffer or a size beyond its length, wraps the buffer in a pooled
        /// TdrReadBuf and runs the fixed-layout load. usedSize is set whatever the result, so after
        /// a failure it shows how many bytes were consumed.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        /// <summary>
        /// Reads the fixed layout with byte-order handling turned off on srcBuf: iCount, the base
        /// award, all 32 award slots, all 32 counts, a 64-byte string and the five trailing ints,
        /// in that order. iCount does not limit what is read here. Any failing read returns at
        /// once, so the fields read so far are updated and the rest keep their old values.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType tdr_no_error = TdrError.ErrorType.TDR_NO_ERROR;
            // Example: a cutVer of 0 or 100 becomes 55, while 10 stays 10 and is handed down to
            // every nested load.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdr_no_error = srcBuf.readInt32(ref this.iCount);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            tdr_no_error = this.stBaseAwards.load(ref srcBuf, cutVer);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            // Slots are filled here only when the array is reallocated. An array that is already
            // long enough has had all its slots filled by the constructor or onUse.
            if (this.astAdditionalAwardsArr.Length < 0x20)
            {
                this.astAdditionalAwardsArr = new AttrItem[0x20];
                for (int j = 0; j < 0x20; j++)
                {
                    if (this.astAdditionalAwardsArr[j] == null)
                    {
                        this.astAdditionalAwardsArr[j] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
            }
            // All 32 slots are read whatever iCount holds, so the input must carry 32 award
            // records.
            for (int i = 0; i < 0x20; i++)
            {
                tdr_no_error = this.astAdditionalAwardsArr[i].load(ref srcBuf, cutVer);
                if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_no_error;
                }
            }
            // Grown to 32 first because readInt32 writes through a ref to each element and would
            // index past a shorter array.
            if (this.RecommendFriendCnt.Length < 0x20)
            {
                this.RecommendFriendCnt = new int[0x20];
            }
            for (int k = 0; k < 0x20; k++)
            {
                tdr_no_error = srcBuf.readInt32(ref this.RecommendFriendCnt[k]);
                if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_no_error;
                }
            }
            // Read as a fixed 64-byte field with no length prefix, unlike in unpack.
            int aimSize = (int)LENGTH_szSelfRecommendCode;
            tdr_no_error = srcBuf.readCString(ref this.szSelfRecommendCode, aimSize);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            tdr_no_error = srcBuf.readInt32(ref this.iActiveRecCodeCnt);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            tdr_no_error = srcBuf.readInt32(ref this.iGrade);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            tdr_no_error = srcBuf.readInt32(ref this.iLevel);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            tdr_no_error = srcBuf.readInt32(ref this.iStar);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            tdr_no_error = srcBuf.readInt32(ref this.iTotalStar);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            return tdr_no_error;
        }

        /// <summary>
        /// Wraps the buffer in a pooled TdrWriteBuf and packs into it. Only on success is the
        /// caller's buffer reference replaced by the write buffer's begin pointer and usedSize set,
        /// so after a failure both keep what the caller passed.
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
        /// Writes the variable layout: iCount, the base award, the first iCount awards, the first
        /// iCount counts as one block, the length-prefixed string, then the five trailing ints. A
        /// failure returns at once, with the earlier fields already in destBuf.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // iCount is written before it is checked, so a count of -1 or 33 still leaves the
            // count and the base award written when the error returns.
            type = destBuf.writeInt32(this.iCount);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = this.stBaseAwards.pack(ref destBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Bounds for the award array: a count that is negative, above 32, or larger than the
            // array's length each gives a distinct error before any slot is packed.
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x20 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.astAdditionalAwardsArr.Length < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // Null slots among the first iCount are filled from the pool just before they are
            // packed.
            for (int j = 0; j < this.iCount; j++)
            {
                if (this.astAdditionalAwardsArr[j] == null)
                {
                    this.astAdditionalAwardsArr[j] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                type = this.astAdditionalAwardsArr[j].pack(ref destBuf, cutVer);
                if (type != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return type;
                }
            }
            // The same bounds are checked again for RecommendFriendCnt, which must hold at least
            // iCount ints.
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x20 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.RecommendFriendCnt.Length < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // The ints are copied as raw bytes, their byte order is swapped per 4-byte element,
            // and the block is written in one go; for iCount 3 that is 12 bytes. With iCount 0
            // nothing is written for the counts.
            if (this.iCount > 0)
            {
                int num2 = this.iCount * 4;
                byte[] src = new byte[num2];
                Buffer.BlockCopy(this.RecommendFriendCnt, 0, src, 0, num2);
                TdrBufUtil.covertBytesOrder(src, 4);
                type = destBuf.writeBytes(ref src, num2);
                if (type != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return type;
                }
            }
            // usedSize marks where the 4-byte length prefix goes. reserve skips over it, so the
            // string is written first and its length is filled in afterwards.
            int usedSize = destBuf.getUsedSize();
            type = destBuf.reserve(4);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            int getUsedSize = destBuf.getUsedSize();
            type = destBuf.writeCString(ref this.szSelfRecommendCode, (int)LENGTH_szSelfRecommendCode);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // An explicit zero byte ends the string, and it is counted in the prefix.
            type = destBuf.writeUInt8(0);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // The length is every byte written since the prefix, terminator included. writeUInt32
            // with an offset stores it back at the reserved spot.
            uint size = (uint)(destBuf.getUsedSize() - getUsedSize);
            type = destBuf.writeUInt32(size, usedSize);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = destBuf.writeInt32(this.iActiveRecCodeCnt);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = destBuf.writeInt32(this.iGrade);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = destBuf.writeInt32(this.iLevel);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = destBuf.writeInt32(this.iStar);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            type = destBuf.writeInt32(this.iTotalStar);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Same buffer checks and pooled read buffer as load, but runs the variable-layout unpack;
        /// usedSize is set even on failure.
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
        /// Mirrors pack: reads iCount, the base award, iCount awards, iCount counts as one block, a
        /// length-prefixed string and the five trailing ints. Unlike load, it does not touch the
        /// byte-order setting of srcBuf. Entries past iCount in either array keep their old values.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_no_error = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdr_no_error = srcBuf.readInt32(ref this.iCount);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            tdr_no_error = this.stBaseAwards.unpack(ref srcBuf, cutVer);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x20 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // An array shorter than iCount is replaced by one of exactly iCount slots, each filled
            // from the pool. A longer array is kept, so its later slots keep their items.
            if (this.astAdditionalAwardsArr.Length < this.iCount)
            {
                this.astAdditionalAwardsArr = new AttrItem[this.iCount];
                for (int k = 0; k < this.iCount; k++)
                {
                    if (this.astAdditionalAwardsArr[k] == null)
                    {
                        this.astAdditionalAwardsArr[k] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
            }
            // Nulls left by onRelease among the first iCount slots are filled before unpacking
            // into them.
            for (int i = 0; i < this.iCount; i++)
            {
                if (this.astAdditionalAwardsArr[i] == null)
                {
                    this.astAdditionalAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                tdr_no_error = this.astAdditionalAwardsArr[i].unpack(ref srcBuf, cutVer);
                if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_no_error;
                }
            }
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x20 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Grown to exactly iCount when shorter; the copy below writes only the first iCount
            // elements.
            if (this.RecommendFriendCnt.Length < this.iCount)
            {
                this.RecommendFriendCnt = new int[this.iCount];
            }
            // Reverse of pack: read iCount*4 bytes, swap each 4-byte group back, then copy the
            // bytes into the ints. iCount 3 reads 12 bytes.
            if (this.iCount > 0)
            {
                int num2 = this.iCount * 4;
                byte[] dst = new byte[num2];
                tdr_no_error = srcBuf.readBytes(ref dst, num2);
                if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_no_error;
                }
                TdrBufUtil.covertBytesOrder(dst, 4);
                Buffer.BlockCopy(dst, 0, this.RecommendFriendCnt, 0, num2);
            }
            // The 4-byte prefix gives the string length, including its terminator.
            uint aimSize = 0;
            tdr_no_error = srcBuf.readUInt32(ref aimSize);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            // The prefix is checked in this order: it must fit in the remaining input, then lie in
            // 1..64. A prefix of 65 gives STR_LEN_TOO_BIG, and a prefix of 0 gives
            // STR_LEN_TOO_SMALL.
            if ((int)aimSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)aimSize > LENGTH_szSelfRecommendCode)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > aimSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            tdr_no_error = srcBuf.readCString(ref this.szSelfRecommendCode, (int)aimSize);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            // The last character read must be the zero terminator. With a prefix of 3 over "AB"
            // and a zero, the string becomes "AB" after the strip below.
            if (this.szSelfRecommendCode[this.szSelfRecommendCode.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szSelfRecommendCode = this.szSelfRecommendCode.Remove(this.szSelfRecommendCode.Length - 1, 1);
            tdr_no_error = srcBuf.readInt32(ref this.iActiveRecCodeCnt);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            tdr_no_error = srcBuf.readInt32(ref this.iGrade);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            tdr_no_error = srcBuf.readInt32(ref this.iLevel);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            tdr_no_error = srcBuf.readInt32(ref this.iStar);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            tdr_no_error = srcBuf.readInt32(ref this.iTotalStar);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            return tdr_no_error;
        }

        /// <summary>
        /// Builds a fresh TdrVisualBuf and returns its text in buffer even when visualizing fails
        /// part way.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType type = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return type;
        }

        /// <summary>
        /// Prints iCount, the base award, each non-null award among the first iCount, the counts as
        /// one array line, then the string and the trailing ints. iCount is checked to lie in 0..32
        /// before any award is printed. A failing print returns at once, leaving the partial text
        /// in destBuf.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tdr_no_error = TdrError.ErrorType.TDR_NO_ERROR;
            tdr_no_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", new object[] { this.iCount });
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            tdr_no_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBaseAwards]", true);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            // Nested items get one more indent level; a negative indent is passed on unchanged.
            if (0 > indent)
            {
                tdr_no_error = this.stBaseAwards.visualize(ref destBuf, indent, separator);
            }
            else
            {
                tdr_no_error = this.stBaseAwards.visualize(ref destBuf, indent + 1, separator);
            }
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x20 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < this.iCount; i++)
            {
                if (this.astAdditionalAwardsArr[i] != null)
                {
                    tdr_no_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astAdditionalAwardsArr]", i, true);
                    if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return tdr_no_error;
                    }
                    if (0 > indent)
                    {
                        tdr_no_error = this.astAdditionalAwardsArr[i].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        tdr_no_error = this.astAdditionalAwardsArr[i].visualize(ref destBuf, indent + 1, separator);
                    }
                    if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return tdr_no_error;
                    }
                }
            }
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x20 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // printArray writes the header for iCount entries, each value follows through sprintf,
            // and the separator closes the array.
            tdr_no_error = TdrBufUtil.printArray(ref destBuf, indent, separator, "[RecommendFriendCnt]", this.iCount);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            for (int j = 0; j < this.iCount; j++)
            {
                tdr_no_error = destBuf.sprintf("{0:d}", new object[] { this.RecommendFriendCnt[j] });
                if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_no_error;
                }
            }
            tdr_no_error = destBuf.sprintf("{0}", new object[] { separator });
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            tdr_no_error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szSelfRecommendCode]", ref this.szSelfRecommendCode);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            tdr_no_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iActiveRecCodeCnt]", "{0:d}", new object[] { this.iActiveRecCodeCnt });
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            tdr_no_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGrade]", "{0:d}", new object[] { this.iGrade });
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            tdr_no_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLevel]", "{0:d}", new object[] { this.iLevel });
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            tdr_no_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStar]", "{0:d}", new object[] { this.iStar });
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            tdr_no_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTotalStar]", "{0:d}", new object[] { this.iTotalStar });
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            return tdr_no_error;
        }
    }
}
