 
/*
 * Defines the response message that carries up to 500 FollowElement entries plus a result code,
 * three one-byte values, two strings and two integers, and converts it to and from the tsf4g TDR
 * buffer formats. The pack and unpack paths share one length-prefixed layout: a count, then that
 * many elements, then the scalars, with each string preceded by a 4-byte length that includes its
 * terminating zero. The load path reads a fixed layout instead: all 500 elements and fixed-width
 * string fields with no length prefix. Each byte[] entry point takes a pooled read or write buffer
 * and hands it to the matching buffer overload, which does the real work. visualize renders the
 * same fields as text, and onRelease returns the nested elements to their release path before the
 * object is reused.
 */
namespace Protocol
{
    public class GSGetFollowByTimeDescRes : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        /// <summary>
        /// Returned by getClassId; TPool.Get is keyed by a class's CLASS_ID, as the FollowElement
        /// lookups below show.
        /// </summary>
        public readonly static int CLASS_ID = 397;
        public readonly static uint BASEVERSION = 1;
        /// <summary>
        /// Every pack, unpack and load clamps cutVer into BASEVERSION..CURRVERSION, and that value
        /// is then passed to each nested FollowElement; this class's own fields are not gated by
        /// version.
        /// </summary>
        public readonly static uint CURRVERSION = 55;
 
        /// <summary>
        /// Number of astElement entries that pack, unpack and visualize handle; pack and unpack
        /// reject values below 0 or above 500.
        /// </summary>
        public int iCount;
        /// <summary>
        /// All 500 slots start as null; the serialisation paths fill a missing slot from TPool just
        /// before using it.
        /// </summary>
        public FollowElement[] astElement = new FollowElement[500];
        public int iResult;
        public sbyte chOnlyFo;
        public sbyte chOnlyOl;
        public sbyte chMix;
        /// <summary>
        /// Used three ways: as the write limit for pack, as the largest length prefix unpack
        /// accepts (terminator included), and as the fixed field width load reads.
        /// </summary>
        public readonly static uint LENGTH_szVoipOfflineId = 256;
        public string szVoipOfflineId = string.Empty;
        public int iVoipOfflineListenTimes;
        public readonly static uint LENGTH_szSignature = 128;
        public string szSignature = string.Empty;
        public int iVoiceLength;
 
        public static int usereflection = tsf4g_tdr_csharp.MetaBase.USE_REFLECTION;
 
        /// <summary>
        /// Resets the scalar fields to zero and asks each of the 500 element slots to construct
        /// itself, stopping at the first error; the strings are left as they are.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            iCount = 0;
            for( int i1 = 0; i1<500; ++i1 )
            {
                ret = astElement[i1].construct();
                if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return ret;
            }
            iResult = 0;
            chOnlyFo = 0;
            chOnlyOl = 0;
            chMix = 0;
            iVoipOfflineListenTimes = 0;
            iVoiceLength = 0;
            return ret;
        }
 
        /// <summary>
        /// Wraps the caller's array in a pooled write buffer of the given size; buffer and usedSize
        /// are replaced only when packing succeeds, so on error the caller's values are kept.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(null==buffer || 0==buffer.GetLength(0) || size > buffer.GetLength(0))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
 
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer,size);
 
            // cutVer is passed through unchanged; the overload below does the clamping.
            tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf,cutVer);
            if(ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }
 
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // 0 means "current": cutVer 0 or 60 becomes 55, while 30 stays 30 and is then handed
            // to each element.
            if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
 
            // Wire order: iCount, iCount elements, iResult, chOnlyFo, chOnlyOl, chMix, prefixed
            // szVoipOfflineId, iVoipOfflineListenTimes, prefixed szSignature, iVoiceLength; unpack
            // must read in exactly this order.
            ret = destBuf.writeInt32(iCount);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            if(0 > iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
            if(500 < iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
            // The count cannot exceed the array actually held, because pack never grows
            // astElement.
            if(astElement.Length < iCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            for( int i1 = 0; i1<iCount; ++i1 )
            {
                // A null slot inside the counted range is replaced by a pooled FollowElement, so
                // that default element is what gets written.
                if(astElement[i1] == null)
        			astElement[i1] = tsf4g_tdr_csharp.TPool.Get<FollowElement>(FollowElement.CLASS_ID);
                ret = astElement[i1].pack(ref destBuf,cutVer);
                if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return ret;
            }
            ret = destBuf.writeInt32(iResult);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            ret = destBuf.writeInt8(chOnlyFo);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            ret = destBuf.writeInt8(chOnlyOl);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            ret = destBuf.writeInt8(chMix);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}        	
            // Remembers where the 4-byte length prefix starts and reserves it, since the length is
            // only known after the string has been written.
            int iCounter1 = destBuf.getUsedSize();
			ret = destBuf.reserve(tsf4g_tdr_csharp.PreDefine.TDR_TYPE_UINT32_SIZE);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iCounter2 = destBuf.getUsedSize();
            ret = destBuf.writeCString(ref szVoipOfflineId, (int)LENGTH_szVoipOfflineId);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            // Explicit terminator; it is counted in the length prefix and is what unpack later
            // checks for and strips.
            ret = destBuf.writeUInt8(0);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Bytes written since the prefix: if the string took 3 bytes, iLength is 3 + 1
			// terminator = 4, and that value is written back into the reserved slot at iCounter1.
			int iLength = destBuf.getUsedSize() - iCounter2;
			ret = destBuf.writeUInt32((uint)iLength,iCounter1);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            ret = destBuf.writeInt32(iVoipOfflineListenTimes);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}        	
            // Same reserve, write and back-fill sequence for szSignature, bounded by
            // LENGTH_szSignature (128).
            int iCounter3 = destBuf.getUsedSize();
			ret = destBuf.reserve(tsf4g_tdr_csharp.PreDefine.TDR_TYPE_UINT32_SIZE);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iCounter4 = destBuf.getUsedSize();
            ret = destBuf.writeCString(ref szSignature, (int)LENGTH_szSignature);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            ret = destBuf.writeUInt8(0);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iLength2 = destBuf.getUsedSize() - iCounter4;
			ret = destBuf.writeUInt32((uint)iLength2,iCounter3);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            ret = destBuf.writeInt32(iVoiceLength);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            return ret;
        }
 
        /// <summary>
        /// usedSize is set from the read buffer whether or not unpack succeeded, so after an error
        /// it shows how far reading got.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(null==buffer || 0==buffer.GetLength(0) || size > buffer.GetLength(0))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
 
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
 
            tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf,cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
 
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
            if(BASEVERSION > cutVer)
			{
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
 
            // The count is validated before any element is read, so an out-of-range count fails
            // without touching astElement.
            ret = srcBuf.readInt32(ref iCount);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            if(0 > iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
            if(500 < iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
            // A shorter array is replaced by one of exactly iCount slots, each filled from the
            // pool; the old array's elements are not released here.
            if(astElement.Length < iCount)
            {
                astElement = new FollowElement[iCount];
                for( int i1 = 0; i1<iCount; ++i1 )
                {
                    if(astElement[i1] == null)
            			astElement[i1] = tsf4g_tdr_csharp.TPool.Get<FollowElement>(FollowElement.CLASS_ID);
                }
            }
            // Only the first iCount slots are overwritten; any slots beyond that keep their
            // earlier contents.
            for( int i1 = 0; i1<iCount; ++i1 )
            {
                if(astElement[i1] == null)
        			astElement[i1] = tsf4g_tdr_csharp.TPool.Get<FollowElement>(FollowElement.CLASS_ID);
                ret = astElement[i1].unpack(ref srcBuf,cutVer);
                if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return ret;
            }
            ret = srcBuf.readInt32(ref iResult);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            ret = srcBuf.readInt8(ref chOnlyFo);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            ret = srcBuf.readInt8(ref chOnlyOl);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            ret = srcBuf.readInt8(ref chMix);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            // The string's length prefix must fit in the remaining input, be no larger than 256,
            // and be at least 1 to leave room for the terminator.
            uint iCounter1 = 0;
			ret = srcBuf.readUInt32(ref iCounter1);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if(srcBuf.getLeftSize() < (int)iCounter1)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if((int)iCounter1 > LENGTH_szVoipOfflineId)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if(1 > iCounter1)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
            // Reads exactly the prefixed number of bytes; with prefix 4 the input "abc" plus a
            // zero byte becomes "abc\0" here.
            ret = srcBuf.readCString(ref szVoipOfflineId, (int)iCounter1);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// The last character must be the zero terminator that pack writes; it is then removed,
			// so "abc\0" ends up as "abc".
			if(0 != szVoipOfflineId[szVoipOfflineId.Length - 1])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szVoipOfflineId = szVoipOfflineId.Remove(szVoipOfflineId.Length - 1);
            ret = srcBuf.readInt32(ref iVoipOfflineListenTimes);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            // Same prefix checks and terminator stripping for szSignature, with 128 as the upper
            // bound.
            uint iCounter2 = 0;
			ret = srcBuf.readUInt32(ref iCounter2);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if(srcBuf.getLeftSize() < (int)iCounter2)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if((int)iCounter2 > LENGTH_szSignature)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if(1 > iCounter2)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
            ret = srcBuf.readCString(ref szSignature, (int)iCounter2);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if(0 != szSignature[szSignature.Length - 1])
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szSignature = szSignature.Remove(szSignature.Length - 1);
            ret = srcBuf.readInt32(ref iVoiceLength);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            return ret;
        }
 
        /// <summary>
        /// Same wrapper pattern as unpack: usedSize reports how far reading got, even on error.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(null==buffer || 0==buffer.GetLength(0) || size > buffer.GetLength(0))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
 
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
 
            tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf,cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
 
        /// <summary>
        /// Reads the fixed-layout form: byte-order handling is switched off first, iCount is only
        /// stored, all 500 elements are read, and strings occupy fixed widths with no length
        /// prefixes.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
			srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
            if(BASEVERSION > cutVer)
			{
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
 
            // Unlike unpack, iCount is not range-checked here and does not limit how many elements
            // are read.
            ret = srcBuf.readInt32(ref iCount);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            // Ensures all 500 slots exist before the fixed loop below indexes every one of them.
            if(astElement.Length < 500)
            {
                astElement = new FollowElement[500];
                for( int i1 = 0; i1<500; ++i1 )
                {
                    if(astElement[i1] == null)
            			astElement[i1] = tsf4g_tdr_csharp.TPool.Get<FollowElement>(FollowElement.CLASS_ID);
                }
            }
            for( int i1 = 0; i1<500; ++i1 )
            {
                if(astElement[i1] == null)
        			astElement[i1] = tsf4g_tdr_csharp.TPool.Get<FollowElement>(FollowElement.CLASS_ID);
                ret = astElement[i1].load(ref srcBuf,cutVer);
                if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return ret;
            }
            ret = srcBuf.readInt32(ref iResult);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            ret = srcBuf.readInt8(ref chOnlyFo);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            ret = srcBuf.readInt8(ref chOnlyOl);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            ret = srcBuf.readInt8(ref chMix);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            // Reads a fixed 256-byte field with no length prefix or terminator check, unlike
            // unpack.
            int iSize = (int)LENGTH_szVoipOfflineId;
            ret = srcBuf.readCString(ref szVoipOfflineId, iSize);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            ret = srcBuf.readInt32(ref iVoipOfflineListenTimes);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            // Fixed 128-byte field for szSignature, read the same way.
            int iSize2 = (int)LENGTH_szSignature;
            ret = srcBuf.readCString(ref szSignature, iSize2);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            ret = srcBuf.readInt32(ref iVoiceLength);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            return ret;
        }
 
        /// <summary>
        /// Always starts a fresh visual buffer; its text is copied to buffer even if visualize
        /// stopped on an error, so partial output is still returned.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
       		tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
       		tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref destBuf,indent,separator);
       		buffer = destBuf.getVisualBuf();
       		return ret;
        }
 
        /// <summary>
        /// Prints each field in wire order, with integers in decimal and the three sbyte fields as
        /// two-digit hex.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
        	tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        	ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iCount]","{0:d}",iCount);
        	if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            // The same count range checks as pack, so an out-of-range iCount stops output right
            // after the count line.
            if(0 > iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
            if(500 < iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
            for(int i=0; i<iCount;i++)
            {
                // Null slots are skipped with no header line, so the printed index numbers can
                // have gaps.
                if(astElement[i]==null)
                    continue;
                ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[astElement]",i,true);
                if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
 
        		// A negative indent is passed to the element unchanged; otherwise nested elements
        		// are indented one level deeper.
        		if(0>indent)
					ret = astElement[i].visualize(ref destBuf,indent,separator);
				else
					ret = astElement[i].visualize(ref destBuf,indent+1,separator);
                if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
        	ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iResult]","{0:d}",iResult);
        	if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
        	ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[chOnlyFo]","0x{0:x2}",chOnlyFo);
        	if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
        	ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[chOnlyOl]","0x{0:x2}",chOnlyOl);
        	if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
        	ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[chMix]","0x{0:x2}",chMix);
        	if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
        	ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf,indent,separator,"[szVoipOfflineId]",ref szVoipOfflineId);
        	if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
        	ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iVoipOfflineListenTimes]","{0:d}",iVoipOfflineListenTimes);
        	if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
        	ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf,indent,separator,"[szSignature]",ref szSignature);
        	if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
        	ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iVoiceLength]","{0:d}",iVoiceLength);
        	if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
        	return ret;
        }
 
        /// <summary>
        /// Validates the size against the array, then delegates; no length information is computed
        /// for this message.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer,int size, ref uint sizeInfo)
        {
            if(0==buffer.GetLength(0) || size > buffer.GetLength(0))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
 
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
 
            tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf,ref sizeInfo);
            return ret;
        }
 
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // Always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo untouched.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
 
        public override int getClassId()
        {
            return CLASS_ID;
        }
 
        /// <summary>
        /// Releases every non-null element in the whole array, not just the first iCount, and
        /// clears the slots; the array keeps its length, so pack and unpack refill slots from the
        /// pool later.
        /// </summary>
        protected override void onRelease()
        {
            iCount = 0;
            if(null != astElement )
			{
				for(int i1=0; i1<astElement.Length; ++i1 )
				{
					if(astElement[i1] != null)
					{
						astElement[i1].release();
						astElement[i1] = null;
					}
				}
			}
            iResult = 0;
            chOnlyFo = 0;
            chOnlyOl = 0;
            chMix = 0;
            szVoipOfflineId = string.Empty;
            iVoipOfflineListenTimes = 0;
            szSignature = string.Empty;
            iVoiceLength = 0;
        }
 
        /// <summary>
        /// Nothing to prepare when taken from the pool; the reset work is done in onRelease.
        /// </summary>
        protected override void onUse()
        {
        }
    }
}
