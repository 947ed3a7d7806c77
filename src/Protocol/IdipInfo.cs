/*
 * Converts a record of three expiry-time and reason pairs plus a counted array of up to six
 * RankBanInfo entries to and from TDR binary buffers, and to readable text. pack and unpack share
 * one layout: fields in declaration order, each string preceded by a four-byte length that
 * includes its zero terminator, and only iRankBanCount entries. load reads a different fixed
 * layout with endian conversion disabled. It passes a fixed 512 to every string read instead of
 * reading a length prefix, and it always reads six entries. Buffers and nested entries come from
 * TPool, and onRelease clears the fields and calls release() on each entry.
 */
using tsf4g_tdr_csharp;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

 namespace Protocol 
{
public class IdipInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    /// <summary>
    /// Starts with empty strings and a six-slot array whose slots are null; pack, unpack and load
    /// fill null slots from TPool when they reach them.
    /// </summary>
    public IdipInfo()
    {
        this.szBanReason = string.Empty;
        this.szChatBanReason = string.Empty;
        this.astRankBanInfo = new RankBanInfo[6];
        this.szAllRankBanReason = string.Empty;
    }

    /// <summary>
    /// Returned by getClassId; nested entries are fetched from TPool with RankBanInfo.CLASS_ID
    /// instead.
    /// </summary>
    public static readonly int CLASS_ID = 33;

    /// <summary>
    /// pack, unpack and load clamp cutVer: 0 or any value above CURRVERSION becomes CURRVERSION, so
    /// with both versions at 1 a cutVer of 0, 1 or 7 all become 1.
    /// </summary>
    public static readonly uint BASEVERSION = 1;

    public static readonly uint CURRVERSION = 1;

    /// <summary>
    /// Upper bound unpack applies to a received length prefix, which counts the zero terminator;
    /// pack and load pass the literal 512 instead of this field.
    /// </summary>
    public static readonly uint LENGTH_szBanReason = 512;

    /// <summary>
    /// Same bound as LENGTH_szBanReason, applied by unpack to szChatBanReason.
    /// </summary>
    public static readonly uint LENGTH_szChatBanReason = 512;

    /// <summary>
    /// Same bound again, applied by unpack to szAllRankBanReason.
    /// </summary>
    public static readonly uint LENGTH_szAllRankBanReason = 512;

    public long llBanExpireTime;
    public string szBanReason;
    public long llChatBanExpireTime;
    public string szChatBanReason;
    /// <summary>
    /// Number of leading astRankBanInfo entries that pack, unpack and visualize use; they reject
    /// values below 0 or above 6, while load reads it without a range check and reads six entries
    /// regardless.
    /// </summary>
    public int iRankBanCount;
    /// <summary>
    /// Six null slots from the constructor; unpack replaces the array only when it is shorter than
    /// the received count.
    /// </summary>
    public RankBanInfo[] astRankBanInfo;
    public long llAllRankBanExpireTime;
    public string szAllRankBanReason;
    public static int usereflection;

    /// <summary>
    /// Leaves every field unchanged and reports success.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    /// <summary>
    /// Wraps the array in a pooled TdrWriteBuf limited to size bytes, after rejecting a null or
    /// empty buffer or a size beyond its length. buffer and usedSize are updated only on success,
    /// so after an error usedSize keeps its old value.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrWriteBuf writebuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType ret = this.pack(ref writebuf, cutVer);
        if ((ret) == TdrError.ErrorType.TDR_NO_ERROR)
        {
         
            buffer = writebuf.getBeginPtr();
            usedSize = writebuf.getUsedSize();
        }
     
        return ret;
    }

    /// <summary>
    /// Writes fields in the order unpack reads them; any failed write returns at once and leaves
    /// the bytes already written in destBuf.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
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
    
        ret = destBuf.writeInt64(this.llBanExpireTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        // Remembers where the four-byte length goes and reserves it; the string's length is only
        // known after it is written, so the value is filled in afterwards.
        int sizeInfoPos = destBuf.getUsedSize();
 
        ret = destBuf.reserve(sizeof(uint));
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        int unitSizePos = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref this.szBanReason, 512);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        // Explicit zero terminator; it is counted in the length prefix, and unpack checks for it
        // and strips it.
        ret = destBuf.writeUInt8(0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        // Prefix = string bytes plus terminator; for example, a reason encoded as 3 bytes gives 3
        // + 1 = 4 written at sizeInfoPos.
        int unitSize = destBuf.getUsedSize() - unitSizePos;
        ret = destBuf.writeUInt32((uint)unitSize, sizeInfoPos);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeInt64(this.llChatBanExpireTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        // Same reserve, write, terminate and back-fill sequence as for szBanReason.
        int sizeInfoPos2 = destBuf.getUsedSize();
 
        ret = destBuf.reserve(sizeof(uint));
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        int unitSizePos2 = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref this.szChatBanReason, 512);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        ret = destBuf.writeUInt8(0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        int unitSize2 = destBuf.getUsedSize() - unitSizePos2;
        ret = destBuf.writeUInt32((uint)unitSize2, sizeInfoPos2);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // The count is written before the range checks below, so when they return an error these
        // four bytes are already in destBuf.
        ret = destBuf.writeInt32(this.iRankBanCount);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        if (0 > this.iRankBanCount)
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        else if(6 < this.iRankBanCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
    
        // Only the first iRankBanCount slots are written, so a count of 2 needs at least two
        // slots; the constructor's six-slot array has room for any count up to 6.
        if (this.astRankBanInfo.Length < this.iRankBanCount)
        {
            return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }
    
        for (int i = 0; i < this.iRankBanCount; i++)
        {
            // An unset slot within the count gets a pooled entry, so packing proceeds and writes
            // that entry's fields as they stand.
            if(null == this.astRankBanInfo[i])
            {
                this.astRankBanInfo[i] =  TPool.Get<RankBanInfo>(RankBanInfo.CLASS_ID);
            }
            // Each entry receives the already clamped cutVer and appends its own length-prefixed
            // layout to destBuf.
            ret = this.astRankBanInfo[i].pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    
        }
        ret = destBuf.writeInt64(this.llAllRankBanExpireTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        // Same reserve, write, terminate and back-fill sequence for szAllRankBanReason.
        int sizeInfoPos3 = destBuf.getUsedSize();
 
        ret = destBuf.reserve(sizeof(uint));
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        int unitSizePos3 = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref this.szAllRankBanReason, 512);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        ret = destBuf.writeUInt8(0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        int unitSize3 = destBuf.getUsedSize() - unitSizePos3;
        ret = destBuf.writeUInt32((uint)unitSize3, sizeInfoPos3);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        return ret;
    }

    /// <summary>
    /// Unlike the pack wrapper, usedSize is set even when unpacking fails.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf readbuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = this.unpack(ref readbuf, cutVer);
        usedSize = readbuf.getUsedSize();
     
        return ret;
    }

    /// <summary>
    /// Reads the layout pack writes. Each string's prefix must fit in the remaining bytes and lie
    /// in 1..512. The decoded text must end in '\0', which is then removed.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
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
    
        ret = srcBuf.readInt64(ref this.llBanExpireTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        uint atom0_unitSize = 0;
        ret = srcBuf.readUInt32(ref atom0_unitSize);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        // The remaining-size check comes first. A prefix of 600 with only 100 bytes left gives
        // TDR_ERR_SHORT_BUF_FOR_READ, while 600 with 1000 left gives TDR_ERR_STR_LEN_TOO_BIG.
        if ((int)atom0_unitSize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)atom0_unitSize > LENGTH_szBanReason)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        // A prefix of 0 cannot hold even the terminator that pack writes after every string.
        if (1 > atom0_unitSize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref this.szBanReason, (int)atom0_unitSize);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // The last decoded character must be the terminator; a prefix of 4 that decodes to "abc"
        // plus '\0' leaves szBanReason as "abc".
        if (this.szBanReason[this.szBanReason.Length - 1] != '\0') 
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        else
        {
            this.szBanReason = this.szBanReason.Remove(this.szBanReason.Length - 1, 1);
        }

        ret = srcBuf.readInt64(ref this.llChatBanExpireTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        // szChatBanReason goes through the same prefix checks and terminator stripping as
        // szBanReason.
        uint atom1_unitSize = 0;
        ret = srcBuf.readUInt32(ref atom1_unitSize);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        if ((int)atom1_unitSize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)atom1_unitSize > LENGTH_szChatBanReason)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > atom1_unitSize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref this.szChatBanReason, (int)atom1_unitSize);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        if (this.szChatBanReason[this.szChatBanReason.Length - 1] != '\0') 
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        else
        {
            this.szChatBanReason = this.szChatBanReason.Remove(this.szChatBanReason.Length - 1, 1);
        }

        // The count is range-checked to 0..6 before it sizes or indexes the array.
        ret = srcBuf.readInt32(ref this.iRankBanCount);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        if (0 > this.iRankBanCount)
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        else if(6 < this.iRankBanCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
	    // A shorter array is replaced by one of exactly iRankBanCount slots, all filled from the
	    // pool. Otherwise the existing array is kept, and entries past the count keep their
	    // previous contents.
	    if (this.astRankBanInfo.Length < this.iRankBanCount)
            {
                this.astRankBanInfo = new RankBanInfo[this.iRankBanCount];
                for(int i0 = 0; i0 < this.iRankBanCount; ++i0)
                {
                    if(null == this.astRankBanInfo[i0])
                    {
                        this.astRankBanInfo[i0] =  TPool.Get<RankBanInfo>(RankBanInfo.CLASS_ID);
                    }
                }
            }
    
        for (int i = 0; i < this.iRankBanCount; i++)
        {
            // Slots still null in a kept array are filled from the pool before unpacking into
            // them.
            if(null == this.astRankBanInfo[i])
            {
                this.astRankBanInfo[i] =  TPool.Get<RankBanInfo>(RankBanInfo.CLASS_ID);
            }
            ret = this.astRankBanInfo[i].unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    
        }
        ret = srcBuf.readInt64(ref this.llAllRankBanExpireTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        // szAllRankBanReason goes through the same prefix checks and terminator stripping.
        uint atom2_unitSize = 0;
        ret = srcBuf.readUInt32(ref atom2_unitSize);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        if ((int)atom2_unitSize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)atom2_unitSize > LENGTH_szAllRankBanReason)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > atom2_unitSize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref this.szAllRankBanReason, (int)atom2_unitSize);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        if (this.szAllRankBanReason[this.szAllRankBanReason.Length - 1] != '\0') 
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        else
        {
            this.szAllRankBanReason = this.szAllRankBanReason.Remove(this.szAllRankBanReason.Length - 1, 1);
        }


        return ret;
    }

    /// <summary>
    /// Same buffer checks as the unpack wrapper; usedSize is set whether or not load succeeds.
    /// </summary>
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf readbuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = this.load(ref readbuf, cutVer);
        usedSize = readbuf.getUsedSize();
     
        return ret;
    }

    /// <summary>
    /// Reads a fixed layout in which strings have no length prefix, the count is not range-checked,
    /// and six entries are read through their own load.
    /// </summary>
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    {
        // Turns off byte-order conversion on srcBuf before any field is read; each nested
        // RankBanInfo.load does the same.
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
    
        ret = srcBuf.readInt64(ref this.llBanExpireTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        int atom0_refValue = 512;
        ret = srcBuf.readCString(ref this.szBanReason, atom0_refValue);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        ret = srcBuf.readInt64(ref this.llChatBanExpireTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        int atom1_refValue = 512;
        ret = srcBuf.readCString(ref this.szChatBanReason, atom1_refValue);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        // Read but not range-checked; the entry loop below uses the fixed 6, not this value.
        ret = srcBuf.readInt32(ref this.iRankBanCount);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
	    // Ensures six slots, because all six entries are read whatever iRankBanCount holds.
	    if (this.astRankBanInfo.Length < 6)
            {
                this.astRankBanInfo = new RankBanInfo[6];
                for(int i0 = 0; i0 < 6; ++i0)
                {
                    if(null == this.astRankBanInfo[i0])
                    {
                        this.astRankBanInfo[i0] =  TPool.Get<RankBanInfo>(RankBanInfo.CLASS_ID);
                    }
                }
            }
    
        // The array from the constructor starts with null slots and is not replaced, because its
        // length is already 6. Null slots are filled from the pool here.
        for (int i = 0; i < 6; i++)
        {
            if(null == this.astRankBanInfo[i])
            {
                this.astRankBanInfo[i] =  TPool.Get<RankBanInfo>(RankBanInfo.CLASS_ID);
            }
            // Each entry's load reads an 8-byte time and a string read with a fixed 512.
            ret = this.astRankBanInfo[i].load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
    
        ret = srcBuf.readInt64(ref this.llAllRankBanExpireTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        int atom2_refValue = 512;
        ret = srcBuf.readCString(ref this.szAllRankBanReason, atom2_refValue);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        return ret;
    }

    /// <summary>
    /// Builds text in a fresh TdrVisualBuf and assigns it to buffer even when an error stops
    /// visualizing partway.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer,int indent, char separator)
    {
        TdrVisualBuf visualbuf = new TdrVisualBuf();
        TdrError.ErrorType ret = this.visualize(ref visualbuf, indent, separator);
        buffer = visualbuf.getVisualBuf();
     
        return ret;
    }

    /// <summary>
    /// Prints each field under its bracketed name in declaration order, with nested entries
    /// indented one level deeper.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    
        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[llBanExpireTime]", "{0:d}",this.llBanExpireTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        ret = TdrBufUtil.printString(ref destBuf,indent,separator,"[szBanReason]", ref this.szBanReason);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[llChatBanExpireTime]", "{0:d}",this.llChatBanExpireTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        ret = TdrBufUtil.printString(ref destBuf,indent,separator,"[szChatBanReason]", ref this.szChatBanReason);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iRankBanCount]", "{0:d}",this.iRankBanCount);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // The range check comes after the count is printed, so an out-of-range count still appears
        // in the text before the error returns.
        if (0 > this.iRankBanCount)
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        else if(6 < this.iRankBanCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
    
        for (int i = 0; i < this.iRankBanCount; i++)
        {
            // Null slots within the count are skipped, so printed indices can have gaps, for
            // example 0 and 2 without 1.
            if (null == this.astRankBanInfo[i])
            {
                continue;
            }
            ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[astRankBanInfo]", i, true);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // A negative indent is passed to entries unchanged; an indent of 2 becomes 3 for
            // entries, but -1 stays -1.
            if(0 > indent)
            {
                ret = this.astRankBanInfo[i].visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = this.astRankBanInfo[i].visualize(ref destBuf, indent+1, separator);
            }
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    
        }
    
        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[llAllRankBanExpireTime]", "{0:d}",this.llAllRankBanExpireTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        ret = TdrBufUtil.printString(ref destBuf,indent,separator,"[szAllRankBanReason]", ref this.szAllRankBanReason);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        return ret;
    }

    /// <summary>
    /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for an empty buffer or a size beyond its length;
    /// otherwise defers to the overload below.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf readbuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = this.getSizeInfo(readbuf, ref sizeInfo);
       
        return ret;
    }

    /// <summary>
    /// Reads nothing and returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, leaving sizeInfo as the caller
    /// passed it.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    public override int getClassId()
    {
        return CLASS_ID;
    }

    /// <summary>
    /// Resets fields to their constructor values and releases each non-null entry. Each slot is
    /// then set to null, so the next pack, unpack or load fetches a new pooled entry; the array
    /// itself and its length are kept.
    /// </summary>
    protected override void onRelease()
    {
        this.llBanExpireTime = 0;
        this.szBanReason = string.Empty;
        this.llChatBanExpireTime = 0;
        this.szChatBanReason = string.Empty;
        this.iRankBanCount = 0;

        if (null != this.astRankBanInfo)
        {
            for( int i = 0; i < this.astRankBanInfo.Length; ++i)
            {
                if (null != this.astRankBanInfo[i])
                {
                    this.astRankBanInfo[i].release();
                    this.astRankBanInfo[i] = null;
                }
            }
        }
        this.llAllRankBanExpireTime = 0;
        this.szAllRankBanReason = string.Empty;
    }

    /// <summary>
    /// Empty; fields are reset in onRelease instead.
    /// </summary>
    protected override void onUse()
    {
    }


}
}
