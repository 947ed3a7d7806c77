/*
 * Holds an image location string and its description text, and serialises them for the TDR
 * protocol in two layouts. pack and unpack use a length-prefixed form. For each string, pack
 * reserves four bytes, writes the string and a trailing zero byte, then patches the count of bytes
 * written after the prefix back into the reserved slot. unpack reads that prefix, validates it and
 * strips the trailing zero. load instead reads each string as a C string limited to 256 with no
 * prefix. Both strings start empty and are reset to empty by onRelease for reuse through TPool.
 */
namespace Protocol
{
	using System.Collections.Generic;
	using tsf4g_tdr_csharp;

	// 增加图片
	public class GSReqAddImage		:	WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		// 图片所在磁盘或互联网上的地址
		//Member
		public string		szImageUrl;
		// 图片对应的描述文字
		public string		szImageTips;
		/// <summary>
		/// Both strings start as empty rather than null, the same state onRelease restores when a
		/// pooled instance is released.
		/// </summary>
		public	GSReqAddImage()
		{
			// 图片所在磁盘或互联网上的地址
			szImageUrl = string.Empty;

			// 图片对应的描述文字
			szImageTips = string.Empty;
		}

		public static readonly int CLASS_ID = 567;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Upper bound of 256 shared by pack's writeCString limit and unpack's check on the length
		/// prefix, which counts the trailing zero.
		/// </summary>
		public static readonly uint LENGTH_szImageUrl = 256;
		public static readonly uint LENGTH_szImageTips = 256;
		//construct
		public	TdrError.ErrorType	construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		//pack
		public	TdrError.ErrorType	pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if(null == buffer || 0 == buffer.GetLength(0)  || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

			TdrError.ErrorType errTdr = pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == errTdr)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return errTdr;
		}
		//Pack the structure into buffer.
		public	TdrError.ErrorType	pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errTdr = TdrError.ErrorType.TDR_NO_ERROR;
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Remembers where the prefix starts so its value can be written there once the
			// string's length is known.
			int iBegin0 = destBuf.getUsedSize();
			errTdr = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}			
			int iCurPos0 = destBuf.getUsedSize();
			errTdr = destBuf.writeCString(ref this.szImageUrl, 256);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}
			// Appends the zero terminator explicitly; unpack requires the final character it reads
			// back to be this zero.
			errTdr = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}
			// The prefix counts the string bytes plus the terminator, measured from just after the
			// prefix: if writeCString emits 3 bytes, iUsedLen0 is 4.
			int iUsedLen0 = destBuf.getUsedSize() - iCurPos0;
			// Writes at offset iBegin0 instead of appending, filling the four bytes reserved above
			// without moving the end of the buffer.
			errTdr = destBuf.writeUInt32((uint)iUsedLen0, iBegin0);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}

			// The description goes through the same reserve, string, terminator and back-patch
			// sequence, directly after the first string.
			int iBegin1 = destBuf.getUsedSize();
			errTdr = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}			
			int iCurPos1 = destBuf.getUsedSize();
			errTdr = destBuf.writeCString(ref this.szImageTips, 256);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}
			errTdr = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}
			int iUsedLen1 = destBuf.getUsedSize() - iCurPos1;
			errTdr = destBuf.writeUInt32((uint)iUsedLen1, iBegin1);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}

			return errTdr;
		}
		
		
	
		//unpack
		public	TdrError.ErrorType	unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if(null == buffer || 0 == buffer.GetLength(0)  || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType errTdr = unpack( ref srcBuf, cutVer );
			// usedSize reflects the bytes consumed even if unpacking stopped with an error.
			usedSize = srcBuf.getUsedSize();

			return errTdr;
		}
		
		//Unpack the buffer into structure.
		public	TdrError.ErrorType	unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errTdr = TdrError.ErrorType.TDR_NO_ERROR;
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			uint uiLength0 = 0;
			errTdr = srcBuf.readUInt32(ref uiLength0);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}
			// The prefix is checked in this order: against the bytes left in the buffer, against
			// the 256 limit, then against a minimum of 1. Even an empty string carries its
			// terminator, so a prefix of 0 fails as too small.
			if ((int)uiLength0 > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)uiLength0 > LENGTH_szImageUrl)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > uiLength0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}			
			errTdr = srcBuf.readCString(ref this.szImageUrl, (int)uiLength0);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}
			// The counted bytes must end on the zero terminator; any other last character means
			// the prefix and the content disagree.
			if (0 != this.szImageUrl[this.szImageUrl.Length - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Removes that final zero character so the field holds only the text.
			this.szImageUrl = this.szImageUrl.Remove(this.szImageUrl.Length - 1, 1); 
			uint uiLength1 = 0;
			errTdr = srcBuf.readUInt32(ref uiLength1);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}
			if ((int)uiLength1 > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)uiLength1 > LENGTH_szImageTips)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > uiLength1)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}			
			// The description goes through the same validation sequence, checked against its own
			// length limit.
			errTdr = srcBuf.readCString(ref this.szImageTips, (int)uiLength1);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}
			if (0 != this.szImageTips[this.szImageTips.Length - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			this.szImageTips = this.szImageTips.Remove(this.szImageTips.Length - 1, 1); 
			return errTdr;
		}
		
		
		//Load the sructure from buffer.
		public	TdrError.ErrorType	load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if( null == buffer || 0 == buffer.GetLength(0)  || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType errTdr = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return errTdr;
		}

		//Load the structure from srcSource.
		public	TdrError.ErrorType	load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// load expects a different layout from unpack. It turns off endian handling and reads
			// each string with a fixed limit of 256, so it does not consume the four-byte prefixes
			// that pack writes.
			srcBuf.disableEndian();

			TdrError.ErrorType errTdr = TdrError.ErrorType.TDR_NO_ERROR;
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			int iArrNum0 = 256;
			errTdr = srcBuf.readCString(ref this.szImageUrl, iArrNum0);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}

			int iArrNum1 = 256;
			errTdr = srcBuf.readCString(ref this.szImageTips, iArrNum1);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}

			return errTdr;
		}
	
			
		//visualize
		public	TdrError.ErrorType	visualize(ref string buffer, int indent, char separator)
		{ 			
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType errTdr = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return errTdr;
		}

		//Visualize the structure into a visual buffer
		public	TdrError.ErrorType	visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{ 			
			TdrError.ErrorType errTdr = TdrError.ErrorType.TDR_NO_ERROR;

			errTdr = TdrBufUtil.printString(ref destBuf, indent, separator, "[szImageUrl]", ref this.szImageUrl);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}

			errTdr = TdrBufUtil.printString(ref destBuf, indent, separator, "[szImageTips]", ref this.szImageTips);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}


			return errTdr;
		}

		//sizeinfo
		public	TdrError.ErrorType 	getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if(0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType errTdr = getSizeInfo(srcBuf, ref sizeInfo);
			return errTdr;
		}

	
		//Read the size information from buffer to sizeInfo.
		public	TdrError.ErrorType 	getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// No size information is defined for this message, so this returns the not-set error
			// and leaves sizeInfo unchanged.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		public static	int	usereflection = 0;
		//get class id
		public override int getClassId()
		{
			return CLASS_ID;
		}

		//on release
		protected	override void	onRelease()
		{
			// 图片所在磁盘或互联网上的地址
			this.szImageUrl = string.Empty;

			// 图片对应的描述文字
			this.szImageTips = string.Empty;
		}
		
		//on use
		protected	override void	onUse()
		{
		}
	}
}
