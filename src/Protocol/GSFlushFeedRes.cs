/*
 * Holds a count-prefixed list of up to 500 WatchElement entries and converts it to and from TDR
 * byte buffers and a readable text dump. Each byte-array entry point checks the buffer, takes a
 * pooled read or write buffer from TPool, and hands off to an overload that does the field work.
 * That overload clamps the requested version, handles iCount, and then calls the same method on
 * each element with that version. iCount decides how many array slots are packed, unpacked or
 * printed, and null slots are filled from TPool when pack, unpack or load reach them. onRelease
 * resets the count and releases every held element.
 */
namespace Protocol
{
   public  class GSFlushFeedRes : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        /// <summary>
        /// Number of leading astWatchElement slots that are live. pack, unpack and visualize accept
        /// only 0 to 500 and fail with MINUS_REFER_VALUE or REFER_SURPASS_COUNT outside that range.
        /// </summary>
        public int iCount;
        /// <summary>
        /// Backing array whose slots beyond iCount are kept but ignored by pack, unpack and
        /// visualize. Null slots are filled from TPool when pack, unpack or load reach them.
        /// </summary>
        public WatchElement[] astWatchElement;
        public static int usereflection;
        public  GSFlushFeedRes()
        {
            // Preallocates all 500 slots but leaves them null, so elements only appear when a
            // serialization method reaches a slot.
            astWatchElement = new WatchElement[500];
            for (int i = 0; i < 500; i++)
            {
            }
        }
        /// <summary>
        /// getClassId returns this value. New elements come from TPool by WatchElement's own
        /// CLASS_ID, not this one.
        /// </summary>
        public static readonly int CLASS_ID = 430;
        public static readonly uint BASEVERSION = 1U;
        /// <summary>
        /// Together with BASEVERSION this bounds the version range 1 to 51 that pack, unpack and
        /// load accept after clamping.
        /// </summary>
        public static readonly uint CURRVERSION = 51U;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Fails before touching the buffer if it is null, empty or smaller than size. On success,
        /// buffer is reassigned to the write buffer's start array, so the caller's reference may
        /// change, and usedSize becomes the bytes written. On failure, neither is updated.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((((null == buffer) || (0 == buffer.GetLength(0))) || (size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if ((tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == iRet))
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or one above CURRVERSION means the current version. For example, 0 and
            // 60 both become 51, while 20 stays 20 and is passed unchanged to every element's
            // pack.
            if (((cutVer == 0) 
                        || (GSFlushFeedRes.CURRVERSION < cutVer)))
            {
                cutVer = GSFlushFeedRes.CURRVERSION;
            }

            if ((GSFlushFeedRes.BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The layout is a 32-bit count followed by exactly iCount packed elements with no
            // per-element length. The count is written before the range checks below run.
            iRet = destBuf.writeInt32(this.iCount);
            if ((tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            
            if ((this.iCount < 0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if ((500 < this.iCount))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Guards the loop below from indexing past the array when it holds fewer slots than
            // the count.
            if ((this.astWatchElement.Length < this.iCount))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }

            for (int i = 0; i < this.iCount; i++)
            {
                if ((null == this.astWatchElement[i]))
                {
                    // A null slot inside the live range is filled from the pool, so a default
                    // element is packed instead of throwing.
                    this.astWatchElement[i] = tsf4g_tdr_csharp.TPool.Get<WatchElement>(WatchElement.CLASS_ID);
                }

                iRet = this.astWatchElement[i].pack(ref destBuf, cutVer);
                if ((tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet))
                {
                    return iRet;
                }
            }

            return iRet;
        }
        /// <summary>
        /// Unlike the pack wrapper, usedSize is set even when unpack fails, so it reports how far
        /// reading got.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((((null == buffer)
                        || (0 == buffer.GetLength(0)))
                        || (size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;

        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (((0 == cutVer) 
                        || (GSFlushFeedRes.CURRVERSION < cutVer)))
            {
                cutVer = GSFlushFeedRes.CURRVERSION;
            }

            if ((GSFlushFeedRes.BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // iCount is overwritten straight from the input, so a later failure leaves the object
            // with the new count and only some elements decoded.
            iRet = srcBuf.readInt32(ref this.iCount);
            if ((tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            
            if ((this.iCount < 0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if ((500 < this.iCount))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Replaces a short array with one of exactly iCount pooled slots. For example, an
            // array of 10 with an incoming count of 12 becomes a fresh 12-slot array.
            if ((this.astWatchElement.Length < this.iCount))
            {
                this.astWatchElement = new WatchElement[this.iCount];
                for (int i = 0; (i < this.iCount); i = (i + 1))
                {
                    if ((null == this.astWatchElement[i]))
                    {
                        this.astWatchElement[i] = tsf4g_tdr_csharp.TPool.Get<WatchElement>(WatchElement.CLASS_ID);
                    }

                }

            }

            // Each element reads its own bytes in turn, so an error at slot j stops decoding and
            // leaves the slots after j as they were.
            for (int j = 0; (j < this.iCount); j = (j + 1))
            {
                if ((null == this.astWatchElement[j]))
                {
                    this.astWatchElement[j] = tsf4g_tdr_csharp.TPool.Get<WatchElement>(WatchElement.CLASS_ID);
                }

                iRet = this.astWatchElement[j].unpack(ref srcBuf, cutVer);
                if ((tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet))
                {
                    return iRet;
                }

            }

            return iRet;
        }
        /// <summary>
        /// Same buffer checks and usedSize handling as the unpack wrapper, but the work is done by
        /// load.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((((null == buffer) || (0 == buffer.GetLength(0))) || (size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // Endian handling is switched off on srcBuf. Unlike unpack, iCount is read but neither
            // range-checked nor used to bound the loop: all 500 slots are always loaded, so the
            // input must carry a count followed by 500 elements.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (((0 == cutVer) 
                        || (GSFlushFeedRes.CURRVERSION < cutVer)))
            {
                cutVer = GSFlushFeedRes.CURRVERSION;
            }

            if ((GSFlushFeedRes.BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref this.iCount);
            if ((tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            
            // Ensures all 500 slots exist. An array shorter than 500 is replaced by one filled
            // entirely from the pool.
            if ((this.astWatchElement.Length < 500))
            {
                this.astWatchElement = new WatchElement[500];
                for (int i = 0; (i < 500); i = (i + 1))
                {
                    if ((null == this.astWatchElement[i]))
                    {
                        this.astWatchElement[i] = tsf4g_tdr_csharp.TPool.Get<WatchElement>(WatchElement.CLASS_ID);
                    }

                }

            }
            
            for (int j = 0; (j < 500); j = (j + 1))
            {
                if ((null == this.astWatchElement[j]))
                {
                    this.astWatchElement[j] = tsf4g_tdr_csharp.TPool.Get<WatchElement>(WatchElement.CLASS_ID);
                }

                iRet = this.astWatchElement[j].load(ref srcBuf, cutVer);
                if ((tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet))
                {
                    return iRet;
                }

            }

            return iRet;
        }
        /// <summary>
        /// Builds the dump in a new visual buffer and copies the text out even when an error stops
        /// it part way.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {

            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // The count is printed before it is range-checked, so an out-of-range value still
            // appears in the output before the error is returned.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
            if ((tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }

            if ((this.iCount < 0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if ((500 < this.iCount))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            
            for (int i = 0; (i < this.iCount); i = (i + 1))
            {
                // Null slots within the count are skipped rather than filled, so visualize never
                // takes elements from the pool.
                if ((null == this.astWatchElement[i]))
                {
                    continue;
                }

                iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astWatchElement]", i, true);
                if ((tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet))
                {
                    return iRet;
                }
            
                // A negative indent is passed through unchanged. Otherwise nested elements go one
                // level deeper; for example, indent 2 gives the elements indent 3.
                if ((0 > indent))
                {
                    iRet = this.astWatchElement[i].visualize(ref destBuf, indent, separator);
                }
                else
                {
                    iRet = this.astWatchElement[i].visualize(ref destBuf, (indent + 1), separator);
                }

                if ((tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet))
                {
                    return iRet;
                }
            }

            return iRet;
        }
        /// <summary>
        /// Checks the buffer, then delegates. Because the inner overload computes nothing, the
        /// result is TDR_ERR_HAVE_NOT_SET_SIZEINFO whenever the buffer passes the checks.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (((0 == buffer.GetLength(0))
                        || (size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // This type declares no size information, so sizeInfo is left unchanged.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        public override int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Clears the count, then releases every non-null slot across the whole array, not only the
        /// first iCount. Each slot is nulled so a reused instance does not keep elements it has
        /// already released.
        /// </summary>
        protected override void onRelease()
        {
            this.iCount = 0;
            if (null != this.astWatchElement)
            {
                for (uint i = 0; (i < this.astWatchElement.Length);  i++)
                {
                    if (null != this.astWatchElement[i])
                    {
                        this.astWatchElement[i].release();
                        this.astWatchElement[i] = null;
                    }
                }
            }
        }
        protected override void onUse()
        {
        }
    }
}
