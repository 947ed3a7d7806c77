/*
 * Models one member record: four 32-bit ints (iLv, iCup, iActPtToday, iActPtTotal), a 64-bit
 * llJoinTime and a nested FollowElement. pack, unpack and load all move these fields in that exact
 * order, so the fixed part is 4×4 + 8 = 24 bytes ahead of the nested element's bytes. The
 * byte-array overloads check the caller's array, wrap it in a pooled reader or writer, and
 * delegate. The nested FollowElement is taken from TPool at construction and in onUse, and is
 * released and nulled in onRelease. Every method that reaches into stFollowElement therefore
 * expects the object to be in use rather than released.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class GuildMemberItem : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 73;
        public static readonly uint BASEVERSION = 1U;
        public static readonly uint CURRVERSION = 55U;
        public int iLv;
        public int iCup;
        public int iActPtToday;
        public int iActPtTotal;
        public long llJoinTime;
        /// <summary>
        /// Nested element taken from TPool. It is null between onRelease and the next onUse.
        /// </summary>
        public FollowElement stFollowElement;
        public static int usereflection;

        /// <summary>
        /// Takes the nested element from TPool so a new item can be packed or read straight away.
        /// </summary>
        public GuildMemberItem()
        {
            if (this.stFollowElement != null)
                return;
            this.stFollowElement = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
        }

        /// <summary>
        /// Zeros the scalar fields and then resets the nested element. The nested element's error
        /// is returned if its construct fails.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            this.iLv = 0;
            this.iCup = 0;
            this.iActPtToday = 0;
            this.iActPtTotal = 0;
            this.llJoinTime = 0L;
            TdrError.ErrorType error = this.stFollowElement.construct();
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
                return error;
            else return errorType;
        }

        /// <summary>
        /// Writes the item into the caller's array. buffer and usedSize change only on success.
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
        /// Clamps cutVer the same way as GuildMember: 0 or anything above 55 becomes 55. It then
        /// writes the 24 fixed bytes and the nested element, stopping at the first write error.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0U || GuildMemberItem.CURRVERSION < cutVer)
                cutVer = GuildMemberItem.CURRVERSION;
            if (GuildMemberItem.BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            TdrError.ErrorType errorType1 = destBuf.writeInt32(this.iLv);
            if (errorType1 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType1;
            TdrError.ErrorType errorType2 = destBuf.writeInt32(this.iCup);
            if (errorType2 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType2;
            TdrError.ErrorType errorType3 = destBuf.writeInt32(this.iActPtToday);
            if (errorType3 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType3;
            TdrError.ErrorType errorType4 = destBuf.writeInt32(this.iActPtTotal);
            if (errorType4 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType4;
            TdrError.ErrorType errorType5 = destBuf.writeInt64(this.llJoinTime);
            if (errorType5 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType5;
            // The nested element receives the already-clamped version, so it encodes the same
            // version as the fields above.
            TdrError.ErrorType errorType6 = this.stFollowElement.pack(ref destBuf, cutVer);
            if (errorType6 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType6;
            else return error;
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
        /// Reads fields in the same order pack writes them. Any reorder here or in pack breaks the
        /// byte layout between them.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0U || GuildMemberItem.CURRVERSION < cutVer)
                cutVer = GuildMemberItem.CURRVERSION;
            if (GuildMemberItem.BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            TdrError.ErrorType errorType1 = srcBuf.readInt32(ref this.iLv);
            if (errorType1 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType1;
            TdrError.ErrorType errorType2 = srcBuf.readInt32(ref this.iCup);
            if (errorType2 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType2;
            TdrError.ErrorType errorType3 = srcBuf.readInt32(ref this.iActPtToday);
            if (errorType3 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType3;
            TdrError.ErrorType errorType4 = srcBuf.readInt32(ref this.iActPtTotal);
            if (errorType4 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType4;
            TdrError.ErrorType errorType5 = srcBuf.readInt64(ref this.llJoinTime);
            if (errorType5 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType5;
            // If an earlier read fails, the return skips this step. The fields read before the
            // failure keep their new values, and the rest keep their old ones.
            TdrError.ErrorType errorType6 = this.stFollowElement.unpack(ref srcBuf, cutVer);
            if (errorType6 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType6;
            else return error;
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
        /// Same field order as unpack, but endian conversion on srcBuf is disabled first. The
        /// nested load then reads from the same buffer after that call.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0U || GuildMemberItem.CURRVERSION < cutVer)
                cutVer = GuildMemberItem.CURRVERSION;
            if (GuildMemberItem.BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            TdrError.ErrorType errorType1 = srcBuf.readInt32(ref this.iLv);
            if (errorType1 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType1;
            TdrError.ErrorType errorType2 = srcBuf.readInt32(ref this.iCup);
            if (errorType2 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType2;
            TdrError.ErrorType errorType3 = srcBuf.readInt32(ref this.iActPtToday);
            if (errorType3 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType3;
            TdrError.ErrorType errorType4 = srcBuf.readInt32(ref this.iActPtTotal);
            if (errorType4 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType4;
            TdrError.ErrorType errorType5 = srcBuf.readInt64(ref this.llJoinTime);
            if (errorType5 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType5;
            TdrError.ErrorType errorType6 = this.stFollowElement.load(ref srcBuf, cutVer);
            if (errorType6 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType6;
            else return error;
        }

        /// <summary>
        /// Renders the item into a fresh TdrVisualBuf and hands back its text through buffer, even
        /// on error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType errorType = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return errorType;
        }

        /// <summary>
        /// Prints each scalar field with its bracketed name and "{0:d}" format, then a header for
        /// the nested element, then the element itself. It stops at the first print error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            TdrError.ErrorType errorType1 = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLv]", "{0:d}", this.iLv);
            if (errorType1 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType1;
            TdrError.ErrorType errorType2 = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCup]", "{0:d}", this.iCup);
            if (errorType2 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType2;
            TdrError.ErrorType errorType3 = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iActPtToday]", "{0:d}", this.iActPtToday);
            if (errorType3 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType3;
            TdrError.ErrorType errorType4 = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iActPtTotal]", "{0:d}", this.iActPtTotal);
            if (errorType4 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType4;
            TdrError.ErrorType errorType5 = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llJoinTime]", "{0:d}", this.llJoinTime);
            if (errorType5 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType5;
            TdrError.ErrorType errorType6 = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFollowElement]", true);
            if (errorType6 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType6;
            // A non-negative indent nests the element one level deeper. A negative indent is
            // passed through unchanged.
            TdrError.ErrorType errorType7 = indent >= 0 ? this.stFollowElement.visualize(ref destBuf, indent + 1, separator) : this.stFollowElement.visualize(ref destBuf, indent, separator);
            if (errorType7 != TdrError.ErrorType.TDR_NO_ERROR)
                return errorType7;
            else return error;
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
            return GuildMemberItem.CLASS_ID;
        }

        /// <summary>
        /// Zeros all scalar fields, then releases the nested element and nulls the reference. onUse
        /// relies on that null to know it must fetch a new one.
        /// </summary>
        protected override void onRelease()
        {
            this.iLv = 0;
            this.iCup = 0;
            this.iActPtToday = 0;
            this.iActPtTotal = 0;
            this.llJoinTime = 0L;
            if (this.stFollowElement == null)
                return;
            this.stFollowElement.release();
            this.stFollowElement = null;
        }

        /// <summary>
        /// Re-acquires the nested element when the pooled item is reused after onRelease. It keeps
        /// an existing element if one is still present.
        /// </summary>
        protected override void onUse()
        {
            if (this.stFollowElement != null)
                return;
            this.stFollowElement = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
        }
    }
}
