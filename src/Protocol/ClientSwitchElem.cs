/*
 * Serializes one switch entry, an Int32 iSwitchId plus the string szConf, in two binary layouts,
 * and can print it as text. pack and unpack use a 4-byte length prefix followed by the string and
 * a zero terminator. load reads a layout with no prefix, taking szConf through a fixed 4096-length
 * read. Each byte-array overload checks the array, takes a pooled TdrWriteBuf or TdrReadBuf from
 * TPool, and hands it to the buffer overload, which does the field work. Instances are pooled, and
 * onRelease clears both fields before reuse.
 */
namespace Protocol
{
	using System;


	using tsf4g_tdr_csharp;
	public class ClientSwitchElem : WTdrObject,IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public ClientSwitchElem()
		{
			szConf =  string.Empty;
		}

		/// <summary>
		/// Returned by getClassId and passed to TPool.Get by ClientSwitchNtf when it needs a pooled
		/// element.
		/// </summary>
		public static readonly int CLASS_ID = 432;
		/// <summary>
		/// BASEVERSION and CURRVERSION are both 1, so every accepted cutVer is normalized to 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public Int32 iSwitchId;
		/// <summary>
		/// Upper bound on the szConf length field: pack passes it to writeCString and unpack
		/// rejects a larger prefix.
		/// </summary>
		public static readonly uint LENGTH_szConf = 4096;
		public string szConf;
		static public int usereflection = 0;
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(
		             ref Byte[] buffer,
		             int size,
		             ref int usedSize,
		             uint cutVer)
		{
			// Rejects a null or empty array, or a size larger than the array, before any pooled
			// buffer is taken.
			if(null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			
			TdrError.ErrorType iRet = this.pack(ref destBuf,cutVer);

			// buffer and usedSize are replaced only on success; after a failure the caller's
			// values stay as they were.
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			
			return iRet;
		}
		
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,
		             uint cutVer)
		{
TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
// A cutVer of 0 or above CURRVERSION means the current version; with both versions at 1 the
// too-small branch below is not reached.
if (0 == cutVer || CURRVERSION < cutVer)
{
    cutVer = CURRVERSION;
}
if (BASEVERSION > cutVer)
{
    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}
iRet = destBuf.writeInt32( this.iSwitchId );
if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
{
    return iRet;
}
{
	int tempListSizeOf4szConfCUT = 0;
	int tempOffsetOfszConfCUR = 0;
	int tempSizeInfoOffsetOf4szConf = 0;
	
	// Remembers where the length prefix goes, since its value is only known after the string is
	// written.
	tempSizeInfoOffsetOf4szConf = destBuf.getUsedSize();
	
	// Four placeholder bytes that are overwritten once the string length is known.
	iRet = destBuf.reserve(4);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
	    return iRet;
	}
	
	tempOffsetOfszConfCUR = destBuf.getUsedSize();
	iRet = destBuf.writeCString( ref szConf, (int)LENGTH_szConf);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
	    return iRet;
	}
	// Explicit zero terminator, counted in the prefix; unpack requires it as the last character.
	iRet = destBuf.writeUInt8( 0);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
	    return iRet;
	}
	// Bytes written since the placeholder, terminator included: if writeCString emits 2 bytes, the
	// prefix becomes 3.
	tempListSizeOf4szConfCUT = destBuf.getUsedSize() - tempOffsetOfszConfCUR;
	
	/* write real listsize information to buffer by TdrVariableInfo */
	iRet = destBuf.writeUInt32( (UInt32)tempListSizeOf4szConfCUT, tempSizeInfoOffsetOf4szConf );
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
	    return iRet;
	}
}
return iRet;
}
		
		public TdrError.ErrorType unpack(
		                                    ref Byte[] buffer,
		                                    int size,
		                                    ref int usedSize,
		                                    uint cutVer)
		{
			if(null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType iRet = this.unpack(ref srcBuf,cutVer);
			
			// usedSize is set even when unpack fails, so it shows how far reading got.
			usedSize = srcBuf.getUsedSize();
			
			return iRet;
		}
		
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,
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
iRet = srcBuf.readInt32( ref this.iSwitchId );
if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
{
    return iRet;
}
{
	UInt32 tempListSizeOf4szConfCUT = 0;
	UInt32 tempCountOf4szConf = 0;
	
	// Length prefix written by pack, covering the string bytes and the terminator.
	iRet = srcBuf.readUInt32( ref tempListSizeOf4szConfCUT );
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
	    return iRet;
	}
	
	// Fails before reading if the prefix claims more bytes than remain in the buffer.
	if ( tempListSizeOf4szConfCUT > srcBuf.getLeftSize() )
	{
	    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	}
	
	
	tempCountOf4szConf = tempListSizeOf4szConfCUT;
	// Accepted prefix range is 1 to 4096; 0 is refused because the terminator alone takes one
	// byte.
	if ( tempCountOf4szConf > LENGTH_szConf )
	{
		return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	}
	if ( 1 > tempCountOf4szConf)
	{
		return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	}
	
	iRet = srcBuf.readCString( ref this.szConf ,(int)tempCountOf4szConf );
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
	    return iRet;
	}
	// The final character must be the zero that pack wrote; otherwise prefix and content disagree.
	if( 0 != szConf[szConf.Length-1] )
		return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	// Drops the terminator, so a prefix of 3 yields a 2-character szConf.
	this.szConf = this.szConf.Remove ( szConf.Length-1 );
}
return iRet;
}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType load(
		                                    ref Byte[] buffer,
		                                    int size,
		                                    ref int usedSize,
		                                    uint cutVer)
		{
			if(null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType iRet = this.load(ref srcBuf,cutVer);
			
			usedSize = srcBuf.getUsedSize();
			
			return iRet;
		}
		
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,
		                                 uint cutVer)
		{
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
iRet = srcBuf.readInt32( ref this.iSwitchId );
if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
{
    return iRet;
}
{
	UInt32 tempCountOf4szConf = 0;
	// No length prefix in this layout: szConf is read with the fixed LENGTH_szConf size of 4096.
	tempCountOf4szConf = 4096;
	iRet = srcBuf.readCString( ref this.szConf, (int) tempCountOf4szConf );
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
	    return iRet;
	}
}
return iRet;
}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(
		                                        ref string buffer,
		                                        int indent,
		                                        char separator)
		{
			TdrVisualBuf tempVisualDestBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = this.visualize(ref tempVisualDestBuf, indent, separator);
			buffer = tempVisualDestBuf.getVisualBuf();
			return iRet;
		}
		
		public TdrError.ErrorType visualize(
		                                        ref TdrVisualBuf destBuf,
		                                        int indent,
		                                        char separator)
		{
TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSwitchId]", "{0:d}", this.iSwitchId );
if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
{
    return iRet;
}
{
	iRet = TdrBufUtil.printString( ref destBuf, indent, separator, "[szConf]", ref this.szConf);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
	    return iRet;
	}
}
return iRet;
}
		
		public TdrError.ErrorType getSizeInfo(
		                                        Byte[] buffer,
		                                        int size,
		                                        ref UInt32 sizeInfo)
		{
			
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			// The inner overload returns TDR_ERR_HAVE_NOT_SET_SIZEINFO unconditionally, so valid
			// input still gets that error.
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			
			return iRet;
		}
		
		public TdrError.ErrorType getSizeInfo(
		                                        TdrReadBuf srcBuf,
		                                        ref UInt32 sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		public override int getClassId()
		{
			return CLASS_ID;
		}
		protected override void onRelease()
		{
			// Resets state when the object goes back to the pool, so a reused instance starts with
			// id 0 and an empty string.
			iSwitchId = 0;
			szConf =  string.Empty;
		}
		protected override void onUse()
		{
		}
	}
}
