/*
 * Describes an item icon entry by an integer type, a 64-bit key and two bounded strings, and
 * converts it to and from TDR buffers. pack writes iType and ullKey, then each string as a 4-byte
 * length, its bytes and a zero terminator, filling in each length once it is known. unpack reads
 * the same layout and checks every prefix before reading its string. load instead reads both
 * strings bounded by their LENGTH constants, with no prefix. The byte-array overloads validate the
 * array and delegate, and onRelease resets all four fields for reuse from the pool.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class GameItemsIconConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
		public static readonly int CLASS_ID = 770;
		// Base version of the current MDU
		public static readonly uint BASEVERSION = 1;
		// Current version of the current MDU
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Both strings are capped at 64, terminator included, when unpacked. The same values bound
		/// writeCString in pack and readCString in load.
		/// </summary>
		public static readonly uint LENGTH_szName = 64;
		public static readonly uint LENGTH_szIcon = 64;

		public Int32 iType;
		public UInt64 ullKey;
		public string szName;
		public string szIcon;

		public static int usereflection = 0;
		public GameItemsIconConf()
		{
			this.szName = string.Empty;
			this.szIcon = string.Empty;
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			return ret;
		}

		/// <summary>
		/// Rejects a null or empty array, or a size larger than the array. buffer and usedSize are
		/// only updated when packing succeeds.
		/// </summary>
		public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.pack( ref destBuf, cutVer);
			if( ret == TdrError.ErrorType.TDR_NO_ERROR )
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}

		public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0, or any value above CURRVERSION, selects the current version; values
			// below BASEVERSION fail.
			if( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			else if( BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = destBuf.writeInt32(this.iType);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = destBuf.writeUInt64(this.ullKey);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			// First length slot. It is reserved now and filled after szName is written, because
			// the name's byte count is not known beforehand.
			int lenPosition = destBuf.getUsedSize();
			ret = destBuf.reserve( 4);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			int lenBase = destBuf.getUsedSize();
			ret = destBuf.writeCString( ref this.szName, (int)LENGTH_szName);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			// produce the terminator character'\0' of string
			ret = destBuf.writeUInt8( 0);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			// The length covers the string bytes and the terminator. For example, a 5-byte name
			// writes 6 into the slot at lenPosition.
			int lenCurrent = destBuf.getUsedSize() - lenBase;
			ret = destBuf.writeUInt32( (uint)lenCurrent,lenPosition);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			// lenPosition and lenBase are reused for szIcon. They must be read again here because
			// szName's bytes have moved the write position.
			lenPosition = destBuf.getUsedSize();
			ret = destBuf.reserve( 4);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			lenBase = destBuf.getUsedSize();
			ret = destBuf.writeCString( ref this.szIcon, (int)LENGTH_szIcon);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			// produce the terminator character'\0' of string
			ret = destBuf.writeUInt8( 0);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			// Same fill-in as for szName. A packed entry is 4 + 8 + (4 + name bytes + 1) + (4 +
			// icon bytes + 1) bytes, for example 33 bytes for a 5-byte name and a 6-byte icon.
			lenCurrent = destBuf.getUsedSize() - lenBase;
			ret = destBuf.writeUInt32( (uint)lenCurrent,lenPosition);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			return ret;
		}

		public TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.unpack( ref srcBuf, cutVer);
			// usedSize is reported even when unpacking fails part way.
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		/// <summary>
		/// Must read the fields in pack's order. Each string's prefix is checked before its read,
		/// so a bad length stops the unpack before anything further is read.
		/// </summary>
		public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			else if( BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32( ref this.iType);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readUInt64( ref this.ullKey);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			uint iLengthRealToRead = 0;

			ret = srcBuf.readUInt32( ref iLengthRealToRead);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			// The name prefix must fit in the bytes left, be no more than LENGTH_szName, and be at
			// least 1 for the terminator.
			if( iLengthRealToRead > srcBuf.getLeftSize() )
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if( iLengthRealToRead > LENGTH_szName )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if( 1 > iLengthRealToRead )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			// read the body string of string except the end character
			ret = srcBuf.readCString( ref this.szName, (int)iLengthRealToRead);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			// check the terminator character'\0' of string, remove it
			if( 0 != this.szName[this.szName.Length-1] )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			else
			{
				this.szName = this.szName.Remove(this.szName.Length-1, 1);
			}
			// iLengthRealToRead is reused for szIcon's prefix, which gets the same three checks
			// against LENGTH_szIcon.
			ret = srcBuf.readUInt32( ref iLengthRealToRead);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			if( iLengthRealToRead > srcBuf.getLeftSize() )
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if( iLengthRealToRead > LENGTH_szIcon )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if( 1 > iLengthRealToRead )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			// read the body string of string except the end character
			ret = srcBuf.readCString( ref this.szIcon, (int)iLengthRealToRead);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			// check the terminator character'\0' of string, remove it
			if( 0 != this.szIcon[this.szIcon.Length-1] )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			else
			{
				this.szIcon = this.szIcon.Remove(this.szIcon.Length-1, 1);
			}
			return ret;
		}

		public TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.load( ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		/// <summary>
		/// Disables endian handling, then reads iType and ullKey and each string bounded by its
		/// LENGTH constant. There are no length prefixes and no terminator checks.
		/// </summary>
		public TdrError.ErrorType load( ref TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			else if( BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32( ref this.iType);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readUInt64( ref this.ullKey);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			int iOutLength = (int)LENGTH_szName;
			ret = srcBuf.readCString( ref this.szName, iOutLength);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			iOutLength = (int)LENGTH_szIcon;
			ret = srcBuf.readCString( ref this.szIcon, iOutLength);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			return ret;
		}

		public TdrError.ErrorType visualize( ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = this.visualize( ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return ret;
		}

		public TdrError.ErrorType visualize( ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iType]", "{0:d}", this.iType);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			// ullKey is printed with the same decimal format as the signed iType.
			ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[ullKey]", "{0:d}", this.ullKey);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = TdrBufUtil.printString( ref destBuf, indent, separator, "[szName]", ref this.szName);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			ret = TdrBufUtil.printString( ref destBuf, indent, separator, "[szIcon]", ref this.szIcon);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			return ret;
		}

		public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref UInt32 sizeInfo )
		{
			if( buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}

		/// <summary>
		/// Size information is not defined here; this overload always returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Resets all four fields to the constructor's state, so a pooled instance carries nothing
		/// over.
		/// </summary>
		protected override void onRelease()
		{
			this.iType = 0;
			this.ullKey = 0;
			this.szName = string.Empty;
			this.szIcon = string.Empty;
		}

		protected override void onUse()
		{
		}
	}
}
