/*
 * Holds a cumulative sign-in notification and converts it between fields and a TDR byte buffer.
 * pack writes the fields in a fixed order: two 64-bit times, three strings each with a length
 * prefix and a zero terminator, four ints, the award entries counted by iAwardCount, three more
 * ints, then the next-stage entries counted by iNextAwardCount. unpack reads that same layout back
 * and checks each length and count before trusting it. load reads another layout with endian
 * handling turned off, where the strings have fixed widths and all seven slots of each array are
 * read whatever the counts say. visualize prints the fields as labelled text, and award entries
 * are taken from TPool and handed back in onRelease.
 */
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
// 累计签到
public class GSAddupSignNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface 
{
    /// <summary>
    /// Each array starts with seven null slots, and its entries are created only when construct,
    /// pack, unpack or load fetches them from TPool.
    /// </summary>
    public GSAddupSignNtf() 
    {
        szTitle = string.Empty;
        szDesc = string.Empty;
        szPicUrl = string.Empty;
        astAwards = new AddupSignAwards[LENGTH_ASTAWARDS];
        astNextAwards = new AddupSignAwards[LENGTH_ASTNEXTAWARDS];
    }
    /// <summary>
    /// getClassId returns this ID to identify the message type.
    /// </summary>
    public static readonly   int  CLASS_ID = 599;
    public static readonly   uint BASEVERSION = 1;
    /// <summary>
    /// pack, unpack and load treat a cutVer of 0, or any value above 55, as 55, and pass the result
    /// on to every nested award entry.
    /// </summary>
    public static readonly   uint CURRVERSION = 55;
    // 起始时间
    public long llStartTime;
    // 终止时间
    public long llEndTime;
    // 标题
    public static readonly  uint   LENGTH_szTitle = 128;
    public string szTitle;
    // 描述
    public static readonly  uint   LENGTH_szDesc = 512;
    public string szDesc;
    // 图像地址
    public static readonly  uint   LENGTH_szPicUrl = 256;
    public string szPicUrl;
    // 已经签到天数
    public int iSignedDays;
    // 当天是否已经签到
    public int iHasSigned;
    // 活动是否启动
    public int iIsOpen;
    // 奖励数量
    public int iAwardCount;
    /// <summary>
    /// This is the fixed capacity of each award array. pack and unpack handle only the first
    /// iAwardCount slots, while load always handles all seven.
    /// </summary>
    public readonly static int LENGTH_ASTAWARDS = 7;
    public AddupSignAwards[]  astAwards;
    // 当前id
    public int iId;
    // 领取奖励起始天
    public int iAwardBeginDay;
    // 下一阶段奖励数量
    public int iNextAwardCount;
    // 下一阶段奖励
    public readonly static int LENGTH_ASTNEXTAWARDS = 7;
    public AddupSignAwards[]  astNextAwards;
    public static int usereflection = 0;
    /// <summary>
    /// Zeroes every number and constructs all seven slots of both arrays, fetching any null slot
    /// from the pool first. It returns at the first element that fails, so the later slots stay as
    /// they were. The strings keep their current values.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        llStartTime = 0;
        llEndTime = 0;
        iSignedDays = 0;
        iHasSigned = 0;
        iIsOpen = 0;
        iAwardCount = 0;
        for (int i = 0; i < LENGTH_ASTAWARDS; ++i)
        {
            if ( this.astAwards[i] == null ) 
            {
                this.astAwards[i] = TPool.Get<AddupSignAwards>(AddupSignAwards.CLASS_ID);
            }
            ret = astAwards[i].construct();
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) return ret;
        }
        iId = 0;
        iAwardBeginDay = 0;
        iNextAwardCount = 0;
        for (int i = 0; i < LENGTH_ASTNEXTAWARDS; ++i)
        {
            if ( this.astNextAwards[i] == null ) 
            {
                this.astNextAwards[i] = TPool.Get<AddupSignAwards>(AddupSignAwards.CLASS_ID);
            }
            ret = astNextAwards[i].construct();
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) return ret;
        }
        return ret;
    }
    
    /// <summary>
    /// Wraps the caller's array in a pooled write buffer limited to size bytes and packs into it.
    /// buffer and usedSize change only on success, so after a failed pack usedSize still holds the
    /// caller's value.
    /// </summary>
    public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        // Rejects a null array, an empty array, and a size larger than the array.
        if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        
        TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
        if( ret == TdrError.ErrorType.TDR_NO_ERROR )
        {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        
        return ret;
    }
    /// <summary>
    /// Appends the fields in wire order and stops at the first write that fails. Whatever was
    /// written before the failure stays in destBuf.
    /// </summary>
    public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        ret = destBuf.writeInt64(llStartTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = destBuf.writeInt64(llEndTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        // Each string is written as: save the current position, reserve four bytes, write the text
        // and a zero byte, then go back and store the byte count in the reserved slot. For
        // example, a title written as 3 bytes gets a prefix of 4.
        int uiLenPos_szTitle = destBuf.getUsedSize();
        ret = destBuf.reserve(sizeof(uint));
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        int uiSelSize_szTitle = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref szTitle, (int)LENGTH_szTitle);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = destBuf.writeUInt8(0x0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        // The count is taken from just after the reserved prefix, so it includes the terminator
        // but not the prefix itself.
        uint uiStrLen_szTitle = (uint)(destBuf.getUsedSize() - uiSelSize_szTitle);
        ret = destBuf.writeUInt32( uiStrLen_szTitle, uiLenPos_szTitle);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        int uiLenPos_szDesc = destBuf.getUsedSize();
        ret = destBuf.reserve(sizeof(uint));
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        int uiSelSize_szDesc = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref szDesc, (int)LENGTH_szDesc);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = destBuf.writeUInt8(0x0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        uint uiStrLen_szDesc = (uint)(destBuf.getUsedSize() - uiSelSize_szDesc);
        ret = destBuf.writeUInt32( uiStrLen_szDesc, uiLenPos_szDesc);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        int uiLenPos_szPicUrl = destBuf.getUsedSize();
        ret = destBuf.reserve(sizeof(uint));
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        int uiSelSize_szPicUrl = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref szPicUrl, (int)LENGTH_szPicUrl);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = destBuf.writeUInt8(0x0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        uint uiStrLen_szPicUrl = (uint)(destBuf.getUsedSize() - uiSelSize_szPicUrl);
        ret = destBuf.writeUInt32( uiStrLen_szPicUrl, uiLenPos_szPicUrl);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = destBuf.writeInt32(iSignedDays);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = destBuf.writeInt32(iHasSigned);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = destBuf.writeInt32(iIsOpen);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = destBuf.writeInt32(iAwardCount);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        // The count is already in the buffer when it is checked. A negative count, a count above
        // 7, or a count larger than the array makes packing stop with an error.
        if ( 0 > this.iAwardCount )
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        
        if (LENGTH_ASTAWARDS < this.iAwardCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        
        if (this.astAwards.Length < this.iAwardCount)
        {
            return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }
        // Only the first iAwardCount entries are written. A null slot in that range is filled from
        // the pool before it is packed.
        for (int i0 = 0; i0 < this.iAwardCount; ++i0)
        {
            if ( this.astAwards[i0] == null ) 
            {
                this.astAwards[i0] = TPool.Get<AddupSignAwards>(AddupSignAwards.CLASS_ID);
            }
            ret = this.astAwards[i0].pack(ref destBuf , cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }
        ret = destBuf.writeInt32(iId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = destBuf.writeInt32(iAwardBeginDay);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        // The next-stage entries follow the same count-then-entries rule as the awards above.
        ret = destBuf.writeInt32(iNextAwardCount);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        if ( 0 > this.iNextAwardCount )
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        
        if (LENGTH_ASTNEXTAWARDS < this.iNextAwardCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        
        if (this.astNextAwards.Length < this.iNextAwardCount)
        {
            return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }
        for (int i0 = 0; i0 < this.iNextAwardCount; ++i0)
        {
            if ( this.astNextAwards[i0] == null ) 
            {
                this.astNextAwards[i0] = TPool.Get<AddupSignAwards>(AddupSignAwards.CLASS_ID);
            }
            ret = this.astNextAwards[i0].pack(ref destBuf , cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }
        return ret;
    }
    
    
    
    
    /// <summary>
    /// Reads from a pooled buffer over the first size bytes. usedSize is set even when reading
    /// fails, and then it shows how far the read got.
    /// </summary>
    public TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        
        TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        
        return ret;
    }
    
    /// <summary>
    /// Must read in exactly the order pack wrote, because the format holds no field tags. Fields
    /// read before an error keep their new values.
    /// </summary>
    public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        ret = srcBuf.readInt64(ref llStartTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = srcBuf.readInt64(ref llEndTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        {
            uint uiStrLen = 0;
            ret = srcBuf.readUInt32(ref uiStrLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
            // Each length prefix must fit in the bytes that remain, must not exceed the field's
            // maximum, and must be at least 1 so there is room for the terminator.
            if ((int)uiStrLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)uiStrLen > LENGTH_szTitle)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > uiStrLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szTitle, (int)uiStrLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
            // The last character read must be the zero terminator, or the prefix and the content
            // disagree.
            if (szTitle[szTitle.Length - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Removes the terminator so the field keeps only the text. A prefix of 4 over "abc"
            // and a zero byte leaves "abc".
            szTitle = szTitle.Remove(szTitle.Length - 1);
        }
        {
            uint uiStrLen = 0;
            ret = srcBuf.readUInt32(ref uiStrLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
            if ((int)uiStrLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)uiStrLen > LENGTH_szDesc)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > uiStrLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szDesc, (int)uiStrLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
            if (szDesc[szDesc.Length - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            szDesc = szDesc.Remove(szDesc.Length - 1);
        }
        {
            uint uiStrLen = 0;
            ret = srcBuf.readUInt32(ref uiStrLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
            if ((int)uiStrLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)uiStrLen > LENGTH_szPicUrl)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > uiStrLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szPicUrl, (int)uiStrLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
            if (szPicUrl[szPicUrl.Length - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            szPicUrl = szPicUrl.Remove(szPicUrl.Length - 1);
        }
        ret = srcBuf.readInt32(ref iSignedDays);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = srcBuf.readInt32(ref iHasSigned);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = srcBuf.readInt32(ref iIsOpen);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = srcBuf.readInt32(ref iAwardCount);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        // The count is range-checked before any entry is read, so a bad count stops the read
        // before any entries are consumed.
        if ( 0 > this.iAwardCount )
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        
        if (LENGTH_ASTAWARDS < this.iAwardCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        
        // An array shorter than the count is replaced by a new array exactly count slots long,
        // with every slot filled from the pool.
        if (this.astAwards.Length < this.iAwardCount)
        {
            this.astAwards = new AddupSignAwards[this.iAwardCount];
            for (int i = 0; i < this.iAwardCount; i++)
            {
                if ( this.astAwards[i] == null ) 
                {
                    this.astAwards[i] = TPool.Get<AddupSignAwards>(AddupSignAwards.CLASS_ID);
                }
            }
        }
        // Entries are unpacked in order, and any null slot is filled first. After an error the
        // earlier entries keep their new data.
        for (int i0 = 0; i0 < iAwardCount; ++i0)
        {
            if ( this.astAwards[i0] == null ) 
            {
                this.astAwards[i0] = TPool.Get<AddupSignAwards>(AddupSignAwards.CLASS_ID);
            }
            ret = this.astAwards[i0].unpack(ref srcBuf , cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }
        ret = srcBuf.readInt32(ref iId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = srcBuf.readInt32(ref iAwardBeginDay);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = srcBuf.readInt32(ref iNextAwardCount);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        // The next-stage array follows the same rules as the award array: range check, grow if
        // needed, then unpack in order.
        if ( 0 > this.iNextAwardCount )
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        
        if (LENGTH_ASTNEXTAWARDS < this.iNextAwardCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        
        if (this.astNextAwards.Length < this.iNextAwardCount)
        {
            this.astNextAwards = new AddupSignAwards[this.iNextAwardCount];
            for (int i = 0; i < this.iNextAwardCount; i++)
            {
                if ( this.astNextAwards[i] == null ) 
                {
                    this.astNextAwards[i] = TPool.Get<AddupSignAwards>(AddupSignAwards.CLASS_ID);
                }
            }
        }
        for (int i0 = 0; i0 < iNextAwardCount; ++i0)
        {
            if ( this.astNextAwards[i0] == null ) 
            {
                this.astNextAwards[i0] = TPool.Get<AddupSignAwards>(AddupSignAwards.CLASS_ID);
            }
            ret = this.astNextAwards[i0].unpack(ref srcBuf , cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }
        return ret;
    }
    
    
    /// <summary>
    /// Same wrapper as the byte-array unpack, but it calls load. usedSize is set whether or not the
    /// load succeeds.
    /// </summary>
    public TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        
        TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        
        return ret;
    }
    
    /// <summary>
    /// Reads a layout with no length prefixes. Each string takes a fixed number of bytes, and each
    /// array takes all seven entries.
    /// </summary>
    public TdrError.ErrorType load( ref TdrReadBuf srcBuf, uint cutVer)
    {
        // Endian handling is turned off on srcBuf here and is not turned back on before returning.
        srcBuf.disableEndian();
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        ret = srcBuf.readInt64(ref llStartTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = srcBuf.readInt64(ref llEndTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        {
            // The width matches LENGTH_szTitle. There is no length prefix and no terminator check
            // here, unlike in unpack.
            int uiStrLen = 128;
            ret = srcBuf.readCString(ref szTitle , uiStrLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }
        {
            int uiStrLen = 512;
            ret = srcBuf.readCString(ref szDesc , uiStrLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }
        {
            int uiStrLen = 256;
            ret = srcBuf.readCString(ref szPicUrl , uiStrLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }
        ret = srcBuf.readInt32(ref iSignedDays);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = srcBuf.readInt32(ref iHasSigned);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = srcBuf.readInt32(ref iIsOpen);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        // The count is read and stored but not range-checked. It does not limit how many entries
        // are loaded below.
        ret = srcBuf.readInt32(ref iAwardCount);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        // A shorter array is replaced by a seven-slot array so that every slot can be loaded.
        if (this.astAwards.Length < LENGTH_ASTAWARDS)
        {
            this.astAwards = new AddupSignAwards[LENGTH_ASTAWARDS];
            for (int i = 0; i < LENGTH_ASTAWARDS; i++)
            {
                if ( this.astAwards[i] == null ) 
                {
                    this.astAwards[i] = TPool.Get<AddupSignAwards>(AddupSignAwards.CLASS_ID);
                }
            }
        }
        // All seven slots are loaded in order, and each entry uses its own load layout.
        for (int i0 = 0; i0 < LENGTH_ASTAWARDS; ++i0)
        {
            if ( this.astAwards[i0] == null ) 
            {
                this.astAwards[i0] = TPool.Get<AddupSignAwards>(AddupSignAwards.CLASS_ID);
            }
            ret = this.astAwards[i0].load(ref srcBuf , cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }
        ret = srcBuf.readInt32(ref iId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        ret = srcBuf.readInt32(ref iAwardBeginDay);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        // As with the awards, this count does not limit the seven next-stage entries that follow.
        ret = srcBuf.readInt32(ref iNextAwardCount);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        if (this.astNextAwards.Length < LENGTH_ASTNEXTAWARDS)
        {
            this.astNextAwards = new AddupSignAwards[LENGTH_ASTNEXTAWARDS];
            for (int i = 0; i < LENGTH_ASTNEXTAWARDS; i++)
            {
                if ( this.astNextAwards[i] == null ) 
                {
                    this.astNextAwards[i] = TPool.Get<AddupSignAwards>(AddupSignAwards.CLASS_ID);
                }
            }
        }
        for (int i0 = 0; i0 < LENGTH_ASTNEXTAWARDS; ++i0)
        {
            if ( this.astNextAwards[i0] == null ) 
            {
                this.astNextAwards[i0] = TPool.Get<AddupSignAwards>(AddupSignAwards.CLASS_ID);
            }
            ret = this.astNextAwards[i0].load(ref srcBuf , cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
        }
        return ret;
    }
    
    
    /// <summary>
    /// Uses a new TdrVisualBuf each time and sets buffer even on error, so a failure returns the
    /// text printed up to that point.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return ret;
    }
    /// <summary>
    /// Prints one labelled line per field in wire order. Strings go through printString, and
    /// numbers use the "{0:d}" format.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llStartTime]", "{0:d}", llStartTime);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR )
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llEndTime]", "{0:d}", llEndTime);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR )
        {
            return ret;
        }
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTitle]", ref szTitle);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR )
        {
            return ret;
        }
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDesc]", ref szDesc);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR )
        {
            return ret;
        }
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPicUrl]", ref szPicUrl);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR )
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSignedDays]", "{0:d}", iSignedDays);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR )
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHasSigned]", "{0:d}", iHasSigned);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR )
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsOpen]", "{0:d}", iIsOpen);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR )
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAwardCount]", "{0:d}", iAwardCount);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR )
        {
            return ret;
        }
        // Uses the same count rules as pack, but the count line has already been printed when
        // these checks fail.
        if ( 0 > this.iAwardCount )
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        
        if (LENGTH_ASTAWARDS < this.iAwardCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        
        for (int i0 = 0; i0 < this.iAwardCount; ++i0)
        {
            // A null slot in the counted range is skipped and gets no index line.
            if (this.astAwards[i0] == null)
            {
                continue;
            }
            // Prints the array label with the entry's index, then the entry itself. A negative
            // indent is passed on unchanged, and any other indent goes one level deeper.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astAwards]", i0, true);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
			if (0 > indent)
			{
                ret = this.astAwards[i0].visualize(ref destBuf, indent, separator);
			}
			else
			{
				ret = this.astAwards[i0].visualize(ref destBuf, indent + 1, separator);
			}
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR )
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAwardBeginDay]", "{0:d}", iAwardBeginDay);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR )
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNextAwardCount]", "{0:d}", iNextAwardCount);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR )
        {
            return ret;
        }
        // The next-stage array is printed the same way as the awards: range check, then an index
        // line and the entry for each non-null slot.
        if ( 0 > this.iNextAwardCount )
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        
        if (LENGTH_ASTNEXTAWARDS < this.iNextAwardCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        
        for (int i0 = 0; i0 < this.iNextAwardCount; ++i0)
        {
            if (this.astNextAwards[i0] == null)
            {
                continue;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astNextAwards]", i0, true);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
			if (0 > indent)
			{
                ret = this.astNextAwards[i0].visualize(ref destBuf, indent, separator);
			}
			else
			{
				ret = this.astNextAwards[i0].visualize(ref destBuf, indent + 1, separator);
			}
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        return ret;
    }

    /// <summary>
    /// get sizeinfo, similar to getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        // Once the buffer checks pass, the result is always the error from the overload below.
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        
        TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
        
        return ret;
    }

    /// <summary>
    /// Never reads srcBuf and never sets sizeInfo. It always reports that no size info is set for
    /// this type.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    
    override public int getClassId()
    {
        return CLASS_ID;
    }

    /// <summary>
    /// Prepares the object for reuse. All numbers go to zero and all strings to empty. Every
    /// non-null entry in both arrays is released, across the whole array and not just the counted
    /// part, and then its slot is cleared. The arrays themselves are kept, so their length carries
    /// over to the next use.
    /// </summary>
    override protected void onRelease()
    {
        this.llStartTime = 0;
        this.llEndTime = 0;
        this.szTitle = string.Empty;
        this.szDesc = string.Empty;
        this.szPicUrl = string.Empty;
        this.iSignedDays = 0;
        this.iHasSigned = 0;
        this.iIsOpen = 0;
        this.iAwardCount = 0;
        if (null != this.astAwards)
        {
            for (int i = 0; i < this.astAwards.Length; ++i)
            {
                if (null != this.astAwards[i]) 
                { 
                    this.astAwards[i].release(); 
                    this.astAwards[i] = null; 
                }
            }
        }
        this.iId = 0;
        this.iAwardBeginDay = 0;
        this.iNextAwardCount = 0;
        if (null != this.astNextAwards)
        {
            for (int i = 0; i < this.astNextAwards.Length; ++i)
            {
                if (null != this.astNextAwards[i]) 
                { 
                    this.astNextAwards[i].release(); 
                    this.astNextAwards[i] = null; 
                }
            }
        }
    }
    /// <summary>
    /// Does nothing, so after onRelease the array slots stay null until construct, pack, unpack or
    /// load fills them again.
    /// </summary>
    override protected  void onUse()
    {
    }
}
}
