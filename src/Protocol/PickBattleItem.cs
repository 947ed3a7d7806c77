/*
 * Serializes a message that holds a count byte, up to eight BattleItemState entries and a trailing
 * flag byte, passing the same cutVer to each entry's own pack, unpack or load. pack, unpack and
 * visualize handle only the first bCount entries and draw any missing ones from TPool. load always
 * processes all eight slots in a fixed layout. The array is shared state between calls: entries
 * stay in place across unpacks, and they are released to the pool and nulled in onRelease. cutVer
 * is normalized the same way as in BattleItemState.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
public class PickBattleItem : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Pool key for this type, returned by getClassId.
	/// </summary>
	public static readonly Int32 CLASS_ID = 258;

	public static readonly UInt32 BASEVERSION = 1U;
	public static readonly UInt32 CURRVERSION = 68U;

	/// <summary>
	/// All three fields date from version 66, so with an earlier cutVer none of them is written and
	/// unpack sets both bytes to 0.
	/// </summary>
	public static readonly UInt32 VERSION_bCount = 66U;
	public static readonly UInt32 VERSION_astArray = 66U;
	public static readonly UInt32 VERSION_bAgain = 66U;
	// member
			public byte	bCount;
	/// <summary>
	/// Holds eight slots by default; bCount says how many leading entries pack, unpack and
	/// visualize use, while load uses all eight.
	/// </summary>
	public BattleItemState[]	astArray;
	public byte	bAgain;

	public static int usereflection;

	// constructor
	public PickBattleItem()
	{
				// Slots start null; pack, unpack and load fill them from TPool when they are first
				// needed.
				astArray = new Protocol.BattleItemState[8];
		for(int i=0; i<8; ++i){
								}
	}
	// construct member
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	// pack function
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		// Same argument check and pooled-buffer wrapping as BattleItemState.pack; buffer and
		// usedSize change only on success.
		if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == ret){
			buffer = destBuf.getBeginPtr();
			usedSize =  destBuf.getUsedSize();
		}
		return ret;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		if(VERSION_bCount <= cutVer) {
			iRet = destBuf.writeUInt8(bCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}                        
		if(VERSION_astArray <= cutVer) {
			// A count above 8 is refused, and so is one larger than the array's length; with
			// bCount 3, entries 0, 1 and 2 are encoded back to back after the count byte.
			if(8 < bCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if(astArray.Length < bCount) {
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for(int i=0; i<bCount; ++i){
				if(null == astArray[i])
				{
					// A missing entry is taken from the pool rather than causing a failure, and it
					// stays in the array afterwards.
					astArray[i] = TPool.Get<BattleItemState>(BattleItemState.CLASS_ID);
				}
				iRet = astArray[i].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}                        
		}                        
		if(VERSION_bAgain <= cutVer) {
			iRet = destBuf.writeUInt8(bAgain);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}                        
		return iRet;
	}


	// unpack function
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
		usedSize =  srcBuf.getUsedSize();	
		return ret;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		if(VERSION_bCount <= cutVer) {
			iRet = srcBuf.readUInt8(ref bCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else{			bCount = 0;
		}                        
		if(VERSION_astArray <= cutVer) {
			// The count is checked before any entry is read; a shorter array is replaced by one of
			// exactly bCount entries, while a longer existing array keeps its extra entries
			// untouched.
			if(8 < bCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if(astArray.Length < bCount) {
				astArray = new Protocol.BattleItemState[bCount];
				for (int i = 0; i < bCount; ++i)
				{
					if (null == astArray[i])
					{
						astArray[i] = TPool.Get<BattleItemState>(BattleItemState.CLASS_ID);
					}
				}
			}
			for(int i=0; i<bCount; ++i){
				if(null == astArray[i])
				{
					astArray[i] = TPool.Get<BattleItemState>(BattleItemState.CLASS_ID);
				}
				// Each entry consumes its own bytes, so entries are read in order; a failure
				// leaves earlier entries updated and later ones as they were.
				iRet = astArray[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}                        
		}
		else{			if(8 < bCount)
			{
				// Reached only when cutVer is below 66, where bCount has already been set to 0, so
				// the loop body does not run.
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for(int i=0; i<bCount; ++i){
				iRet = astArray[i].construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
											}			
		}                        
		if(VERSION_bAgain <= cutVer) {
			iRet = srcBuf.readUInt8(ref bAgain);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else{			bAgain = 0;
		}                        
		return iRet;
	}

	//load form a rawbuf
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
		usedSize =  srcBuf.getUsedSize();	
		return ret;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// load uses the raw layout: byte-order conversion off and a fixed eight entries whatever
		// bCount holds, each read with BattleItemState.load.
		srcBuf.disableEndian();
		
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		if(VERSION_bCount <= cutVer) {
			iRet = srcBuf.readUInt8(ref bCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else{			bCount = 0;
		}                        
		if(VERSION_astArray <= cutVer) {
			// An array shorter than 8 is replaced by a new one filled from the pool, so every slot
			// exists before the fixed loop runs.
			if(astArray.Length < 8) {
				astArray = new Protocol.BattleItemState[8];
				for (int i = 0; i < 8; ++i)
				{
					if (null == astArray[i])
					{
						astArray[i] = TPool.Get<BattleItemState>(BattleItemState.CLASS_ID);
					}
				}
			}
			// Null slots in an existing array of 8 or more are filled from the pool before loading.
			for(int i=0; i<8; ++i){
				if(null == astArray[i])
				{
					astArray[i] = TPool.Get<BattleItemState>(BattleItemState.CLASS_ID);
				}
				// All eight entries are loaded in turn, including slots beyond bCount.
				iRet = astArray[i].load(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}                        
		}
		else{			for(int i=0; i<8; ++i){
				// Runs only when cutVer is below 66; each entry's construct returns no error.
				iRet = astArray[i].construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}			
		}                        
		if(VERSION_bAgain <= cutVer) {
			iRet = srcBuf.readUInt8(ref bAgain);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else{			bAgain = 0;
		}                        
		return iRet;
	}



	// visualize
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf ();			
		TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);	
		buffer = destBuf.getVisualBuf();
		return ret;		
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// Bytes print in two-digit hex; a count of 3, for example, prints as 0x03.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bCount]", "0x{0:x2}", bCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Only the first bCount entries are shown, and null slots are skipped without output.
		if(8 < bCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for(int i=0; i<bCount; ++i){
			if(null == astArray[i])
			{
				continue;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astArray]", i, true);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// A negative indent is passed through unchanged; otherwise each entry is printed one
			// level deeper than its index line.
			if (0 > indent)
			{
				iRet = astArray[i].visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = astArray[i].visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
						}                        
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bAgain]", "0x{0:x2}", bAgain);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
    }

	//get size info from the head of a TLV rawbuf
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{		
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
		return ret;
	}
	
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// No size header exists for this message, so this overload always returns this error.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public override Int32 getClassId()
	{
		return PickBattleItem.CLASS_ID;
	}

	// recursived release wtdropbj
	protected override void onRelease()
	{
		// Each present entry is released and its slot nulled, which keeps the array's length so
		// later calls can refill the slots from TPool.
		bCount = 0;
				if(astArray != null)
		{
			for (int i = 0; i < astArray.Length; ++i)
			{
				if(astArray[i] != null)
				{
					astArray[i].release();
					astArray[i] = null;
				}
			}
		}
		bAgain = 0;
	}

	protected override void onUse()
	{
	}
}
}
