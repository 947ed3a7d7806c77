/*
 * Defines a chat notification message that carries a count, iMsgCount, and up to 512 ChatMsg
 * records, serialized as an Int32 count followed by that many ChatMsg records. The byte-array
 * overloads of pack, unpack and load check the buffer, take a pooled TdrWriteBuf or TdrReadBuf,
 * and hand off to the buffer overloads that do the field work. Each buffer overload first
 * normalizes cutVer, then handles the count, then the records in index order, and stops at the
 * first error code. ChatMsg slots come from TPool and go back through release() in onRelease.
 */
using System;

using tsf4g_tdr_csharp;

namespace Protocol
{
	public class  GSChatNotify : WTdrObject, IPackable, IUnpackable , tsf4g_csharp_interface 
	{
	
		public static readonly int CLASS_ID = 632;
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		
		/// <summary>
		/// Number of leading astMessages slots that pack, unpack and visualize treat as live; those
		/// methods reject values below 0 or above 512.
		/// </summary>
		public Int32 iMsgCount;
		public ChatMsg[] astMessages;
		
		
		public static int usereflection;
	
		public GSChatNotify()
		{
				// Slots start null; pack, unpack and load fill a null slot from TPool only when
				// they reach it.
				astMessages = new ChatMsg[512];
		}
		
		
		public TdrError.ErrorType construct() {
			
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		
		
		/// <summary>
		/// On success, buffer is replaced with destBuf.getBeginPtr() and usedSize gets the byte
		/// count; on any error, both ref arguments are left as they were.
		/// </summary>
		public TdrError.ErrorType pack( ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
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
				// A cutVer of 0 or one above CURRVERSION becomes CURRVERSION, e.g. 0 becomes 1 and
				// 5 becomes 1; the cut version is then passed down to each ChatMsg.
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// write iMsgCount
			iRet = destBuf.writeInt32(iMsgCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// check refer min
			if (0 > iMsgCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			
			
			// verify max
			if ( 512 < iMsgCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			
			// check array astMessages
			if (astMessages.Length < iMsgCount)
			{
				// pack never grows the array, so a count larger than astMessages.Length fails here
				// instead of reading past its end.
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT; // actualcount < $refer
			}
			
			
			// write astMessages
			for (int i=0;i<iMsgCount;i++)
			{
			if (astMessages[i] == null)
            {
                // Filling the empty slot here means pack also changes astMessages as a side
                // effect.
                astMessages[i] = TPool.Get<ChatMsg>(ChatMsg.CLASS_ID);
            }
                iRet = astMessages[i].pack(ref destBuf,cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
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
			// usedSize is set even when unpack fails, so it shows how many bytes were read before
			// the error.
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

			// read iMsgCount
			iRet = srcBuf.readInt32(ref iMsgCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// check refer min
			if (0 > iMsgCount)
			{
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			
			
			// verify max
			if ( 512 < iMsgCount)
			{
				// By this point the count read from the stream lies in 0..512, so the allocation
				// below is bounded by 512 slots.
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			
			
			// check memroy for array astMessages
			if (astMessages.Length < iMsgCount)
			{
                // The new array is exactly iMsgCount long, e.g. a 10-slot array and a count of 20
                // give a fresh 20-slot array of pooled ChatMsg objects.
                astMessages = new ChatMsg[iMsgCount]; 
				for(int i=0;i<iMsgCount;i++)
				{
					if (astMessages[i] == null)
					{
						astMessages[i] = TPool.Get<ChatMsg>(ChatMsg.CLASS_ID);
					}
				}
			}
			
			
			// read astMessages
			for (int i=0;i<iMsgCount;i++)
			{
				// When the array is long enough, it is reused: with 512 slots and a count of 3,
				// only slots 0 to 2 are read, and slots 3 to 511 keep their earlier contents.
				if (astMessages[i] == null)
	            {
	                astMessages[i] = TPool.Get<ChatMsg>(ChatMsg.CLASS_ID);
	            }
                iRet = astMessages[i].unpack(ref srcBuf,cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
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
			// load differs from unpack by calling disableEndian on the source first, and below it
			// does not range-check iMsgCount.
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

			// read iMsgCount
			iRet = srcBuf.readInt32(ref iMsgCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			// check memroy for array astMessages
			if (astMessages.Length < 512)
			{
                astMessages = new ChatMsg[512]; 
				for(int i=0;i<512;i++)
				{
					if (astMessages[i] == null)
					{
						astMessages[i] = TPool.Get<ChatMsg>(ChatMsg.CLASS_ID);
					}
				}
			}
			
			
			// read astMessages
			for (int i=0;i<512;i++)
			{
				if (astMessages[i] == null)
				{
					astMessages[i] = TPool.Get<ChatMsg>(ChatMsg.CLASS_ID);
				}
				// load always reads all 512 records, whatever value iMsgCount has.
				iRet = astMessages[i].load(ref srcBuf,cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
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
			
			// visualize member iMsgCount
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMsgCount]", "{0:d}", iMsgCount);
			// The count is printed before its range is checked, so a count out of range still
			// appears in the output before the error return.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// check refer min
			if (0 > iMsgCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			
			
			// verify max
			if ( 512 < iMsgCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			
			// visualize member astMessages
			for (int i=0;i<iMsgCount;i++)
			{
				// Null slots are skipped, so the printed indices can have gaps, e.g. 0 and 2 when
				// slot 1 is null.
				if (astMessages[i] == null)
					continue;

				
	            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astMessages]", i, true);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				// A negative indent is passed to each ChatMsg unchanged, and any other indent goes
				// down one level deeper.
				if (0 > indent)
				{
					iRet = astMessages[i].visualize(ref destBuf,indent,separator);
				}
				else
				{
					iRet = astMessages[i].visualize(ref destBuf,indent+1,separator);
				}
				
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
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
			// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo; the Byte[]
			// overload reaches the same result unless its buffer check fails first.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO ;
			
		}
		
		
		public override int getClassId()
		{
			return CLASS_ID;
		}

		protected override void onRelease()
		{
			
			// Every non-null slot is released and cleared, across the whole array and not just the
			// first iMsgCount slots, while the array object itself is kept for reuse.
			iMsgCount = 0;
			if (astMessages != null)
			{
				for(int i=0;i<astMessages.Length;i++)
				{
					if (astMessages[i] != null)
	                {
	                    astMessages[i].release();
	                    astMessages[i] = null;
	                }
				}
			}
		}

		protected override void onUse()
		{
			
		}
		
	}
	
}
