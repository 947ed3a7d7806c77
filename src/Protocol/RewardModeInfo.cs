/*
 * Defines three pooled records that convert between fields and a TDR byte stream: t_RewardModeInfo
 * is a flat record of three fields, t_HistoryRewardRoundInfo holds a counted array of up to 20 of
 * them, and RewardModeInfo holds two of the history records, one for coin and one for diamond.
 * Each class offers pack, unpack and load in two forms: a byte-array wrapper that takes a pooled
 * buffer from TPool, and a buffer overload that does the work. Each outer type calls the same
 * method on its children in field order, so the stream is a depth-first concatenation of the
 * fields. Children come from TPool by CLASS_ID. onRelease returns them to the pool and onUse or a
 * lazy null check gets them again. Every method reports failure through a TdrError.ErrorType code
 * and stops at the first failing step, so partial output may remain in the buffer.
 */
using System.Xml.Serialization;
using tsf4g_tdr_csharp;

namespace Protocol
{
	/// <summary>
	/// A fixed-layout record of two Int32 values and one UInt64, with no nested objects; it is the
	/// element type of t_HistoryRewardRoundInfo.astInfo.
	/// </summary>
	public class t_RewardModeInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public t_RewardModeInfo ()
		{
		}
		/// <summary>
		/// Used by getClassId and passed to TPool.Get by containers that need an instance of this
		/// type, so it must stay distinct from 44 and 45 below.
		/// </summary>
		public static readonly int CLASS_ID = 43;
		/// <summary>
		/// BASEVERSION and CURRVERSION bound the cutVer accepted by pack, unpack and load. With
		/// both at 1, every cutVer is clamped to 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		
		#region tsf4g_csharp_interface 成员
		
		/// <summary>
		/// No setup is done here; fields are set directly or reset in onRelease.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		
		/// <summary>
		/// buffer and usedSize are written back only on success, so after a failed pack the
		/// caller's usedSize keeps its earlier value.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Rejects a null or empty array, or a size larger than the array, before a pooled
			// write buffer is taken.
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
			    // The buffer reference is replaced with the write buffer's start pointer, which
			    // may point to a different array than the one passed in.
			    buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			
			return iRet;
		}
		
		/// <summary>
		/// Writes the fields in declaration order with no tag or length prefix, so unpack must read
		/// them in exactly the same order.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 means "current", and a value above CURRVERSION is lowered to it. For
			// example, 0 becomes 1 and 7 becomes 1.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			// After the clamp this rejects only a version below the oldest supported layout.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
		
			iRet = destBuf.writeInt32(this.iRank);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeInt32(this.iPoints);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeUInt64(this.ullRoomId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}
		
		/// <summary>
		/// Unlike pack, this sets usedSize even when unpack fails, so it shows how far reading got
		/// before the error.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		
		/// <summary>
		/// Reads back the three values in the order pack wrote them, overwriting this instance's
		/// fields as each read succeeds; a failure part way leaves the earlier fields updated.
		/// </summary>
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
			
		
			iRet = srcBuf.readInt32(ref this.iRank);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readInt32(ref this.iPoints);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readUInt64(ref this.ullRoomId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}
		
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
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
		
		/// <summary>
		/// Same field order as unpack. The only difference is the disableEndian call on the source
		/// buffer before reading.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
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
			
		
			iRet = srcBuf.readInt32(ref this.iRank);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readInt32(ref this.iPoints);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readUInt64(ref this.ullRoomId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}
		
		/// <summary>
		/// Builds a new TdrVisualBuf, fills it through the overload below and returns its text,
		/// even when that overload stops early with an error.
		/// </summary>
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
		    // Each field is printed with its bracketed name and the "{0:d}" format, in the same
		    // order as the binary layout.
		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRank]", "{0:d}", this.iRank);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		    	return iRet;
		    }
		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPoints]", "{0:d}", this.iPoints);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		    	return iRet;
		    }
		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRoomId]", "{0:d}", this.ullRoomId);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		    	return iRet;
		    }
			return iRet;
		}
		
		/// <summary>
		/// Checks the array bounds and takes a pooled read buffer, but the result comes from the
		/// overload below.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
		    if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		    {
		    	return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    }
		    
		    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		    TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}
		
		/// <summary>
		/// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf and leaves sizeInfo
		/// unchanged.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		
		#endregion
		
		
		public override int getClassId()
		{
			return CLASS_ID;
		}
		
		/// <summary>
		/// Zeroes the fields so a pooled instance handed out again starts from default values.
		/// </summary>
		protected override void onRelease()
		{
			iRank = 0;
			iPoints = 0;
			ullRoomId = 0;
		}

		protected override void onUse()
		{
		}

		public int iRank;
		public int iPoints;
		public ulong ullRoomId;
		public static int usereflection= 0;
		
	}
	
	/// <summary>
	/// A counted list: dwTotalcount and iCount are followed by iCount t_RewardModeInfo entries in
	/// the packed form, but by a fixed 20 entries in the loaded form.
	/// </summary>
	public class t_HistoryRewardRoundInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public t_HistoryRewardRoundInfo ()
		{
			// Pre-sizes the array to the maximum of 20 and leaves every slot null; slots are
			// filled from the pool when pack, unpack or load first needs them.
			astInfo = new t_RewardModeInfo[20];
		}
		public static readonly int CLASS_ID = 44;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		
		#region tsf4g_csharp_interface 成员
		
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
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
		
		/// <summary>
		/// The layout is dwTotalcount, then iCount, then iCount element records back to back. For
		/// example, iCount = 2 writes the two counters followed by astInfo[0] and astInfo[1].
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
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
			
		
			iRet = destBuf.writeUInt32(this.dwTotalcount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// The count is written before it is range-checked, so a count outside 0..20 returns an
			// error after its bytes are already in destBuf.
			iRet = destBuf.writeInt32(this.iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Valid counts are 0 to 20 inclusive. For example, -1 gives MINUS_REFER_VALUE and 21
			// gives REFER_SURPASS_COUNT.
			if (0 > this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (20 < this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Also requires the array to hold iCount slots, for the case where astInfo was
			// replaced with a shorter array.
			if (this.astInfo.Length < this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for (int i = 0; i < this.iCount; ++i)
			{
				// Null slots, such as those left by onRelease, get a pooled default record, so a
				// slot that was never set is packed as zeros.
				if (null == this.astInfo[i])
				{
					this.astInfo[i] = TPool.Get<t_RewardModeInfo>(t_RewardModeInfo.CLASS_ID);
				}
				
				iRet = this.astInfo[i].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
			}
			return iRet;
		}
		
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		
		/// <summary>
		/// Mirrors pack: it reads the two counters, validates iCount against 0..20 and then unpacks
		/// that many elements into astInfo.
		/// </summary>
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
			
		
			iRet = srcBuf.readUInt32(ref this.dwTotalcount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readInt32(ref this.iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 > this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (20 < this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// If the current array is too short for the count, a new array of exactly iCount slots
			// is made and filled from the pool; the old array's elements are not released here.
			if (this.astInfo.Length < this.iCount)
			{
				this.astInfo = new t_RewardModeInfo[this.iCount];
				for (int i0 = 0; i0 < this.iCount; ++i0)
				{
					if (null == this.astInfo[i0])
					{
						this.astInfo[i0] = TPool.Get<t_RewardModeInfo>(t_RewardModeInfo.CLASS_ID);
					}
				}
			}
			// Only the first iCount slots are overwritten, and slots beyond the count keep
			// whatever they held before.
			for (int i = 0; i < this.iCount; ++i)
			{
				if (null == this.astInfo[i])
				{
					this.astInfo[i] = TPool.Get<t_RewardModeInfo>(t_RewardModeInfo.CLASS_ID);
				}
				
				iRet = this.astInfo[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
			}
			return iRet;
		}
		
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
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
		
		/// <summary>
		/// The loaded form does not use iCount to size the array: after the counters it always
		/// reads 20 element records. iCount is not range-checked here.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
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
			
		
			iRet = srcBuf.readUInt32(ref this.dwTotalcount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = srcBuf.readInt32(ref this.iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Grows the array to 20 slots when it is shorter, so the fixed 20-entry loop below
			// stays in bounds.
			if (this.astInfo.Length < 20)
			{
				this.astInfo = new t_RewardModeInfo[20];
				for (int i0 = 0; i0 < 20; ++i0)
				{
					if (null == this.astInfo[i0])
					{
						this.astInfo[i0] = TPool.Get<t_RewardModeInfo>(t_RewardModeInfo.CLASS_ID);
					}
				}
			}
			// Each element is loaded with its own load, which also calls disableEndian on the same
			// buffer.
			for (int i = 0; i < 20; ++i)
			{
				if (null == this.astInfo[i])
				{
					this.astInfo[i] = TPool.Get<t_RewardModeInfo>(t_RewardModeInfo.CLASS_ID);
				}
				
				iRet = this.astInfo[i].load(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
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
		
		/// <summary>
		/// Prints both counters and then each non-null element under an "[astInfo]" header with its
		/// index.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwTotalcount]", "{0:d}", this.dwTotalcount);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		    	return iRet;
		    }
		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		    	return iRet;
		    }
			// The same 0..20 check as pack, applied before indexing astInfo, so an out-of-range
			// count returns an error after the counters are printed.
			if (0 > this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (20 < this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < this.iCount; ++i)
			{
				// Null slots are skipped silently, so the printed list can have fewer entries than
				// iCount.
				if (null == this.astInfo[i])
				{
					continue;
				}
				
				iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astInfo]", i, true);
			    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {
			    	return iRet;
			    }
				// A negative indent is passed on unchanged rather than incremented, while a
				// non-negative indent nests the child one level deeper.
				if (0 > indent)
				{
					iRet = this.astInfo[i].visualize(ref destBuf, indent, separator);
				}
				else
				{
					iRet = this.astInfo[i].visualize(ref destBuf, indent + 1, separator);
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
		    if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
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
		
		#endregion
		
		
		public override int getClassId()
		{
			return CLASS_ID;
		}
		
		/// <summary>
		/// Resets both counters and returns each element to the pool. The array itself is kept,
		/// with null slots, for reuse by the next pack, unpack or load.
		/// </summary>
		protected override void onRelease()
		{
			dwTotalcount = 0;
			iCount = 0;
			if (null != this.astInfo)
			{
				for (int i = 0; i < this.astInfo.Length; ++i)
				{
					if (null != this.astInfo[i])
					{
						this.astInfo[i].release();
						this.astInfo[i] = null;
					}
				}
			}
		}

		protected override void onUse()
		{
		}

		/// <summary>
		/// dwTotalcount is carried and printed but not checked against iCount or the array anywhere
		/// in this class.
		/// </summary>
		public uint dwTotalcount;
		/// <summary>
		/// The number of meaningful astInfo entries for pack, unpack and visualize, limited to
		/// 0..20.
		/// </summary>
		public int iCount;
		public t_RewardModeInfo[] astInfo;
		public static int usereflection= 0;
		
	}
	
	/// <summary>
	/// A pair of history records, coin first and diamond second, with no fields of its own in the
	/// stream.
	/// </summary>
	public class RewardModeInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		/// <summary>
		/// Takes both children from the pool at construction, so pack and unpack can use them
		/// straight away.
		/// </summary>
		public RewardModeInfo ()
		{
			if (null == this.stCoinRewardModeInfo)
			{
				this.stCoinRewardModeInfo =TPool.Get<t_HistoryRewardRoundInfo>(t_HistoryRewardRoundInfo.CLASS_ID);
			}
			if (null == this.stDiamondRewardModeInfo)
			{
				this.stDiamondRewardModeInfo =TPool.Get<t_HistoryRewardRoundInfo>(t_HistoryRewardRoundInfo.CLASS_ID);
			}
		}
		public static readonly int CLASS_ID = 45;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		
		#region tsf4g_csharp_interface 成员
		
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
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
		
		/// <summary>
		/// Packs the coin record and then the diamond record with the same cutVer. A failure in the
		/// coin record stops the call before any diamond bytes are written.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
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
			
		
			// The output is the coin record's counters and entries followed directly by the
			// diamond record's, with no separator, so the reader relies on each record's own
			// iCount to find the boundary.
			iRet = this.stCoinRewardModeInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = this.stDiamondRewardModeInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}
		
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		
		/// <summary>
		/// Reads into the existing child objects in the same coin-then-diamond order; it does not
		/// create new children.
		/// </summary>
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
			
		
			iRet = this.stCoinRewardModeInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = this.stDiamondRewardModeInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}
		
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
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
		
		/// <summary>
		/// Calls disableEndian and then the children's load, which read their element lists in the
		/// fixed 20-entry form.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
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
			
		
			iRet = this.stCoinRewardModeInfo.load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = this.stDiamondRewardModeInfo.load(ref srcBuf, cutVer);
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
		
		/// <summary>
		/// Prints a header line for each child and then the child's own fields, nested one level
		/// deeper unless indent is negative.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCoinRewardModeInfo]", true);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		    	return iRet;
		    }
			if (0 > indent)
			{
				iRet = this.stCoinRewardModeInfo.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = this.stCoinRewardModeInfo.visualize(ref destBuf, indent + 1, separator);
			}
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		    	return iRet;
		    }
		    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stDiamondRewardModeInfo]", true);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		    	return iRet;
		    }
			if (0 > indent)
			{
				iRet = this.stDiamondRewardModeInfo.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = this.stDiamondRewardModeInfo.visualize(ref destBuf, indent + 1, separator);
			}
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
		    	return iRet;
		    }
			return iRet;
		}
		
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
		    if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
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
		
		#endregion
		
		
		public override int getClassId()
		{
			return CLASS_ID;
		}
		
		/// <summary>
		/// Returns both children to the pool and nulls the references, so this instance has no
		/// children until onUse runs again.
		/// </summary>
		protected override void onRelease()
		{
			if (null != this.stCoinRewardModeInfo)
			{
				this.stCoinRewardModeInfo.release();
				this.stCoinRewardModeInfo = null;
			}
			if (null != this.stDiamondRewardModeInfo)
			{
				this.stDiamondRewardModeInfo.release();
				this.stDiamondRewardModeInfo = null;
			}
		}

		/// <summary>
		/// Gets the children again after onRelease has nulled them. The null checks keep children
		/// already set, such as those created by the constructor.
		/// </summary>
		protected override void onUse()
		{
			if (null == this.stCoinRewardModeInfo)
			{
				this.stCoinRewardModeInfo =TPool.Get<t_HistoryRewardRoundInfo>(t_HistoryRewardRoundInfo.CLASS_ID);
			}
			if (null == this.stDiamondRewardModeInfo)
			{
				this.stDiamondRewardModeInfo =TPool.Get<t_HistoryRewardRoundInfo>(t_HistoryRewardRoundInfo.CLASS_ID);
			}
		}

		/// <summary>
		/// Both fields share the t_HistoryRewardRoundInfo type, and only their order in pack,
		/// unpack and load tells coin data from diamond data in the stream.
		/// </summary>
		public t_HistoryRewardRoundInfo stCoinRewardModeInfo;
		public t_HistoryRewardRoundInfo stDiamondRewardModeInfo;
		public static int usereflection= 0;
		
	}
}
