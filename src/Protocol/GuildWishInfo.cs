/*
 * Holds one wish record: a guild id, a uin, a nested AttrItem, three 64-bit time values, and an
 * array of up to 32 GuildDonation entries whose used length is iDonationCnt. pack and unpack write
 * and read the fields in one fixed order, and nested structures are handled by their own pack,
 * unpack and load with the same cutVer. load reads the same layout, but calls disableEndian on the
 * read buffer first and always reads all 32 donation entries. visualize prints the fields as
 * indented text. Nested objects come from TPool: onRelease returns them to the pool, and onUse
 * must run again before construct or pack can use stWishItem.
 */
using tsf4g_tdr_csharp;
using ErrorType = tsf4g_tdr_csharp.TdrError.ErrorType;
namespace Protocol
{
    public class GuildWishInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// The constructor only gets stWishItem from the pool. The 32 donation slots stay null
        /// until construct, pack, unpack or load fills them from TPool.
        /// </summary>
        public GuildWishInfo()
        {
            if (stWishItem == null)
                stWishItem = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
            // The fixed size of 32 matches the upper bound that pack, unpack and visualize enforce
            // on iDonationCnt, and the count that load always reads.
            astDonation = new GuildDonation[32];
            for (int i = 0; i < 32; i++)
            {
            }
        }

        // 结构体对应的类标识
        public static readonly int CLASS_ID = 864;

        // metalib中定义结构体时指定的BASEVERSION
        public static readonly uint BASEVERSION = 1;

        // metalib中定义结构体时指定的CURRVERSION
        public static readonly uint CURRVERSION = 55;

        // construct构造函数
        public ErrorType construct()
        {
            // Resets every scalar to zero, constructs stWishItem, and then fills and constructs
            // all 32 donation slots, not just the first iDonationCnt. It returns the first error
            // it meets, so fields after the failing one are left as they were.
            ErrorType error = ErrorType.TDR_NO_ERROR;
            // 每个变量构造
            ullGuildId = 0;
            ullUin = 0;
            // stWishItem must be non-null here. After onRelease it stays null until onUse assigns
            // it again.
            error = stWishItem.construct();
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            ullWishTime = 0;
            ullWishCDTime = 0;
            ullExpireTime = 0;
            iDonationCnt = 0;
            for (int _i0 = 0; _i0 < 32; _i0++)
            {
                if (astDonation[_i0] == null) astDonation[_i0] = TPool.Get<GuildDonation>(GuildDonation.CLASS_ID);
                error = astDonation[_i0].construct();
                if (ErrorType.TDR_NO_ERROR != error)
                {
                    return error;
                }
            }
            return error;
        }

        // TdrWriteBuf定包接口
        public ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects a null or empty array, and any size larger than the array. A size equal to
            // the array length is accepted.
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            {
                // On success the caller's buffer reference is replaced by destBuf.getBeginPtr(),
                // which may be a different array, and usedSize gives the bytes written. On failure
                // neither buffer nor usedSize is changed.
                TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
                ErrorType error = pack(ref destBuf, cutVer);
                if (ErrorType.TDR_NO_ERROR == error)
                {
                    buffer = destBuf.getBeginPtr();
                    usedSize = destBuf.getUsedSize();
                }
                return error;
            }
        }

        public ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            ErrorType error = ErrorType.TDR_NO_ERROR;
            // cutVer is clamped to CURRVERSION. For example, 0 becomes 55, 60 becomes 55, and 10
            // stays 10. The resulting value is passed down to the nested structures.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // 2 序列化每个字段
            // 2.1 数值类型或字符数组
            error = destBuf.writeUInt64(ullGuildId);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            // The wire order is guild id, uin, wish item, wish time, CD time, expire time, count,
            // then the donations. unpack and load must read in exactly this order.
            error = destBuf.writeUInt64(ullUin);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = stWishItem.pack(ref destBuf, cutVer);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = destBuf.writeUInt64(ullWishTime);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = destBuf.writeUInt64(ullWishCDTime);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = destBuf.writeUInt64(ullExpireTime);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            // The count is written before it is range-checked. A rejected count therefore leaves
            // the bytes written so far in destBuf when the error is returned.
            error = destBuf.writeInt32(iDonationCnt);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            // iDonationCnt must lie between 0 and 32. For example, -1 gives
            // TDR_ERR_MINUS_REFER_VALUE and 33 gives TDR_ERR_REFER_SURPASS_COUNT.
            if (0 > iDonationCnt)
            {
                return ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (32 < iDonationCnt)
            {
                return ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // 2.4 数组
            if (astDonation.Length < iDonationCnt) return ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            // Only the first iDonationCnt entries are written. With a count of 3, slots 0 to 2 are
            // packed and the rest are skipped. A null slot is filled from the pool but is not
            // constructed before it is packed.
            for (int _i0 = 0; _i0 < iDonationCnt; ++_i0)
            {
                if (astDonation[_i0] == null) astDonation[_i0] = TPool.Get<GuildDonation>(GuildDonation.CLASS_ID);
                error = astDonation[_i0].pack(ref destBuf, cutVer);
                if (ErrorType.TDR_NO_ERROR != error)
                {
                    return error;
                }
            }
            return error;
        }

        // TdrReadBuf解包接口 
        public ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // usedSize is set even when unpacking fails, so it reports how many bytes were
            // consumed up to the point of the error.
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            {
                TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
                ErrorType error = unpack(ref srcBuf, cutVer);
                usedSize = srcBuf.getUsedSize();
                return error;
            }
        }

        /// <summary>
        /// Reads the fields in the same order pack writes them. Each field is overwritten as it is
        /// read, so a failure partway through leaves a mix of new and old values.
        /// </summary>
        public ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            ErrorType error = ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // 2 反序列化每个字段
            // 2.1 数值类型或字符数组
            error = srcBuf.readUInt64(ref ullGuildId);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = srcBuf.readUInt64(ref ullUin);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = stWishItem.unpack(ref srcBuf, cutVer);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = srcBuf.readUInt64(ref ullWishTime);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = srcBuf.readUInt64(ref ullWishCDTime);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = srcBuf.readUInt64(ref ullExpireTime);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = srcBuf.readInt32(ref iDonationCnt);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            // The count is checked only after it is stored. An out-of-range value stays in
            // iDonationCnt when the error is returned.
            if (0 > iDonationCnt)
            {
                return ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (32 < iDonationCnt)
            {
                return ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // 2.4 数组
            if (astDonation.Length < iDonationCnt)
            {
                // If the current array is shorter than the count, it is replaced by a new array of
                // exactly iDonationCnt pooled entries. With 32 slots and a count capped at 32,
                // this branch is not taken.
                astDonation = new GuildDonation[iDonationCnt];
                for (int _i0 = 0; _i0 < iDonationCnt; ++_i0)
                {
                    if (astDonation[_i0] == null) astDonation[_i0] = TPool.Get<GuildDonation>(GuildDonation.CLASS_ID);
                }
            }
            // Only the first iDonationCnt entries are read. Slots beyond that keep whatever they
            // held before.
            for (int _i0 = 0; _i0 < iDonationCnt; ++_i0)
            {
                if (astDonation[_i0] == null) astDonation[_i0] = TPool.Get<GuildDonation>(GuildDonation.CLASS_ID);
                error = astDonation[_i0].unpack(ref srcBuf, cutVer);
                if (ErrorType.TDR_NO_ERROR != error)
                {
                    return error;
                }
            }
            return error;
        }

        // TdrBuf加载接口
        public ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            {
                TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
                ErrorType error = load(ref srcBuf, cutVer);
                usedSize = srcBuf.getUsedSize();
                return error;
            }
        }

        /// <summary>
        /// Unlike unpack, this never range-checks iDonationCnt and always reads 32 donation
        /// entries. The input must therefore hold all 32 entries, whatever count it stores.
        /// </summary>
        public ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // This is called before any field is read, so every read below, including those done
            // by the nested load calls through the same buffer, sees the buffer in this mode.
            srcBuf.disableEndian();
            ErrorType error = ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // 2 反序列化每个字段
            // 2.1 数值类型或字符数组
            error = srcBuf.readUInt64(ref ullGuildId);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = srcBuf.readUInt64(ref ullUin);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = stWishItem.load(ref srcBuf, cutVer);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = srcBuf.readUInt64(ref ullWishTime);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = srcBuf.readUInt64(ref ullWishCDTime);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = srcBuf.readUInt64(ref ullExpireTime);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = srcBuf.readInt32(ref iDonationCnt);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            // 2.4 数组
            if (astDonation.Length < 32)
            {
                // This guarantees 32 slots, so the fixed loop below never indexes past the end of
                // the array.
                astDonation = new GuildDonation[32];
                for (int _i0 = 0; _i0 < 32; ++_i0)
                {
                    if (astDonation[_i0] == null) astDonation[_i0] = TPool.Get<GuildDonation>(GuildDonation.CLASS_ID);
                }
            }
            // The loop runs to 32 rather than to iDonationCnt, so entries past the stored count
            // are read as well.
            for (int _i0 = 0; _i0 < 32; ++_i0)
            {
                if (astDonation[_i0] == null) astDonation[_i0] = TPool.Get<GuildDonation>(GuildDonation.CLASS_ID);
                error = astDonation[_i0].load(ref srcBuf, cutVer);
                if (ErrorType.TDR_NO_ERROR != error)
                {
                    return error;
                }
            }
            return error;
        }

        // visualize接口(string，string格式随意)
        public ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // A new visual buffer is made on every call. The text is copied into buffer even when
            // an error is returned, so it may hold partial output.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            ErrorType error = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return error;
        }


        public ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            ErrorType error = ErrorType.TDR_NO_ERROR;
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullGuildId]", "{0:d}", ullGuildId);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", ullUin);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            // The nested structure gets a header line at the current indent. Its own fields are
            // printed one level deeper, while a negative indent is passed on unchanged.
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stWishItem]", true);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            if (0 > indent)
            {
                error = stWishItem.visualize(ref destBuf, indent, separator);
            }
            else
            {
                error = stWishItem.visualize(ref destBuf, (indent + 1), separator);
            }
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullWishTime]", "{0:d}", ullWishTime);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullWishCDTime]", "{0:d}", ullWishCDTime);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullExpireTime]", "{0:d}", ullExpireTime);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDonationCnt]", "{0:d}", iDonationCnt);
            if (ErrorType.TDR_NO_ERROR != error)
            {
                return error;
            }
            // This applies the same 0 to 32 bounds as pack, so invalid counts produce an error
            // rather than an index past the array.
            if (0 > iDonationCnt)
            {
                return ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (32 < iDonationCnt)
            {
                return ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Null slots are skipped without output. The remaining entries are labelled with their
            // index, so a skipped slot leaves a gap in the printed numbering.
            for (int _i0 = 0; _i0 < iDonationCnt; ++_i0)
            {
                if (astDonation[_i0] == null) continue;
                error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astDonation]", _i0, true);
                if (ErrorType.TDR_NO_ERROR != error)
                {
                    return error;
                }
                if (0 > indent)
                {
                    error = astDonation[_i0].visualize(ref destBuf, indent, separator);
                }
                else
                {
                    error = astDonation[_i0].visualize(ref destBuf, (indent + 1), separator);
                }
                if (ErrorType.TDR_NO_ERROR != error)
                {
                    return error;
                }
            }
            return error;
        }

        // 获取具体结构体大小的接口函数 

        public ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // After the same buffer checks as pack, this always ends with
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO, and sizeInfo is never written.
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            {
                TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
                ErrorType error = getSizeInfo(srcBuf, ref sizeInfo);
                return error;
            }
        }

        /// <summary>
        /// This ignores srcBuf and returns TDR_ERR_HAVE_NOT_SET_SIZEINFO in every case.
        /// </summary>
        public ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {

            return ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            // Returns CLASS_ID, which is 864, the same value used as the key for this type's
            // identity.
            return CLASS_ID;
        }

        // 元数据相关的变量起始标识
        public static int usereflection;

        // release接口
        protected override void onRelease()
        {
            // Zeroes the scalars and releases stWishItem and every non-null donation slot, setting
            // each one to null. The array itself is kept at its current length, and the next
            // construct, pack, unpack or load refills the slots.
            ullGuildId = 0;
            ullUin = 0;
            if (stWishItem != null)
            {
                stWishItem.release();
            }
            // Because stWishItem is set to null here, construct, pack, unpack, load and visualize
            // would all dereference null until onUse runs.
            stWishItem = null;
            ullWishTime = 0;
            ullWishCDTime = 0;
            ullExpireTime = 0;
            iDonationCnt = 0;
            if (astDonation != null)
            {
                for (int _i0 = 0; _i0 < astDonation.Length; ++_i0)
                {
                    if (astDonation[_i0] != null)
                    {
                        astDonation[_i0].release();
                        astDonation[_i0] = null;
                    }
                }
            }
        }

        // use接口
        protected override void onUse()
        {
            // Only stWishItem is restored here. The donation slots are refilled lazily by the
            // methods that walk the array.
            if (stWishItem == null) stWishItem = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
        }

		/// <summary>
		/// The three time fields are serialized as plain 64-bit values with no conversion.
		/// </summary>
		public ulong ullGuildId;
        public ulong ullUin;
        public AttrItem stWishItem;

        public ulong ullWishTime;

        public ulong ullWishCDTime;

        public ulong ullExpireTime;

        /// <summary>
        /// pack, unpack and visualize accept values from 0 to 32. load stores whatever value it
        /// reads without checking it.
        /// </summary>
        public int iDonationCnt;
        /// <summary>
        /// The array normally has 32 slots, of which only the first iDonationCnt are meaningful for
        /// pack, unpack and visualize.
        /// </summary>
        public GuildDonation[] astDonation;
    }

}
