/*
 * Pairs an Int32 flag with a nested AttrItem and serializes them as one record. The flag is
 * written or read first, then stItem handles its own fields through its matching method with the
 * same clamped cutVer. The byte-array overloads check the array and wrap it in a pooled buffer
 * before delegating. stItem comes from TPool in the constructor and in onUse, and onRelease
 * releases it and sets it to null, so onUse has to run before the object is used again after a
 * release.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class SSDeleteOrAddItem : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public static readonly int CLASS_ID = 62;
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// A cutVer from 1 to 55 passes through unchanged; 0 or any value over 55 becomes 55.
		/// </summary>
		public static readonly uint CURRVERSION = 55;
		
		public Int32 iFlag;
		/// <summary>
		/// construct, pack, unpack, load and visualize use stItem without a null check, so it has
		/// to be set before any of them is called.
		/// </summary>
		public AttrItem stItem;
		public static int usereflection;
		public SSDeleteOrAddItem()
		{
			// The nested item is taken from the pool by its CLASS_ID, with the same null test that
			// onUse uses.
			if(null == stItem)
			{
				stItem = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}
		
		}
		
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
		
			iFlag = 0;
		   	// Resets iFlag, then returns whatever stItem.construct reports.
		   	error = stItem.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			return error;
		
			
		}
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
	
			TdrError.ErrorType error = pack(ref destBuf, cutVer);
			
			if (TdrError.ErrorType.TDR_NO_ERROR == error)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return error;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
		
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Example: a cutVer of 30 stays 30 and is passed on to stItem.pack; a cutVer of 0 or
			// 80 becomes 55.
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			
			if(BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			error = destBuf.writeInt32(iFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			// stItem writes after iFlag into the same buffer, so a reader has to read iFlag first,
			// as unpack and load do.
			error = stItem.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			return error;
		}
		
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
				
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType error = unpack(ref srcBuf, cutVer);
			// usedSize is updated even after an error.
			usedSize = srcBuf.getUsedSize();
			return error;
		}
		
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,  uint cutVer)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			
			if(BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			error = srcBuf.readInt32(ref iFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = stItem.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			return error;
		}
		
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType error = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			
			return error;
		}
		
		public  TdrError.ErrorType load(ref TdrReadBuf srcBuf,  uint cutVer)
		{
		
			// The only difference from unpack is this disableEndian call on srcBuf; stItem.load
			// then reads from that same srcBuf.
			srcBuf.disableEndian();
			
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			
			if(BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			error = srcBuf.readInt32(ref iFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			error = stItem.load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			
			return error;
			
		}
		public  TdrError.ErrorType visualize(ref string buffer,  int indent,  char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			
			TdrError.ErrorType error = visualize(ref destBuf, indent, separator);
			
			buffer = destBuf.getVisualBuf();
			
			return error;
		}
		
		public  TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,  int indent,  char separator)
		{
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFlag]", "{0:d}", iFlag );
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
	 		}
			
			
			error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stItem]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
			}
			// A negative indent is passed to the nested item unchanged; otherwise the item goes
			// one level deeper, so indent 0 becomes 1 and indent -1 stays -1.
			if (0 > indent)
			{
				error = stItem.visualize(ref destBuf, indent, separator);
			}
			else
			{
				error = stItem.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != error)
			{
				return error;
	 		}
			
			
			return error;
		}
		
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf  = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType error = getSizeInfo(srcBuf, ref sizeInfo);
			return error;
		}
		
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		
		public override int getClassId()
		{
			return CLASS_ID;
		}
		
		protected override void onRelease()
		{
		
			iFlag = 0;
			// Releases the nested item and drops the reference; onUse fetches a new one before the
			// object is reused.
			if (null != stItem)
		  	{
		  		stItem.release();
		  		stItem = null;
		  	}
			
		}
		protected override void onUse()
		{
			if(null == stItem)
			{
				stItem = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}
		
		}
	}
}
