/*
 * Converts a search request, made of a count and up to 500 unsigned 64-bit ids, to and from TDR
 * buffers, and renders it as text. The byte-array overloads of pack, unpack and load validate the
 * array, take a read or write buffer from TPool, delegate to the buffer overloads and copy back
 * the used size. pack and unpack carry a 32-bit count followed by exactly that many ids, passed
 * through covertBytesOrder in 8-byte units. load instead reads the count and then a fixed 500 ids.
 * Every method reports failure through a TdrError code and stops at the first failing step.
 */
namespace Protocol
{
using System;
using tsf4g_tdr_csharp;

public class GSSearchPlayerReq: WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    public GSSearchPlayerReq()
    {
        // Sized to 500, the largest count the checks accept, so pack and visualize can use up to
        // that many entries without reallocating.
        Uin = new ulong[500];
    }
    /// <summary>
    /// Returned by getClassId.
    /// </summary>
    public static readonly int CLASS_ID = 436;
    public static readonly        uint BASEVERSION      =        1;
    public static readonly        uint CURRVERSION      =        1;
    /// <summary>
    /// Number of meaningful entries at the start of Uin; pack, unpack and visualize accept only 0
    /// to 500.
    /// </summary>
    public int iCount;
    public ulong[] Uin;


	// 基本类型不初始化
    public TdrError.ErrorType construct()
    {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        // Rejects a null or empty array and a size larger than the array.
        if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
                 
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

        TdrError.ErrorType ret = pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR == ret) {
           // buffer and usedSize are updated only on success; on failure the caller's values are
           // left as they were.
           buffer = destBuf.getBeginPtr();
           usedSize = destBuf.getUsedSize();
        }

        return ret;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        
        // A cutVer of 0, or one above CURRVERSION, is clamped; for example 0 and 7 both become 1.
        if ((0 == cutVer) || (CURRVERSION < cutVer)) {
            cutVer = CURRVERSION;
        }
  
        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }    
        // The count is written before the range checks below, so an error from them still leaves
        // these 4 bytes in destBuf.
        ret = destBuf.writeInt32(iCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }


        if (0 > iCount)
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if (500 < iCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // Uin may have been replaced by a shorter array; pack returns an error here rather than
        // reading past its end.
        if (Uin.Length < iCount)
        {
            return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }
        if (iCount > 0)
        {
            // For example, iCount 3 gives 24 bytes: BlockCopy copies the ids into a byte array,
            // which is converted per 8-byte element and then written.
            int bytes0 = iCount * sizeof(UInt64);
            byte[] memValueArray0 = new byte[bytes0];
            Buffer.BlockCopy(Uin, 0, memValueArray0, 0, bytes0);
            TdrBufUtil.covertBytesOrder(memValueArray0, sizeof(UInt64));
            ret = destBuf.writeBytes(ref memValueArray0, bytes0);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }
        return ret;
    }

    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
                 
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

        TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
        // usedSize is set even when unpacking failed, showing how far reading got.
        usedSize = srcBuf.getUsedSize();
        return ret;
    }
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        
        if ((0 == cutVer) || (CURRVERSION < cutVer)) {
            cutVer = CURRVERSION;
        }
  
        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }    
        ret = srcBuf.readInt32(ref iCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }


        if (0 > iCount)
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if (500 < iCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // Uin grows when it is too short but never shrinks, so entries past iCount keep earlier
        // values.
        if (Uin.Length < iCount)
        {
            Uin = new UInt64[iCount];
        }
        if (iCount > 0)
        {
            int bytes0 = iCount * sizeof(UInt64);
            byte[] memValueArray0 = new byte[bytes0];
            ret = srcBuf.readBytes(ref memValueArray0, bytes0);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // This is the reverse of pack: raw bytes are read first, converted, and only then
            // copied into Uin.
            TdrBufUtil.covertBytesOrder(memValueArray0, sizeof(UInt64));
            Buffer.BlockCopy(memValueArray0, 0, Uin, 0, bytes0);
        }
        return ret;
    }

   public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
   {
       if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
       {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
       }
                    
       TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

       TdrError.ErrorType ret = load(ref srcBuf, cutVer);
       usedSize = srcBuf.getUsedSize();
       return ret;
    }

    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    {
        // Called on srcBuf before any read, so every read below runs with that setting.
        srcBuf.disableEndian();
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
  
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }    
        // Unlike unpack, load does not range-check iCount and always reads 500 ids, so its input
        // is 4 + 500 × 8 = 4004 bytes.
        ret = srcBuf.readInt32(ref iCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }



        // Ensures 500 slots, because the loop below fills all of them.
        if (Uin.Length < 500)
        {
            Uin = new UInt64[500];
        }
        for (int i = 0; i < 500; i++)
        {
            ret = srcBuf.readUInt64(ref Uin[i]);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }
        return ret;
    }

    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
     
        // buffer receives whatever text was produced, even when visualizing failed partway.
        buffer = destBuf.getVisualBuf();
        return ret;
    }

    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}",  iCount);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
        	return ret;
        }





        // The range checks come after the count is printed, so an out-of-range count still appears
        // in the output.
        if (0 > iCount)
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if (500 < iCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Uin]", iCount);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
        	return ret;
        }
        for(int i = 0; i < iCount; i ++)
        {
            ret = destBuf.sprintf("{0:d}",  Uin[i]);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }
        // A trailing separator ends the array's output.
        ret = destBuf.sprintf("{0}",  separator);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }

    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        // Checks only for an empty array and an oversized size before taking a pooled read buffer.
        if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }        
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        
        TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

        return ret;
    }

    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        
        // No size field is defined, so this always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and
        // leaves sizeInfo unchanged.
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    public override int getClassId()
    {
        return CLASS_ID;
    }

    protected override void onRelease()
    {
        
        // Only the count is reset; the ids stay in Uin, so a reused object looks empty while old
        // values remain in the array.
        iCount = 0;
    }

    protected override void onUse()
    {
        
    }

	public static int usereflection = 0; 

}
}
