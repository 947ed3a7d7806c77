/*
 * Converts one snake entry to and from TDR buffers and renders it as text. The entry holds a
 * 64-bit id, a 32-bit rank, a nested base-info record, a nested position record and two 32-bit MVP
 * values, always in that order. SnakePosNtf holds two of these, one in its self slot and one in
 * its enemy slot, and drives them with its own cutVer and indent. Nested records are taken from
 * TPool in the constructor and in onUse, and handed back in onRelease. The byte-array overloads
 * validate the array and delegate to buffer overloads that stop at the first failing field.
 */
using System;

namespace Protocol
{
public class SnakeSelfSimpleInfo : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface 
{
    /// <summary>
    /// Fills both nested records from TPool so that the serialization methods can use them without
    /// null checks.
    /// </summary>
    public SnakeSelfSimpleInfo()
    {
        if (null == stSnakeSimpleBaseInfo)
        {
            stSnakeSimpleBaseInfo = tsf4g_tdr_csharp.TPool.Get<SnakeSimpleBaseInfo>(SnakeSimpleBaseInfo.CLASS_ID);
        }
        if (null == stSnakeSimplePosInfo)
        {
            stSnakeSimplePosInfo = tsf4g_tdr_csharp.TPool.Get<SnakeSimplePosInfo>(SnakeSimplePosInfo.CLASS_ID);
        }
    }
    
    public static int usereflection = 0;
    /// <summary>
    /// Returned by getClassId; SnakePosNtf passes this value to TPool.Get when it obtains instances
    /// for both of its slots.
    /// </summary>
    public static readonly int CLASS_ID = 253;
    /// <summary>
    /// A cutVer of 0, or any value above CURRVERSION, is replaced by CURRVERSION. The resulting
    /// value is forwarded unchanged to both nested records.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 62;
    /// <summary>
    /// The first 8 bytes of this record in the stream, followed by iRank as a 4-byte signed
    /// integer.
    /// </summary>
    public ulong ullUid;
    public int iRank;
    /// <summary>
    /// Serialized immediately after iRank and before stSnakeSimplePosInfo, using whatever layout
    /// that type writes for the given cutVer.
    /// </summary>
    public SnakeSimpleBaseInfo stSnakeSimpleBaseInfo;
    public SnakeSimplePosInfo stSnakeSimplePosInfo;
    /// <summary>
    /// iMvpScore and iMvpRank close the record as two 32-bit signed integers, in that order.
    /// </summary>
    public int iMvpScore;
    public int iMvpRank;
    /// <summary>
    /// Zeroes the scalars and constructs the nested records in field order. On a nested failure it
    /// returns early, so iMvpScore and iMvpRank are reset only when both nested records succeed.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        ullUid = 0;
        iRank = 0;
        ret = stSnakeSimpleBaseInfo.construct();
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stSnakeSimplePosInfo.construct();
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        iMvpScore = 0;
        iMvpRank = 0;
        return ret;
    }
    
    /// <summary>
    /// Rejects a null or empty array, or a size larger than the array. Only on success are buffer
    /// replaced with the write buffer's start and usedSize set.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer,size);        
        ret = pack(ref destBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
        {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return ret;
    }
    
    /// <summary>
    /// Appends the fields at the current position of destBuf, so when SnakePosNtf packs two entries
    /// they sit back to back in its stream.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // For example, cutVer 0 becomes 62, while cutVer 10 is kept as 10 and passed to both
        // nested records.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        // Because no field tags are written, this sequence must match unpack and load exactly; any
        // change to it must be made in all three methods.
        ret = destBuf.writeUInt64(ullUid);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = destBuf.writeInt32(iRank);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stSnakeSimpleBaseInfo.pack(ref destBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stSnakeSimplePosInfo.pack(ref destBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = destBuf.writeInt32(iMvpScore);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = destBuf.writeInt32(iMvpRank);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        return ret;
    }
    
    /// <summary>
    /// Uses the same array checks as pack, but reports the bytes consumed through usedSize even
    /// when reading stops at an error.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);        
        ret = unpack(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        
        return ret;
    }
    
    /// <summary>
    /// Reads the fields in the same order pack writes them. Fields before a failing read take new
    /// values, while those after it keep their previous contents.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        ret = srcBuf.readUInt64(ref ullUid);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iRank);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stSnakeSimpleBaseInfo.unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stSnakeSimplePosInfo.unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iMvpScore);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iMvpRank);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        return ret;
    }
    
    /// <summary>
    /// Matches the unpack wrapper except that it calls load.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);        
        ret = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        
        return ret;
    }
    
    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        // Runs before the version check and any read. Otherwise load follows unpack, using load on
        // the nested records.
        srcBuf.disableEndian();
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        ret = srcBuf.readUInt64(ref ullUid);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iRank);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stSnakeSimpleBaseInfo.load(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stSnakeSimplePosInfo.load(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iMvpScore);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iMvpRank);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        return ret;
    }
    
    /// <summary>
    /// Always assigns the collected text to buffer, including partial text when a nested visualize
    /// fails.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, Char separator)
    {
         tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
         tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
         buffer = destBuf.getVisualBuf();
         return ret;
    }
    
    /// <summary>
    /// Prints scalars with the "{0:d}" format. Each nested record gets a header entry followed by
    /// its own fields one level deeper.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, Char separator)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]", "{0:d}", ullUid);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRank]", "{0:d}", iRank);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeSimpleBaseInfo]", true);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        // A negative indent is passed to the child unchanged, while a non-negative one is
        // increased by one. For example, indent 0 gives the child 1, and indent -3 gives the child
        // -3.
        if (0 > indent)
        {
            ret = stSnakeSimpleBaseInfo.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = stSnakeSimpleBaseInfo.visualize(ref destBuf, indent + 1, separator);
        }
        
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeSimplePosInfo]", true);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        if (0 > indent)
        {
            ret = stSnakeSimplePosInfo.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = stSnakeSimplePosInfo.visualize(ref destBuf, indent + 1, separator);
        }
        
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMvpScore]", "{0:d}", iMvpScore);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMvpRank]", "{0:d}", iMvpRank);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        return ret;
    }
    
    /// <summary>
    /// After the empty and size checks, the result is whatever the buffer overload returns. It does
    /// not check buffer for null before calling GetLength.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref uint sizeInfo)
     {
        if (0 == buffer.GetLength(0) ||  size > buffer.GetLength(0))
        {
           return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);        
        tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);        
        return ret;     
    }
    
    /// <summary>
    /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO in every case and leaves sizeInfo unchanged.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf,ref uint sizeInfo)
    {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }


    public override int getClassId()
    {
       return CLASS_ID;
    }
   
    /// <summary>
    /// Zeroes the scalars and releases both nested records, nulling the fields. Any use before
    /// onUse refills them would dereference null.
    /// </summary>
    protected override void onRelease()
    {
        ullUid = 0;
        iRank = 0;
        if (null != stSnakeSimpleBaseInfo)
        {
            stSnakeSimpleBaseInfo.release();
            stSnakeSimpleBaseInfo = null;
        }
        
        if (null != stSnakeSimplePosInfo)
        {
            stSnakeSimplePosInfo.release();
            stSnakeSimplePosInfo = null;
        }
        
        iMvpScore = 0;
        iMvpRank = 0;
    }
    
    /// <summary>
    /// Replaces only the nested fields that are null, so a record that was never released is reused
    /// as is.
    /// </summary>
    protected override void onUse()
    {
        if (null == stSnakeSimpleBaseInfo)
        {
            stSnakeSimpleBaseInfo = tsf4g_tdr_csharp.TPool.Get<SnakeSimpleBaseInfo>(SnakeSimpleBaseInfo.CLASS_ID);
        }
        
        if (null == stSnakeSimplePosInfo)
        {
            stSnakeSimplePosInfo = tsf4g_tdr_csharp.TPool.Get<SnakeSimplePosInfo>(SnakeSimplePosInfo.CLASS_ID);
        }
        
        
    }
}
}
