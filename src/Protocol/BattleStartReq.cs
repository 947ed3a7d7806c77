/*
 * Serializes a battle start request made of five bounded C strings, one signed int and two
 * version-gated unsigned ints, to and from TDR buffers. pack writes each string behind a 4-byte
 * length prefix, which it fills in after the string and its zero terminator are written. unpack
 * reads that format back and checks each prefix before reading. load reads the same fields in the
 * same order, with no prefixes and with endian handling turned off. The byte-array overloads take
 * a buffer wrapper from TPool and pass it to the buffer overloads, and cutVer decides which
 * trailing fields take part.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
/// <summary>
/// Every wire and display method walks the fields in declaration order, so adding or reordering a
/// field means changing pack, unpack, load, visualize and onRelease together.
/// </summary>
public class BattleStartReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    public string szNickName;
    public int iStart;
    public string szClientIp;
    public string szNetTypeConf;
    public string szSystemHardware;
    public string szDeviceId;
    /// <summary>
    /// Present on the wire only when the effective version is at least VERSION_dwNeedFrame (58).
    /// </summary>
    public uint dwNeedFrame;
    /// <summary>
    /// Present on the wire only when the effective version is at least
    /// VERSION_dwNeedSnakeInfoServerId (64).
    /// </summary>
    public uint dwNeedSnakeInfoServerId;
    public static int usereflection = 0;

    /// <summary>
    /// Sets every string to empty so none starts out null, and leaves the three numeric fields at
    /// their default of zero.
    /// </summary>
    public BattleStartReq ()
    {
        szNickName = string.Empty;
        szClientIp = string.Empty;
        szNetTypeConf = string.Empty;
        szSystemHardware = string.Empty;
        szDeviceId = string.Empty;
        
    } // end of BattleStartReq
    /// <summary>
    /// Returned by getClassId.
    /// </summary>
    public static readonly int CLASS_ID = 264;
    public static readonly uint BASEVERSION = 1;
    /// <summary>
    /// Used whenever a caller passes cutVer 0 or any value above it. It equals
    /// VERSION_dwNeedSnakeInfoServerId, so a full-version message carries both optional fields.
    /// </summary>
    public static readonly uint CURRVERSION = 64;
    public static readonly uint VERSION_dwNeedFrame = 58;
    public static readonly uint VERSION_dwNeedSnakeInfoServerId = 64;
    /// <summary>
    /// The LENGTH_ limits are passed to writeCString by pack and checked against each prefix by
    /// unpack. Since the prefix counts the zero terminator, a limit of 64 allows at most 63 bytes
    /// of text.
    /// </summary>
    public static readonly uint LENGTH_szNickName = 64;
    public static readonly uint LENGTH_szClientIp = 64;
    public static readonly uint LENGTH_szNetTypeConf = 32;
    public static readonly uint LENGTH_szSystemHardware = 64;
    public static readonly uint LENGTH_szDeviceId = 64;
  
    /// <summary>
    /// Assigns the text "NULL" to three strings and zeros the numbers. It leaves szNickName and
    /// szNetTypeConf unchanged and always returns no error.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        iStart = 0;
        szClientIp = "NULL";
        szSystemHardware = "NULL";
        szDeviceId = "NULL";
        dwNeedFrame = 0;
        dwNeedSnakeInfoServerId = 0;
        return ret;
    } // BattleStartReq.construct


    /// <summary>
    /// Rejects a null or empty array, or a size larger than the array. Only on success are buffer
    /// replaced with the write buffer's begin pointer and usedSize set; on failure both keep their
    /// incoming values.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null ||
            buffer.GetLength(0) == 0 ||
            size > buffer.GetLength(0))
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType ret = pack(ref destBuf, cutVer);
        if (ret == TdrError.ErrorType.TDR_NO_ERROR)
        {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        } // end of if

        return ret;
    } // BattleStartReq.pack


    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        int save_in_len;
        
        // Example: cutVer 0 or 100 becomes 64 and both optional fields are written. With 58 only
        // dwNeedFrame is written, and with 57 neither is.
        if (cutVer == 0 || CURRVERSION < cutVer)
             cutVer = CURRVERSION;
        
        if (BASEVERSION > cutVer)
             return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        // Records where the 4-byte prefix slot begins before reserving it. The string itself
        // starts at the position saved right after the reservation.
        save_in_len = destBuf.getUsedSize();
        ret = destBuf.reserve(sizeof(uint ));
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
             return ret;
        int save_used_size_2 = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref this.szNickName,(int)LENGTH_szNickName);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
             return ret;
        }
        // Writes an explicit zero terminator after the string and counts it in the prefix, so
        // unpack can check that it is there and strip it.
        ret = destBuf.writeUInt8(0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
             return ret;
        }
        {
            // Back-fills the reserved slot with the bytes written since it, terminator included.
            // For example, a 3-byte nickname gives 4, written at save_in_len. This must come after
            // the string, because the length is unknown before then.
            int use_size = destBuf.getUsedSize() - save_used_size_2;
            ret = destBuf.writeUInt32((uint)use_size, save_in_len);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
        }
        // Written as a plain 4-byte value with no prefix, between the nickname and the client IP.
        ret = destBuf.writeInt32(this.iStart);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
             return ret;
        }
        // The same reserve, write, terminate and back-fill pattern repeats for each remaining
        // string, reusing save_in_len for the new slot.
        save_in_len = destBuf.getUsedSize();
        ret = destBuf.reserve(sizeof(uint ));
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
             return ret;
        int save_used_size_3 = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref this.szClientIp,(int)LENGTH_szClientIp);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
             return ret;
        }
        ret = destBuf.writeUInt8(0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
             return ret;
        }
        {
            int use_size = destBuf.getUsedSize() - save_used_size_3;
            ret = destBuf.writeUInt32((uint)use_size, save_in_len);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
        }
        save_in_len = destBuf.getUsedSize();
        ret = destBuf.reserve(sizeof(uint ));
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
             return ret;
        int save_used_size_4 = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref this.szNetTypeConf,(int)LENGTH_szNetTypeConf);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
             return ret;
        }
        ret = destBuf.writeUInt8(0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
             return ret;
        }
        {
            int use_size = destBuf.getUsedSize() - save_used_size_4;
            ret = destBuf.writeUInt32((uint)use_size, save_in_len);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
        }
        save_in_len = destBuf.getUsedSize();
        ret = destBuf.reserve(sizeof(uint ));
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
             return ret;
        int save_used_size_5 = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref this.szSystemHardware,(int)LENGTH_szSystemHardware);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
             return ret;
        }
        ret = destBuf.writeUInt8(0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
             return ret;
        }
        {
            int use_size = destBuf.getUsedSize() - save_used_size_5;
            ret = destBuf.writeUInt32((uint)use_size, save_in_len);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
        }
        save_in_len = destBuf.getUsedSize();
        ret = destBuf.reserve(sizeof(uint ));
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
             return ret;
        int save_used_size_6 = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref this.szDeviceId,(int)LENGTH_szDeviceId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
             return ret;
        }
        ret = destBuf.writeUInt8(0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
             return ret;
        }
        {
            int use_size = destBuf.getUsedSize() - save_used_size_6;
            ret = destBuf.writeUInt32((uint)use_size, save_in_len);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
        }
        // Only these trailing fields depend on cutVer. unpack skips the same fields for the same
        // cutVer, so both sides must agree on it or the reader will take the wrong bytes.
        if (VERSION_dwNeedFrame <= cutVer){
            ret = destBuf.writeUInt32(this.dwNeedFrame);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
        }
        if (VERSION_dwNeedSnakeInfoServerId <= cutVer){
            ret = destBuf.writeUInt32(this.dwNeedSnakeInfoServerId);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
        }
        return ret;
    } // BattleStartReq.pack

    /// <summary>
    /// Reports usedSize even when unpack fails, giving how far the read got before the error.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null ||
            buffer.GetLength(0) == 0 ||
            size > buffer.GetLength(0))
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();

        return ret;
    } // BattleStartReq.unpack


    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        uint save_struct_use_size_1 = 0;
        
        // Uses the same clamping as pack, so equal cutVer values produce matching layouts.
        if (cutVer == 0 || CURRVERSION < cutVer)
             cutVer = CURRVERSION;
        
        if (BASEVERSION > cutVer)
             return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        // Each string's prefix is read into this one variable, which is reused for every string
        // below.
        ret = srcBuf.readUInt32(ref save_struct_use_size_1);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            return ret;
        // The checks run in a fixed order: a prefix longer than the remaining bytes is reported
        // before one above the field limit, and a zero prefix is reported last.
        if ((int)save_struct_use_size_1 > srcBuf.getLeftSize()) {
             return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)save_struct_use_size_1 > LENGTH_szNickName)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        // A zero prefix is rejected because it would leave no room for the terminator that the
        // check below requires.
        if (1 > save_struct_use_size_1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        
        // Reads exactly the prefixed count, so the terminator is read as the string's last
        // character.
        ret = srcBuf.readCString(ref this.szNickName,(int)save_struct_use_size_1);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
             return ret;
        }
        // The last character must be the zero byte that pack wrote; otherwise the prefix and the
        // content disagree. After the check it is removed, so prefix 4 with "Bob" plus the zero
        // leaves "Bob".
        if (this.szNickName[this.szNickName.Length - 1 ] != 0) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        this.szNickName =  this.szNickName.Remove( this.szNickName.Length-1, 1);
        // Read directly, with no prefix, between the nickname and the client IP, mirroring pack.
        ret = srcBuf.readInt32(ref this.iStart);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
             return ret;
        }
        ret = srcBuf.readUInt32(ref save_struct_use_size_1);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            return ret;
        if ((int)save_struct_use_size_1 > srcBuf.getLeftSize()) {
             return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)save_struct_use_size_1 > LENGTH_szClientIp)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if (1 > save_struct_use_size_1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        
        ret = srcBuf.readCString(ref this.szClientIp,(int)save_struct_use_size_1);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
             return ret;
        }
        if (this.szClientIp[this.szClientIp.Length - 1 ] != 0) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        this.szClientIp =  this.szClientIp.Remove( this.szClientIp.Length-1, 1);
        // The remaining strings go through the same read, check and strip sequence with their own
        // limits.
        ret = srcBuf.readUInt32(ref save_struct_use_size_1);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            return ret;
        if ((int)save_struct_use_size_1 > srcBuf.getLeftSize()) {
             return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)save_struct_use_size_1 > LENGTH_szNetTypeConf)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if (1 > save_struct_use_size_1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        
        ret = srcBuf.readCString(ref this.szNetTypeConf,(int)save_struct_use_size_1);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
             return ret;
        }
        if (this.szNetTypeConf[this.szNetTypeConf.Length - 1 ] != 0) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        this.szNetTypeConf =  this.szNetTypeConf.Remove( this.szNetTypeConf.Length-1, 1);
        ret = srcBuf.readUInt32(ref save_struct_use_size_1);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            return ret;
        if ((int)save_struct_use_size_1 > srcBuf.getLeftSize()) {
             return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)save_struct_use_size_1 > LENGTH_szSystemHardware)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if (1 > save_struct_use_size_1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        
        ret = srcBuf.readCString(ref this.szSystemHardware,(int)save_struct_use_size_1);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
             return ret;
        }
        if (this.szSystemHardware[this.szSystemHardware.Length - 1 ] != 0) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        this.szSystemHardware =  this.szSystemHardware.Remove( this.szSystemHardware.Length-1, 1);
        ret = srcBuf.readUInt32(ref save_struct_use_size_1);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            return ret;
        if ((int)save_struct_use_size_1 > srcBuf.getLeftSize()) {
             return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)save_struct_use_size_1 > LENGTH_szDeviceId)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if (1 > save_struct_use_size_1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        
        ret = srcBuf.readCString(ref this.szDeviceId,(int)save_struct_use_size_1);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
             return ret;
        }
        if (this.szDeviceId[this.szDeviceId.Length - 1 ] != 0) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        this.szDeviceId =  this.szDeviceId.Remove( this.szDeviceId.Length-1, 1);
        // When the version is below 58 the field is not read and is set to zero, so it never keeps
        // a value from before the call.
        if (VERSION_dwNeedFrame <= cutVer){
             ret = srcBuf.readUInt32(ref this.dwNeedFrame);
             if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                 return ret;
             }
        }else{
             this.dwNeedFrame = 0;
        }
        // Gated the same way at 64, and likewise zeroed when skipped.
        if (VERSION_dwNeedSnakeInfoServerId <= cutVer){
             ret = srcBuf.readUInt32(ref this.dwNeedSnakeInfoServerId);
             if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                 return ret;
             }
        }else{
             this.dwNeedSnakeInfoServerId = 0;
        }
        return ret;
    } // BattleStartReq.unpack

    /// <summary>
    /// Same checks and usedSize reporting as the unpack wrapper, but it reads the prefix-free
    /// layout.
    /// </summary>
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null ||
            buffer.GetLength(0) == 0 ||
            size > buffer.GetLength(0))
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();

        return ret;
    } // BattleStartReq.load


    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    {
        // Calls disableEndian on the source buffer before any read and does not re-enable it
        // afterwards.
        srcBuf.disableEndian();
            
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        if (cutVer == 0 || CURRVERSION < cutVer)
             cutVer = CURRVERSION;
        
        if (BASEVERSION > cutVer)
             return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        
        // There are no length prefixes here. Each string is read using its declared maximum as the
        // count, with no terminator check or stripping, unlike unpack.
        int  save_count_2 = (int)LENGTH_szNickName;
        ret = srcBuf.readCString(ref  this.szNickName, save_count_2);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
         {
               return ret;
        }
        // iStart again sits between the nickname and the client IP, in the same order as pack and
        // unpack.
        ret = srcBuf.readInt32(ref this.iStart);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
         {
               return ret;
        }
        int  save_count_3 = (int)LENGTH_szClientIp;
        ret = srcBuf.readCString(ref  this.szClientIp, save_count_3);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
         {
               return ret;
        }
        int  save_count_4 = (int)LENGTH_szNetTypeConf;
        ret = srcBuf.readCString(ref  this.szNetTypeConf, save_count_4);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
         {
               return ret;
        }
        int  save_count_5 = (int)LENGTH_szSystemHardware;
        ret = srcBuf.readCString(ref  this.szSystemHardware, save_count_5);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
         {
               return ret;
        }
        int  save_count_6 = (int)LENGTH_szDeviceId;
        ret = srcBuf.readCString(ref  this.szDeviceId, save_count_6);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
         {
               return ret;
        }
        // Applies the same version gating and zeroing as unpack.
        if (VERSION_dwNeedFrame <= cutVer){
             ret = srcBuf.readUInt32(ref this.dwNeedFrame);
             if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                 return ret;
             }
        }else{
             this.dwNeedFrame = 0;
        }
        if (VERSION_dwNeedSnakeInfoServerId <= cutVer){
             ret = srcBuf.readUInt32(ref this.dwNeedSnakeInfoServerId);
             if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                 return ret;
             }
        }else{
             this.dwNeedSnakeInfoServerId = 0;
        }
        return ret;
    } // BattleStartReq.load

    /// <summary>
    /// Builds a new TdrVisualBuf and returns its text even when an error stopped printing partway
    /// through.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return ret;
    }

    /// <summary>
    /// Prints one labeled entry per field in declaration order and stops at the first print that
    /// fails. Both optional fields are always printed, whatever version the data came from.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szNickName]", ref this.szNickName);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStart]", "{0:d}", this.iStart);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szClientIp]", ref this.szClientIp);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szNetTypeConf]", ref this.szNetTypeConf);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szSystemHardware]", ref this.szSystemHardware);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDeviceId]", ref this.szDeviceId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwNeedFrame]", "{0:d}", this.dwNeedFrame);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwNeedSnakeInfoServerId]", "{0:d}", this.dwNeedSnakeInfoServerId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        return ret;
    }
    /// <summary>
    /// Rejects an empty array or a size beyond the array's length, then passes a pooled read buffer
    /// to the overload below.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        if (buffer.GetLength(0) == 0 ||
            size > buffer.GetLength(0))
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

        return ret;
    } // BattleStartReq.GetSizeInfo

    /// <summary>
    /// Always reports that no size information is set, whatever the buffer holds.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }  /* getSizeInfo*/

    /// <summary>
    /// Returns CLASS_ID (264), identifying this type to the WTdrObject base.
    /// </summary>
    public override int getClassId()
    {
        return BattleStartReq.CLASS_ID;
    } // getClassId
    /// <summary>
    /// Resets all eight fields to the constructor's state of empty strings and zeros, not to
    /// construct's "NULL" values.
    /// </summary>
    protected override void  onRelease()
    {
        szNickName = string.Empty;
        iStart = 0;
        szClientIp = string.Empty;
        szNetTypeConf = string.Empty;
        szSystemHardware = string.Empty;
        szDeviceId = string.Empty;
        dwNeedFrame = 0;
        dwNeedSnakeInfoServerId = 0;
    }
    /// <summary>
    /// Does nothing, so an instance starts use with whatever the constructor or onRelease left in
    /// it.
    /// </summary>
    protected override void onUse()
    {
    }
} // BattleStartReq
} // end of namespace
