/*
 * Carries a count, up to six AttrItem entries and an int iHasMore, encoded in that order as an
 * int8 count, the items, then an int32. pack and unpack handle only the first chItemCount items
 * and require the count to be between 0 and 6. load reads the count but always loads six items
 * after it. Whenever a needed slot is null, an item is taken from TPool by AttrItem.CLASS_ID.
 * onRelease calls release on each held item and empties its slot. cutVer is normalized once and
 * then passed unchanged to every item.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class GSShareAwardRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// getClassId returns this value, which hides the base class's static CLASS_ID.
        /// </summary>
        public static new readonly int CLASS_ID = 419;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// With BASEVERSION 1 and CURRVERSION 55, a cutVer of 0 or 60 becomes 55, while 30 stays 30
        /// and is passed on to each AttrItem.
        /// </summary>
        public static readonly uint CURRVERSION = 55;
        /// <summary>
        /// Tells pack, unpack and visualize how many leading entries of astItems are in use; those
        /// methods only accept values from 0 to 6.
        /// </summary>
        public sbyte chItemCount;
        /// <summary>
        /// unpack can replace this array with one of exactly chItemCount slots when the current
        /// array is shorter than that count.
        /// </summary>
        public AttrItem[] astItems;
        public int iHasMore;

        public GSShareAwardRes()
        {
            // Only the slots are allocated here; items stay null until construct, pack, unpack or
            // load fetch them from the pool.
            astItems = new AttrItem[6];
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // The count is reset to 0, but all six slots are still constructed.
            this.chItemCount = 0;
            {
                for (int i = 0; i < 6; i++)
                {
                    // Calls construct on every slot; empty slots are first filled from the pool.
                    if (this.astItems[i] == null)
                    {
                        this.astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                    iRet = this.astItems[i].construct();
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
            }
            this.iHasMore = 0;
            return iRet;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // Buffer checks match the other wrappers, and only a successful pack overwrites buffer
            // and usedSize.
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }
        /// <summary>
        /// For example, chItemCount 2 writes the count, then astItems[0] and astItems[1], then
        /// iHasMore; slots 2 to 5 are not written.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The count is written before it is checked, so if a range check below fails, that
            // byte is already in destBuf.
            iRet = destBuf.writeInt8( this.chItemCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if ( 0 > this.chItemCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ( 6 < this.chItemCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Returns TDR_ERR_VAR_ARRAY_CONFLICT when the array has fewer slots than the count,
            // which the 0 to 6 checks do not exclude.
            if (this.astItems.Length < this.chItemCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            {
                for (int i = 0; i < this.chItemCount; i++)
                {
                    // A null slot within the count is filled from the pool and packed in whatever
                    // state it was fetched.
                    if (this.astItems[i] == null)
                    {
                        this.astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                    iRet = this.astItems[i].pack(ref destBuf, cutVer);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
            }
            iRet = destBuf.writeInt32(this.iHasMore);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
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
            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            // usedSize is updated even when unpack returns an error.
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt8(ref this.chItemCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // An out-of-range count stops decoding before any item is read, and chItemCount keeps
            // the bad value.
            if ( 0 > this.chItemCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ( 6 < this.chItemCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // If the array is too short, for example three slots for a count of 5, it is replaced
            // by a new array of five pooled items, and the old array's items are not carried over.
            if (this.astItems.Length < this.chItemCount)
            {
                this.astItems = new AttrItem[this.chItemCount];
                {
                    for (int i = 0; i < this.chItemCount; i++)
                    {
                        if (this.astItems[i] == null)
                        {
                            this.astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                        }
                    }
                }
            }
            {
                // Only the first chItemCount slots are decoded, and any later slots keep their
                // earlier contents.
                for (int i = 0; i < this.chItemCount; i++)
                {
                    if (this.astItems[i] == null)
                    {
                        this.astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                    iRet = this.astItems[i].unpack(ref srcBuf, cutVer);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
            }
            // iHasMore is read only after all counted items have been read.
            iRet = srcBuf.readInt32(ref this.iHasMore);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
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

            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // disableEndian runs before the version check and before anything is read.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The count read here is not range-checked, and the item loop below does not use it.
            iRet = srcBuf.readInt8(ref this.chItemCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The array is rebuilt with six pooled items only when shorter than six. Otherwise
            // the following loop fills any empty slot from the pool.
            if (this.astItems.Length < 6)
            {
                this.astItems = new AttrItem[6];
                {
                    for (int i = 0; i < 6; i++)
                    {
                        if (this.astItems[i] == null)
                        {
                            this.astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                        }
                    }
                }
            }
            {
                // Six items are always loaded whatever chItemCount says, so a count of 2 still
                // consumes six item encodings before iHasMore.
                for (int i = 0; i < 6; i++)
                {
                    if (this.astItems[i] == null)
                    {
                        this.astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                    iRet = this.astItems[i].load(ref srcBuf, cutVer);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
            }
            iRet = srcBuf.readInt32(ref this.iHasMore);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf buf = new TdrVisualBuf();
            TdrError.ErrorType ret = this.visualize(ref buf, indent, separator);
            buffer = buf.getVisualBuf();
            return ret;
        }
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // The count is printed in hex with two digits, for example 5 as 0x05.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chItemCount]", "0x{0:x2}", this.chItemCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The range checks run after the count is printed, so a count of 10 prints 0x0a and
            // then returns TDR_ERR_REFER_SURPASS_COUNT without printing the items or iHasMore.
            if ( 0 > this.chItemCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ( 6 < this.chItemCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            {
                for (int i = 0; i < this.chItemCount; i++)
                {
                    // Null slots within the count are skipped rather than taken from the pool, so
                    // the dump can show fewer items than the count.
                    if (this.astItems[i] == null)
                    {
                        continue;
                    }
                    // Prints an [astItems] header carrying index i before each item's own fields.
                    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astItems]", i, true);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                    // A negative indent is passed on unchanged; otherwise each item is printed one
                    // level deeper than this object.
                    if ( 0 > indent )
                    {
                        iRet = this.astItems[i].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        iRet = this.astItems[i].visualize(ref destBuf, indent + 1, separator);
                    }
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHasMore]", "{0:d}", this.iHasMore);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // Delegates after checking only the array length and size; the delegate always returns
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo as it was.
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        override public int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Static field that hides the base usereflection, set to 0 for this type.
        /// </summary>
        public new static int usereflection = 0;
        protected override void onRelease()
        {
            this.chItemCount = 0;
            // Goes through every slot in the array, not only the first chItemCount, so items past
            // the count are released too.
            if (astItems != null)
            {
                for (int i = 0; i < astItems.Length; i++)
                {
                    if (astItems[i] != null)
                    {
                        // Each item is released and its slot set to null, so a later construct,
                        // pack, unpack or load gets a new item from the pool.
                        astItems[i].release();
                        astItems[i] = null;
                    }                
                }
            }
            // The array itself is kept at its current length; only the count, the items and
            // iHasMore are reset.
            this.iHasMore = 0;
        }
        protected override void onUse()
        {
        }
    }
}
