/*
 * Serializes a reward notification made of a nested AttrItemArray followed by a 32-bit received
 * count. The byte[] overloads check the array and hand off, through a pooled TPool buffer, to the
 * buffer overloads. Those overloads clamp cutVer to at most 55 and pass it down to stRewards.
 * pack, unpack and load each handle stRewards first and the count second, so this order must match
 * across all three. stRewards belongs to this object: onRelease returns it to the pool and sets it
 * to null, and onUse takes a new one.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
public class ProgressiveVedioRewardNtf: WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface{

    /// <summary>
    /// Taken from TPool at construction. The methods below use it without a null check, so it must
    /// be non-null whenever they run.
    /// </summary>
    public AttrItemArray stRewards = TPool.Get<AttrItemArray>(AttrItemArray.CLASS_ID);//逐步奖励
    public int iReceivedRewardCnt;//已领取次数
    public ProgressiveVedioRewardNtf()
    {
        // Fetches from the pool again if the field initializer left the field null.
        if(stRewards == null) stRewards = TPool.Get<AttrItemArray>(AttrItemArray.CLASS_ID);//逐步奖励
    } 
    public static readonly int CLASS_ID = 900;

    public static new readonly uint BASEVERSION = 1;
    public static new readonly uint CURRVERSION = 55;
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        // The nested array is constructed first. If that fails, the error is returned and
        // iReceivedRewardCnt keeps its previous value.
        iRet = stRewards.construct();
        if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iReceivedRewardCnt = 0;

        return iRet;
    }


    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        // Rejects a null or empty array, or a size larger than the array, before a pooled writer
        // is taken.
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrWriteBuf hostWriteBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType iRet = pack(ref hostWriteBuf, cutVer);
        // buffer and usedSize change only when packing succeeded.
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

        // A cutVer of 0 or above 55 becomes 55, while cutVer 20 stays 20. The clamped value goes
        // to stRewards, so the nested array packs at the same version.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        /* pack "stRewards" */
        iRet = stRewards.pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        /* pack "iReceivedRewardCnt" */
        iRet = destBuf.writeInt32(this.iReceivedRewardCnt);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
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

        // usedSize is reported even after a failure, showing how many bytes were consumed.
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


        /* unpack "stRewards" */
        iRet = stRewards.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        /* unpack "iReceivedRewardCnt" */
        iRet = srcBuf.readInt32(ref this.iReceivedRewardCnt);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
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
        // Endian handling is turned off on srcBuf before the nested load reads from it.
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


        /* unpack "stRewards" */
        iRet = stRewards.load(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        /* unpack "iReceivedRewardCnt" */
        iRet = srcBuf.readInt32(ref this.iReceivedRewardCnt);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }




        return iRet;
    }



 
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();


        return iRet;
    }

    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        /* write varialbe name "stRewards" */
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stRewards]", true);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // The nested array prints one level deeper, unless indent is negative, in which case it is
        // passed on as is.
        if (0 > indent)
            iRet = stRewards.visualize(ref destBuf, indent, separator);
        else
            iRet = stRewards.visualize(ref destBuf, indent + 1, separator);

        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        /* write varialbe name "iReceivedRewardCnt" */
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReceivedRewardCnt]", "{0:d}", this.iReceivedRewardCnt);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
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
    /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without setting sizeInfo. The byte[] overload above
    /// only wraps the array and forwards here.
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
    /// Returns the nested array to the pool and nulls it. onUse must run before the next pack,
    /// unpack, load, visualize or construct, since all of these use stRewards directly.
    /// </summary>
    protected override void onRelease()
    {
        if (this.stRewards != null)
        {
            this.stRewards.release();
            this.stRewards = null;
        }
        this.iReceivedRewardCnt = 0;
    }

    protected override void onUse()
    {
        // Restores stRewards from TPool after onRelease has cleared it.
        if(stRewards == null) stRewards = TPool.Get<AttrItemArray>(AttrItemArray.CLASS_ID);//逐步奖励
    }
    public static int usereflection = 0;
}
}
