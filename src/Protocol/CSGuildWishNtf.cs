/*
 * Carries a guild wish notification and moves it between objects and TDR byte buffers: a counted
 * list of up to 128 wish records, a full flag, three donation counters, a counted list of up to 8
 * donation reward items and a cooldown value. The overloads that take a byte array check it, wrap
 * it in a pooled read or write buffer, and hand off to the buffer overloads, which do the field
 * work in one fixed order. pack and unpack honour and range-check the two counts, while load reads
 * every one of the 128 and 8 slots. Nested records come from TPool and are returned to it in
 * onRelease.
 */
using System;
using System.Runtime.InteropServices;
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// The sequential, one-byte-packed ANSI layout covers interop marshalling only; the wire format
    /// is written field by field in pack.
    /// </summary>
    [StructLayout (LayoutKind.Sequential,CharSet=CharSet.Ansi,Pack=1)]
    public class CSGuildWishNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// getClassId returns this value; nested records are fetched from TPool by their own
        /// CLASS_ID in the same way.
        /// </summary>
        public static readonly int CLASS_ID = 865;
        /// <summary>
        /// Together with CURRVERSION this bounds the cut version: 0 or anything above 55 is clamped
        /// to 55, and a value below 1 is rejected with TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 55;
        /// <summary>
        /// Number of leading astWish entries that pack, unpack and visualize use; those methods
        /// reject values below 0 or above 128.
        /// </summary>
        public Int32 iCnt;
        public GuildWishInfo[] astWish;
        /// <summary>
        /// Stored as a single unsigned byte; visualize prints it as two hex digits, so 1 shows as
        /// 0x01.
        /// </summary>
        public Byte bIsFull;
        public Int32 iDonateCnt;
        public Int32 iDonateLimit;
        /// <summary>
        /// Number of leading astDonateReward entries in use; it is checked against 0..8 in the same
        /// way iCnt is checked against 0..128.
        /// </summary>
        public Int32 iDonateRewardCnt;
        public AttrItem[] astDonateReward;
        public UInt64 ullWishCDTime;
        public static int usereflection = 0;

        /// <summary>
        /// Allocates the 128-slot wish array and the 8-slot reward array with every slot null;
        /// construct, pack, unpack and load fill null slots from the pool when they reach them.
        /// </summary>
        public CSGuildWishNtf ()
        {
            astWish = new GuildWishInfo[128];
            for (int i = 0; i < 128; ++i)
            {
            }
            astDonateReward = new AttrItem[8];
            for (int i = 0; i < 8; ++i)
            {
            }
        }

        /// <summary>
        /// Zeroes the scalars and makes sure each of the 128 and 8 slots holds a pooled object,
        /// running construct on each one. The first nested error is returned at once, so fields
        /// after that point keep their old values.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
            iCnt = 0;

            for (int i = 0; i < 128; ++i)
            {
                if (null == astWish[i])
                    astWish[i] = TPool.Get<GuildWishInfo>(GuildWishInfo.CLASS_ID);
                terr = astWish[i].construct();
                if (terr != TdrError.ErrorType.TDR_NO_ERROR)
                    return terr;
            }
            bIsFull = 0;
            iDonateCnt = 0;
            iDonateLimit = 0;
            iDonateRewardCnt = 0;

            for (int i = 0; i < 8; ++i)
            {
                if (null == astDonateReward[i])
                    astDonateReward[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                terr = astDonateReward[i].construct();
                if (terr != TdrError.ErrorType.TDR_NO_ERROR)
                    return terr;
            }
            ullWishCDTime = 0;
            return terr;
        }

        /// <summary>
        /// Rejects a null or empty array, or a size larger than the array, then packs into a pooled
        /// write buffer over it. Only on success does it hand back the buffer's start and the
        /// number of bytes written; on failure usedSize is left unchanged.
        /// </summary>
        public TdrError.ErrorType pack(ref Byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

            TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }

        /// <summary>
        /// Wire order: int32 iCnt, iCnt wish records, uint8 bIsFull, int32 iDonateCnt, int32
        /// iDonateLimit, int32 iDonateRewardCnt, that many reward items, then uint64 ullWishCDTime.
        /// With iCnt 2 and iDonateRewardCnt 1, that is 4 bytes + two wish records + 1 + 12 + one
        /// reward item + 8 bytes.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 means the current version, so 0 and 60 both become 55; the clamped
            // value is passed on to every nested pack.
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            terr = destBuf.writeInt32(iCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            // The count is already in the buffer before it is range-checked; a value outside
            // 0..128, or larger than the array, stops packing here.
            if (0 > iCnt)
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

            if (128 < iCnt)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

            if (astWish.Length < iCnt)
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;

            // Only the first iCnt slots are written; a null slot among them is filled from the
            // pool so that it still produces a record.
            for (int i = 0; i < iCnt; ++i)
            {
                if (null == astWish[i])
                    astWish[i] = TPool.Get<GuildWishInfo>(GuildWishInfo.CLASS_ID);
                terr = astWish[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                    return terr;
            }
                terr = destBuf.writeUInt8(bIsFull);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = destBuf.writeInt32(iDonateCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = destBuf.writeInt32(iDonateLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = destBuf.writeInt32(iDonateRewardCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            if (0 > iDonateRewardCnt)
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

            if (8 < iDonateRewardCnt)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

            if (astDonateReward.Length < iDonateRewardCnt)
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;

            // Same pattern as the wish list, bounded by iDonateRewardCnt and the 8-slot limit.
            for (int i = 0; i < iDonateRewardCnt; ++i)
            {
                if (null == astDonateReward[i])
                    astDonateReward[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                terr = astDonateReward[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                    return terr;
            }
                terr = destBuf.writeUInt64(ullWishCDTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;
            return terr;
        }

        /// <summary>
        /// Unlike pack, this sets usedSize whether or not unpacking succeeded, so on error it shows
        /// how far reading got.
        /// </summary>
        public TdrError.ErrorType unpack(ref Byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// Reads the fields in pack's order and checks each count right after reading it; entries
        /// beyond the count keep whatever they held before.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            terr = srcBuf.readInt32(ref iCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            if (0 > iCnt)
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

            if (128 < iCnt)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

            // The array is only ever grown here, never shrunk. The count is at most 128 and the
            // constructor allocates 128, so this branch runs only if the public array was replaced
            // with a shorter one.
            if (astWish.Length < iCnt)
            {
                astWish = new GuildWishInfo[iCnt];

                for (int i = 0; i < iCnt; ++i)
                {
                    if (null == astWish[i])
                        astWish[i] = TPool.Get<GuildWishInfo>(GuildWishInfo.CLASS_ID);
                }
            }

            for (int i = 0; i < iCnt; ++i)
            {
                if (null == astWish[i])
                    astWish[i] = TPool.Get<GuildWishInfo>(GuildWishInfo.CLASS_ID);
                terr = astWish[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                    return terr;
            }
                terr = srcBuf.readUInt8(ref bIsFull);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = srcBuf.readInt32(ref iDonateCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = srcBuf.readInt32(ref iDonateLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = srcBuf.readInt32(ref iDonateRewardCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            if (0 > iDonateRewardCnt)
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

            if (8 < iDonateRewardCnt)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

            // Same growth rule as for astWish, sized to the reward count.
            if (astDonateReward.Length < iDonateRewardCnt)
            {
                astDonateReward = new AttrItem[iDonateRewardCnt];

                for (int i = 0; i < iDonateRewardCnt; ++i)
                {
                    if (null == astDonateReward[i])
                        astDonateReward[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
            }

            for (int i = 0; i < iDonateRewardCnt; ++i)
            {
                if (null == astDonateReward[i])
                    astDonateReward[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                terr = astDonateReward[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                    return terr;
            }
                terr = srcBuf.readUInt64(ref ullWishCDTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;
            return terr;
        }

        public TdrError.ErrorType load(ref Byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// Reads a fixed-size image rather than a counted one: after iCnt it reads all 128 wish
        /// records, and after iDonateRewardCnt all 8 reward items, whatever the counts say. The
        /// counts are not range-checked here, and each nested load receives the same clamped
        /// cutVer.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // Runs before any read, so every field is read with the buffer's endian handling
            // switched off, including fields read by the nested loads through this buffer.
            srcBuf.disableEndian();
            TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            terr = srcBuf.readInt32(ref iCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            // An array shorter than 128 is replaced by a full one with pooled entries so that the
            // loop below can read every slot.
            if (astWish.Length < 128)
            {
                astWish = new GuildWishInfo[128];

                for (int i = 0; i < 128; ++i)
                {
                    if (null == astWish[i])
                        astWish[i] = TPool.Get<GuildWishInfo>(GuildWishInfo.CLASS_ID);
                }
            }

            // Any null slot is filled from the pool before it is loaded.
            for (int i = 0; i < 128; ++i)
            {
                if (null == astWish[i])
                    astWish[i] = TPool.Get<GuildWishInfo>(GuildWishInfo.CLASS_ID);
                terr = astWish[i].load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                    return terr;
            }
            terr = srcBuf.readUInt8(ref bIsFull);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = srcBuf.readInt32(ref iDonateCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = srcBuf.readInt32(ref iDonateLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = srcBuf.readInt32(ref iDonateRewardCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            // The reward array is brought up to its fixed 8 slots in the same way before all 8 are
            // read.
            if (astDonateReward.Length < 8)
            {
                astDonateReward = new AttrItem[8];

                for (int i = 0; i < 8; ++i)
                {
                    if (null == astDonateReward[i])
                        astDonateReward[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
            }

            for (int i = 0; i < 8; ++i)
            {
                if (null == astDonateReward[i])
                    astDonateReward[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                terr = astDonateReward[i].load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                    return terr;
            }
            terr = srcBuf.readUInt64(ref ullWishCDTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;
            return terr;
        }

        /// <summary>
        /// Renders into a fresh text buffer and returns its text even when rendering stopped part
        /// way.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, Int32 indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();

            TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }

        /// <summary>
        /// Prints each field as a labelled line in wire order. Each list element gets an index
        /// header and is printed one indent level deeper; a negative indent is passed through
        /// unchanged. Null slots inside the counted range are skipped without output.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, Int32 indent, char separator)
        {
            TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
            terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCnt]", "{0:d}", iCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            // A count outside 0..128 ends the output right after the count line has been printed.
            if (0 > iCnt)
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

            if (128 < iCnt)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

            for (int i = 0; i < iCnt; ++i)
            {
                if (null == astWish[i])
                    continue;

                terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astWish]", i, true);
                if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                    return terr;

                if (0 > indent)
                    terr = astWish[i].visualize(ref destBuf, indent, separator);
                else
                    terr = astWish[i].visualize(ref destBuf, indent + 1, separator);

                if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                    return terr;
            }
            terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bIsFull]", "0x{0:x2}", bIsFull);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDonateCnt]", "{0:d}", iDonateCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDonateLimit]", "{0:d}", iDonateLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDonateRewardCnt]", "{0:d}", iDonateRewardCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            if (0 > iDonateRewardCnt)
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

            if (8 < iDonateRewardCnt)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

            // Reward entries follow the same index-header, indent and null-skip rules as the wish
            // entries.
            for (int i = 0; i < iDonateRewardCnt; ++i)
            {
                if (null == astDonateReward[i])
                    continue;

                terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astDonateReward]", i, true);
                if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                    return terr;

                if (0 > indent)
                    terr = astDonateReward[i].visualize(ref destBuf, indent, separator);
                else
                    terr = astDonateReward[i].visualize(ref destBuf, indent + 1, separator);

                if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                    return terr;
            }
            terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullWishCDTime]", "{0:d}", ullWishCDTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;
            return terr;
        }

        /// <summary>
        /// Validates the array and wraps it, but the overload it calls answers
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(Byte[] buffer, Int32 size, ref UInt32 sizeInfo)
        {
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }

        /// <summary>
        /// This type defines no size field, so this returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every
        /// input.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Runs when the object returns to the pool: it zeroes the scalars and releases every
        /// non-null nested object across the whole array, not just the counted part. Each slot is
        /// left null, so construct or a read must refill it.
        /// </summary>
        protected override void onRelease()
        {
            iCnt = 0;
            if (null != astWish)
            {
                for( int i = 0; i < astWish.Length; ++i )
                {
                    if (null != astWish[i])
                    {
                        astWish[i].release();
                        astWish[i] = null;
                    }
                }
            }
            bIsFull = 0;
            iDonateCnt = 0;
            iDonateLimit = 0;
            iDonateRewardCnt = 0;
            if (null != astDonateReward)
            {
                for( int i = 0; i < astDonateReward.Length; ++i )
                {
                    if (null != astDonateReward[i])
                    {
                        astDonateReward[i].release();
                        astDonateReward[i] = null;
                    }
                }
            }
            ullWishCDTime = 0;
        }

        /// <summary>
        /// Nothing to prepare on reuse, because construct, pack, unpack and load each refill null
        /// slots as they reach them.
        /// </summary>
        protected override void onUse()
        {

        }
    }

}
