/*
 * Holds six Int32 identifiers and moves them to and from TDR byte buffers, either as a flat
 * sequence or as readable text. Each byte-array overload checks the array and size, gets a pooled
 * read or write buffer from TPool, and delegates to the matching buffer overload. The buffer
 * overloads first clamp the requested version, then handle fields in one fixed order: iSkinId,
 * iWingId, iNeckId, iTailId, iAccId, iDeathId. Any step that fails returns its error at once. The
 * object-pool hooks zero the fields on release.
 */
namespace Protocol
{
using System;
using tsf4g_tdr_csharp;

/// <summary>
/// Plugs into the TDR runtime through WTdrObject and the pack, unpack and visualize interfaces, so
/// every overload returns a TdrError.ErrorType code rather than throwing.
/// </summary>
public class AISuit :
        WTdrObject,
        IPackable,
        IUnpackable,
        tsf4g_csharp_interface
{
    /// <summary>
    /// getClassId returns this constant to identify the type.
    /// </summary>
    public static readonly int CLASS_ID = 122;
    /// <summary>
    /// Both versions are 1, so every cutVer a caller passes, whether 0, 1 or 5, is treated as
    /// version 1 by the clamping below.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;


    /// <summary>
    /// The declaration order of these six fields is the wire order used by pack, unpack and load.
    /// Reordering them, or changing one side only, breaks compatibility with existing data.
    /// </summary>
    public  Int32 iSkinId;
    public  Int32 iWingId;
    public  Int32 iNeckId;
    public  Int32 iTailId;
    public  Int32 iAccId;
    public  Int32 iDeathId;

    public static int usereflection;

    public AISuit()
    {
    }

    public TdrError.ErrorType construct()
    {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }

    /// <summary>
    /// Writes into the caller's array, with size giving the usable length. The array must be
    /// non-null, non-empty and at least size long.
    /// </summary>
    public TdrError.ErrorType pack( ref  byte[] buffer, int  size, ref  Int32 usedSize,  uint  cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

        TdrError.ErrorType iRet = this.pack(ref  destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
        {
            // buffer and usedSize change only on success, so after a failure the caller's values
            // are left as they were.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }

        return iRet;
    }

    /// <summary>
    /// On success, six Int32 values are written in field order. If the buffer runs short midway,
    /// the earlier fields stay written and the error is returned.
    /// </summary>
    public TdrError.ErrorType pack( ref  TdrWriteBuf destBuf,  uint  cutVer)
    { 
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        // A zero or too-large cutVer means the current version. Example: cutVer 7 becomes 1.
        if (0 == cutVer || cutVer > CURRVERSION)
            cutVer = CURRVERSION;
        
        if (BASEVERSION > cutVer)
        { 
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = destBuf.writeInt32(this.iSkinId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = destBuf.writeInt32(this.iWingId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = destBuf.writeInt32(this.iNeckId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = destBuf.writeInt32(this.iTailId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = destBuf.writeInt32(this.iAccId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = destBuf.writeInt32(this.iDeathId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        return iRet;
    }

    /// <summary>
    /// Mirrors the byte-array pack overload, with the same argument checks.
    /// </summary>
    public TdrError.ErrorType unpack( ref  byte[] buffer, int  size, ref  Int32 usedSize,  uint  cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = this.unpack(ref  srcBuf, cutVer);
        // Unlike pack, usedSize is set even when reading fails, so it shows how far reading got.
        usedSize = srcBuf.getUsedSize();

        return iRet;
    }

    /// <summary>
    /// Reads fields in the same order pack writes them. On failure, fields before the failing one
    /// already hold new values and the later ones keep their old values.
    /// </summary>
    public TdrError.ErrorType unpack( ref  TdrReadBuf srcBuf,  uint  cutVer)
    { 
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || cutVer > CURRVERSION)
            cutVer = CURRVERSION;

        if (BASEVERSION > cutVer)
        { 
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readInt32(ref this.iSkinId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = srcBuf.readInt32(ref this.iWingId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = srcBuf.readInt32(ref this.iNeckId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = srcBuf.readInt32(ref this.iTailId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = srcBuf.readInt32(ref this.iAccId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = srcBuf.readInt32(ref this.iDeathId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        return iRet;
    }

    /// <summary>
    /// Same flow as the byte-array unpack overload, but it routes to load.
    /// </summary>
    public TdrError.ErrorType load( ref  byte[] buffer, int  size, ref  Int32 usedSize,  uint  cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = this.load(ref  srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();

        return iRet;
    }

    public TdrError.ErrorType load( ref  TdrReadBuf srcBuf,  uint  cutVer)
    {
        // This disableEndian call is the only difference between load and unpack. Both then read
        // the same six fields the same way.
        srcBuf.disableEndian();


        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || cutVer > CURRVERSION)
            cutVer = CURRVERSION;

        if (BASEVERSION > cutVer)
        { 
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readInt32(ref this.iSkinId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = srcBuf.readInt32(ref this.iWingId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = srcBuf.readInt32(ref this.iNeckId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = srcBuf.readInt32(ref this.iTailId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = srcBuf.readInt32(ref this.iAccId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = srcBuf.readInt32(ref this.iDeathId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        return iRet;
    }

    /// <summary>
    /// Starts from a new TdrVisualBuf and returns its text even when an error stops printing, so
    /// the string may be partial.
    /// </summary>
    public TdrError.ErrorType visualize( ref string buffer, int indent,  char separator)
    {
        TdrVisualBuf visualBuf = new  TdrVisualBuf();
        TdrError.ErrorType iRet = this.visualize(ref  visualBuf, indent, separator);
        buffer = visualBuf.getVisualBuf();

        return iRet;
    }


    /// <summary>
    /// Writes one entry per field, labelled with the bracketed field name and formatted as a
    /// decimal integer. indent and separator are passed through unchanged.
    /// </summary>
    public TdrError.ErrorType visualize( ref  TdrVisualBuf destBuf, int indent,  char separator)
    { 
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkinId]", "{0:d}", this.iSkinId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWingId]", "{0:d}", this.iWingId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNeckId]", "{0:d}", this.iNeckId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTailId]", "{0:d}", this.iTailId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAccId]", "{0:d}", this.iAccId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDeathId]", "{0:d}", this.iDeathId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            return iRet;

        return iRet;
    }

    /// <summary>
    /// Still validates the array and size first, so a bad buffer reports
    /// TDR_ERR_INVALID_BUFFER_PARAMETER rather than the size-info error.
    /// </summary>
    public TdrError.ErrorType getSizeInfo( byte[] buffer, int  size, ref  uint sizeInfo)
    {
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
        return iRet;
    }

    /// <summary>
    /// No size-info field is set for this type, so this always returns
    /// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
    /// </summary>
    public TdrError.ErrorType getSizeInfo( TdrReadBuf srcBuf, ref  uint sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    
    public override int getClassId()
    { 
        return CLASS_ID;
    }

    /// <summary>
    /// Resets every field to 0 so a pooled instance is empty when it is reused.
    /// </summary>
    protected override void onRelease()
    {
        this.iSkinId = 0;

        this.iWingId = 0;

        this.iNeckId = 0;

        this.iTailId = 0;

        this.iAccId = 0;

        this.iDeathId = 0;

    }

    /// <summary>
    /// Does nothing on reuse, because onRelease has already cleared the state.
    /// </summary>
    protected override void onUse()
    { 
    }

}
}
