 
/*
 * Defines a small record of a 64-bit id and one signed byte and converts it to and from the tsf4g
 * TDR buffer formats. The byte[] entry points wrap the caller's array in a pooled buffer and
 * delegate to the buffer overloads, which write or read the two fields in the same order: ullUid,
 * then chFoOther. Because the record has no strings or arrays, load reads the same sequence as
 * unpack and differs only in switching off byte-order handling first. visualize prints both
 * fields, and onRelease zeroes them before the object returns to the pool.
 */
namespace Protocol
{
    public class SSFollowEle : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        /// <summary>
        /// Returned by getClassId; this is the key a pool lookup would use for this type.
        /// </summary>
        public readonly static int CLASS_ID = 398;
        public readonly static uint BASEVERSION = 1;
        /// <summary>
        /// With both versions set to 1, any cutVer (0 or larger than 1) is clamped to 1, so the
        /// layout never varies.
        /// </summary>
        public readonly static uint CURRVERSION = 1;
 
        public ulong ullUid;
        public sbyte chFoOther;
 
        public static int usereflection = tsf4g_tdr_csharp.MetaBase.USE_REFLECTION;
 
        /// <summary>
        /// Does no initialisation and always succeeds; fields keep whatever values they hold, and
        /// zeroing is left to onRelease.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
 
        /// <summary>
        /// buffer and usedSize are updated only when packing succeeds; invalid parameters return
        /// before a pooled buffer is taken.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(null==buffer || 0==buffer.GetLength(0) || size > buffer.GetLength(0))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
 
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer,size);
 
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
            // For example, cutVer 0 or 7 becomes 1, and the BASEVERSION check that follows then
            // passes.
            if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
 
            // Field order ullUid then chFoOther must match unpack and load exactly, since no tags
            // or lengths are written.
            ret = destBuf.writeUInt64(ullUid);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            ret = destBuf.writeInt8(chFoOther);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            return ret;
        }
 
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(null==buffer || 0==buffer.GetLength(0) || size > buffer.GetLength(0))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
 
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
 
            // usedSize is set even when unpack fails, showing how much input was consumed up to
            // the error.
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
 
            // On failure, ullUid may already hold its new value while chFoOther keeps its old one,
            // because fields are assigned in order.
            ret = srcBuf.readUInt64(ref ullUid);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            ret = srcBuf.readInt8(ref chFoOther);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            return ret;
        }
 
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(null==buffer || 0==buffer.GetLength(0) || size > buffer.GetLength(0))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
 
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
 
            tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf,cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
 
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
			// The only difference from unpack: byte-order handling is switched off before reading.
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
 
            ret = srcBuf.readUInt64(ref ullUid);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            ret = srcBuf.readInt8(ref chFoOther);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
            return ret;
        }
 
        /// <summary>
        /// Starts a fresh visual buffer and copies its text to buffer even when an error occurs, so
        /// partial output is returned.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
       		tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
       		tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref destBuf,indent,separator);
       		buffer = destBuf.getVisualBuf();
       		return ret;
        }
 
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
        	tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        	// ullUid is printed in decimal and chFoOther as "0x" followed by two hex digits.
        	ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[ullUid]","{0:d}",ullUid);
        	if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
        	ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[chFoOther]","0x{0:x2}",chFoOther);
        	if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
        	return ret;
        }
 
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer,int size, ref uint sizeInfo)
        {
            // Checks only the array length against size, then delegates; no size is computed for
            // this record.
            if(0==buffer.GetLength(0) || size > buffer.GetLength(0))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
 
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
 
            tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf,ref sizeInfo);
            return ret;
        }
 
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without setting sizeInfo.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
 
        public override int getClassId()
        {
            return CLASS_ID;
        }
 
        /// <summary>
        /// Zeroes both fields so a pooled instance starts from a known state when it is reused.
        /// </summary>
        protected override void onRelease()
        {
            ullUid = 0;
            chFoOther = 0;
        }
 
        protected override void onUse()
        {
        }
    }
}
