/*
 * Serializes a battle session record to and from TDR byte streams and prints it as text. The
 * byte-array overloads of pack, unpack and load check the array, wrap it in a pooled buffer and
 * hand off to the buffer overloads. Those overloads clamp cutVer, then write or read each field in
 * one fixed order, with the nested ServerAddress between iRoomConfId and ullDataGenTime. They stop
 * at the first error. The record is pooled: onRelease zeroes the fields and gives the address back
 * to its pool, and onUse takes a fresh address before the object is reused.
 */
namespace Protocol
{
using tsf4g_tdr_csharp;
using Protocol;

/// <summary>
/// Current battle session record. The nested ServerAddress is packed in place between iRoomConfId
/// and ullDataGenTime, so its layout is part of this one.
/// </summary>
public class CurrentRoundInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface 
{
	/// <summary>
	/// Field order here matches the stream order used by pack, unpack and load, which must all stay
	/// in step with each other.
	/// </summary>
	public long llCurrent;
	public uint dwBattleSvrId;
	public ushort wPort;
	public int iBattleMode;
	public uint dwClientVersion;
	public ulong ullBattleId;
	public int iRoomConfId;
	/// <summary>
	/// The record owns this address; it is acquired in the constructor or onUse and released in
	/// onRelease.
	/// </summary>
	public ServerAddress stServerAddress;
	public ulong ullDataGenTime;
	public static int usereflection;
	
	public CurrentRoundInfo()
	{
		// The address is taken from the pool so that pack and unpack can call it without a null
		// check.
		if (this.stServerAddress == null)
		{
			this.stServerAddress = TPool.Get<ServerAddress>(ServerAddress.CLASS_ID);	
		}
	}
	
	/// <summary>
	/// Returned by getClassId. The new modifier hides an inherited CLASS_ID, so the value read
	/// depends on the static type used to reach it.
	/// </summary>
	public static readonly new int CLASS_ID = 7;
	
	/// <summary>
	/// With BASEVERSION and CURRVERSION both 1, clamping turns every cutVer into 1, for example 0
	/// becomes 1 and 5 becomes 1. The too-small check can fire only if BASEVERSION is raised above
	/// CURRVERSION.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	
	/// <summary>
	/// Does no setup and reports success; the fields keep whatever values they already hold.
	/// </summary>
	public /*override */TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	
	public /*override */TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		// Rejects a null or empty array and a size larger than the array; a size smaller than the
		// array is accepted.
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.pack(ref destBuf,cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			// The write buffer may hand back a different array, so the caller's reference and used
			// size are updated only on success.
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		
		return iRet;
	}
	
	/// <summary>
	/// Writes into a buffer the caller already holds. On failure the bytes written so far stay in
	/// destBuf.
	/// </summary>
	public /*override */TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		// The seven fields before the address take 8+4+2+4+4+8+4 = 34 bytes, so the nested record
		// starts 34 bytes after this record's start.
		iRet = destBuf.writeInt64(llCurrent);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeUInt32(dwBattleSvrId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeUInt16(wPort);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iBattleMode);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeUInt32(dwClientVersion);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeUInt64(ullBattleId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iRoomConfId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// The same cutVer is handed on, so the nested record clamps and checks its version by the
		// same rule.
		iRet = stServerAddress.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		// The offset of this last field depends on how many bytes ServerAddress wrote, so it is
		// not fixed by this class alone.
		iRet = destBuf.writeUInt64(ullDataGenTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}
	
	public /*override */TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf= TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.unpack(ref srcBuf,cutVer);
		
		// usedSize is reported even when unpack fails, showing how far reading got.
		usedSize = srcBuf.getUsedSize();
		
		return iRet;
	}
	
	/// <summary>
	/// Reads straight into the fields. If a read fails partway, earlier fields hold new values and
	/// later ones keep their old values.
	/// </summary>
	public /*override */TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		iRet = srcBuf.readInt64(ref llCurrent);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref dwBattleSvrId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt16(ref wPort);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iBattleMode);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref dwClientVersion);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt64(ref ullBattleId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iRoomConfId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// This relies on stServerAddress being non-null, which the constructor and onUse ensure.
		iRet = stServerAddress.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt64(ref ullDataGenTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;		
	}
		
	/// <summary>
	/// Same checks and wrapping as unpack, but it routes to the raw-layout load.
	/// </summary>
	public /*override */TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf= TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.load(ref srcBuf,cutVer);
		
		usedSize = srcBuf.getUsedSize();
		
		return iRet;
	}
	
	public /*override */TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Unlike unpack, load turns off endian conversion on srcBuf first. Field order and widths
		// are otherwise the same as unpack.
		srcBuf.disableEndian();
		
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		iRet = srcBuf.readInt64(ref llCurrent);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref dwBattleSvrId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt16(ref wPort);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iBattleMode);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref dwClientVersion);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt64(ref ullBattleId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iRoomConfId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// load is passed on to the nested record, so the whole session is read in the raw layout.
		iRet = stServerAddress.load(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt64(ref ullDataGenTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;		
	}
		
	public /*override */TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		// A new visual buffer is made on each call, so text from earlier calls is never appended
		// to.
		TdrVisualBuf destBuf = new TdrVisualBuf();

		TdrError.ErrorType iRet = this.visualize(ref destBuf,indent,separator);
		// The text gathered so far is copied out even when an error stops printing partway
		// through.
		buffer = destBuf.getVisualBuf();
		return iRet;
	}
	
	public /*override */TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		// Each scalar is printed on its own line at the given indent, with integers formatted in
		// decimal.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llCurrent]", "{0:d}", new object[]{llCurrent});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwBattleSvrId]", "{0:d}", new object[]{dwBattleSvrId});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wPort]", "{0:d}", new object[]{wPort});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleMode]", "{0:d}", new object[]{iBattleMode});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwClientVersion]", "{0:d}", new object[]{dwClientVersion});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullBattleId]", "{0:d}", new object[]{ullBattleId});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRoomConfId]", "{0:d}", new object[]{iRoomConfId});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		
		// Prints only the header line here; the nested fields follow one indent level deeper.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stServerAddress]", true);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// A negative indent is passed on unchanged rather than incremented.
		if (0 > indent)
		{
			iRet = stServerAddress.visualize(ref destBuf, indent, separator);
		}
		else
		{
			iRet = stServerAddress.visualize(ref destBuf, indent + 1, separator);
		}
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
				
		// Printed at the outer indent again after the nested block, so it lines up with the fields
		// before stServerAddress.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullDataGenTime]", "{0:d}", new object[]{ullDataGenTime});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}
	
	/// <summary>
	/// Checks the array range, then wraps it and delegates, so the result always comes from the
	/// overload below.
	/// </summary>
	public /*override */TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf= TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet =  this.getSizeInfo(srcBuf,ref sizeInfo);
		
		return iRet;	
	}
	
	public /*override */TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// No size-info field is defined for this type, so this always reports that it is not set.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	
	/// <summary>
	/// Returns 7, the key this record uses in TPool.
	/// </summary>
	public override int getClassId()
	{
	    return CLASS_ID;
	}
	/// <summary>
	/// Zeroes every scalar so a pooled instance reused later does not carry old session values.
	/// </summary>
	protected override void onRelease()
    {
    	
		this.llCurrent = 0;
		
		this.dwBattleSvrId = 0;
		
		this.wPort = 0;
		
		this.iBattleMode = 0;
		
		this.dwClientVersion = 0;
		
		this.ullBattleId = 0;
		
		this.iRoomConfId = 0;
		
		// The nested address goes back to its own pool and the reference is cleared, so a released
		// record never shares it with its next user.
		if (this.stServerAddress != null)
		{
			this.stServerAddress.release();
			this.stServerAddress = null;
		}
		
		this.ullDataGenTime = 0;

    }
    
    /// <summary>
    /// Replaces the address dropped in onRelease when the pool hands this object out again, keeping
    /// the non-null rule pack relies on.
    /// </summary>
    protected override void onUse()
    {
    	
		// The address is fetched only when it is null, so an instance that was never released
		// keeps its current address.
		if (this.stServerAddress == null)
		{
			this.stServerAddress = TPool.Get<ServerAddress>(ServerAddress.CLASS_ID);	
		}

    }
    
}
}
