/*
 * Holds a reply made of two award lists of up to three AttrItem entries each, a signed byte before
 * the second list and one at the end, and converts it to and from bytes or text. The byte[]
 * overloads of pack, unpack, load and getSizeInfo check the buffer, take a pooled TdrWriteBuf or
 * TdrReadBuf and hand off to the buffer overloads. Those overloads walk the fields in declaration
 * order and stop at the first code other than TDR_NO_ERROR. pack and unpack carry only as many
 * entries as each count says, while load always reads three per list. AttrItem slots are drawn
 * from TPool whenever a method meets a null slot, and onRelease hands them back and clears the
 * slots.
 */
using tsf4g_tdr_csharp;



namespace Protocol
{
    /// <summary>
    /// Wire layout for pack and unpack is an int32 count, that many AttrItems, an int8, an int32
    /// count, that many AttrItems and an int8; with counts 1 and 2 that is 4 bytes, one item, 1
    /// byte, 4 bytes, two items and 1 byte.
    /// </summary>
    public class GetLevelAwardsRsp : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface

    {

        /// <summary>
        /// Number of leading astCurAwardsArr entries that pack, unpack and visualize handle; those
        /// three reject values below 0 or above 3, while load stores whatever it reads.
        /// </summary>
        public int  iCurAwardsCnt;

        /// <summary>
        /// Starts with three null slots; pack, unpack and load fill null slots from TPool on
        /// demand, and unpack swaps in a longer array if this one is shorter than the incoming
        /// count.
        /// </summary>
        public AttrItem [] astCurAwardsArr = new AttrItem[3];

        /// <summary>
        /// Both signed-byte fields go out through writeInt8 and are printed by visualize as two hex
        /// digits.
        /// </summary>
        public sbyte  chCanGotAwardsLevel;

        /// <summary>
        /// Same 0 to 3 rule as iCurAwardsCnt, applied to astCanGotAwardsArr.
        /// </summary>
        public int  iCanGotAwardsCnt;

        public AttrItem [] astCanGotAwardsArr = new AttrItem[3];

        public sbyte  chLeftAwardsCnt;



        /// <summary>
        /// Returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 750;

        public static readonly uint BASEVERSION = 1;

	    /// <summary>
	    /// A cutVer of 0 or above this value is replaced by it in pack, unpack and load before
	    /// being passed to every nested AttrItem call.
	    /// </summary>
	    public static readonly uint CURRVERSION = 55;

        public static int usereflection = 0;



        /// <summary>
        /// Null slots among the three elements are filled from the pool before being constructed.
        /// </summary>
        public TdrError.ErrorType construct()

        {

            var ret = TdrError.ErrorType.TDR_NO_ERROR;



            // A failing AttrItem.construct returns at once, leaving later slots and the scalar
            // fields after it as they were.
            iCurAwardsCnt = 0;

            for (int i = 0; i < 3; i++)

            {

                if (null == astCurAwardsArr[i])

                {

                    astCurAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);

                }

                ret = astCurAwardsArr[i].construct();

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)

                {

                    return ret;

                }

            }

            chCanGotAwardsLevel = 0;

            iCanGotAwardsCnt = 0;

            for (int i = 0; i < 3; i++)

            {

                if (null == astCanGotAwardsArr[i])

                {

                    astCanGotAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);

                }

                ret = astCanGotAwardsArr[i].construct();

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)

                {

                    return ret;

                }

            }

            chLeftAwardsCnt = 0;

            return ret;

        }

        /// <summary>
        /// Rejects a null or empty buffer or a size larger than the array; buffer and usedSize are
        /// written back only on success, so on error usedSize keeps the caller's value.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)

        {

	        if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )

	        {

	  	        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

	        }



	        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);



	        TdrError.ErrorType terr = pack(ref destBuf, cutVer);



	        if (TdrError.ErrorType.TDR_NO_ERROR == terr)

	        {

  		        buffer = destBuf.getBeginPtr();    

		        usedSize = destBuf.getUsedSize();

	        }

        	

	        return terr;

        }



        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)

        {

	        var ret = TdrError.ErrorType.TDR_NO_ERROR;



	        // For example, cutVer 0 or 60 becomes 55, while 10 stays 10 and is forwarded unchanged
	        // to each AttrItem.pack.
	        if (0 == cutVer || CURRVERSION < cutVer)

	        {

		        cutVer = CURRVERSION;

	        }



	        if (BASEVERSION > cutVer)

	        {

		        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

	        }



	        // The count is written before it is range-checked, so a rejected count returns with
	        // those four bytes already in destBuf.
	        ret =  destBuf.writeInt32(iCurAwardsCnt);

	        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

	        {

		        return ret;

	        }



	        if (0 > iCurAwardsCnt)

	        {

		        return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

	        }



            // Valid counts are 0 to 3; 4 returns TDR_ERR_REFER_SURPASS_COUNT, and 0 writes no
            // entries so chCanGotAwardsLevel follows the count directly.
            if (3 < iCurAwardsCnt)

	        {

		        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

	        }

            // Catches a field that was assigned an array shorter than the count; pack never grows
            // the array, unlike unpack.
            if (astCurAwardsArr.Length < iCurAwardsCnt)

            {

                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;

            }



	        for (int i = 0; i < iCurAwardsCnt; i++)

	        {

                // A null slot is replaced with a pooled AttrItem without calling construct on it,
                // and that item is then packed.
                if (null == astCurAwardsArr[i])

                {

                    astCurAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);

                }

		        ret = astCurAwardsArr[i].pack(ref destBuf, cutVer);

		        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

		        {

			        return ret;

		        }

	        }



	        ret =  destBuf.writeInt8( chCanGotAwardsLevel);

	        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

	        {

		        return ret;

	        }



	        // Second list repeats the first list's order: count written, then checked, then
	        // exactly that many entries.
	        ret =  destBuf.writeInt32(iCanGotAwardsCnt);

	        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

	        {

		        return ret;

	        }



	        if (0 > iCanGotAwardsCnt)

	        {

		        return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

	        }



            if (3 < iCanGotAwardsCnt)

	        {

		        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

	        }

            if (astCanGotAwardsArr.Length < iCanGotAwardsCnt)

            {

                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;

            }



	        for (int i = 0; i < iCanGotAwardsCnt; i++)

	        {

                if (null == astCanGotAwardsArr[i])

                {

                    astCanGotAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);

                }

		        ret = astCanGotAwardsArr[i].pack(ref destBuf, cutVer);

		        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

		        {

			        return ret;

		        }

	        }



	        ret =  destBuf.writeInt8( chLeftAwardsCnt);

	        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

	        {

		        return ret;

	        }



	        return ret;

        }

        /// <summary>
        /// Unlike pack, usedSize is set even when unpacking fails, reporting how far the read got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)

        {

	        if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )

	        {

	  	        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

	        }



	        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);



	        TdrError.ErrorType terr = unpack(ref srcBuf,cutVer);



	        usedSize = srcBuf.getUsedSize();



	        return terr;

        }

        

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)

        {

	        var ret = TdrError.ErrorType.TDR_NO_ERROR;



	        if (0 == cutVer || CURRVERSION < cutVer)

	        {

		        cutVer = CURRVERSION;

	        }



	        if (BASEVERSION > cutVer)

	        {

		        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

	        }



	        // The wire count overwrites the field before its range is checked, so after a rejected
	        // count the object keeps the out-of-range value.
	        ret = srcBuf.readInt32(ref iCurAwardsCnt);

	        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

	        {

		        return ret;

	        }



	        if (0 > iCurAwardsCnt)

	        {

		        return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

	        }



            if (3 < iCurAwardsCnt)

	        {

		        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

	        }

            // Grows the array to exactly the count and fills every slot from TPool; the old
            // array's items are not carried over.
            if (astCurAwardsArr.Length < iCurAwardsCnt)

            {

                astCurAwardsArr = new AttrItem[iCurAwardsCnt];

                for (int i = 0; i < iCurAwardsCnt; ++i)

                {

                    if (null == astCurAwardsArr[i])

                    {

                        astCurAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);

                    }

                }

            }



	        // Only the first count slots are read; a count of 1 leaves slots 1 and 2 holding
	        // whatever they held before.
	        for (int i = 0; i < iCurAwardsCnt; i++)

	        {

                if (null == astCurAwardsArr[i])

                {

                    astCurAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);

                }

		        ret = astCurAwardsArr[i].unpack(ref srcBuf, cutVer);

		        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

		        {

			        return ret;

		        }

	        }



	        ret = srcBuf.readInt8( ref chCanGotAwardsLevel);

	        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

	        {

		        return ret;

	        }



	        ret = srcBuf.readInt32(ref iCanGotAwardsCnt);

	        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

	        {

		        return ret;

	        }



	        if (0 > iCanGotAwardsCnt)

	        {

		        return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

	        }



            if (3 < iCanGotAwardsCnt)

	        {

		        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

	        }

            // Same growth rule as for astCurAwardsArr, driven by the freshly read
            // iCanGotAwardsCnt.
            if (astCanGotAwardsArr.Length < iCanGotAwardsCnt)

            {

                astCanGotAwardsArr = new AttrItem[iCanGotAwardsCnt];

                for (int i = 0; i < iCanGotAwardsCnt; ++i)

                {

                    if (null == astCanGotAwardsArr[i])

                    {

                        astCanGotAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);

                    }

                }

            }



	        for (int i = 0; i < iCanGotAwardsCnt; i++)

	        {

                if (null == astCanGotAwardsArr[i])

                {

                    astCanGotAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);

                }

		        ret = astCanGotAwardsArr[i].unpack(ref srcBuf, cutVer);

		        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

		        {

			        return ret;

		        }

	        }



	        ret = srcBuf.readInt8( ref chLeftAwardsCnt);

	        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

	        {

		        return ret;

	        }



	        return ret;

        }

        /// <summary>
        /// Same buffer checks and usedSize handling as unpack, but the delegated read follows
        /// load's fixed layout.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)

        {

	        if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )

	        {

	  	        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

	        }



	        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);



	        TdrError.ErrorType terr = load(ref srcBuf, cutVer);



	        usedSize = srcBuf.getUsedSize();



	        return terr;

        }



        /// <summary>
        /// Reads a fixed layout: each list is always three AttrItems whatever its count says, and
        /// the counts are stored without any range check, so a count of 7 is kept as is.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)

        {

	        var ret = TdrError.ErrorType.TDR_NO_ERROR;



	        // Called before any read, so every field here and every nested AttrItem.load sharing
	        // srcBuf is read after disableEndian.
	        srcBuf.disableEndian();



	        if (0 == cutVer || CURRVERSION < cutVer)

	        {

		        cutVer = CURRVERSION;

	        }



	        if (BASEVERSION > cutVer)

	        {

		        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

	        }



	        ret = srcBuf.readInt32(ref iCurAwardsCnt);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)

            {

                return ret;

            }



            // The loop below indexes slots 0 to 2 unconditionally, so a shorter array is replaced
            // by three pooled items first.
            if (astCurAwardsArr.Length < 3)

            {

                astCurAwardsArr = new AttrItem[3];

                for (int i = 0; i < 3; ++i)

                {

                    if (null == astCurAwardsArr[i])

                    {

                        astCurAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);

                    }

                }

            }

	        for (int i = 0; i < 3; i++)

	        {

		        // A short array that was rebuilt is filled from the pool above; a null slot of a
		        // 3-slot array is filled here.
                if (null == astCurAwardsArr[i])

                {

                    astCurAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);

                }

		        ret = astCurAwardsArr[i].load(ref srcBuf, cutVer);

		        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

		        {

			        return ret;

		        }

	        }



	        ret = srcBuf.readInt8( ref chCanGotAwardsLevel);

	        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

	        {

		        return ret;

	        }



	        ret = srcBuf.readInt32(ref iCanGotAwardsCnt);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)

            {

                return ret;

            }



            if (astCanGotAwardsArr.Length < 3)

            {

                astCanGotAwardsArr = new AttrItem[3];

                for (int i = 0; i < 3; ++i)

                {

                    if (null == astCanGotAwardsArr[i])

                    {

                        astCanGotAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);

                    }

                }

            }

	        // Second list is likewise loaded as three entries regardless of iCanGotAwardsCnt.
	        for (int i = 0; i < 3; i++)

	        {

                if (null == astCanGotAwardsArr[i])

                {

                    astCanGotAwardsArr[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);

                }

		        ret = astCanGotAwardsArr[i].load(ref srcBuf, cutVer);

		        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

		        {

			        return ret;

		        }

	        }



	        ret = srcBuf.readInt8( ref chLeftAwardsCnt);

	        if (ret != TdrError.ErrorType.TDR_NO_ERROR)

	        {

		        return ret;

	        }



	        return ret;

        }







        /// <summary>
        /// The text is assigned to buffer even on failure, so it then holds the output up to the
        /// failing field.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)

        {

	        var destBuf = new TdrVisualBuf();



	        TdrError.ErrorType terr = visualize(ref destBuf ,indent,separator);



	        buffer = destBuf.getVisualBuf();



	        return terr;



        }



        /// <summary>
        /// Each field's value is printed before its count checks run, so a bad count still shows in
        /// the text before the error code returns.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,int indent,char separator)

        {

            var ret = TdrError.ErrorType.TDR_NO_ERROR;



            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCurAwardsCnt]", "{0:d}", iCurAwardsCnt);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)

            {

                return ret;

            }



            if (0 > iCurAwardsCnt)

            {

                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

            }



            if (3 < iCurAwardsCnt)

            {

                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

            }



            for (int i = 0; i < iCurAwardsCnt; i++)

            {

                // Null slots are skipped rather than filled, so visualizing never draws from
                // TPool, and the skipped index does not appear in the output.
                if (null == astCurAwardsArr[i])

                {

                    continue;

                }



                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astCurAwardsArr]", i, true);

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)

                {

                    return ret;

                }



                // A negative indent is passed down unchanged; otherwise nested items go one level
                // deeper, so indent 2 prints entries at indent 3.
                if (0 > indent)

                {

                    ret = astCurAwardsArr[i].visualize(ref destBuf, indent, separator);

                }

                else

                {

                    ret = astCurAwardsArr[i].visualize(ref destBuf, indent + 1, separator);

                }

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)

                {

                    return ret;

                }

            }



            // Signed bytes use two hex digits; a level of 5 prints as 0x05.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chCanGotAwardsLevel]", "0x{0:x2}", chCanGotAwardsLevel);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)

            {

                return ret;

            }



            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCanGotAwardsCnt]", "{0:d}", iCanGotAwardsCnt);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)

            {

                return ret;

            }



            if (0 > iCanGotAwardsCnt)

            {

                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

            }



            if (3 < iCanGotAwardsCnt)

            {

                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

            }



            for (int i = 0; i < iCanGotAwardsCnt; i++)

            {

                if (null == astCanGotAwardsArr[i])

                {

                    continue;

                }



                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astCanGotAwardsArr]", i, true);

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)

                {

                    return ret;

                }



                if (0 > indent)

                {

                    ret = astCanGotAwardsArr[i].visualize(ref destBuf, indent, separator);

                }

                else

                {

                    ret = astCanGotAwardsArr[i].visualize(ref destBuf, indent + 1, separator);

                }

                if (ret != TdrError.ErrorType.TDR_NO_ERROR)

                {

                    return ret;

                }

            }



            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chLeftAwardsCnt]", "0x{0:x2}", chLeftAwardsCnt);

            if (ret != TdrError.ErrorType.TDR_NO_ERROR)

            {

                return ret;

            }





            return ret;



        }



        /// <summary>
        /// The outer overload only checks size against the array; the inner one always returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never written.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)

        {

	        if(0 == buffer.GetLength(0) || size > buffer.GetLength(0) )

	        {

		        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

	        }



	        var srcBuf = TPool.TdrReadBufGet(ref buffer, size);



	        var ret = getSizeInfo(srcBuf, ref sizeInfo);



	        return ret;



        }



        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)

        {

	        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;

        }





        public override int getClassId()

        {

            return GetLevelAwardsRsp.CLASS_ID;

        }



        /// <summary>
        /// Releases every non-null slot, not just the first count, and nulls it so later construct,
        /// pack, unpack or load calls draw fresh items from TPool; the arrays themselves are kept.
        /// </summary>
        override protected void onRelease()

        {

            iCurAwardsCnt = 0;

            if(astCurAwardsArr != null)

            {

                for (int i = 0; i < astCurAwardsArr.Length; ++i)

                {

                    if (astCurAwardsArr[i] != null)

                    {

                        astCurAwardsArr[i].release();

                        astCurAwardsArr[i] = null;

                    }

                }

            }

            chCanGotAwardsLevel = 0;

            iCanGotAwardsCnt = 0;

            if(astCanGotAwardsArr != null)

            {

                for (int i = 0; i < astCanGotAwardsArr.Length; ++i)

                {

                    if (astCanGotAwardsArr[i] != null)

                    {

                        astCanGotAwardsArr[i].release();

                        astCanGotAwardsArr[i] = null;

                    }

                }

            }

            chLeftAwardsCnt = 0;

        }



        override protected void onUse()

        {

        }

    }

} // end of namespace
