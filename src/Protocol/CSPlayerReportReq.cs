/*
 * Serializes a report request made of an int32 type, a uint64 id and two strings limited to 128
 * bytes each. pack writes each string as a 4-byte length header, the writeCString bytes and a
 * trailing zero byte. It back-patches the header once that length is known, and unpack reverses
 * this after validating the header. load instead calls disableEndian and reads each string through
 * readCString with the fixed length 128 and no header. visualize prints all four fields, and the
 * byte[] overloads wrap the buffer through TPool and delegate to the TdrWriteBuf or TdrReadBuf
 * overloads.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;
using ErrorType = tsf4g_tdr_csharp.TdrError.ErrorType;

namespace Protocol
{
	public class CSPlayerReportReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		//字符串最大长度限制
		public static readonly uint LENGTH_szReportName = 128;
		//字符串最大长度限制
		public static readonly uint LENGTH_szReportReason = 128;
		public int iReportType;	//OFFSET:0; SIZE:4;
		public ulong ullReportUin;	//OFFSET:4; SIZE:8;
		/// <summary>
		/// Packed with a length header by pack; unpack rejects a header above LENGTH_szReportName
		/// (128), and load always asks for that length.
		/// </summary>
		public string szReportName;
		public string szReportReason;

		public static int usereflection = 0; //is or not reflection
		public CSPlayerReportReq()
		{
			this.szReportName = string.Empty;
			this.szReportReason = string.Empty;
		}

		public static readonly int CLASS_ID = 862;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public ErrorType construct()
		{
			return ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// buffer and usedSize change only on success; a failure leaves the caller's values in
		/// place.
		/// </summary>
		public ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			ErrorType eRet = this.pack(ref destBuf, cutVer);
			if (ErrorType.TDR_NO_ERROR == eRet)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return eRet;
		}

		public ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			ErrorType iRet = ErrorType.TDR_NO_ERROR;

			// A cutVer of 0 or above CURRVERSION becomes CURRVERSION; with both versions at 1, a
			// request for 0 or 3 packs as version 1.
			if ((cutVer == 0) || (cutVer > CURRVERSION)) 
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			/* pack iReportType*/   
			iRet = destBuf.writeInt32(this.iReportType);   
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}
			/* pack ullReportUin*/   
			iRet = destBuf.writeUInt64(this.ullReportUin);   
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}
			
			/* pack szReportName*/   
			int iReportNameHead = destBuf.getUsedSize();  
			iRet = destBuf.reserve(4); 
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}
			int iReportNameDataBegin = destBuf.getUsedSize();  
			// writeCString is given 128 as the limit for the string's bytes, and a zero byte is
			// then appended so that unpack can check for it.
			iRet = destBuf.writeCString(ref this.szReportName, 128);   
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}
			
			iRet = destBuf.writeUInt8(0); 
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			} 
			// The header counts the string bytes plus the zero byte, so a name emitted as 5 bytes
			// gives 6; that value is written at the reserved position iReportNameHead.
			int iReportNameDataLen = destBuf.getUsedSize() - iReportNameDataBegin;  
			iRet = destBuf.writeUInt32((uint)iReportNameDataLen,iReportNameHead); 
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			} 
			
			/* pack szReportReason*/   
			int iReportReasonHead = destBuf.getUsedSize();  
			iRet = destBuf.reserve(4); 
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}
			int iReportReasonDataBegin = destBuf.getUsedSize();  
			iRet = destBuf.writeCString(ref this.szReportReason, 128);   
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}
			
			iRet = destBuf.writeUInt8(0); 
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			} 
			int iReportReasonDataLen = destBuf.getUsedSize() - iReportReasonDataBegin;  
			iRet = destBuf.writeUInt32((uint)iReportReasonDataLen,iReportReasonHead); 
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			} 
			return iRet;
		}

		public ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			ErrorType eRet = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return eRet;
		}

		public ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			ErrorType iRet = ErrorType.TDR_NO_ERROR;

			if ((cutVer == 0) || (cutVer > CURRVERSION)) 
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			/* unpack iReportType*/   
			iRet = srcBuf.readInt32(ref this.iReportType);   
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}
			/* unpack ullReportUin*/   
			iRet = srcBuf.readUInt64(ref this.ullReportUin);   
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}
			/*unpack szReportName*/   
			uint iszReportNameLen = 0;  
			iRet = srcBuf.readUInt32(ref iszReportNameLen); 
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			} 

			// The header is checked against the bytes left, then against 128, then for at least 1
			// byte for the terminator; with enough bytes left, 0 gives STR_LEN_TOO_SMALL and 200
			// gives STR_LEN_TOO_BIG.
			if ((int)iszReportNameLen > srcBuf.getLeftSize())
			{
				return ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if ((int)iszReportNameLen > LENGTH_szReportName) 
			{   
				return ErrorType.TDR_ERR_STR_LEN_TOO_BIG;   
			}   
			if (iszReportNameLen < 1) 
			{   
				return ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;   
			} 
			// readCString is given the header's length, so the terminator written by pack is read
			// along with the text.
			iRet = srcBuf.readCString(ref this.szReportName,(int)iszReportNameLen); 
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			} 
			// The last character read must be that zero; it is then removed so the field holds
			// only the text.
			if (this.szReportName[this.szReportName.Length-1] != 0)
			{
				return ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			this.szReportName = this.szReportName.Remove(this.szReportName.Length-1,1);
			/*unpack szReportReason*/
			uint iszReportReasonLen = 0;  
			iRet = srcBuf.readUInt32(ref iszReportReasonLen); 
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			} 

			// Same order of checks as for the name: bytes left, then the 128 limit, then a minimum
			// of 1.
			if ((int)iszReportReasonLen > srcBuf.getLeftSize())
			{
				return ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if ((int)iszReportReasonLen > LENGTH_szReportReason) 
			{   
				return ErrorType.TDR_ERR_STR_LEN_TOO_BIG;   
			}   
			if (iszReportReasonLen < 1) 
			{   
				return ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;   
			} 
			iRet = srcBuf.readCString(ref this.szReportReason,(int)iszReportReasonLen); 
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			} 
			// As with the name, a missing final zero gives STR_LEN_CONFLICT, and a present one is
			// stripped.
			if (this.szReportReason[this.szReportReason.Length-1] != 0)
			{
				return ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			this.szReportReason = this.szReportReason.Remove(this.szReportReason.Length-1,1);

			return iRet;
		}

		public ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			ErrorType eRet = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return eRet;
		}

		public ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{

			// The fixed layout has no length headers, so unpack's checks on length, limit and
			// terminator do not apply here.
			srcBuf.disableEndian();

			ErrorType iRet = ErrorType.TDR_NO_ERROR;

			if ((cutVer == 0) || (cutVer > CURRVERSION)) 
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			/* unpack iReportType*/   
			iRet = srcBuf.readInt32(ref this.iReportType);   
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}
			/* unpack ullReportUin*/   
			iRet = srcBuf.readUInt64(ref this.ullReportUin);   
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}

			/* unpack szReportName*/   
			int iszReportNameLen = (int)CSPlayerReportReq.LENGTH_szReportName; 
			
			// readCString gets the fixed length 128 for the name and then for the reason, so the
			// reason starts where that fixed-length read ends.
			iRet = srcBuf.readCString(ref this.szReportName,iszReportNameLen); 
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}

			/* unpack szReportReason*/   
			int iszReportReasonLen = (int)CSPlayerReportReq.LENGTH_szReportReason; 
			
			iRet = srcBuf.readCString(ref this.szReportReason,iszReportReasonLen); 
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			} 

			return iRet;
		}

		public ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			ErrorType iRet = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}

		public ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			ErrorType iRet = ErrorType.TDR_NO_ERROR;

			/* visualize iReportType*/   
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[" + "iReportType" + "]","{0:d}", this.iReportType); 
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}

			/* visualize ullReportUin*/   
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[" + "ullReportUin" + "]","{0:d}", this.ullReportUin); 
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}

			/* visualize szReportName*/   
			iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[" + "szReportName" + "]",ref this.szReportName); 
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}

			/* visualize szReportReason*/   
			iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[" + "szReportReason" + "]",ref this.szReportReason); 
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}


			return iRet;
		}

		public ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			ErrorType eRet = this.getSizeInfo(srcBuf, ref sizeInfo);
			return eRet;
		}

		/// <summary>
		/// Returns HAVE_NOT_SET_SIZEINFO without reading srcBuf, so sizeInfo is left as the caller
		/// passed it.
		/// </summary>
		public ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{

			return ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;

		}

		public override int getClassId()
		{
		   return CSPlayerReportReq.CLASS_ID;
		}

		/// <summary>
		/// Clears every field, so a reused request packs zero numbers and empty strings.
		/// </summary>
		protected override void onRelease()
		{
			iReportType = 0;
			ullReportUin = 0;
			szReportName = String.Empty;
			szReportReason = String.Empty;
		}

		protected override void onUse()
		{
		}

	}

}
