/*
 * Serializes up to 16 t_HistoryRoundInfo entries, preceded by a 32-bit mode count, in the same TDR
 * pattern. Each byte[] entry point checks the caller's array, takes a pooled read or write buffer
 * and delegates to the buffer overload. That overload handles iModeCount and then passes the same
 * buffer and cut version to each element in order. unpack handles iModeCount elements, while load
 * always reads a fixed block of 16. Elements come from TPool on demand and go back in onRelease,
 * so the array and count carry over between calls.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class HistoryRoundInfo : WTdrObject, IPackable, IUnpackable , tsf4g_csharp_interface
	{
		public HistoryRoundInfo ()
		{
			// All 16 slots start null and are created from TPool only when a pack, unpack or load
			// call reaches them.
			astRoundInfo = new t_HistoryRoundInfo[16];
			for (int i=0; i<16; ++i)
			{
			}
		}
		public static readonly int CLASS_ID = 16;
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// With both bounds at 1, any cutVer other than 1 is clamped to 1: for example 0 and 5 both
		/// become 1.
		/// </summary>
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Count of astRoundInfo entries handled by pack, unpack and visualize. It must be between
		/// 0 and 16, and pack also requires it to fit the array length.
		/// </summary>
		public int iModeCount;
		public t_HistoryRoundInfo[] astRoundInfo;
		public static int usereflection;
		#region tsf4g_csharp_interface
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Rejects a null or zero-length array, or a size beyond its length, before a pooled
			// write buffer is taken.
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType tempRet = pack(ref destBuf, cutVer);
			// The caller's array reference and usedSize are replaced only when packing succeeds.
			if (TdrError.ErrorType.TDR_NO_ERROR == tempRet)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return tempRet;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if ( BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = destBuf.writeInt32(iModeCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The count is already written at this point, so a negative or too-large value returns
			// an error after the buffer has advanced.
			if (0 > iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (16 < iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (astRoundInfo.Length < iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for (int i=0; i<iModeCount; ++i)
			{
				// A slot left null within the count is packed as a freshly pooled
				// t_HistoryRoundInfo.
				if (null == astRoundInfo[i])
				{
					astRoundInfo[i] = TPool.Get<t_HistoryRoundInfo>(t_HistoryRoundInfo.CLASS_ID);
				}
				iRet = astRoundInfo[i].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			return iRet;
		} //pack
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType tempRet = unpack(ref srcBuf, cutVer);
			// usedSize reflects how far reading got, even when unpack returned an error.
			usedSize = srcBuf.getUsedSize();
			return tempRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if ( BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readInt32(ref iModeCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 > iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (16 < iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// When the array is too short, it is replaced by one exactly iModeCount long with
			// every slot pooled. For example, a zero-length array with iModeCount 4 becomes four
			// elements, and a longer array is never shrunk.
			if (astRoundInfo.Length < iModeCount)
			{
				astRoundInfo = new t_HistoryRoundInfo[iModeCount];
				for (int i=0; i<iModeCount; ++i)
				{
					if (null == astRoundInfo[i])
					{
						astRoundInfo[i] = TPool.Get<t_HistoryRoundInfo>(t_HistoryRoundInfo.CLASS_ID);
					}
				}
			}
			for (int i=0; i<iModeCount; ++i)
			{
				if (null == astRoundInfo[i])
				{
					astRoundInfo[i] = TPool.Get<t_HistoryRoundInfo>(t_HistoryRoundInfo.CLASS_ID);
				}
				iRet = astRoundInfo[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			return iRet;
		} //unpack

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType tempRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return tempRet;
		} //load

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// disableEndian is set once on srcBuf, which every nested load below then reads from.
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if ( BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readInt32(ref iModeCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// load sizes by the fixed capacity rather than iModeCount, making sure 16 slots exist
			// before reading.
			if (astRoundInfo.Length < 16)
			{
				astRoundInfo = new t_HistoryRoundInfo[16];
				for (int i=0; i<16; ++i)
				{
					if (null == astRoundInfo[i])
					{
						astRoundInfo[i] = TPool.Get<t_HistoryRoundInfo>(t_HistoryRoundInfo.CLASS_ID);
					}
				}
			}
			// Exactly 16 elements are read regardless of iModeCount. With iModeCount 2, the input
			// must still hold 16 element records.
			for (int i=0; i<16; ++i) // load
			{
				if (null == astRoundInfo[i])
				{
					astRoundInfo[i] = TPool.Get<t_HistoryRoundInfo>(t_HistoryRoundInfo.CLASS_ID);
				}
				iRet = astRoundInfo[i].load(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			return iRet;
		} //load
		public  TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType tempRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return tempRet;
		}
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iModeCount]", "{0:d}", this.iModeCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The count is printed first, so even a rejected value shows up in the text before the
			// error.
			if (0 > iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (16 < iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i=0; i<iModeCount; ++i) // visualize
			{
				// visualize skips null slots instead of filling them, so printing does not add
				// pooled objects.
				if (null == astRoundInfo[i])
					continue;
				iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astRoundInfo]", i, true);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				// Negative indent is passed through as is; a non-negative indent grows by one for
				// each nested entry.
				if (0 > indent)
				{
					iRet = astRoundInfo[i].visualize(ref destBuf, indent, separator);
				}
				else
				{
					iRet = astRoundInfo[i].visualize(ref destBuf, indent + 1, separator);
				}
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			return iRet;
		}  //_visualize
		public  TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref uint sizeInfo)
		{
			// Only the length is validated here; the overload called always reports
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
			if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType tempRet = getSizeInfo(srcBuf, ref sizeInfo);
			return tempRet;
		}
		public  TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		#endregion //tsf4g_csharp_interface
		public override int getClassId ()
		{
			return CLASS_ID;
		}
		protected override void onRelease()
		{
			// Clears the count and releases every non-null entry back to its pool. The 16-slot
			// array itself is kept for reuse by later calls.
			iModeCount = new int();
			if (null != astRoundInfo)
			{
				for(int i=0; i<astRoundInfo.Length; ++i)
				{
					if (null != astRoundInfo[i])
					{
						astRoundInfo[i].release();
						astRoundInfo[i] = null;
					}
				}
			}
		}
		protected override void onUse()
		{
		}
	}
}
