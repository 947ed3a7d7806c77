/*
 * Defines three message types, each able to write itself into and read itself back from TDR binary
 * buffers: a share notice with two bounded strings, a fans-mail notice with two 64-bit ids, and an
 * award record with a count plus a nested item array. Each byte-array entry point validates the
 * array, wraps it in a pooled read or write buffer, and forwards to the buffer overload, which
 * handles the fields in declaration order and stops at the first error. pack and unpack share one
 * layout, while load reads a different one with fixed-width strings, after calling disableEndian
 * on the buffer. Instances are pooled: onRelease clears fields and onUse restores nested members,
 * so a reused object has to pass through onUse before it is serialized again.
 */
namespace Protocol
{
    /// <summary>
    /// Carries two strings. On the pack/unpack path each one is sent as a four-byte size prefix,
    /// then the string bytes, then a trailing zero byte.
    /// </summary>
    public class SSGameShareNtf : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 854;
        /// <summary>
        /// BASEVERSION and CURRVERSION bound cutVer. Since both are 1 here, every cutVer normalizes
        /// to 1: 0 becomes 1, 3 becomes 1, and 1 stays 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// pack writes this with a terminator and unpack strips that terminator again, whereas load
        /// keeps whatever readCString returns.
        /// </summary>
        public string szOpenId;
        public string szNickname;
        public static int usereflection;
        /// <summary>
        /// Starts both strings as empty, the same state onRelease restores when the object goes
        /// back to the pool.
        /// </summary>
        public SSGameShareNtf()
        {
            this.szOpenId = string.Empty;
            this.szNickname = string.Empty;
        }
        
        /// <summary>
        /// unpack checks the size prefix it reads, terminator included, against these limits; pack
        /// passes the literal 64 to writeCString rather than these fields.
        /// </summary>
        public static readonly uint LENGTH_szOpenId = 64;
        public static readonly uint LENGTH_szNickname = 64;
        
        /// <summary>
        /// Resets nothing; it only reports success and leaves the current field values as they are.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        
        /// <summary>
        /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for a null or empty array or a size larger than
        /// the array. buffer and usedSize are overwritten only on success, so after a failure the
        /// caller's values are unchanged; on success buffer is reassigned from getBeginPtr, so
        /// callers should use the returned reference.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            // Zero means the current version, and anything above CURRVERSION is clamped down to
            // it; only a value below BASEVERSION is rejected.
            if (0 == cutVer || Protocol.SSGameShareNtf.CURRVERSION < cutVer)
            {
                cutVer = Protocol.SSGameShareNtf.CURRVERSION;
            }
            
            if (Protocol.SSGameShareNtf.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // Records where the size prefix goes and reserves four bytes for it. The real byte
            // count is known only after the string is written, and it is then written back at this
            // offset.
            int iSizeOff_szOpenId = destBuf.getUsedSize();
            ret = destBuf.reserve(sizeof(uint));
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            int iDataBegin_szOpenId = destBuf.getUsedSize();
            
            // writeCString gets 64 as its limit and a separate zero byte follows, so the prefix
            // counts the string bytes plus one terminator. For example, if writeCString emits 5
            // bytes, the prefix written back is 6.
            ret = destBuf.writeCString(ref this.szOpenId, 64);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeUInt8(0);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            // Measured from just after the reserved four bytes, so the prefix does not count
            // itself.
            int iDataSize_szOpenId = destBuf.getUsedSize() - iDataBegin_szOpenId;
            ret = destBuf.writeUInt32((uint)iDataSize_szOpenId, iSizeOff_szOpenId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            // The nickname repeats the same reserve, write, terminate and backfill steps, so it
            // directly follows the open id in the buffer.
            int iSizeOff_szNickname = destBuf.getUsedSize();
            ret = destBuf.reserve(sizeof(uint));
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            int iDataBegin_szNickname = destBuf.getUsedSize();
            
            ret = destBuf.writeCString(ref this.szNickname, 64);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeUInt8(0);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            int iDataSize_szNickname = destBuf.getUsedSize() - iDataBegin_szNickname;
            ret = destBuf.writeUInt32((uint)iDataSize_szNickname, iSizeOff_szNickname);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            return ret;
        }
        
        /// <summary>
        /// Unlike pack, usedSize is set whether or not decoding succeeded, so after a failure it
        /// shows how far reading got.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        
        /// <summary>
        /// Reads in the order pack writes: for each string, a four-byte size and then that many
        /// bytes.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            if (0 == cutVer || Protocol.SSGameShareNtf.CURRVERSION < cutVer)
            {
                cutVer = Protocol.SSGameShareNtf.CURRVERSION;
            }
            
            if (Protocol.SSGameShareNtf.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            uint szOpenId_byte_size = 0;
            ret = srcBuf.readUInt32(ref szOpenId_byte_size);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // The prefix is checked against the bytes left, then LENGTH_szOpenId, then a minimum
            // of 1. For example, a prefix of 6 with only 4 bytes left returns
            // TDR_ERR_SHORT_BUF_FOR_READ, and a prefix of 65 with enough bytes left returns
            // TDR_ERR_STR_LEN_TOO_BIG.
            if ((int)szOpenId_byte_size > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            
            if ((int)szOpenId_byte_size > Protocol.SSGameShareNtf.LENGTH_szOpenId)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            
            if (1 > szOpenId_byte_size)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            
            // The text read includes the zero byte pack appended, so the stored value is checked
            // for it and then shortened by one character.
            ret = srcBuf.readCString(ref this.szOpenId, (int)szOpenId_byte_size);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // A last character other than zero means the prefix and the content disagree. This
            // returns TDR_ERR_STR_LEN_CONFLICT, and szOpenId keeps the unstripped text that was
            // read.
            if (this.szOpenId[this.szOpenId.Length - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                this.szOpenId = this.szOpenId.Remove(this.szOpenId.Length - 1, 1);
            }
            
            // The nickname goes through the same prefix read, three checks, terminator test and
            // strip, against LENGTH_szNickname.
            uint szNickname_byte_size = 0;
            ret = srcBuf.readUInt32(ref szNickname_byte_size);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            if ((int)szNickname_byte_size > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            
            if ((int)szNickname_byte_size > Protocol.SSGameShareNtf.LENGTH_szNickname)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            
            if (1 > szNickname_byte_size)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            
            ret = srcBuf.readCString(ref this.szNickname, (int)szNickname_byte_size);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            if (this.szNickname[this.szNickname.Length - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                this.szNickname = this.szNickname.Remove(this.szNickname.Length - 1, 1);
            }
            
            return ret;
        }
        
        /// <summary>
        /// Uses the same validation as unpack, and likewise sets usedSize even when load fails.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        
        /// <summary>
        /// Reads another layout than unpack: no size prefixes and a fixed width of 64 per string,
        /// so bytes produced by pack match unpack, not load.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // Called on the caller's buffer object, which is passed by ref, so the setting stays
            // on srcBuf after load returns.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            if (0 == cutVer || Protocol.SSGameShareNtf.CURRVERSION < cutVer)
            {
                cutVer = Protocol.SSGameShareNtf.CURRVERSION;
            }
            
            if (Protocol.SSGameShareNtf.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            int iBinSize_szOpenId = 64;
            // Unlike unpack, there is no terminator check and no strip here.
            ret = srcBuf.readCString(ref this.szOpenId, iBinSize_szOpenId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            int iBinSize_szNickname = 64;
            ret = srcBuf.readCString(ref this.szNickname, iBinSize_szNickname);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            return ret;
        }
        
        /// <summary>
        /// Builds the text in a new TdrVisualBuf and hands back its contents. buffer is assigned
        /// even when a field fails to print, so it may hold partial output.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrVisualBuf vBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref vBuf, indent, separator);
            buffer = vBuf.getVisualBuf();
            return ret;
        }
        
        /// <summary>
        /// Prints each field under its bracketed name with the given indent and separator, stopping
        /// at the first error.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                
            ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szOpenId]", ref this.szOpenId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szNickname]", ref this.szNickname);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }
        
        /// <summary>
        /// An empty array or an oversize size returns TDR_ERR_INVALID_BUFFER_PARAMETER. Otherwise
        /// the call ends in the overload below, which returns TDR_ERR_HAVE_NOT_SET_SIZEINFO
        /// whatever the input and leaves sizeInfo unchanged.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        public override int getClassId(){
            return Protocol.SSGameShareNtf.CLASS_ID;
        }
        
        /// <summary>
        /// Pool hook on release: resets both strings to empty so a reused instance carries no
        /// earlier text.
        /// </summary>
        protected override void onRelease()
        {
            this.szOpenId = string.Empty;
            this.szNickname = string.Empty;
        }
        
        /// <summary>
        /// Nothing to restore on reuse, because onRelease leaves both strings as valid empty
        /// values.
        /// </summary>
        protected override void onUse()
        {
        }
    }
    
    /// <summary>
    /// Holds two 64-bit ids written back to back, with no size prefix and no field that depends on
    /// cutVer.
    /// </summary>
    public class NewFansMailNtf : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 855;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
                
        public ulong ullUin;
        public ulong ullFanUin;
        public static int usereflection;
        /// <summary>
        /// Both ids start at the ulong default of 0, the same value onRelease restores.
        /// </summary>
        public NewFansMailNtf(){
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        
        /// <summary>
        /// Same validation and success-only update of buffer and usedSize as the byte-array pack
        /// above.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }
        
        /// <summary>
        /// ullUin is written before ullFanUin, and unpack and load read them back in that order, so
        /// changing the order on one side alone would swap the two ids.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            // With BASEVERSION and CURRVERSION both 1, cutVer always ends up as 1, and nothing
            // after this step reads it.
            if (0 == cutVer || Protocol.NewFansMailNtf.CURRVERSION < cutVer)
            {
                cutVer = Protocol.NewFansMailNtf.CURRVERSION;
            }
            
            if (Protocol.NewFansMailNtf.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = destBuf.writeUInt64(this.ullUin);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            ret = destBuf.writeUInt64(this.ullFanUin);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            return ret;
        }
        
        /// <summary>
        /// usedSize is set even on failure, which shows how many bytes were read before the error.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        
        /// <summary>
        /// Reads the ids in pack's order. If the second read fails, ullUin has already been
        /// replaced with the decoded value.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            if (0 == cutVer || Protocol.NewFansMailNtf.CURRVERSION < cutVer)
            {
                cutVer = Protocol.NewFansMailNtf.CURRVERSION;
            }
            
            if (Protocol.NewFansMailNtf.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = srcBuf.readUInt64(ref this.ullUin);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            ret = srcBuf.readUInt64(ref this.ullFanUin);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            return ret;
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        
        /// <summary>
        /// Same field order and reads as unpack; the only difference is the disableEndian call on
        /// the buffer first.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            if (0 == cutVer || Protocol.NewFansMailNtf.CURRVERSION < cutVer)
            {
                cutVer = Protocol.NewFansMailNtf.CURRVERSION;
            }
            
            if (Protocol.NewFansMailNtf.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = srcBuf.readUInt64(ref this.ullUin);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            ret = srcBuf.readUInt64(ref this.ullFanUin);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            return ret;
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrVisualBuf vBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref vBuf, indent, separator);
            buffer = vBuf.getVisualBuf();
            return ret;
        }
        
        /// <summary>
        /// Both ids print through the {0:d} format as plain decimal numbers.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", this.ullUin);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullFanUin]", "{0:d}", this.ullFanUin);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }
        
        /// <summary>
        /// No size info is configured for this type, so this always returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        public override int getClassId(){
            return Protocol.NewFansMailNtf.CLASS_ID;
        }
        
        /// <summary>
        /// Pool hook on release: zeroes both ids before the object is reused.
        /// </summary>
        protected override void onRelease()
        {
            this.ullUin = 0;
            this.ullFanUin = 0;
        }
        
        protected override void onUse()
        {
        }
    }
    
    /// <summary>
    /// Pairs an int count with a nested AttrItemArray taken from the pool. CURRVERSION is 55, so
    /// the normalized cutVer can differ from 1 here, and it is forwarded to stItems in pack, unpack
    /// and load. iCount is written as given, and nothing in this class ties it to the contents of
    /// stItems.
    /// </summary>
    public class OpenAwardInfo : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 856;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// A cutVer of 0 or above 55 becomes 55. For example, 60 is forwarded as 55, while 30 stays
        /// 30 and reaches stItems as 30.
        /// </summary>
        public static readonly uint CURRVERSION = 55;
                
        public int iCount;
        /// <summary>
        /// Owned by this object: taken from TPool in the constructor or onUse and released in
        /// onRelease. It is null between onRelease and the next onUse.
        /// </summary>
        public Protocol.AttrItemArray stItems;
        public static int usereflection;
        /// <summary>
        /// Fetches the nested array from the pool, keyed by AttrItemArray's CLASS_ID, so a new
        /// instance can be packed or visualized right away.
        /// </summary>
        public OpenAwardInfo(){
            if(this.stItems == null)
            {
                this.stItems = tsf4g_tdr_csharp.TPool.Get<AttrItemArray>(Protocol.AttrItemArray.CLASS_ID);
            }
        }
        
        /// <summary>
        /// Zeroes iCount, then delegates to stItems.construct and returns its error if any. stItems
        /// must be non-null, so on a pooled object this needs onUse to have run after a release.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            this.iCount = 0;
            
            ret = this.stItems.construct();
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            return ret;
        }
        
        /// <summary>
        /// Same validation and success-only update of buffer and usedSize as the other pack
        /// overloads; usedSize includes the bytes stItems wrote.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }
        
        /// <summary>
        /// Writes iCount as a 32-bit int, then lets stItems append its own encoding to the same
        /// buffer with the normalized cutVer. If stItems fails, iCount is already in destBuf.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            if (0 == cutVer || Protocol.OpenAwardInfo.CURRVERSION < cutVer)
            {
                cutVer = Protocol.OpenAwardInfo.CURRVERSION;
            }
            
            if (Protocol.OpenAwardInfo.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = destBuf.writeInt32(this.iCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            ret = this.stItems.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            return ret;
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
            // usedSize shows how far reading got, including into stItems, even when unpack failed.
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        
        /// <summary>
        /// Mirrors pack: iCount first, then stItems decodes from the following position in the same
        /// buffer, with cutVer normalized the same way pack normalizes it.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            if (0 == cutVer || Protocol.OpenAwardInfo.CURRVERSION < cutVer)
            {
                cutVer = Protocol.OpenAwardInfo.CURRVERSION;
            }
            
            if (Protocol.OpenAwardInfo.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = srcBuf.readInt32(ref this.iCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            ret = this.stItems.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            return ret;
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        
        /// <summary>
        /// disableEndian is called before iCount is read, and stItems.load then receives that same
        /// buffer object.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            if (0 == cutVer || Protocol.OpenAwardInfo.CURRVERSION < cutVer)
            {
                cutVer = Protocol.OpenAwardInfo.CURRVERSION;
            }
            
            if (Protocol.OpenAwardInfo.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = srcBuf.readInt32(ref this.iCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            ret = this.stItems.load(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            
            return ret;
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrVisualBuf vBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref vBuf, indent, separator);
            buffer = vBuf.getVisualBuf();
            return ret;
        }
        
        /// <summary>
        /// Prints iCount, then a header entry for stItems through the printVariable overload that
        /// takes true, then the nested array's own fields.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stItems]", true);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // A negative indent is passed through unchanged; otherwise the nested fields go one
            // level deeper. For example, indent 2 prints stItems at 3, while -1 stays -1.
            if (0 > indent)
            {
                ret = this.stItems.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = this.stItems.visualize(ref destBuf, indent + 1, separator);
            }
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        public override int getClassId(){
            return Protocol.OpenAwardInfo.CLASS_ID;
        }
        
        /// <summary>
        /// Zeroes iCount, releases stItems and sets the field to null, so the instance holds no
        /// array until onUse runs. The null check makes a repeated call skip the nested release.
        /// </summary>
        protected override void onRelease()
        {
            this.iCount = 0;
            if(this.stItems != null)
            {
                this.stItems.release();
                this.stItems = null;
            }
        }
        
        /// <summary>
        /// Pool hook on reuse: takes a new AttrItemArray when onRelease has cleared the field.
        /// construct, pack, unpack, load and visualize all dereference stItems, so they depend on
        /// this having run after a release.
        /// </summary>
        protected override void onUse()
        {
            if(this.stItems == null)
            {
                this.stItems = tsf4g_tdr_csharp.TPool.Get<AttrItemArray>(Protocol.AttrItemArray.CLASS_ID);
            }
        }
    }
}
