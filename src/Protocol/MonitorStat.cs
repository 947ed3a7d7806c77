/*
 * Serializes a record made of an IP string, a bus id, a time value and up to 2048 StatItem entries
 * to and from TDR buffers. pack writes a length-prefixed, zero-terminated string, then iBusId,
 * dwCurrentTime and dwCount, then dwCount items. unpack reads that same layout back and checks
 * each bound on the way. load instead reads a fixed-width layout: a 20-character string with no
 * prefix, followed by all 2048 items whatever dwCount says. Each byte[] overload checks the array,
 * wraps it in a pooled TdrReadBuf or TdrWriteBuf and calls the buffer overload. Item objects are
 * taken from TPool by StatItem.CLASS_ID, and onRelease releases them.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class MonitorStat : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Class id returned by getClassId; StatItem's own CLASS_ID is the key used when items are
        /// taken from TPool.
        /// </summary>
        public static readonly int CLASS_ID = 188;
        /// <summary>
        /// Both versions are 1, so the clamping in pack, unpack and load always leaves cutVer at 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;



        /// <summary>
        /// Upper bound on the prefixed string length that unpack accepts, terminator included, and
        /// the fixed width that load reads.
        /// </summary>
        public static readonly uint LENGTH_szIPstr = 20;

        // 最大版本在类内定义
        // 下面是用来标记是否使用类内反射
        public static int usereflection = 0;

        // 本地变量
        public string szIPstr;
        public Int32 iBusId;
        public UInt32 dwCurrentTime;
        public UInt32 dwCount;
        /// <summary>
        /// Only the first dwCount entries are packed, unpacked or printed, while load fills all
        /// 2048 slots. An entry may be null until a method pulls one from TPool.
        /// </summary>
        public StatItem[] astStatItem;





        public MonitorStat()
        {
            this.szIPstr = string.Empty;

            // Slots start as null and pack, unpack and load fill them from TPool when needed, so
            // the constructor creates no StatItem objects.
            this.astStatItem = new StatItem[2048];
        }

        // construct
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        // pack
        public TdrError.ErrorType pack(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            // Rejects a null or empty array and a size larger than the array before any pooled
            // buffer is taken.
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf writeBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = this.pack(ref writeBuf, cutVer);

            if (TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                // buffer and usedSize are only changed on success; on failure the caller keeps its
                // original reference and count.
                buffer = writeBuf.getBeginPtr();
                usedSize = writeBuf.getUsedSize();
            }

            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


            // A cutVer of 0, or one above CURRVERSION, means the current version; with both
            // constants at 1, cutVer is 1 from here on.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }




            // The string is preceded by a 4-byte length that is not known until the string has
            // been written, so space is reserved here and filled in afterwards.
            Int32 save_pos = destBuf.getUsedSize();
            ret = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            Int32 effect_save_pos = destBuf.getUsedSize();
            ret = destBuf.writeCString(ref this.szIPstr, 20);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Explicit zero terminator. The length prefix counts it, and unpack rejects a string
            // whose last character read is not zero.
            ret = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // Bytes written since the reserved prefix, that is the string bytes plus the
            // terminator; for a string written as 7 bytes the prefix holds 8.
            UInt32 tdr_size = (UInt32)(destBuf.getUsedSize() - effect_save_pos);
            // Writes into the reserved slot at save_pos instead of appending at the end.
            ret = destBuf.writeUInt32(tdr_size, save_pos);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            ret = destBuf.writeInt32(this.iBusId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(this.dwCurrentTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(this.dwCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            // The count is written before this check, so a count above 2048 returns an error with
            // the header fields already in destBuf.
            if (2048 < this.dwCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }




            // pack does not grow the array: a count larger than the current array is an error
            // here, whereas unpack reallocates.
            if (this.astStatItem.Length < this.dwCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }

            for (int i11 = 0; i11 < this.dwCount; i11++)
            {
                // A missing entry is taken from the pool before it is packed, so pack can place
                // new objects into astStatItem.
                if (this.astStatItem[i11] == null)
                {
                    this.astStatItem[i11] = TPool.Get<StatItem>(StatItem.CLASS_ID);
                }
                // Each item appends its fields to the same destBuf using the same cutVer; the
                // first failure stops the loop and is returned.
                ret = this.astStatItem[i11].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }

            }


            return ret;
        }

        // unpack
        public TdrError.ErrorType unpack(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = this.unpack(ref readBuf, cutVer);
            // usedSize is set even when unpack fails, and then gives how far reading got.
            usedSize = readBuf.getUsedSize();

            return ret;
        }



        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;



            UInt32 len11 = 0;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }




            // len11 is the length prefix written by pack, terminator included.
            ret = srcBuf.readUInt32(ref len11);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // The checks run in this order: the prefix must fit in the remaining input, be at most
            // 20 and be non-zero. For example, a prefix of 8 passes when at least 8 bytes remain.
            if ((int)len11 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)len11 > LENGTH_szIPstr)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (0 >= len11)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szIPstr, (int)len11);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // The last of the len11 characters read must be the zero terminator, and it is then
            // removed, so a prefix of 8 yields a 7-character string.
            if (0 != this.szIPstr[this.szIPstr.Length - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szIPstr = this.szIPstr.Remove(this.szIPstr.Length - 1, 1);



            ret = srcBuf.readInt32(ref this.iBusId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            ret = srcBuf.readUInt32(ref this.dwCurrentTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            ret = srcBuf.readUInt32(ref this.dwCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }




            // Same 2048 cap as pack; dwCount already holds the value read when this returns an
            // error.
            if (2048 < this.dwCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }




            // A shorter array is replaced by one with exactly dwCount slots, each filled from the
            // pool; a longer array is kept and reused.
            if (this.astStatItem.Length < this.dwCount)
            {
                this.astStatItem = new StatItem[this.dwCount];
                for (int i11 = 0; i11 < this.dwCount; i11++)
                {
                    if (this.astStatItem[i11] == null)
                    {
                        this.astStatItem[i11] = TPool.Get<StatItem>(StatItem.CLASS_ID);
                    }
                }
            }
            // Items are read in sequence from srcBuf, each one advancing it past its own fields.
            // Slots beyond dwCount keep whatever they held.
            for (int i11 = 0; i11 < this.dwCount; i11++)
            {
                if (this.astStatItem[i11] == null)
                {
                    this.astStatItem[i11] = TPool.Get<StatItem>(StatItem.CLASS_ID);
                }
                ret = this.astStatItem[i11].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }

            }


            return ret;

        }





        // load pack
        public TdrError.ErrorType load(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = this.load(ref readBuf, cutVer);
            usedSize = readBuf.getUsedSize();

            return ret;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // load calls disableEndian on the buffer before any read, which unpack does not do.
            // The buffer is then shared with the nested item loads.
            srcBuf.disableEndian();
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;



            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }




            // No length prefix here: the string is read with the fixed width of 20.
            Int32 len11 = (Int32)LENGTH_szIPstr;
            ret = srcBuf.readCString(ref this.szIPstr, len11);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            ret = srcBuf.readInt32(ref this.iBusId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            ret = srcBuf.readUInt32(ref this.dwCurrentTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            ret = srcBuf.readUInt32(ref this.dwCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            // load ignores dwCount and always reads 2048 items, first growing a shorter array to
            // 2048 pooled entries. If the string takes its 20 bytes and each item takes 12, a
            // record spans 20 + 12 + 2048 × 12 = 24,608 bytes.
            if (this.astStatItem.Length < 2048)
            {
                this.astStatItem = new StatItem[2048];
                for (int i11 = 0; i11 < 2048; i11++)
                {
                    if (this.astStatItem[i11] == null)
                    {
                        this.astStatItem[i11] = TPool.Get<StatItem>(StatItem.CLASS_ID);
                    }
                }
            }
            for (int i11 = 0; i11 < 2048; i11++)
            {
                if (this.astStatItem[i11] == null)
                {
                    this.astStatItem[i11] = TPool.Get<StatItem>(StatItem.CLASS_ID);
                }
                ret = this.astStatItem[i11].load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }

            }


            return ret;
        }


        // visualize
        public TdrError.ErrorType visualize(ref string buffer, Int32 indent, char separator)
        {
            // Builds the text in a fresh TdrVisualBuf and hands back its string even when printing
            // stopped on an error.
            TdrVisualBuf tvBuf = new TdrVisualBuf();

            TdrError.ErrorType ret = this.visualize(ref tvBuf, indent, separator);
            buffer = tvBuf.getVisualBuf();

            return ret;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, Int32 indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;




            ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szIPstr]", ref this.szIPstr);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBusId]", "{0:d}", iBusId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwCurrentTime]", "{0:d}", dwCurrentTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwCount]", "{0:d}", dwCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            // A count above 2048 stops printing after the scalar fields.
            if (2048 < this.dwCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i11 = 0; i11 < this.dwCount; i11++)
            {
                // Null slots are skipped and get no index line.
                if (this.astStatItem[i11] == null)
                {
                    continue;
                }
                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astStatItem]", i11, true);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                // A negative indent is passed to items unchanged; otherwise each item is printed
                // one level deeper than its index line.
                if (0 > indent)
                {
                    ret = this.astStatItem[i11].visualize(ref destBuf, indent, separator);
                }
                else
                {
                    ret = this.astStatItem[i11].visualize(ref destBuf, indent + 1, separator);
                }
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            return ret;
        }







        // getSizeInfo
        public TdrError.ErrorType getSizeInfo(byte[] buffer, Int32 size, ref UInt32 sizeInfo)
        {
            // Rejects an empty array or a size past its end, then takes its result from the
            // overload below.
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = this.getSizeInfo(readBuf, ref sizeInfo);

            return ret;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            // No size information is defined for this type, so this always reports
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override Int32 getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Resets the object for reuse. Each non-null item is released and its slot cleared, while
        /// the array keeps its length, so a later pack, unpack or load draws fresh items from
        /// TPool.
        /// </summary>
        protected override void onRelease()
        {


            this.szIPstr = string.Empty;


            this.iBusId = 0;


            this.dwCurrentTime = 0;


            this.dwCount = 0;


            if (this.astStatItem != null)
            {
                for (int i11 = 0; i11 < this.astStatItem.Length; i11++)
                {
                    if (this.astStatItem[i11] != null)
                    {
                        this.astStatItem[i11].release();
                        this.astStatItem[i11] = null;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Nothing is prepared when the object is put into use; all resetting happens in onRelease.
        /// </summary>
        protected override void onUse()
        {
            return;
        }
    }
}
