/*
 * Carries one text field and converts it between the object and TDR byte buffers. The byte-array
 * overloads of pack, unpack and load check the array, wrap it in a pooled TdrWriteBuf or
 * TdrReadBuf, and hand off to the buffer overloads that do the field work. pack writes a 4-byte
 * length placeholder, the string and a zero byte, then fills in the length. unpack reverses that
 * and strips the zero byte, while load reads the string with no length prefix. onRelease clears
 * the text so a pooled instance comes back empty.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class CSOvertimeTipsNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
		public static readonly int CLASS_ID = 769;
		// Base version of the current MDU
		public static readonly uint BASEVERSION = 1;
		// Current version of the current MDU
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Upper bound on the prefixed length that unpack accepts, terminator included. The same
		/// value is the limit handed to writeCString in pack and to readCString in load.
		/// </summary>
		public static readonly uint LENGTH_szText = 256;

		public string szText;

		public static int usereflection = 0;
		public CSOvertimeTipsNtf()
		{
			this.szText = string.Empty;
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			return ret;
		}

		/// <summary>
		/// Returns TDR_ERR_INVALID_BUFFER_PARAMETER when the array is null or empty, or when size
		/// exceeds its length. buffer and usedSize are only reassigned when packing succeeds, so on
		/// failure the caller keeps its own array and usedSize.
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

			// A cutVer of 0, or one above CURRVERSION, is treated as the current version; only
			// values below BASEVERSION are rejected.
			if( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			else if( BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Remembers where the 4-byte length goes, so it can be written after the string once
			// its byte count is known.
			int lenPosition = destBuf.getUsedSize();
			ret = destBuf.reserve( 4);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			int lenBase = destBuf.getUsedSize();
			ret = destBuf.writeCString( ref this.szText, (int)LENGTH_szText);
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

			// Counts the string bytes plus the terminator. For example, a body of 3 bytes gives 4,
			// which is written into the reserved slot at lenPosition.
			int lenCurrent = destBuf.getUsedSize() - lenBase;
			ret = destBuf.writeUInt32( (uint)lenCurrent,lenPosition);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// usedSize is set even when unpacking fails, reporting how far the read got.
		/// </summary>
		public TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.unpack( ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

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

			uint iLengthRealToRead = 0;

			ret = srcBuf.readUInt32( ref iLengthRealToRead);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			// The prefix is validated before any string read. It must fit in the bytes left, be at
			// most LENGTH_szText, and be at least 1 so the terminator can exist.
			if( iLengthRealToRead > srcBuf.getLeftSize() )
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if( iLengthRealToRead > LENGTH_szText )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if( 1 > iLengthRealToRead )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			// read the body string of string except the end character
			ret = srcBuf.readCString( ref this.szText, (int)iLengthRealToRead);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			// check the terminator character'\0' of string, remove it
			if( 0 != this.szText[this.szText.Length-1] )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			else
			{
				this.szText = this.szText.Remove(this.szText.Length-1, 1);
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
		/// Reads the raw form. Endian handling is disabled on the buffer, and the string is read
		/// with a bound of LENGTH_szText, with no length prefix and no terminator check.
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

			int iOutLength = (int)LENGTH_szText;
			ret = srcBuf.readCString( ref this.szText, iOutLength);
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

			ret = TdrBufUtil.printString( ref destBuf, indent, separator, "[szText]", ref this.szText);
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
		/// Size information is not defined for this type, so both overloads end in
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO unless the buffer check fails first.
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
		/// Runs when a pooled instance is returned; it resets the text to empty as the constructor
		/// does.
		/// </summary>
		protected override void onRelease()
		{
			this.szText = string.Empty;
		}

		protected override void onUse()
		{
		}
	}
}
