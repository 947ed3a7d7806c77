/*
 * Carries a batch of up to 32 CSAvatarFrameInfo records with two flag bytes and a count, and
 * converts it to and from TDR byte buffers and a text dump. pack and unpack handle the flags and
 * the count, then only the first iCount records, each through the record's own pack or unpack.
 * load instead reads all 32 record slots in the prefix-free layout, whatever the count says. Empty
 * slots are filled from TPool by CSAvatarFrameInfo.CLASS_ID when needed, and onRelease releases
 * each record and empties its slot.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class GSAvatarFrameCfgNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Returned by getClassId; distinct from CSAvatarFrameInfo.CLASS_ID (514).
        /// </summary>
        public static readonly int CLASS_ID = 515;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public byte bBeginFlag;
        public byte bEndFlag;
        /// <summary>
        /// Number of meaningful entries in astInfo. pack, unpack and visualize refuse values below
        /// 0 or above 32; load reads it but does not check or use it.
        /// </summary>
        public int iCount;
        /// <summary>
        /// Only the first iCount slots are packed, unpacked and shown; slots past that may be null
        /// or hold records left from an earlier message.
        /// </summary>
        public CSAvatarFrameInfo[] astInfo;
        public static int usereflection;
        public GSAvatarFrameCfgNtf()
        {
            // Starts with 32 null slots; records are created from the pool only when pack, unpack
            // or load reaches an empty slot.
            astInfo = new CSAvatarFrameInfo[32];
        }

        public TdrError.ErrorType construct()
        {
          return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Same wrapper as CSAvatarFrameInfo.pack: validates the array, borrows a pooled
        /// TdrWriteBuf, and copies back buffer and usedSize only on success.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            var iRet = pack(ref destBuf, cutVer);
            if (iRet == TdrError.ErrorType.TDR_NO_ERROR){
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }


            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The two flag bytes come first, 1 byte each, followed by the count as a 4-byte int.
            iRet = destBuf.writeUInt8(bBeginFlag);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(bEndFlag);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The count is written before it is checked, so a rejected count still leaves these 6
            // bytes in destBuf; the byte-array wrapper hides them because it only copies back on
            // success.
            iRet = destBuf.writeInt32(iCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            {
                // The count must be from 0 to 32 inclusive and not exceed the array's length; for
                // example iCount 33 fails with TDR_ERR_REFER_SURPASS_COUNT before any record is
                // written.
                if (0 > iCount)
                {
                    return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
                }
                if (32 < iCount)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                if (this.astInfo.Length < iCount)
                {
                    return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
                }
                for (int i1 = 0; i1 < this.iCount; ++i1)
                {
                    // A null slot inside the count is filled from the pool, so packing changes
                    // astInfo and writes an empty record in that position.
                    if(this.astInfo[i1] == null) {
                        this.astInfo[i1] = TPool.Get<CSAvatarFrameInfo>(CSAvatarFrameInfo.CLASS_ID);
                    }
                    // Each record is packed with the same cutVer, directly after the previous one,
                    // with no separator or per-record length.
                    iRet = this.astInfo[i1].pack(ref destBuf, cutVer);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
            }

            return iRet;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            // usedSize is reported even when unpack fails, showing how far reading got.
            var iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref bBeginFlag);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref bEndFlag);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            {
                // The same 0 to 32 range as pack is enforced before any record is read.
                if (0 > iCount)
                {
                    return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
                }
                if (32 < iCount) 
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                // If the array is too short for the count, it is replaced by one of exactly iCount
                // slots, each filled from the pool; an array that is already long enough is kept,
                // so its slots past iCount keep their old contents.
                if (this.astInfo.Length < iCount)
                {
                    this.astInfo = new CSAvatarFrameInfo[iCount];
                    for(int i1 = 0, icnt1 = this.astInfo.Length; i1 < icnt1; ++i1) {
                        if(this.astInfo[i1] == null) {
                            this.astInfo[i1] = TPool.Get<CSAvatarFrameInfo>(CSAvatarFrameInfo.CLASS_ID);
                        }
                    }
                }
                for (int i1 = 0; i1 < this.iCount; ++i1)
                {
                    if(this.astInfo[i1] == null) {
                        this.astInfo[i1] = TPool.Get<CSAvatarFrameInfo>(CSAvatarFrameInfo.CLASS_ID);
                    }
                    // Each record reads from where the previous one stopped; a failure stops the
                    // loop, leaving earlier records updated and later ones unchanged.
                    iRet = this.astInfo[i1].unpack(ref srcBuf, cutVer);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
            }

            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            var iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Endian handling is switched off on srcBuf before any read, as in
            // CSAvatarFrameInfo.load, which repeats the call for each record.
            srcBuf.disableEndian();

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref bBeginFlag);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref bEndFlag);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            {
                // load always reads 32 records, so an array shorter than 32 is replaced by a
                // 32-slot one filled from the pool.
                if (this.astInfo.Length < 32)
                {
                    this.astInfo = new CSAvatarFrameInfo[32];
                    for(int i1 = 0, icnt1 = this.astInfo.Length; i1 < icnt1; ++i1) {
                        if(this.astInfo[i1] == null) {
                            this.astInfo[i1] = TPool.Get<CSAvatarFrameInfo>(CSAvatarFrameInfo.CLASS_ID);
                        }
                    }
                }
                // All 32 slots are loaded in order regardless of iCount, each in the prefix-free
                // layout of CSAvatarFrameInfo.load.
                for (int i1 = 0; i1 < 32; ++i1)
                {
                    if(this.astInfo[i1] == null) {
                        this.astInfo[i1] = TPool.Get<CSAvatarFrameInfo>(CSAvatarFrameInfo.CLASS_ID);
                    }
                    iRet = this.astInfo[i1].load(ref srcBuf, cutVer);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
            }

            return iRet;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf dest = new TdrVisualBuf();
            var iRet = visualize(ref dest, indent, separator);
            buffer = dest.getVisualBuf();
            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            

            iRet = TdrBufUtil.printVariable(ref destBuf , indent, separator, "[bBeginFlag]", "{0:d}", bBeginFlag);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            

            iRet = TdrBufUtil.printVariable(ref destBuf , indent, separator, "[bEndFlag]", "{0:d}", bEndFlag);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            

            iRet = TdrBufUtil.printVariable(ref destBuf , indent, separator, "[iCount]", "{0:d}", iCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The count is range-checked only after the flags and count are printed, so a bad
            // count still leaves those three lines in the dump.
            if (0 > iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (32 < iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for(int i1 = 0; i1 < this.iCount; ++i1)
            {
                // Null slots inside the count are skipped instead of filled, so visualize never
                // changes astInfo.
                if (this.astInfo[i1] == null) {
                    continue;
                }

                        // Prints an [astInfo] header line carrying the slot index before that
                        // record's fields.
                        iRet = TdrBufUtil.printVariable(ref destBuf , indent, separator, "[astInfo]", i1, true);
                        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                        {
                            return iRet;
                        }
                // A negative indent is passed on unchanged; otherwise nested records go one level
                // deeper, for example indent 2 gives their fields indent 3.
                if (0 > indent)
                {
                    iRet = this.astInfo[i1].visualize(ref destBuf , indent, separator);
                }
                else
                {
                    iRet = this.astInfo[i1].visualize(ref destBuf , indent + 1, separator);
                }
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }

            

            return iRet;
        }

        /// <summary>
        /// Validates the array, borrows a pooled TdrReadBuf, and delegates to the overload below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
            var iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }

        /// <summary>
        /// No size-info field is defined for this message, so it always reports
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Each non-null record is released and its slot set to null, so this message keeps no
        /// reference to a record that may be reused elsewhere; the array itself is kept at its
        /// current length.
        /// </summary>
        protected override void onRelease()
        {
            bBeginFlag = 0;
            bEndFlag = 0;
            iCount = 0;
            if (null != astInfo) {
                for(int i1 = 0, icnt1 = astInfo.Length; i1 < icnt1; ++i1) {
                    if (astInfo[i1] != null) {
                        astInfo[i1].release();
                        astInfo[i1] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Nothing needs doing on reuse; onRelease has already reset the scalars and emptied every
        /// slot.
        /// </summary>
        protected override void onUse()
        {
        }
    }
}
