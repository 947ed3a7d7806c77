/*
 * Converts one 8-byte expiry time and one reason string to and from TDR binary buffers, and to
 * text; IdipInfo uses it as the element type of astRankBanInfo. pack and unpack use the integer
 * followed by a four-byte length prefix, the string and a zero terminator. load disables endian
 * conversion, then reads the integer and a string read with a fixed 512 and no prefix. Instances
 * are fetched from TPool with CLASS_ID and reset by onRelease.
 */
using tsf4g_tdr_csharp;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

 namespace Protocol 
{
public class RankBanInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    /// <summary>
    /// Starts with an empty reason so szReason holds a string before any pack.
    /// </summary>
    public RankBanInfo()
    {
        this.szReason = string.Empty;
    }

    /// <summary>
    /// Key that IdipInfo passes to TPool.Get when it needs a new entry; also returned by
    /// getClassId.
    /// </summary>
    public static readonly int CLASS_ID = 32;

    /// <summary>
    /// With BASEVERSION and CURRVERSION both 1, a cutVer of 0 or of any value above 1 is clamped to
    /// 1 by pack, unpack and load.
    /// </summary>
    public static readonly uint BASEVERSION = 1;

    public static readonly uint CURRVERSION = 1;

    /// <summary>
    /// Largest length prefix unpack accepts, terminator included; pack and load use the literal
    /// 512.
    /// </summary>
    public static readonly uint LENGTH_szReason = 512;

    public long llExpireTime;
    public string szReason;
    public static int usereflection;

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }

    /// <summary>
    /// Rejects a null or empty buffer or a size beyond its length, and updates buffer and usedSize
    /// only when packing succeeds.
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
    /// Writes llExpireTime, then reserves four bytes, writes szReason and a zero byte, and
    /// back-fills the reserved bytes with their combined length; a reason encoded as 5 bytes gives
    /// a prefix of 6.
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
    
        ret = destBuf.writeInt64(this.llExpireTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        int sizeInfoPos = destBuf.getUsedSize();
 
        ret = destBuf.reserve(sizeof(uint));
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        int unitSizePos = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref this.szReason, 512);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        ret = destBuf.writeUInt8(0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        int unitSize = destBuf.getUsedSize() - unitSizePos;
        ret = destBuf.writeUInt32((uint)unitSize, sizeInfoPos);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        return ret;
    }

    /// <summary>
    /// usedSize is set even when unpacking fails, unlike in the pack wrapper.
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
    /// Mirrors pack: the prefix must fit in the remaining bytes and lie in 1..512, and the decoded
    /// text must end in '\0', which is stripped before storing.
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
    
        ret = srcBuf.readInt64(ref this.llExpireTime);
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
    
        // The remaining-size check runs first, so a prefix that overruns the data reports
        // TDR_ERR_SHORT_BUF_FOR_READ even when it also exceeds 512.
        if ((int)atom0_unitSize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)atom0_unitSize > LENGTH_szReason)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > atom0_unitSize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref this.szReason, (int)atom0_unitSize);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // A prefix of 6 that decodes to "hello" plus '\0' leaves szReason as "hello"; without the
        // final '\0' it returns TDR_ERR_STR_LEN_CONFLICT.
        if (this.szReason[this.szReason.Length - 1] != '\0') 
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        else
        {
            this.szReason = this.szReason.Remove(this.szReason.Length - 1, 1);
        }

        return ret;
    }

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
    /// Disables endian conversion on srcBuf, then reads the time and the reason; the string is read
    /// with a fixed 512 and stored without a terminator check.
    /// </summary>
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    {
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
    
        ret = srcBuf.readInt64(ref this.llExpireTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        int atom0_refValue = 512;
        ret = srcBuf.readCString(ref this.szReason, atom0_refValue);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        return ret;
    }

    /// <summary>
    /// The text is assigned to buffer even when an error stops visualizing partway.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer,int indent, char separator)
    {
        TdrVisualBuf visualbuf = new TdrVisualBuf();
        TdrError.ErrorType ret = this.visualize(ref visualbuf, indent, separator);
        buffer = visualbuf.getVisualBuf();
     
        return ret;
    }

    /// <summary>
    /// Prints llExpireTime and szReason at the given indent; IdipInfo passes indent plus one for
    /// nested entries.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    
        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[llExpireTime]", "{0:d}",this.llExpireTime);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
    
        ret = TdrBufUtil.printString(ref destBuf,indent,separator,"[szReason]", ref this.szReason);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        return ret;
    }

    /// <summary>
    /// Rejects an empty buffer or a size beyond its length, otherwise defers to the overload below.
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
    /// Reads nothing and returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, leaving sizeInfo unchanged.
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
    /// Restores constructor values so a pooled instance does not carry the previous time or reason.
    /// </summary>
    protected override void onRelease()
    {
        this.llExpireTime = 0;
        this.szReason = string.Empty;
    }

    /// <summary>
    /// Empty; fields are reset in onRelease instead.
    /// </summary>
    protected override void onUse()
    {
    }


}
}
