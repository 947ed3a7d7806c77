/*
 * Two TDR message classes that turn their public fields into a byte stream and back. Byte-array
 * entry points check the buffer, wrap it in a pooled TdrReadBuf or TdrWriteBuf, and hand off to
 * buffer overloads. Those overloads clamp cutVer and then read or write the fields in a fixed
 * order, returning the first error they meet. In GetNewAchiveLevelNotify, pack, unpack and
 * visualize walk only the first iNextAwardsCnt award slots, while load always reads three.
 * onRelease returns the nested AttrItem objects to the pool and clears their slots, so later calls
 * fetch fresh ones.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    /// <summary>
    /// Wire order is iLevel, iLevelScore, iNextLevelScore, iNextAwardsCnt, then the AttrItem
    /// entries, then chLevelAwardsCnt as one byte; pack and unpack must keep this order in step.
    /// </summary>
    public class GetNewAchiveLevelNotify : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 0x2ec;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// A cutVer of 0 or above this value (55) is replaced by 55 in every read and write path;
        /// the same cutVer is passed on to each nested AttrItem.
        /// </summary>
        public static readonly uint CURRVERSION = 0x37;
        public int iLevel;
        public int iLevelScore;
        public int iNextLevelScore;
        /// <summary>
        /// Counts the leading slots of astNextLevAwards that pack, unpack and visualize process;
        /// those paths reject values outside 0..3.
        /// </summary>
        public int iNextAwardsCnt;
        public AttrItem[] astNextLevAwards;
        /// <summary>
        /// Travels after the award entries as a signed byte; visualize prints it as two hex digits.
        /// </summary>
        public sbyte chLevelAwardsCnt;
        public static int usereflection;

        public GetNewAchiveLevelNotify()
        {
            // The array starts with three null slots; construct, pack, unpack and load fill an
            // empty slot from the pool before using it.
            this.astNextLevAwards = new AttrItem[3];
        }

        /// <summary>
        /// Zeroes the ints, fills any empty slot from the pool and constructs all three. On the
        /// first slot that fails it returns that error, so later slots and chLevelAwardsCnt are
        /// left as they were.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            this.iLevel = 0;
            this.iLevelScore = 0;
            this.iNextLevelScore = 0;
            this.iNextAwardsCnt = 0;
            // The loop is fixed at three, so it relies on the array having at least three slots.
            for (int i = 0; i < 3; i++)
            {
                if (this.astNextLevAwards[i] == null)
                {
                    this.astNextLevAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                tDR_NO_ERROR = this.astNextLevAwards[i].construct();
                if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tDR_NO_ERROR;
                }
            }
            this.chLevelAwardsCnt = 0;
            return tDR_NO_ERROR;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Checks that the buffer is non-empty and that size fits, then delegates to the overload
        /// below, which reports TDR_ERR_HAVE_NOT_SET_SIZEINFO without touching sizeInfo.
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

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// usedSize is set even when loading fails, so it then gives the bytes consumed before the
        /// error.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Differs from unpack in two ways: it makes this call on the read buffer before any
            // field is read, and it reads all three award slots.
            srcBuf.disableEndian();
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // Examples: cutVer 0 becomes 55, cutVer 100 becomes 55, and cutVer 20 stays 20.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iLevel);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iLevelScore);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iNextLevelScore);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iNextAwardsCnt);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // Only an array that was swapped for a shorter one gets here; it is replaced by a
            // fresh three-slot array filled from the pool.
            if (this.astNextLevAwards.Length < 3)
            {
                this.astNextLevAwards = new AttrItem[3];
                for (int i = 0; i < 3; i++)
                {
                    if (this.astNextLevAwards[i] == null)
                    {
                        this.astNextLevAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
            }
            // Reads exactly three AttrItem records whatever iNextAwardsCnt says, so the input must
            // hold three entries. The count is not range-checked on this path.
            for (int j = 0; j < 3; j++)
            {
                if (this.astNextLevAwards[j] == null)
                {
                    this.astNextLevAwards[j] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                tDR_NO_ERROR = this.astNextLevAwards[j].load(ref srcBuf, cutVer);
                if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tDR_NO_ERROR;
                }
            }
            tDR_NO_ERROR = srcBuf.readInt8(ref this.chLevelAwardsCnt);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            return tDR_NO_ERROR;
        }

        /// <summary>
        /// Releases each non-null award back through release() and nulls its slot. The array keeps
        /// its length, so the next construct, pack, unpack or load refills the slots from the pool.
        /// </summary>
        protected override void onRelease()
        {
            this.iLevel = 0;
            this.iLevelScore = 0;
            this.iNextLevelScore = 0;
            this.iNextAwardsCnt = 0;
            if (this.astNextLevAwards != null)
            {
                for (int i = 0; i < this.astNextLevAwards.Length; i++)
                {
                    if (this.astNextLevAwards[i] != null)
                    {
                        this.astNextLevAwards[i].release();
                        this.astNextLevAwards[i] = null;
                    }
                }
            }
            this.chLevelAwardsCnt = 0;
        }

        protected override void onUse()
        {
        }

        /// <summary>
        /// buffer and usedSize change only on success; buffer is then replaced by the write
        /// buffer's begin array.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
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

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Fields are written before the count is validated, so if a later check fails, the
            // bytes already written stay in destBuf.
            tDR_NO_ERROR = destBuf.writeInt32(this.iLevel);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = destBuf.writeInt32(this.iLevelScore);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = destBuf.writeInt32(this.iNextLevelScore);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = destBuf.writeInt32(this.iNextAwardsCnt);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // Valid counts are 0..3. For example, -1 gives MINUS_REFER_VALUE and 4 gives
            // REFER_SURPASS_COUNT.
            if (0 > this.iNextAwardsCnt)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (3 < this.iNextAwardsCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Guards against an array that was replaced with one shorter than the count.
            if (this.astNextLevAwards.Length < this.iNextAwardsCnt)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // Only the first iNextAwardsCnt slots go onto the wire. A count of 2 writes slots 0
            // and 1, and slot 2 is not serialized.
            for (int i = 0; i < this.iNextAwardsCnt; i++)
            {
                // An empty slot is filled from the pool and packed in whatever state the pool
                // returns it.
                if (this.astNextLevAwards[i] == null)
                {
                    this.astNextLevAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                tDR_NO_ERROR = this.astNextLevAwards[i].pack(ref destBuf, cutVer);
                if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tDR_NO_ERROR;
                }
            }
            // chLevelAwardsCnt follows the awards even when the count is 0, so the message always
            // ends with this byte.
            tDR_NO_ERROR = destBuf.writeInt8(this.chLevelAwardsCnt);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            return tDR_NO_ERROR;
        }

        /// <summary>
        /// As with load, usedSize is reported whether or not unpacking succeeds.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        /// <summary>
        /// Mirrors pack field for field. A stream written by pack with count n carries n award
        /// records, which is what this reads back.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iLevel);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iLevelScore);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iNextLevelScore);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iNextAwardsCnt);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // The range checks come after the four ints are read, so a rejected count leaves
            // iLevel, the scores and the count already overwritten.
            if (0 > this.iNextAwardsCnt)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (3 < this.iNextAwardsCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The array grows to exactly iNextAwardsCnt slots and never shrinks. With the default
            // three-slot array and a count of at most 3, this branch does not run.
            if (this.astNextLevAwards.Length < this.iNextAwardsCnt)
            {
                this.astNextLevAwards = new AttrItem[this.iNextAwardsCnt];
                for (int i = 0; i < this.iNextAwardsCnt; i++)
                {
                    if (this.astNextLevAwards[i] == null)
                    {
                        this.astNextLevAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
            }
            // Slots at index iNextAwardsCnt and above keep their earlier contents; only the
            // counted slots are overwritten.
            for (int j = 0; j < this.iNextAwardsCnt; j++)
            {
                if (this.astNextLevAwards[j] == null)
                {
                    this.astNextLevAwards[j] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                tDR_NO_ERROR = this.astNextLevAwards[j].unpack(ref srcBuf, cutVer);
                if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tDR_NO_ERROR;
                }
            }
            tDR_NO_ERROR = srcBuf.readInt8(ref this.chLevelAwardsCnt);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            return tDR_NO_ERROR;
        }

        /// <summary>
        /// Uses a new TdrVisualBuf on each call and assigns its text even on error, so a failed
        /// call still returns the partial dump.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType type = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return type;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLevel]", "{0:d}", new object[] { this.iLevel });
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLevelScore]", "{0:d}", new object[] { this.iLevelScore });
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNextLevelScore]", "{0:d}", new object[] { this.iNextLevelScore });
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNextAwardsCnt]", "{0:d}", new object[] { this.iNextAwardsCnt });
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // Same range check as pack, but the array length is not checked here.
            if (0 > this.iNextAwardsCnt)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (3 < this.iNextAwardsCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < this.iNextAwardsCnt; i++)
            {
                // A null slot is skipped entirely, header line included, so the printed indexes
                // can have gaps.
                if (this.astNextLevAwards[i] != null)
                {
                    tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astNextLevAwards]", i, true);
                    if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return tDR_NO_ERROR;
                    }
                    // A negative indent is passed on unchanged. Otherwise nested items go one
                    // level deeper, for example from indent 2 to indent 3.
                    if (0 > indent)
                    {
                        tDR_NO_ERROR = this.astNextLevAwards[i].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        tDR_NO_ERROR = this.astNextLevAwards[i].visualize(ref destBuf, indent + 1, separator);
                    }
                    if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return tDR_NO_ERROR;
                    }
                }
            }
            // Formats the signed byte as 0x followed by two hex digits.
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chLevelAwardsCnt]", "0x{0:x2}", new object[] { this.chLevelAwardsCnt });
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            return tDR_NO_ERROR;
        }
    }

    /// <summary>
    /// Request with a single int field that is written and read as four bytes, using the same entry
    /// points and cutVer handling as the notify class.
    /// </summary>
    public class GetLevelAwardsReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 0x2ed;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// With both versions at 1, a cutVer of 0 or any value above 1 becomes 1, so the
        /// BASEVERSION check passes for every input.
        /// </summary>
        public static readonly uint CURRVERSION = 1;
        public int iReserved;
        public static int usereflection;

        /// <summary>
        /// Returns success without resetting iReserved, so the field keeps whatever value it held
        /// before.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Validates the buffer and size, then returns the same not-set result as the overload
        /// below; sizeInfo is never written.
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

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// usedSize is updated even on failure and then shows how far reading got.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        /// <summary>
        /// Same read as unpack except for the disableEndian call made first on the source buffer.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iReserved);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            return tDR_NO_ERROR;
        }

        /// <summary>
        /// Clears the only field so a pooled instance comes back zeroed.
        /// </summary>
        protected override void onRelease()
        {
            this.iReserved = 0;
        }

        protected override void onUse()
        {
        }

        /// <summary>
        /// buffer and usedSize are replaced only when packing succeeds.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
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

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The whole payload is this one Int32.
            tDR_NO_ERROR = destBuf.writeInt32(this.iReserved);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            return tDR_NO_ERROR;
        }

        /// <summary>
        /// usedSize is reported even if the read fails.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iReserved);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            return tDR_NO_ERROR;
        }

        /// <summary>
        /// Builds the dump in a new visual buffer and returns its text even when formatting fails.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType type = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return type;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // Prints iReserved in decimal under the label [iReserved].
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserved]", "{0:d}", new object[] { this.iReserved });
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            return tDR_NO_ERROR;
        }
    }
}
