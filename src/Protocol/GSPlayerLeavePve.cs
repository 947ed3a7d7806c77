/*
 * Carries a record of eighteen numeric values, two unsigned 64-bit times and sixteen signed 32-bit
 * counters, between TDR byte buffers and the object's fields, and renders them as text. Byte-array
 * overloads validate the array, obtain a write or read buffer over it and delegate to the buffer
 * overloads. Those overloads clamp the requested version, then write or read every field in one
 * fixed order and stop at the first error. load repeats unpack after disabling endian handling on
 * the read buffer, and onRelease zeroes every field.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
public class GSPlayerLeavePve: WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public static readonly int CLASS_ID = 605;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	/// <summary>
	/// The declaration order here matches the order used by pack, unpack, load and visualize;
	/// moving or inserting a field in one of them without the others shifts every later value on
	/// the wire.
	/// </summary>
	public ulong ullStartTime;
	public ulong ullEndTime;
	/// <summary>
	/// Sixteen four-byte signed counters follow the two eight-byte times, so one full record is 2*8
	/// + 16*4 = 80 bytes.
	/// </summary>
	public int iAccTimes;
	public int iTotalAccTime;
	public int iAccCostEnergy;
	public int iKillTimes;
	public int iAvgKillSnakeLength;
	public int iAvgBeKilledSnakeLength;
	public int iMoveEnergy;
	public int iGrowEnergy;
	public int iNormaEnergy;
	public int iDeathEnergy;
	public int iEndLength;
	public int iGameTime;
	public int iSkinId;
	public int iRanking;
	public int iDeathCount;
	public int iRebornCount;
	public static int usereflection;
	public GSPlayerLeavePve()
	{
	}

	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	
	/// <summary>
	/// Rejects a null or empty array, or a size larger than the array. The caller's buffer and
	/// usedSize are replaced only when every field has been written without error; on failure both
	/// keep the values they had before the call.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutver) 
	{ 
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) 
		{ 
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER; 
		} 
		
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size); 
		
		TdrError.ErrorType iRet = pack(ref destBuf, cutver); 
		
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{ 
			buffer = destBuf.getBeginPtr(); 
			usedSize = destBuf.getUsedSize(); 
		}

		return iRet; 
	}
	
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutver) 
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// Zero means newest, and values above CURRVERSION are capped; with BASEVERSION and
		// CURRVERSION both 1, a cutver of 0, 1 or 9 all end up as 1.
		if (cutver == 0 || CURRVERSION < cutver) 
		{
			cutver = CURRVERSION;
		}

		// This return comes before any write, so a rejected version leaves the buffer untouched.
		if (BASEVERSION > cutver) 
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		} 
		// Each write is checked in turn; the first result other than TDR_NO_ERROR is returned at
		// once and no later field is written.
		iRet = destBuf.writeUInt64(ullStartTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeUInt64(ullEndTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		// From here on every field goes through writeInt32, so negative counter values are written
		// as signed and read back the same way by readInt32.
		iRet = destBuf.writeInt32(iAccTimes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iTotalAccTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iAccCostEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iKillTimes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iAvgKillSnakeLength);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iAvgBeKilledSnakeLength);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iMoveEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iGrowEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iNormaEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iDeathEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iEndLength);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iGameTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iSkinId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iRanking);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iDeathCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		// Last field of the record; a field added after it must also be added at the same point in
		// unpack, load, visualize and onRelease.
		iRet = destBuf.writeInt32(iRebornCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		return iRet;
	}

	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutver) 
	{ 
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) 
		{ 
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER; 
		} 

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size); 
		
		TdrError.ErrorType iRet = unpack(ref srcBuf, cutver); 
	
		// usedSize is assigned even when unpacking fails, so on error it holds whatever the read
		// buffer reports at that point.
		usedSize = srcBuf.getUsedSize(); 
	
		return iRet; 
	}
    
	/// <summary>
	/// Validates the array, wraps it and delegates; any call that passes validation ends with
	/// TDR_ERR_HAVE_NOT_SET_SIZEINFO and sizeInfo unchanged.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte [] buffer,int size,ref uint sizeInfo)
    {
    	if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) 
        { 
        	return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER; 
        } 
        
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size); 
        
        TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
        
        return iRet;
    }

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public override int getClassId()
	{
		return GSPlayerLeavePve.CLASS_ID;
	}
	
	/// <summary>
	/// Zeroes all eighteen instance fields; onUse adds nothing, so a released object holds only
	/// zeros until its fields are set or read again.
	/// </summary>
	protected override void onRelease()
	{
		ullStartTime = 0;
		ullEndTime = 0;
		iAccTimes = 0;
		iTotalAccTime = 0;
		iAccCostEnergy = 0;
		iKillTimes = 0;
		iAvgKillSnakeLength = 0;
		iAvgBeKilledSnakeLength = 0;
		iMoveEnergy = 0;
		iGrowEnergy = 0;
		iNormaEnergy = 0;
		iDeathEnergy = 0;
		iEndLength = 0;
		iGameTime = 0;
		iSkinId = 0;
		iRanking = 0;
		iDeathCount = 0;
		iRebornCount = 0;
	}

	protected override void onUse()
	{
	}
	
	/// <summary>
	/// Reads fields in exactly the order pack wrote them. Because each read goes straight into its
	/// field and the method stops at the first failure, a failed unpack leaves earlier fields with
	/// new values and later fields with whatever they held before.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutver)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// Same clamp as pack: 0 or anything above CURRVERSION becomes 1, so both sides agree on
		// the single version in use.
		if (cutver == 0 || CURRVERSION < cutver) 
		{
			cutver = CURRVERSION;
		}

		if (BASEVERSION > cutver) 
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		} 
		iRet = srcBuf.readUInt64(ref ullStartTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt64(ref ullEndTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iAccTimes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iTotalAccTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iAccCostEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iKillTimes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iAvgKillSnakeLength);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iAvgBeKilledSnakeLength);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iMoveEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iGrowEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iNormaEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iDeathEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iEndLength);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iGameTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iSkinId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iRanking);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iDeathCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iRebornCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		return iRet;
	}
	
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutver) 
	{ 
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) 
		{ 
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER; 
		} 
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size); 
		
		TdrError.ErrorType iRet = load(ref srcBuf, cutver); 
		
		// As in unpack, usedSize is set from the read buffer regardless of the result.
		usedSize = srcBuf.getUsedSize(); 
		
		return iRet; 
	}
	
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutver)
	{
		// Called before the version check, so endian handling is switched off on the caller's
		// buffer even when the method returns early; the reads below mirror unpack field for
		// field.
		srcBuf.disableEndian();

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if (cutver == 0 || CURRVERSION < cutver) 
		{
			cutver = CURRVERSION;
		}

		if (BASEVERSION > cutver) 
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		} 
		iRet = srcBuf.readUInt64(ref ullStartTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt64(ref ullEndTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iAccTimes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iTotalAccTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iAccCostEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iKillTimes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iAvgKillSnakeLength);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iAvgBeKilledSnakeLength);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iMoveEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iGrowEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iNormaEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iDeathEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iEndLength);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iGameTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iSkinId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iRanking);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iDeathCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iRebornCount);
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
			
		// The string is assigned even when printing fails, so the caller can receive partial text
		// together with the error.
		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
		// Every value prints in decimal through the {0:d} format, labelled with its bracketed
		// field name; the printing stops at the first error, so later fields are missing from the
		// text after a failure.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullStartTime]", "{0:d}", ullStartTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullEndTime]", "{0:d}", ullEndTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAccTimes]", "{0:d}", iAccTimes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTotalAccTime]", "{0:d}", iTotalAccTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAccCostEnergy]", "{0:d}", iAccCostEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iKillTimes]", "{0:d}", iKillTimes);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAvgKillSnakeLength]", "{0:d}", iAvgKillSnakeLength);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAvgBeKilledSnakeLength]", "{0:d}", iAvgBeKilledSnakeLength);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMoveEnergy]", "{0:d}", iMoveEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGrowEnergy]", "{0:d}", iGrowEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNormaEnergy]", "{0:d}", iNormaEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDeathEnergy]", "{0:d}", iDeathEnergy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iEndLength]", "{0:d}", iEndLength);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGameTime]", "{0:d}", iGameTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkinId]", "{0:d}", iSkinId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRanking]", "{0:d}", iRanking);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDeathCount]", "{0:d}", iDeathCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		// Printed last, matching its place on the wire; keeping this order the same as pack makes
		// the text line up with the byte layout.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRebornCount]", "{0:d}", iRebornCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		return iRet;
	}
}
}
