/*
 * Encodes and decodes a notification holding up to 32 skin configuration records plus two flag
 * bytes, using the TDR read and write buffers. The wire layout is a 32-bit count, then that many
 * SkinCfgInfo encodings in array order, then bReset and bMore as single bytes; load instead reads
 * a fixed 32 records. Each entry point clamps the cut version first, and the byte-array overloads
 * wrap the caller's array in a pooled buffer and delegate to the buffer overloads. Array slots are
 * filled lazily from TPool, and onRelease returns them to the pool and nulls them, so a reused
 * instance refills them on the next pack, unpack or load.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
    public class GSSkinCfgInfoNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 499;
        /// <summary>
        /// Preallocates 32 null slots, matching the upper bound of 32 that pack, unpack and
        /// visualize enforce on iCount; load needs at least 32 slots and reallocates if the array
        /// is shorter.
        /// </summary>
        public GSSkinCfgInfoNtf()
        {
            this.astConfig = new SkinCfgInfo[32];
        }

        /// <summary>
        /// With both versions at 1, the clamp in pack, unpack and load turns any cutVer into 1, so
        /// the BASEVERSION check cannot fail with these values; for example cutVer 0 or 7 both
        /// become 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Number of leading astConfig entries that are encoded; pack and unpack reject values
        /// below 0 or above 32.
        /// </summary>
        public Int32 iCount;
        public SkinCfgInfo[] astConfig;
        public Byte bReset;
        public Byte bMore;
        public static int usereflection;
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER when buffer is null, empty, or shorter than
        /// size. Otherwise it encodes into a pooled write buffer over it, and only on success
        /// copies back the buffer reference and the bytes written; on failure usedSize keeps the
        /// caller's value.
        /// </summary>
        public TdrError.ErrorType pack(ref System.Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType result = this.pack(ref destBuf, cutVer);
            if (result == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return result;
        }
        /// <summary>
        /// Each step returns as soon as it fails, so an error after the count has been written
        /// leaves the write buffer holding a partial encoding.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType rc = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (GSSkinCfgInfoNtf.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            rc = destBuf.writeInt32(this.iCount);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (32 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // astConfig is public and can be replaced by a shorter array: with a length of 10 and
            // iCount 12, packing stops here before any element is written.
            if (this.astConfig.Length < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }

            for (int i = 0; i < this.iCount; ++i)
            {
                // Slots nulled by onRelease are refilled from the pool, so an empty slot is
                // encoded from a pooled SkinCfgInfo instead of throwing a NullReferenceException.
                if (null == this.astConfig[i])
                {
                    this.astConfig[i] = TPool.Get<SkinCfgInfo>(SkinCfgInfo.CLASS_ID);
                }
                rc = this.astConfig[i].pack(ref destBuf, cutVer);
                if (rc != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return rc;
                }
            }
            rc = destBuf.writeUInt8(this.bReset);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            rc = destBuf.writeUInt8(this.bMore);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            return rc;
        }
        /// <summary>
        /// Unlike pack, this sets usedSize even when decoding fails, which reports how far the read
        /// got.
        /// </summary>
        public TdrError.ErrorType unpack(ref System.Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType result = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return result;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType rc = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (GSSkinCfgInfoNtf.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            rc = srcBuf.readInt32(ref this.iCount);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (32 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // If the array is too short for the decoded count, it is replaced by one exactly
            // iCount long with every slot pooled. For example, a length of 10 and iCount 12 gives
            // a 12-slot array. Otherwise the existing array and its capacity are kept.
            if (this.astConfig.Length < this.iCount)
            {
                this.astConfig = new SkinCfgInfo[this.iCount];
                for (int i = 0; i < this.iCount; ++i)
                {
                    if (null == this.astConfig[i])
                    {
                        this.astConfig[i] = TPool.Get<SkinCfgInfo>(SkinCfgInfo.CLASS_ID);
                    }
                }
            }

            for (int i = 0; i < this.iCount; ++i)
            {
                if (null == this.astConfig[i])
                {
                    this.astConfig[i] = TPool.Get<SkinCfgInfo>(SkinCfgInfo.CLASS_ID);
                }
                rc = this.astConfig[i].unpack(ref srcBuf, cutVer);
                if (rc != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return rc;
                }
            }
            rc = srcBuf.readUInt8(ref this.bReset);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            rc = srcBuf.readUInt8(ref this.bMore);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            return rc;
        }
        public TdrError.ErrorType load(ref System.Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType result = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return result;
        }
        /// <summary>
        /// Reads the fixed-capacity layout. The count is stored but not range-checked here, and
        /// exactly 32 records follow whatever its value, so a source with iCount 3 still consumes
        /// 32 record encodings before the two flag bytes.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType rc = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (GSSkinCfgInfoNtf.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            rc = srcBuf.readInt32(ref this.iCount);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            // Ensures that 32 slots exist because the loop below indexes all of them; a longer
            // array is kept, and only its first 32 entries are read.
            if (this.astConfig.Length < 32)
            {
                this.astConfig = new SkinCfgInfo[32];
                for (int j = 0; j < 32; ++j)
                {
                    if (null == this.astConfig[j])
                    {
                        this.astConfig[j] = TPool.Get<SkinCfgInfo>(SkinCfgInfo.CLASS_ID);
                    }
                }
            }

            for (int i = 0; i < 32; ++i)
            {
                if (null == this.astConfig[i])
                {
                    this.astConfig[i] = TPool.Get<SkinCfgInfo>(SkinCfgInfo.CLASS_ID);
                }
                rc = this.astConfig[i].load(ref srcBuf, cutVer);
                if (rc != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return rc;
                }
            }
            rc = srcBuf.readUInt8(ref this.bReset);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            rc = srcBuf.readUInt8(ref this.bMore);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            return rc;
        }
        public TdrError.ErrorType visualize(ref System.String buffer, int indent, Char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType result = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return result;
        }
        /// <summary>
        /// Emits one labelled line per field. For each element, an index label is printed and the
        /// element is indented one level deeper, except when indent is negative, in which case it
        /// is passed on unchanged. Null slots are skipped, so the output can list fewer than iCount
        /// elements.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, Char separator)
        {
            TdrError.ErrorType rc = TdrError.ErrorType.TDR_NO_ERROR;
            rc = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (this.iCount > 32)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < this.iCount; ++i)
            {
                if (null == this.astConfig[i])
                {
                    continue;
                }
                rc = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astConfig]", i, true);
                if (rc != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return rc;
                }
                if (0 > indent)
                {
                    rc = this.astConfig[i].visualize(ref destBuf, indent, separator);
                }
                else
                {
                    rc = this.astConfig[i].visualize(ref destBuf, indent + 1, separator);
                }
                if (rc != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return rc;
                }
            }
            // Flag bytes print as two-digit hex, so a value of 5 appears as 0x05.
            rc = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bReset]", "0x{0:x2}", this.bReset);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            rc = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bMore]", "0x{0:x2}", this.bMore);
            if (rc != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return rc;
            }
            return rc;
        }
        /// <summary>
        /// Validates the buffer bounds, then defers to the overload below, which always reports
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(System.Byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType rc = this.getSizeInfo(srcBuf, ref sizeInfo);
            return rc;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        public override int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Returns every child to the pool and nulls its slot while keeping the array itself.
        /// Because onUse does nothing, a reused instance starts with empty slots that pack, unpack
        /// and load refill on demand.
        /// </summary>
        protected override void onRelease()
        {
            this.iCount = 0;
            if (null != this.astConfig)
            {
                for (int i = 0; i < this.astConfig.Length; ++i)
                {
                    if (null != this.astConfig[i])
                    {
                        this.astConfig[i].release();
                        this.astConfig[i] = null;
                    }
                }
            }
            this.bReset = 0;
            this.bMore = 0;
            return;
        }
        protected override void onUse()
        {
        }
    }
}
