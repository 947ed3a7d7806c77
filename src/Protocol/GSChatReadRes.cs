/*
 * Defines a chat read response whose only payload is one Int32, iDummy, and converts it to and
 * from the TDR binary form. The byte-array pack, unpack and load overloads check the buffer, take
 * a pooled TdrWriteBuf or TdrReadBuf from TPool, and hand off to the buffer overloads. Those
 * overloads normalize cutVer and then write or read iDummy. visualize prints the field,
 * getSizeInfo reports that no size information is set, and onRelease zeroes iDummy for pooled
 * reuse.
 */
using System;

using tsf4g_tdr_csharp;

namespace Protocol
{
	public class  GSChatReadRes : WTdrObject, IPackable, IUnpackable , tsf4g_csharp_interface 
	{
	
		public static readonly int CLASS_ID = 631;
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		
		/// <summary>
		/// The whole encoded body is this one Int32, so pack, unpack and load each move exactly one
		/// field.
		/// </summary>
		public Int32 iDummy;
		
		public static int usereflection;
	
		public GSChatReadRes()
		{
			
		}
		
		public TdrError.ErrorType construct() {
			
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		
		
		public TdrError.ErrorType pack( ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			// The pooled write buffer wraps the caller's array with a limit of size bytes; on
			// success buffer is replaced with destBuf.getBeginPtr().
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;

			
			
		}
		
		
		public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// check cutver
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				// cutVer 0 or any value above CURRVERSION becomes CURRVERSION; for example, a call
				// with 3 packs as version 1.
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// write iDummy
			iRet = destBuf.writeInt32(iDummy);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


			
			return iRet;
			
		}

		public TdrError.ErrorType unpack( ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{

			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = unpack( ref srcBuf, cutVer);
			// usedSize is written even when the read fails, so it shows how many bytes were
			// consumed before the error.
			usedSize = srcBuf.getUsedSize();
			return iRet;

			
			
		}

		public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// check cutver
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// read iDummy
			iRet = srcBuf.readInt32(ref iDummy);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}



			return iRet;
			
		}

		public TdrError.ErrorType load( ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}		
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;

		}

		public TdrError.ErrorType load( ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			// load calls disableEndian on the source buffer before reading iDummy, which is the
			// only way it differs from unpack.
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// check cutver
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// read iDummy
			iRet = srcBuf.readInt32(ref iDummy);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}



			return iRet;
			
		}
		
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
			
		}
		
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			// visualize member iDummy
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", iDummy);
			// If printing fails, its error code goes straight back to the caller.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref UInt32 sizeInfo)
		{
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;

		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
			// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO ;
			
		}
		
		
		public override int getClassId()
		{
			return CLASS_ID;
		}

		protected override void onRelease()
		{
			
			// Resetting to 0 means a reused instance starts out like a newly built one.
			iDummy = 0;
		}

		protected override void onUse()
		{
			
		}
		
	}
	
}
