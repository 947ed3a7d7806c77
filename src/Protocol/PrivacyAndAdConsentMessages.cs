/*
 * Four message classes, each holding one int field that it serializes through the tsf4g_tdr_csharp
 * buffer types. Every class follows the same path. The byte-array overloads of pack, unpack and
 * load check the array, wrap it in a buffer from TPool, pass it to the buffer overload and report
 * the bytes used. The buffer overloads first clamp the requested cut version into
 * BASEVERSION..CURRVERSION, then write or read the single Int32 and return the first error met.
 * visualize renders the field as text, getClassId reports the class's CLASS_ID, and onRelease
 * zeroes the field so a pooled instance is reused from 0.
 */
namespace Protocol {

#pragma warning disable 1591        // ignore "Missing XML comment for publicly visible types or members'


/// <summary>
/// Request whose whole encoded body is iVersion. There is no other field, so pack, unpack and load
/// have nothing else to order or gate by version.
/// </summary>
public class CSReadPrivacyTermReq : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
    /// <summary>
    /// The only serialized field: pack writes it, unpack and load overwrite it, visualize prints it
    /// and onRelease resets it to 0.
    /// </summary>
    public int iVersion;
    /// <summary>
    /// Leaves iVersion at the C# default of 0, and construct adds nothing beyond that.
    /// </summary>
    public CSReadPrivacyTermReq()
    {
    }

    //meta, for Pool
    public static readonly int CLASS_ID = 891;
    /// <summary>
    /// BASEVERSION and CURRVERSION bound the cut version the buffer overloads accept. Both are 1,
    /// so every accepted cutVer ends up as 1. CLASS_ID above, 891, is what getClassId returns.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    #region construct function
    //取默认值
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        // Sets no field, so calling it on a reused instance leaves the field as it is; onRelease
        // is what zeroes it.
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    }
    #endregion

    #region Pack Unpack Load Visualize function
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer,int size,ref int usedSize, uint cutVer)
    {
        // Rejects a null or empty array, or a size larger than the array, before any buffer is
        // taken. A size of 0 with a non-empty array passes this check.
        if( buffer == null || buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        // The write buffer comes from TPool over the caller's array, limited to size bytes; the
        // buffer overload below does the actual writing.
        tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType terr = pack(ref destBuf, cutVer);

        // buffer and usedSize change only on success. On any error the caller's reference and
        // usedSize keep the values they had before the call.
        if(terr == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            // The caller's array reference is replaced by the array the write buffer reports as
            // its start, so callers should keep using the reference returned through ref.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terr = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        // Clamps cutVer so that 0 means the current version and anything newer than CURRVERSION
        // falls back to it. Trace: cutVer 0 becomes 1, cutVer 7 becomes 1, cutVer 1 stays 1.
        if(cutVer == 0 || CURRVERSION < cutVer)
            cutVer = CURRVERSION;

        // After the clamp cutVer is at least 1, so with BASEVERSION at 1 this returns only if
        // BASEVERSION is raised above 1.
        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // The field is written as a single Int32 with no tag or length prefix. unpack and load
        // must read it back at the same position and with the same width.
        terr = destBuf.writeInt32(iVersion);
        if(terr != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            return terr;


        // Reached only after a successful write, so terr is TDR_NO_ERROR here.
        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if(buffer == null || buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        // The read buffer wraps the caller's array up to size bytes; unlike pack, the caller's
        // array reference is never replaced.
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
        tsf4g_tdr_csharp.TdrError.ErrorType terr = unpack(ref srcBuf, cutVer);
        // usedSize is taken from the read buffer whether or not the inner unpack succeeded, so on
        // error it holds whatever the buffer reports as consumed.
        usedSize = srcBuf.getUsedSize();
        return terr;
    }
    /// <summary>
    /// Applies the same version clamp as pack, then reads the Int32 through ref directly into
    /// iVersion.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terr = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if(cutVer == 0 || CURRVERSION < cutVer)
            cutVer = CURRVERSION;

        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        terr = srcBuf.readInt32(ref iVersion);
        if(terr != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            return terr;


        return terr;
    }
    /// <summary>
    /// Same checks and flow as the byte-array unpack. The two differ only in the disableEndian call
    /// inside the buffer overload.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer,int size,ref int usedSize, uint cutVer)
    {
        if( buffer == null || buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType terr = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        // Runs before the version clamp and the read, so the Int32 is read with the buffer's
        // endian handling disabled. unpack reads the same field without this call.
        srcBuf.disableEndian();
        tsf4g_tdr_csharp.TdrError.ErrorType terr = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if(cutVer == 0 || CURRVERSION < cutVer)
            cutVer = CURRVERSION;

        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        terr = srcBuf.readInt32(ref iVersion);
        if(terr != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            return terr;


        return terr;
    }

    /// <summary>
    /// Builds a fresh TdrVisualBuf, fills it and hands its text back through buffer. The text is
    /// returned even when printing reported an error.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
        tsf4g_tdr_csharp.TdrError.ErrorType terr = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return terr;

    }

    //format:
    // {variable}{separator}({type}){separator}{:[space]}{visualvalue}{separator}
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf,  int indent, char separator)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terr = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        // Labels the field [iVersion] and formats it with {0:d} as plain decimal, so iVersion =
        // -12 appears as -12 in printVariable's indent and separator layout.
        terr = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iVersion]", "{0:d}", iVersion);

        if(terr != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            return terr;


        return terr;
    }

    // get sizeInfo from packed buffer
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size,ref uint sizeInfo)
    {
        // Checks that the array is non-empty and holds at least size bytes before wrapping it in a
        // read buffer.
        if( buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType terr = getSizeInfo(srcBuf, ref sizeInfo);
        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        // No size field is defined for this message, so this always returns
        // TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo untouched. The byte-array overload
        // therefore ends with this code whenever its checks pass.
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    #endregion

    public override int getClassId()
    {
        // Each class here returns its own CLASS_ID, from 891 for this request through 894 for the
        // last response.
        return CLASS_ID;
    }
    #region memory management function
    //free memory to pool
    protected override  void onRelease()
    {
        // Resets the only field when the instance goes back to the pool, so a later reuse does not
        // carry the old value. Any field added later needs the same reset here.
        iVersion = default(int);
    }

    /// <summary>
    /// No setup is needed when an instance is taken from the pool, because onRelease has already
    /// reset its state.
    /// </summary>
    protected override  void onUse()
    {
    }
    #endregion

    //macro reflection
    public static int usereflection = 0;
}

/// <summary>
/// Same layout and method flow as CSReadPrivacyTermReq, with iDummy as the single Int32 field.
/// </summary>
public class CSReadPrivacyTermRsp : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
    /// <summary>
    /// iDummy is the whole encoded body. Removing it would leave pack writing nothing and unpack
    /// reading nothing.
    /// </summary>
    public int iDummy;
    public CSReadPrivacyTermRsp()
    {
    }

    //meta, for Pool
    public static readonly int CLASS_ID = 892;
    /// <summary>
    /// Versions run from 1 to 1, so any cutVer given to pack, unpack or load becomes 1. CLASS_ID
    /// above is 892.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    #region construct function
    //取默认值
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    }
    #endregion

    #region Pack Unpack Load Visualize function
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer,int size,ref int usedSize, uint cutVer)
    {
        // Fails with TDR_ERR_INVALID_BUFFER_PARAMETER for a null array, an empty array or a size
        // beyond its length. Example: a 2-byte array with size 3 is rejected here.
        if( buffer == null || buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType terr = pack(ref destBuf, cutVer);

        // As in the request, buffer and usedSize are written back only when the inner pack
        // succeeded.
        if(terr == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terr = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        // cutVer 2 exceeds CURRVERSION and is reset to 1; cutVer 0 is also treated as 1.
        if(cutVer == 0 || CURRVERSION < cutVer)
            cutVer = CURRVERSION;

        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Writes iDummy as the single Int32, and a failed write returns its error code unchanged.
        terr = destBuf.writeInt32(iDummy);
        if(terr != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            return terr;


        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if(buffer == null || buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
        tsf4g_tdr_csharp.TdrError.ErrorType terr = unpack(ref srcBuf, cutVer);
        // usedSize is set here even on failure, unlike the pack overload, which leaves it alone on
        // error.
        usedSize = srcBuf.getUsedSize();
        return terr;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terr = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if(cutVer == 0 || CURRVERSION < cutVer)
            cutVer = CURRVERSION;

        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Reads back exactly the one Int32 that pack wrote, through ref into iDummy.
        terr = srcBuf.readInt32(ref iDummy);
        if(terr != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            return terr;


        return terr;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer,int size,ref int usedSize, uint cutVer)
    {
        if( buffer == null || buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType terr = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        // Endian handling is disabled on srcBuf before reading; this is the only step where load
        // differs from unpack.
        srcBuf.disableEndian();
        tsf4g_tdr_csharp.TdrError.ErrorType terr = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if(cutVer == 0 || CURRVERSION < cutVer)
            cutVer = CURRVERSION;

        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        terr = srcBuf.readInt32(ref iDummy);
        if(terr != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            return terr;


        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
        // Delegates to the TdrVisualBuf overload below and copies its text out whatever error code
        // it returns.
        tsf4g_tdr_csharp.TdrError.ErrorType terr = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return terr;

    }

    //format:
    // {variable}{separator}({type}){separator}{:[space]}{visualvalue}{separator}
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf,  int indent, char separator)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terr = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        // Prints iDummy under the label [iDummy] in decimal, so a value of 0 renders as 0.
        terr = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", iDummy);

        if(terr != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            return terr;


        return terr;
    }

    // get sizeInfo from packed buffer
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size,ref uint sizeInfo)
    {
        if( buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType terr = getSizeInfo(srcBuf, ref sizeInfo);
        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        // Always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO, because this message defines no size field
        // to read.
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    #endregion

    public override int getClassId()
    {
        return CLASS_ID;
    }
    #region memory management function
    //free memory to pool
    protected override  void onRelease()
    {
        // Zeroes iDummy when the instance is returned to the pool.
        iDummy = default(int);
    }

    protected override  void onUse()
    {
    }
    #endregion

    //macro reflection
    public static int usereflection = 0;
}

/// <summary>
/// Request whose single encoded field is iStatus, with the same pack, unpack, load and pool flow as
/// the other classes. CLASS_ID below is 893.
/// </summary>
public class CSReadAdvertisingConsentReq : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
    /// <summary>
    /// iStatus is the only field on the wire. Any int, including negatives, travels as one 32-bit
    /// value through pack and unpack.
    /// </summary>
    public int iStatus;
    public CSReadAdvertisingConsentReq()
    {
    }

    //meta, for Pool
    public static readonly int CLASS_ID = 893;
    public static readonly uint BASEVERSION = 1;
    /// <summary>
    /// Both bounds are 1, so every cutVer passed in is clamped to 1 and the too-small check below
    /// passes.
    /// </summary>
    public static readonly uint CURRVERSION = 1;
    #region construct function
    //取默认值
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    }
    #endregion

    #region Pack Unpack Load Visualize function
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer,int size,ref int usedSize, uint cutVer)
    {
        if( buffer == null || buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        // Takes a write buffer from TPool over the caller's array, limited to size bytes.
        tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType terr = pack(ref destBuf, cutVer);

        if(terr == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            // The caller's reference is replaced only here, on success, by the array the write
            // buffer reports as its start.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terr = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        // Example: pack with cutVer 0 writes the same bytes as pack with cutVer 1, since 0 is
        // replaced by CURRVERSION.
        if(cutVer == 0 || CURRVERSION < cutVer)
            cutVer = CURRVERSION;

        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Writes iStatus as an Int32; this single write is the whole body.
        terr = destBuf.writeInt32(iStatus);
        if(terr != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            return terr;


        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if(buffer == null || buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
        tsf4g_tdr_csharp.TdrError.ErrorType terr = unpack(ref srcBuf, cutVer);
        // usedSize reflects the read buffer even when unpack returned an error code.
        usedSize = srcBuf.getUsedSize();
        return terr;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terr = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if(cutVer == 0 || CURRVERSION < cutVer)
            cutVer = CURRVERSION;

        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Reads the Int32 into iStatus with the buffer's endian setting left as it is, unlike
        // load.
        terr = srcBuf.readInt32(ref iStatus);
        if(terr != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            return terr;


        return terr;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer,int size,ref int usedSize, uint cutVer)
    {
        if( buffer == null || buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType terr = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        // Endian handling is disabled on srcBuf before reading; otherwise load matches unpack.
        srcBuf.disableEndian();
        tsf4g_tdr_csharp.TdrError.ErrorType terr = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if(cutVer == 0 || CURRVERSION < cutVer)
            cutVer = CURRVERSION;

        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        terr = srcBuf.readInt32(ref iStatus);
        if(terr != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            return terr;


        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
        tsf4g_tdr_csharp.TdrError.ErrorType terr = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return terr;

    }

    //format:
    // {variable}{separator}({type}){separator}{:[space]}{visualvalue}{separator}
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf,  int indent, char separator)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terr = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        // Prints iStatus in decimal under the label [iStatus]; for iStatus = 2 the value part is
        // 2.
        terr = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStatus]", "{0:d}", iStatus);

        if(terr != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            return terr;


        return terr;
    }

    // get sizeInfo from packed buffer
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size,ref uint sizeInfo)
    {
        // Only the array length and size are checked before the array is wrapped.
        if( buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType terr = getSizeInfo(srcBuf, ref sizeInfo);
        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        // Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, so callers cannot learn the message length
        // from this method.
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    #endregion

    public override int getClassId()
    {
        return CLASS_ID;
    }
    #region memory management function
    //free memory to pool
    protected override  void onRelease()
    {
        // Resets iStatus to 0 when the instance returns to the pool, so a reused request starts
        // from 0.
        iStatus = default(int);
    }

    protected override  void onUse()
    {
    }
    #endregion

    //macro reflection
    public static int usereflection = 0;
}

/// <summary>
/// Response with one Int32 field, iDummy, and CLASS_ID 894. Packing, unpacking, loading and pooling
/// follow the same steps as the other three classes.
/// </summary>
public class CSReadAdvertisingConsentRsp : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
    /// <summary>
    /// iDummy is the whole encoded body, and onRelease sets it back to 0.
    /// </summary>
    public int iDummy;
    public CSReadAdvertisingConsentRsp()
    {
    }

    //meta, for Pool
    public static readonly int CLASS_ID = 894;
    public static readonly uint BASEVERSION = 1;
    /// <summary>
    /// BASEVERSION and CURRVERSION are both 1, so every cutVer is clamped to 1.
    /// </summary>
    public static readonly uint CURRVERSION = 1;
    #region construct function
    //取默认值
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    }
    #endregion

    #region Pack Unpack Load Visualize function
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer,int size,ref int usedSize, uint cutVer)
    {
        // Same argument check as every pack overload: null, empty or a size past the array's end
        // all fail before a buffer is taken.
        if( buffer == null || buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType terr = pack(ref destBuf, cutVer);

        // usedSize is written only on success, so on failure the caller's previous value remains.
        if(terr == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terr = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        // cutVer 3 is above CURRVERSION and becomes 1; cutVer 0 also becomes 1.
        if(cutVer == 0 || CURRVERSION < cutVer)
            cutVer = CURRVERSION;

        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Writes iDummy as one Int32, with nothing before or after it in the body.
        terr = destBuf.writeInt32(iDummy);
        if(terr != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            return terr;


        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if(buffer == null || buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
        tsf4g_tdr_csharp.TdrError.ErrorType terr = unpack(ref srcBuf, cutVer);
        // Assigned from the read buffer regardless of the result of the inner unpack.
        usedSize = srcBuf.getUsedSize();
        return terr;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terr = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if(cutVer == 0 || CURRVERSION < cutVer)
            cutVer = CURRVERSION;

        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Reads one Int32 through ref into iDummy, the mirror of the write in pack.
        terr = srcBuf.readInt32(ref iDummy);
        if(terr != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            return terr;


        return terr;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer,int size,ref int usedSize, uint cutVer)
    {
        if( buffer == null || buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType terr = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        // Endian handling is disabled before the read; this single call is what separates load
        // from unpack.
        srcBuf.disableEndian();
        tsf4g_tdr_csharp.TdrError.ErrorType terr = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if(cutVer == 0 || CURRVERSION < cutVer)
            cutVer = CURRVERSION;

        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        terr = srcBuf.readInt32(ref iDummy);
        if(terr != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            return terr;


        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
        tsf4g_tdr_csharp.TdrError.ErrorType terr = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return terr;

    }

    //format:
    // {variable}{separator}({type}){separator}{:[space]}{visualvalue}{separator}
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf,  int indent, char separator)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terr = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        // Prints iDummy in decimal under the label [iDummy].
        terr = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", iDummy);

        if(terr != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            return terr;


        return terr;
    }

    // get sizeInfo from packed buffer
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size,ref uint sizeInfo)
    {
        if( buffer.GetLength(0) == 0 || size>buffer.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType terr = getSizeInfo(srcBuf, ref sizeInfo);
        return terr;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        // Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never sets sizeInfo, because this
        // message defines no size field.
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    #endregion

    public override int getClassId()
    {
        return CLASS_ID;
    }
    #region memory management function
    //free memory to pool
    protected override  void onRelease()
    {
        // Clears iDummy on release so a pooled response is reused from 0.
        iDummy = default(int);
    }

    protected override  void onUse()
    {
    }
    #endregion

    //macro reflection
    public static int usereflection = 0;
}
#pragma warning restore 1591


}//end of namespace Protocol
