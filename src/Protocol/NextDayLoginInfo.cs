/*
 * Holds one next-day login reward record and converts it to and from the TDR binary format: pack
 * writes it, unpack reads it back, load reads a fixed-size layout, and visualize prints it as
 * text. The field order is iSubId, iAwardCount, that many AttrItem records, iChoosedIdx,
 * iLastAwardCount, that many AttrItem records, iLastIdx, then stToGetAward. Every method walks the
 * fields in that order and stops at the first error code. AttrItem children come from TPool, and
 * onRelease and onUse hand them back and take them again. Because of that, array slots can be null
 * between uses, and construct, pack, unpack and load refill null slots before touching them.
 */
using tsf4g_tdr_csharp;
using Protocol;
namespace Protocol 
{
public class NextDayLoginInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Both arrays start with three empty slots. Only stToGetAward is taken from the pool here;
	/// construct, pack, unpack or load fill the array slots later.
	/// </summary>
	public  NextDayLoginInfo()
	{
		//array initialize
		this.astAwards = new AttrItem[3];
		//array initialize
		this.astLastAwards = new AttrItem[3];
		//struct initialize
		if( null == this.stToGetAward ) 
		{
			this.stToGetAward = TPool.Get<AttrItem>(AttrItem.CLASS_ID );
		}
	}

	public static readonly int CLASS_ID = 67;
	/// <summary>
	/// These versions bound the cutVer accepted by the serializers. A cutVer of 0 or above
	/// CURRVERSION (55) is treated as CURRVERSION, and one below BASEVERSION is refused.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 55;

	/// <summary>
	/// Zeroes every int and makes all three slots of each array hold a constructed AttrItem, taking
	/// missing ones from the pool. The first failing child construct is returned at once, and later
	/// slots are left as they were.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		this.iSubId = 0;
		this.iAwardCount = 0;
		for( int i=0; i<3; i++)
		{
			if (null == this.astAwards[i])
			{
				this.astAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}
			iRet = this.astAwards[i].construct();
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
		}
		this.iChoosedIdx = 0;
		this.iLastAwardCount = 0;
		for( int i=0; i<3; i++)
		{
			if (null == this.astLastAwards[i])
			{
				this.astLastAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}
			iRet = this.astLastAwards[i].construct();
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
		}
		this.iLastIdx = 0;
		iRet = this.stToGetAward.construct();
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}
		return iRet;
	}

	/// <summary>
	/// Wraps the caller's array in a pooled write buffer of size bytes. buffer and usedSize are
	/// replaced only on success, so after a failed pack usedSize keeps whatever value the caller
	/// passed in.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
		TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
		if (iRet == TdrError.ErrorType.TDR_NO_ERROR) 
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// Example: cutVer 0 or 100 becomes 55, while cutVer 20 stays 20 and is passed on unchanged
		// to every child pack.
		if ( 0 == cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}

		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = destBuf.writeInt32( this.iSubId );
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}

		// The count is written before it is range-checked. So a count outside 0..3 returns an
		// error after iSubId and the count are already in destBuf.
		iRet = destBuf.writeInt32( this.iAwardCount );
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}
		if( 0 > this.iAwardCount )
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if( 3 < this.iAwardCount )
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// Guards against astAwards having been replaced by a shorter array; pack never grows the
		// array, unlike unpack.
		if( this.astAwards.Length < this.iAwardCount )
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}
		// Only the first iAwardCount items are written; for example, a count of 2 writes slots 0
		// and 1 and ignores slot 2. A null slot is first filled from the pool, and that pooled
		// item is what gets written.
		for( int i=0; i<this.iAwardCount; ++i )
		{
		if (null == this.astAwards[i])
		{
			this.astAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
		}
			iRet = this.astAwards[i].pack(ref destBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
		}
		iRet = destBuf.writeInt32( this.iChoosedIdx );
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}

		// The same write-then-check rule as iAwardCount applies here, to astLastAwards.
		iRet = destBuf.writeInt32( this.iLastAwardCount );
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}
		if( 0 > this.iLastAwardCount )
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if( 3 < this.iLastAwardCount )
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		if( this.astLastAwards.Length < this.iLastAwardCount )
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}
		for( int i=0; i<this.iLastAwardCount; ++i )
		{
		if (null == this.astLastAwards[i])
		{
			this.astLastAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
		}
			iRet = this.astLastAwards[i].pack(ref destBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
		}
		iRet = destBuf.writeInt32( this.iLastIdx );
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}
		// stToGetAward is always written and is not null-checked, so it must be present, as the
		// constructor and onUse arrange.
		iRet = this.stToGetAward.pack(ref destBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}
		return iRet;
	}

	/// <summary>
	/// Reads through a pooled buffer over the first size bytes. usedSize is set even when unpacking
	/// fails, showing how far reading got.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);	
		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{	
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ( 0 == cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}

		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32( ref this.iSubId );
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}

		iRet = srcBuf.readInt32( ref this.iAwardCount );
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}
		// A count read from the input must lie in 0..3. Anything else stops unpacking before any
		// AttrItem is read, and iAwardCount is left holding the bad value.
		if( 0 > this.iAwardCount )
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if( 3 < this.iAwardCount )
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// Grows the array only when it is shorter than the count. For example, an array of length
		// 1 with a count of 3 is replaced by a new length-3 array filled from the pool, and the
		// old array's items are not released here.
		if( this.astAwards.Length < this.iAwardCount )
		{
			this.astAwards = new AttrItem[this.iAwardCount];
			for( int i=0; i<this.iAwardCount; ++i )
			{
				if (null == this.astAwards[i]) 
				{
					this.astAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
			}
		}

		// Slots past iAwardCount keep whatever they held before, so the count, not the array
		// length, says which entries are valid.
		for( int i=0; i<this.iAwardCount; ++i )
		{
		if (null == this.astAwards[i])
		{
			this.astAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
		}
			iRet = this.astAwards[i].unpack(ref srcBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
		}
		iRet = srcBuf.readInt32( ref this.iChoosedIdx );
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}

		iRet = srcBuf.readInt32( ref this.iLastAwardCount );
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}
		if( 0 > this.iLastAwardCount )
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if( 3 < this.iLastAwardCount )
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		if( this.astLastAwards.Length < this.iLastAwardCount )
		{
			this.astLastAwards = new AttrItem[this.iLastAwardCount];
			for( int i=0; i<this.iLastAwardCount; ++i )
			{
				if (null == this.astLastAwards[i]) 
				{
					this.astLastAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
			}
		}

		for( int i=0; i<this.iLastAwardCount; ++i )
		{
		if (null == this.astLastAwards[i])
		{
			this.astLastAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
		}
			iRet = this.astLastAwards[i].unpack(ref srcBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
		}
		iRet = srcBuf.readInt32( ref this.iLastIdx );
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}
		// stToGetAward is read last and is assumed non-null, as in pack.
		iRet = this.stToGetAward.unpack(ref srcBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}	
		return iRet;
	}

	/// <summary>
	/// Byte-array wrapper for the fixed-layout load below. As with unpack, usedSize is set even on
	/// failure.
	/// </summary>
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);	
		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{	
		// Turns off the read buffer's endian handling before any field is read; the same buffer
		// object is then passed to every child load.
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ( 0 == cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}

		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32( ref this.iSubId );
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}

		// Unlike unpack, load does not check the counts and always reads all three slots of each
		// array, so the layout has a fixed size. For example, an iAwardCount of 1 still reads
		// three AttrItem records.
		iRet = srcBuf.readInt32( ref this.iAwardCount );
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}
		// Makes sure three slots exist before the fixed-count loop indexes them; the old array's
		// items are not released.
		if( this.astAwards.Length < 3 )
		{
			this.astAwards = new AttrItem[3];
			for( int i=0; i<3; ++i )
			{
				if (null == this.astAwards[i]) 
				{
					this.astAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
			}
		}

		for( int i=0; i<3; ++i )
		{
		if (null == this.astAwards[i])
		{
			this.astAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
		}
			iRet = this.astAwards[i].load(ref srcBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
		}
		iRet = srcBuf.readInt32( ref this.iChoosedIdx );
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}

		iRet = srcBuf.readInt32( ref this.iLastAwardCount );
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}
		if( this.astLastAwards.Length < 3 )
		{
			this.astLastAwards = new AttrItem[3];
			for( int i=0; i<3; ++i )
			{
				if (null == this.astLastAwards[i]) 
				{
					this.astLastAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
			}
		}

		for( int i=0; i<3; ++i )
		{
		if (null == this.astLastAwards[i])
		{
			this.astLastAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
		}
			iRet = this.astLastAwards[i].load(ref srcBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
		}
		iRet = srcBuf.readInt32( ref this.iLastIdx );
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}
		iRet = this.stToGetAward.load(ref srcBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}	
		return iRet;
	}
	/// <summary>
	/// Builds the text in a fresh visual buffer and returns it even when visualize stops with an
	/// error, so buffer may hold a partial dump.
	/// </summary>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);	
		buffer = destBuf.getVisualBuf();

		return iRet;
	}
	/// <summary>
	/// Prints each field as a labelled line. Child structures are indented one level deeper, unless
	/// indent is negative, in which case the negative value is passed down unchanged.
	/// </summary>
	public TdrError.ErrorType visualize( ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSubId]", "{0:d}", this.iSubId);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAwardCount]", "{0:d}", this.iAwardCount);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}
		// The range check comes after the count is printed, so an out-of-range count still appears
		// in the output before the error is returned.
		if( 0 > this.iAwardCount )
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if( 3 < this.iAwardCount )
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for( int i=0; i<this.iAwardCount; ++i )
		{
			// Null slots within the count are skipped without a line, so the dump can list fewer
			// items than iAwardCount says.
			if (null == this.astAwards[i])
			{
				continue;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astAwards]", i, true);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			if (0 > indent)
			{
				iRet = this.astAwards[i].visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = this.astAwards[i].visualize(ref destBuf, indent+1, separator);
			}
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
		}
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iChoosedIdx]", "{0:d}", this.iChoosedIdx);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLastAwardCount]", "{0:d}", this.iLastAwardCount);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}
		if( 0 > this.iLastAwardCount )
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if( 3 < this.iLastAwardCount )
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for( int i=0; i<this.iLastAwardCount; ++i )
		{
			if (null == this.astLastAwards[i])
			{
				continue;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astLastAwards]", i, true);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			if (0 > indent)
			{
				iRet = this.astLastAwards[i].visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = this.astLastAwards[i].visualize(ref destBuf, indent+1, separator);
			}
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
		}
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLastIdx]", "{0:d}", this.iLastIdx);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}
		// stToGetAward gets a header line with no index, followed by its own fields.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stToGetAward]", true);
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}
		if (0 > indent)
		{
			iRet = this.stToGetAward.visualize(ref destBuf, indent, separator);
		}
		else
		{
			iRet = this.stToGetAward.visualize(ref destBuf, indent+1, separator);
		}
		if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
		{
			return iRet;
		}
		return iRet;
	}

	/// <summary>
	/// Checks the buffer length, then defers to the overload below, which does not read the buffer.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if( 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);	

		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{	
		// Always reports that no size information is defined for this type.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	//============= Common Function Definition
	public static int usereflection;

	public override int getClassId()
	{
		return CLASS_ID;
	}
	//============= End Common Function Definition


	//============= Accessor
	public int iSubId;	
	public int iAwardCount;	
	public AttrItem[] astAwards;
	public int iChoosedIdx;	
	public int iLastAwardCount;	
	public AttrItem[] astLastAwards;
	public int iLastIdx;	
	public AttrItem stToGetAward;
	//============= End Accessor

	//============= virtual function
	protected override void onRelease()
	{
		// Release hook: zeroes the ints, releases each non-null AttrItem and clears its slot, and
		// drops stToGetAward. The arrays themselves are kept, so a reused object has empty slots
		// until construct, pack, unpack or load refill them.
		this.iSubId = 0;
		this.iAwardCount = 0;
		if (null != this.astAwards)
		{
			for( int i=0; i<this.astAwards.Length; i++)
			{
				if (null != this.astAwards[i])
				{
					this.astAwards[i].release();
					this.astAwards[i]=null;
				}
			}
		}
		this.iChoosedIdx = 0;
		this.iLastAwardCount = 0;
		if (null != this.astLastAwards)
		{
			for( int i=0; i<this.astLastAwards.Length; i++)
			{
				if (null != this.astLastAwards[i])
				{
					this.astLastAwards[i].release();
					this.astLastAwards[i]=null;
				}
			}
		}
		this.iLastIdx = 0;
		if (null != this.stToGetAward)
		{
			this.stToGetAward.release();
			this.stToGetAward = null;
		}
	}

	protected override void onUse()
	{
		// Reuse hook. It restores only stToGetAward, the one child that pack, unpack and load use
		// without a null check.
		if (null == this.stToGetAward)
		{
			this.stToGetAward = TPool.Get<AttrItem>(AttrItem.CLASS_ID );
		}
	}

	//============= End virtual function

}
}
