/*
 * Serializes a list of up to 128 unsigned 32-bit checksums, prefixed by a signed 32-bit count,
 * through the tsf4g TDR buffers. The byte[] overloads of pack, unpack and load check the array,
 * wrap it in a TdrWriteBuf or TdrReadBuf taken from TPool, and hand off to the buffer overloads,
 * which do the real work. pack and unpack use a variable layout of 4 + 4×count bytes. load reads a
 * fixed layout of the count plus all 128 entries, with the buffer's endian handling switched off.
 * visualize renders the same fields as text, and onRelease resets the count when the pooled object
 * is given back.
 */
using System;
using tsf4g_tdr_csharp;


namespace  Protocol {


/// <summary>
/// Pooled TDR message type; CLASS_ID identifies it to TPool.Get and getClassId, and iCheckSumCount
/// says how many leading entries of CheckSumArray are meaningful.
/// </summary>
public class LockStepGameCheckSum:WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    /// <summary>
    /// Number of valid entries in CheckSumArray; pack, unpack and visualize reject values below 0
    /// or above 128.
    /// </summary>
    public int	iCheckSumCount;
    /// <summary>
    /// Starts at 128 entries. unpack only ever grows it, never shrinks it, so entries past
    /// iCheckSumCount keep whatever they held before.
    /// </summary>
    public uint[]	CheckSumArray;
    public static int usereflection;
    public LockStepGameCheckSum()
    {
        CheckSumArray = new uint[128];
    }
    /// <summary>
    /// Returned by getClassId and passed to TPool.Get by containing types such as
    /// LockStepGameDataReport to obtain instances.
    /// </summary>
    public static readonly int CLASS_ID = 340;
    /// <summary>
    /// BASEVERSION and CURRVERSION are both 1, so every cutVer is clamped to 1 and the too-small
    /// check in pack, unpack and load cannot trigger.
    /// </summary>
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
            // Rejects a null or empty array, or a size larger than the array, before a pooled
            // write buffer is wrapped around it.
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            
            TdrError.ErrorType ret = this.pack(ref destBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                // buffer and usedSize change only on success; on any error the caller's array
                // reference and usedSize are left as they were.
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
            // A cutVer of 0 or one above CURRVERSION means the current version; for example 0
            // becomes 1 and 5 becomes 1.
            if ((0U == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // The count is written before it is range-checked, so when a range error returns,
            // destBuf already holds these 4 bytes.
            _ret = destBuf.writeInt32(this.iCheckSumCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            
            if(0 > this.iCheckSumCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            
            if(128 < this.iCheckSumCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            
            // Keeps BlockCopy below from reading past the end of an array that was replaced with
            // one shorter than the count.
            if (this.CheckSumArray.Length<this.iCheckSumCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            
            if( this.iCheckSumCount > 0 )
            {
                // Each uint takes 4 bytes; a count of 3 gives 12 bytes here, so 16 bytes in all
                // together with the count.
                int iBuf = this.iCheckSumCount*4;
                byte[] sTmpBuf = new byte[iBuf];
                // BlockCopy takes the array's raw in-memory bytes, covertBytesOrder then processes
                // them in 4-byte units, and the whole block is written in one call.
                Buffer.BlockCopy(this.CheckSumArray,0,sTmpBuf,0,iBuf);
                TdrBufUtil.covertBytesOrder(sTmpBuf, 4);
                _ret = destBuf.writeBytes(ref sTmpBuf, iBuf);
                if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
                {
                    return _ret;
                }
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
            // usedSize is set even when unpacking fails, reporting the read position reached.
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
            
            // The count is read straight into the field, so after a range error below
            // iCheckSumCount still holds the rejected value.
            _ret = srcBuf.readInt32(ref this.iCheckSumCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            
            if(0 > this.iCheckSumCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            
            if(128 < this.iCheckSumCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            
            // Grows the array to exactly the count only when it is too short; with the default
            // 128-entry array this cannot happen, since counts over 128 were already rejected.
            if (this.CheckSumArray.Length<this.iCheckSumCount)
            {
                this.CheckSumArray=new uint[this.iCheckSumCount];
            }
            
            if( this.iCheckSumCount > 0 )
            {
                int iBuf = this.iCheckSumCount*4;
                byte[] sTmpBuf = new byte[iBuf];
                // Bytes are read into a temporary block first, so CheckSumArray is untouched if
                // the read fails.
                _ret = srcBuf.readBytes(ref sTmpBuf, iBuf);
                if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
                {
                    return _ret;
                }
                // Applies the same 4-byte conversion that pack used, then copies the bytes into
                // the uint array.
                TdrBufUtil.covertBytesOrder(sTmpBuf, 4);
                Buffer.BlockCopy(sTmpBuf, 0, this.CheckSumArray, 0, iBuf);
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
            // Unlike unpack, load switches off srcBuf's endian handling before reading anything.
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
            
            // load does not range-check the count; it always reads a fixed block of 128 entries
            // after it, 4 + 128×4 = 516 bytes in all.
            _ret = srcBuf.readInt32(ref this.iCheckSumCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            
            // All 128 slots must exist, because the loop below fills every one regardless of
            // iCheckSumCount.
            if (this.CheckSumArray.Length<128)
            {
                this.CheckSumArray=new uint[128];
            }
            
            for(int i=0; i<128; ++i)
            {
                _ret = srcBuf.readUInt32(ref this.CheckSumArray[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
                {
                    return _ret;
                }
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
                    
            // The count is printed before the range check, so an out-of-range count still appears
            // in the output ahead of the error.
            _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCheckSumCount]", "{0:d}", this.iCheckSumCount);
            if(TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            
            if(0 > this.iCheckSumCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if(128 < this.iCheckSumCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            
            // printArray writes the array header with the element count; the loop then prints only
            // the first iCheckSumCount entries.
            _ret = TdrBufUtil.printArray(ref destBuf,indent, separator, "[CheckSumArray]", this.iCheckSumCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
            {
                return _ret;
            }
            for(int i=0; i<this.iCheckSumCount; ++i)
            {
                _ret = destBuf.sprintf("{0:d}", this.CheckSumArray[i]);
                if(TdrError.ErrorType.TDR_NO_ERROR != _ret)
                {
                    return _ret;
                }
            }
            // A trailing separator closes the array's output.
            _ret = destBuf.sprintf("{0}", separator);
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
            // No size information is defined for this type, so the byte[] overload also returns
            // this error whenever its buffer checks pass.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        
        public override int getClassId()
        {
            return CLASS_ID;
        }
        
        protected override void onRelease()
        {
            // new int() is 0. Only the count is reset; CheckSumArray keeps its length and contents
            // for the next user of the pooled object.
            this.iCheckSumCount=new int();
        }
        
        protected override void onUse()
        {
        }

};
}
