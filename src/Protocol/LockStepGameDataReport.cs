/*
 * Serializes a battle report made of a 64-bit battle id, a 32-bit frame id, a count of up to 48
 * LockStepSnakeFinalStats records and a nested LockStepGameCheckSum, in that order. Each top-level
 * operation handles its own scalar fields and then calls the same operation on each snake entry
 * and on stGameChkSum, so the nested types decide their own byte layouts. pack and unpack process
 * only the first iSnakeCount entries, while load always reads all 48 and then the checksum's fixed
 * block. Snake entries and the checksum are taken from TPool by CLASS_ID and created where
 * missing; onRelease gives them back and onUse fetches a new checksum.
 */
using System;
using tsf4g_tdr_csharp;


namespace  Protocol {


/// <summary>
/// Pooled TDR message. It holds pooled LockStepSnakeFinalStats entries in astSnakeArray and a
/// pooled LockStepGameCheckSum in stGameChkSum, and releases both in onRelease.
/// </summary>
public class LockStepGameDataReport:WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    public ulong	ullBattleId;
    public uint	dwFrameId;
    /// <summary>
    /// Number of meaningful entries at the front of astSnakeArray; pack, unpack and visualize
    /// reject values below 0 or above 48.
    /// </summary>
    public int	iSnakeCount;
    /// <summary>
    /// Slots may be null. pack, unpack and load fill any null slot they reach from TPool before
    /// using it, and visualize skips null slots.
    /// </summary>
    public LockStepSnakeFinalStats[]	astSnakeArray;
    /// <summary>
    /// pack, unpack, load and visualize use this without a null check, so it must have been set by
    /// the constructor or by onUse before they run.
    /// </summary>
    public LockStepGameCheckSum	stGameChkSum;
    public static int usereflection;
    public LockStepGameDataReport()
    {
        // The 48 slots start out null and are filled on demand.
        this.astSnakeArray=new LockStepSnakeFinalStats[48];
        for (int i = 0; i < 48; i++)
        {
            
        }
        
        if(null == this.stGameChkSum)
        {
            // The nested checksum comes from the pool rather than from new, so onRelease can hand
            // it back with release().
            this.stGameChkSum =TPool.Get<LockStepGameCheckSum>(LockStepGameCheckSum.CLASS_ID);
        }
    }
    public static readonly int CLASS_ID = 341;
    public static readonly uint BASEVERSION = 1U;
    public static readonly uint CURRVERSION = 1U;
        public   TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        
        /*
        * Pack to byte[]
        * @ param (out)buffer	branch to cut
        * @ param (int)size 	    sizeof branch=> see [getsize],[visualsize]
        * @ param (in)cutver    cutver = 0 : full size
        * @ param (out)usedsize used size by pack
        * return TdrError.ERROR_TYPE
        * */
        public   TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            
            TdrError.ErrorType ret = this.pack(ref destBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                // buffer and usedSize change only on success; an error leaves the caller's values
                // untouched.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }
        
        /* 
        * Pack to TdrWriteBuf
        * @ param (out)destBuf (HANDLE)... 
        * @ param (in)cutVer
        * return TdrError.ERROR_TYPE
        * */
        public   TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            // 0 or any value above CURRVERSION becomes CURRVERSION, and with both versions at 1
            // the too-small branch cannot be reached; the clamped value is passed on to every
            // nested pack.
            if ((0U == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // A fixed header of 8 + 4 + 4 = 16 bytes (battle id, frame id, snake count) comes
            // before the variable snake records.
            _ret = destBuf.writeUInt64(this.ullBattleId);
            if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            _ret = destBuf.writeUInt32(this.dwFrameId);
            if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            
            _ret = destBuf.writeInt32(this.iSnakeCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            
            // The count has already been written when these checks run, so a rejected count leaves
            // 16 bytes in destBuf.
            if(0 > this.iSnakeCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            
            if(48 < this.iSnakeCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            
            // Catches an array replaced with one shorter than the count, which would otherwise be
            // indexed out of range in the loop.
            if (this.astSnakeArray.Length<this.iSnakeCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            
            for(int i=0; i<this.iSnakeCount; ++i)
            {
                // A missing entry is taken from the pool and packed in whatever state the pooled
                // object is in, so one record is written for each of the first iSnakeCount slots.
                if(null == this.astSnakeArray[i])
                {
                    this.astSnakeArray[i] =TPool.Get<LockStepSnakeFinalStats>(LockStepSnakeFinalStats.CLASS_ID);
                }
                _ret = this.astSnakeArray[i].pack(ref destBuf,cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
                {
                    return _ret;
                }
            }
            // The checksum goes last; with 2 snakes, for example, the layout is header, snake 0,
            // snake 1, then the checksum's count and its entries.
            _ret = this.stGameChkSum.pack(ref destBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            
            return _ret;
        }
        
        /* 
        * Unpack from byte[]
        * @ param (out)buffer	branch to cut
        * @ param (int)size 	    sizeof branch=> see [getsize],[visualsize]
        * @ param (in)cutver    cutver = 0 : full size
        * @ param (out)usedsize used size by unpack
        * return TdrError.ERROR_TYPE
        * */
        public   TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            
            TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
            // usedSize is reported even when unpacking fails.
            usedSize=srcBuf.getUsedSize();
            return ret;
        }
        
        /*
        * Unpack from TdrReadBuf
        * @ param (in)srcBuf (HANDLE)... 
        * @ param (in)cutVer
        * return TdrError.ERROR_TYPE
        * */
        public   TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0U == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // Fields are overwritten as they are read, so a failure part-way through leaves
            // earlier fields holding new values and later ones holding old ones.
            _ret = srcBuf.readUInt64(ref this.ullBattleId);
            if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref this.dwFrameId);
            if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            
            _ret = srcBuf.readInt32(ref this.iSnakeCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            
            if(0 > this.iSnakeCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            
            if(48 < this.iSnakeCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            
            // The array is replaced by one exactly iSnakeCount long only when it is too short.
            // Since the constructor allocates 48 and counts over 48 are rejected, this runs only
            // if the array was swapped for a shorter one.
            if (this.astSnakeArray.Length<this.iSnakeCount)
            {
                this.astSnakeArray=new LockStepSnakeFinalStats[this.iSnakeCount];
                for (int i = 0; i < this.iSnakeCount; i++)
                {
                    if(null == this.astSnakeArray[i])
                    {
                        this.astSnakeArray[i] =TPool.Get<LockStepSnakeFinalStats>(LockStepSnakeFinalStats.CLASS_ID);
                    }
                }            
            }
            
            // Only the first iSnakeCount entries are unpacked; entries past that keep their
            // previous contents.
            for(int i=0; i<this.iSnakeCount; ++i)
            {
                if(null == this.astSnakeArray[i])
                {
                    this.astSnakeArray[i] =TPool.Get<LockStepSnakeFinalStats>(LockStepSnakeFinalStats.CLASS_ID);
                }
                _ret = this.astSnakeArray[i].unpack(ref srcBuf,cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
                {
                    return _ret;
                }
            }
            // The checksum is read after the snake records, in the same order pack wrote them.
            _ret = this.stGameChkSum.unpack(ref srcBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            
            return _ret;
        }
        
        /* 
        * Load from byte[]
        * @ param (out)buffer	branch to cut
        * @ param (int)size 	    sizeof branch=> see [getsize],[visualsize]
        * @ param (in)cutver    cutver = 0 : full size
        * @ param (out)usedsize used size by unpack
        * return TdrError.ERROR_TYPE
        * */
        public   TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            
            TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize=srcBuf.getUsedSize();
            return ret;
        }
        
        /*
        * Load from TdrReadBuf
        * @ param (in)srcBuf (HANDLE)... 
        * @ param (in)cutVer
        * return TdrError.ERROR_TYPE
        * */
        public   TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
        {
            // Endian handling is switched off before any read; the nested checksum load switches
            // it off again on the same buffer.
            srcBuf.disableEndian();
            
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0U == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            _ret = srcBuf.readUInt64(ref this.ullBattleId);
            if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref this.dwFrameId);
            if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            
            // iSnakeCount is read but not range-checked here, because load's layout does not
            // depend on it.
            _ret = srcBuf.readInt32(ref this.iSnakeCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            
            // All 48 slots must exist and be non-null, because the loop below loads every slot.
            if (this.astSnakeArray.Length<48)
            {
                this.astSnakeArray=new LockStepSnakeFinalStats[48];
                for (int i = 0; i < 48; i++)
                {
                    if(null == this.astSnakeArray[i])
                    {
                        this.astSnakeArray[i] =TPool.Get<LockStepSnakeFinalStats>(LockStepSnakeFinalStats.CLASS_ID);
                    }
                }            
            }
            
            // A fixed 48 records are read regardless of iSnakeCount, followed by the checksum's
            // fixed block of a count plus 128 entries.
            for(int i=0; i<48; ++i)
            {
                if(null == this.astSnakeArray[i])
                {
                    this.astSnakeArray[i] =TPool.Get<LockStepSnakeFinalStats>(LockStepSnakeFinalStats.CLASS_ID);
                }
                _ret = this.astSnakeArray[i].load(ref srcBuf,cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
                {
                    return _ret;
                }
            }
            _ret = this.stGameChkSum.load(ref srcBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            
            return _ret;
        }
        
        /*
        * visual Object To string
        * @ param (out)buffer	
        * @ param (int)indent	visual format 	>0:include indent characters '\t'
        *                                       =0:not  include indent
        * @ param (char)separator   
	    *                                       '\n': with '\n' and '\t'
	    *				;                        ' ' or other : without '\n' and '\t'
        * return TdrError.ERROR_TYPE
        * */
        public   TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            
            TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
            buffer=destBuf.getVisualBuf();
            return ret;
        }
        public   TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
                    
            // The scalar fields are printed first; the snake count is range-checked only after it
            // has been printed.
            _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullBattleId]", "{0:d}", this.ullBattleId);
            if(TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
                    
            _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwFrameId]", "{0:d}", this.dwFrameId);
            if(TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            
            _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSnakeCount]", "{0:d}", this.iSnakeCount);
            if(TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            
            if(0 > this.iSnakeCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if(48 < this.iSnakeCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for(int i=0; i<this.iSnakeCount; ++i)
            {
                // Null slots inside the count are skipped without output, so the text can list
                // fewer than iSnakeCount entries.
                if (null == this.astSnakeArray[i])
                {
                    continue;
                }

                // Prints the indexed label for entry i before the entry's own fields.
                _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astSnakeArray]", i, true);
                if(TdrError.ErrorType.TDR_NO_ERROR != _ret)
                {
                    return _ret;
                }
                // Nested records are indented one level deeper unless indent is negative. For
                // example, indent 1 gives the snake fields indent 2, while indent -1 is passed
                // through unchanged.
                if(0 > indent)
                {
                    _ret = this.astSnakeArray[i].visualize(ref destBuf, indent, separator);
                }
                else
                {
                    _ret = this.astSnakeArray[i].visualize(ref destBuf, indent + 1, separator);
                }
                if(TdrError.ErrorType.TDR_NO_ERROR != _ret)
                {
                    return _ret;
                }
            }
            // The checksum label is printed at this object's indent and its contents one level
            // deeper, by the same negative-indent rule as the snake entries.
            _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGameChkSum]", true);
            if(TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            if(0 > indent)
            {
                _ret = this.stGameChkSum.visualize(ref destBuf, indent, separator);
            }
            else
            {
                _ret = this.stGameChkSum.visualize(ref destBuf, indent + 1, separator);
            }
            if(TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
                    
            return _ret;
        }
        
        /* class
        * Get size info by buffer
        * @ param (in)buffer    thly branch
        * @ param (int)size     branch size
        * @ param (sizeinfo)sizeinfo  record in metalib...
        * return  TdrError.ERROR_TYPE
        * */
        public   TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }
        public  TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // No size information is defined for this type, so the byte[] overload returns this
            // error whenever its buffer checks pass.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        
        public override int getClassId()
        {
            return CLASS_ID;
        }
        
        protected override void onRelease()
        {
            // new ulong(), new uint() and new int() are all zero, so the scalar fields go back to
            // their defaults.
            this.ullBattleId=new ulong();
            this.dwFrameId=new uint();
            this.iSnakeCount=new int();
            // Every non-null slot in the whole array is released and cleared, not only the first
            // iSnakeCount, so no pooled entry stays referenced.
            if (null != this.astSnakeArray)
            {
			    for(int i=0; i<this.astSnakeArray.Length; ++i)
			    {
				    if (null != this.astSnakeArray[i])
				    {
					    this.astSnakeArray[i].release();
					    this.astSnakeArray[i] = null;
				    }
				}
            }
            // stGameChkSum becomes null here, so pack, unpack, load and visualize would throw
            // NullReferenceException until onUse sets it again.
            if(null != this.stGameChkSum)
            {
                this.stGameChkSum.release();
                this.stGameChkSum = null;
            }
        }
        
        protected override void onUse()
        {
            // Fetches a checksum from the pool again after onRelease has cleared it, restoring the
            // state the constructor sets up.
            if(null == this.stGameChkSum)
            {
                this.stGameChkSum =TPool.Get<LockStepGameCheckSum>(LockStepGameCheckSum.CLASS_ID);
            }
        }

};
}
