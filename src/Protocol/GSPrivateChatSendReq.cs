/*
 * Carries an unsigned 64-bit ullChatTo and a string szChatContent limited by LENGTH_szChatContent
 * (128), and serializes them with the tsf4g TDR library. pack writes ullChatTo, reserves a 4-byte
 * slot, and writes the string followed by a '\0'. It then writes the byte count of string plus
 * terminator back into the slot. unpack reads that prefix, validates it, reads that many bytes and
 * strips the terminator. load reads the string with the fixed limit of 128 and no prefix, so the
 * layout it expects differs from what pack writes.
 */
using System;
using System.Collections.Generic;

namespace Protocol
{
	public class GSPrivateChatSendReq : tsf4g_tdr_csharp.WTdrObject,tsf4g_tdr_csharp.IPackable,tsf4g_tdr_csharp.IUnpackable,tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public GSPrivateChatSendReq()
		{
			// The string starts empty rather than null, so a freshly built instance can be packed
			// or visualized without setting it.
			szChatContent=string.Empty;
		}
		public static readonly int CLASS_ID = 464;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public ulong ullChatTo;
		public string szChatContent;
		/// <summary>
		/// The limit is passed to writeCString when packing, and unpack rejects any length prefix
		/// above it.
		/// </summary>
		public static readonly uint LENGTH_szChatContent = 128;

		public static int usereflection = 0;
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// A null or empty array, or a size beyond its length, fails here before TPool is used;
			// buffer and usedSize are untouched.
			if (buffer==null||(buffer.GetLength(0)==0)||size>buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrWriteBuf destBuf=tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer,size);
			tsf4g_tdr_csharp.TdrError.ErrorType error=pack(ref destBuf,cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR==error)
			{
				buffer=destBuf.getBeginPtr();
				usedSize=destBuf.getUsedSize();
			}

			return error;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0, or one above CURRVERSION, is clamped to 1, for example 0 to 1 and 9
			// to 1.
			if ((cutVer==0)||(CURRVERSION<cutVer))
			{
				cutVer=CURRVERSION;
			}

			if (cutVer<BASEVERSION)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret=destBuf.writeUInt64(ullChatTo);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR!=ret)
			{
				return ret;
			}

			// usedSize records where the length prefix belongs, and reserve(4) moves past those 4
			// bytes so the string can be written first and its length filled in afterwards.
			int usedSize = destBuf.getUsedSize();
			ret = destBuf.reserve(4);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) 
			{
				return ret;
			}

			// curUsedSize is where the string bytes begin, so the later difference counts the
			// string and terminator but not the prefix.
			int curUsedSize = destBuf.getUsedSize();
			    ret=destBuf.writeCString(ref szChatContent,(int)LENGTH_szChatContent);
				if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
				{
					return ret;
				}
				// unpack requires this trailing '\0' and strips it; without it, reading back fails
				// with TDR_ERR_STR_LEN_CONFLICT.
				ret=destBuf.writeUInt8((byte)'\0');
				if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
				{
					return ret;
				}

			// For example, if writeCString emits the two bytes of "hi", byteLen is 2 + 1 = 3, and
			// that 3 is written at offset usedSize into the reserved slot.
			Int32 byteLen = destBuf.getUsedSize() - curUsedSize;
			ret=destBuf.writeUInt32((UInt32)byteLen,usedSize);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			return ret;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer==null||(buffer.GetLength(0)==0)||size>buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf=tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
			tsf4g_tdr_csharp.TdrError.ErrorType error=unpack(ref srcBuf, cutVer);

			usedSize=srcBuf.getUsedSize();
			return error;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((cutVer==0)||(CURRVERSION<cutVer))
			{
				cutVer=CURRVERSION;
			}

			if (cutVer<BASEVERSION)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret=srcBuf.readUInt64(ref ullChatTo);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR!=ret)
			{
				return ret;
			}

			uint temp_cszChatContent = 0;
			// This prefix is the length pack filled in, and it counts the terminator.
			ret=srcBuf.readUInt32(ref temp_cszChatContent);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) 
			{
				return ret;
			}
				
			// The checks run in this order: a prefix past the remaining bytes gives
			// SHORT_BUF_FOR_READ, one above 128 gives STR_LEN_TOO_BIG, and 0 gives
			// STR_LEN_TOO_SMALL. For example, a prefix of 200 with 300 bytes left fails as too
			// big.
			if ((int)temp_cszChatContent > srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)temp_cszChatContent>LENGTH_szChatContent)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			// A zero length is refused because even an empty text takes one byte for its
			// terminator.
			if (temp_cszChatContent < 1)
			{
				return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL);
			}

			ret=srcBuf.readCString(ref szChatContent, ((int)temp_cszChatContent) );
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR!=ret )
			{
				return ret;
			}
			// The last character read must be the terminator pack appended; removing it leaves
			// only the text, so "hi" plus '\0' becomes "hi".
			if (szChatContent[szChatContent.Length - 1] != '\0') {
				return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
			}
			szChatContent = szChatContent.Remove(szChatContent.Length - 1, 1);

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer==null||(buffer.GetLength(0)==0)||size>buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf=tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
			tsf4g_tdr_csharp.TdrError.ErrorType error=load(ref srcBuf,cutVer);

			usedSize=srcBuf.getUsedSize();
			return error;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Only load makes this call before reading; unpack goes straight to the fields.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType ret=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((cutVer==0)||(CURRVERSION<cutVer))
			{
				cutVer=CURRVERSION;
			}

			if (cutVer<BASEVERSION)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret=srcBuf.readUInt64(ref ullChatTo);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR!=ret)
			{
				return ret;
			}

			// No length prefix is read here: readCString is simply given the full limit of 128.
			int temp_cszChatContent=(int)LENGTH_szChatContent;
			ret=srcBuf.readCString(ref szChatContent, temp_cszChatContent );
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR!=ret )
			{
				return ret;
			}

			return ret;
		}


		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf=new tsf4g_tdr_csharp.TdrVisualBuf() ;
			tsf4g_tdr_csharp.TdrError.ErrorType ret =visualize(ref destBuf,indent,separator);
			// The text is returned even after a print error, holding whatever was produced up to
			// that point.
			buffer=destBuf.getVisualBuf();

			return ret;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			ret=tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[ullChatTo]","{0:d}",ullChatTo);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR!=ret)
			{
				return ret;
			}

			// The text field goes through printString, while the numeric field used printVariable
			// with a decimal format.
			ret=tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf,indent,separator,"[szChatContent]",ref szChatContent);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR!=ret)
			{
				return ret;
			}

			return ret;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref uint sizeInfo)
		{
			if (buffer.GetLength(0)==0||(size>buffer.GetLength(0)))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf=tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
			tsf4g_tdr_csharp.TdrError.ErrorType error=getSizeInfo(srcBuf,ref sizeInfo);
			return error;
		}
		/// <summary>
		/// This always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf,ref uint sizeInfo)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Resets both fields to the values the constructor gives, 0 and the empty string.
		/// </summary>
		protected override void onRelease()
		{
			ullChatTo = 0;
			szChatContent=string.Empty;
		}

		protected override void onUse()
		{
		}
	}
}
