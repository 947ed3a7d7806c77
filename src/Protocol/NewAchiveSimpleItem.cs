/*
 * Serializes one record (an id, a name, signed-byte counters and flags, two 32-bit ints and an
 * icon string) to and from byte buffers. The byte-array overloads of pack, unpack, load and
 * getSizeInfo check the array, wrap it in a buffer taken from TPool and call the buffer overload.
 * pack and unpack share one layout in which each string is preceded by a 4-byte length slot and
 * followed by a zero byte. load reads a different, fixed-width layout with endian conversion
 * disabled. visualize renders every field as text, and onRelease resets every field.
 */
namespace Protocol
{
	public class NewAchiveSimpleItem : tsf4g_tdr_csharp.WTdrObject, 
	tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
	/// <summary>
	/// Both strings start as empty rather than null, so pack and visualize have a value to work
	/// with before anything is unpacked.
	/// </summary>
	public NewAchiveSimpleItem()
	{
		szName = string.Empty;
		szIcon = string.Empty;
	}

	public int iAchiveID;

	public string szName;

	public sbyte chStarCnt;

	public sbyte chTotalStarCnt;

	public int iFinishTime;

	public sbyte chOpen;

	public int iAchiScore;

	public sbyte chHasBeenRead;

	public string szIcon;

	/// <summary>
	/// Same value that getClassId returns.
	/// </summary>
	public static readonly int CLASS_ID = 741;
	/// <summary>
	/// Both versions are 1, so any cutVer passed in ends up as 1 after clamping in pack, unpack and
	/// load.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// unpack rejects a name length prefix above this; the prefix counts the trailing zero byte.
	/// </summary>
	public static readonly uint LENGTH_szName = 32;
	/// <summary>
	/// Same limit as LENGTH_szName, applied to the icon length prefix.
	/// </summary>
	public static readonly uint LENGTH_szIcon = 128;



	/// <summary>
	/// Nothing to initialise here; it reports success unconditionally.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// A null or empty array, or a size larger than the array, is rejected before any buffer is
	/// taken from the pool.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

		tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

		tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);

		// buffer and usedSize are changed only when packing succeeds; on any error the caller's
		// values stay as they were.
		if(ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
            // The caller's reference is replaced with the write buffer's start array, which may
            // not be the array passed in.
            buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer )
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		// A cutVer of 0 means "current"; values above CURRVERSION are clamped down. Example: 0, 1
		// and 5 all become 1.
		if ( 0 == cutVer || CURRVERSION < cutVer )
		{
    		cutVer = CURRVERSION;
		}

		if ( BASEVERSION > cutVer )
		{
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		ret = destBuf.writeInt32(iAchiveID);
		
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		// Remembers where the 4-byte length goes; the length is only known after the string is
		// written, so the slot is reserved now and filled in afterwards.
		int writeSzNameCountPos = destBuf.getUsedSize();

		ret = destBuf.reserve(4);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		int beforeWriteSzNamePos = destBuf.getUsedSize();

		// The 32 passed here is the write limit handed to writeCString.
		ret = destBuf.writeCString(ref szName,32);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		// Writes the terminating zero byte that unpack later requires and strips.
		ret = destBuf.writeUInt8(0);
		
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
		    return ret;
		}
		
		// The stored length covers the string bytes plus the zero byte. Example: if writeCString
		// wrote 3 bytes for "abc", the prefix written at writeSzNameCountPos is 4.
		int szNameStrCount111 = destBuf.getUsedSize() - beforeWriteSzNamePos;
		ret = destBuf.writeUInt32((uint)(szNameStrCount111), writeSzNameCountPos);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		// The remaining scalars follow in declaration order; unpack and load read them back in
		// this same order.
		ret = destBuf.writeInt8(chStarCnt);
		
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		ret = destBuf.writeInt8(chTotalStarCnt);
		
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		ret = destBuf.writeInt32(iFinishTime);
		
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		ret = destBuf.writeInt8(chOpen);
		
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		ret = destBuf.writeInt32(iAchiScore);
		
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		ret = destBuf.writeInt8(chHasBeenRead);
		
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		// The icon uses the same reserve, write, terminate and back-fill sequence as the name,
		// with a 128-byte limit.
		int writeSzIconCountPos = destBuf.getUsedSize();

		ret = destBuf.reserve(4);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		int beforeWriteSzIconPos = destBuf.getUsedSize();

		ret = destBuf.writeCString(ref szIcon,128);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		ret = destBuf.writeUInt8(0);
		
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
		    return ret;
		}
		
		int szIconStrCount111 = destBuf.getUsedSize() - beforeWriteSzIconPos;
		ret = destBuf.writeUInt32((uint)(szIconStrCount111), writeSzIconCountPos);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}

	/// <summary>
	/// Same parameter checks as the byte-array pack.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

		tsf4g_tdr_csharp.TdrReadBuf rBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			
		tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref rBuf, cutVer);
		
		// usedSize is set even when unpacking fails, so it shows how far the read got.
		usedSize = rBuf.getUsedSize();
		
		return ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		// Same version clamping as pack.
		if ( 0 == cutVer || CURRVERSION < cutVer )
		{
    		cutVer = CURRVERSION;
		}

		if ( BASEVERSION > cutVer )
		{
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		

		ret = srcBuf.readInt32(ref iAchiveID);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		uint szNameStrCount = 0;
		
		
		ret = srcBuf.readUInt32(ref szNameStrCount);
		
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
		    return ret;
		}
		
		// The prefix is checked against the remaining bytes first, then against LENGTH_szName,
		// then for being at least 1; the first failing check decides the error returned.
		if (szNameStrCount > srcBuf.getLeftSize())
		{
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		
		if (szNameStrCount > LENGTH_szName)
		{
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		
		// A length of 0 is refused because every packed string carries at least its zero byte.
		if (1 > szNameStrCount)
		{
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		// Reads exactly the prefixed number of bytes, terminator included.
		ret = srcBuf.readCString(ref szName, (int)(szNameStrCount));
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		// The last character read must be the zero terminator; a mismatch between the prefix and
		// the content gives TDR_ERR_STR_LEN_CONFLICT, otherwise the terminator is removed.
		if (szName[szName.Length - 1] != 0)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		else
		{
			szName = szName.Remove(szName.Length- 1, 1);
		}

		ret = srcBuf.readInt8(ref chStarCnt);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		ret = srcBuf.readInt8(ref chTotalStarCnt);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		ret = srcBuf.readInt32(ref iFinishTime);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		ret = srcBuf.readInt8(ref chOpen);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		ret = srcBuf.readInt32(ref iAchiScore);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		ret = srcBuf.readInt8(ref chHasBeenRead);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		// Same prefix validation as the name, with LENGTH_szIcon as the upper bound.
		uint szIconStrCount = 0;
		
		
		ret = srcBuf.readUInt32(ref szIconStrCount);
		
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
		    return ret;
		}
		
		if (szIconStrCount > srcBuf.getLeftSize())
		{
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		
		if (szIconStrCount > LENGTH_szIcon)
		{
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		
		if (1 > szIconStrCount)
		{
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		ret = srcBuf.readCString(ref szIcon, (int)(szIconStrCount));
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		// As with the name, the terminator is checked and then stripped.
		if (szIcon[szIcon.Length - 1] != 0)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		else
		{
			szIcon = szIcon.Remove(szIcon.Length- 1, 1);
		}

		return ret;
	}

	/// <summary>
	/// Same wrapper pattern as unpack, but it drives the fixed-width load layout.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

		tsf4g_tdr_csharp.TdrReadBuf rBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			
		tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref rBuf, cutVer);
		
		usedSize = rBuf.getUsedSize();
		
		return ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType load( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
	{
		// Endian conversion is turned off on srcBuf before any read, so this layout is read
		// without byte-order conversion.
		srcBuf.disableEndian();
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		if ( 0 == cutVer || CURRVERSION < cutVer )
		{
    		cutVer = CURRVERSION;
		}

		if ( BASEVERSION > cutVer )
		{
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		

		ret = srcBuf.readInt32(ref iAchiveID);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		// No length prefix in this layout: the name occupies a fixed 32-byte field.
		int szNameCount = 32;

		
		// Unlike unpack, no terminator check or stripping follows.
		ret = srcBuf.readCString(ref szName, szNameCount);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		ret = srcBuf.readInt8(ref chStarCnt);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		ret = srcBuf.readInt8(ref chTotalStarCnt);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		ret = srcBuf.readInt32(ref iFinishTime);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		ret = srcBuf.readInt8(ref chOpen);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		ret = srcBuf.readInt32(ref iAchiScore);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		ret = srcBuf.readInt8(ref chHasBeenRead);

		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		// The icon occupies a fixed 128-byte field, also with no prefix.
		int szIconCount = 128;

		
		ret = srcBuf.readCString(ref szIcon, szIconCount);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}

	/// <summary>
	/// Builds a fresh visual buffer, renders into it, and hands its text back through buffer
	/// whatever the result code.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref string buffer, int indent, char separator )
	{
		tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

		tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);

		buffer = destBuf.getVisualBuf(); 
        return ret;
	}

	/// <summary>
	/// Fields are printed in packing order; the first failing print stops the rest.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator )
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAchiveID]", "{0:d}", iAchiveID);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", ref szName);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
		// Signed-byte fields use the two-digit hex format, so a value of 5 appears as 0x05, while
		// the int fields print in decimal.
		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chStarCnt]", "0x{0:x2}", chStarCnt);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chTotalStarCnt]", "0x{0:x2}", chTotalStarCnt);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFinishTime]", "{0:d}", iFinishTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chOpen]", "0x{0:x2}", chOpen);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAchiScore]", "{0:d}", iAchiScore);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chHasBeenRead]", "0x{0:x2}", chHasBeenRead);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szIcon]", ref szIcon);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}

		return ret;
	}

	/// <summary>
	/// Unlike the other wrappers, this one does not check buffer for null before calling GetLength.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( byte[] buffer, int size, ref uint sizeInfo)
	{
		if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

		tsf4g_tdr_csharp.TdrReadBuf rBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

		tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(rBuf, ref sizeInfo);

		return ret;
	}
	/// <summary>
	/// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or changing sizeInfo, so the
	/// byte-array overload can only return that code or the parameter error.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public override int getClassId()
	{
		return 	741;
	}
	/// <summary>
	/// Puts every field back to its initial state (zero, or empty for strings), matching what the
	/// constructor leaves for the strings.
	/// </summary>
	protected override void onRelease()
	{
		iAchiveID = 0;
		szName = string.Empty;
		chStarCnt = 0;
		chTotalStarCnt = 0;
		iFinishTime = 0;
		chOpen = 0;
		iAchiScore = 0;
		chHasBeenRead = 0;
		szIcon = string.Empty;
	}
	/// <summary>
	/// Nothing is set up when the object is taken for use; any reset happens in onRelease.
	/// </summary>
	protected override void onUse()
	{
	}
	
	public  static int usereflection;
	
}
}
