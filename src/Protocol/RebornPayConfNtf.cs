/*
 * Serializes a notification made of a count and up to 64 RebornPayConf entries with the TDR buffer
 * types. The byte[] overloads validate the caller's array, wrap it in a pooled TdrWriteBuf or
 * TdrReadBuf and forward to the buffer overloads. Those overloads clamp cutVer to at most
 * CURRVERSION before touching data. pack and unpack carry iCount and then only that many entries,
 * while load reads the count and then a fixed 64 entries. Empty slots are filled from TPool when
 * reached, and onRelease empties them again by releasing each entry.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
public class RebornPayConfNtf: WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface{

    /// <summary>
    /// Count of entries in use. pack, unpack and visualize return an error for values below 0 or
    /// above 64.
    /// </summary>
    public int iCount;  //[0,64]
    /// <summary>
    /// Holds 64 slots that start null and are filled lazily from TPool. Code that reads the array
    /// must allow for null slots.
    /// </summary>
    public RebornPayConf[] astArray = new RebornPayConf[64];
    public RebornPayConfNtf()
    {
    } 
    public static readonly int CLASS_ID = 901;

    public static new readonly uint BASEVERSION = 1;
    public static new readonly uint CURRVERSION = 1;
    /// <summary>
    /// Has nothing to set up and always reports no error.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }


    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        // A null array, an empty array or a size beyond the array's length is refused before a
        // pooled buffer is taken.
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrWriteBuf hostWriteBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType iRet = pack(ref hostWriteBuf, cutVer);
        // The caller's buffer and usedSize are only replaced when packing succeeded.
        if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
        {
            buffer = hostWriteBuf.getBeginPtr();
            usedSize = hostWriteBuf.getUsedSize();
        }
        return iRet;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        // With CURRVERSION 1, any cutVer of 0 or above 1 becomes 1, so the entries always pack at
        // version 1.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        /* pack "iCount" */
        iRet = destBuf.writeInt32(this.iCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        /* check the MIN value of the refer var "iCount" */
        if (0 > this.iCount)
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        /* check the MAX value of the refer var "iCount" */
        if (64 < this.iCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        /* check the refer var "iCount"'s specification */
        /* check the var array "astArray" actual count satisify  the refered var "iCount"'s specification */
        if (this.astArray.Length < this.iCount)
        { 
            // Only an astArray replaced by something shorter than iCount gets here. The default
            // 64-slot array fits every count that passed the range check.
            return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }

        /* pack "astArray" */
        for (int i = 0; i < this.iCount; i++)
        {
            // Each counted position must write an object, so a null slot is filled from TPool
            // first. For example, iCount 2 writes the count and entries 0 and 1, and slots 2 to 63
            // are left untouched.
            if (null == astArray[i]) astArray[i] = TPool.Get<RebornPayConf>(RebornPayConf.CLASS_ID);

            // Entries append to the same destBuf in index order. On the first error the loop
            // stops, and what was already written remains.
            iRet = astArray[i].pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
            {
                return iRet;
            }
        }

        return iRet;
    }




    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf hostReadBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = unpack(ref hostReadBuf, cutVer);

        // usedSize is filled in even when unpack returned an error.
        usedSize = hostReadBuf.getUsedSize();

        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        /* unpack "iCount" */
        iRet = srcBuf.readInt32(ref this.iCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        /* check the MIN value of the refer var "iCount" */
        if (0 > this.iCount)
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        /* check the MAX value of the refer var "iCount" */
        if (64 < this.iCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        /* check the refer var "iCount"'s specification */
        /* check the var array "astArray" actual count satisify  the refered var "iCount"'s specification */
        if (this.astArray.Length < this.iCount)
        {
            // A too-short array is swapped for one of exactly iCount slots, all taken from TPool.
            // The default 64 slots with the 0..64 check keep this branch from running.
            this.astArray = new RebornPayConf[this.iCount];
            for (int i = 0; i < this.iCount; i++)
            {
                if (null == astArray[i]) astArray[i] = TPool.Get<RebornPayConf>(RebornPayConf.CLASS_ID);
            }
        }

        /* unpack "astArray" */
        for (int i = 0; i < this.iCount; i++)
        {
            // Existing slot objects are overwritten in place, so slots beyond iCount keep their
            // earlier contents.
            if (null == astArray[i]) astArray[i] = TPool.Get<RebornPayConf>(RebornPayConf.CLASS_ID);
            iRet = astArray[i].unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }

        return iRet;
    }




    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();

        return iRet;
    }

    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    {
        // The buffer's endian handling is turned off before the first read, and nested loads share
        // the same buffer.
        srcBuf.disableEndian();
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        /* unpack "iCount" */
        iRet = srcBuf.readInt32(ref this.iCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }




        
   
        // Slots are filled here only when the array is rebuilt. Slots of a 64-long array that were
        // nulled by onRelease are filled by the loop below.
        if (this.astArray.Length < 64) 
        { 
            this.astArray = new RebornPayConf[64];
            for (int i = 0; i < 64; i++)
            {
                if (null == astArray[i]) astArray[i] = TPool.Get<RebornPayConf>(RebornPayConf.CLASS_ID);
            }
        }

        /* unpack "astArray" */
        for (int i = 0; i < 64; i++)
        {
                       
            // load always consumes the count plus 64 entries, whatever iCount holds. For example,
            // a count of 3 still reads 64 entries, and the count is kept without the 0..64 check
            // used by unpack.
            if (null == astArray[i]) astArray[i] = TPool.Get<RebornPayConf>(RebornPayConf.CLASS_ID);
            iRet = astArray[i].load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }


        return iRet;
    }



 
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        // A new visual buffer is used for each call, and its text is copied out even when an error
        // stops output early.
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();


        return iRet;
    }

    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        /* write varialbe name "iCount" */
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        /* check the MIN value of the refer var "iCount" */
        if (0 > this.iCount)
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        /* check the MAX value of the refer var "iCount" */
        if (64 < this.iCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        /* visualize var array "astArray" */
        for (int i = 0; i < this.iCount; i++)
        {
            // Null entries within the count are skipped rather than filled, so they print nothing
            // at all.
            if (null == astArray[i]) continue;

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astArray]", i, true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Nested entries get indent + 1, while a negative indent is passed through unchanged.
            if (0 > indent)
                iRet = astArray[i].visualize(ref destBuf, indent, separator);
            else
                iRet = astArray[i].visualize(ref destBuf, indent + 1, separator);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }


        return iRet;
    }

    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);


        TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);


        return iRet;
    }


    /// <summary>
    /// No size is ever computed here. The result is always TDR_ERR_HAVE_NOT_SET_SIZEINFO, and
    /// sizeInfo is left alone.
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
    /// Resets the count, releases every non-null entry back to the pool and nulls its slot without
    /// shrinking the array. The next pack, unpack or load refills those slots from TPool.
    /// </summary>
    protected override void onRelease()
    {
        this.iCount = 0;
        if (astArray != null)
        {
            for (int i = 0; i < this.astArray.Length; ++i)
            {
                if (this.astArray[i] != null)
                {
                    this.astArray[i].release();
                    this.astArray[i] = null;
                }
            }
        }
    }

    protected override void onUse()
    {
    }
    public static int usereflection = 0;
}
}
