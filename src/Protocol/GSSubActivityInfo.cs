/*
 * Converts one record of fifteen int fields, six strings and three AttrItem arrays of 5, 6 and 5
 * slots between objects and bytes, in two incompatible encodings. load reads a fixed-width form
 * with full-width strings and every slot. pack and unpack share a compact form with
 * length-prefixed, zero-terminated strings and only as many items as each count field gives. Each
 * path clamps cutVer first and passes the clamped value to every nested AttrItem. Nested items
 * come from TPool on demand and are handed to release in onRelease, and visualize prints the same
 * fields as labeled text.
 */
namespace Protocol
{
    /// <summary>
    /// This class mirrors one protocol struct. The field order in load, pack, unpack and visualize
    /// defines the wire layout, and the four methods must be changed together.
    /// </summary>
    public class GSSubActivityInfo : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        /// <summary>
        /// getClassId returns this value. Each TPool.Get call in this class passes AttrItem's own
        /// CLASS_ID together with the type argument.
        /// </summary>
        public static readonly int CLASS_ID = 0x288;

        // Methods
        public GSSubActivityInfo()
        {
            // Strings start empty, the same value onRelease restores. A fresh object and a
            // released one therefore hold equal strings before any load or unpack.
            this.szDesc = string.Empty;
            this.szJumpType = string.Empty;
            this.szJumpArg = string.Empty;
            // The arrays get their full widths of 5, 6 and 5, but every slot starts null.
            // construct, load and pack fill slots from TPool as they reach them, and visualize
            // skips null slots.
            this.astRewards = new AttrItem[5];
            this.szTitle = string.Empty;
            this.szCanRewardTip = string.Empty;
            this.szCanRewardAnim = string.Empty;
            // Six slots for items, matching the 6 slots that load and construct walk and the upper
            // limit that pack and unpack allow for iItemCount.
            this.astItems = new AttrItem[6];
            // Special rewards share the width of 5 with astRewards, and both arrays go through
            // identical code paths on different fields.
            this.astSpecialRewards = new AttrItem[5];
        }

        /// <summary>
        /// This method resets the scalars and returns the first error from construct on a nested
        /// item. Because it returns early, later fields may keep their old values after a failure.
        /// A null array slot, as after onRelease, is filled from the pool first.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            // ret stays TDR_NO_ERROR unless a nested construct fails. The final return therefore
            // reports success only after all 16 nested items (5 + 6 + 5) were constructed.
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            this.iSubId = 0;
            this.iRewardCount = 0;
            // All 5 slots are constructed regardless of iRewardCount, which was just set to 0, so
            // on success no slot in this array is left null. The loop indexes 5 slots, so
            // astRewards must have at least 5 elements when it runs.
            for (int i = 0; i < 5; i++)
            {
                if (null == this.astRewards[i])
                {
                    this.astRewards[i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                ret = this.astRewards[i].construct();
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            this.iProgress = 0;
            this.iTotalProgress = 0;
            this.iDataType = 0;
            this.iStatus = 0;
            this.iIsShowProgress = 0;
            this.iIsWaitPreOpen = 0;
            this.iIsShow = 0;
            this.iItemCount = 0;
            // This loop indexes 6 slots, so astItems must be at least 6 long, as the constructor
            // and the replacement in load make it.
            for (int j = 0; j < 6; j++)
            {
                if (null == this.astItems[j])
                {
                    this.astItems[j] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                ret = this.astItems[j].construct();
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            this.iSubType = 0;
            this.iActiveDaysUnlock = 0;
            this.iSpecialRewardCount = 0;
            // The same precondition holds for special rewards: astSpecialRewards must have at
            // least 5 elements when this loop runs.
            for (int k = 0; k < 5; k++)
            {
                if (null == this.astSpecialRewards[k])
                {
                    this.astSpecialRewards[k] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                ret = this.astSpecialRewards[k].construct();
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            this.iTimesLimit = 0;
            this.iFinishTimes = 0;
            return ret;
        }

        /// <summary>
        /// Overrides the WTdrObject member so callers can get CLASS_ID from an instance without
        /// naming the type.
        /// </summary>
        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Wraps a raw byte range in a read buffer and delegates to the overload below, which
        /// ignores its input. Whenever the parameter checks pass, the result is therefore
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // size may be smaller than the buffer. A size larger than the buffer, or an empty
            // buffer, is rejected before a pooled read buffer is taken. This overload does not
            // check for null, so a null buffer throws.
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            return this.getSizeInfo(srcBuf, ref sizeInfo);
        }

        /// <summary>
        /// sizeInfo is never assigned on any path, so it keeps whatever the caller passed in and
        /// must not be read as a result.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // This struct has no size-info field, so this method always returns
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// Validates the byte array, wraps its first size bytes in a read buffer and runs the
        /// fixed-width load below.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // This check runs after the null test, so GetLength is never called on null. A size of
            // 0 or a negative size passes this test and is left to TdrReadBufGet.
            if (size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            // cutVer is passed on unchanged, and the inner load does the clamping.
            tsf4g_tdr_csharp.TdrError.ErrorType errorType = this.load(ref srcBuf, cutVer);
            // usedSize is reported even on failure, and then it counts the bytes consumed up to
            // the error.
            usedSize = srcBuf.getUsedSize();
            return errorType;
        }

        /// <summary>
        /// load reads the fixed-size layout. Strings use readCString at their full LENGTH_ width
        /// without a size prefix, and every reward or item array reads all of its slots (5, 6 and
        /// 5) whatever its count field holds. This layout is not the same as the pack/unpack layout
        /// and must not be mixed with it. Endian conversion is switched off on srcBuf, and the
        /// buffer stays in that state after the call.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType t_ErrorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 means "current version". A value above CURRVERSION is clamped down to
            // it. For example, 0 or 0x40 both become 0x37, and 0x20 is kept as it is.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            // BASEVERSION is 1, so after clamping only a cutVer below 1 could fail here. Because 0
            // has already been mapped to CURRVERSION, this check cannot fail with the current
            // constants.
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Fields are read in the same order pack writes them, but strings and arrays use fixed
            // widths here. iSubId comes first in both forms.
            t_ErrorType = srcBuf.readInt32(ref this.iSubId);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            uint szDesc_len = LENGTH_szDesc;
            // The cast chain only turns the uint width into the int that readCString takes. For
            // LENGTH_szDesc 0x100 the argument is 256. Each read stops the method at its first
            // error and leaves later fields untouched.
            t_ErrorType = srcBuf.readCString(ref this.szDesc, ((int)((uint)(((long)((ulong)szDesc_len)))))); ;
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            uint szJumpType_len = LENGTH_szJumpType;
            // szJumpType has the narrower width 0x20, so 32 is passed here.
            t_ErrorType = srcBuf.readCString(ref this.szJumpType, ((int)((uint)(((long)((ulong)szJumpType_len)))))); ;
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            uint szJumpArg_len = LENGTH_szJumpArg;
            // szJumpArg uses width 0x100, so 256 is passed.
            t_ErrorType = srcBuf.readCString(ref this.szJumpArg, ((int)((uint)(((long)((ulong)szJumpArg_len)))))); ;
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // load does not check this count against 0..5 as unpack does. Whatever value arrives
            // is stored, and only pack or visualize range-check it later.
            t_ErrorType = srcBuf.readInt32(ref this.iRewardCount);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }

            // Full-width slots are required here because the loop below always loads 5 entries. A
            // shorter array, such as one left by unpack, is replaced. The new slots are filled
            // from the pool, so none of them are null.
            if (this.astRewards.Length < 5)
            {
                this.astRewards = new AttrItem[5];
                for (int _i = 0; _i < 5; _i++)
                {
                    if (null == this.astRewards[_i])
                    {
                        this.astRewards[_i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
            }

            // Existing slots are reused; a slot nulled by onRelease is filled from the pool before
            // it is loaded.
            for (int i = 0; i < 5; i++)
            {
                if (null == this.astRewards[i])
                {
                    this.astRewards[i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                // Nested items are loaded with the clamped cutVer. Each AttrItem therefore sees a
                // value between this class's BASEVERSION and CURRVERSION rather than the caller's
                // raw value.
                t_ErrorType = this.astRewards[i].load(ref srcBuf, cutVer);
                if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return t_ErrorType;
                }
            }
            // The four progress and status integers follow the reward slots directly, with nothing
            // in between.
            t_ErrorType = srcBuf.readInt32(ref this.iProgress);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = srcBuf.readInt32(ref this.iTotalProgress);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = srcBuf.readInt32(ref this.iDataType);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = srcBuf.readInt32(ref this.iStatus);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            uint szTitle_len = LENGTH_szTitle;
            // szTitle uses LENGTH_szTitle 0x80, so 128 is passed as its width.
            t_ErrorType = srcBuf.readCString(ref this.szTitle, ((int)((uint)(((long)((ulong)szTitle_len)))))); ;
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = srcBuf.readInt32(ref this.iIsShowProgress);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = srcBuf.readInt32(ref this.iIsWaitPreOpen);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = srcBuf.readInt32(ref this.iIsShow);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            uint szCanRewardTip_len = LENGTH_szCanRewardTip;
            // The tip string is 0x100 wide, so 256 is passed.
            t_ErrorType = srcBuf.readCString(ref this.szCanRewardTip, ((int)((uint)(((long)((ulong)szCanRewardTip_len)))))); ;
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            uint szCanRewardAnim_len = LENGTH_szCanRewardAnim;
            // The animation string is 0x20 wide, so 32 is passed.
            t_ErrorType = srcBuf.readCString(ref this.szCanRewardAnim, ((int)((uint)(((long)((ulong)szCanRewardAnim_len)))))); ;
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // As with iRewardCount, load stores this count without a range check. The 6 slot reads
            // below do not depend on it.
            t_ErrorType = srcBuf.readInt32(ref this.iItemCount);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }

            // Width 6 here. An astItems that unpack left shorter is replaced the same way as for
            // rewards before all 6 slots are loaded.
            if (this.astItems.Length < 6)
            {
                this.astItems = new AttrItem[6];
                for (int _i = 0; _i < 6; _i++)
                {
                    if (null == this.astItems[_i])
                    {
                        this.astItems[_i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
            }

            // All 6 item slots are read even when iItemCount is smaller, so the fixed layout
            // always contains 6 nested items.
            for (int i = 0; i < 6; i++)
            {
                if (null == this.astItems[i])
                {
                    this.astItems[i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                t_ErrorType = this.astItems[i].load(ref srcBuf, cutVer);
                if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return t_ErrorType;
                }
            }
            // iSubType and iActiveDaysUnlock sit between the items and the special reward count in
            // every encoding.
            t_ErrorType = srcBuf.readInt32(ref this.iSubType);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = srcBuf.readInt32(ref this.iActiveDaysUnlock);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // This count is unchecked like the other two. The 5 special reward slots below are
            // read whatever its value.
            t_ErrorType = srcBuf.readInt32(ref this.iSpecialRewardCount);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }

            // Width 5 for special rewards, with the same replacement rule as the two arrays above.
            if (this.astSpecialRewards.Length < 5)
            {
                this.astSpecialRewards = new AttrItem[5];
                for (int _i = 0; _i < 5; _i++)
                {
                    if (null == this.astSpecialRewards[_i])
                    {
                        this.astSpecialRewards[_i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
            }

            for (int i = 0; i < 5; i++)
            {
                if (null == this.astSpecialRewards[i])
                {
                    this.astSpecialRewards[i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                t_ErrorType = this.astSpecialRewards[i].load(ref srcBuf, cutVer);
                if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return t_ErrorType;
                }
            }
            // The final two integers close the fixed layout, and nothing after iFinishTimes is
            // read.
            t_ErrorType = srcBuf.readInt32(ref this.iTimesLimit);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = srcBuf.readInt32(ref this.iFinishTimes);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }

            // Reaching here means every read succeeded. If readInt32 takes 4 bytes and readCString
            // takes the width it is given, this layout spans 60 bytes of integers and 960 of
            // strings around its 16 nested items.
            return t_ErrorType;
        }

        /// <summary>
        /// This method returns nested items to the pool and nulls their slots but keeps the arrays.
        /// After this, construct, pack, unpack and load refill slots on demand.
        /// </summary>
        protected override void onRelease()
        {
            // Every field is reset in wire order: scalars go to 0 and strings to string.Empty,
            // matching what the constructor and construct set.
            this.iSubId = 0;
            this.szDesc = string.Empty;
            this.szJumpType = string.Empty;
            this.szJumpArg = string.Empty;
            this.iRewardCount = 0;
            // The null test allows for a public array field set to null from outside. The loop
            // walks the array's own Length, so an array that unpack replaced with a different size
            // is released in full.
            if (this.astRewards != null)
            {
                for (int i0 = 0; i0 < this.astRewards.Length; i0++)
                {
                    if (this.astRewards[i0] != null)
                    {
                        // release is called before the slot is cleared, so no item handed to
                        // release is still referenced from this object afterwards.
                        this.astRewards[i0].release();
                        this.astRewards[i0] = null;
                    }
                }
            }
            this.iProgress = 0;
            this.iTotalProgress = 0;
            this.iDataType = 0;
            this.iStatus = 0;
            this.szTitle = string.Empty;
            this.iIsShowProgress = 0;
            this.iIsWaitPreOpen = 0;
            this.iIsShow = 0;
            this.szCanRewardTip = string.Empty;
            this.szCanRewardAnim = string.Empty;
            this.iItemCount = 0;
            // Same release loop for items, walking however many slots astItems currently has.
            if (this.astItems != null)
            {
                for (int i1 = 0; i1 < this.astItems.Length; i1++)
                {
                    if (this.astItems[i1] != null)
                    {
                        this.astItems[i1].release();
                        this.astItems[i1] = null;
                    }
                }
            }
            this.iSubType = 0;
            this.iActiveDaysUnlock = 0;
            this.iSpecialRewardCount = 0;
            // Same release loop for special rewards.
            if (this.astSpecialRewards != null)
            {
                for (int i2 = 0; i2 < this.astSpecialRewards.Length; i2++)
                {
                    if (this.astSpecialRewards[i2] != null)
                    {
                        this.astSpecialRewards[i2].release();
                        this.astSpecialRewards[i2] = null;
                    }
                }
            }
            this.iTimesLimit = 0;
            this.iFinishTimes = 0;
        }

        /// <summary>
        /// Pooled reuse needs no extra setup, because onRelease already cleared the state.
        /// </summary>
        protected override void onUse()
        {
        }

        /// <summary>
        /// Validates the array, wraps it in a write buffer limited to size and runs the compact
        /// pack below. A null or empty array, or a size larger than the array, fails before any
        /// write.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (((buffer == null) || (buffer.GetLength(0) == 0)) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            // buffer and usedSize are updated only on success. getBeginPtr may return a different
            // array if the write buffer grew, so callers must use the returned reference.
            if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }

        /// <summary>
        /// Writes the compact encoding that unpack reads back: integers, length-prefixed strings
        /// and count-limited arrays, in one fixed field order.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType t_ErrorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Same clamp as in load and unpack. The clamped value is what each nested
            // AttrItem.pack receives.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // iSubId leads the compact form, as it does in load.
            t_ErrorType = destBuf.writeInt32(this.iSubId);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // Each string is written as a 4-byte length placeholder, then the text, then an
            // explicit zero byte. Afterwards the placeholder is overwritten with the number of
            // bytes from szDesc_pos up to the current position. The length therefore includes the
            // zero byte, which is what unpack expects. For example, "ab" writes length 3 if
            // writeCString emits only the two characters. Reordering the reserve, the write, or
            // the patch would break the length that unpack checks.
            int szDesc_size_pos = destBuf.getUsedSize();
            t_ErrorType = destBuf.reserve(4);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // szDesc_pos is taken after the reserve, so the 4 prefix bytes are not counted. For
            // example, if usedSize is 4 before the reserve, the prefix goes at 4 and the text
            // starts at 8.
            int szDesc_pos = destBuf.getUsedSize();
            uint szDesc_len = LENGTH_szDesc;
            // LENGTH_szDesc 0x100 is passed as the limit for the text written here.
            t_ErrorType = destBuf.writeCString(ref this.szDesc, ((int)(((uint)((long)((ulong)szDesc_len)))))); ;
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // This terminator is counted in szDesc_size below. unpack strips exactly one trailing
            // zero, so this byte must stay.
            t_ErrorType = destBuf.writeUInt8(0);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // If writeCString emits nothing for an empty string, the size here is 1, the zero byte
            // alone, which is exactly the smallest prefix unpack accepts.
            int szDesc_size = destBuf.getUsedSize() - szDesc_pos;
            // This writes into the 4 reserved bytes at szDesc_size_pos, not at the end. The next
            // field is still written after the zero byte.
            t_ErrorType = destBuf.writeUInt32(((uint)(szDesc_size)), szDesc_size_pos);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // szJumpType repeats the reserve, write, terminate and patch sequence with its own
            // positions, limited by LENGTH_szJumpType 0x20.
            int szJumpType_size_pos = destBuf.getUsedSize();
            t_ErrorType = destBuf.reserve(4);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            int szJumpType_pos = destBuf.getUsedSize();
            uint szJumpType_len = LENGTH_szJumpType;
            t_ErrorType = destBuf.writeCString(ref this.szJumpType, ((int)(((uint)((long)((ulong)szJumpType_len)))))); ;
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = destBuf.writeUInt8(0);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            int szJumpType_size = destBuf.getUsedSize() - szJumpType_pos;
            t_ErrorType = destBuf.writeUInt32(((uint)(szJumpType_size)), szJumpType_size_pos);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // The same sequence for szJumpArg, limited by 0x100.
            int szJumpArg_size_pos = destBuf.getUsedSize();
            t_ErrorType = destBuf.reserve(4);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            int szJumpArg_pos = destBuf.getUsedSize();
            uint szJumpArg_len = LENGTH_szJumpArg;
            t_ErrorType = destBuf.writeCString(ref this.szJumpArg, ((int)(((uint)((long)((ulong)szJumpArg_len)))))); ;
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = destBuf.writeUInt8(0);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            int szJumpArg_size = destBuf.getUsedSize() - szJumpArg_pos;
            t_ErrorType = destBuf.writeUInt32(((uint)(szJumpArg_size)), szJumpArg_size_pos);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = destBuf.writeInt32(this.iRewardCount);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // The count is written before it is validated. On a negative or too-large count the
            // buffer already holds the count when the error returns, so callers must discard
            // destBuf on any error.
            if (0 > this.iRewardCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (5 < this.iRewardCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // This check is reached only when the count is between 0 and 5. A shorter array, for
            // example one shrunk by unpack to iRewardCount elements, fails here rather than
            // indexing past its end.
            if (this.astRewards.Length < this.iRewardCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // i is declared once and reused by all three element loops in this method.
            int i;
            // Only the first iRewardCount elements go on the wire, with no padding up to 5. unpack
            // reads the same count back. Empty slots are filled from the pool so that pack never
            // dereferences null.
            for (i = 0; i < this.iRewardCount; i++)
            {
                if (null == this.astRewards[i])
                {
                    this.astRewards[i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                // Each nested pack appends its own bytes with no per-element length here. Element
                // boundaries on the wire come only from AttrItem's encoding.
                t_ErrorType = this.astRewards[i].pack(ref destBuf, cutVer);
                if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return t_ErrorType;
                }
            }
            // The scalars after the reward elements are written back to back with no padding.
            t_ErrorType = destBuf.writeInt32(this.iProgress);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = destBuf.writeInt32(this.iTotalProgress);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = destBuf.writeInt32(this.iDataType);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = destBuf.writeInt32(this.iStatus);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // szTitle follows the same length-prefix sequence with limit 0x80.
            int szTitle_size_pos = destBuf.getUsedSize();
            t_ErrorType = destBuf.reserve(4);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            int szTitle_pos = destBuf.getUsedSize();
            uint szTitle_len = LENGTH_szTitle;
            t_ErrorType = destBuf.writeCString(ref this.szTitle, ((int)(((uint)((long)((ulong)szTitle_len)))))); ;
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = destBuf.writeUInt8(0);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            int szTitle_size = destBuf.getUsedSize() - szTitle_pos;
            t_ErrorType = destBuf.writeUInt32(((uint)(szTitle_size)), szTitle_size_pos);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = destBuf.writeInt32(this.iIsShowProgress);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = destBuf.writeInt32(this.iIsWaitPreOpen);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = destBuf.writeInt32(this.iIsShow);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // szCanRewardTip follows the same sequence with limit 0x100.
            int szCanRewardTip_size_pos = destBuf.getUsedSize();
            t_ErrorType = destBuf.reserve(4);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            int szCanRewardTip_pos = destBuf.getUsedSize();
            uint szCanRewardTip_len = LENGTH_szCanRewardTip;
            t_ErrorType = destBuf.writeCString(ref this.szCanRewardTip, ((int)(((uint)((long)((ulong)szCanRewardTip_len)))))); ;
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = destBuf.writeUInt8(0);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            int szCanRewardTip_size = destBuf.getUsedSize() - szCanRewardTip_pos;
            t_ErrorType = destBuf.writeUInt32(((uint)(szCanRewardTip_size)), szCanRewardTip_size_pos);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // szCanRewardAnim follows the same sequence with limit 0x20.
            int szCanRewardAnim_size_pos = destBuf.getUsedSize();
            t_ErrorType = destBuf.reserve(4);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            int szCanRewardAnim_pos = destBuf.getUsedSize();
            uint szCanRewardAnim_len = LENGTH_szCanRewardAnim;
            t_ErrorType = destBuf.writeCString(ref this.szCanRewardAnim, ((int)(((uint)((long)((ulong)szCanRewardAnim_len)))))); ;
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = destBuf.writeUInt8(0);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            int szCanRewardAnim_size = destBuf.getUsedSize() - szCanRewardAnim_pos;
            t_ErrorType = destBuf.writeUInt32(((uint)(szCanRewardAnim_size)), szCanRewardAnim_size_pos);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // As with rewards, the item count is already in destBuf by the time the range checks
            // below can reject it.
            t_ErrorType = destBuf.writeInt32(this.iItemCount);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            if (0 > this.iItemCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            // Items allow up to 6 elements, one more than either reward array.
            if (6 < this.iItemCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // A slot array shorter than iItemCount fails here instead of throwing IndexOutOfRange.
            if (this.astItems.Length < this.iItemCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // Only iItemCount items go on the wire. Slots past the count are not written, even if
            // they are filled.
            for (i = 0; i < this.iItemCount; i++)
            {
                if (null == this.astItems[i])
                {
                    this.astItems[i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                t_ErrorType = this.astItems[i].pack(ref destBuf, cutVer);
                if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return t_ErrorType;
                }
            }
            t_ErrorType = destBuf.writeInt32(this.iSubType);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = destBuf.writeInt32(this.iActiveDaysUnlock);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // The special reward count is written first and then checked against 0..5, like the
            // other two counts.
            t_ErrorType = destBuf.writeInt32(this.iSpecialRewardCount);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            if (0 > this.iSpecialRewardCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (5 < this.iSpecialRewardCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // This check is the same length guard as for rewards, applied to special rewards with
            // a limit of 5.
            if (this.astSpecialRewards.Length < this.iSpecialRewardCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // An empty slot within the count is filled from TPool and packed in the state that
            // TPool.Get returns it.
            for (i = 0; i < this.iSpecialRewardCount; i++)
            {
                if (null == this.astSpecialRewards[i])
                {
                    this.astSpecialRewards[i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                t_ErrorType = this.astSpecialRewards[i].pack(ref destBuf, cutVer);
                if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return t_ErrorType;
                }
            }
            // The last two integers end the compact form. Together with the string prefixes and
            // the three counts, the reader gets every length it needs from the data itself.
            t_ErrorType = destBuf.writeInt32(this.iTimesLimit);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = destBuf.writeInt32(this.iFinishTimes);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            return t_ErrorType;
        }

        /// <summary>
        /// Mirrors the load wrapper for the compact form: validates the array, wraps size bytes and
        /// runs unpack.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if (size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType errorType = this.unpack(ref srcBuf, cutVer);
            // usedSize reflects the bytes consumed even when an error is returned.
            usedSize = srcBuf.getUsedSize();
            return errorType;
        }

        /// <summary>
        /// unpack reads the variable layout written by pack: length-prefixed strings and only as
        /// many array entries as each count field gives. Counts are limited to 0..5, 0..6 and 0..5
        /// before any element is read.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType t_ErrorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            t_ErrorType = srcBuf.readInt32(ref this.iSubId);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // Each string is read as a uint prefix and then checked three ways before its text is
            // read: against the bytes left, against the field's LENGTH_, and against the minimum
            // of 1. For example, a prefix of 0x200 with 1000 bytes left passes the first test and
            // fails with TDR_ERR_STR_LEN_TOO_BIG.
            uint szDesc_size = 0;
            t_ErrorType = srcBuf.readUInt32(ref szDesc_size);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // This test comes first, so a prefix larger than the remaining input fails before any
            // text is read. A prefix of 0 passes here and is caught two checks later.
            if (szDesc_size > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (LENGTH_szDesc < szDesc_size)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // A prefix of 0 leaves no room for the zero byte that pack always writes, so it is
            // rejected.
            if (1 > szDesc_size)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // readCString is given the full prefix, terminator included, which matches the bytes
            // pack counted.
            t_ErrorType = srcBuf.readCString(ref this.szDesc, ((int)(szDesc_size)));
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // The size check above already rejects a size below 1. This index therefore assumes
            // readCString returns at least one character for a size of at least 1. If readCString
            // returned an empty string, this line would throw instead of returning an error code.
            if (this.szDesc[this.szDesc.Length - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                // When the read string ends in its zero, as for prefix 3 over 'a', 'b', 0, Remove
                // drops that one char and leaves "ab".
                this.szDesc = this.szDesc.Remove(this.szDesc.Length - 1, 1);
            }
            // szJumpType repeats the prefix, bounds, read and strip steps with the tighter limit
            // 0x20, so a prefix of 33 fails as too big.
            uint szJumpType_size = 0;
            t_ErrorType = srcBuf.readUInt32(ref szJumpType_size);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            if (szJumpType_size > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (LENGTH_szJumpType < szJumpType_size)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szJumpType_size)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            t_ErrorType = srcBuf.readCString(ref this.szJumpType, ((int)(szJumpType_size)));
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            if (this.szJumpType[this.szJumpType.Length - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                this.szJumpType = this.szJumpType.Remove(this.szJumpType.Length - 1, 1);
            }
            // szJumpArg uses the same steps with limit 0x100.
            uint szJumpArg_size = 0;
            t_ErrorType = srcBuf.readUInt32(ref szJumpArg_size);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            if (szJumpArg_size > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (LENGTH_szJumpArg < szJumpArg_size)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szJumpArg_size)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            t_ErrorType = srcBuf.readCString(ref this.szJumpArg, ((int)(szJumpArg_size)));
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            if (this.szJumpArg[this.szJumpArg.Length - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                this.szJumpArg = this.szJumpArg.Remove(this.szJumpArg.Length - 1, 1);
            }
            // readInt32 writes straight into the field, so when a range check below fails,
            // iRewardCount keeps the rejected value. For example, 7 stays in the field after
            // TDR_ERR_REFER_SURPASS_COUNT is returned.
            t_ErrorType = srcBuf.readInt32(ref this.iRewardCount);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            if (0 > this.iRewardCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (5 < this.iRewardCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // The array is grown only when it is shorter than the count, and then to exactly the
            // count, not to 5. Later calls to load therefore still rely on the length check there
            // to restore the full 5 slots. A larger existing array is kept, and its unused tail
            // keeps whatever it held before.
            if (this.astRewards.Length < this.iRewardCount)
            {
                // For example, a count of 3 against an empty array gives a new 3-slot array. A
                // count of 3 against the constructor's 5-slot array keeps that array.
                this.astRewards = new AttrItem[this.iRewardCount];
                for (int _i = 0; _i < this.iRewardCount; _i++)
                {
                    if (null == this.astRewards[_i])
                    {
                        this.astRewards[_i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
            }

            // i is shared by the three element loops below, as in pack.
            int i;
            // This null fill also covers an existing array whose slots were nulled by onRelease.
            for (i = 0; i < this.iRewardCount; i++)
            {
                if (null == this.astRewards[i])
                {
                    this.astRewards[i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                // Each nested unpack consumes its element from srcBuf, so the next read continues
                // where the last element stopped.
                t_ErrorType = this.astRewards[i].unpack(ref srcBuf, cutVer);
                if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return t_ErrorType;
                }
            }
            t_ErrorType = srcBuf.readInt32(ref this.iProgress);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = srcBuf.readInt32(ref this.iTotalProgress);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = srcBuf.readInt32(ref this.iDataType);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = srcBuf.readInt32(ref this.iStatus);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // szTitle uses the same steps with limit 0x80, so prefixes from 1 to 128 are accepted
            // when that many bytes remain.
            uint szTitle_size = 0;
            t_ErrorType = srcBuf.readUInt32(ref szTitle_size);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            if (szTitle_size > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (LENGTH_szTitle < szTitle_size)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szTitle_size)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            t_ErrorType = srcBuf.readCString(ref this.szTitle, ((int)(szTitle_size)));
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            if (this.szTitle[this.szTitle.Length - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                this.szTitle = this.szTitle.Remove(this.szTitle.Length - 1, 1);
            }
            t_ErrorType = srcBuf.readInt32(ref this.iIsShowProgress);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = srcBuf.readInt32(ref this.iIsWaitPreOpen);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = srcBuf.readInt32(ref this.iIsShow);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // szCanRewardTip goes through the same steps with limit 0x100.
            uint szCanRewardTip_size = 0;
            t_ErrorType = srcBuf.readUInt32(ref szCanRewardTip_size);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            if (szCanRewardTip_size > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (LENGTH_szCanRewardTip < szCanRewardTip_size)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szCanRewardTip_size)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            t_ErrorType = srcBuf.readCString(ref this.szCanRewardTip, ((int)(szCanRewardTip_size)));
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            if (this.szCanRewardTip[this.szCanRewardTip.Length - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                this.szCanRewardTip = this.szCanRewardTip.Remove(this.szCanRewardTip.Length - 1, 1);
            }
            // szCanRewardAnim goes through the same steps with limit 0x20.
            uint szCanRewardAnim_size = 0;
            t_ErrorType = srcBuf.readUInt32(ref szCanRewardAnim_size);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            if (szCanRewardAnim_size > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (LENGTH_szCanRewardAnim < szCanRewardAnim_size)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szCanRewardAnim_size)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            t_ErrorType = srcBuf.readCString(ref this.szCanRewardAnim, ((int)(szCanRewardAnim_size)));
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            if (this.szCanRewardAnim[this.szCanRewardAnim.Length - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                this.szCanRewardAnim = this.szCanRewardAnim.Remove(this.szCanRewardAnim.Length - 1, 1);
            }
            // As with iRewardCount, this field keeps the value even if the checks below reject it.
            t_ErrorType = srcBuf.readInt32(ref this.iItemCount);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            if (0 > this.iItemCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            // Items may number up to 6 here, matching the limit in pack.
            if (6 < this.iItemCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Same growth rule as for rewards: only a shorter array is replaced, and it is
            // replaced with exactly iItemCount slots.
            if (this.astItems.Length < this.iItemCount)
            {
                // For a count of 6 against an empty array, a new 6-slot array is built. A count of
                // 2 against the constructor's 6-slot array keeps that array.
                this.astItems = new AttrItem[this.iItemCount];
                for (int _i = 0; _i < this.iItemCount; _i++)
                {
                    if (null == this.astItems[_i])
                    {
                        this.astItems[_i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
            }

            // Each item's unpack continues from where the previous element stopped in srcBuf.
            for (i = 0; i < this.iItemCount; i++)
            {
                if (null == this.astItems[i])
                {
                    this.astItems[i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                t_ErrorType = this.astItems[i].unpack(ref srcBuf, cutVer);
                if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return t_ErrorType;
                }
            }
            // iSubType and iActiveDaysUnlock are plain reads between the items and the special
            // rewards.
            t_ErrorType = srcBuf.readInt32(ref this.iSubType);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = srcBuf.readInt32(ref this.iActiveDaysUnlock);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // The special reward count is read straight into its field before its range check.
            t_ErrorType = srcBuf.readInt32(ref this.iSpecialRewardCount);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            if (0 > this.iSpecialRewardCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (5 < this.iSpecialRewardCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Same growth rule, with special rewards capped at 5.
            if (this.astSpecialRewards.Length < this.iSpecialRewardCount)
            {
                this.astSpecialRewards = new AttrItem[this.iSpecialRewardCount];
                for (int _i = 0; _i < this.iSpecialRewardCount; _i++)
                {
                    if (null == this.astSpecialRewards[_i])
                    {
                        this.astSpecialRewards[_i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
            }

            // Special rewards are the last of the three arrays, and only the two trailing integers
            // follow them.
            for (i = 0; i < this.iSpecialRewardCount; i++)
            {
                if (null == this.astSpecialRewards[i])
                {
                    this.astSpecialRewards[i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                t_ErrorType = this.astSpecialRewards[i].unpack(ref srcBuf, cutVer);
                if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return t_ErrorType;
                }
            }
            // iTimesLimit and iFinishTimes end the compact form. Bytes after them are left unread,
            // and the wrapper shows them only through usedSize.
            t_ErrorType = srcBuf.readInt32(ref this.iTimesLimit);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = srcBuf.readInt32(ref this.iFinishTimes);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }

            return t_ErrorType;
        }

        /// <summary>
        /// This overload builds a fresh visual buffer and returns its text even when formatting
        /// stops early with an error.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // A new TdrVisualBuf is created on each call, so the returned text never includes
            // output from an earlier call.
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType retErrorType = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return retErrorType;
        }

        /// <summary>
        /// Prints each field in wire order as a labeled entry and recurses into nested items. It
        /// stops at the first formatting error, and what was printed up to then stays in destBuf.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType t_ErrorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Integers use the "{0:d}" decimal format, with the field name in brackets as the
            // label.
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSubId]", "{0:d}", new object[] { this.iSubId });
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // Strings are printed as they are held in memory, so after unpack the stripped zero
            // byte does not appear.
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szDesc]", ref this.szDesc);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szJumpType]", ref this.szJumpType);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szJumpArg]", ref this.szJumpArg);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRewardCount]", "{0:d}", new object[] { this.iRewardCount });
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // The range checks come after the count is printed, so a bad count shows in the text
            // before the error is returned.
            if (0 > this.iRewardCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (5 < this.iRewardCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Slots that are null are skipped silently, so the printed indexes can have gaps. The
            // count limits are checked again here because visualize can run on fields set by hand.
            for (int i = 0; i < this.iRewardCount; i++)
            {
                if (null != this.astRewards[i])
                {
                    // The element header carries the index i, which makes gaps left by skipped
                    // null slots visible in the output.
                    t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astRewards]", i, true);

                    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != t_ErrorType)
                    {
                        return t_ErrorType;
                    }

                    // A negative indent is passed through unchanged, while a non-negative indent
                    // is deepened by one for nested items.
                    if (0 > indent)
                    {
                        t_ErrorType = this.astRewards[i].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        t_ErrorType = this.astRewards[i].visualize(ref destBuf, indent + 1, separator);
                    }

                    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != t_ErrorType)
                    {
                        return t_ErrorType;
                    }
                }
            }
            // The scalars after the reward block are printed at the caller's indent, not at the
            // nested one.
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iProgress]", "{0:d}", new object[] { this.iProgress });
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTotalProgress]", "{0:d}", new object[] { this.iTotalProgress });
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDataType]", "{0:d}", new object[] { this.iDataType });
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStatus]", "{0:d}", new object[] { this.iStatus });
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szTitle]", ref this.szTitle);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsShowProgress]", "{0:d}", new object[] { this.iIsShowProgress });
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsWaitPreOpen]", "{0:d}", new object[] { this.iIsWaitPreOpen });
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsShow]", "{0:d}", new object[] { this.iIsShow });
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szCanRewardTip]", ref this.szCanRewardTip);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szCanRewardAnim]", ref this.szCanRewardAnim);
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iItemCount]", "{0:d}", new object[] { this.iItemCount });
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // Same placement as for rewards: the item count is printed before it is checked
            // against 0..6.
            if (0 > this.iItemCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (6 < this.iItemCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Null item slots are skipped the same way as null reward slots.
            for (int i = 0; i < this.iItemCount; i++)
            {
                if (null != this.astItems[i])
                {
                    t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astItems]", i, true);

                    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != t_ErrorType)
                    {
                        return t_ErrorType;
                    }

                    // Same indent rule as for rewards.
                    if (0 > indent)
                    {
                        t_ErrorType = this.astItems[i].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        t_ErrorType = this.astItems[i].visualize(ref destBuf, indent + 1, separator);
                    }

                    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != t_ErrorType)
                    {
                        return t_ErrorType;
                    }
                }
            }
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSubType]", "{0:d}", new object[] { this.iSubType });
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iActiveDaysUnlock]", "{0:d}", new object[] { this.iActiveDaysUnlock });
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSpecialRewardCount]", "{0:d}", new object[] { this.iSpecialRewardCount });
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            // The special reward count is printed first and then checked against 0..5.
            if (0 > this.iSpecialRewardCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (5 < this.iSpecialRewardCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The third element loop, with the same null skipping and indent rule.
            for (int i = 0; i < this.iSpecialRewardCount; i++)
            {
                if (null != this.astSpecialRewards[i])
                {
                    t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astSpecialRewards]", i, true);

                    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != t_ErrorType)
                    {
                        return t_ErrorType;
                    }

                    if (0 > indent)
                    {
                        t_ErrorType = this.astSpecialRewards[i].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        t_ErrorType = this.astSpecialRewards[i].visualize(ref destBuf, indent + 1, separator);
                    }

                    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != t_ErrorType)
                    {
                        return t_ErrorType;
                    }
                }
            }
            // The two trailing integers finish the output. A success here means every field was
            // printed and TDR_NO_ERROR is returned.
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTimesLimit]", "{0:d}", new object[] { this.iTimesLimit });
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            t_ErrorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFinishTimes]", "{0:d}", new object[] { this.iFinishTimes });
            if (t_ErrorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return t_ErrorType;
            }
            return t_ErrorType;
        }

        // Fields
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Versions are compared against cutVer in pack, unpack and load. Values above 0x37 are
        /// clamped to it.
        /// </summary>
        public static readonly uint CURRVERSION = 0x37;
        /// <summary>
        /// These limits count the terminating zero. For example, LENGTH_szJumpType 0x20 allows at
        /// most 31 visible characters plus the zero on unpack.
        /// </summary>
        public static readonly uint LENGTH_szCanRewardAnim = 0x20;
        /// <summary>
        /// 0x100 is 256: the width load reads for szCanRewardTip and the largest prefix unpack
        /// accepts for it.
        /// </summary>
        public static readonly uint LENGTH_szCanRewardTip = 0x100;
        /// <summary>
        /// 0x100 is 256 for szDesc, which is both the load width and the unpack prefix limit.
        /// </summary>
        public static readonly uint LENGTH_szDesc = 0x100;
        /// <summary>
        /// 0x100 is 256 for szJumpArg, used the same way.
        /// </summary>
        public static readonly uint LENGTH_szJumpArg = 0x100;
        /// <summary>
        /// 0x20 is 32 for szJumpType, the narrowest of the six together with szCanRewardAnim.
        /// </summary>
        public static readonly uint LENGTH_szJumpType = 0x20;
        /// <summary>
        /// 0x80 is 128 for szTitle.
        /// </summary>
        public static readonly uint LENGTH_szTitle = 0x80;
        /// <summary>
        /// astItems is 6 long after the constructor or load. unpack replaces it only when it is
        /// shorter than iItemCount, and then with exactly iItemCount slots.
        /// </summary>
        public AttrItem[] astItems;
        /// <summary>
        /// astRewards is 5 long after the constructor or load. unpack replaces it only when it is
        /// shorter than iRewardCount, and then with exactly that many slots.
        /// </summary>
        public AttrItem[] astRewards;
        /// <summary>
        /// astSpecialRewards follows the same sizing as astRewards, driven by iSpecialRewardCount.
        /// </summary>
        public AttrItem[] astSpecialRewards;
        public int iActiveDaysUnlock;
        public int iDataType;
        public int iFinishTimes;
        public int iIsShow;
        public int iIsShowProgress;
        public int iIsWaitPreOpen;
        /// <summary>
        /// pack, unpack and visualize accept 0..6 here, while load stores the value unchecked.
        /// </summary>
        public int iItemCount;
        public int iProgress;
        /// <summary>
        /// pack, unpack and visualize accept 0..5 here, while load stores the value unchecked.
        /// </summary>
        public int iRewardCount;
        /// <summary>
        /// The same 0..5 range as iRewardCount, enforced in the same three methods.
        /// </summary>
        public int iSpecialRewardCount;
        public int iStatus;
        public int iSubId;
        public int iSubType;
        public int iTimesLimit;
        public int iTotalProgress;
        public static int usereflection;
        public string szCanRewardAnim;
        public string szCanRewardTip;
        public string szDesc;
        public string szJumpArg;
        public string szJumpType;
        public string szTitle;
    }
}
