/*
 * Converts one round-result record between its fields, the TDR binary layout and a readable text
 * dump. Every write or read goes field by field in one fixed order: an int64, an int32, four
 * uint32 values, the name string, then two bytes; the first failing step's error is returned and
 * the remaining fields are left as they were. pack and unpack put a 4-byte length before the name
 * and a terminating zero byte after it. load calls disableEndian on the read buffer and reads the
 * name with a fixed cap of 64 instead of a length prefix. Each byte-array overload checks the
 * array, wraps it in a pooled buffer from TPool and hands off to the overload of the same name;
 * onRelease puts every field back to its constructed value.
 */
namespace Protocol
{
using System.Collections.Generic;
using tsf4g_tdr_csharp;
using Protocol;

public class stRoundInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface 
{
	public long llBeginTime;
	public int iRanking;
	public uint dwKillNumber;
	public uint dwFoodCount;
	public uint dwMaxEnergy;
	public uint dwMaxAliveTime;
	public string szInBattleName;
	public byte bIsMvp;
	public byte bMode;
	public static int usereflection;
	
	public stRoundInfo()
	{
		// Uses the same value that onRelease restores, so a new object and a released one start
		// out identical.
		szInBattleName = string.Empty;
	}
	
	/// <summary>
	/// This is the value getClassId returns.
	/// </summary>
	public static readonly new int CLASS_ID = 6;
	
	/// <summary>
	/// Together with CURRVERSION, this bounds the cutVer that every pack, unpack and load accepts.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	
	/// <summary>
	/// Only unpack reads this constant; pack and load pass the literal 64 instead.
	/// </summary>
	public static readonly uint LENGTH_szInBattleName = 64;
	
	public /*override */TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	
	public /*override */TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		// A null array, an empty array or a size larger than the array is rejected before a pooled
		// buffer is taken.
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.pack(ref destBuf,cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			// The buffer and usedSize are written back only on success; after a failure the
			// caller's usedSize keeps its old value.
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		
		return iRet;
	}
	
	public /*override */TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		// Both versions are 1, so a cutVer of 0 becomes 1, any value above 1 becomes 1, and 1
		// stays 1. The following BASEVERSION check can therefore never fail with the current
		// constants.
		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		iRet = destBuf.writeInt64(llBeginTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iRanking);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeUInt32(dwKillNumber);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(dwFoodCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(dwMaxEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(dwMaxAliveTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		{
			// The position of the 4-byte length slot is kept so the real length can be filled in
			// after the string is written.
			int __pos = destBuf.getUsedSize();
			iRet = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			int __curr = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szInBattleName, 64);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// A zero byte ends the string on the wire, and unpack checks for it and strips it.
			iRet = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// The length covers the string bytes and the zero byte but not the 4-byte prefix. For
			// example, a name that writeCString emits as 3 bytes gets a prefix of 4.
			int __len = destBuf.getUsedSize() - __curr;
			iRet = destBuf.writeUInt32((uint)__len, __pos);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		
		iRet = destBuf.writeUInt8(bIsMvp);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeUInt8(bMode);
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
		
		// usedSize is set even when unpacking fails, so it shows how far reading got before the
		// error.
		usedSize = srcBuf.getUsedSize();
		
		return iRet;
	}
	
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
		
		iRet = srcBuf.readInt64(ref llBeginTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iRanking);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref dwKillNumber);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwFoodCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwMaxEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwMaxAliveTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		{		
			uint __len = 0;
			iRet = srcBuf.readUInt32(ref __len);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// The prefix is checked in three steps: it must fit in the bytes still left, it must
			// not exceed 64, and it must be at least 1 so the zero byte is present. For example, a
			// prefix of 0 gives STR_LEN_TOO_SMALL and a prefix of 65 gives STR_LEN_TOO_BIG.
			if ((int)__len  > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)__len > LENGTH_szInBattleName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > __len)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			 iRet = srcBuf.readCString(ref szInBattleName,(int) __len);
						
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The last character read must be the zero byte that pack appended; if it is not, the
			// prefix disagrees with the data.
			if (szInBattleName[szInBattleName.Length - 1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
						
			// Removing the zero byte gives back the same string that pack was given, so a pack
			// followed by an unpack round-trips the name.
			szInBattleName = szInBattleName.Remove(szInBattleName.Length - 1, 1);
		}
							
		
		iRet = srcBuf.readUInt8(ref bIsMvp);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt8(ref bMode);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;		
	}
		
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
		// disableEndian is called on the read buffer before any field is read, so every value
		// below is read with it switched off.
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
		
		iRet = srcBuf.readInt64(ref llBeginTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iRanking);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref dwKillNumber);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwFoodCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwMaxEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwMaxAliveTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Here the name takes a fixed 64-character read with no length prefix and no zero-byte
		// check. The bytes that load expects are therefore laid out differently from what pack
		// writes.
		int curNum = 64;
		iRet = srcBuf.readCString(ref szInBattleName, curNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
									
		iRet = srcBuf.readUInt8(ref bIsMvp);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt8(ref bMode);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;		
	}
		
	public /*override */TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		// A new visual buffer is made on each call, and the caller's string receives whatever was
		// printed, even when an error stops the dump part-way.
		TdrVisualBuf destBuf = new TdrVisualBuf();

		TdrError.ErrorType iRet = this.visualize(ref destBuf,indent,separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}
	
	public /*override */TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		// Numeric fields are printed as decimal with the field name in brackets; indent and
		// separator are passed unchanged to each print call.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llBeginTime]", "{0:d}", new object[]{llBeginTime});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRanking]", "{0:d}", new object[]{iRanking});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwKillNumber]", "{0:d}", new object[]{dwKillNumber});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwFoodCount]", "{0:d}", new object[]{dwFoodCount});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMaxEnergy]", "{0:d}", new object[]{dwMaxEnergy});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMaxAliveTime]", "{0:d}", new object[]{dwMaxAliveTime});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		
		iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szInBattleName]", ref szInBattleName);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		// The two byte fields are printed as two-digit hex; for example, a bIsMvp of 1 appears as
		// 0x01.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bIsMvp]", "0x{0:x2}", new object[]{bIsMvp});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bMode]", "0x{0:x2}", new object[]{bMode});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}
	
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
	
	/// <summary>
	/// No size information is defined for this record, so this overload, and therefore the array
	/// overload too, always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never changes sizeInfo.
	/// </summary>
	public /*override */TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	
	public override int getClassId()
	{
	    return CLASS_ID;
	}
	/// <summary>
	/// Each field is reset to the value of a newly constructed object, and the name goes back to an
	/// empty string.
	/// </summary>
	protected override void onRelease()
    {
    	
		this.llBeginTime = 0;
		
		this.iRanking = 0;
		
		this.dwKillNumber = 0;
		
		this.dwFoodCount = 0;
		
		this.dwMaxEnergy = 0;
		
		this.dwMaxAliveTime = 0;
		
		this.szInBattleName = string.Empty;
		
		this.bIsMvp = 0;
		
		this.bMode = 0;

    }
    
    protected override void onUse()
    {
    	
    }
    
}
}
