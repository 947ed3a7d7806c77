/*
 * Defines three message records that turn themselves into bytes and back through the
 * tsf4g_tdr_csharp library. The first holds two flag bytes, a counted list of up to 30
 * CSShopInfoRewrite entries and a trailing int; the other two each hold a single int. Every record
 * follows the same flow: the byte[] overloads check the buffer, borrow a read or write buffer from
 * TPool and hand off to the buffer overload, which normalizes cutVer and then reads or writes
 * fields in a fixed order that pack, unpack and load must share. unpack reads iCount entries,
 * while load turns off byte-order conversion and always reads 30 entries. Instances are pooled:
 * onRelease zeroes fields and releases nested entries so the object can be reused.
 */
namespace Protocol
{
    //封包GSShopInfoNotify
    public class GSShopInfoNotifyRewrite : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        /// <summary>
        /// First field on the wire, one byte, handled before bEndFlag; pack, unpack, load and
        /// visualize all keep this same field order.
        /// </summary>
        public byte bBeginFlag;
        public byte bEndFlag;
        /// <summary>
        /// Number of astShopInfo entries that pack, unpack and visualize handle; each rejects
        /// values below 0 or above 30, while load reads 30 entries whatever this holds.
        /// </summary>
        public int iCount;
        /// <summary>
        /// Entry slots, of which pack and unpack serialize only the first iCount; slots can be null
        /// until a serialization path borrows an instance from TPool for them.
        /// </summary>
        public CSShopInfoRewrite[] astShopInfo;
        /// <summary>
        /// Written after the entries, so its position in the stream depends on how many entries
        /// come before it.
        /// </summary>
        public int iFlag;

        public GSShopInfoNotifyRewrite()
        {
            // Capacity matches the 30-entry limit that pack and unpack enforce; the slots start
            // null and are filled from TPool when an entry is first serialized.
            this.astShopInfo = new CSShopInfoRewrite[30];
            for (int i = 0; i < 30; i++)
            {
            }
        }


        /// <summary>
        /// Returned by getClassId; the nested entries' own CLASS_ID is what gets passed to
        /// TPool.Get when a slot needs an instance.
        /// </summary>
        public static readonly int CLASS_ID = 590;

        /// <summary>
        /// Lowest version accepted after cutVer is normalized; with BASEVERSION and CURRVERSION
        /// both 1, every cutVer becomes 1 (0 → 1, 7 → 1), so TDR_ERR_CUTVER_TOO_SMALL is reachable
        /// only if the two constants are changed to differ.
        /// </summary>
        public static readonly uint BASEVERSION = 1u;

        public static readonly uint CURRVERSION = 1u;

        public static int usereflection;

        /// <summary>
        /// 构造函数，初始化结构成员
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }



        /// <summary>
        /// 打包TSS结构数据，变成网络序列
        /// 接口自己负责结构体的构造，结构体不需要构造
        /// 因为pack肯定会写成功,返回缓冲byte[]解决缓冲大小的问题
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects a null or empty array and a size larger than the array; a size of 0 on a
            // 64-byte array still passes.
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // Borrows a write buffer over the caller's array, limited to size bytes.
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            // The result decides whether the caller's buffer and usedSize are changed at all.
            tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                // Only on success are buffer and usedSize overwritten; on any error both keep the
                // caller's values. buffer is reassigned from getBeginPtr, so the caller's variable
                // ends up holding whatever array the write buffer reports.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return ret;
        }

        /// <summary>
        /// 打包TSS结构数据，变成网络序列
        /// 接口自己负责结构体的构造，结构体不需要构造
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {

            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 selects CURRVERSION, and any value above it is lowered to it, so a
            // request for version 3 produces version 1 output.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            ret = destBuf.writeUInt8(this.bBeginFlag);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }


            ret = destBuf.writeUInt8(this.bEndFlag);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // The count is written before it is range-checked, so when a check below fails the
            // buffer already holds the two flag bytes and this count.
            ret = destBuf.writeInt32(this.iCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Valid counts are 0 through 30; iCount -1 returns TDR_ERR_MINUS_REFER_VALUE and
            // iCount 31 returns TDR_ERR_REFER_SURPASS_COUNT.
            if (0 > iCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (30 < iCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // pack does not grow the array as unpack does; a count beyond the current length fails
            // here instead.
            if (astShopInfo.Length < iCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            for (int i1 = 0; i1 < iCount; i1++)
            {
                // A null slot inside the counted range is filled with a pooled entry, so packing
                // changes the array and writes that entry's current state.
                if (null == astShopInfo[i1])
                {
                    astShopInfo[i1] = tsf4g_tdr_csharp.TPool.Get<CSShopInfoRewrite>(CSShopInfoRewrite.CLASS_ID);
                }
                // Each entry receives the same normalized cutVer, so nested records are written at
                // the same version as this one.
                ret = astShopInfo[i1].pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            // Written after exactly iCount entries; with iCount 2 it follows the flag bytes, the
            // count and both entries.
            ret = destBuf.writeInt32(this.iFlag);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// 将网络序列的TSS结构数据反序化
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // Borrows a read buffer over the first size bytes of the caller's array.
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            // usedSize is set even when decoding fails, reporting the read buffer's used size at
            // that point, whereas pack leaves usedSize alone on failure.
            usedSize = srcBuf.getUsedSize();

            return ret;
        }

        /// <summary>
        /// 将网络序列的TSS结构数据反序化
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {

            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Same cutVer normalization as pack, so both sides pick the same layout for the same
            // argument.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Fields are read in exactly the order pack writes them; reordering either method
            // alone breaks round-tripping.
            ret = srcBuf.readUInt8(ref this.bBeginFlag);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            ret = srcBuf.readUInt8(ref this.bEndFlag);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }


            ret = srcBuf.readInt32(ref this.iCount);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // The range checks run after the count is read and before any entry, so a bad count
            // stops decoding with only the header consumed.
            if (0 > iCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (30 < iCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Unlike pack, unpack grows the array when it is too short; since iCount is at most 30
            // and the constructor allocates 30 slots, this happens only if the array was replaced
            // with a shorter one.
            if (astShopInfo.Length < iCount)
            {
                // The new array has exactly iCount slots, e.g. 5 for iCount 5, and each is filled
                // from the pool at once.
                astShopInfo = new CSShopInfoRewrite[iCount];
                for (int i1 = 0; i1 < iCount; i1++)
                {
                    if (null == astShopInfo[i1])
                    {
                        astShopInfo[i1] = tsf4g_tdr_csharp.TPool.Get<CSShopInfoRewrite>(CSShopInfoRewrite.CLASS_ID);
                    }
                }
            }
            // Decodes into the instances already in the slots, overwriting their fields; slots at
            // or beyond iCount keep whatever they held before.
            for (int i1 = 0; i1 < iCount; i1++)
            {
                if (null == astShopInfo[i1])
                {
                    astShopInfo[i1] = tsf4g_tdr_csharp.TPool.Get<CSShopInfoRewrite>(CSShopInfoRewrite.CLASS_ID);
                }
                ret = astShopInfo[i1].unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            // Read right after the counted entries, so a wrong iCount moves the position this
            // value is taken from.
            ret = srcBuf.readInt32(ref this.iFlag);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Same buffer checks and pooled read buffer as unpack, but decodes through load, the
        /// fixed-layout variant.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // Turns off byte-order conversion on srcBuf before any field is read; together with
            // the fixed entry count this is what separates load from unpack.
            srcBuf.disableEndian();

            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt8(ref this.bBeginFlag);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            ret = srcBuf.readUInt8(ref this.bEndFlag);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }


            // iCount is read but neither range-checked nor used to bound the loop below; load
            // always consumes 30 entries, so this layout has a fixed width however many entries
            // are meaningful.
            ret = srcBuf.readInt32(ref this.iCount);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Ensures at least 30 slots so the fixed 30-entry loop stays within the array bounds.
            if (astShopInfo.Length < 30)
            {
                astShopInfo = new CSShopInfoRewrite[30];
                for (int i1 = 0; i1 < 30; i1++)
                {
                    if (null == astShopInfo[i1])
                    {
                        astShopInfo[i1] = tsf4g_tdr_csharp.TPool.Get<CSShopInfoRewrite>(CSShopInfoRewrite.CLASS_ID);
                    }
                }
            }
            for (int i1 = 0; i1 < 30; i1++)
            {
                if (null == astShopInfo[i1])
                {
                    astShopInfo[i1] = tsf4g_tdr_csharp.TPool.Get<CSShopInfoRewrite>(CSShopInfoRewrite.CLASS_ID);
                }
                // Each entry is also decoded with load, so the whole record uses the same fixed,
                // conversion-free form.
                ret = astShopInfo[i1].load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            // Read after all 30 entries rather than after iCount entries as in unpack.
            ret = srcBuf.readInt32(ref this.iFlag);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Renders into a new TdrVisualBuf and returns its text even if an error stopped rendering
        /// partway, so buffer can hold a partial dump.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {

            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {


            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bBeginFlag]", "{0:d}", this.bBeginFlag);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bEndFlag]", "{0:d}", this.bEndFlag);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Same 0–30 range check as pack; an out-of-range count ends the dump after the flag
            // and count lines.
            if (0 > iCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (30 < iCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i1 = 0; i1 < iCount; i1++)
            {
                // Null slots inside the counted range are skipped, so the dump can show fewer
                // entries than iCount.
                if (null == astShopInfo[i1])
                {
                    continue;
                }

                // Prints an index header for entry i1 before its nested fields.
                ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astShopInfo]", i1, true);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }

                // A negative indent is passed through unchanged, while a non-negative one grows by
                // one per nesting level, e.g. indent 2 renders entries at 3.
                if (0 > indent)
                {
                    ret = astShopInfo[i1].visualize(ref destBuf, indent, separator);
                }
                else
                {
                    ret = astShopInfo[i1].visualize(ref destBuf, indent + 1, separator);
                }
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }


            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFlag]", "{0:d}", this.iFlag);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Checks length and size, then hands off; the result is whatever the overload below
        /// returns.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // No size field is defined for this record, so this always reports
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Resets state for reuse: scalar fields go back to zero, every non-null entry is released
        /// and its slot cleared, and the array is kept so a reused instance keeps its capacity.
        /// </summary>
        protected override void onRelease()
        {
            bBeginFlag = 0;

            bEndFlag = 0;

            iCount = 0;
            if (null != astShopInfo)
            {
                // Walks the whole array, not just iCount slots, because load fills all 30 and
                // unpack can leave entries beyond the current count.
                for (int i1 = 0; i1 < astShopInfo.Length; i1++)
                {
                    if (null != astShopInfo[i1])
                    {
                        astShopInfo[i1].release();
                        // After release the slot is set to null, so a later pack, unpack or load
                        // gets a fresh instance from the pool, since those paths refill only null
                        // slots.
                        astShopInfo[i1] = null;
                    }
                }
            }

            iFlag = 0;

        }

        protected override void onUse()
        {


        }
    }
    /// <summary>
    /// Carries a single int, iType; every serialization path reads or writes just that field, so
    /// its wire form is one int32.
    /// </summary>
    public class GSReqClearShopRedPoint : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        public int iType;


        public static readonly int CLASS_ID = 591;

        public static readonly uint BASEVERSION = 1u;

        public static readonly uint CURRVERSION = 1u;

        public static int usereflection;

        /// <summary>
        /// 构造函数，初始化结构成员
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }



        /// <summary>
        /// 打包TSS结构数据，变成网络序列
        /// 接口自己负责结构体的构造，结构体不需要构造
        /// 因为pack肯定会写成功,返回缓冲byte[]解决缓冲大小的问题
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // Same checks and pooled write buffer as the list message; buffer and usedSize change
            // only on success.
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return ret;
        }

        /// <summary>
        /// 打包TSS结构数据，变成网络序列
        /// 接口自己负责结构体的构造，结构体不需要构造
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {

            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The whole payload is this one int32 with no header or count, so unpack and load must
            // read exactly this one value.
            ret = destBuf.writeInt32(this.iType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// 将网络序列的TSS结构数据反序化
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            // usedSize is updated even when the read fails.
            usedSize = srcBuf.getUsedSize();

            return ret;
        }

        /// <summary>
        /// 将网络序列的TSS结构数据反序化
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {

            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readInt32(ref this.iType);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // load differs from unpack only in turning off byte-order conversion first.
            srcBuf.disableEndian();

            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readInt32(ref this.iType);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {

            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {


            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // Prints one labelled line; with nothing nested, indent is used as given.
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", this.iType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // No size field exists for this record, so the result is always
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        protected override void onRelease()
        {
            // The only field, reset so a reused instance starts at zero; there are no nested
            // objects to release.
            iType = 0;

        }

        protected override void onUse()
        {


        }
    }
    /// <summary>
    /// Same single-int shape as GSReqClearShopRedPoint, with iReserve as its only field; it
    /// serializes as one int32 and differs only in field name and class id.
    /// </summary>
    public class GSRspClearShopRedPoint : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        public int iReserve;


        public static readonly int CLASS_ID = 592;

        public static readonly uint BASEVERSION = 1u;

        public static readonly uint CURRVERSION = 1u;

        public static int usereflection;

        /// <summary>
        /// 构造函数，初始化结构成员
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }



        /// <summary>
        /// 打包TSS结构数据，变成网络序列
        /// 接口自己负责结构体的构造，结构体不需要构造
        /// 因为pack肯定会写成功,返回缓冲byte[]解决缓冲大小的问题
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                // Only success replaces buffer with the write buffer's begin pointer and sets
                // usedSize.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return ret;
        }

        /// <summary>
        /// 打包TSS结构数据，变成网络序列
        /// 接口自己负责结构体的构造，结构体不需要构造
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {

            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The whole payload; unpack and load read this same single value.
            ret = destBuf.writeInt32(this.iReserve);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// 将网络序列的TSS结构数据反序化
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            // Set whatever ret is, as in the other unpack overloads.
            usedSize = srcBuf.getUsedSize();

            return ret;
        }

        /// <summary>
        /// 将网络序列的TSS结构数据反序化
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {

            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readInt32(ref this.iReserve);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // Byte-order conversion is turned off before the single read, as in the other records'
            // load.
            srcBuf.disableEndian();

            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readInt32(ref this.iReserve);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {

            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {


            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserve]", "{0:d}", this.iReserve);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // No size field exists here either, so this always reports
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        protected override void onRelease()
        {
            // Zeroed so a reused instance does not carry the previous value.
            iReserve = 0;

        }

        protected override void onUse()
        {


        }
    }
}
