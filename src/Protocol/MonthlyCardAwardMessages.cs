/*
 * Serializes two TDR message types, each built around counted arrays of at most six AttrItem
 * entries. The byte-array overloads of pack, unpack and load wrap the caller's buffer in a
 * TdrWriteBuf or TdrReadBuf from TPool and delegate to the buffer overloads. Those overloads clamp
 * cutVer, then walk the fields in a fixed order and pass cutVer to each nested AttrItem, stopping
 * at the first non-success code. unpack honours each count, while load reads the count and then
 * all six slots. construct and onRelease reset the fields, and onRelease also releases every held
 * AttrItem and empties its slot.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
/// <summary>
/// Carries one counted list of up to six AttrItem entries; on the wire it is a 4-byte count
/// followed by that many AttrItem encodings.
/// </summary>
public class CSRecvMonthlyCardPayAwardRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public static readonly int CLASS_ID = 847;
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 55;
	/// <summary>
	/// Allocates six empty slots only; construct, pack or unpack fill a slot with an AttrItem from
	/// TPool the first time it is needed.
	/// </summary>
	public CSRecvMonthlyCardPayAwardRes() {
		astAttachments = new AttrItem[6];
		
	}
	
	/// <summary>
	/// The constructor only allocates the array; an empty slot is filled from the pool first.
	/// </summary>
	public TdrError.ErrorType construct() {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
		this.iAttachCount = 0;
		// All six slots are constructed, not just iAttachCount of them; on the first failing item
		// its code is returned and later slots are left unconstructed.
		for( int i=0; i<6; ++i ) 
		{
			if (this.astAttachments[i] == null)
			{
				this.astAttachments[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}
			ret = this.astAttachments[i].construct();
			if( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
		
		return ret;
	}
	/// <summary>
	/// buffer and usedSize are updated only on success; on any error both keep the caller's values.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		
		TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
	
		if ( ret == TdrError.ErrorType.TDR_NO_ERROR )
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return ret;
		
	}
	
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0 or above CURRVERSION means "newest": for example 0 or 60 becomes 55, while
		// 30 stays 30 and is passed on to every AttrItem.
		if( 0 == cutVer || CURRVERSION < cutVer ) 
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		// The count is written before it is range-checked, so when a check below fails, the four
		// count bytes are already in destBuf.
		ret = destBuf.writeInt32(this.iAttachCount);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
		
		
		if (0 > this.iAttachCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (6 < this.iAttachCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		

		// This check fails only if astAttachments was replaced by an array shorter than the count,
		// because the constructor allocates six slots and the count is capped at 6 above.
		if (this.astAttachments.Length < this.iAttachCount)
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}
		// Only the first iAttachCount slots are encoded; with a count of 2, the output is the
		// count followed by slots 0 and 1, and slots 2 to 5 are ignored. A null slot inside that
		// range gets a fresh item from TPool and is packed.
		for( int i=0; i<this.iAttachCount; ++i ) 
		{
			if (this.astAttachments[i] == null)
			{
				this.astAttachments[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}

			ret = this.astAttachments[i].pack(ref destBuf, cutVer);
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
		}
		
		return ret;
	}
	
	/// <summary>
	/// usedSize is set even when unpacking fails, so it shows how far reading got before the error.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		
		TdrError.ErrorType ret = this.unpack( ref srcBuf, cutVer);
	
		usedSize = srcBuf.getUsedSize();
		return ret;
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0 == cutVer || CURRVERSION < cutVer ) 
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		// The count is read into the field before validation, so after a range error iAttachCount
		// holds the rejected value.
		ret = srcBuf.readInt32(ref this.iAttachCount);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
		
		
		if (0 > this.iAttachCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (6 < this.iAttachCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		

		// If the current array is too short for the count, it is replaced by one of exactly
		// iAttachCount slots, each filled from TPool; the old array's items are not released here.
		if (this.astAttachments.Length < this.iAttachCount)
		{

			this.astAttachments = new AttrItem[this.iAttachCount];

			for (int i = 0; i < this.iAttachCount; ++i)
			{
				if (this.astAttachments[i] == null)
				{
					this.astAttachments[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
			}
		}
		// Each of the first iAttachCount slots decodes itself in turn from the shared srcBuf, so
		// the items must follow the count in order.
		for( int i=0; i<this.iAttachCount; ++i ) 
		{
			if (this.astAttachments[i] == null)
			{
				this.astAttachments[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}

			ret = this.astAttachments[i].unpack(ref srcBuf, cutVer);
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
		}
		
		return ret;
	}
	
	/// <summary>
	/// Same wrapper shape as unpack: the read position is reported through usedSize whether or not
	/// load succeeds.
	/// </summary>
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		
		TdrError.ErrorType ret =this.load(ref srcBuf, cutVer);
	
		usedSize = srcBuf.getUsedSize();
		return ret;
	}
	
	/// <summary>
	/// Unlike unpack, the layout here is fixed: the count is stored as read, without range checks,
	/// and then all six slots are loaded regardless of its value.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		srcBuf.disableEndian();
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0 == cutVer || CURRVERSION < cutVer ) 
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		ret = srcBuf.readInt32(ref this.iAttachCount);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		

		// Ensures all six slots exist before the fixed six-item read; an array of six or more is
		// kept as it is.
		if (this.astAttachments.Length < 6)
		{

			this.astAttachments = new AttrItem[6];

			for (int i = 0; i < 6; ++i)
			{
				if (this.astAttachments[i] == null)
				{
					this.astAttachments[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
			}
		}
		for( int i=0; i<6; ++i ) 
		{
			if (this.astAttachments[i] == null)
			{
				this.astAttachments[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}
			ret = this.astAttachments[i].load(ref srcBuf, cutVer);
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
		
		return ret;
	}
	/// <summary>
	/// Renders the message into a fresh TdrVisualBuf and returns its text through buffer, even if
	/// rendering stopped on an error.
	/// </summary>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
		TdrVisualBuf destBuf = new TdrVisualBuf();
		
		TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
		
		buffer = destBuf.getVisualBuf();
		return ret;
	}
	
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// The count is printed before it is validated, so the output of a failed call still shows
		// the bad count.
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAttachCount]", "{0:d}", this.iAttachCount);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		
		if (0 > this.iAttachCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (6 < this.iAttachCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for( int i=0; i<this.iAttachCount; ++i ) 
		{
			// Null slots within the count are skipped silently rather than printed.
			if (null == this.astAttachments[i])
			{
				continue;
			}

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astAttachments]", i, true);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// A negative indent is passed to nested items unchanged; otherwise each nesting level
			// adds one, so top-level indent 2 prints items at 3.
			if (0 > indent)
			{
				ret = this.astAttachments[i].visualize(ref destBuf, indent, separator);
			}
			else
			{
				ret = this.astAttachments[i].visualize(ref destBuf, indent + 1, separator);
			}
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

		}
		return ret;
	}
	
	/// <summary>
	/// Only the buffer bounds are checked here; apart from that case, the result is whatever the
	/// buffer overload returns.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
		if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = this.getSizeInfo( srcBuf, ref sizeInfo);
		return ret;
	}

	
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
		// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for any input and leaves sizeInfo untouched.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	/// <summary>
	/// Number of leading astAttachments entries that pack, unpack and visualize use; they accept 0
	/// to 6.
	/// </summary>
	public int iAttachCount;
	public AttrItem[] astAttachments = null;

	/// <summary>
	/// Returns the same value that TPool.Get callers pass for this type, as AttrItem.CLASS_ID is
	/// passed for items.
	/// </summary>
	public override int getClassId()
	{
		return CLASS_ID;
	}


	public static int usereflection = 0;

	protected override void onRelease()
	{
		this.iAttachCount = 0;
		
		// Each held AttrItem is released and its slot nulled, so later use obtains new items from
		// TPool, while the array itself stays allocated.
		if( null != this.astAttachments )
		{
			for( int i=0;i<this.astAttachments.Length;++i )
			{
				if (null != this.astAttachments[i])
				{
					this.astAttachments[i].release();
					this.astAttachments[i] = null;
				}
				
			}
		}
		
	}

	protected override void onUse()
	{

	}
}
/// <summary>
/// Carries two counted AttrItem lists followed by four scalar fields, encoded in this order: daily
/// count, daily items, pay count, pay items, llExpired, chCanRecvDailyAward, chCanRecvPayAward,
/// chCanPayResume.
/// </summary>
public class CSMonthlyCardAwardInfoNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public static readonly int CLASS_ID = 848;
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 55;
	/// <summary>
	/// Both arrays start with six empty slots, matching the cap of 6 that every count check
	/// enforces.
	/// </summary>
	public CSMonthlyCardAwardInfoNtf() {
		astDailyAward = new AttrItem[6];
		astPayAward = new AttrItem[6];
		
	}
	
	public TdrError.ErrorType construct() {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
		// Each list is reset and all six of its slots are constructed; a failure in astDailyAward
		// returns before astPayAward or the scalar fields are reset.
		this.iDailyAwardCount = 0;
		for( int i=0; i<6; ++i ) 
		{
			if (this.astDailyAward[i] == null)
			{
				this.astDailyAward[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}
			ret = this.astDailyAward[i].construct();
			if( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
		
		this.iPayAwardCount = 0;
		for( int i=0; i<6; ++i ) 
		{
			if (this.astPayAward[i] == null)
			{
				this.astPayAward[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}
			ret = this.astPayAward[i].construct();
			if( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
		
		this.llExpired = 0;
		this.chCanRecvDailyAward = 0;
		this.chCanRecvPayAward = 0;
		this.chCanPayResume = 0;
		
		return ret;
	}
	/// <summary>
	/// As in the other wrapper, buffer and usedSize change only on success.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		
		TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
	
		if ( ret == TdrError.ErrorType.TDR_NO_ERROR )
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return ret;
		
	}
	
	/// <summary>
	/// With one daily item and no pay items, the output is 4 count bytes, one AttrItem, 4 more
	/// count bytes, then 8 bytes for llExpired and 3 single bytes: 19 bytes plus the item.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0 == cutVer || CURRVERSION < cutVer ) 
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		ret = destBuf.writeInt32(this.iDailyAwardCount);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
		
		
		if (0 > this.iDailyAwardCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (6 < this.iDailyAwardCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		

		// Reached only when astDailyAward was replaced by a shorter array, because the count was
		// just capped at 6.
		if (this.astDailyAward.Length < this.iDailyAwardCount)
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}
		for( int i=0; i<this.iDailyAwardCount; ++i ) 
		{
			if (this.astDailyAward[i] == null)
			{
				this.astDailyAward[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}

			ret = this.astDailyAward[i].pack(ref destBuf, cutVer);
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
		}
		
		// The pay list is written only after the whole daily list succeeded, so an error there
		// leaves a partially written buffer.
		ret = destBuf.writeInt32(this.iPayAwardCount);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
		
		
		if (0 > this.iPayAwardCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (6 < this.iPayAwardCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		

		if (this.astPayAward.Length < this.iPayAwardCount)
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}
		for( int i=0; i<this.iPayAwardCount; ++i ) 
		{
			if (this.astPayAward[i] == null)
			{
				this.astPayAward[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}

			ret = this.astPayAward[i].pack(ref destBuf, cutVer);
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
		}
		
		// The scalar fields follow the two lists and have no validation; their values are written
		// as they are.
		ret = destBuf.writeInt64(this.llExpired);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
		
		ret = destBuf.writeInt8(this.chCanRecvDailyAward);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
		
		ret = destBuf.writeInt8(this.chCanRecvPayAward);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
		
		ret = destBuf.writeInt8(this.chCanPayResume);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
		
		return ret;
	}
	
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		
		TdrError.ErrorType ret = this.unpack( ref srcBuf, cutVer);
	
		usedSize = srcBuf.getUsedSize();
		return ret;
	}
	
	/// <summary>
	/// Fields are read in the same order pack writes them; any read error returns at once and
	/// leaves later fields holding their previous values.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0 == cutVer || CURRVERSION < cutVer ) 
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		ret = srcBuf.readInt32(ref this.iDailyAwardCount);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
		
		
		if (0 > this.iDailyAwardCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (6 < this.iDailyAwardCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		

		if (this.astDailyAward.Length < this.iDailyAwardCount)
		{

			// Replacement array is sized exactly to the count, for example 3 slots for a count of
			// 3, instead of the six the constructor allocates.
			this.astDailyAward = new AttrItem[this.iDailyAwardCount];

			for (int i = 0; i < this.iDailyAwardCount; ++i)
			{
				if (this.astDailyAward[i] == null)
				{
					this.astDailyAward[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
			}
		}
		for( int i=0; i<this.iDailyAwardCount; ++i ) 
		{
			if (this.astDailyAward[i] == null)
			{
				this.astDailyAward[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}

			ret = this.astDailyAward[i].unpack(ref srcBuf, cutVer);
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
		}
		
		// The pay count is read right after the last daily item, so a wrong daily count shifts
		// every field that follows.
		ret = srcBuf.readInt32(ref this.iPayAwardCount);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
		
		
		if (0 > this.iPayAwardCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (6 < this.iPayAwardCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		

		// Same growth rule as for astDailyAward: only a shorter array is replaced, and items in
		// the old array are not released.
		if (this.astPayAward.Length < this.iPayAwardCount)
		{

			this.astPayAward = new AttrItem[this.iPayAwardCount];

			for (int i = 0; i < this.iPayAwardCount; ++i)
			{
				if (this.astPayAward[i] == null)
				{
					this.astPayAward[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
			}
		}
		for( int i=0; i<this.iPayAwardCount; ++i ) 
		{
			if (this.astPayAward[i] == null)
			{
				this.astPayAward[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}

			ret = this.astPayAward[i].unpack(ref srcBuf, cutVer);
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
		}
		
		// The three sbyte fields are read one byte each after the 8-byte llExpired.
		ret = srcBuf.readInt64(ref this.llExpired);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
		
		ret = srcBuf.readInt8(ref this.chCanRecvDailyAward);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
		
		ret = srcBuf.readInt8(ref this.chCanRecvPayAward);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
		
		ret = srcBuf.readInt8(ref this.chCanPayResume);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
		
		return ret;
	}
	
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		
		TdrError.ErrorType ret =this.load(ref srcBuf, cutVer);
	
		usedSize = srcBuf.getUsedSize();
		return ret;
	}
	
	/// <summary>
	/// Fixed layout: each count is followed by all six slots of its list, whatever the count says,
	/// and neither count is range-checked here.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		srcBuf.disableEndian();
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0 == cutVer || CURRVERSION < cutVer ) 
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		ret = srcBuf.readInt32(ref this.iDailyAwardCount);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		

		// Guarantees six daily slots before the fixed six-item read; a longer array is reused
		// unchanged.
		if (this.astDailyAward.Length < 6)
		{

			this.astDailyAward = new AttrItem[6];

			for (int i = 0; i < 6; ++i)
			{
				if (this.astDailyAward[i] == null)
				{
					this.astDailyAward[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
			}
		}
		for( int i=0; i<6; ++i ) 
		{
			if (this.astDailyAward[i] == null)
			{
				this.astDailyAward[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}
			ret = this.astDailyAward[i].load(ref srcBuf, cutVer);
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
		
		// The pay count comes right after the sixth daily slot, because load always reads six
		// daily items.
		ret = srcBuf.readInt32(ref this.iPayAwardCount);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		

		// Guarantees six pay slots, mirroring the daily list, before the fixed six-item read.
		if (this.astPayAward.Length < 6)
		{

			this.astPayAward = new AttrItem[6];

			for (int i = 0; i < 6; ++i)
			{
				if (this.astPayAward[i] == null)
				{
					this.astPayAward[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
			}
		}
		for( int i=0; i<6; ++i ) 
		{
			if (this.astPayAward[i] == null)
			{
				this.astPayAward[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}
			ret = this.astPayAward[i].load(ref srcBuf, cutVer);
			if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}
		
		// After both six-slot lists come the 8-byte llExpired and the three single-byte fields, in
		// the same order as in unpack.
		ret = srcBuf.readInt64(ref this.llExpired);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		ret = srcBuf.readInt8(ref this.chCanRecvDailyAward);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		ret = srcBuf.readInt8(ref this.chCanRecvPayAward);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		ret = srcBuf.readInt8(ref this.chCanPayResume);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		return ret;
	}
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
		TdrVisualBuf destBuf = new TdrVisualBuf();
		
		TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
		
		buffer = destBuf.getVisualBuf();
		return ret;
	}
	
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// Each count is printed, then range-checked, then followed by its non-null items, so a bad
		// daily count stops output before the pay list.
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDailyAwardCount]", "{0:d}", this.iDailyAwardCount);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		
		if (0 > this.iDailyAwardCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (6 < this.iDailyAwardCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for( int i=0; i<this.iDailyAwardCount; ++i ) 
		{
			if (null == this.astDailyAward[i])
			{
				continue;
			}

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astDailyAward]", i, true);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// Nested items get indent + 1 unless indent is negative, which is passed through
			// unchanged.
			if (0 > indent)
			{
				ret = this.astDailyAward[i].visualize(ref destBuf, indent, separator);
			}
			else
			{
				ret = this.astDailyAward[i].visualize(ref destBuf, indent + 1, separator);
			}
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPayAwardCount]", "{0:d}", this.iPayAwardCount);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		
		if (0 > this.iPayAwardCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (6 < this.iPayAwardCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for( int i=0; i<this.iPayAwardCount; ++i ) 
		{
			if (null == this.astPayAward[i])
			{
				continue;
			}

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astPayAward]", i, true);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			if (0 > indent)
			{
				ret = this.astPayAward[i].visualize(ref destBuf, indent, separator);
			}
			else
			{
				ret = this.astPayAward[i].visualize(ref destBuf, indent + 1, separator);
			}
			
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llExpired]", "{0:d}", this.llExpired);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		// The sbyte fields are shown as two hex digits, so 1 prints as 0x01 and -1 as 0xff.
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chCanRecvDailyAward]", "0x{0:x2}", this.chCanRecvDailyAward);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chCanRecvPayAward]", "0x{0:x2}", this.chCanRecvPayAward);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chCanPayResume]", "0x{0:x2}", this.chCanPayResume);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		return ret;
	}
	
	/// <summary>
	/// The buffer is bounds-checked without a null check before delegating.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
		if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = this.getSizeInfo( srcBuf, ref sizeInfo);
		return ret;
	}

	
	/// <summary>
	/// Gives TDR_ERR_HAVE_NOT_SET_SIZEINFO for any buffer and never writes sizeInfo.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	/// <summary>
	/// Count of leading astDailyAward entries that pack, unpack and visualize use; they require 0
	/// to 6.
	/// </summary>
	public int iDailyAwardCount;
	public AttrItem[] astDailyAward = null;
	/// <summary>
	/// Count of leading astPayAward entries, under the same 0 to 6 rule as iDailyAwardCount.
	/// </summary>
	public int iPayAwardCount;
	public AttrItem[] astPayAward = null;
	public long llExpired;
	public sbyte chCanRecvDailyAward;
	public sbyte chCanRecvPayAward;
	public sbyte chCanPayResume;

	public override int getClassId()
	{
		return CLASS_ID;
	}


	public static int usereflection = 0;

	/// <summary>
	/// Both lists release their held items and null the slots, then the scalars return to 0,
	/// matching the values construct sets.
	/// </summary>
	protected override void onRelease()
	{
		this.iDailyAwardCount = 0;
		
		if( null != this.astDailyAward )
		{
			for( int i=0;i<this.astDailyAward.Length;++i )
			{
				if (null != this.astDailyAward[i])
				{
					this.astDailyAward[i].release();
					this.astDailyAward[i] = null;
				}
				
			}
		}
		this.iPayAwardCount = 0;
		
		if( null != this.astPayAward )
		{
			for( int i=0;i<this.astPayAward.Length;++i )
			{
				if (null != this.astPayAward[i])
				{
					this.astPayAward[i].release();
					this.astPayAward[i] = null;
				}
				
			}
		}
		this.llExpired = 0;
		this.chCanRecvDailyAward = 0;
		this.chCanRecvPayAward = 0;
		this.chCanPayResume = 0;
	}

	protected override void onUse()
	{

	}
}

}
