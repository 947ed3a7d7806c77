/*
 * Holds a notification body made of one AttrItem, an award count, up to three award AttrItems and
 * a chosen index, and converts it to and from bytes through the tsf4g_tdr_csharp buffers. pack and
 * unpack use this order: stToGetAward, iAwardCount as Int32, iAwardCount award entries, then
 * iChoosedIdx as Int32. load always reads three award entries, whatever the count. Nested
 * AttrItems come from TPool when a slot is null, and onRelease releases each one it holds. Each
 * byte[] overload checks its array, wraps it in a pooled buffer and delegates to the buffer
 * overload of the same name.
 */
using System;

namespace Protocol
{
public class GSNextDayLoginInfoNtf : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
   {

        /// <summary>
        /// Taken from the pool in the constructor and in onUse. onRelease releases it and sets it
        /// to null, and construct, pack, unpack, load and visualize all dereference it.
        /// </summary>
        public AttrItem stToGetAward;
        /// <summary>
        /// pack, unpack and visualize return an error when this is below 0 or above 3; load reads
        /// it without that check.
        /// </summary>
        public Int32 iAwardCount;			/**<次数个数*/   /* 0~3 */
        /// <summary>
        /// The array keeps its length across onRelease, which clears only its slots. unpack
        /// replaces it only when it is shorter than the count just read.
        /// </summary>
        public AttrItem[] astAwards;
        /// <summary>
        /// Written and read as a plain Int32; this class never checks its range.
        /// </summary>
        public Int32 iChoosedIdx;			/**<玩家选择的索引*/   /* 0~INT_MAX */

        public static readonly Int32 CLASS_ID = 645;
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 55;
        public static int usereflection = 0;

        public GSNextDayLoginInfoNtf(){
            if (null == this.stToGetAward)
            {
			    this.stToGetAward = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
            }
            // Only the array is created; all three slots start null. They are filled from the pool
            // when construct, pack, unpack or load reaches them.
            this.astAwards = new AttrItem[3];
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // construct begins with stToGetAward, so that field must be non-null, as the
            // constructor and onUse leave it.
            ret = stToGetAward.construct();
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            // The count is set to 0, yet the loop below still fills and constructs all three
            // slots.
            this.iAwardCount = 0;

            for (int i1 = 0; i1 < 3; i1++)
            {
                // Empty slots are filled from the pool before construct is called on them.
                if ((null == this.astAwards[i1]))
                    this.astAwards[i1] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                ret = this.astAwards[i1].construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }

            this.iChoosedIdx = 0;

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, Int32 size, ref int usedSize, UInt32 cutVer)
        {
            if (((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            tsf4g_tdr_csharp.TdrWriteBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.pack(ref srcBuf, cutVer);

            if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                // buffer and usedSize are updated only when every field packed without error.
                buffer = srcBuf.getBeginPtr();
                usedSize = srcBuf.getUsedSize();
            }

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // CURRVERSION is 55. A cutVer of 7 passes through unchanged and reaches the nested
            // AttrItem calls, while 0 or 60 becomes 55.
            if ((0 == cutVer) || (cutVer > GSNextDayLoginInfoNtf.CURRVERSION))
                cutVer = GSNextDayLoginInfoNtf.CURRVERSION;

            if (cutVer < GSNextDayLoginInfoNtf.BASEVERSION)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // The clamped cutVer is passed to each nested pack, so all AttrItem entries are
            // written at the same version as this message.
            ret = this.stToGetAward.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            ret = destBuf.writeInt32(this.iAwardCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            // The count is already in destBuf when these checks run. A bad count therefore returns
            // after the count bytes and before any award entry is written.
            if (0 > this.iAwardCount)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            if (3 < this.iAwardCount)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            // With the constructor's three-slot array this check cannot trip for counts 0 to 3. It
            // trips only if astAwards was replaced by a shorter array.
            if (this.astAwards.Length < this.iAwardCount)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            // Only the first iAwardCount slots are written. For example, with a count of 2, slots
            // 0 and 1 go out and slot 2 is skipped even if it holds an item.
            for (int i1 = 0; i1 < this.iAwardCount; i1++)
            {
                if ((null == this.astAwards[i1]))
			        this.astAwards[i1] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);

                ret = this.astAwards[i1].pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }

            // Written after the variable-length awards, so its byte offset depends on iAwardCount.
            ret = destBuf.writeInt32(this.iChoosedIdx);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, Int32 size, ref int usedSize, UInt32 cutVer)
        {
            if (((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            // usedSize is assigned whether or not the inner unpack succeeded.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (cutVer > GSNextDayLoginInfoNtf.CURRVERSION))
                cutVer = GSNextDayLoginInfoNtf.CURRVERSION;

            if (cutVer < GSNextDayLoginInfoNtf.BASEVERSION)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Fields are read in the order pack writes them. stToGetAward must already be non-null
            // here.
            ret = this.stToGetAward.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            ret = srcBuf.readInt32(ref this.iAwardCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            // These checks run right after the read and before any award entry is touched. On a
            // bad count, iAwardCount keeps the out-of-range value that was read.
            if (0 > this.iAwardCount)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            if (3 < this.iAwardCount)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            // An array shorter than the count is replaced by a new one with exactly iAwardCount
            // slots, each filled from the pool.
            if (this.astAwards.Length < this.iAwardCount)
            {
                this.astAwards = new AttrItem[this.iAwardCount];
                for (int i2 = 0; i2 < this.iAwardCount; i2++)
                {
                    if ((null == this.astAwards[i2]))
                        this.astAwards[i2] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
            }

            // Slots at or past iAwardCount keep what they held before. For example, a count of 1
            // unpacks slot 0 and leaves slots 1 and 2 untouched.
            for (int i1 = 0; i1 < this.iAwardCount; i1++)
            {
                if ((null == this.astAwards[i1]))
			        this.astAwards[i1] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);

                ret = this.astAwards[i1].unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }

            ret = srcBuf.readInt32(ref this.iChoosedIdx);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, Int32 size, ref int usedSize, UInt32 cutVer)
        {
            if (((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // Called before any read; it is the first step in which load differs from unpack.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (cutVer > GSNextDayLoginInfoNtf.CURRVERSION))
                cutVer = GSNextDayLoginInfoNtf.CURRVERSION;

            if (cutVer < GSNextDayLoginInfoNtf.BASEVERSION)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = this.stToGetAward.load(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            // The count is read but not range-checked, and it does not decide how many award
            // entries follow.
            ret = srcBuf.readInt32(ref this.iAwardCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            // load uses a fixed three-entry layout, so an array shorter than 3 is replaced by a
            // new three-slot array filled from the pool.
            if (this.astAwards.Length < 3)
            {
                this.astAwards = new AttrItem[3];
                for (int i2 = 0; i2 < 3; i2++)
                {
                    if ((null == this.astAwards[i2]))
                        this.astAwards[i2] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);

                }
            }
            // Exactly three entries are read. For example, a stored count of 1 still loads slots
            // 0, 1 and 2 before iChoosedIdx is read.
            for (int i1 = 0; i1 < 3; i1++)
            {
                // Empty slots are filled from the pool before each entry is loaded.
                if ((null == this.astAwards[i1]))
                    this.astAwards[i1] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                ret = this.astAwards[i1].load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }

            ret = srcBuf.readInt32(ref this.iChoosedIdx);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, Int32 indent, char separator)
        {
            // The text built so far is assigned to buffer even when the inner visualize returns an
            // error.
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, Int32 indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stToGetAward]", true);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // A negative indent is passed to nested items unchanged; otherwise each level adds 1.
            // For example, indent 0 prints stToGetAward's fields at indent 1, while indent -1
            // keeps them at -1.
            if(0 > indent)
            {
                ret = this.stToGetAward.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = this.stToGetAward.visualize(ref destBuf, indent + 1, separator);
            }
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAwardCount]", "{0:d}", this.iAwardCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // The count line is printed before these checks, so a bad count leaves that line in
            // the output ahead of the returned error.
            if (0 > iAwardCount)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            if (3 < iAwardCount)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            for (int i1 = 0; i1 < this.iAwardCount; i1++)
            {
                // A null slot within the count prints nothing, not even its header line.
                if ((null == this.astAwards[i1]))
                    continue;
                ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astAwards]", i1, true);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
                if(0 > indent)
                {
                    ret = this.astAwards[i1].visualize(ref destBuf, indent, separator);
                }
                else
                {
                    ret = this.astAwards[i1].visualize(ref destBuf, indent + 1, separator);
                }
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }

            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iChoosedIdx]", "{0:d}", this.iChoosedIdx);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, Int32 size, ref UInt32 sizeInfo)
        {
            if (((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            // Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf, so neither getSizeInfo
            // overload yields a size.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return GSNextDayLoginInfoNtf.CLASS_ID;
        }

        protected override void onRelease()
        {
            // The nested item is given back through release and the reference is cleared, so this
            // object holds no released AttrItem afterwards.
            if (null != stToGetAward){
                 stToGetAward.release();
                 stToGetAward = null;
            }

            this.iAwardCount = 0;

            if (null != this.astAwards){
                // Every slot is cleared, not just the first iAwardCount, because construct and
                // load fill slots past the count.
                for (int i1 = 0; i1 < this.astAwards.Length; i1++)
                {
                    if (null != this.astAwards[i1])
                    {
                        this.astAwards[i1].release();
                        this.astAwards[i1] = null;
                    }
                }
            }

            this.iChoosedIdx = 0;

        }

        /// <summary>
        /// Only stToGetAward is restored. Award slots stay null until construct, pack, unpack or load fills
        /// them.
        /// </summary>
        protected override void onUse()
        {
            if (null == this.stToGetAward)
            {
			    this.stToGetAward = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
            }

        }


    }
}
