/*
 * Holds one share-activity notice and converts it between its fields and two byte layouts. pack
 * and unpack use a compact form: each string carries a four-byte length prefix and a trailing zero
 * byte, and only as many award records, share logs and friends as their counts say are written or
 * read. load reads a fixed form instead: strings are read at their full maximum width, and every
 * slot of the 5, 200 and 500-slot arrays is read whatever the counts hold. Nested AwardRecord,
 * AttrItem, ShareLog and FollowElement objects come from TPool, are fetched lazily whenever a slot
 * is null, and are released by onRelease. visualize renders the same fields as labelled text, and
 * it and the serializers stop at the first error code above TDR_NO_ERROR.
 */
namespace Protocol
{
    using System.Collections.Generic;
    using tsf4g_tdr_csharp;

    /// <summary>
    /// All three serializers walk the fields in one order: iId, the two times, the three strings,
    /// the award count and records, iIsOpen, iDailyMaxAwardNum, the two first-share awards, the log
    /// count and logs, the friend count and friends, chTodayRecvAward, then iNewbieAwardLimit.
    /// Changing that order in one method but not the others breaks round trips between them.
    /// </summary>
    public class GSShareActivityInfoNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static int usereflection;
        /// <summary>
        /// getClassId returns this same value as a literal, so the two must change together.
        /// </summary>
        public static readonly int CLASS_ID = 0x1a7;
        /// <summary>
        /// A cutVer given to pack, unpack or load is replaced by CURRVERSION when it is zero or
        /// above CURRVERSION. For example, 0 and 100 both become 0x37, while 10 is kept as is. The
        /// resulting value is passed down to every nested object.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 0x37;
        /// <summary>
        /// unpack checks each string's length prefix against these limits, and that prefix includes
        /// the trailing zero byte. So szUrl and szTitle can take at most 255 bytes of text and
        /// szDesc at most 4095. pack and load pass the same values as literals.
        /// </summary>
        public static readonly uint LENGTH_szDesc = 0x1000;
        public static readonly uint LENGTH_szTitle = 0x100;
        public static readonly uint LENGTH_szUrl = 0x100;

        /// <summary>
        /// The constructor sizes each array to its wire maximum (5, 2, 200 and 500 slots), but it
        /// leaves every slot null. Slots are filled from TPool only when construct, pack, unpack or
        /// load reaches them.
        /// </summary>
        public GSShareActivityInfoNtf()
        {
            // The strings start empty rather than null, so they have a value before the first
            // unpack or load.
            this.szUrl = string.Empty;
            this.szTitle = string.Empty;
            this.szDesc = string.Empty;
            this.astAwardRecord = new AwardRecord[5];
            this.astAwardFirst = new AttrItem[2];
            this.astShareLog = new ShareLog[200];
            this.astRegFriends = new FollowElement[500];
        }

        /// <summary>
        /// Sets the scalars to zero and leaves every slot of all four arrays holding a constructed
        /// object, taking a null slot from TPool first. The three strings are not touched here;
        /// only the constructor and onRelease set them to empty.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType tnormal = TdrError.ErrorType.TDR_NO_ERROR;
            this.iId = 0;
            this.llStartTime = 0L;
            this.llEndTime = 0L;
            this.iAwardRecordCnt = 0;
            for (int i = 0; i < 5; i++)
            {
                if (this.astAwardRecord[i] == null)
                {
                    this.astAwardRecord[i] = TPool.Get<AwardRecord>(AwardRecord.CLASS_ID);
                }
                // A nested construct failure returns at once, so later slots and the fields after
                // this array keep their previous state.
                tnormal = this.astAwardRecord[i].construct();
                if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tnormal;
                }
            }
            this.iIsOpen = 0;
            this.iDailyMaxAwardNum = 0;
            for (int j = 0; j < 2; j++)
            {
                if (this.astAwardFirst[j] == null)
                {
                    this.astAwardFirst[j] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                tnormal = this.astAwardFirst[j].construct();
                if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tnormal;
                }
            }
            this.iLogCount = 0;
            for (int k = 0; k < 200; k++)
            {
                if (this.astShareLog[k] == null)
                {
                    this.astShareLog[k] = TPool.Get<ShareLog>(ShareLog.CLASS_ID);
                }
                tnormal = this.astShareLog[k].construct();
                if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tnormal;
                }
            }
            this.iFriendCount = 0;
            for (int m = 0; m < 500; m++)
            {
                if (this.astRegFriends[m] == null)
                {
                    this.astRegFriends[m] = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
                }
                tnormal = this.astRegFriends[m].construct();
                if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tnormal;
                }
            }
            this.chTodayRecvAward = 0;
            this.iNewbieAwardLimit = 0;
            return tnormal;
        }

        /// <summary>
        /// Rejects an empty buffer or a size larger than the array, then wraps the buffer and
        /// defers to the overload below. A valid buffer therefore still ends in
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            TdrError.ErrorType tnormal = TdrError.ErrorType.TDR_NO_ERROR;
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer, size);
            tnormal = this.getSizeInfo(destBuf, ref sizeInfo);
            return tnormal;
        }

        /// <summary>
        /// This message defines no size-info field, so the method always returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return 0x1a7;
        }

        /// <summary>
        /// Rejects a null or empty buffer or a size larger than the array, then loads from the
        /// first size bytes. usedSize is set even when load fails, so it shows how far reading got.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType tnormal = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return tnormal;
        }

        /// <summary>
        /// Reads the fixed-width layout: strings have no length prefix, and each array is read to
        /// its full slot count, so the bytes consumed do not depend on the counts. Counts are
        /// stored as read and are not range-checked here, unlike in unpack.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            long loop;
            // Endian handling is switched off on this buffer before any read; unpack does not make
            // this call.
            srcBuf.disableEndian();
            TdrError.ErrorType tnormal = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Each read advances srcBuf. An error returns immediately, leaving the fields already
            // read with new values and the rest with old ones.
            tnormal = srcBuf.readInt32(ref this.iId);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = srcBuf.readInt64(ref this.llStartTime);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = srcBuf.readInt64(ref this.llEndTime);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            // Each string is read at its maximum width of 256, 256 and 4096 bytes, with no length
            // prefix in front of it.
            uint len = 0x100;
            tnormal = srcBuf.readCString(ref this.szUrl, (int) len);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            uint readSize = 0x100;
            tnormal = srcBuf.readCString(ref this.szTitle, (int) readSize);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            uint num5 = 0x1000;
            tnormal = srcBuf.readCString(ref this.szDesc, (int) num5);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            // The count is stored but does not bound the loop below; all five records are read.
            tnormal = srcBuf.readInt32(ref this.iAwardRecordCnt);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            // The array is rebuilt only when it is shorter than 5. If it has already been
            // allocated at full length, its null slots are filled in the next loop, just before
            // each one is loaded.
            if (this.astAwardRecord.Length < 5)
            {
                this.astAwardRecord = new AwardRecord[5];
                for (loop = 0L; loop < 5L; loop += 1L)
                {
                    if (this.astAwardRecord[(int) loop] == null)
                    {
                        this.astAwardRecord[(int) loop] = TPool.Get<AwardRecord>(AwardRecord.CLASS_ID);
                    }
                }
            }
            for (loop = 0L; loop < 5L; loop += 1L)
            {
                if (this.astAwardRecord[(int) loop] == null)
                {
                    this.astAwardRecord[(int) loop] = TPool.Get<AwardRecord>(AwardRecord.CLASS_ID);
                }
                // The clamped cutVer goes to each nested load, so every level reads against the
                // same version.
                tnormal = this.astAwardRecord[(int) loop].load(ref srcBuf, cutVer);
                if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tnormal;
                }
            }
            tnormal = srcBuf.readInt32(ref this.iIsOpen);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = srcBuf.readInt32(ref this.iDailyMaxAwardNum);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            // There is no count for first-share awards, so both slots are always read, and a null
            // slot is filled from TPool first.
            for (loop = 0L; loop < 2L; loop += 1L)
            {
                if (this.astAwardFirst[(int) loop] == null)
                {
                    this.astAwardFirst[(int) loop] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                tnormal = this.astAwardFirst[(int) loop].load(ref srcBuf, cutVer);
                if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tnormal;
                }
            }
            // As with the award records, iLogCount is only stored, and all 200 log slots are read,
            // followed by all 500 friend slots.
            tnormal = srcBuf.readInt32(ref this.iLogCount);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            if (this.astShareLog.Length < 200)
            {
                this.astShareLog = new ShareLog[200];
                for (loop = 0L; loop < 200L; loop += 1L)
                {
                    if (this.astShareLog[(int) loop] == null)
                    {
                        this.astShareLog[(int) loop] = TPool.Get<ShareLog>(ShareLog.CLASS_ID);
                    }
                }
            }
            for (loop = 0L; loop < 200L; loop += 1L)
            {
                if (this.astShareLog[(int) loop] == null)
                {
                    this.astShareLog[(int) loop] = TPool.Get<ShareLog>(ShareLog.CLASS_ID);
                }
                tnormal = this.astShareLog[(int) loop].load(ref srcBuf, cutVer);
                if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tnormal;
                }
            }
            tnormal = srcBuf.readInt32(ref this.iFriendCount);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            if (this.astRegFriends.Length < 500)
            {
                this.astRegFriends = new FollowElement[500];
                for (loop = 0L; loop < 500L; loop += 1L)
                {
                    if (this.astRegFriends[(int) loop] == null)
                    {
                        this.astRegFriends[(int) loop] = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
                    }
                }
            }
            for (loop = 0L; loop < 500L; loop += 1L)
            {
                if (this.astRegFriends[(int) loop] == null)
                {
                    this.astRegFriends[(int) loop] = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
                }
                tnormal = this.astRegFriends[(int) loop].load(ref srcBuf, cutVer);
                if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tnormal;
                }
            }
            // One signed byte here, then a four-byte iNewbieAwardLimit ends the layout.
            tnormal = srcBuf.readInt8(ref this.chTodayRecvAward);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = srcBuf.readInt32(ref this.iNewbieAwardLimit);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            return tnormal;
        }

        /// <summary>
        /// Returns the object to a blank state: scalars go to zero and strings to empty. Each
        /// non-null array element is released and its slot set to null. The arrays keep their
        /// lengths, so the next construct, pack, unpack or load refills null slots from TPool.
        /// </summary>
        protected override void onRelease()
        {
            this.iId = 0;
            this.llStartTime = 0L;
            this.llEndTime = 0L;
            this.szUrl = string.Empty;
            this.szTitle = string.Empty;
            this.szDesc = string.Empty;
            this.iAwardRecordCnt = 0;
            if (this.astAwardRecord != null)
            {
                // Every slot is visited, not just the first iAwardRecordCnt, so records that load
                // or construct filled beyond the count are released too.
                for (int i = 0; i < this.astAwardRecord.Length; i++)
                {
                    if (this.astAwardRecord[i] != null)
                    {
                        this.astAwardRecord[i].release();
                        this.astAwardRecord[i] = null;
                    }
                }
            }
            this.iIsOpen = 0;
            this.iDailyMaxAwardNum = 0;
            if (this.astAwardFirst != null)
            {
                for (int j = 0; j < this.astAwardFirst.Length; j++)
                {
                    if (this.astAwardFirst[j] != null)
                    {
                        this.astAwardFirst[j].release();
                        this.astAwardFirst[j] = null;
                    }
                }
            }
            this.iLogCount = 0;
            if (this.astShareLog != null)
            {
                for (int i = 0; i < this.astShareLog.Length; i++)
                {
                    if (this.astShareLog[i] != null)
                    {
                        this.astShareLog[i].release();
                        this.astShareLog[i] = null;
                    }
                }
            }
            this.iFriendCount = 0;
            if (this.astRegFriends != null)
            {
                for (int i = 0; i < this.astRegFriends.Length; i++)
                {
                    if (this.astRegFriends[i] != null)
                    {
                        this.astRegFriends[i].release();
                        this.astRegFriends[i] = null;
                    }
                }
            }
            this.chTodayRecvAward = 0;
            this.iNewbieAwardLimit = 0;
        }

        /// <summary>
        /// Has no work of its own; nested objects are fetched lazily by the methods that use them.
        /// </summary>
        protected override void onUse()
        {
        }

        /// <summary>
        /// Validates the buffer as load does and packs into a TdrWriteBuf over its first size
        /// bytes. Only on success does it replace buffer with the write buffer's start and set
        /// usedSize; on failure both stay as passed in.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType tnormal = this.pack(ref destBuf, cutVer);
            if (tnormal == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return tnormal;
        }

        /// <summary>
        /// Writes the compact layout that unpack reads. Strings get a four-byte length prefix, and
        /// counted arrays write only their first count elements, so the output length varies with
        /// content.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType tnormal = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Scalars are written at fixed width: four bytes for iId and eight for each time. The
            // first string's prefix therefore starts 20 bytes into this message's output.
            tnormal = destBuf.writeInt32(this.iId);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = destBuf.writeInt64(this.llStartTime);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = destBuf.writeInt64(this.llEndTime);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            // The string's length is not known until it has been written, so four bytes are
            // reserved here and filled in afterwards at savedBegin.
            int savedBegin = destBuf.getUsedSize();
            tnormal = destBuf.reserve(4);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            int lenBegin = destBuf.getUsedSize();
            tnormal = destBuf.writeCString(ref this.szUrl, 0x100);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            // An explicit zero byte follows the text; unpack requires it as the last character and
            // strips it.
            tnormal = destBuf.writeUInt8(0);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            // The prefix counts every byte from lenBegin to the current position, text plus the
            // zero. If writeCString emitted three bytes, lenCount is 3 + 1 = 4, and 4 is written
            // back at savedBegin.
            int lenCount = destBuf.getUsedSize() - lenBegin;
            tnormal = destBuf.writeUInt32((uint) lenCount, savedBegin);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            // szTitle and szDesc go through the same reserve, write, terminate and back-fill
            // steps, with limits of 0x100 and 0x1000.
            int savedBegin1 = destBuf.getUsedSize();
            tnormal = destBuf.reserve(4);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            int lenBegin1 = destBuf.getUsedSize();
            tnormal = destBuf.writeCString(ref this.szTitle, 0x100);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = destBuf.writeUInt8(0);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            int lenCount1 = destBuf.getUsedSize() - lenBegin1;
            tnormal = destBuf.writeUInt32((uint) lenCount1, savedBegin1);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            int savedBegin2 = destBuf.getUsedSize();
            tnormal = destBuf.reserve(4);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            int lenBegin2 = destBuf.getUsedSize();
            tnormal = destBuf.writeCString(ref this.szDesc, 0x1000);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = destBuf.writeUInt8(0);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            int lenCount2 = destBuf.getUsedSize() - lenBegin2;
            tnormal = destBuf.writeUInt32((uint) lenCount2, savedBegin2);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            // The count is written before it is checked, so the range checks below return with the
            // count already in destBuf. The byte-array pack hands back buffer and usedSize only on
            // TDR_NO_ERROR.
            tnormal = destBuf.writeInt32(this.iAwardRecordCnt);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            if (0 > this.iAwardRecordCnt)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (5 < this.iAwardRecordCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // With the 5-slot array the constructor makes, this test passes for any count from 0
            // to 5. It matters only if astAwardRecord has been replaced by a shorter array.
            if (this.astAwardRecord.Length < this.iAwardRecordCnt)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // Only the first iAwardRecordCnt records are written. With a count of 2, slots 2 to 4
            // are skipped whatever they hold.
            for (long loop = 0L; loop < this.iAwardRecordCnt; loop += 1L)
            {
                if (this.astAwardRecord[(int) loop] == null)
                {
                    this.astAwardRecord[(int) loop] = TPool.Get<AwardRecord>(AwardRecord.CLASS_ID);
                }
                // The clamped cutVer is passed on, so nested records pack against the same
                // version.
                tnormal = this.astAwardRecord[(int) loop].pack(ref destBuf, cutVer);
                if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tnormal;
                }
            }
            tnormal = destBuf.writeInt32(this.iIsOpen);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = destBuf.writeInt32(this.iDailyMaxAwardNum);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            // Both first-share awards are always written, with no count before them.
            for (long loop = 0L; loop < 2L; loop += 1L)
            {
                if (this.astAwardFirst[(int) loop] == null)
                {
                    this.astAwardFirst[(int) loop] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                tnormal = this.astAwardFirst[(int) loop].pack(ref destBuf, cutVer);
                if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tnormal;
                }
            }
            // Same pattern as the award records, with an upper bound of 200 log entries, and then
            // 500 friends below.
            tnormal = destBuf.writeInt32(this.iLogCount);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            if (0 > this.iLogCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (200 < this.iLogCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.astShareLog.Length < this.iLogCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            for (long loop = 0L; loop < this.iLogCount; loop += 1L)
            {
                if (this.astShareLog[(int) loop] == null)
                {
                    this.astShareLog[(int) loop] = TPool.Get<ShareLog>(ShareLog.CLASS_ID);
                }
                tnormal = this.astShareLog[(int) loop].pack(ref destBuf, cutVer);
                if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tnormal;
                }
            }
            tnormal = destBuf.writeInt32(this.iFriendCount);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            if (0 > this.iFriendCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (500 < this.iFriendCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.astRegFriends.Length < this.iFriendCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            for (long loop = 0L; loop < this.iFriendCount; loop += 1L)
            {
                if (this.astRegFriends[(int) loop] == null)
                {
                    this.astRegFriends[(int) loop] = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
                }
                tnormal = this.astRegFriends[(int) loop].pack(ref destBuf, cutVer);
                if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tnormal;
                }
            }
            tnormal = destBuf.writeInt8(this.chTodayRecvAward);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = destBuf.writeInt32(this.iNewbieAwardLimit);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            return tnormal;
        }

        /// <summary>
        /// Same buffer checks as load; usedSize is set from the read buffer whether or not unpack
        /// succeeds.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType tnormal = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return tnormal;
        }

        /// <summary>
        /// Reads what pack writes, in the same order, and validates as it goes. String prefixes are
        /// checked against the bytes left and the field limits, and counts against zero and the
        /// array maxima. On any error it returns at once, so fields before the failure hold new
        /// values and those after keep old ones.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // One variable is reused for all three string length prefixes.
            uint uiTotalSize = 0;
            TdrError.ErrorType tnormal = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tnormal = srcBuf.readInt32(ref this.iId);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = srcBuf.readInt64(ref this.llStartTime);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = srcBuf.readInt64(ref this.llEndTime);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = srcBuf.readUInt32(ref uiTotalSize);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            // The order of checks decides the error code: a prefix larger than the bytes left
            // reports a short buffer even if it is also over the 256-byte limit.
            if (uiTotalSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (uiTotalSize > LENGTH_szUrl)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // A zero prefix would leave no room for the terminating zero byte that is checked
            // below.
            if (1 > uiTotalSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            tnormal = srcBuf.readCString(ref this.szUrl, (int) uiTotalSize);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            // The last character read must be the zero byte pack wrote. For a prefix of 4 whose
            // fourth byte is zero, the check passes and Remove keeps only the first three
            // characters.
            if (this.szUrl[this.szUrl.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szUrl = this.szUrl.Remove(this.szUrl.Length - 1, 1);
            tnormal = srcBuf.readUInt32(ref uiTotalSize);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            if (uiTotalSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (uiTotalSize > LENGTH_szTitle)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > uiTotalSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            tnormal = srcBuf.readCString(ref this.szTitle, (int) uiTotalSize);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            if (this.szTitle[this.szTitle.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szTitle = this.szTitle.Remove(this.szTitle.Length - 1, 1);
            tnormal = srcBuf.readUInt32(ref uiTotalSize);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            if (uiTotalSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (uiTotalSize > LENGTH_szDesc)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > uiTotalSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            tnormal = srcBuf.readCString(ref this.szDesc, (int) uiTotalSize);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            if (this.szDesc[this.szDesc.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szDesc = this.szDesc.Remove(this.szDesc.Length - 1, 1);
            // The count is validated before any record is read: negative values and values above 5
            // are rejected.
            tnormal = srcBuf.readInt32(ref this.iAwardRecordCnt);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            if (0 > this.iAwardRecordCnt)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (5 < this.iAwardRecordCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // A shorter array is regrown to exactly the count and is never shrunk. For example, a
            // 2-slot array with a count of 3 becomes 3 slots.
            if (this.astAwardRecord.Length < this.iAwardRecordCnt)
            {
                this.astAwardRecord = new AwardRecord[this.iAwardRecordCnt];
                for (long loop = 0L; loop < this.iAwardRecordCnt; loop += 1L)
                {
                    if (this.astAwardRecord[(int) loop] == null)
                    {
                        this.astAwardRecord[(int) loop] = TPool.Get<AwardRecord>(AwardRecord.CLASS_ID);
                    }
                }
            }
            // Only count records are read; slots beyond it keep whatever an earlier unpack, load
            // or construct left there.
            for (long loop = 0L; loop < this.iAwardRecordCnt; loop += 1L)
            {
                if (this.astAwardRecord[(int) loop] == null)
                {
                    this.astAwardRecord[(int) loop] = TPool.Get<AwardRecord>(AwardRecord.CLASS_ID);
                }
                tnormal = this.astAwardRecord[(int) loop].unpack(ref srcBuf, cutVer);
                if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tnormal;
                }
            }
            tnormal = srcBuf.readInt32(ref this.iIsOpen);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = srcBuf.readInt32(ref this.iDailyMaxAwardNum);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            // Both first-share awards are read unconditionally, matching pack.
            for (long loop = 0L; loop < 2L; loop += 1L)
            {
                if (this.astAwardFirst[(int) loop] == null)
                {
                    this.astAwardFirst[(int) loop] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                tnormal = this.astAwardFirst[(int) loop].unpack(ref srcBuf, cutVer);
                if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tnormal;
                }
            }
            // Log entries and then friends follow the same steps: validate the count, regrow the
            // array if it is short, then read, with maxima of 200 and 500.
            tnormal = srcBuf.readInt32(ref this.iLogCount);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            if (0 > this.iLogCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (200 < this.iLogCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.astShareLog.Length < this.iLogCount)
            {
                this.astShareLog = new ShareLog[this.iLogCount];
                for (long loop = 0L; loop < this.iLogCount; loop += 1L)
                {
                    if (this.astShareLog[(int) loop] == null)
                    {
                        this.astShareLog[(int) loop] = TPool.Get<ShareLog>(ShareLog.CLASS_ID);
                    }
                }
            }
            for (long loop = 0L; loop < this.iLogCount; loop += 1L)
            {
                if (this.astShareLog[(int) loop] == null)
                {
                    this.astShareLog[(int) loop] = TPool.Get<ShareLog>(ShareLog.CLASS_ID);
                }
                tnormal = this.astShareLog[(int) loop].unpack(ref srcBuf, cutVer);
                if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tnormal;
                }
            }
            tnormal = srcBuf.readInt32(ref this.iFriendCount);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            if (0 > this.iFriendCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (500 < this.iFriendCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.astRegFriends.Length < this.iFriendCount)
            {
                this.astRegFriends = new FollowElement[this.iFriendCount];
                for (long loop = 0L; loop < this.iFriendCount; loop += 1L)
                {
                    if (this.astRegFriends[(int) loop] == null)
                    {
                        this.astRegFriends[(int) loop] = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
                    }
                }
            }
            for (long loop = 0L; loop < this.iFriendCount; loop += 1L)
            {
                if (this.astRegFriends[(int) loop] == null)
                {
                    this.astRegFriends[(int) loop] = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
                }
                tnormal = this.astRegFriends[(int) loop].unpack(ref srcBuf, cutVer);
                if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tnormal;
                }
            }
            tnormal = srcBuf.readInt8(ref this.chTodayRecvAward);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = srcBuf.readInt32(ref this.iNewbieAwardLimit);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            return tnormal;
        }

        /// <summary>
        /// Builds the text in a fresh TdrVisualBuf and assigns it to buffer even if rendering
        /// failed, so partial text can come back with an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType tnormal = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return tnormal;
        }

        /// <summary>
        /// Prints each field under its bracketed name in wire order, nesting each array element one
        /// indent level deeper. Counts are range-checked as in pack. Null elements within the count
        /// are skipped without output rather than causing a failure.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tnormal = TdrError.ErrorType.TDR_NO_ERROR;
            tnormal = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", new object[] { this.iId });
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llStartTime]", "{0:d}", new object[] { this.llStartTime });
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llEndTime]", "{0:d}", new object[] { this.llEndTime });
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = TdrBufUtil.printString(ref destBuf, indent, separator, "[szUrl]", ref this.szUrl);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTitle]", ref this.szTitle);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDesc]", ref this.szDesc);
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAwardRecordCnt]", "{0:d}", new object[] { this.iAwardRecordCnt });
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            // A count outside 0 to 5 ends the output here with an error, after the count itself
            // has been printed.
            if (0 > this.iAwardRecordCnt)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (5 < this.iAwardRecordCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int loop = 0; loop < this.iAwardRecordCnt; loop++)
            {
                if (this.astAwardRecord[loop] != null)
                {
                    // The element index is printed as a header first, then the element's own
                    // fields beneath it.
                    tnormal = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astAwardRecord]", loop, true);
                    if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return tnormal;
                    }
                    // A negative indent is passed to nested elements unchanged; otherwise it grows
                    // by one, so indent 2 prints the records' fields at 3.
                    if (0 > indent)
                    {
                        tnormal = this.astAwardRecord[loop].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        tnormal = this.astAwardRecord[loop].visualize(ref destBuf, indent + 1, separator);
                    }
                    if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return tnormal;
                    }
                }
            }
            tnormal = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsOpen]", "{0:d}", new object[] { this.iIsOpen });
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDailyMaxAwardNum]", "{0:d}", new object[] { this.iDailyMaxAwardNum });
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            // Both first-share awards are printed, with no count check.
            for (int loop = 0; loop < 2; loop++)
            {
                if (this.astAwardFirst[loop] != null)
                {
                    tnormal = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astAwardFirst]", loop, true);
                    if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return tnormal;
                    }
                    if (0 > indent)
                    {
                        tnormal = this.astAwardFirst[loop].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        tnormal = this.astAwardFirst[loop].visualize(ref destBuf, indent + 1, separator);
                    }
                    if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return tnormal;
                    }
                }
            }
            tnormal = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLogCount]", "{0:d}", new object[] { this.iLogCount });
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            if (0 > this.iLogCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (200 < this.iLogCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int loop = 0; loop < this.iLogCount; loop++)
            {
                if (this.astShareLog[loop] != null)
                {
                    tnormal = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astShareLog]", loop, true);
                    if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return tnormal;
                    }
                    if (0 > indent)
                    {
                        tnormal = this.astShareLog[loop].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        tnormal = this.astShareLog[loop].visualize(ref destBuf, indent + 1, separator);
                    }
                    if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return tnormal;
                    }
                }
            }
            tnormal = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFriendCount]", "{0:d}", new object[] { this.iFriendCount });
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            if (0 > this.iFriendCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (500 < this.iFriendCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int loop = 0; loop < this.iFriendCount; loop++)
            {
                if (this.astRegFriends[loop] != null)
                {
                    tnormal = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astRegFriends]", loop, true);
                    if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return tnormal;
                    }
                    if (0 > indent)
                    {
                        tnormal = this.astRegFriends[loop].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        tnormal = this.astRegFriends[loop].visualize(ref destBuf, indent + 1, separator);
                    }
                    if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return tnormal;
                    }
                }
            }
            // This one byte is printed as two hex digits, so 5 appears as 0x05; the other numbers
            // use decimal.
            tnormal = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chTodayRecvAward]", "0x{0:x2}", new object[] { this.chTodayRecvAward });
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            tnormal = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNewbieAwardLimit]", "{0:d}", new object[] { this.iNewbieAwardLimit });
            if (tnormal > TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tnormal;
            }
            return tnormal;
        }

        public int iId;
        public long llStartTime;
        public long llEndTime;
        /// <summary>
        /// After unpack the strings hold only the text, without the trailing zero byte the wire
        /// form carries.
        /// </summary>
        public string szUrl;
        public string szTitle;
        public string szDesc;
        /// <summary>
        /// pack, unpack and visualize require a value from 0 to 5 and use it to limit how many
        /// astAwardRecord slots are written, read or printed. load stores it without checking.
        /// </summary>
        public int iAwardRecordCnt;
        public AwardRecord[] astAwardRecord;
        public int iIsOpen;
        public int iDailyMaxAwardNum;
        /// <summary>
        /// Always two entries on the wire; no count field goes with it.
        /// </summary>
        public AttrItem[] astAwardFirst;
        /// <summary>
        /// Must be 0 to 200 for pack, unpack and visualize, and limits astShareLog the same way
        /// iAwardRecordCnt limits the records.
        /// </summary>
        public int iLogCount;
        public ShareLog[] astShareLog;
        /// <summary>
        /// Must be 0 to 500 and limits astRegFriends in the same way.
        /// </summary>
        public int iFriendCount;
        public FollowElement[] astRegFriends;
        /// <summary>
        /// One signed byte on the wire.
        /// </summary>
        public sbyte chTodayRecvAward;
        public int iNewbieAwardLimit;
    }
}
