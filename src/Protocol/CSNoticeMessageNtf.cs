/*
 * Serializes a notice batch, made of one reset byte, a message count and up to four NoticeMsg
 * entries, to and from TDR buffers, and prints it as text. Each byte[] overload of pack, unpack
 * and load checks the buffer, wraps it in a pooled TdrWriteBuf or TdrReadBuf, calls the matching
 * buffer overload, and reports the bytes used. pack and unpack handle only the first iMsgCount
 * entries and reject counts outside 0..4. load calls disableEndian and always reads four entries,
 * whatever the count. Entries are NoticeMsg objects taken from TPool, and onRelease hands them
 * back.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSNoticeMessageNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public static readonly int CLASS_ID = 841;
	/// <summary>
	/// BASEVERSION and CURRVERSION bound cutVer. Zero or anything above CURRVERSION is clamped to
	/// CURRVERSION, and anything below BASEVERSION is rejected. Both are 1, so every accepted
	/// cutVer ends up as 1.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public byte bReset;
	/// <summary>
	/// Number of astMsgArray entries that pack, unpack and visualize process. Those methods require
	/// it to be within 0..4.
	/// </summary>
	public int iMsgCount;
	/// <summary>
	/// Slots can be null until pack, unpack or load fills them from the pool.
	/// </summary>
	public NoticeMsg[] astMsgArray;
	public static int usereflection;

	public CSNoticeMessageNtf()
	{
		// Four slots match the largest allowed count. The elements start out null.
		astMsgArray = new NoticeMsg[4];
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		// Rejects a null or empty buffer, or a size larger than the array.
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf hostBuf = TPool.TdrWriteBufGet(ref buffer, size);
		
		TdrError.ErrorType iRet = pack(ref hostBuf, cutVer);
		
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			// buffer and usedSize are written only on success. After a failure the caller's values
			// are left unchanged.
			buffer = hostBuf.getBeginPtr();
			usedSize = hostBuf.getUsedSize();
		}

		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		// Example: cutVer 0 or 5 becomes 1, while cutVer 1 is kept.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		do
		{
			iRet = destBuf.writeUInt8( bReset );
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			iRet = destBuf.writeInt32( iMsgCount );
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			// The count is checked only after it has been written. When it is rejected, destBuf
			// already holds the reset byte and the count.
			if (0 > iMsgCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (4 < iMsgCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// An array shorter than the count is refused here. Unlike unpack, pack does not grow
			// it.
			if (astMsgArray.Length < iMsgCount)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			
			for (int i0=0;i0 < iMsgCount; i0++)
			{
				if (null == astMsgArray[i0])
				{
					// A null slot gets a pooled NoticeMsg, which stays in the array, so the data
					// written for it is whatever state TPool.Get returns.
					astMsgArray[i0] =  TPool.Get<NoticeMsg>(NoticeMsg.CLASS_ID);
				}
				iRet = astMsgArray[i0].pack(ref destBuf, cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				{
					break;
				}
			}
			// The inner break only leaves the for loop. This check passes the failure out of the
			// do-while.
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
		}while(false);
		
		return iRet;
	}

	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
		
		TdrError.ErrorType iRet = unpack(ref hostBuf, cutVer);
		
		// usedSize is set even when unpack fails, so it reports how far reading got.
		usedSize = hostBuf.getUsedSize();
		
		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		do
		{
			iRet = srcBuf.readUInt8( ref bReset );
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			iRet = srcBuf.readInt32( ref iMsgCount );
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			// bReset and iMsgCount have already been overwritten from the wire by the time a bad
			// count is rejected.
			if (0 > iMsgCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (4 < iMsgCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// An array shorter than the count is replaced by one of exactly iMsgCount pooled
			// entries. Example: length 2 with count 3 gives a new array of 3.
			if (astMsgArray.Length < iMsgCount)
			{
				astMsgArray = new NoticeMsg[iMsgCount  ];
				for (int ioffari=0;ioffari < iMsgCount; ioffari++)
				{
					if (null == astMsgArray[ioffari])
					{
						astMsgArray[ioffari] = TPool.Get<NoticeMsg>(NoticeMsg.CLASS_ID);
					}
				}
			}
			
			// Only the first iMsgCount slots are read. Slots beyond that keep their earlier
			// contents.
			for (int i1=0;i1 < iMsgCount; i1++)
			{
				if (null == astMsgArray[i1])
				{
					astMsgArray[i1] = TPool.Get<NoticeMsg>(NoticeMsg.CLASS_ID);
				}
				iRet = astMsgArray[i1].unpack(ref srcBuf, cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				{
					break;
				}
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
		}while(false);
		
		return iRet;
	}

	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
		
		TdrError.ErrorType iRet = load(ref hostBuf, cutVer);
		
		usedSize = hostBuf.getUsedSize();
		
		return iRet;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// disableEndian is called on the source before anything is read. Each entry's load
		// receives that same buffer.
		srcBuf.disableEndian();
		
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer) 
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		do
		{
			iRet = srcBuf.readUInt8( ref bReset );
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			iRet = srcBuf.readInt32( ref iMsgCount );
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			
			// load does not check iMsgCount. It makes sure there are at least four slots and reads
			// all four. Example: a count of 1 still consumes four entries.
			if (astMsgArray.Length < 4)
			{
				astMsgArray = new NoticeMsg[4   ];
				for (int iheomgr=0;iheomgr < 4; iheomgr++)
				{
					if (null == astMsgArray[iheomgr])
					{
						astMsgArray[iheomgr] = TPool.Get<NoticeMsg>(NoticeMsg.CLASS_ID);
					}
				}
			}
			for (int i2=0;i2 < 4; i2++)
			{
				if (null == astMsgArray[i2])
				{
					astMsgArray[i2] = TPool.Get<NoticeMsg>(NoticeMsg.CLASS_ID);
				}
				iRet = astMsgArray[i2].load(ref srcBuf, cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				{
					break;
				}
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
		}while(false);
		
		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf cvsBuf = new TdrVisualBuf();
		
		TdrError.ErrorType iRet = visualize(ref cvsBuf, indent, separator);
		
		buffer = cvsBuf.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		do
		{
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bReset]", "0x{0:x2}", bReset );
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMsgCount]", "{0:d}", iMsgCount );
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			// The count is checked after both scalars are printed, so a rejected count still
			// leaves those two lines in destBuf.
			if (0 > iMsgCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (4 < iMsgCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			
			for (int i3=0;i3 < iMsgCount; i3++)
			{
				// Null slots are skipped without output, so the printed indices can have gaps.
				if (null == astMsgArray[i3])
				{
					continue;
				}
				iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astMsgArray]", i3, true);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				{
					break;
				}
				// A negative indent is passed on unchanged. Otherwise each entry is indented one
				// level deeper than this object.
				if (0 > indent)
				{
					iRet = astMsgArray[i3].visualize(ref destBuf, indent, separator);
				}
				else
				{
					iRet = astMsgArray[i3].visualize(ref destBuf, indent+1, separator);
				}
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				{
					break;
				}
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
		}while(false);
		
		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
		
		TdrError.ErrorType iRet = getSizeInfo(hostBuf, ref sizeInfo);
		
		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// Always reports that no size info is set. The byte[] overload only checks the buffer
		// before calling this.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public override int getClassId()
	{
		return CLASS_ID;
	}

	/// <summary>
	/// Resets the scalars, releases each non-null entry and nulls its slot. The array itself is
	/// kept, so its length carries over to the next use.
	/// </summary>
	protected override void onRelease() 
	{
		bReset = 0;
		iMsgCount = 0;
		for (int i4 = 0; (null != astMsgArray) && (i4 < astMsgArray.Length); ++i4)
		{
			if (null != astMsgArray[i4])
			{
				astMsgArray[i4].release();
				astMsgArray[i4] = null;
			}
		}
	}

	/// <summary>
	/// Nothing is re-created here. Slots are filled lazily by pack, unpack and load.
	/// </summary>
	protected override void onUse() 
	{
	}
}
}
