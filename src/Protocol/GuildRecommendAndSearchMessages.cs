/*
 * Serializes three guild messages to and from TDR buffers: a recommendation list of up to twenty
 * guilds, a search request carrying one guild ID, and a search result carrying one guild. Each
 * class follows the same cycle. construct fills defaults, pack and unpack or load move fields
 * through a write or read buffer, and visualize prints them. onRelease hands nested GuildInfo
 * objects back to the pool and clears the fields. Every byte-array entry point checks the buffer,
 * wraps it in a pooled buffer object and delegates to the overload that does the field work, so
 * nested GuildInfo calls advance one shared cursor.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
//////////////////////////////////////////////////////////////////
public class CSGuildRecommendRes : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, 
		tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
	/// <summary>
	/// The array has twenty slots but none are filled here; construct fills any empty slot from the
	/// pool before calling into it.
	/// </summary>
	public CSGuildRecommendRes ()
	{
		astGuildInfo = new GuildInfo[20];
	}
	/// <summary>
	/// Number of leading astGuildInfo entries that pack, unpack and visualize use. pack, unpack and
	/// visualize reject a value below 0 or above 20, while load reads it without a range check.
	/// </summary>
	public int iGuildCnt; /*0 <= 返回推荐的帮派个数 <= 20*/
	/// <summary>
	/// Starts at twenty slots from the constructor. load replaces it with a twenty-slot array if it
	/// is shorter, and unpack replaces it with one of exactly iGuildCnt slots if it is shorter than
	/// the count.
	/// </summary>
	public GuildInfo[] astGuildInfo; /*工会信息*/
	/// <summary>
	/// GuildInfo.CLASS_ID, not this value, is the key passed to TPool.Get when nested entries are
	/// created.
	/// </summary>
	public static readonly int CLASS_ID = 697;
	public static readonly uint BASEVERSION = 1;
	/// <summary>
	/// Newest layout version. A cutVer of 0 or above 55 is clamped to 55, and the clamped value is
	/// forwarded to every nested GuildInfo call.
	/// </summary>
	public static readonly uint CURRVERSION = 55;
	public override int getClassId() {return CLASS_ID;}
//CSGuildRecommendRes
/*construct dynamic memory with default value*/
public TdrError.ErrorType construct()
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	// Resets the count to zero but still constructs all twenty slots, so a later pack with a
	// nonzero count finds defaulted entries. The loop stops at the first entry whose construct
	// fails, leaving later slots as they were.
	iGuildCnt = 0;

	for (int i = 0; i < 20; i++ )
	{
		if (null == astGuildInfo[i])
		{
			astGuildInfo[i] = TPool.Get<GuildInfo>(GuildInfo.CLASS_ID);
		}
		iRet = astGuildInfo[i].construct();
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
	}

	return iRet;
}

	/// <summary>
	/// Nothing is prepared on reuse; construct, pack and unpack refill empty slots when they reach
	/// them.
	/// </summary>
	protected override void onUse()
	{
	}

	protected override void onRelease()
	{
		iGuildCnt = 0;

		if ( null != astGuildInfo)
		{
			// Each non-null entry is released and its slot set to null, so the next construct,
			// pack or unpack takes a fresh GuildInfo from the pool rather than touching a released
			// one.
			for (int i = 0; i < astGuildInfo.Length; i++ )
			{
				if (null != astGuildInfo[i])
				{
					astGuildInfo[i].release();
					astGuildInfo[i] = null;
				}
			}
		}
	}

	public static int usereflection;

/* ---------------------------------------------------------*/
public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
{
	// size is the number of bytes the writer may use and must not exceed the buffer's length.
	if( null == buffer || 0 == buffer.GetLength(0) || buffer.GetLength(0) < size) 
	{
		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	}
    TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
	TdrError.ErrorType iRet = pack(ref destBuf,cutVer);
	if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
	{
		// Only on success are buffer and usedSize updated from the write buffer. On failure the
		// caller's values are left as they were.
		buffer = destBuf.getBeginPtr();
		usedSize = destBuf.getUsedSize();
	}
	
	return iRet;
}
public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
{
	 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

	// Example: a cutVer of 0 or 60 becomes 55, while a cutVer of 30 stays 30 and is what each
	// GuildInfo receives.
	if( cutVer == 0 || CURRVERSION < cutVer) 
	{
		cutVer = CURRVERSION;
	}
	// pack主版本小于当前类的最低版本
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}
	
	// The wire layout is a 32-bit count followed by that many GuildInfo records. With iGuildCnt 3,
	// only slots 0 to 2 are written and slots 3 to 19 are left out.
	iRet =  destBuf.writeInt32( iGuildCnt);
	if (iRet != 0)
		return iRet;
	if ( 0 > iGuildCnt) 
		return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;	
	if (20 < iGuildCnt)
		return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;	
	// Covers an array that unpack has shortened to the count it last read, which can hold fewer
	// than twenty slots.
	if (astGuildInfo.Length < iGuildCnt)
		return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
	for (int i = 0; i < iGuildCnt; i++)
	{
		// A slot emptied by onRelease without a later construct is refilled here, so the pack call
		// always has an object.
		if (null == astGuildInfo[i])
		{
			astGuildInfo[i] = TPool.Get<GuildInfo>(GuildInfo.CLASS_ID);
		}
		iRet = astGuildInfo[i].pack(ref destBuf,  cutVer);
		if (iRet != 0)
			return iRet;
	}
	return iRet;
}
/* ---------------------------------------------------------*/

public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
{
	if( null == buffer || 0 == buffer.GetLength(0) || buffer.GetLength(0) < size) 
	{
		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	}
    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
	TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
	// usedSize is set even when unpack fails, giving the bytes read up to the failure.
	usedSize = srcBuf.getUsedSize();
	return iRet;
}
public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
{
	 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
	if( cutVer == 0 || CURRVERSION < cutVer) 
	{
		cutVer = CURRVERSION;
	}
	// unpack主版本小于当前类的最低版本
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}

	
	// The count is range checked before any entry is read. A value of 21 stops with
	// TDR_ERR_REFER_SURPASS_COUNT and nothing further is consumed.
	iRet =  srcBuf.readInt32(ref  iGuildCnt);
	if (iRet != 0)
		return iRet;
	if ( 0 > iGuildCnt) 
		return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;	
	if (20 < iGuildCnt)
		return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;	
	// A longer array is kept as it is, and entries beyond the count keep their earlier contents.
	if (astGuildInfo.Length < iGuildCnt) {
		astGuildInfo = new GuildInfo[iGuildCnt];
		for (int i=0; i<iGuildCnt; ++i) {
			if (null == astGuildInfo[i])
			{
				astGuildInfo[i] = TPool.Get<GuildInfo>(GuildInfo.CLASS_ID);
			}
		}
	}
	for (int i = 0; i < iGuildCnt; i++)
	{
		if (null == astGuildInfo[i])
		{
			astGuildInfo[i] = TPool.Get<GuildInfo>(GuildInfo.CLASS_ID);
		}
		iRet = astGuildInfo[i].unpack(ref srcBuf,  cutVer);
		if (iRet != 0)
			return iRet;
	}
	return iRet;
}
/* ---------------------------------------------------------*/
public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
{
	if( null == buffer || 0 == buffer.GetLength(0) || buffer.GetLength(0) < size) 
	{
		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	}
    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
	TdrError.ErrorType iRet = load(ref srcBuf,cutVer);
	usedSize = srcBuf.getUsedSize();
	return iRet;
}
public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
{
	// load differs from unpack in two ways: it calls disableEndian on the read buffer first, and
	// it reads a fixed twenty entries whatever iGuildCnt holds.
	srcBuf.disableEndian();
	 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
	if( cutVer == 0 || CURRVERSION < cutVer) 
	{
		cutVer = CURRVERSION;
	}
	// load主版本小于当前类的最低版本
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}
	
	// The count is read but neither range checked nor used to limit how many entries follow.
	iRet =  srcBuf.readInt32(ref  iGuildCnt);
	if (iRet != 0)
		return iRet;
	// A shorter array, such as one left by unpack, is replaced by twenty pooled slots so the fixed
	// loop below stays in bounds.
	if (astGuildInfo.Length < 20) {
		astGuildInfo = new GuildInfo[20];
		for (int i=0; i<20; ++i) {
			if (null == astGuildInfo[i])
			{
				astGuildInfo[i] = TPool.Get<GuildInfo>(GuildInfo.CLASS_ID);
			}
		}
	}
	// An empty slot is refilled from the pool before it is read, so all twenty slots are filled.
	for (int i = 0; i < 20; i++)
	{
		if (null == astGuildInfo[i])
		{
			astGuildInfo[i] = TPool.Get<GuildInfo>(GuildInfo.CLASS_ID);
		}
		iRet =     astGuildInfo[i].load(ref srcBuf,  cutVer);
	if (iRet != 0)
		return iRet;
	}
	return iRet;
}
/* ---------------------------------------------------------*/
public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
{
	TdrVisualBuf visualBuf = new TdrVisualBuf();
	TdrError.ErrorType iRet = visualize( ref visualBuf,indent,separator);
	buffer = visualBuf.getVisualBuf();
	return iRet;
}
public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
{
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
	iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iGuildCnt]" , "{0:d}",iGuildCnt);
	if (iRet != 0)
		return iRet;
	// The same range checks as pack apply, but only after the count has been printed, so an
	// out-of-range count still appears in the output before the error is returned.
	if ( 0 > iGuildCnt) 
		return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;	
	if (20 < iGuildCnt)
		return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;	
	for (int i = 0; i < iGuildCnt; i++)
	{
		// Null slots within the count are skipped without any output.
		if ( null != astGuildInfo[i] )
		{
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[astGuildInfo]", i, true);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// A negative indent is passed down unchanged, while a non-negative one grows by one
			// per level. For example, indent 2 prints each entry's fields at 3.
			if (0 > indent)
			{
				iRet = astGuildInfo[i].visualize(ref destBuf, indent, separator);
			}
			else 
			{
				iRet = astGuildInfo[i].visualize(ref destBuf, indent+1, separator);
			}

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
	}
	return iRet;
}
    /* ---------------------------------------------------------*/
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if( 0 == buffer.GetLength(0) || buffer.GetLength(0) < size) 
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// Size info is not defined for this message, so this overload returns
		// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged. The byte-array overload
		// reaches it only after its buffer checks pass.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
}
//////////////////////////////////////////////////////////////////
public class CSGuildSearchReq : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, 
		tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
	public CSGuildSearchReq ()
	{
	}
	/// <summary>
	/// Guild ID to search for. This single 32-bit value is the whole message on the wire.
	/// </summary>
	public int iId; /*工会ID*/
	public static readonly int CLASS_ID = 698;
	public static readonly uint BASEVERSION = 1;
	/// <summary>
	/// With CURRVERSION 1, every cutVer resolves to 1. For example, 0 and 55 both pack as version
	/// 1.
	/// </summary>
	public static readonly uint CURRVERSION = 1;
	public override int getClassId() {return CLASS_ID;}
//CSGuildSearchReq
/*construct dynamic memory with default value*/
public TdrError.ErrorType construct()
{
	// There are no nested objects, so nothing is built and iId keeps whatever value it had; only
	// onRelease zeroes it.
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	return iRet;
}

	protected override void onUse()
	{
	}

	protected override void onRelease()
	{
		iId = 0;

	}

	public static int usereflection;

/* ---------------------------------------------------------*/
public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
{
	if( null == buffer || 0 == buffer.GetLength(0) || buffer.GetLength(0) < size) 
	{
		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	}
    TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
	TdrError.ErrorType iRet = pack(ref destBuf,cutVer);
	if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
	{
		buffer = destBuf.getBeginPtr();
		usedSize = destBuf.getUsedSize();
	}
	
	return iRet;
}
public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
{
	 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

	if( cutVer == 0 || CURRVERSION < cutVer) 
	{
		cutVer = CURRVERSION;
	}
	// pack主版本小于当前类的最低版本
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}
	
	// The four bytes of the ID are the entire payload, so usedSize is 4 on success.
	iRet =  destBuf.writeInt32( iId);
	if (iRet != 0)
		return iRet;
	return iRet;
}
/* ---------------------------------------------------------*/

public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
{
	if( null == buffer || 0 == buffer.GetLength(0) || buffer.GetLength(0) < size) 
	{
		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	}
    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
	TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
	usedSize = srcBuf.getUsedSize();
	return iRet;
}
public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
{
	 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
	if( cutVer == 0 || CURRVERSION < cutVer) 
	{
		cutVer = CURRVERSION;
	}
	// unpack主版本小于当前类的最低版本
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}

	
	iRet =  srcBuf.readInt32(ref  iId);
	if (iRet != 0)
		return iRet;
	return iRet;
}
/* ---------------------------------------------------------*/
public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
{
	if( null == buffer || 0 == buffer.GetLength(0) || buffer.GetLength(0) < size) 
	{
		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	}
    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
	TdrError.ErrorType iRet = load(ref srcBuf,cutVer);
	usedSize = srcBuf.getUsedSize();
	return iRet;
}
public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
{
	// This reads the same single field as unpack; the only difference is the disableEndian call
	// before reading.
	srcBuf.disableEndian();
	 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
	if( cutVer == 0 || CURRVERSION < cutVer) 
	{
		cutVer = CURRVERSION;
	}
	// load主版本小于当前类的最低版本
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}
	
	iRet =  srcBuf.readInt32(ref  iId);
	if (iRet != 0)
		return iRet;
	return iRet;
}
/* ---------------------------------------------------------*/
public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
{
	TdrVisualBuf visualBuf = new TdrVisualBuf();
	TdrError.ErrorType iRet = visualize( ref visualBuf,indent,separator);
	buffer = visualBuf.getVisualBuf();
	return iRet;
}
public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
{
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
	// Only the one field is printed, at the given indent, with no nested levels.
	iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iId]" , "{0:d}",iId);
	if (iRet != 0)
		return iRet;
	return iRet;
}
    /* ---------------------------------------------------------*/
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if( 0 == buffer.GetLength(0) || buffer.GetLength(0) < size) 
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// This always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
}
//////////////////////////////////////////////////////////////////
public class CSGuildSearchRes : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, 
		tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
	public CSGuildSearchRes ()
	{
		// The field starts null, so the constructor takes a GuildInfo from the pool. construct,
		// pack, unpack, load and visualize then call into it without a null check.
		if (null == stGuildInfo)
		{
			stGuildInfo = TPool.Get<GuildInfo>(GuildInfo.CLASS_ID);
		}
	}
	/// <summary>
	/// Filled by the constructor and by onUse, cleared by onRelease. Every serializing method
	/// assumes it is set.
	/// </summary>
	public GuildInfo stGuildInfo; /*查询的工会信息*/
	public static readonly int CLASS_ID = 699;
	public static readonly uint BASEVERSION = 1;
	/// <summary>
	/// This class clamps cutVer to 55 first, and the clamped value is what GuildInfo receives.
	/// </summary>
	public static readonly uint CURRVERSION = 55;
	public override int getClassId() {return CLASS_ID;}
//CSGuildSearchRes
/*construct dynamic memory with default value*/
public TdrError.ErrorType construct()
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

	// construct only delegates to the nested guild and returns its error, if any.
	iRet = stGuildInfo.construct();
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}

	return iRet;
}

	protected override void onUse()
	{
		// Refills the field that onRelease cleared when the object is used again, restoring what
		// the other methods rely on.
		if (null == stGuildInfo)
		{
			stGuildInfo = TPool.Get<GuildInfo>(GuildInfo.CLASS_ID);
		}
	}

	protected override void onRelease()
	{
		// Returns the nested GuildInfo to the pool and drops the reference, so the released
		// message holds no pooled object.
		if ( null != stGuildInfo)
		{
			stGuildInfo.release();
			stGuildInfo = null;
		}
	}

	public static int usereflection;

/* ---------------------------------------------------------*/
public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
{
	if( null == buffer || 0 == buffer.GetLength(0) || buffer.GetLength(0) < size) 
	{
		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	}
    TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
	TdrError.ErrorType iRet = pack(ref destBuf,cutVer);
	if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
	{
		buffer = destBuf.getBeginPtr();
		usedSize = destBuf.getUsedSize();
	}
	
	return iRet;
}
public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
{
	 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

	if( cutVer == 0 || CURRVERSION < cutVer) 
	{
		cutVer = CURRVERSION;
	}
	// pack主版本小于当前类的最低版本
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}
	
	// The wire form is exactly the nested GuildInfo encoding, with no count or header of its own.
	iRet =     stGuildInfo.pack(ref destBuf,  cutVer);
	if (iRet != 0)
		return iRet;
	return iRet;
}
/* ---------------------------------------------------------*/

public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
{
	if( null == buffer || 0 == buffer.GetLength(0) || buffer.GetLength(0) < size) 
	{
		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	}
    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
	TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
	usedSize = srcBuf.getUsedSize();
	return iRet;
}
public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
{
	 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
	if( cutVer == 0 || CURRVERSION < cutVer) 
	{
		cutVer = CURRVERSION;
	}
	// unpack主版本小于当前类的最低版本
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}

	
	// Whatever GuildInfo reports is passed straight back, and the bytes it consumed count toward
	// the caller's usedSize.
	iRet =     stGuildInfo.unpack(ref srcBuf,  cutVer);
	if (iRet != 0)
		return iRet;
	return iRet;
}
/* ---------------------------------------------------------*/
public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
{
	if( null == buffer || 0 == buffer.GetLength(0) || buffer.GetLength(0) < size) 
	{
		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	}
    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
	TdrError.ErrorType iRet = load(ref srcBuf,cutVer);
	usedSize = srcBuf.getUsedSize();
	return iRet;
}
public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
{
	// disableEndian is set on the shared read buffer before GuildInfo.load reads from it.
	srcBuf.disableEndian();
	 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
	if( cutVer == 0 || CURRVERSION < cutVer) 
	{
		cutVer = CURRVERSION;
	}
	// load主版本小于当前类的最低版本
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}
	
	iRet =     stGuildInfo.load(ref srcBuf,  cutVer);
	if (iRet != 0)
		return iRet;
	return iRet;
}
/* ---------------------------------------------------------*/
public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
{
	TdrVisualBuf visualBuf = new TdrVisualBuf();
	TdrError.ErrorType iRet = visualize( ref visualBuf,indent,separator);
	buffer = visualBuf.getVisualBuf();
	return iRet;
}
public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
{
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
	// Prints the field label, then the nested guild one level deeper unless indent is negative, in
	// which case indent passes through unchanged.
	iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[stGuildInfo]", true);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
	if (0 > indent)
	{
		iRet = stGuildInfo.visualize(ref destBuf, indent, separator);
	}
	else 
	{
		iRet = stGuildInfo.visualize(ref destBuf, indent+1, separator);
	}

	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
	return iRet;
}
    /* ---------------------------------------------------------*/
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if( 0 == buffer.GetLength(0) || buffer.GetLength(0) < size) 
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// This always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
}
}
