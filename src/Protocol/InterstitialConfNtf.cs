/*
 * Serializes a notification made of a count and up to 32 InterstitialConf entries through the TDR
 * buffer types. The byte[] overloads of pack, unpack and load check the array, take a pooled read
 * or write buffer from TPool and hand off to the buffer overloads. Those overloads clamp cutVer to
 * at most CURRVERSION, then handle iCount followed by the entries. pack and unpack move only the
 * first iCount entries, while load always reads 32 entries after the count. Null slots are filled
 * from TPool along the way, and onRelease returns entries to the pool and nulls their slots so
 * that later calls refill them.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
public class InterstitialConfNtf: WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface{

    /// <summary>
    /// Number of meaningful entries in astArray. pack, unpack and visualize reject values outside
    /// 0..32, and pack and unpack read or write exactly this many entries.
    /// </summary>
    public int iCount;  //[0,32]
    /// <summary>
    /// Holds 32 slots that start null. A slot is filled from TPool only when pack, unpack or load
    /// reaches it, so any slot may still be null.
    /// </summary>
    public InterstitialConf[] astArray = new InterstitialConf[32];
    public InterstitialConfNtf()
    {
    } 
    public static readonly int CLASS_ID = 899;

    public static new readonly uint BASEVERSION = 1;
    public static new readonly uint CURRVERSION = 1;
    /// <summary>
    /// Leaves the count and the array as they are and cannot fail.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }


    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        // Rejects a null or empty array, or a size larger than the array, before any pooled buffer
        // is taken.
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        // Writes go through a pooled TdrWriteBuf that covers the caller's array up to size bytes.
        TdrWriteBuf hostWriteBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType iRet = pack(ref hostWriteBuf, cutVer);
        // buffer and usedSize are updated only on success, so after an error the caller's values
        // are unchanged.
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

        // A cutVer of 0 or above CURRVERSION means the current version. With CURRVERSION 1, both
        // cutVer 0 and cutVer 7 become 1.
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
        if (32 < this.iCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        /* check the refer var "iCount"'s specification */
        /* check the var array "astArray" actual count satisify  the refered var "iCount"'s specification */
        if (this.astArray.Length < this.iCount)
        { 
            // Reached only if astArray has been replaced by an array shorter than iCount. The
            // 32-slot array from the initializer passes for every count up to 32.
            return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }

        /* pack "astArray" */
        for (int i = 0; i < this.iCount; i++)
        {
            // Null slots among the first iCount are filled from TPool so that every counted
            // position writes an object. For example, iCount 3 writes the count, then entries 0, 1
            // and 2, and leaves slots 3 to 31 untouched.
            if (null == astArray[i]) astArray[i] = TPool.Get<InterstitialConf>(InterstitialConf.CLASS_ID);

            // Each entry packs itself into the same destBuf with the clamped cutVer. The first
            // failure ends the loop and is returned, and bytes written before it stay in destBuf.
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

        // usedSize is set whether or not unpacking succeeded, so after an error it shows how far
        // reading got.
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
        if (32 < this.iCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        /* check the refer var "iCount"'s specification */
        /* check the var array "astArray" actual count satisify  the refered var "iCount"'s specification */
        if (this.astArray.Length < this.iCount)
        {
            // Replaces the array with one of exactly iCount slots, each taken from TPool. With the
            // default 32 slots and the 0..32 check above, this branch is not entered.
            this.astArray = new InterstitialConf[this.iCount];
            for (int i = 0; i < this.iCount; i++)
            {
                if (null == astArray[i]) astArray[i] = TPool.Get<InterstitialConf>(InterstitialConf.CLASS_ID);
            }
        }

        /* unpack "astArray" */
        for (int i = 0; i < this.iCount; i++)
        {
            // Entries are unpacked in place into the existing slot objects, so slots past iCount
            // keep whatever they held before.
            if (null == astArray[i]) astArray[i] = TPool.Get<InterstitialConf>(InterstitialConf.CLASS_ID);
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
        // Endian handling on srcBuf is turned off before anything is read. The nested load calls
        // then read from that same buffer.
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




        
   
        // Slots are created here when the array is rebuilt. A 32-long array with a null slot,
        // left by onRelease, has that slot filled in the loop below.
        if (this.astArray.Length < 32) 
        { 
            this.astArray = new InterstitialConf[32];
            for (int i = 0; i < 32; i++)
            {
                if (null == astArray[i]) astArray[i] = TPool.Get<InterstitialConf>(InterstitialConf.CLASS_ID);
            }
        }

        /* unpack "astArray" */
        for (int i = 0; i < 32; i++)
        {
            // load reads a fixed layout: the count, then all 32 entries whatever iCount says. A
            // count of 5 therefore still consumes 32 entries, and the count is stored without the
            // 0..32 check that unpack applies.
            if (null == astArray[i]) astArray[i] = TPool.Get<InterstitialConf>(InterstitialConf.CLASS_ID);
                       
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
        // Each call uses a new TdrVisualBuf, and buffer receives its text even when an error stops
        // the output partway.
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
        if (32 < this.iCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        /* visualize var array "astArray" */
        for (int i = 0; i < this.iCount; i++)
        {
            // Unlike pack, this does not fill null slots. A null entry within the count is skipped
            // and prints nothing, not even its index.
            if (null == astArray[i]) continue;

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astArray]", i, true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Entries are indented one level deeper than the parent, except that a negative indent
            // is passed on unchanged.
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
    /// Never computes a size. It returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo as it
    /// was, and the byte[] overload above only wraps the array and forwards here.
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
    /// Calls release on each non-null entry and nulls its slot, keeping the array length. These
    /// nulls are what pack, unpack and load later refill from TPool.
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
