/*
 * Serializes a count byte followed by up to 16 flag bytes. pack writes the count and then only
 * that many bytes. unpack reads the same layout back and grows szFlags if it is too short. load
 * instead reads the count and then always 16 bytes, with endian handling turned off on the source
 * buffer. visualize prints the count and the used bytes in hex. The byte-array overloads wrap the
 * caller's array in a pooled buffer object and delegate to the buffer-object overloads.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
public class GameModePlayFlag : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public GameModePlayFlag()
	{
		// Allocating the full 16-byte capacity up front means pack's length check passes for any
		// count from 0 to 16.
		szFlags = new byte[16];
	}
	
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer = 0 )
	{
		if( null == buffer || 0 == buffer.GetLength(0) ||  size > buffer.GetLength(0) )
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		// buffer and usedSize are updated only on success; on an error they keep the values the
		// caller passed in.
		TdrWriteBuf hostBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType ret = pack(ref hostBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == ret)
		{
			buffer = hostBuf.getBeginPtr();
			usedSize = hostBuf.getUsedSize();
		}
		
		return ret;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer = 0)
	{

		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0 or one above CURRVERSION is clamped to CURRVERSION. Since BASEVERSION and
		// CURRVERSION are both 1 here, cutVer always ends up as 1 and the check below cannot fail.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		// The count is written before its bound is checked, so a count above 16 returns an error
		// after one byte has already gone into destBuf.
		ret = destBuf.writeUInt8(bCount);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		if 	( 16 < (bCount) )
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		
		if (szFlags.Length < (bCount)) 
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}
		if (bCount > 0)
		{
			// Each element is one byte, so the byte count equals bCount; for example, bCount 3
			// writes 1 + 3 = 4 bytes in total.
			int size = bCount * 1;
			ret = destBuf.writeBytes(ref szFlags, size);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
		
		return ret;
	}

	
	
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer = 0 )
	{
		if( null == buffer || 0 == buffer.GetLength(0) ||  size > buffer.GetLength(0) )
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf hostBuf  = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = unpack(ref hostBuf, cutVer);
		// usedSize is set even when unpacking fails, so it reports how far the read got.
		usedSize = hostBuf.getUsedSize();
		return ret;

	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer = 0)
	{

		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}	
		ret = srcBuf.readUInt8(ref bCount);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		if 	( 16 < (bCount) )
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		
		// The array is replaced only when it is too short. With the default 16-byte array it is
		// kept, and bytes past bCount keep their earlier contents.
		if (szFlags.Length < (bCount)) 
		{
			szFlags = new byte[bCount];
		}
		if (bCount > 0)
		{
			int size = bCount * 1;
			ret = srcBuf.readBytes(ref szFlags, size);
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
		
		return ret;
	}

	public TdrError.ErrorType load(ref byte[] buffer, int size,ref int usedSize ,uint cutVer = 0 )
	{
		if( null == buffer || 0 == buffer.GetLength(0) ||  (size > buffer.GetLength(0))  )
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = load(ref hostBuf, cutVer);
		usedSize = hostBuf.getUsedSize();
		return ret;
	}
	
	
	public TdrError.ErrorType	load(ref TdrReadBuf srcBuf, uint cutVer = 0)
	{
		// Unlike unpack, load ignores bCount when sizing the read. It always reads 16 array bytes,
		// so a loaded record takes 17 bytes.
		srcBuf.disableEndian();
		
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		

		// Here the count is not checked against 16, so any byte value is accepted.
		ret = srcBuf.readUInt8(ref bCount);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		if (szFlags.Length < (16)) 
		{
			szFlags = new byte[16];
		}
		for (int i = 0; i < 16; i ++)
		{
			ret = srcBuf.readUInt8(ref szFlags[i]);
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}	
		
		return ret;
	}


	public TdrError.ErrorType visualize(ref string buffer, int indent = 0, char separator = ';')
	{
		TdrVisualBuf  hostBuf = new TdrVisualBuf();
		TdrError.ErrorType ret = visualize(ref hostBuf, indent, separator);
		buffer = hostBuf.getVisualBuf();
		return ret;
	}
	
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent=-1, char separator = ';')
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// The count is printed before its bound is checked, so the output already holds it when
		// the check fails.
		ret	= 	TdrBufUtil.printVariable(ref destBuf, indent,  separator, "[bCount]", "0x{0:x2}", bCount);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		if 	( 16 < (bCount))	
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[szFlags]", bCount);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		for (int i = 0; i < bCount; i ++)
		{
			ret = destBuf.sprintf("0x{0:x2}", szFlags[i]);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
		
		// A trailing separator closes the array line after the last hex byte.
		ret = destBuf.sprintf("{0}", separator);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}
	
	
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if( 0 == buffer.GetLength(0)  || size > buffer.GetLength(0) )
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = getSizeInfo(readBuf, ref sizeInfo);
		return ret;
	}
	
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		
		// Size info is not supported for this type: the method always returns this error code and
		// leaves sizeInfo unchanged.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	
	public override int getClassId()
	{
		return CLASS_ID;
	}


	public byte bCount;
	public byte[] szFlags;
	/// <summary>
	/// Used as the pool key when an owner fetches an instance through TPool.Get.
	/// </summary>
	public static readonly int CLASS_ID = 26;  
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public static int usereflection = 0; 
	
	protected 	override 	void 	onRelease()
	{
		
		// Only the count is reset; the old bytes stay in szFlags until they are overwritten.
		bCount = 0;
		
	}
	protected 	override 	void 	onUse()
	{
	}
	
}
}
