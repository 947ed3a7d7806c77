/*
 * Holds one round record (id, open and close times, up to 4 open awards, up to 16 box awards and a
 * lobby icon string) and converts it to and from TDR binary form and a readable text dump. pack
 * and unpack use a versioned layout: each array holds only its counted entries, and the string
 * carries a 4-byte length prefix and ends in a zero byte. load reads a fixed layout instead, with
 * all 4 and 16 entries, a 128-character string and no prefix. Child objects come from TPool by
 * class id. construct fills every slot, and the pack, unpack and load paths fill null slots on
 * demand. onRelease returns the children to the pool and clears the fields, so a reused object
 * starts empty.
 */
using System.Collections.Generic;
namespace Protocol
{
    public class HotItemBoxRoundInfo : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
	    public int iRoundId;
	    public ulong ullRoundOpenTime;
	    public ulong ullRoundCloseTime;
	    /// <summary>
	    /// Number of leading astOpenAwardArray entries that pack, unpack and visualize process;
	    /// those paths reject values below 0 or above 4.
	    /// </summary>
	    public int iOpenAwardCount;
	    public OpenAwardInfo[] astOpenAwardArray;
	    /// <summary>
	    /// Number of leading astBoxAwardArray entries used by pack, unpack and visualize; valid
	    /// range is 0 to 16.
	    /// </summary>
	    public int iBoxAwardCount;
	    public ShopBoxItem[] astBoxAwardArray;
	    /// <summary>
	    /// On unpack its encoded form, including the trailing zero byte, must be 1 to
	    /// LENGTH_szBoxLobbyIcon (128) bytes long.
	    /// </summary>
	    public string szBoxLobbyIcon;
	    public static int usereflection = 0; 
	    /// <summary>
	    /// Both arrays start at their maximum sizes with every slot null; construct or the
	    /// serialize paths fill the slots from the pool later.
	    /// </summary>
	    public HotItemBoxRoundInfo()
	    {
		    astOpenAwardArray = new OpenAwardInfo[4];
		    astBoxAwardArray = new ShopBoxItem[16];
		    szBoxLobbyIcon = string.Empty;
	    }
        /// <summary>
        /// Pool key used by TPool.Get and returned by getClassId; child arrays use their own types'
        /// CLASS_ID the same way.
        /// </summary>
        public static readonly int CLASS_ID = 857;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Bounds for cutVer in pack, unpack and load: 0 or anything above 55 becomes 55, and the
        /// clamped value is passed to every child record.
        /// </summary>
        public static readonly uint CURRVERSION = 55;
        public static readonly uint LENGTH_szBoxLobbyIcon = 128;
        /// <summary>
        /// Zeroes the scalars and both counts, then makes sure every slot in both arrays, not only
        /// the counted ones, holds a pooled object and constructs it. The first child that fails
        /// stops the loop, and later slots are left as they were.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    	    iRoundId = 0;
    	    ullRoundOpenTime = 0;
    	    ullRoundCloseTime = 0;
    	    iOpenAwardCount = 0;
		    for(int i1 = 0; i1 < 4; ++i1)
            {
			    if (null == astOpenAwardArray[i1])
			        astOpenAwardArray[i1] = tsf4g_tdr_csharp.TPool.Get<OpenAwardInfo>(OpenAwardInfo.CLASS_ID);
			    ret = astOpenAwardArray[i1].construct();
			    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				    return ret;
            }
    	    iBoxAwardCount = 0;
		    for(int i1 = 0; i1 < 16; ++i1)
            {
			    if (null == astBoxAwardArray[i1])
			        astBoxAwardArray[i1] = tsf4g_tdr_csharp.TPool.Get<ShopBoxItem>(ShopBoxItem.CLASS_ID);
			    ret = astBoxAwardArray[i1].construct();
			    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				    return ret;
            }
            return ret;
        }

        /// <summary>
        /// Byte-array entry point. Fails with an invalid-parameter error when the buffer is null or
        /// empty, or when size exceeds its length. Otherwise it writes through a pooled write
        /// buffer limited to size.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(
            ref byte[] buffer, int size, 
            ref int usedSize, uint cutVer)
        {
            if(buffer == null || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            tsf4g_tdr_csharp.TdrWriteBuf hostBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref hostBuf, cutVer);

            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                // buffer and usedSize are updated only on success; on failure the caller keeps its
                // original values.
                buffer = hostBuf.getBeginPtr();
                usedSize = hostBuf.getUsedSize();
            }

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(
            ref tsf4g_tdr_csharp.TdrWriteBuf destBuf,  uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


            // Example: cutVer 0 or 100 becomes 55, while 30 stays 30, so children are packed for
            // that same version.
            if(0 == cutVer || CURRVERSION < cutVer)
        	    cutVer = CURRVERSION;


            if(BASEVERSION > cutVer)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = destBuf.writeInt32(iRoundId);

            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            ret = destBuf.writeUInt64(ullRoundOpenTime);

            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            ret = destBuf.writeUInt64(ullRoundCloseTime);

            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            // The count is written before it is checked, so a bad count returns an error after its
            // 4 bytes are already in the buffer; for example, 5 fails with REFER_SURPASS_COUNT.
            ret = destBuf.writeInt32(iOpenAwardCount);

            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            if(0 > iOpenAwardCount)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            else if(4 < iOpenAwardCount)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            else if(astOpenAwardArray.Length < iOpenAwardCount)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;

            // Only the first iOpenAwardCount entries are written; a null slot in that range is
            // filled from the pool, so a default pooled object is packed in its place.
            for (int i1=0; i1< iOpenAwardCount; ++i1)
            {
                if (null == astOpenAwardArray[i1])
                    astOpenAwardArray[i1] = tsf4g_tdr_csharp.TPool.Get<OpenAwardInfo>(OpenAwardInfo.CLASS_ID);
                ret = astOpenAwardArray[i1].pack(ref destBuf,  cutVer);
                if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }


            // Same pattern as the open awards: write the count, check it against 0 to 16 and the
            // array length, then pack that many entries.
            ret = destBuf.writeInt32(iBoxAwardCount);

            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            if(0 > iBoxAwardCount)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            else if(16 < iBoxAwardCount)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            else if(astBoxAwardArray.Length < iBoxAwardCount)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;

            for (int i1=0; i1< iBoxAwardCount; ++i1)
            {
                if (null == astBoxAwardArray[i1])
                    astBoxAwardArray[i1] = tsf4g_tdr_csharp.TPool.Get<ShopBoxItem>(ShopBoxItem.CLASS_ID);
                ret = astBoxAwardArray[i1].pack(ref destBuf,  cutVer);
                if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }

            {
                // Reserves 4 bytes for the string length and remembers their position, because the
                // length is only known after the string is written.
                int attrUsedSizePos = destBuf.getUsedSize();
                ret = destBuf.reserve(4);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }

                int lenPosBeg = destBuf.getUsedSize();

                ret = destBuf.writeCString(ref szBoxLobbyIcon, (int)(LENGTH_szBoxLobbyIcon));
		
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }

                // An extra zero byte follows the string. unpack requires it as the last character
                // and strips it.
                ret = destBuf.writeUInt8(0);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }

                // Length is the number of bytes written after the reserved slot. For example, if
                // writeCString emits 5 bytes, the prefix holds 6.
                int lenPosEnd = destBuf.getUsedSize() - lenPosBeg;

                // Writes at the remembered position, overwriting the reserved 4 bytes instead of
                // appending.
                ret = destBuf.writeUInt32((uint)(lenPosEnd), attrUsedSizePos);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }

            return ret;
        }

        /// <summary>
        /// Same buffer checks as pack. usedSize is set even when unpacking fails, showing how far
        /// reading got.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
            ref byte[] buffer, int size, 
            ref int usedSize, uint cutVer)
        {
            if(buffer == null || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            tsf4g_tdr_csharp.TdrReadBuf hostBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            

            tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref hostBuf, cutVer);

            usedSize = hostBuf.getUsedSize();

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
            ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // Same clamping as pack, so unpack must be called with the cutVer used to pack for the
            // layouts to match.
            if(0 == cutVer || CURRVERSION < cutVer)
        	    cutVer = CURRVERSION;

            if(BASEVERSION > cutVer)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = srcBuf.readInt32(ref iRoundId);

            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            ret = srcBuf.readUInt64(ref ullRoundOpenTime);

            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            ret = srcBuf.readUInt64(ref ullRoundCloseTime);

            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            ret = srcBuf.readInt32(ref iOpenAwardCount);

            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            // Unlike pack, there is no array-length conflict error here; a short array is replaced
            // below instead.
            if(0 > iOpenAwardCount)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            else if(4 < iOpenAwardCount)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;


            // Regrows only when the current array is shorter than the count, for example after a
            // smaller array was assigned; the new array has exactly count slots, all pooled.
            if(astOpenAwardArray.Length < iOpenAwardCount)
            {
        	    astOpenAwardArray = new OpenAwardInfo[iOpenAwardCount];
        	    for (int i1=0; i1<iOpenAwardCount; ++i1)
                {
                    if (null == astOpenAwardArray[i1])
                        astOpenAwardArray[i1] = tsf4g_tdr_csharp.TPool.Get<OpenAwardInfo>(OpenAwardInfo.CLASS_ID);
    	        }
            }

            // Existing objects are overwritten in place. Slots beyond the count keep whatever they
            // held before.
            for (int i1=0; i1< iOpenAwardCount; ++i1)
            {
                if (null == astOpenAwardArray[i1])
                    astOpenAwardArray[i1] = tsf4g_tdr_csharp.TPool.Get<OpenAwardInfo>(OpenAwardInfo.CLASS_ID);
                ret = astOpenAwardArray[i1].unpack(ref srcBuf,  cutVer);
                if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }

            ret = srcBuf.readInt32(ref iBoxAwardCount);

            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            if(0 > iBoxAwardCount)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            else if(16 < iBoxAwardCount)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;


            // Same regrow rule for box awards: only when the array is shorter than a count of at
            // most 16.
            if(astBoxAwardArray.Length < iBoxAwardCount)
            {
        	    astBoxAwardArray = new ShopBoxItem[iBoxAwardCount];
        	    for (int i1=0; i1<iBoxAwardCount; ++i1)
                {
                    if (null == astBoxAwardArray[i1])
                        astBoxAwardArray[i1] = tsf4g_tdr_csharp.TPool.Get<ShopBoxItem>(ShopBoxItem.CLASS_ID);
    	        }
            }

            for (int i1=0; i1< iBoxAwardCount; ++i1)
            {
                if (null == astBoxAwardArray[i1])
                    astBoxAwardArray[i1] = tsf4g_tdr_csharp.TPool.Get<ShopBoxItem>(ShopBoxItem.CLASS_ID);
                ret = astBoxAwardArray[i1].unpack(ref srcBuf,  cutVer);
                if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }

            {
                // Reads the 4-byte length written by pack, then rejects it if it exceeds the
                // unread bytes, exceeds 128, or is 0.
                uint srcLenInfo = 0;
                ret = srcBuf.readUInt32(ref srcLenInfo);
                if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
                if((int)(srcLenInfo) > srcBuf.getLeftSize())
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    
                if((int)(srcLenInfo) > (int)(LENGTH_szBoxLobbyIcon))
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                else if(1u > srcLenInfo)
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;


                // Reads exactly srcLenInfo characters, so the terminator written by pack ends up
                // as the string's last character.
                ret = srcBuf.readCString(ref szBoxLobbyIcon, (int)(srcLenInfo));

                if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;

                // A missing terminator means the prefix and contents disagree. Example: prefix 4
                // with bytes 'a','b','c',0 yields "abc" after the removal below.
                if(0 != szBoxLobbyIcon[szBoxLobbyIcon.Length - 1])
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                
                szBoxLobbyIcon = szBoxLobbyIcon.Remove(szBoxLobbyIcon.Length - 1, 1);
            }
            return ret;
        }

    /// <summary>
    /// Wrapper for the fixed-layout reader, with the same buffer checks as unpack; usedSize is set
    /// regardless of the result.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType load(
        ref byte[] buffer, int size, 
        ref int usedSize, uint cutVer)
    {
        if(buffer == null || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

        tsf4g_tdr_csharp.TdrReadBuf hostBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

        tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref hostBuf, cutVer);

        usedSize = hostBuf.getUsedSize();

        return ret;
    }

    /// <summary>
    /// Reads the fixed layout. The counts are read but neither checked nor used, and all 4
    /// open-award and all 16 box-award records are loaded.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType load(
        ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,  uint cutVer)
    {
        // Switches this read buffer out of endian conversion before any field is read.
        srcBuf.disableEndian();

        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        if(0 == cutVer || CURRVERSION < cutVer)
    	    cutVer = CURRVERSION;

        if(BASEVERSION > cutVer)
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

        ret = srcBuf.readInt32(ref iRoundId);

        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt64(ref ullRoundOpenTime);

        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readUInt64(ref ullRoundCloseTime);

        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = srcBuf.readInt32(ref iOpenAwardCount);

        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        // Ensures at least 4 slots exist, because the loop below always loads 4 entries whatever
        // iOpenAwardCount says.
        if(astOpenAwardArray.Length < 4)
        {
    	    astOpenAwardArray = new OpenAwardInfo[4];
    	    for (int i1=0; i1<4; ++i1)
            {
                if (null == astOpenAwardArray[i1])
                    astOpenAwardArray[i1] = tsf4g_tdr_csharp.TPool.Get<OpenAwardInfo>(OpenAwardInfo.CLASS_ID);
	        }
        }

        for (int i1=0; i1< 4; ++i1)
        {
            if (null == astOpenAwardArray[i1])
                astOpenAwardArray[i1] = tsf4g_tdr_csharp.TPool.Get<OpenAwardInfo>(OpenAwardInfo.CLASS_ID);
            ret = astOpenAwardArray[i1].load(ref srcBuf,  cutVer);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
        }
        ret = srcBuf.readInt32(ref iBoxAwardCount);

        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        // Ensures at least 16 slots for the fixed 16 box-award records that follow.
        if(astBoxAwardArray.Length < 16)
        {
    	    astBoxAwardArray = new ShopBoxItem[16];
    	    for (int i1=0; i1<16; ++i1)
            {
                if (null == astBoxAwardArray[i1])
                    astBoxAwardArray[i1] = tsf4g_tdr_csharp.TPool.Get<ShopBoxItem>(ShopBoxItem.CLASS_ID);
	        }
        }

        for (int i1=0; i1< 16; ++i1)
        {
            if (null == astBoxAwardArray[i1])
                astBoxAwardArray[i1] = tsf4g_tdr_csharp.TPool.Get<ShopBoxItem>(ShopBoxItem.CLASS_ID);
            ret = astBoxAwardArray[i1].load(ref srcBuf,  cutVer);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
        }

		// The string is read with the full 128-character width. There is no length prefix, and no
		// terminator check or removal as in unpack.
		int srcLenInfo = (int)(LENGTH_szBoxLobbyIcon);
		ret = srcBuf.readCString(ref szBoxLobbyIcon, srcLenInfo);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        return ret;
    }

    /// <summary>
    /// Uses a fresh visual buffer and assigns its text to buffer even on error, so a failed call
    /// still returns the partial dump.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        // Each call creates its own visual buffer; nothing is taken from the pool here.
        tsf4g_tdr_csharp.TdrVisualBuf hostBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
        tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref hostBuf, indent, separator);
        buffer = hostBuf.getVisualBuf();
        return ret;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(
        ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent,
        char separator)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        // Each printVariable call adds one labelled line at the given indent; the first failure
        // stops the dump.
        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRoundId]", "{0:d}", iRoundId);

        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRoundOpenTime]", "{0:d}", ullRoundOpenTime);

        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRoundCloseTime]", "{0:d}", ullRoundCloseTime);

        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iOpenAwardCount]", "{0:d}", iOpenAwardCount);

        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        // The same range checks as pack, applied after the count line is printed, so the dump
        // shows an out-of-range count before returning the error.
        if(0 > iOpenAwardCount)
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        else if(4 < iOpenAwardCount)
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

        // Null slots within the count are skipped without printing anything. Nested records are
        // indented one level deeper unless indent is negative, which is passed through unchanged.
        for (int i1=0; i1< iOpenAwardCount; ++i1)
        {
            if (null != astOpenAwardArray[i1])
            {
                ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astOpenAwardArray]", i1, true);
		        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			        return ret;
                if (0 > indent)
                    ret = astOpenAwardArray[i1].visualize(ref destBuf, indent, separator);
                else
                    ret = astOpenAwardArray[i1].visualize(ref destBuf, indent + 1, separator);
                if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }
        }
        // Box awards follow the same print, check and loop pattern, with a limit of 16.
        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBoxAwardCount]", "{0:d}", iBoxAwardCount);

        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        if(0 > iBoxAwardCount)
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        else if(16 < iBoxAwardCount)
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

        for (int i1=0; i1< iBoxAwardCount; ++i1)
        {
            if (null != astBoxAwardArray[i1])
            {
                ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astBoxAwardArray]", i1, true);
		        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			        return ret;
                if (0 > indent)
                    ret = astBoxAwardArray[i1].visualize(ref destBuf, indent, separator);
                else
                    ret = astBoxAwardArray[i1].visualize(ref destBuf, indent + 1, separator);
                if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }
        }
        // The string is printed last, matching its position in the binary layouts.
        ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szBoxLobbyIcon]", ref szBoxLobbyIcon);

        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            return ret;

        return ret;
    }

    /// <summary>
    /// Validates the buffer and delegates to the TdrReadBuf overload, whose result is returned
    /// unchanged; sizeInfo is never written here.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(
        byte[] buffer, int size,
        ref uint sizeInfo)
    {
        if(0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

        tsf4g_tdr_csharp.TdrReadBuf hostBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

        tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(hostBuf, ref sizeInfo);

        return ret;
    }

    /// <summary>
    /// Always returns HAVE_NOT_SET_SIZEINFO; sizeInfo is never written.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(
        tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    /// <summary>
    /// Returns 857, the same key passed to TPool for this type.
    /// </summary>
    public override int getClassId()
    {
        return CLASS_ID;
    }

        /// <summary>
        /// Resets the scalars and counts, calls release on each non-null child and nulls its slot.
        /// The arrays keep their current lengths, so later construct, pack, unpack or load calls
        /// can refill them from the pool.
        /// </summary>
        protected override void onRelease()
        {
            iRoundId = 0;
            ullRoundOpenTime = 0;
            ullRoundCloseTime = 0;
            iOpenAwardCount = 0;
            if (null != astOpenAwardArray)
            {
                for (int i = 0; i < astOpenAwardArray.Length; ++i )
                {
                    if (null != astOpenAwardArray[i])
                    {
                        astOpenAwardArray[i].release();
                        astOpenAwardArray[i] = null;
                    }
                }
            }
            iBoxAwardCount = 0;
            if (null != astBoxAwardArray)
            {
                for (int i = 0; i < astBoxAwardArray.Length; ++i )
                {
                    if (null != astBoxAwardArray[i])
                    {
                        astBoxAwardArray[i].release();
                        astBoxAwardArray[i] = null;
                    }
                }
            }
            // Resets the string to empty, the same as the constructor.
            szBoxLobbyIcon = string.Empty;
        }

        /// <summary>
        /// No setup is needed on reuse: onRelease has already cleared the fields, and the serialize
        /// paths fill null slots themselves.
        /// </summary>
        protected override void onUse()
        {
        }
    }
}
