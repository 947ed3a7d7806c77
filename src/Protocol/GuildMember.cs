/*
 * Holds a counted list of up to 100 GuildMemberItem entries and moves it to and from TDR byte
 * buffers. The byte-array overloads of pack, unpack and load check the array and wrap it in a
 * pooled TdrWriteBuf or TdrReadBuf. They then hand off to the buffer overloads, which write or
 * read iCount as a 32-bit int followed by the items in slot order, each item encoding its own
 * fields. pack and unpack cover only the first iCount slots, while load reads all 100 slots after
 * the count with endian conversion disabled. Item objects come from TPool. onRelease hands them
 * back and nulls their slots, so most methods refill empty slots before touching them.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class GuildMember : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 74;
        public static readonly uint BASEVERSION = 1U;
        public static readonly uint CURRVERSION = 55U;
        public int iCount;
        /// <summary>
        /// Fixed-capacity item slots. Only the first iCount are meaningful for pack, unpack and
        /// visualize. A slot may be null after onRelease until some method refills it.
        /// </summary>
        public GuildMemberItem[] astGuildMemberItem;
        public static int usereflection;

        /// <summary>
        /// Allocates all 100 slots but leaves them null. construct, or the lazy null checks in the
        /// other methods, supply the items.
        /// </summary>
        public GuildMember()
        {
            this.astGuildMemberItem = new GuildMemberItem[100];
        }

        /// <summary>
        /// Resets the count to zero and makes sure every one of the 100 slots holds a constructed
        /// item, pulling missing ones from TPool. It stops at the first item whose construct fails
        /// and returns that error.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            this.iCount = 0;
            for (int index = 0; index < 100; ++index)
            {
                if (this.astGuildMemberItem[index] == null)
                    this.astGuildMemberItem[index] = TPool.Get<GuildMemberItem>(GuildMemberItem.CLASS_ID);
                TdrError.ErrorType errorType = this.astGuildMemberItem[index].construct();
                if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
                    return errorType;
            }
            return error;
        }

        /// <summary>
        /// buffer and usedSize are updated only when packing succeeds. On any error the caller's
        /// values are left as they were, and the error code is returned.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType errorType = this.pack(ref destBuf, cutVer);
            if (errorType == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return errorType;
        }

        /// <summary>
        /// Writes the count, then each of the first iCount items, into destBuf using the clamped
        /// version.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION means "current". For example, 0 or 60 becomes 55,
            // while 30 stays 30 and is passed down to every item.
            if (cutVer == 0U || GuildMember.CURRVERSION < cutVer)
                cutVer = GuildMember.CURRVERSION;
            if (GuildMember.BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            // The count goes out before it is range-checked. If the check below fails, the method
            // returns an error after those four bytes are already in destBuf.
            TdrError.ErrorType errorType1 = destBuf.writeInt32(this.iCount);
            if (errorType1 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType1;
            // Valid counts run from 0 to 100 and may not exceed the slot array's length. With
            // iCount 0 only the count is written.
            if (0 > this.iCount)
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            if (100 < this.iCount)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            if (this.astGuildMemberItem.Length < this.iCount)
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            for (int index = 0; index < this.iCount; ++index)
            {
                if (this.astGuildMemberItem[index] == null)
                    this.astGuildMemberItem[index] = TPool.Get<GuildMemberItem>(GuildMemberItem.CLASS_ID);
                TdrError.ErrorType errorType2 = this.astGuildMemberItem[index].pack(ref destBuf, cutVer);
                if (errorType2 != TdrError.ErrorType.TDR_NO_ERROR)
                    return errorType2;
            }
            return error;
        }

        /// <summary>
        /// usedSize is set from the reader even when unpack fails, so it shows how far reading got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType errorType = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return errorType;
        }

        /// <summary>
        /// Reads the count, checks it lies in 0..100, then reads exactly that many items in slot
        /// order.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0U || GuildMember.CURRVERSION < cutVer)
                cutVer = GuildMember.CURRVERSION;
            if (GuildMember.BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            TdrError.ErrorType errorType1 = srcBuf.readInt32(ref this.iCount);
            if (errorType1 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType1;
            if (0 > this.iCount)
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            if (100 < this.iCount)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            // Grows the slot array to exactly iCount entries when it is too short. For example, a
            // 10-slot array and a count of 40 give a new 40-slot array filled from TPool.
            if (this.astGuildMemberItem.Length < this.iCount)
            {
                this.astGuildMemberItem = new GuildMemberItem[this.iCount];
                for (int index = 0; index < this.iCount; ++index)
                {
                    if (this.astGuildMemberItem[index] == null)
                        this.astGuildMemberItem[index] = TPool.Get<GuildMemberItem>(GuildMemberItem.CLASS_ID);
                }
            }
            for (int index = 0; index < this.iCount; ++index)
            {
                if (this.astGuildMemberItem[index] == null)
                    this.astGuildMemberItem[index] = TPool.Get<GuildMemberItem>(GuildMemberItem.CLASS_ID);
                TdrError.ErrorType errorType2 = this.astGuildMemberItem[index].unpack(ref srcBuf, cutVer);
                if (errorType2 != TdrError.ErrorType.TDR_NO_ERROR)
                    return errorType2;
            }
            return error;
        }

        /// <summary>
        /// Same buffer checks and usedSize handling as the byte-array unpack.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType errorType = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return errorType;
        }

        /// <summary>
        /// Fixed-layout read: the count is stored, but all 100 item records that follow are read
        /// regardless of its value.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Called before the first read so the count and every nested item are read without
            // endian conversion on this buffer.
            srcBuf.disableEndian();
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0U || GuildMember.CURRVERSION < cutVer)
                cutVer = GuildMember.CURRVERSION;
            if (GuildMember.BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            TdrError.ErrorType errorType1 = srcBuf.readInt32(ref this.iCount);
            if (errorType1 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType1;
            // Makes sure all 100 slots exist, because the loop below always reads 100 items.
            if (this.astGuildMemberItem.Length < 100)
            {
                this.astGuildMemberItem = new GuildMemberItem[100];
                for (int index = 0; index < 100; ++index)
                {
                    if (this.astGuildMemberItem[index] == null)
                        this.astGuildMemberItem[index] = TPool.Get<GuildMemberItem>(GuildMemberItem.CLASS_ID);
                }
            }
            for (int index = 0; index < 100; ++index)
            {
                if (this.astGuildMemberItem[index] == null)
                    this.astGuildMemberItem[index] = TPool.Get<GuildMemberItem>(GuildMemberItem.CLASS_ID);
                TdrError.ErrorType errorType2 = this.astGuildMemberItem[index].load(ref srcBuf, cutVer);
                if (errorType2 != TdrError.ErrorType.TDR_NO_ERROR)
                    return errorType2;
            }
            return error;
        }

        /// <summary>
        /// Renders the whole list into a fresh TdrVisualBuf and returns its text through buffer,
        /// even if rendering stopped on an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType errorType = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return errorType;
        }

        /// <summary>
        /// Prints the count, checks it is within 0..100, then prints each non-null slot among the
        /// first iCount. Each slot gets an indexed header followed by the item's own fields.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            TdrError.ErrorType errorType1 = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
            if (errorType1 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType1;
            if (0 > this.iCount)
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            if (100 < this.iCount)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            for (int index = 0; index < this.iCount; ++index)
            {
                if (this.astGuildMemberItem[index] != null)
                {
                    TdrError.ErrorType errorType2 = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astGuildMemberItem]", index, true);
                    if (errorType2 != TdrError.ErrorType.TDR_NO_ERROR)
                        return errorType2;
                    // A non-negative indent nests the item one level deeper. A negative indent is
                    // passed through unchanged.
                    TdrError.ErrorType errorType3 = indent >= 0 ? this.astGuildMemberItem[index].visualize(ref destBuf, indent + 1, separator) : this.astGuildMemberItem[index].visualize(ref destBuf, indent, separator);
                    if (errorType3 != TdrError.ErrorType.TDR_NO_ERROR)
                        return errorType3;
                }
            }
            return error;
        }

        /// <summary>
        /// Checks the buffer length against size and then defers to the reader overload.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType error = this.getSizeInfo(srcBuf, ref sizeInfo);
            return error;
        }

        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO whatever the input, and leaves sizeInfo unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return GuildMember.CLASS_ID;
        }

        /// <summary>
        /// Clears the count and releases every item still held, nulling each slot. The array itself
        /// is kept, so the null checks elsewhere pull fresh items from TPool on the next use.
        /// </summary>
        protected override void onRelease()
        {
            this.iCount = 0;
            if (this.astGuildMemberItem == null)
                return;
            for (int index = 0; index < this.astGuildMemberItem.Length; ++index)
            {
                if (this.astGuildMemberItem[index] != null)
                {
                    this.astGuildMemberItem[index].release();
                    this.astGuildMemberItem[index] = null;
                }
            }
        }

        protected override void onUse()
        {
        }
    }
}
