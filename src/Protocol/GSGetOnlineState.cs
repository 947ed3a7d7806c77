/*
 * Three pooled message types move an online-state query, its reply and a one-int notification
 * between objects and byte buffers. In each type, the byte-array overloads of pack, unpack and
 * load check the buffer, take a TdrWriteBuf or TdrReadBuf from TPool, and call the buffer
 * overload. That overload clamps cutVer and then writes or reads the fields in declaration order.
 * The request carries a count plus up to 500 ulong values, moved as one block, and the reply
 * carries a count plus up to 500 OnlineStateSimple entries, each of which serializes itself. load
 * differs from unpack by calling disableEndian first and by reading all 500 slots whatever the
 * count is.
 */
using System;
using tsf4g_tdr_csharp;
using Protocol;

namespace Protocol
{
	// 完成大厅网关与GS之间的协议
	
	public class GSGetOnlineStateReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		/// <summary>
		/// Returned by getClassId; TPool.Get takes such an id to hand out an instance of the
		/// matching type, as the reply does with OnlineStateSimple.CLASS_ID.
		/// </summary>
		public static readonly int CLASS_ID = 424;
		// 结构体基础版本
		public static readonly uint BASEVERSION = 1;
		// 结构体当前版本
		public static readonly uint CURRVERSION = 1;
	
		// uin个数
		public  int iCount;
		// uin列表
		public ulong[] Uin;

		/// <summary>
		/// All 500 slots are allocated up front, matching the fixed maximum that pack, unpack and
		/// visualize check iCount against; iCount starts at 0, so a fresh request packs as just the
		/// four-byte count.
		/// </summary>
		public GSGetOnlineStateReq()
		{
			Uin = new ulong[500] ;
		}

		public TdrError.ErrorType construct ()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Rejects a null or empty buffer or a size larger than the array, then packs through a
		/// pooled TdrWriteBuf; buffer and usedSize are assigned only when packing succeeds, and on
		/// any error both keep the values the caller passed.
		/// </summary>
		public TdrError.ErrorType pack (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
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

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Clamps the requested version: 0 or anything above CURRVERSION becomes CURRVERSION,
			// so with both constants at 1, cutVer 0 and cutVer 7 both end as 1 and the check below
			// can fail only if the constants change.
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = destBuf.writeInt32( iCount );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// iCount must lie in 0..500 and must not exceed Uin.Length; a count of 0 passes and
			// writes nothing after the four count bytes.
			if (iCount < 0)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE; 
			}
			else if (iCount > 500)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			else if (Uin.Length < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			if ( iCount > 0 )
			{
				// Each ulong takes 8 bytes, so iCount 3 gives 24 bytes: Buffer.BlockCopy copies
				// the first three elements into a byte array in one step, covertBytesOrder runs on
				// it with element width 8, and the whole block is written at once rather than one
				// value at a time.
				int size = iCount * 8;
				byte[] TNetDataBuf = new byte[size];
				Buffer.BlockCopy(Uin, 0, TNetDataBuf, 0, size);
				TdrBufUtil.covertBytesOrder(TNetDataBuf, 8);
				
				iRet = destBuf.writeBytes( ref TNetDataBuf, size );
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}

			return iRet;
		}

		/// <summary>
		/// usedSize is set from the read buffer even when unpacking fails, so after an error it
		/// reports the position the read buffer had reached.
		/// </summary>
		public TdrError.ErrorType unpack (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = srcBuf.readInt32( ref iCount );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Same 0..500 range as pack, but a Uin shorter than iCount is replaced by a new array
			// of exactly iCount elements rather than rejected; a longer array is reused, and
			// elements past iCount keep their old values.
			if (iCount < 0)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			else if (iCount > 500)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			else if (Uin.Length < iCount)
			{
				Uin = new ulong[iCount];
			}

			if ( iCount > 0 )
			{
				int size = iCount * 8;
				byte[] TNetDataBuf = new byte[size];
				
				// This reverses pack's order. The raw bytes are read first, covertBytesOrder runs
				// on them with width 8, and only then are they copied over Uin. A short read
				// therefore returns before Uin changes, although iCount already holds the new
				// count.
				iRet = srcBuf.readBytes( ref TNetDataBuf, size );
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				TdrBufUtil.covertBytesOrder(TNetDataBuf, 8);
				Buffer.BlockCopy(TNetDataBuf, 0, Uin, 0, size);
			}

			return iRet;
		}

		public TdrError.ErrorType load (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Called on the read buffer before the first read, so it applies to the count and to
			// every element read after it.
			srcBuf.disableEndian();

			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = srcBuf.readInt32( ref iCount );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// The element loop does not use iCount: after the count it always reads 500 UInt64
			// values, consuming 4 + 500 × 8 = 4004 bytes on success, so Uin is first grown to 500
			// if shorter.
			if (Uin.Length < 500)
			{
				Uin = new ulong[500];
			}
			for (int i=0; i<500; ++i)
			{
				iRet = srcBuf.readUInt64( ref Uin[i] );
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}

			return iRet;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf BinBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = visualize(ref BinBuf, indent, separator);
			buffer = BinBuf.getVisualBuf();
			return ret;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// The count is printed before the range check, so when iCount is outside 0..500 the
			// output already holds the count line and the error returns without the array.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (iCount < 0)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			else if (iCount > 500)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// printArray gets iCount, then exactly the first iCount elements are appended with
			// {0:d} and one separator ends the list; with iCount 0 only the header and that
			// separator appear.
			iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Uin]", iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			for (int i = 0; i < iCount; ++i)
			{
				iRet = destBuf.sprintf("{0:d}", Uin[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = destBuf.sprintf("{0}", separator);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}

		/// <summary>
		/// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading, so sizeInfo is never assigned and
		/// the outer overload can otherwise only return the buffer-parameter error.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}

		public static int usereflection = 0;
			
		/// <summary>
		/// Only iCount is reset and Uin keeps its array and contents; pack and visualize read just
		/// the first iCount entries, so after the reset they read none of them.
		/// </summary>
		protected override void onRelease()
		{
			this.iCount=0;
		}

		protected override void onUse()
		{
		}
	}

	/// <summary>
	/// Unlike the request, the elements here are objects with their own pack, unpack, load and
	/// visualize, and this reply holds them until onRelease releases them.
	/// </summary>
	public class GSGetOnlineStateRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public static readonly int CLASS_ID = 425;
		// 结构体基础版本
		public static readonly uint BASEVERSION = 1;
		// 结构体当前版本
		public static readonly uint CURRVERSION = 1;
	
		// 在线状态列表大小
		public  int iCount;
		// 在线状态列表
		public OnlineStateSimple[] astState;

		/// <summary>
		/// The loop body is empty, so all 500 slots start null; entries come from TPool only when
		/// pack, unpack or load reaches a null slot.
		/// </summary>
		public GSGetOnlineStateRes()
		{
			astState = new OnlineStateSimple[500] ;
			for (int i=0; i<500; ++i)
			{
			}
		}

		public TdrError.ErrorType construct ()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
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

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = destBuf.writeInt32( iCount );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (iCount < 0)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE; 
			}
			else if (iCount > 500)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			else if (astState.Length < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			// Null slots within the first iCount are filled from the pool before packing, so
			// iCount 2 over empty slots still writes two freshly pooled entries; each entry uses
			// the clamped cutVer, and the first failure stops with earlier entries already
			// written.
			for (int i = 0; i < iCount; ++i)
			{
				if (astState[i] == null)
				{
					astState[i] = TPool.Get<OnlineStateSimple>(OnlineStateSimple.CLASS_ID);
					
				}
				iRet = astState[i].pack( ref destBuf, cutVer );
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}

			return iRet;
		}

		public TdrError.ErrorType unpack (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = srcBuf.readInt32( ref iCount );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (iCount < 0)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			else if (iCount > 500)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			else if (astState.Length < iCount)
			{
				astState = new OnlineStateSimple[iCount];
				for (int i=0; i<iCount; ++i)
				{
					if (astState[i] == null)
					{
						astState[i] = TPool.Get<OnlineStateSimple>(OnlineStateSimple.CLASS_ID);
					}
				}
			}
			for (int i = 0; i < iCount; ++i)
			{
				if (astState[i] == null)
				{
					astState[i] = TPool.Get<OnlineStateSimple>(OnlineStateSimple.CLASS_ID);
					
				}
				// Entries before a failing one are already overwritten and iCount holds the value
				// just read, so a failed unpack leaves the reply partly updated.
				iRet = astState[i].unpack( ref srcBuf, cutVer );
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}

			return iRet;
		}

		public TdrError.ErrorType load (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			srcBuf.disableEndian();

			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = srcBuf.readInt32( ref iCount );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Pooled entries are created here when the array is replaced. In an existing array of
			// 500 or more, null slots are filled from the pool by the loop below before load is
			// called on each of the 500 entries.
			if (astState.Length < 500)
			{
				astState = new OnlineStateSimple[500];
				for (int i=0; i<500; ++i)
				{
					if (astState[i] == null)
					{
						astState[i] = TPool.Get<OnlineStateSimple>(OnlineStateSimple.CLASS_ID);
					}
				}
			}
			// Every one of the 500 entries is loaded in turn whatever iCount says, each with the
			// clamped cutVer; a failure at entry i returns with entries 0 to i-1 already loaded.
			for (int i=0; i<500; ++i)
			{
				if (astState[i] == null)
				{
					astState[i] = TPool.Get<OnlineStateSimple>(OnlineStateSimple.CLASS_ID);
				}
				iRet = astState[i].load( ref srcBuf, cutVer );
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}

			return iRet;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf BinBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = visualize(ref BinBuf, indent, separator);
			buffer = BinBuf.getVisualBuf();
			return ret;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (iCount < 0)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			else if (iCount > 500)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Only the first iCount slots are printed, and null slots are skipped without output.
			// A negative indent is passed down unchanged and any other value grows by one, so
			// indent 2 prints the entries at level 3.
			for (int i = 0; i < iCount; ++i)
			{
				if (astState[i] == null)
				{
					continue;
				}
				iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astState]", i, true);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				if (indent < 0)
				{
					iRet = astState[i].visualize(ref destBuf, indent, separator);
				}
				else
				{
					iRet = astState[i].visualize(ref destBuf, indent+1, separator);
				}
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}

			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}

		public static int usereflection = 0;
			
		/// <summary>
		/// Releases every non-null entry across the whole array, not only the first iCount, and
		/// nulls its slot, so a later pack, unpack or load takes new entries from TPool.
		/// </summary>
		protected override void onRelease()
		{
			this.iCount=0;

			if(this.astState!=null)
			{
				for (int i=0;i<this.astState.Length; ++i)
				{
					if (astState[i] != null)
					{
						astState[i].release();
						this.astState[i]=null;
					}
				}
			}
		}

		protected override void onUse()
		{
		}
	}

	/// <summary>
	/// Carries a single int, so pack, unpack and load each move exactly 4 bytes; load differs from
	/// unpack only by calling disableEndian before reading.
	/// </summary>
	public class GSBackLobbyNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public static readonly int CLASS_ID = 426;
		// 结构体基础版本
		public static readonly uint BASEVERSION = 1;
		// 结构体当前版本
		public static readonly uint CURRVERSION = 1;
	
		// dummy通知
		public  int iDummy;

		public TdrError.ErrorType construct ()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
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

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = destBuf.writeInt32( iDummy );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType unpack (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = srcBuf.readInt32( ref iDummy );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType load (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			srcBuf.disableEndian();

			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = srcBuf.readInt32( ref iDummy );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf BinBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = visualize(ref BinBuf, indent, separator);
			buffer = BinBuf.getVisualBuf();
			return ret;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", iDummy);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}

		public static int usereflection = 0;
			
		/// <summary>
		/// Releasing the notification to the pool zeroes its only field.
		/// </summary>
		protected override void onRelease()
		{
			this.iDummy=0;
		}

		protected override void onUse()
		{
		}
	}
}
