/*
 * Defines three records, AttrSync, TimeBox and BoxFlag. Each one writes its fields to a
 * TdrWriteBuf and reads them back from a TdrReadBuf in one fixed order, and can also print them as
 * text through TdrBufUtil.printVariable. Every byte-array overload checks the array, gets a buffer
 * wrapper from TPool and forwards to the overload that takes the wrapper. Each step returns a
 * TdrError code, and the first code that is not TDR_NO_ERROR ends the call. AttrSync nests an
 * AttrData and an AttrInfo and passes its own iType into every call on them, so iType must be
 * handled before them; it gets the children from TPool in its constructor and in onUse, and
 * releases them in onRelease.
 */
using System;

namespace Protocol{

/// <summary>
/// Holds a flag byte, a 32-bit iType, a 64-bit ullKey and two nested objects. On the wire the three
/// scalars come first in that order, then stData, then stInfo.
/// </summary>
public class AttrSync: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
    public System.Byte bFlag; 
    public System.Int32 iType; 
    public System.UInt64 ullKey; 
    /// <summary>
    /// Owned by this object: taken from TPool.Get in the constructor or in onUse, then released and
    /// set to null in onRelease.
    /// </summary>
    public AttrData stData; 
    public AttrInfo stInfo; 
    /// <summary>
    /// Both child references are still null when the constructor runs, so both checks pass and each
    /// child is fetched from TPool.Get under its own CLASS_ID.
    /// </summary>
    public AttrSync()
{
if(stData == null)
{
stData = tsf4g_tdr_csharp.TPool.Get<AttrData>(AttrData.CLASS_ID);
}
if(stInfo == null)
{
stInfo = tsf4g_tdr_csharp.TPool.Get<AttrInfo>(AttrInfo.CLASS_ID);
}
}
    /// <summary>
    /// Returned by getClassId; AttrData.CLASS_ID and AttrInfo.CLASS_ID play the same role in the
    /// TPool.Get calls.
    /// </summary>
    public static readonly int CLASS_ID = 40;
    public static readonly System.UInt32 BASEVERSION = 1;
    /// <summary>
    /// Every pack, unpack and load replaces a cutVer of 0, or of anything above this value, with
    /// this value. For example, cutVer 0 or 60 becomes 55, while cutVer 30 stays 30 and is passed
    /// down to both children unchanged.
    /// </summary>
    public static readonly System.UInt32 CURRVERSION = 55;

    /// <summary>
    /// Zeroes the three scalars, then constructs both children with iType, which is 0 at that
    /// point. If stData fails, its error is returned and stInfo is not constructed.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType
    construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        bFlag = 0;
        iType = 0;
        ullKey = 0;
        // The child argument is read from iType, so the reset above must come first; moving the
        // reset after these calls would pass whatever iType held before.
        long iMaxCount_stData = iType;
        ret = stData.construct(iMaxCount_stData);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            return ret;
        long iMaxCount_stInfo = iType;
        ret = stInfo.construct(iMaxCount_stInfo);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            return ret;

        return ret;
    }



    /// <summary>
    /// Rejects a null or empty array, or a size larger than the array (size 10 on an 8-byte array
    /// fails). Otherwise wraps the array in a write buffer from TPool and serializes into it.
    /// buffer and usedSize change only when packing succeeds; on any error both keep the caller's
    /// values.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    pack(ref byte[] buffer, 
    int size, 
    ref int usedSize,
    uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

        tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);

        if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            // The array is taken back from the write buffer through the ref parameter, so after
            // the call the caller should use buffer as returned here.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }

        return ret;
    }



    /// <summary>
    /// Writes bFlag, iType and ullKey, then stData and stInfo. unpack and load read in exactly this
    /// order, so any change here must be matched there. A failed write returns at once, and the
    /// fields written before it stay in destBuf.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, 
    uint cutVer)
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

        ret = destBuf.writeUInt8(bFlag);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(iType);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeUInt64(ullKey);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // iType goes to each child as its first argument; the reader reads iType before the
        // children, so it rebuilds them with this same value.
        long iMaxCount_stData = iType;
        ret = stData.pack(iMaxCount_stData, ref destBuf, cutVer);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret;
        long iMaxCount_stInfo = iType;
        ret = stInfo.pack(iMaxCount_stInfo, ref destBuf, cutVer);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret;

        return ret;
    }






    /// <summary>
    /// Applies the same array checks as pack, then reads through a read buffer from TPool. Unlike
    /// pack, it sets usedSize even when unpacking fails, so the caller learns how far the read got
    /// before the error.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    unpack(ref byte[] buffer, 
    int size, 
    ref int usedSize,
    uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();

        return ret;
    }

    

    /// <summary>
    /// Reads the fields in the order pack wrote them and overwrites this object's fields in place.
    /// On failure, the fields already read keep their new values and the rest keep their old ones.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, 
    uint cutVer)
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

        ret = srcBuf.readUInt8(ref bFlag);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref iType);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readUInt64(ref ullKey);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // iType was just read from the buffer, so the children are unpacked with the sender's
        // value, not the one this object held before.
        long iMaxCount_stData = iType;
        ret = stData.unpack(iMaxCount_stData, ref srcBuf, cutVer);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret;
        long iMaxCount_stInfo = iType;
        ret = stInfo.unpack(iMaxCount_stInfo, ref srcBuf, cutVer);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret;

        return ret;
    }

    /// <summary>
    /// Works like the unpack overload but forwards to load; usedSize is again set on success and on
    /// failure.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    load(ref byte[] buffer, 
    int size,
    ref int usedSize,
    uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

        tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();

        return ret;
    }



    /// <summary>
    /// Uses the same field order as unpack, with two differences: disableEndian is called on the
    /// read buffer first, and the children are read with load instead of unpack.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,
    uint cutVer)
    {
        // This runs before the version check, so the read buffer's setting has already changed
        // even if this method returns TDR_ERR_CUTVER_TOO_SMALL.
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

        ret = srcBuf.readUInt8(ref bFlag);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref iType);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readUInt64(ref ullKey);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        long iMaxCount_stData = iType;
        ret = stData.load(iMaxCount_stData, ref srcBuf, cutVer);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret;
        long iMaxCount_stInfo = iType;
        // stInfo is loaded only after stData has loaded without error, and it gets the same iType
        // argument.
        ret = stInfo.load(iMaxCount_stInfo, ref srcBuf, cutVer);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return ret;

        return ret;
    }



    /// <summary>
    /// Creates a new TdrVisualBuf, fills it through the other overload and copies out its text.
    /// buffer receives that text even when an error stopped printing part way.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    visualize(ref string buffer,
    int indent,
    char separator)
    {
        tsf4g_tdr_csharp.TdrVisualBuf srcBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

        tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref  srcBuf, indent, separator);

        buffer = srcBuf.getVisualBuf();

        return ret;
    }



    /// <summary>
    /// Prints each scalar with its bracketed label, then for each child a header line followed by
    /// the child's own output. Printing stops at the first error.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf,
    int indent,
    char separator)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        // bFlag uses a two-digit hex format, so a value of 10 prints as 0x0a; iType and ullKey
        // print as plain decimals.
        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,
                                  indent,
                                  separator,
                                  "[bFlag]",
                                  "0x{0:x2}", 
                                  bFlag);  

        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,
                                  indent,
                                  separator,
                                  "[iType]",
                                  "{0:d}", 
                                  iType);  

        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,
                                  indent,
                                  separator,
                                  "[ullKey]",
                                  "{0:d}", 
                                  ullKey);  

        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stData]", true);  

        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        long iMaxCount_stData = iType; 
        // A negative indent is passed on unchanged. Otherwise the child's lines go one level
        // deeper: indent 2 gives the child indent 3.
        if (0 > indent)
        {
            ret = stData.visualize(iMaxCount_stData, ref destBuf, indent, separator);
        }
        else
        {
            ret = stData.visualize(iMaxCount_stData, ref destBuf, indent + 1, separator);
        }
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // stInfo gets the same header-then-body handling as stData, again with iType passed first.
        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stInfo]", true);  

        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        long iMaxCount_stInfo = iType; 
        if (0 > indent)
        {
            ret = stInfo.visualize(iMaxCount_stInfo, ref destBuf, indent, separator);
        }
        else
        {
            ret = stInfo.visualize(iMaxCount_stInfo, ref destBuf, indent + 1, separator);
        }
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        return ret;
    }



    /// <summary>
    /// Checks the array length against size, then forwards. The forwarded call returns
    /// TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input, so the only possible results are that code or
    /// the buffer error, and sizeInfo is never written.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    getSizeInfo(byte[] buffer, 
    int size,
    ref uint sizeInfo)
    {
        if ( buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

        tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

        return ret;
    }



    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, 
    ref uint sizeInfo)
    {
        // Returns this error for any input and leaves sizeInfo as the caller set it.
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    public 
    override
    int getClassId()
    {
        return CLASS_ID;
    }

    /// <summary>
    /// Zeroes the scalars, releases both children and sets their references to null, so a later
    /// onUse fetches new children instead of using released ones. If a reference is already null,
    /// its release step is skipped.
    /// </summary>
    protected 
    override
    void onRelease()
    {
        bFlag = 0;
        iType = 0;
        ullKey = 0;
        if(stData != null)
        {
          stData.release();
          stData = null;
        }
        if(stInfo != null)
        {
          stInfo.release();
          stInfo = null;
        }
    }

    /// <summary>
    /// Restores whichever child onRelease cleared, using the same TPool.Get calls as the
    /// constructor; a child that is still set is kept.
    /// </summary>
    protected
    override
    void onUse()
    {
        if(stData == null)
        {
            stData = tsf4g_tdr_csharp.TPool.Get<AttrData>(AttrData.CLASS_ID);
        }
        if(stInfo == null)
        {
            stInfo = tsf4g_tdr_csharp.TPool.Get<AttrInfo>(AttrInfo.CLASS_ID);
        }
    }

    public static System.Int32 usereflection = 0;
};

/// <summary>
/// A flat record of iType and two 64-bit values, ullGetTime and ullEndTime, written and read in
/// that order. It owns no nested objects, so its constructor and onUse make no pool calls.
/// </summary>
public class TimeBox: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
    public System.Int32 iType; 
    public System.UInt64 ullGetTime; 
    public System.UInt64 ullEndTime; 
    public TimeBox()
{
}
    public static readonly int CLASS_ID = 41;
    public static readonly System.UInt32 BASEVERSION = 1;
    /// <summary>
    /// BASEVERSION and CURRVERSION are both 1, so every cutVer given to pack, unpack or load
    /// becomes 1 (0 becomes 1, 5 becomes 1).
    /// </summary>
    public static readonly System.UInt32 CURRVERSION = 1;

    /// <summary>
    /// Leaves every field as it is and returns TDR_NO_ERROR; only onRelease zeroes the fields.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType
    construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        return ret;
    }



    /// <summary>
    /// Uses the same checks and write-back as AttrSync's pack: buffer and usedSize change only on
    /// success.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    pack(ref byte[] buffer, 
    int size, 
    ref int usedSize,
    uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

        tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);

        if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }

        return ret;
    }



    /// <summary>
    /// Writes iType, ullGetTime and ullEndTime in that order and stops at the first write that
    /// fails; unpack and load must keep this order.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, 
    uint cutVer)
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

        ret = destBuf.writeInt32(iType);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeUInt64(ullGetTime);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeUInt64(ullEndTime);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        return ret;
    }






    /// <summary>
    /// usedSize is taken from the read buffer whether or not the read succeeded.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    unpack(ref byte[] buffer, 
    int size, 
    ref int usedSize,
    uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();

        return ret;
    }

    

    /// <summary>
    /// Reads the three fields in pack's order. A failure midway leaves the earlier fields updated
    /// and the later ones unchanged.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, 
    uint cutVer)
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

        ret = srcBuf.readInt32(ref iType);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readUInt64(ref ullGetTime);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readUInt64(ref ullEndTime);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        return ret;
    }

    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    load(ref byte[] buffer, 
    int size,
    ref int usedSize,
    uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

        tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();

        return ret;
    }



    /// <summary>
    /// Works like unpack, except that disableEndian is called on the read buffer before anything
    /// else, including the version clamp.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,
    uint cutVer)
    {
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

        ret = srcBuf.readInt32(ref iType);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readUInt64(ref ullGetTime);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readUInt64(ref ullEndTime);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        return ret;
    }



    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    visualize(ref string buffer,
    int indent,
    char separator)
    {
        tsf4g_tdr_csharp.TdrVisualBuf srcBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

        tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref  srcBuf, indent, separator);

        buffer = srcBuf.getVisualBuf();

        return ret;
    }



    /// <summary>
    /// Prints all three fields in decimal with their bracketed names. There are no children, so
    /// every line uses indent as given.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf,
    int indent,
    char separator)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,
                                  indent,
                                  separator,
                                  "[iType]",
                                  "{0:d}", 
                                  iType);  

        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,
                                  indent,
                                  separator,
                                  "[ullGetTime]",
                                  "{0:d}", 
                                  ullGetTime);  

        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,
                                  indent,
                                  separator,
                                  "[ullEndTime]",
                                  "{0:d}", 
                                  ullEndTime);  

        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        return ret;
    }



    /// <summary>
    /// Ends either in the buffer error or in TDR_ERR_HAVE_NOT_SET_SIZEINFO, never in success;
    /// sizeInfo is not written.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    getSizeInfo(byte[] buffer, 
    int size,
    ref uint sizeInfo)
    {
        if ( buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

        tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

        return ret;
    }



    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, 
    ref uint sizeInfo)
    {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    public 
    override
    int getClassId()
    {
        return CLASS_ID;
    }

    /// <summary>
    /// Zeroes all three fields. Nothing is taken from the pool inside TimeBox, so there is nothing
    /// else to release and onUse has nothing to restore.
    /// </summary>
    protected 
    override
    void onRelease()
    {
        iType = 0;
        ullGetTime = 0;
        ullEndTime = 0;
    }

    protected
    override
    void onUse()
    {
    }

    public static System.Int32 usereflection = 0;
};

/// <summary>
/// Two 32-bit ints, iPoolQuality and then iSliceId, make up the whole wire form; like TimeBox, it
/// owns no nested objects.
/// </summary>
public class BoxFlag: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
    public System.Int32 iPoolQuality; 
    public System.Int32 iSliceId; 
    public BoxFlag()
{
}
    public static readonly int CLASS_ID = 42;
    public static readonly System.UInt32 BASEVERSION = 1;
    /// <summary>
    /// Both versions are 1, so every call forces cutVer to 1.
    /// </summary>
    public static readonly System.UInt32 CURRVERSION = 1;

    /// <summary>
    /// Leaves the fields untouched and returns TDR_NO_ERROR.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType
    construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        return ret;
    }



    /// <summary>
    /// buffer and usedSize are written back only after a successful pack; an invalid array or a
    /// failed write leaves both as passed in.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    pack(ref byte[] buffer, 
    int size, 
    ref int usedSize,
    uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

        tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);

        if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }

        return ret;
    }



    /// <summary>
    /// iPoolQuality is written before iSliceId. unpack and load read them back in the same order,
    /// so the two orders must change together.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, 
    uint cutVer)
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

        ret = destBuf.writeInt32(iPoolQuality);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(iSliceId);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        return ret;
    }






    /// <summary>
    /// usedSize reports what the read buffer consumed, even after an error.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    unpack(ref byte[] buffer, 
    int size, 
    ref int usedSize,
    uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();

        return ret;
    }

    

    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, 
    uint cutVer)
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

        ret = srcBuf.readInt32(ref iPoolQuality);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref iSliceId);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        return ret;
    }

    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    load(ref byte[] buffer, 
    int size,
    ref int usedSize,
    uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

        tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();

        return ret;
    }



    /// <summary>
    /// disableEndian is applied to the read buffer before the version clamp, then both ints are
    /// read as in unpack.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,
    uint cutVer)
    {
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

        ret = srcBuf.readInt32(ref iPoolQuality);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref iSliceId);
        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        return ret;
    }



    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    visualize(ref string buffer,
    int indent,
    char separator)
    {
        tsf4g_tdr_csharp.TdrVisualBuf srcBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

        tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref  srcBuf, indent, separator);

        buffer = srcBuf.getVisualBuf();

        return ret;
    }



    /// <summary>
    /// Prints iPoolQuality and then iSliceId in decimal; an error from the first print skips the
    /// second.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf,
    int indent,
    char separator)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,
                                  indent,
                                  separator,
                                  "[iPoolQuality]",
                                  "{0:d}", 
                                  iPoolQuality);  

        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,
                                  indent,
                                  separator,
                                  "[iSliceId]",
                                  "{0:d}", 
                                  iSliceId);  

        if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        return ret;
    }



    /// <summary>
    /// Ends only in the buffer error or in TDR_ERR_HAVE_NOT_SET_SIZEINFO; sizeInfo is left as
    /// passed in.
    /// </summary>
    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    getSizeInfo(byte[] buffer, 
    int size,
    ref uint sizeInfo)
    {
        if ( buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

        tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

        return ret;
    }



    public 
    tsf4g_tdr_csharp.TdrError.ErrorType
    getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, 
    ref uint sizeInfo)
    {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    public 
    override
    int getClassId()
    {
        return CLASS_ID;
    }

    /// <summary>
    /// Resets both ints to 0, the same values a newly constructed BoxFlag holds.
    /// </summary>
    protected 
    override
    void onRelease()
    {
        iPoolQuality = 0;
        iSliceId = 0;
    }

    protected
    override
    void onUse()
    {
    }

    public static System.Int32 usereflection = 0;
};
}
