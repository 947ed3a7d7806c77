/*
 * Serializes a list of up to 128 PlayerGradeInfo records, preceded by a 32-bit count, through the
 * tsf4g TDR buffers. The byte[] overloads of pack, unpack, load and getSizeInfo check the array,
 * wrap it in a pooled TdrWriteBuf or TdrReadBuf and hand off to the buffer overloads. Those
 * overloads write or read iCount, then call each element with the same buffer and cut version.
 * unpack reads exactly iCount elements, while load always reads 128. Missing elements are taken
 * from TPool and onRelease returns them, so the array and count persist across calls until
 * release.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class HistoryGradeInfo : WTdrObject, IPackable, IUnpackable , tsf4g_csharp_interface
	{
		public HistoryGradeInfo ()
		{
			// Slots start null; pack, unpack and load fill the slots they touch from TPool, so a
			// fresh instance can be packed after only setting iCount.
			astPlayerGradeInfo = new PlayerGradeInfo[128];
			for (int i=0; i<128; ++i)
			{
			}
		}
		/// <summary>
		/// Returned by getClassId; TPool.Get takes such an id to hand out a pooled instance, as
		/// done below with PlayerGradeInfo.CLASS_ID.
		/// </summary>
		public static readonly int CLASS_ID = 17;
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// pack, unpack and load clamp a cut version of 0, or any value above 51, to this value.
		/// </summary>
		public static readonly uint CURRVERSION = 51;
		/// <summary>
		/// Number of leading astPlayerGradeInfo entries that pack, unpack and visualize process. It
		/// must lie in 0..128, and pack also needs it to be no larger than the array length, or
		/// these methods return an error.
		/// </summary>
		public int iCount;
		public PlayerGradeInfo[] astPlayerGradeInfo;
		public static int usereflection;
		#region tsf4g_csharp_interface
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// A null or empty array, or a size larger than the array, is rejected before any
			// pooled buffer is taken.
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType tempRet = pack(ref destBuf, cutVer);
			// buffer and usedSize change only on success; on any error the caller's values are
			// left as passed in.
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
			// Example: cutVer 0 or 60 becomes 51, while cutVer 20 is kept and passed on unchanged
			// to every element's pack.
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if ( BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = destBuf.writeInt32(iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 > iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			// 128 is the fixed capacity that the constructor, load and visualize also use.
			if (128 < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (astPlayerGradeInfo.Length < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for (int i=0; i<iCount; ++i)
			{
				// A null slot inside the count is filled with a pooled PlayerGradeInfo and packed,
				// so it is written with that object's contents instead of failing.
				if (null == astPlayerGradeInfo[i])
				{
					astPlayerGradeInfo[i] = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
				}
				iRet = astPlayerGradeInfo[i].pack(ref destBuf, cutVer);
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
			// usedSize is set whether or not unpack succeeded, so after an error it shows how much
			// of the buffer was consumed.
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
			iRet = srcBuf.readInt32(ref iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 > iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (128 < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// The array is only grown here. A zero-length array with iCount 5 is replaced by five
			// pooled elements, while a 128-slot array with iCount 5 keeps its other 123 slots
			// untouched.
			if (astPlayerGradeInfo.Length < iCount)
			{
				astPlayerGradeInfo = new PlayerGradeInfo[iCount];
				for (int i=0; i<iCount; ++i)
				{
					if (null == astPlayerGradeInfo[i])
					{
						astPlayerGradeInfo[i] = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
					}
				}
			}
			for (int i=0; i<iCount; ++i)
			{
				if (null == astPlayerGradeInfo[i])
				{
					astPlayerGradeInfo[i] = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
				}
				iRet = astPlayerGradeInfo[i].unpack(ref srcBuf, cutVer);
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
			// disableEndian is applied to the shared srcBuf before any read, so the count and
			// every nested element load are read in that mode.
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
			iRet = srcBuf.readInt32(ref iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Unlike unpack, load does not size the array by iCount. It makes sure there are at
			// least 128 slots.
			if (astPlayerGradeInfo.Length < 128)
			{
				astPlayerGradeInfo = new PlayerGradeInfo[128];
				for (int i=0; i<128; ++i)
				{
					if (null == astPlayerGradeInfo[i])
					{
						astPlayerGradeInfo[i] = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
					}
				}
			}
			// All 128 elements are read whatever iCount says. With iCount 3, the input must still
			// hold 128 element records.
			for (int i=0; i<128; ++i) // load
			{
				if (null == astPlayerGradeInfo[i])
				{
					astPlayerGradeInfo[i] = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
				}
				iRet = astPlayerGradeInfo[i].load(ref srcBuf, cutVer);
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
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// These range checks run after iCount is printed, so an out-of-range count still
			// appears in the output before the error is returned.
			if (0 > iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (128 < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i=0; i<iCount; ++i) // visualize
			{
				// Null slots within the count are skipped rather than created, so visualize leaves
				// the array as it found it.
				if (null == astPlayerGradeInfo[i])
					continue;
				iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astPlayerGradeInfo]", i, true);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				// A negative indent is handed to nested elements unchanged; otherwise each nesting
				// level adds one.
				if (0 > indent)
				{
					iRet = astPlayerGradeInfo[i].visualize(ref destBuf, indent, separator);
				}
				else
				{
					iRet = astPlayerGradeInfo[i].visualize(ref destBuf, indent + 1, separator);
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
			// Only the array length is checked here. The overload below always returns
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never written.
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
			// The count is reset to 0, and each element is released and its slot nulled. The array
			// and its length are kept, so a later pack or unpack refills those slots from TPool.
			iCount = new int();
			if (null != astPlayerGradeInfo)
			{
				for(int i=0; i<astPlayerGradeInfo.Length; ++i)
				{
					if (null != astPlayerGradeInfo[i])
					{
						astPlayerGradeInfo[i].release();
						astPlayerGradeInfo[i] = null;
					}
				}
			}
		}
		protected override void onUse()
		{
		}
	}
}
