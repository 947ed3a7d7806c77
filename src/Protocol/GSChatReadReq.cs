/*
 * Defines a chat read request made of two UInt64 fields, ullRoom_id and then ullMsg_index, and
 * converts it to and from the TDR binary form. The byte-array pack, unpack and load overloads
 * check the buffer, take a pooled TdrWriteBuf or TdrReadBuf from TPool, and hand off to the buffer
 * overloads. Those overloads normalize cutVer and then move the two fields in that fixed order,
 * returning the first error code they hit. visualize prints both fields, and onRelease zeroes them
 * so the pooled object can be reused.
 */
using System;

using tsf4g_tdr_csharp;

namespace Protocol
{
	public class  GSChatReadReq : WTdrObject, IPackable, IUnpackable , tsf4g_csharp_interface 
	{
	
		public static readonly int CLASS_ID = 630;
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		
		/// <summary>
		/// The wire order is ullRoom_id and then ullMsg_index, the same in pack, unpack and load;
		/// changing the order in one method alone breaks reading back what another wrote.
		/// </summary>
		public UInt64 ullRoom_id;
		public UInt64 ullMsg_index;
		
		public static int usereflection;
	
		public GSChatReadReq()
		{
			
		}
		
		public TdrError.ErrorType construct() {
			
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		
		
		public TdrError.ErrorType pack( ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			// Fails when buffer is null or empty, or when size is larger than its length, e.g.
			// size 32 with a 16-byte array.
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                // buffer and usedSize are updated only when packing succeeds, so on a failure the
                // caller's array and count stay as they were.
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
				// cutVer 0 or any value above CURRVERSION falls back to CURRVERSION, so a call
				// with 0 packs the current layout.
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// write ullRoom_id
			iRet = destBuf.writeUInt64(ullRoom_id);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// write ullMsg_index
			iRet = destBuf.writeUInt64(ullMsg_index);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


			
			// Reaching this point means both fields were written, and iRet holds TDR_NO_ERROR.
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
			// usedSize is set whether or not unpack succeeded, so on a short buffer it tells how
			// far reading got.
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

			// read ullRoom_id
			iRet = srcBuf.readUInt64(ref ullRoom_id);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// read ullMsg_index
			iRet = srcBuf.readUInt64(ref ullMsg_index);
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
			// load calls disableEndian on srcBuf before reading; otherwise it reads the same two
			// fields in the same order as unpack.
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

			// read ullRoom_id
			iRet = srcBuf.readUInt64(ref ullRoom_id);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// read ullMsg_index
			iRet = srcBuf.readUInt64(ref ullMsg_index);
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
			
			// visualize member ullRoom_id
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRoom_id]", "{0:d}", ullRoom_id);
			// Stops at the first failed print, so ullMsg_index is not printed if printing
			// ullRoom_id fails.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// visualize member ullMsg_index
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullMsg_index]", "{0:d}", ullMsg_index);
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
			// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO ;
			
		}
		
		
		public override int getClassId()
		{
			return CLASS_ID;
		}

		protected override void onRelease()
		{
			
			// Both ids return to 0 so a pooled instance carries no earlier request into its next
			// use.
			ullRoom_id = 0;
			ullMsg_index = 0;
		}

		protected override void onUse()
		{
			
		}
		
	}
	
}
