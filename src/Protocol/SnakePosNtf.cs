/*
 * Converts a notification to and from TDR byte buffers and renders it as readable text. The
 * notification holds two 64-bit times, three nested snake records, a 32-bit follow flag and a
 * nested battle-target record, always handled in that order. Nested records are taken from TPool
 * in the constructor and in onUse, and handed back in onRelease, so they are non-null only between
 * those points. Each byte-array overload of pack, unpack, load and getSizeInfo checks the array,
 * wraps it in a pooled TDR buffer and delegates to the buffer overload. The buffer overload walks
 * the fields in order and returns the first error code it meets.
 */
using System;

namespace Protocol
{
public class SnakePosNtf : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface 
{
    /// <summary>
    /// Takes each nested record from TPool so that construct, pack, unpack, load and visualize can
    /// dereference them without null checks. The enemy slot is drawn with the same
    /// SnakeSelfSimpleInfo type and pool id as the self slot.
    /// </summary>
    public SnakePosNtf()
    {
        if (null == stSnakeSimpleBase)
        {
            stSnakeSimpleBase = tsf4g_tdr_csharp.TPool.Get<SnakeSimpleBase>(SnakeSimpleBase.CLASS_ID);
        }
        if (null == stSnakeSelfSimpleInfo)
        {
            stSnakeSelfSimpleInfo = tsf4g_tdr_csharp.TPool.Get<SnakeSelfSimpleInfo>(SnakeSelfSimpleInfo.CLASS_ID);
        }
        if (null == stSnakeEnemyfSimpleInfo)
        {
            stSnakeEnemyfSimpleInfo = tsf4g_tdr_csharp.TPool.Get<SnakeSelfSimpleInfo>(SnakeSelfSimpleInfo.CLASS_ID);
        }
        if (null == stBattleTargetNotify)
        {
            stBattleTargetNotify = tsf4g_tdr_csharp.TPool.Get<BattleTargetNotify>(BattleTargetNotify.CLASS_ID);
        }
    }
    
    public static int usereflection = 0;
    /// <summary>
    /// Returned by getClassId; the nested records pass their own CLASS_ID to TPool.Get in the same
    /// way.
    /// </summary>
    public static readonly int CLASS_ID = 254;
    /// <summary>
    /// Every cutVer argument is bounded by these two values: 0, or anything above CURRVERSION, is
    /// replaced by CURRVERSION before any field is touched.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 62;
    /// <summary>
    /// Written first, as an unsigned 64-bit value (8 bytes), followed directly by ullBattleEndTime.
    /// </summary>
    public ulong ullServerTime;
    public ulong ullBattleEndTime;
    public SnakeSimpleBase stSnakeSimpleBase;
    public SnakeSelfSimpleInfo stSnakeSelfSimpleInfo;
    /// <summary>
    /// Has the same type, and therefore the same layout, as stSnakeSelfSimpleInfo, so both occupy
    /// identical shapes in the stream.
    /// </summary>
    public SnakeSelfSimpleInfo stSnakeEnemyfSimpleInfo;
    /// <summary>
    /// Serialized as a 32-bit signed integer between the enemy record and stBattleTargetNotify.
    /// </summary>
    public int iFollowFlag;
    public BattleTargetNotify stBattleTargetNotify;
    /// <summary>
    /// Zeroes the scalar fields and calls construct on each nested record in field order, returning
    /// the first non-success code. When a nested construct fails, the fields after it keep their
    /// earlier values; for example, a failure in the enemy record leaves iFollowFlag unchanged.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        ullServerTime = 0;
        ullBattleEndTime = 0;
        ret = stSnakeSimpleBase.construct();
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stSnakeSelfSimpleInfo.construct();
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stSnakeEnemyfSimpleInfo.construct();
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        iFollowFlag = 0;
        ret = stBattleTargetNotify.construct();
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        return ret;
    }
    
    /// <summary>
    /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for a null or empty array, or when size exceeds the
    /// array length. Only on success are buffer replaced with destBuf.getBeginPtr() and usedSize
    /// set; on failure the caller's references stay as they were passed in.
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
    /// Writes every field at the current position of destBuf and forwards the same cutVer to each
    /// nested record.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // For example, cutVer 0 or 100 becomes 62, while cutVer 40 stays 40 and that value is what
        // the nested records receive.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        // The stream carries no field tags, so this order must match unpack and load exactly.
        // Reordering, adding or removing a write here without doing the same there shifts every
        // later field.
        ret = destBuf.writeUInt64(ullServerTime);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = destBuf.writeUInt64(ullBattleEndTime);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        // Each nested record appends its own bytes at the current buffer position, so a failure
        // inside it returns with part of this message already written to destBuf.
        ret = stSnakeSimpleBase.pack(ref destBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stSnakeSelfSimpleInfo.pack(ref destBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stSnakeEnemyfSimpleInfo.pack(ref destBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = destBuf.writeInt32(iFollowFlag);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stBattleTargetNotify.pack(ref destBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        return ret;
    }
    
    /// <summary>
    /// Applies the same array checks as pack. Unlike pack, it sets usedSize even when unpacking
    /// fails, giving the bytes consumed up to the failing field.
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
    /// Mirrors pack field for field. Fields read before an error keep their new values, while the
    /// remaining fields keep whatever they held before the call.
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
        
        ret = srcBuf.readUInt64(ref ullServerTime);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt64(ref ullBattleEndTime);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stSnakeSimpleBase.unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stSnakeSelfSimpleInfo.unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stSnakeEnemyfSimpleInfo.unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iFollowFlag);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stBattleTargetNotify.unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        return ret;
    }
    
    /// <summary>
    /// Matches the unpack wrapper except that it routes into load.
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
        // Called on the read buffer before anything is read. Beyond that, load differs from unpack
        // only in calling load rather than unpack on the nested records.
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
        
        ret = srcBuf.readUInt64(ref ullServerTime);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readUInt64(ref ullBattleEndTime);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stSnakeSimpleBase.load(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stSnakeSelfSimpleInfo.load(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stSnakeEnemyfSimpleInfo.load(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iFollowFlag);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = stBattleTargetNotify.load(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        return ret;
    }
    
    /// <summary>
    /// Builds the text in a fresh TdrVisualBuf and assigns it to buffer whether or not an error
    /// occurred, so a failed call still returns the output produced so far.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, Char separator)
    {
         tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
         tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
         buffer = destBuf.getVisualBuf();
         return ret;
    }
    
    /// <summary>
    /// Prints each scalar with the "{0:d}" format. For each nested record it prints a header entry
    /// at the current indent and then the record's own fields.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, Char separator)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullServerTime]", "{0:d}", ullServerTime);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullBattleEndTime]", "{0:d}", ullBattleEndTime);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeSimpleBase]", true);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        // A negative indent is passed to the nested record unchanged, while a non-negative one is
        // increased by one. For example, indent 2 gives the child 3, and indent -1 gives the child
        // -1.
        if (0 > indent)
        {
            ret = stSnakeSimpleBase.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = stSnakeSimpleBase.visualize(ref destBuf, indent + 1, separator);
        }
        
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeSelfSimpleInfo]", true);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        if (0 > indent)
        {
            ret = stSnakeSelfSimpleInfo.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = stSnakeSelfSimpleInfo.visualize(ref destBuf, indent + 1, separator);
        }
        
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeEnemyfSimpleInfo]", true);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        if (0 > indent)
        {
            ret = stSnakeEnemyfSimpleInfo.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = stSnakeEnemyfSimpleInfo.visualize(ref destBuf, indent + 1, separator);
        }
        
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFollowFlag]", "{0:d}", iFollowFlag);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleTargetNotify]", true);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        if (0 > indent)
        {
            ret = stBattleTargetNotify.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = stBattleTargetNotify.visualize(ref destBuf, indent + 1, separator);
        }
        
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        
        return ret;
    }
    
    /// <summary>
    /// After the length checks, the outcome comes from the buffer overload below. This overload
    /// does not test buffer for null before reading its length.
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
    /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or writing sizeInfo.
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
    /// Zeroes the scalars, returns each nested record through release() and nulls the field. Until
    /// onUse runs again, construct, pack, unpack, load and visualize would dereference null.
    /// </summary>
    protected override void onRelease()
    {
        ullServerTime = 0;
        ullBattleEndTime = 0;
        if (null != stSnakeSimpleBase)
        {
            stSnakeSimpleBase.release();
            stSnakeSimpleBase = null;
        }
        
        if (null != stSnakeSelfSimpleInfo)
        {
            stSnakeSelfSimpleInfo.release();
            stSnakeSelfSimpleInfo = null;
        }
        
        if (null != stSnakeEnemyfSimpleInfo)
        {
            stSnakeEnemyfSimpleInfo.release();
            stSnakeEnemyfSimpleInfo = null;
        }
        
        iFollowFlag = 0;
        if (null != stBattleTargetNotify)
        {
            stBattleTargetNotify.release();
            stBattleTargetNotify = null;
        }
    }
    
    /// <summary>
    /// Re-acquires only the nested fields that are null, so any record still held is kept rather
    /// than replaced.
    /// </summary>
    protected override void onUse()
    {
        if (null == stSnakeSimpleBase)
        {
            stSnakeSimpleBase = tsf4g_tdr_csharp.TPool.Get<SnakeSimpleBase>(SnakeSimpleBase.CLASS_ID);
        }
        
        if (null == stSnakeSelfSimpleInfo)
        {
            stSnakeSelfSimpleInfo = tsf4g_tdr_csharp.TPool.Get<SnakeSelfSimpleInfo>(SnakeSelfSimpleInfo.CLASS_ID);
        }
        
        if (null == stSnakeEnemyfSimpleInfo)
        {
            stSnakeEnemyfSimpleInfo = tsf4g_tdr_csharp.TPool.Get<SnakeSelfSimpleInfo>(SnakeSelfSimpleInfo.CLASS_ID);
        }
        
        if (null == stBattleTargetNotify)
        {
            stBattleTargetNotify = tsf4g_tdr_csharp.TPool.Get<BattleTargetNotify>(BattleTargetNotify.CLASS_ID);
        }
        
        
    }
}
}
