/*
 * Serializes a grade record made of a current grade, a history grade, a signed history count and
 * up to 48 history entries, all of them PlayerGradeInfo objects taken from TPool. pack and unpack
 * write and read the two grades, then the count, then exactly as many entries as the count says.
 * load reads the two grades and the count, then always reads all 48 entries. The byte-array
 * overloads borrow a pooled buffer and hand off to the buffer overloads, and every step returns at
 * its first error. onRelease hands the nested objects back and onUse fetches the two single grades
 * again, while empty history slots are filled from the pool whenever a read or write reaches one.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class GradeRecord : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Returned by getClassId; nested PlayerGradeInfo objects are fetched from TPool by their
        /// own class id in the same way.
        /// </summary>
        public static readonly int CLASS_ID = 12;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Every serializer clamps cutVer against this value: 0 or anything above 0x33 becomes
        /// 0x33, so a request for 100 runs as 0x33, while 5 stays 5 and is passed on unchanged to
        /// the nested PlayerGradeInfo calls.
        /// </summary>
        public static readonly uint CURRVERSION = 0x33;
        /// <summary>
        /// Only the first iHistoryLength slots are written by pack and read by unpack, but load
        /// reads into all 48; slots may be null and are fetched from the pool on demand.
        /// </summary>
        public PlayerGradeInfo[] astHistoryRecord;
        public PlayerGradeInfo stCurrentGrade;
        public PlayerGradeInfo stHistoryGrade;
        /// <summary>
        /// pack, unpack and visualize reject a count below 0 or above 48, while load stores
        /// whatever value it reads.
        /// </summary>
        public int iHistoryLength;
        public static int usereflection;

        /// <summary>
        /// Takes both single grades from the pool but leaves all 48 history slots null until a
        /// serializer needs them.
        /// </summary>
        public GradeRecord()
        {
            if (this.stCurrentGrade == null)
            {
                this.stCurrentGrade = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
            }
            if (this.stHistoryGrade == null)
            {
                this.stHistoryGrade = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
            }
            // 0x30 (48) is the upper bound that the count checks in pack, unpack and visualize
            // compare against, and the number of entries load always reads.
            this.astHistoryRecord = new PlayerGradeInfo[0x30];
        }

        /// <summary>
        /// Does nothing and always reports success; the nested objects are set up by the
        /// constructor and onUse instead.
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
        /// Rejects an empty array or a size beyond its length, then defers to the buffer overload,
        /// which always reports that no size info is set, so neither overload ever yields a size.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrError.ErrorType type = this.getSizeInfo(TPool.TdrReadBufGet(ref buffer, size), ref sizeInfo);
            return type;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// usedSize is taken from the read buffer even when load fails, so the caller sees how far
        /// reading got before the error.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            TdrError.ErrorType type;
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type2 = type = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type;
            // load turns off endian handling on the read buffer before reading anything; unpack
            // does not make this call.
            srcBuf.disableEndian();
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType type2 = type = this.stCurrentGrade.load(ref srcBuf, cutVer);
            if (type2 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type3 = type = this.stHistoryGrade.load(ref srcBuf, cutVer);
            if (type3 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // The count read here is stored without a range check and does not decide how many
            // entries follow.
            TdrError.ErrorType type4 = type = srcBuf.readInt32(ref this.iHistoryLength);
            if (type4 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // If the array holds fewer than 48 slots, it is replaced by a new 48-slot array and
            // every slot is filled from the pool, so the loop below can index all 48.
            if (this.astHistoryRecord.Length < 0x30)
            {
                this.astHistoryRecord = new PlayerGradeInfo[0x30];
                for (int i = 0; i < 0x30; i++)
                {
                    if (this.astHistoryRecord[i] == null)
                    {
                        this.astHistoryRecord[i] = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
                    }
                }
            }
            // Always reads 48 entries, so a count of 2 still consumes 48 PlayerGradeInfo records;
            // if entry j fails, entries before j already hold new data.
            for (int j = 0; j < 0x30; j++)
            {
                if (this.astHistoryRecord[j] == null)
                {
                    this.astHistoryRecord[j] = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
                }
                TdrError.ErrorType type5 = type = this.astHistoryRecord[j].load(ref srcBuf, cutVer);
                if (type5 != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return type;
                }
            }
            return type;
        }

        /// <summary>
        /// Calls release on each nested object, nulls the reference and zeroes the count; the
        /// history array stays allocated, with null slots.
        /// </summary>
        protected override void onRelease()
        {
            if (this.stCurrentGrade != null)
            {
                this.stCurrentGrade.release();
                this.stCurrentGrade = null;
            }
            if (this.stHistoryGrade != null)
            {
                this.stHistoryGrade.release();
                this.stHistoryGrade = null;
            }
            this.iHistoryLength = 0;
            if (this.astHistoryRecord != null)
            {
                for (int i = 0; i < this.astHistoryRecord.Length; i++)
                {
                    if (this.astHistoryRecord[i] != null)
                    {
                        this.astHistoryRecord[i].release();
                        this.astHistoryRecord[i] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Restores only the two single grades; history slots stay null until load, pack or unpack
        /// fill them.
        /// </summary>
        protected override void onUse()
        {
            if (this.stCurrentGrade == null)
            {
                this.stCurrentGrade = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
            }
            if (this.stHistoryGrade == null)
            {
                this.stHistoryGrade = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
            }
        }

        /// <summary>
        /// Unlike load and unpack, this overload updates buffer and usedSize only on success,
        /// setting buffer to what the write buffer reports as its start.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            TdrError.ErrorType type;
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType type2 = type = this.pack(ref destBuf, cutVer);
            if (type2 == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return type;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType type;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType type2 = type = this.stCurrentGrade.pack(ref destBuf, cutVer);
            if (type2 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type3 = type = this.stHistoryGrade.pack(ref destBuf, cutVer);
            if (type3 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // The count is written before it is range-checked, so with an out-of-range count the
            // two grades and the count are already in destBuf when the error is returned.
            TdrError.ErrorType type4 = type = destBuf.writeInt32(this.iHistoryLength);
            if (type4 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (0 > this.iHistoryLength)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x30 < this.iHistoryLength)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // An array shorter than the count cannot supply enough entries, so pack reports a
            // conflict rather than growing the array as unpack does.
            if (this.astHistoryRecord.Length < this.iHistoryLength)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // Writes exactly iHistoryLength entries; with a count of 3 the output is two grades,
            // the value 3 and entries 0 to 2. Null slots are filled from the pool first, so pack
            // can change this object.
            for (int i = 0; i < this.iHistoryLength; i++)
            {
                if (this.astHistoryRecord[i] == null)
                {
                    this.astHistoryRecord[i] = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
                }
                TdrError.ErrorType type5 = type = this.astHistoryRecord[i].pack(ref destBuf, cutVer);
                if (type5 != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return type;
                }
            }
            return type;
        }

        /// <summary>
        /// usedSize is set from the read buffer whether or not unpack succeeded.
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

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType type2 = type = this.stCurrentGrade.unpack(ref srcBuf, cutVer);
            if (type2 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type3 = type = this.stHistoryGrade.unpack(ref srcBuf, cutVer);
            if (type3 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // Here the count decides the layout: it must lie between 0 and 48, and exactly that
            // many entries are read next.
            TdrError.ErrorType type4 = type = srcBuf.readInt32(ref this.iHistoryLength);
            if (type4 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            if (0 > this.iHistoryLength)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x30 < this.iHistoryLength)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Grows the array to exactly the count and fills every slot. If the array is already
            // long enough, entries past the count keep their earlier contents.
            if (this.astHistoryRecord.Length < this.iHistoryLength)
            {
                this.astHistoryRecord = new PlayerGradeInfo[this.iHistoryLength];
                for (int i = 0; i < this.iHistoryLength; i++)
                {
                    if (this.astHistoryRecord[i] == null)
                    {
                        this.astHistoryRecord[i] = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
                    }
                }
            }
            for (int j = 0; j < this.iHistoryLength; j++)
            {
                if (this.astHistoryRecord[j] == null)
                {
                    this.astHistoryRecord[j] = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
                }
                TdrError.ErrorType type5 = type = this.astHistoryRecord[j].unpack(ref srcBuf, cutVer);
                if (type5 != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return type;
                }
            }
            return type;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType type = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return type;
        }

        /// <summary>
        /// Each nested object is printed one level deeper (indent + 1), but a negative indent is
        /// passed on unchanged.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            TdrError.ErrorType type2 = type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCurrentGrade]", true);
            if (type2 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type3 = (0 > indent) ? (type = this.stCurrentGrade.visualize(ref destBuf, indent, separator)) : (type = this.stCurrentGrade.visualize(ref destBuf, indent + 1, separator));
            if (type3 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type4 = type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stHistoryGrade]", true);
            if (type4 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type5 = (0 > indent) ? (type = this.stHistoryGrade.visualize(ref destBuf, indent, separator)) : (type = this.stHistoryGrade.visualize(ref destBuf, indent + 1, separator));
            if (type5 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type6 = type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHistoryLength]", "{0:d}", new object[] { this.iHistoryLength });
            if (type6 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            // The count is printed before its range check, so an out-of-range count still shows up
            // in the output ahead of the error.
            if (0 > this.iHistoryLength)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x30 < this.iHistoryLength)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Prints only the first iHistoryLength slots, each tagged with its index; null slots
            // are skipped without any output.
            for (int i = 0; i < this.iHistoryLength; i++)
            {
                if (this.astHistoryRecord[i] != null)
                {
                    TdrError.ErrorType type7 = type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astHistoryRecord]", i, true);
                    if (type7 != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return type;
                    }
                    TdrError.ErrorType type8 = (0 > indent) ? (type = this.astHistoryRecord[i].visualize(ref destBuf, indent, separator)) : (type = this.astHistoryRecord[i].visualize(ref destBuf, indent + 1, separator));
                    if (type8 != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return type;
                    }
                }
            }
            return type;
        }
    }
}
