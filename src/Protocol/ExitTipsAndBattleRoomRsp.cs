/*
 * Defines two network protocol records and their binary encoding: a notice with a title and
 * content string, and a battle room response that embeds that notice with scalar fields and three
 * other nested records. Each type offers pack/unpack for the length-prefixed wire format, load for
 * reading a plain layout after calling disableEndian, visualize for a readable dump, and pooled
 * lifecycle hooks driven by TPool. The byte-array overloads wrap the caller's array in a pooled
 * TdrWriteBuf or TdrReadBuf and delegate to the buffer overloads. The buffer overloads clamp the
 * version and then write or read fields in one fixed order that pack, unpack and load must keep in
 * step. BattleRoomRsp takes its nested records from the pool in its constructor and onUse and
 * hands them back in onRelease.
 */
#define DEBUG
using System.Collections.Generic;
using tsf4g_tdr_csharp;
using ErrorType = tsf4g_tdr_csharp.TdrError.ErrorType;
namespace Protocol{
/// <summary>
/// Pooled record of two bounded strings; on the wire each string is preceded by a 4-byte count that
/// includes its terminating zero byte.
/// </summary>
public class ExitTips : WTdrObject , IPackable, IUnpackable, tsf4g_csharp_interface
{

/// <summary>
/// Pool key passed to TPool.Get and returned by getClassId; BattleRoomRsp uses it to fetch its
/// ExitTips instance.
/// </summary>
public static readonly int CLASS_ID = 260;
/// <summary>
/// pack, unpack and load clamp cutVer into BASEVERSION..CURRVERSION; with both equal to 1, a cutVer
/// of 0 or 5 becomes 1, so TDR_ERR_CUTVER_TOO_SMALL cannot occur for this type.
/// </summary>
public static readonly uint BASEVERSION = 1;
public static readonly uint CURRVERSION = 1;


/// <summary>
/// Largest count, including the terminator, that unpack accepts for szTitle; pack passes it as the
/// limit to writeCString.
/// </summary>
public static readonly uint LENGTH_szTitle = 32;
public string szTitle;

/// <summary>
/// Same limit for szContent, 128 including the terminator.
/// </summary>
public static readonly uint LENGTH_szContent = 128;
public string szContent;

public static int usereflection = 0;

	/// <summary>
	/// Starts both strings empty so a fresh instance packs as two zero-length texts, each with a
	/// count of just its terminator.
	/// </summary>
	public ExitTips()
	{
			this.szTitle = string.Empty;
		
	this.szContent = string.Empty;
	
	}

    /// <summary>
    /// Nothing here needs resetting, so it only reports success; BattleRoomRsp.construct calls it
    /// and stops on a non-success result.
    /// </summary>
    public ErrorType construct() 
    { 
        ErrorType iRet = ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    
    /// <summary>
    /// Rejects a null or empty array, or a size larger than the array, before touching the pool.
    /// Only on success are buffer and usedSize replaced with the wrapper's data, so on failure the
    /// caller keeps its original values.
    /// </summary>
    public ErrorType pack(
        ref byte[] buffer, int size,
        ref int usedSize, uint cutVer)
    {
        if ((buffer == null)||(buffer.GetLength(0) == 0)||(size > buffer.GetLength(0)))
        {
            return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        TdrWriteBuf hsb = TPool.TdrWriteBufGet(ref buffer, size);
        ErrorType iRet = this.pack(ref hsb, cutVer);
        if (iRet == ErrorType.TDR_NO_ERROR)
        {
            buffer = hsb.getBeginPtr();
            usedSize = hsb.getUsedSize();
        }
        
        return iRet;
    }
    
    /// <summary>
    /// Writes each string as a reserved 4-byte count, the string, then one zero byte, and
    /// back-patches the count once the string's size is known.
    /// </summary>
    public ErrorType pack(
        ref TdrWriteBuf destBuf,
        uint cutVer)
    {
        
        ErrorType iRet = ErrorType.TDR_NO_ERROR;
        
        // Version 0 means "current"; anything above CURRVERSION is also lowered to it.
        if ((cutVer == 0)||(CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        if(BASEVERSION > cutVer)
        {
            return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        // Remembers where the count slot starts so it can be filled after the string is written.
        int iBeginPos = destBuf.getUsedSize();
        
        iRet = destBuf.reserve(sizeof(uint));
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        // Start of the string bytes; the count is measured from here, not from the slot.
        int iBeginPosUnion = destBuf.getUsedSize();
        
        iRet = destBuf.writeCString(ref this.szTitle, (int)LENGTH_szTitle);
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        // Explicit terminator; unpack rejects a string whose last character is not zero, so
        // dropping this byte would make every packed title unreadable by unpack.
        iRet = destBuf.writeUInt8(0);
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        // The count covers the string bytes plus the zero byte, so it is always at least 1, which
        // matches unpack's lower bound.
        int iDataSize = destBuf.getUsedSize() - iBeginPosUnion;
        // Writes the count into the slot reserved at iBeginPos rather than at the current end.
        iRet = destBuf.writeUInt32((uint)iDataSize, iBeginPos);

        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        // The content string repeats the same slot, string, terminator, back-patch sequence with
        // its own positions.
        iBeginPos = destBuf.getUsedSize();
        
        iRet = destBuf.reserve(sizeof(uint));
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        int iBeginPosUnion1 = destBuf.getUsedSize();
        
        iRet = destBuf.writeCString(ref this.szContent, (int)LENGTH_szContent);
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        iRet = destBuf.writeUInt8(0);
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        int iDataSize1 = destBuf.getUsedSize() - iBeginPosUnion1;
        iRet = destBuf.writeUInt32((uint)iDataSize1, iBeginPos);

        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        return iRet;
    }
    
    /// <summary>
    /// Unlike pack, usedSize is set even when unpacking fails, reporting how far the read got.
    /// </summary>
    public ErrorType unpack(
        ref byte[] buffer, int size,
        ref int usedSize, uint cutVer)
    {
        if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
        {
            return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        TdrReadBuf hsb = TPool.TdrReadBufGet(ref buffer, size);
        ErrorType iRet = this.unpack(ref hsb, cutVer);
        usedSize = hsb.getUsedSize();
        return iRet;
    }
    
    /// <summary>
    /// Reads each string by its 4-byte count, checks the count, reads that many bytes and strips
    /// the trailing zero. A failure on szContent leaves the newly read szTitle in place.
    /// </summary>
    public ErrorType unpack(
        ref TdrReadBuf srcBuf,
        uint cutVer)
    {
        ErrorType iRet = ErrorType.TDR_NO_ERROR;
        
        if ((cutVer == 0)||(CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        
        if(BASEVERSION > cutVer)
        {
            return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        uint iTdrSysTmp = 0;
        // The count is checked three ways before reading: no larger than the bytes left, no larger
        // than LENGTH_szTitle, and at least 1. A count of 33 gives TDR_ERR_STR_LEN_TOO_BIG; a
        // count of 0 gives TDR_ERR_STR_LEN_TOO_SMALL.
        iRet = srcBuf.readUInt32(ref iTdrSysTmp);
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        if (iTdrSysTmp > srcBuf.getLeftSize())
        {
            return ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (iTdrSysTmp > LENGTH_szTitle)
        {
            return ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > iTdrSysTmp)
        {
            return ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        
        // The read text still ends with the terminator written by pack; if its last character is
        // not zero the count and data disagree.
        iRet = srcBuf.readCString(ref this.szTitle, (int)iTdrSysTmp);
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        if (0 != szTitle[szTitle.Length - 1])
        {
            return ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }		
        // Drops the terminator so the field holds only the text, and repacking does not add a
        // second zero.
        szTitle = szTitle.Remove(szTitle.Length - 1, 1);
        uint iTdrSysTmp1 = 0;
        // szContent uses the same checks, with LENGTH_szContent as the upper bound.
        iRet = srcBuf.readUInt32(ref iTdrSysTmp1);
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        if (iTdrSysTmp1 > srcBuf.getLeftSize())
        {
            return ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (iTdrSysTmp1 > LENGTH_szContent)
        {
            return ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > iTdrSysTmp1)
        {
            return ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        
        iRet = srcBuf.readCString(ref this.szContent, (int)iTdrSysTmp1);
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        if (0 != szContent[szContent.Length - 1])
        {
            return ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }		
        // Strips the content terminator the same way as the title's.
        szContent = szContent.Remove(szContent.Length - 1, 1);
        return iRet;
    }
    
    /// <summary>
    /// Same argument checks as unpack; usedSize is reported whether or not load succeeded.
    /// </summary>
    public ErrorType load(
        ref byte[] buffer, int size,
        ref int usedSize, uint cutVer)
    {
        if ((buffer == null)||(buffer.GetLength(0) == 0)||(size > buffer.GetLength(0)))
        {
            return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf hsb = TPool.TdrReadBufGet(ref buffer, size);
        
        ErrorType iRet = load(ref hsb, cutVer);
        usedSize = hsb.getUsedSize();
		
        return iRet;
    }
    
    /// <summary>
    /// Reads both strings with fixed maximum sizes and no 4-byte counts, so it does not match the
    /// layout pack writes; packed data is read back with unpack. disableEndian is called on srcBuf
    /// before any read.
    /// </summary>
    public ErrorType load(
        ref TdrReadBuf srcBuf,
        uint cutVer)
    {
        srcBuf.disableEndian ();
    
        ErrorType iRet = ErrorType.TDR_NO_ERROR;
        
        if ((cutVer == 0)||(CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        
        if(BASEVERSION > cutVer)
        {
            return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        // Equals LENGTH_szTitle; changing one of the two without the other makes load and unpack
        // accept different title sizes.
        int iAttrMaxSize = 32; 
        
        iRet = srcBuf.readCString(ref this.szTitle, iAttrMaxSize);
		if (iRet != ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
        
        // Equals LENGTH_szContent.
        int iAttrMaxSize1 = 128; 
        
        iRet = srcBuf.readCString(ref this.szContent, iAttrMaxSize1);
		if (iRet != ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

        return iRet;
    }
    
    /// <summary>
    /// Uses a new, unpooled TdrVisualBuf and assigns its text to buffer even on error, so the
    /// caller may get partial output.
    /// </summary>
    public ErrorType visualize(ref string buffer, int indent, char separator)
    {
		TdrVisualBuf hsb = new TdrVisualBuf();
        ErrorType iRet = this.visualize(ref hsb, indent, separator);
        buffer = hsb.getVisualBuf();
        
        return iRet;
    }
    
    /// <summary>
    /// Prints each string under its bracketed field name at the given indent, stopping at the first
    /// error.
    /// </summary>
    public ErrorType visualize(
        ref TdrVisualBuf destBuf,
        int indent,
        char separator)
    {
        ErrorType iRet = ErrorType.TDR_NO_ERROR;
        iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTitle]", ref this.szTitle);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szContent]", ref this.szContent);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        return iRet;
    }
    
    /// <summary>
    /// Checks the arguments, then delegates to the overload below, which never sets sizeInfo.
    /// </summary>
    public ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        if ((buffer.GetLength(0) == 0)||(size > buffer.GetLength(0)))
        {
            return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        TdrReadBuf hsb = TPool.TdrReadBufGet(ref buffer, size);
        ErrorType iRet = this.getSizeInfo(hsb, ref sizeInfo);
        
        return iRet;
    }
    
    /// <summary>
    /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
    /// </summary>
    public ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
       return ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    
	/// <summary>
	/// Returns 260, the key the pool uses for this type.
	/// </summary>
	public override int getClassId()
	{
        return CLASS_ID;
    }
    
    /// <summary>
    /// Clears both strings when the instance goes back to the pool, so a reused instance starts
    /// empty.
    /// </summary>
    protected override void onRelease()
    {
	    this.szTitle = string.Empty;
	    this.szContent = string.Empty;
	}
	
    /// <summary>
    /// Nothing to fetch, as this record holds no nested objects.
    /// </summary>
    protected override void onUse()
    {
    }
}

/// <summary>
/// Pooled response record whose scalar fields and four nested records are encoded inline, one after
/// another, with no overall length prefix; the field declarations follow the same order as pack,
/// unpack and load.
/// </summary>
public class BattleRoomRsp : WTdrObject , IPackable, IUnpackable, tsf4g_csharp_interface
{

/// <summary>
/// Pool key for this type, returned by getClassId.
/// </summary>
public static readonly int CLASS_ID = 261;
public static readonly uint BASEVERSION = 1;
/// <summary>
/// cutVer is clamped to 1..71 here and then passed on to each nested record, which clamps it again;
/// cutVer 0 becomes 71 here and ExitTips then lowers that 71 to its own 1.
/// </summary>
public static readonly uint CURRVERSION = 71;


public ushort wPort;

public BattleRoomReq stBattleRoomReq;

public ulong ullStartTime;

public int iServError;

public ushort wUdpPort;

public ulong ullBattleId;

public ExitTips stExitTips;

public BattleNetConfig stBattleNetConfig;

public ServerAddress stServerAddress;

public static int usereflection = 0;

	/// <summary>
	/// The reference fields are still null when the constructor runs, so each nested record is
	/// taken from the pool by its class id.
	/// </summary>
	public BattleRoomRsp()
	{
						
				if(stBattleRoomReq == null)
				{
					stBattleRoomReq = TPool.Get<BattleRoomReq>(BattleRoomReq.CLASS_ID);
				}
				
				if(stExitTips == null)
				{
					stExitTips = TPool.Get<ExitTips>(ExitTips.CLASS_ID);
				}
				
				if(stBattleNetConfig == null)
				{
					stBattleNetConfig = TPool.Get<BattleNetConfig>(BattleNetConfig.CLASS_ID);
				}
				
				if(stServerAddress == null)
				{
					stServerAddress = TPool.Get<ServerAddress>(ServerAddress.CLASS_ID);
				}
			
		
	}

    /// <summary>
    /// Zeroes the scalars and calls construct on each nested record in wire order, returning the
    /// first nested error. Later fields are then left untouched. It needs the nested records to be
    /// non-null, which holds after the constructor or onUse but not after onRelease.
    /// </summary>
    public ErrorType construct() 
    { 

        ErrorType iRet = ErrorType.TDR_NO_ERROR;

        this.wPort = 0;
        
        iRet = this.stBattleRoomReq.construct();
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        this.ullStartTime = 0;
        
        this.iServError = 0;
        
        this.wUdpPort = 0;
        
        this.ullBattleId = 0;
        
        iRet = this.stExitTips.construct();
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        iRet = this.stBattleNetConfig.construct();
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        iRet = this.stServerAddress.construct();
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        return iRet;
    }
    
    /// <summary>
    /// Same contract as ExitTips.pack: the caller's buffer and usedSize change only on success.
    /// </summary>
    public ErrorType pack(
        ref byte[] buffer, int size,
        ref int usedSize, uint cutVer)
    {
        if ((buffer == null)||(buffer.GetLength(0) == 0)||(size > buffer.GetLength(0)))
        {
            return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        TdrWriteBuf hsb = TPool.TdrWriteBufGet(ref buffer, size);
        ErrorType iRet = this.pack(ref hsb, cutVer);
        if (iRet == ErrorType.TDR_NO_ERROR)
        {
            buffer = hsb.getBeginPtr();
            usedSize = hsb.getUsedSize();
        }
        
        return iRet;
    }
    
    /// <summary>
    /// Writes 2 bytes of wPort, the nested request, 8 bytes of start time, 4 bytes of error code, 2
    /// bytes of UDP port, 8 bytes of battle id, then the three nested records. Reordering any step
    /// breaks unpack and load, which read the same sequence.
    /// </summary>
    public ErrorType pack(
        ref TdrWriteBuf destBuf,
        uint cutVer)
    {
        
        ErrorType iRet = ErrorType.TDR_NO_ERROR;
        
        if ((cutVer == 0)||(CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        if(BASEVERSION > cutVer)
        {
            return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        iRet = destBuf.writeUInt16(this.wPort);
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        // Nested records write into the same destBuf at the current position and receive the
        // clamped cutVer.
        iRet = this.stBattleRoomReq.pack(ref destBuf, cutVer);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt64(this.ullStartTime);
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = destBuf.writeInt32(this.iServError);
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt16(this.wUdpPort);
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt64(this.ullBattleId);
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = this.stExitTips.pack(ref destBuf, cutVer);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = this.stBattleNetConfig.pack(ref destBuf, cutVer);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = this.stServerAddress.pack(ref destBuf, cutVer);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        return iRet;
    }
    
    /// <summary>
    /// usedSize is reported even on failure, as in ExitTips.
    /// </summary>
    public ErrorType unpack(
        ref byte[] buffer, int size,
        ref int usedSize, uint cutVer)
    {
        if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
        {
            return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        TdrReadBuf hsb = TPool.TdrReadBufGet(ref buffer, size);
        ErrorType iRet = this.unpack(ref hsb, cutVer);
        usedSize = hsb.getUsedSize();
        return iRet;
    }
    
    /// <summary>
    /// Reads fields in the same order pack writes them. On error it returns at once, leaving the
    /// fields read before the failure updated and the rest as they were.
    /// </summary>
    public ErrorType unpack(
        ref TdrReadBuf srcBuf,
        uint cutVer)
    {
        ErrorType iRet = ErrorType.TDR_NO_ERROR;
        
        if ((cutVer == 0)||(CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        
        if(BASEVERSION > cutVer)
        {
            return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        iRet = srcBuf.readUInt16(ref this.wPort);
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        // The nested unpack consumes exactly its own bytes from the shared srcBuf, so the
        // following reads start right after it.
        iRet = this.stBattleRoomReq.unpack(ref srcBuf, cutVer);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        iRet = srcBuf.readUInt64(ref this.ullStartTime);
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        iRet = srcBuf.readInt32(ref this.iServError);
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        iRet = srcBuf.readUInt16(ref this.wUdpPort);
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        iRet = srcBuf.readUInt64(ref this.ullBattleId);
        if (iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        iRet = this.stExitTips.unpack(ref srcBuf, cutVer);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        iRet = this.stBattleNetConfig.unpack(ref srcBuf, cutVer);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        iRet = this.stServerAddress.unpack(ref srcBuf, cutVer);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        return iRet;
    }
    
    /// <summary>
    /// Same argument checks as unpack, then delegates to the buffer overload.
    /// </summary>
    public ErrorType load(
        ref byte[] buffer, int size,
        ref int usedSize, uint cutVer)
    {
        if ((buffer == null)||(buffer.GetLength(0) == 0)||(size > buffer.GetLength(0)))
        {
            return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf hsb = TPool.TdrReadBufGet(ref buffer, size);
        
        ErrorType iRet = load(ref hsb, cutVer);
        usedSize = hsb.getUsedSize();
		
        return iRet;
    }
    
    /// <summary>
    /// Reads the same field sequence as unpack, with each nested record also read through its load
    /// method. Each nested load calls disableEndian on the shared srcBuf again.
    /// </summary>
    public ErrorType load(
        ref TdrReadBuf srcBuf,
        uint cutVer)
    {
        srcBuf.disableEndian ();
    
        ErrorType iRet = ErrorType.TDR_NO_ERROR;
        
        if ((cutVer == 0)||(CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        
        if(BASEVERSION > cutVer)
        {
            return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        iRet = srcBuf.readUInt16(ref this.wPort);
		if (iRet != ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

        iRet = this.stBattleRoomReq.load(ref srcBuf, cutVer);
		if (iRet != ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

        iRet = srcBuf.readUInt64(ref this.ullStartTime);
		if (iRet != ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

        iRet = srcBuf.readInt32(ref this.iServError);
		if (iRet != ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

        iRet = srcBuf.readUInt16(ref this.wUdpPort);
		if (iRet != ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

        iRet = srcBuf.readUInt64(ref this.ullBattleId);
		if (iRet != ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

        iRet = this.stExitTips.load(ref srcBuf, cutVer);
		if (iRet != ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

        iRet = this.stBattleNetConfig.load(ref srcBuf, cutVer);
		if (iRet != ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

        iRet = this.stServerAddress.load(ref srcBuf, cutVer);
		if (iRet != ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}


        return iRet;
    }
    
    /// <summary>
    /// Builds the text in a fresh TdrVisualBuf; the caller receives whatever was printed before any
    /// error.
    /// </summary>
    public ErrorType visualize(ref string buffer, int indent, char separator)
    {
		TdrVisualBuf hsb = new TdrVisualBuf();
        ErrorType iRet = this.visualize(ref hsb, indent, separator);
        buffer = hsb.getVisualBuf();
        
        return iRet;
    }
    
    /// <summary>
    /// Scalars print as decimal values. Each nested record first gets a header line, then its own
    /// fields one indent deeper. A negative indent is passed on unchanged, so indent 2 gives nested
    /// fields at 3, while -1 stays -1.
    /// </summary>
    public ErrorType visualize(
        ref TdrVisualBuf destBuf,
        int indent,
        char separator)
    {
        ErrorType iRet = ErrorType.TDR_NO_ERROR;
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wPort]", "{0:d}", this.wPort);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleRoomReq]", true);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        // A negative indent is never increased, so it reaches nested records unchanged.
        if(0 > indent)
        {
        iRet = this.stBattleRoomReq.visualize(ref destBuf, indent, separator);
        }
        else
        {
        iRet = this.stBattleRoomReq.visualize(ref destBuf, indent+1, separator);
        }
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullStartTime]", "{0:d}", this.ullStartTime);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iServError]", "{0:d}", this.iServError);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wUdpPort]", "{0:d}", this.wUdpPort);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullBattleId]", "{0:d}", this.ullBattleId);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stExitTips]", true);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        if(0 > indent)
        {
        iRet = this.stExitTips.visualize(ref destBuf, indent, separator);
        }
        else
        {
        iRet = this.stExitTips.visualize(ref destBuf, indent+1, separator);
        }
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleNetConfig]", true);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        if(0 > indent)
        {
        iRet = this.stBattleNetConfig.visualize(ref destBuf, indent, separator);
        }
        else
        {
        iRet = this.stBattleNetConfig.visualize(ref destBuf, indent+1, separator);
        }
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stServerAddress]", true);
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        
        if(0 > indent)
        {
        iRet = this.stServerAddress.visualize(ref destBuf, indent, separator);
        }
        else
        {
        iRet = this.stServerAddress.visualize(ref destBuf, indent+1, separator);
        }
        if(iRet != ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        return iRet;
    }
    
    /// <summary>
    /// As in ExitTips, this ends in the overload below and never yields a size.
    /// </summary>
    public ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        if ((buffer.GetLength(0) == 0)||(size > buffer.GetLength(0)))
        {
            return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        TdrReadBuf hsb = TPool.TdrReadBufGet(ref buffer, size);
        ErrorType iRet = this.getSizeInfo(hsb, ref sizeInfo);
        
        return iRet;
    }
    
    /// <summary>
    /// Always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
    /// </summary>
    public ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
       return ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    
	/// <summary>
	/// Returns 261, the key the pool uses for this type.
	/// </summary>
	public override int getClassId()
	{
        return CLASS_ID;
    }
    
    /// <summary>
    /// Zeroes the scalars and releases each nested record back to its pool, then nulls the
    /// reference so this instance no longer holds it. Until onUse runs again, construct, pack and
    /// unpack would hit these null fields.
    /// </summary>
    protected override void onRelease()
    {
	    this.wPort = 0;
	    
		// The null check makes a second release harmless, since the field was already cleared.
		if (this.stBattleRoomReq != null)
		{
			this.stBattleRoomReq.release();  
            this.stBattleRoomReq = null;
        }
	    this.ullStartTime = 0;
	    
	    this.iServError = 0;
	    
	    this.wUdpPort = 0;
	    
	    this.ullBattleId = 0;
	    
		if (this.stExitTips != null)
		{
			this.stExitTips.release();  
            this.stExitTips = null;
        }
	    
		if (this.stBattleNetConfig != null)
		{
			this.stBattleNetConfig.release();  
            this.stBattleNetConfig = null;
        }
	    
		if (this.stServerAddress != null)
		{
			this.stServerAddress.release();  
            this.stServerAddress = null;
        }
	}
	
    /// <summary>
    /// Refills any nested record that onRelease cleared, pairing with it so a reused instance has
    /// all four nested objects before it is packed or unpacked.
    /// </summary>
    protected override void onUse()
    {
        		if(stBattleRoomReq == null)
				{
					stBattleRoomReq = TPool.Get<BattleRoomReq>(BattleRoomReq.CLASS_ID);
				}

        		if(stExitTips == null)
				{
					stExitTips = TPool.Get<ExitTips>(ExitTips.CLASS_ID);
				}

        		if(stBattleNetConfig == null)
				{
					stBattleNetConfig = TPool.Get<BattleNetConfig>(BattleNetConfig.CLASS_ID);
				}

        		if(stServerAddress == null)
				{
					stServerAddress = TPool.Get<ServerAddress>(ServerAddress.CLASS_ID);
				}
    }
}


}
#pragma warning restore
