/*
 * Serializes a response that holds a single byte, bDummy, and nothing else. pack and unpack write
 * or read that byte through the TdrWriteBuf and TdrReadBuf overloads, and load reads the same byte
 * after calling disableEndian. visualize prints the byte as two hex digits. The byte[] overloads
 * validate the buffer and obtain a reader or writer from TPool before delegating.
 */
using tsf4g_tdr_csharp;
using ErrorType = tsf4g_tdr_csharp.TdrError.ErrorType;

namespace Protocol
{
	public class CSPlayerReportRsp : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		/// <summary>
		/// The only field; its value is carried as is, so a packed message is this one byte.
		/// </summary>
		public byte bDummy;	//OFFSET:0; SIZE:1;

		public static int usereflection = 0; //is or not reflection
		public CSPlayerReportRsp()
		{
		}

		public static readonly int CLASS_ID = 863;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public ErrorType construct()
		{
			return ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// buffer and usedSize are updated only when packing succeeds; a failure leaves both as
		/// passed in.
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

			// cutVer of 0 or above CURRVERSION becomes CURRVERSION (1), so any request packs the
			// same single byte.
			if ((cutVer == 0) || (cutVer > CURRVERSION)) 
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			/* pack bDummy*/   
			iRet = destBuf.writeUInt8(this.bDummy);   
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
			// usedSize is set whether or not unpack succeeded, showing how far the reader got.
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

			/* unpack bDummy*/   
			iRet = srcBuf.readUInt8(ref this.bDummy);   
			if (ErrorType.TDR_NO_ERROR != iRet) 
			{   
				return iRet;   
			}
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

			// load differs from unpack only by calling disableEndian first; a single byte is read
			// the same way either way.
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

			/* unpack bDummy*/   
			iRet = srcBuf.readUInt8(ref this.bDummy);   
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

			/* visualize bDummy*/   
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[" + "bDummy" + "]","0x{0:x2}", this.bDummy); 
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
		/// Returns HAVE_NOT_SET_SIZEINFO without reading srcBuf, leaving sizeInfo unchanged.
		/// </summary>
		public ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{

			return ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;

		}

		public override int getClassId()
		{
		   return CSPlayerReportRsp.CLASS_ID;
		}

		/// <summary>
		/// Zeroes the byte so a reused response starts from 0.
		/// </summary>
		protected override void onRelease()
		{
			bDummy = 0;
		}

		protected override void onUse()
		{
		}

	}

}
