/*
 * Converts a record of two Int32 values and three strings to and from binary buffers of the tsf4g
 * TDR library, and renders it as text. The byte[] overloads of pack, unpack, load and getSizeInfo
 * check the array, wrap it in a pooled TdrReadBuf or TdrWriteBuf and delegate to the buffer
 * overloads. Those overloads handle the fields in the fixed order iId, szName, szContent, iSkinId,
 * szGetPath and stop at the first non-success code. pack and unpack give each string a UInt32
 * length prefix that counts its trailing zero byte, while load reads strings as fixed 128- or
 * 256-length C strings with no prefix. The constructor and onRelease both leave the strings empty
 * rather than null.
 */
namespace Protocol
{
	using System;
	using tsf4g_tdr_csharp;

	public class SkinSliceCfg : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		/// <summary>
		/// Identifier returned by getClassId; it differs from the 497 used by t_SkinStarUpInfo.
		/// </summary>
		public static readonly int CLASS_ID = 496;
		/// <summary>
		/// Both versions are 1, so after the normalization in pack, unpack and load every cutVer
		/// ends up as 1.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		/// <summary>
		/// Upper bounds on the length prefixes accepted by unpack, terminator included; pack and
		/// load pass the same numbers 128 and 256 as literals, so a change here must be mirrored
		/// there.
		/// </summary>
		public static readonly UInt32 LENGTH_szName = 128;
		public static readonly UInt32 LENGTH_szContent = 256;
		public static readonly UInt32 LENGTH_szGetPath = 256;
		public Int32 iId;
		public string szName;//碎片名字
		public string szContent;//碎片介绍
		public Int32 iSkinId;//对应皮肤ID
		public string szGetPath;//获得途径
		public static int usereflection = 0;
		/// <summary>
		/// There is no setup to do, so this always reports success.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
		{
			// Rejects a null or empty array and a size larger than the array; buffer and usedSize
			// are assigned only when the inner pack succeeds, so on failure the caller keeps its
			// old values.
			if (( buffer == null ) || ( buffer.GetLength(0) == 0 ) || ( size > buffer.GetLength(0) ))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.pack(ref destBuf,cutVer);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR)
			{
			       buffer = destBuf.getBeginPtr();
			       usedSize = destBuf.getUsedSize();
			}
			return ret;
		}
            	 
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0 or above CURRVERSION means the current version; e.g. 0 and 7 both
			// become 1.
			if ( (cutVer == 0)  || ( cutVer > CURRVERSION ) )
			{
				cutVer = CURRVERSION;
			}

			if ( cutVer < BASEVERSION )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = destBuf.writeInt32(this.iId);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			{
				// Reserves a UInt32 slot and remembers where it is, writes the string plus one
				// extra zero byte, then back-fills the slot with the byte count measured from just
				// after the slot; e.g. if writeCString emits 3 bytes, the prefix holds 4. unpack
				// depends on this count including the zero byte.
				int lenInfoPos = destBuf.getUsedSize();
				ret = destBuf.reserve(sizeof(UInt32));
				if( ret != TdrError.ErrorType.TDR_NO_ERROR )
				{
					return ret;
				}
				int countInfoStart = destBuf.getUsedSize();

				ret = destBuf.writeCString(ref this.szName,128);
				if( ret != TdrError.ErrorType.TDR_NO_ERROR )
				{
					return ret;
				}

				ret = destBuf.writeUInt8(0);
				if( ret != TdrError.ErrorType.TDR_NO_ERROR )
				{
					return ret;	
				}

				int curUsedSize = destBuf.getUsedSize();
				UInt32 strCountSz = (UInt32)(curUsedSize - countInfoStart);

				ret = destBuf.writeUInt32(strCountSz, lenInfoPos);
				if( ret != TdrError.ErrorType.TDR_NO_ERROR )
				{
					return ret;
				}

			}
			{
				// Same prefix scheme as szName, with 256 passed as the limit to writeCString.
				int lenInfoPos = destBuf.getUsedSize();
				ret = destBuf.reserve(sizeof(UInt32));
				if( ret != TdrError.ErrorType.TDR_NO_ERROR )
				{
					return ret;
				}
				int countInfoStart = destBuf.getUsedSize();

				ret = destBuf.writeCString(ref this.szContent,256);
				if( ret != TdrError.ErrorType.TDR_NO_ERROR )
				{
					return ret;
				}

				ret = destBuf.writeUInt8(0);
				if( ret != TdrError.ErrorType.TDR_NO_ERROR )
				{
					return ret;	
				}

				int curUsedSize = destBuf.getUsedSize();
				UInt32 strCountSz = (UInt32)(curUsedSize - countInfoStart);

				ret = destBuf.writeUInt32(strCountSz, lenInfoPos);
				if( ret != TdrError.ErrorType.TDR_NO_ERROR )
				{
					return ret;
				}

			}
			ret = destBuf.writeInt32(this.iSkinId);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			{
				// Same prefix scheme again for szGetPath, limit 256.
				int lenInfoPos = destBuf.getUsedSize();
				ret = destBuf.reserve(sizeof(UInt32));
				if( ret != TdrError.ErrorType.TDR_NO_ERROR )
				{
					return ret;
				}
				int countInfoStart = destBuf.getUsedSize();

				ret = destBuf.writeCString(ref this.szGetPath,256);
				if( ret != TdrError.ErrorType.TDR_NO_ERROR )
				{
					return ret;
				}

				ret = destBuf.writeUInt8(0);
				if( ret != TdrError.ErrorType.TDR_NO_ERROR )
				{
					return ret;	
				}

				int curUsedSize = destBuf.getUsedSize();
				UInt32 strCountSz = (UInt32)(curUsedSize - countInfoStart);

				ret = destBuf.writeUInt32(strCountSz, lenInfoPos);
				if( ret != TdrError.ErrorType.TDR_NO_ERROR )
				{
					return ret;
				}

			}
			return ret;
		}

		public TdrError.ErrorType unpack(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
		{
			// usedSize is set from the read buffer even when unpack fails, so it shows how far
			// reading got.
			if (( buffer == null ) || ( buffer.GetLength(0) == 0 ) || ( size > buffer.GetLength(0) ))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType ret = this.unpack(ref srcBuf,cutVer);

			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if ( (cutVer == 0)  || ( cutVer > CURRVERSION ) )
			{
				cutVer = CURRVERSION;
			}

			if ( cutVer < BASEVERSION )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// A failure part-way leaves earlier fields already overwritten and later ones holding
			// their old values.
			ret = srcBuf.readInt32(ref this.iId);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			// The prefix must be no larger than the unread bytes, no larger than LENGTH_szName and
			// at least 1; the short-buffer test comes first, so a truncated message reports that
			// error rather than a bad length.
			UInt32 l_szName = 0;
			ret = srcBuf.readUInt32(ref l_szName);
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			if ( l_szName > srcBuf.getLeftSize() )
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ( l_szName > LENGTH_szName )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if ( 1 > l_szName )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			// Reads l_szName units into szName; the last must be the zero byte written by pack and
			// is stripped, e.g. a prefix of 4 gives a 4-char string ending in zero and leaves 3
			// chars. The at-least-1 check keeps the Length-1 index in range for a string of that
			// length.
			ret = srcBuf.readCString(ref this.szName, (Int32)l_szName);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			if ( this.szName[this.szName.Length-1] != 0x00)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			this.szName = this.szName.Remove(this.szName.Length-1,1);

			// Same bounds checks and terminator stripping as szName, limited by LENGTH_szContent.
			UInt32 l_szContent = 0;
			ret = srcBuf.readUInt32(ref l_szContent);
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			if ( l_szContent > srcBuf.getLeftSize() )
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ( l_szContent > LENGTH_szContent )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if ( 1 > l_szContent )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString(ref this.szContent, (Int32)l_szContent);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			if ( this.szContent[this.szContent.Length-1] != 0x00)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			this.szContent = this.szContent.Remove(this.szContent.Length-1,1);
			ret = srcBuf.readInt32(ref this.iSkinId);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			// Same bounds checks and terminator stripping, limited by LENGTH_szGetPath.
			UInt32 l_szGetPath = 0;
			ret = srcBuf.readUInt32(ref l_szGetPath);
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			if ( l_szGetPath > srcBuf.getLeftSize() )
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ( l_szGetPath > LENGTH_szGetPath )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if ( 1 > l_szGetPath )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString(ref this.szGetPath, (Int32)l_szGetPath);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			if ( this.szGetPath[this.szGetPath.Length-1] != 0x00)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			this.szGetPath = this.szGetPath.Remove(this.szGetPath.Length-1,1);

			return ret;
		}

		public TdrError.ErrorType load(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
		{

			// Same array checks as unpack, and usedSize is likewise reported even when loading
			// fails.
			if (( buffer == null ) || ( buffer.GetLength(0) == 0 ) || ( size > buffer.GetLength(0) ))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType ret = this.load(ref srcBuf,cutVer);

			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			// Nothing here re-enables endian handling, so srcBuf stays in that state for the
			// caller after load returns.
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if ( (cutVer == 0)  || ( cutVer > CURRVERSION ) )
			{
				cutVer = CURRVERSION;
			}

			if ( cutVer < BASEVERSION )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32(ref this.iId);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			{
				// Strings here carry no length prefix and are read as C strings of fixed length
				// 128 or 256, so bytes produced by pack are not in the layout load expects.
				Int32 length = 128;

				ret = srcBuf.readCString(ref this.szName,length);
				if( ret != TdrError.ErrorType.TDR_NO_ERROR )
				{
					return ret;
				}
			}
			{
				Int32 length = 256;

				ret = srcBuf.readCString(ref this.szContent,length);
				if( ret != TdrError.ErrorType.TDR_NO_ERROR )
				{
					return ret;
				}
			}
			ret = srcBuf.readInt32(ref this.iSkinId);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			{
				Int32 length = 256;

				ret = srcBuf.readCString(ref this.szGetPath,length);
				if( ret != TdrError.ErrorType.TDR_NO_ERROR )
				{
					return ret;
				}
			}
			return ret;
		}

    	public  override Int32 getClassId()
		{
			return CLASS_ID;
		}
		/// <summary>
		/// Resets every field to zero or empty on release, so a reused instance carries no data
		/// from its last use.
		/// </summary>
		protected override void onRelease()
		{
			iId = 0;
			this.szName = string.Empty;
			this.szContent = string.Empty;
			iSkinId = 0;
			this.szGetPath = string.Empty;
		}

		protected override void onUse()
		{
		}

		/// <summary>
		/// Strings start empty rather than null, the same state onRelease leaves them in.
		/// </summary>
		public SkinSliceCfg()
		{
			szName=string.Empty;
			szContent=string.Empty;
			szGetPath=string.Empty;
		}

		/// <summary>
		/// Builds a fresh TdrVisualBuf and hands back its text even when a field fails, so buffer
		/// may then hold only the fields printed before the failure.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, Int32 indent, char separator)
		{
			TdrVisualBuf buf = new TdrVisualBuf();
			TdrError.ErrorType ret = visualize(ref buf, indent, separator);
			buffer = buf.getVisualBuf();

			return ret;
		}

		/// <summary>
		/// Prints each field under its bracketed name in wire order, returning at the first error.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, Int32 indent, char separator) 
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", this.iId);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", ref this.szName);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szContent]", ref this.szContent);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkinId]", "{0:d}", this.iSkinId);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szGetPath]", ref this.szGetPath);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			return ret;
		}


		public TdrError.ErrorType getSizeInfo(Byte[] buffer, Int32 size, ref UInt32 sizeInfo)
		{
			// Validates the array like the other wrappers, so an invalid buffer yields that error
			// before the size-info query is made.
			if (( buffer == null ) || ( buffer.GetLength(0) == 0 ) || ( size > buffer.GetLength(0) ))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.getSizeInfo(srcBuf,ref sizeInfo);

			return ret;
		}

		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

	}

}
