/*
 * Defines two binary-serializable configuration records on the TDR runtime. DeviceTypeConf carries
 * two bounded strings and an int, and BombConf carries eleven ints and two floats. pack and unpack
 * write and read a compact stream in a fixed field order, and DeviceTypeConf prefixes each string
 * there with a four-byte length. load reads a fixed-width layout with the reader's endian
 * conversion switched off and no length prefixes. The byte-array overloads validate the array,
 * take a reader or writer from TPool and delegate to the buffer overloads; visualize renders
 * fields as text, and onRelease resets every field to its default.
 */
using tsf4g_tdr_csharp;
using System.Collections.Generic;

namespace Protocol
{

/// <summary>
/// Device record whose three fields are handled in the order szSystemHardware, szPara, iGrade by
/// pack, unpack, load and visualize alike, and that order is the byte layout both sides rely on.
/// </summary>
public class DeviceTypeConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    /// <summary>
    /// Value returned by getClassId; BombConf uses 176, so the two record types report different
    /// identifiers.
    /// </summary>
    public static readonly int CLASS_ID = 175;
    /// <summary>
    /// With BASEVERSION and CURRVERSION both 1, the cutVer clamping in pack, unpack and load turns
    /// every accepted version into 1, so no field is version-gated.
    /// </summary>
    public static readonly uint BASEVERSION = 1U;
    public static readonly uint CURRVERSION = 1U;
    /// <summary>
    /// Cap on the encoded length of szSystemHardware as checked by unpack, terminator byte
    /// included, so at most 64 bytes reach readCString.
    /// </summary>
    public static readonly uint LENGTH_szSystemHardware = 64U;
    /// <summary>
    /// Cap on the encoded length of szPara as checked by unpack, terminator included; pack and load
    /// use the literal 1024 for the same field.
    /// </summary>
    public static readonly uint LENGTH_szPara = 1024U;
    public string szSystemHardware;
    public string szPara;
    public int iGrade;
    /// <summary>
    /// Strings start empty rather than null, and onRelease restores the same empty values.
    /// </summary>
    public DeviceTypeConf()
    {
        this.szSystemHardware = string.Empty;
        this.szPara = string.Empty;
    }
    public override int getClassId()
    {
        return CLASS_ID;
    }
    public TdrError.ErrorType construct()
    {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }
    /// <summary>
    /// Byte-array entry point: rejects a null or empty array or a size beyond its length before
    /// writing anything, then packs through a TPool writer. Only on success are buffer and usedSize
    /// replaced; on failure both keep the caller's values.
    /// </summary>
    public TdrError.ErrorType pack(
     ref byte[] buffer,
     int size,
     ref int usedSize,
     uint cutVer)
    {
        if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrWriteBuf destBufTmp = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType iRet = pack(ref destBufTmp, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
        {
            // The array is taken back from the writer, and usedSize reports how many bytes the
            // record occupies.
            buffer = destBufTmp.getBeginPtr();
            usedSize = destBufTmp.getUsedSize();
        }
        return iRet;
    }
    public TdrError.ErrorType pack(
    ref TdrWriteBuf destBuf,
    uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        // A cutVer of 0 means the current version, and anything above CURRVERSION is lowered to
        // it; for example both 0 and 5 become 1.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        // Rejects a requested version older than the oldest supported layout.
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // The string's encoded length is not known until after writeCString, so four bytes are
        // reserved at this position and back-filled later by writeUInt32 at this explicit offset
        // once the string and its terminator are written.
        int iSizePos_szSystemHardware = destBuf.getUsedSize();
        iRet = destBuf.reserve(4);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        int iValueLen_szSystemHardware = destBuf.getUsedSize();
        iRet = destBuf.writeCString(ref this.szSystemHardware, 64);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The trailing zero byte is counted in the length prefix, which is what unpack relies on
        // when it checks and strips the last character.
        iRet = destBuf.writeUInt8(0); //strlen + '\0'
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Length is measured from just after the reserved prefix to the current end, so it is the
        // string bytes plus the terminator; for example, if writeCString emits 3 bytes for "abc",
        // the prefix becomes 4.
        int iLenValue_szSystemHardware = destBuf.getUsedSize() - iValueLen_szSystemHardware;

        iRet = destBuf.writeUInt32((uint)iLenValue_szSystemHardware, iSizePos_szSystemHardware);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // szPara repeats the same reserve, write, terminate and back-fill sequence, with 1024 as
        // the string limit.
        int iSizePos_szPara = destBuf.getUsedSize();
        iRet = destBuf.reserve(4);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        int iValueLen_szPara = destBuf.getUsedSize();
        iRet = destBuf.writeCString(ref this.szPara, 1024);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt8(0); //strlen + '\0'
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        int iLenValue_szPara = destBuf.getUsedSize() - iValueLen_szPara;

        iRet = destBuf.writeUInt32((uint)iLenValue_szPara, iSizePos_szPara);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // iGrade is written last as a plain four-byte integer with no prefix.
        iRet = destBuf.writeInt32(this.iGrade);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        return iRet;
    }
    public static int usereflection;
    /// <summary>
    /// Unlike pack, usedSize is set even when decoding fails, reporting how far the reader got
    /// before the error.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBufTmp = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = unpack(ref srcBufTmp, cutVer);
        usedSize = srcBufTmp.getUsedSize();
        return iRet;
    }
    public TdrError.ErrorType unpack(
     ref TdrReadBuf srcBuf,
     uint cutVer)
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
        // Each string is a four-byte length followed by that many bytes, checked in this order:
        // enough bytes left, not above the cap, and at least 1 for the terminator. Example: with
        // enough data left, a prefix of 0 gives TDR_ERR_STR_LEN_TOO_SMALL and 65 gives
        // TDR_ERR_STR_LEN_TOO_BIG, while a prefix of 10 with only 6 bytes left gives
        // TDR_ERR_SHORT_BUF_FOR_READ.
        uint lenValue_szSystemHardware = 0;
        iRet = srcBuf.readUInt32(ref lenValue_szSystemHardware);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (lenValue_szSystemHardware > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (lenValue_szSystemHardware > DeviceTypeConf.LENGTH_szSystemHardware)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > lenValue_szSystemHardware)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref this.szSystemHardware, (int)lenValue_szSystemHardware);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // The decoded text must end in a zero character, matching the terminator pack appends, or
        // the result is TDR_ERR_STR_LEN_CONFLICT; on success that character is removed so the
        // field holds only the text.
        if (0 != this.szSystemHardware[this.szSystemHardware.Length - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        this.szSystemHardware = this.szSystemHardware.Remove(this.szSystemHardware.Length - 1, 1);
        // szPara goes through the identical length checks, capped by LENGTH_szPara, and the same
        // terminator check and strip.
        uint lenValue_szPara = 0;
        iRet = srcBuf.readUInt32(ref lenValue_szPara);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (lenValue_szPara > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (lenValue_szPara > DeviceTypeConf.LENGTH_szPara)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > lenValue_szPara)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref this.szPara, (int)lenValue_szPara);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        if (0 != this.szPara[this.szPara.Length - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        this.szPara = this.szPara.Remove(this.szPara.Length - 1, 1);
        // If any read fails partway through, fields already decoded keep their new values and
        // later ones keep their old ones.
        iRet = srcBuf.readInt32(ref this.iGrade);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        return iRet;
    }
    /// <summary>
    /// Wrapper for the fixed-width load path; like unpack, it reports usedSize whether or not load
    /// succeeds.
    /// </summary>
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBufTmp = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = load(ref srcBufTmp, cutVer);
        usedSize = srcBufTmp.getUsedSize();
        return iRet;
    }
    public TdrError.ErrorType load(
     ref TdrReadBuf srcBuf,
     uint cutVer)
    {
        // Endian conversion is switched off on the caller's reader before any read, and because
        // srcBuf is passed by ref, the change stays in effect for whoever uses that reader
        // afterwards.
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

        // load has no length prefixes and no terminator check. szSystemHardware is read with a
        // fixed count of 64 and szPara with 1024 regardless of their content, followed by the
        // four-byte iGrade.
        int enumszSystemHardware = 64;
        iRet = srcBuf.readCString(ref this.szSystemHardware, enumszSystemHardware);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        int enumszPara = 1024;
        iRet = srcBuf.readCString(ref this.szPara, enumszPara);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iGrade);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        return iRet;
    }
    /// <summary>
    /// The wrapper creates a fresh TdrVisualBuf and returns its text even when formatting fails
    /// partway, so buffer may then hold a partial dump.
    /// </summary>
    public TdrError.ErrorType visualize(
     ref string buffer,
     int indent,
     char separator)
    {
        TdrVisualBuf destBufTmp = new TdrVisualBuf();
        TdrError.ErrorType iRet = visualize(ref destBufTmp, indent, separator);
        buffer = destBufTmp.getVisualBuf();
        return iRet;
    }
    public TdrError.ErrorType visualize(
     ref TdrVisualBuf destBuf,
     int indent,
     char separator)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        // Fields print in wire order, each labelled with its bracketed name, and the first printer
        // error stops the dump.
        iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szSystemHardware]", ref this.szSystemHardware);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPara]", ref this.szPara);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // The {0:d} format renders iGrade as a decimal integer.
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGrade]", "{0:d}", this.iGrade);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        return iRet;
    }
    /// <summary>
    /// Validates the array and delegates, so the only possible results are
    /// TDR_ERR_INVALID_BUFFER_PARAMETER or TDR_ERR_HAVE_NOT_SET_SIZEINFO.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBufTmp = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = getSizeInfo(srcBufTmp, ref sizeInfo);
        return iRet;
    }
    /// <summary>
    /// This record defines no size field, so the method reports TDR_ERR_HAVE_NOT_SET_SIZEINFO
    /// without reading srcBuf.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    /// <summary>
    /// Resets every field to its constructor default, so a later use of the instance starts from
    /// empty strings and a zero grade.
    /// </summary>
    protected override void onRelease()
    {
        this.szSystemHardware = string.Empty;
        this.szPara = string.Empty;
        this.iGrade = 0;
    }
    protected override void onUse()
    {
    }
}

/// <summary>
/// Bomb settings record made of thirteen scalar fields and no strings. pack and unpack handle them
/// in one fixed sequence, and load reads the same sequence after switching the reader's endian
/// conversion off.
/// </summary>
public class BombConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    public static readonly int CLASS_ID = 176;
    public static readonly uint BASEVERSION = 1U;
    public static readonly uint CURRVERSION = 1U;
    public BombConf()
    {
    }
    public override int getClassId()
    {
        return CLASS_ID;
    }
    public TdrError.ErrorType construct()
    {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }
    /// <summary>
    /// Same buffer contract as DeviceTypeConf.pack: invalid arrays are rejected first, and buffer
    /// and usedSize change only on success.
    /// </summary>
    public TdrError.ErrorType pack(
     ref byte[] buffer,
     int size,
     ref int usedSize,
     uint cutVer)
    {
        if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrWriteBuf destBufTmp = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType iRet = pack(ref destBufTmp, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
        {
            buffer = destBufTmp.getBeginPtr();
            usedSize = destBufTmp.getUsedSize();
        }
        return iRet;
    }
    public TdrError.ErrorType pack(
    ref TdrWriteBuf destBuf,
    uint cutVer)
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

        // The thirteen fields are written back to back with no tags or lengths, so this order must
        // stay identical to unpack and load, or every later value is read from the wrong position.
        iRet = destBuf.writeInt32(this.iID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32(this.iCD);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32(this.iEngLimit);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32(this.iMoveTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // fMoveSpd and fBombArea are the only floats and go through writeFloat; the other eleven
        // fields are 32-bit ints.
        iRet = destBuf.writeFloat(this.fMoveSpd);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32(this.iBombTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeFloat(this.fBombArea);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32(this.iIgnite);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32(this.iBossHurtPct);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32(this.iBossEngMin);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32(this.iEngUse);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32(this.iNoBombSelf);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32(this.iNoBombTeam);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        return iRet;
    }
    public static int usereflection;
    /// <summary>
    /// usedSize is reported even when unpack fails, showing how far the reader got.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBufTmp = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = unpack(ref srcBufTmp, cutVer);
        usedSize = srcBufTmp.getUsedSize();
        return iRet;
    }
    public TdrError.ErrorType unpack(
     ref TdrReadBuf srcBuf,
     uint cutVer)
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

        // Reads mirror pack's order exactly; a short buffer fails at the first field that does not
        // fit, leaving earlier fields updated and later ones unchanged.
        iRet = srcBuf.readInt32(ref this.iID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iCD);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iEngLimit);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iMoveTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref this.fMoveSpd);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iBombTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref this.fBombArea);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iIgnite);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iBossHurtPct);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iBossEngMin);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iEngUse);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iNoBombSelf);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iNoBombTeam);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        return iRet;
    }
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBufTmp = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = load(ref srcBufTmp, cutVer);
        usedSize = srcBufTmp.getUsedSize();
        return iRet;
    }
    public TdrError.ErrorType load(
     ref TdrReadBuf srcBuf,
     uint cutVer)
    {
        // As in DeviceTypeConf.load, endian conversion is switched off on the caller's reader
        // before reading, and after that the field sequence is the same as in unpack.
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

        iRet = srcBuf.readInt32(ref this.iID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iCD);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iEngLimit);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iMoveTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref this.fMoveSpd);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iBombTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readFloat(ref this.fBombArea);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iIgnite);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iBossHurtPct);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iBossEngMin);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iEngUse);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iNoBombSelf);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref this.iNoBombTeam);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        return iRet;
    }
    public TdrError.ErrorType visualize(
     ref string buffer,
     int indent,
     char separator)
    {
        TdrVisualBuf destBufTmp = new TdrVisualBuf();
        TdrError.ErrorType iRet = visualize(ref destBufTmp, indent, separator);
        buffer = destBufTmp.getVisualBuf();
        return iRet;
    }
    public TdrError.ErrorType visualize(
     ref TdrVisualBuf destBuf,
     int indent,
     char separator)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        // Ints use the {0:d} format and the two floats use {0:g}; output stops at the first
        // printer error.
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iID]", "{0:d}", this.iID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCD]", "{0:d}", this.iCD);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iEngLimit]", "{0:d}", this.iEngLimit);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMoveTime]", "{0:d}", this.iMoveTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fMoveSpd]", "{0:g}", this.fMoveSpd);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBombTime]", "{0:d}", this.iBombTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fBombArea]", "{0:g}", this.fBombArea);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIgnite]", "{0:d}", this.iIgnite);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBossHurtPct]", "{0:d}", this.iBossHurtPct);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBossEngMin]", "{0:d}", this.iBossEngMin);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iEngUse]", "{0:d}", this.iEngUse);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNoBombSelf]", "{0:d}", this.iNoBombSelf);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNoBombTeam]", "{0:d}", this.iNoBombTeam);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        return iRet;
    }
    /// <summary>
    /// Validates the array and delegates, so the result is either TDR_ERR_INVALID_BUFFER_PARAMETER
    /// or TDR_ERR_HAVE_NOT_SET_SIZEINFO.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBufTmp = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = getSizeInfo(srcBufTmp, ref sizeInfo);
        return iRet;
    }
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    // member variables
    public int iID;
    /// <summary>
    /// Declaration order does not set the byte layout. pack, unpack, load and visualize each spell
    /// out their own sequence, which matches this listing.
    /// </summary>
    public int iCD;
    public int iEngLimit;
    public int iMoveTime;
    public float fMoveSpd;
    public int iBombTime;
    public float fBombArea;
    public int iIgnite;
    public int iBossHurtPct;
    public int iBossEngMin;
    public int iEngUse;
    public int iNoBombSelf;
    public int iNoBombTeam;

    /// <summary>
    /// Zeroes all thirteen fields, matching the values of a freshly constructed instance.
    /// </summary>
    protected override void onRelease()
    {
        this.iID = 0;
        this.iCD = 0;
        this.iEngLimit = 0;
        this.iMoveTime = 0;
        this.fMoveSpd = 0.0f;
        this.iBombTime = 0;
        this.fBombArea = 0.0f;
        this.iIgnite = 0;
        this.iBossHurtPct = 0;
        this.iBossEngMin = 0;
        this.iEngUse = 0;
        this.iNoBombSelf = 0;
        this.iNoBombTeam = 0;
    }
    protected override void onUse()
    {
    }
}

}
