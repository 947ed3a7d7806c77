/*
 * Serializes one battle item record (an id, a per-round limit, a remaining count and a short text
 * parameter) to and from TDR buffers, with version cutting. The byte[] overloads of pack, unpack
 * and load check the array, take a pooled buffer view from TPool and pass it to the buffer
 * overloads. Each of those overloads normalizes cutVer and then handles only the fields whose
 * version constant is at or below it. pack and unpack use a length-prefixed string, while load
 * reads a fixed 16-byte string with byte-order conversion switched off. onRelease resets the
 * fields when the object is released back to the pool.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
public class BattleItemState : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Type number returned by getClassId and passed to TPool.Get when PickBattleItem draws
	/// instances of this class from the pool.
	/// </summary>
	public static readonly Int32 CLASS_ID = 257;

	/// <summary>
	/// cutVer is measured against these: 0 or any value above CURRVERSION is treated as
	/// CURRVERSION, and a value below BASEVERSION is rejected with TDR_ERR_CUTVER_TOO_SMALL.
	/// </summary>
	public static readonly UInt32 BASEVERSION = 1U;
	public static readonly UInt32 CURRVERSION = 68U;

	/// <summary>
	/// A field takes part in pack, unpack and load only when its version is at or below the
	/// effective cutVer; with cutVer 67, for example, the three integers are handled but
	/// szBattleItemParam, at 68, is not.
	/// </summary>
	public static readonly UInt32 VERSION_iBattleItemId = 66U;
	public static readonly UInt32 VERSION_iLimitPerRound = 66U;
	public static readonly UInt32 VERSION_iRemainCount = 66U;
	public static readonly UInt32 VERSION_szBattleItemParam = 68U;
	/// <summary>
	/// Capacity of szBattleItemParam in bytes, terminator included: unpack accepts a length prefix
	/// from 1 to 16, and load passes this size to readCString with no prefix at all.
	/// </summary>
	public static readonly UInt32 LENGTH_szBattleItemParam = 16U;
	// member
			public Int32	iBattleItemId;
	public Int32	iLimitPerRound;
	public Int32	iRemainCount;
	public string	szBattleItemParam;

	public static int usereflection;

	// constructor
	public BattleItemState()
	{
				// Starts as an empty string rather than null; onRelease restores the same value.
				szBattleItemParam = string.Empty;

	}
	// construct member
	public TdrError.ErrorType construct()
	{
		// Nothing to initialize; PickBattleItem calls this on array elements when cutVer predates
		// its array field.
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	// pack function
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		// Rejects a null or empty array, or a size larger than the array, before any pooled buffer
		// is taken.
		if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
		// The caller's array and usedSize are updated only on success; on any error both are left
		// as they were.
		if (TdrError.ErrorType.TDR_NO_ERROR == ret){
			buffer = destBuf.getBeginPtr();
			usedSize =  destBuf.getUsedSize();
		}
		return ret;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// Normalize cutVer so that 0 means the current version and newer requests fall back to it.
		if(cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		if(VERSION_iBattleItemId <= cutVer) {
			iRet = destBuf.writeInt32(iBattleItemId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}                        
		if(VERSION_iLimitPerRound <= cutVer) {
			iRet = destBuf.writeInt32(iLimitPerRound);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}                        
		if(VERSION_iRemainCount <= cutVer) {
			iRet = destBuf.writeInt32(iRemainCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}                        
		if(VERSION_szBattleItemParam <= cutVer) {
			int pos; 
			int begin_pos;
			int varlen;
			// The 4-byte length slot is reserved first and filled in afterwards, because the
			// encoded string length is known only after writing it.
			pos = destBuf.getUsedSize();
			iRet = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			begin_pos = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szBattleItemParam, (int)LENGTH_szBattleItemParam);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Explicit zero terminator; unpack requires the string's last character to be this
			// zero and then strips it.
			iRet = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// varlen counts every byte written after the length slot, terminator included, and is
			// written back into the reserved slot at pos so unpack reads exactly that many bytes.
			varlen = destBuf.getUsedSize() - begin_pos;
			iRet = destBuf.writeUInt32((uint)varlen, pos);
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
		// usedSize is reported whether or not unpacking succeeded.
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
		// Fields newer than cutVer are absent from the stream, so the integers are reset to 0
		// instead of read.
		if(VERSION_iBattleItemId <= cutVer) {
			iRet = srcBuf.readInt32(ref iBattleItemId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else{			iBattleItemId = 0;
		}                        
		if(VERSION_iLimitPerRound <= cutVer) {
			iRet = srcBuf.readInt32(ref iLimitPerRound);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else{			iLimitPerRound = 0;
		}                        
		if(VERSION_iRemainCount <= cutVer) {
			iRet = srcBuf.readInt32(ref iRemainCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else{			iRemainCount = 0;
		}                        
		if(VERSION_szBattleItemParam <= cutVer) {
			uint varlen;
			varlen = 0;
			iRet = srcBuf.readUInt32(ref varlen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Checks run in this order: the prefix must fit in the bytes left, be at most 16, and
			// be at least 1 so there is room for the terminator.
			if ((int)varlen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
						if ((int)varlen > LENGTH_szBattleItemParam)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
						if (1 > varlen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szBattleItemParam, (int)varlen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The last character must be the zero written by pack and is removed; for example, a
			// prefix of 4 covering "abc" plus the zero leaves the field as "abc".
			if (szBattleItemParam[szBattleItemParam.Length - 1] != '\0') {
				return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szBattleItemParam = szBattleItemParam.Remove (szBattleItemParam.Length-1);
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
		// load reads a different layout from unpack: no byte-order conversion and, further down,
		// no length prefix for the string.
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
		if(VERSION_iBattleItemId <= cutVer) {
			iRet = srcBuf.readInt32(ref iBattleItemId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else{			iBattleItemId = 0;
		}                        
		if(VERSION_iLimitPerRound <= cutVer) {
			iRet = srcBuf.readInt32(ref iLimitPerRound);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else{			iLimitPerRound = 0;
		}                        
		if(VERSION_iRemainCount <= cutVer) {
			iRet = srcBuf.readInt32(ref iRemainCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else{			iRemainCount = 0;
		}                        
		if(VERSION_szBattleItemParam <= cutVer) {
			// The string occupies a fixed 16-byte area here, with no prefix and no terminator
			// check.
			int len = (int)LENGTH_szBattleItemParam;
			iRet = srcBuf.readCString(ref szBattleItemParam, len);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		return iRet;
	}



	// visualize
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf ();			
		TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);	
		// The text built so far is returned even if a field failed to print.
		buffer = destBuf.getVisualBuf();
		return ret;		
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// Fields print in declaration order, integers in decimal, and the first failing print
		// stops the rest.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleItemId]", "{0:d}", iBattleItemId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLimitPerRound]", "{0:d}", iLimitPerRound);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRemainCount]", "{0:d}", iRemainCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szBattleItemParam]", ref szBattleItemParam);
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
		// No size header is defined for this type, so this overload always returns this error and
		// leaves sizeInfo untouched.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public override Int32 getClassId()
	{
		return BattleItemState.CLASS_ID;
	}

	// recursived release wtdropbj
	protected override void onRelease()
	{
		// Resets every field to its constructor value, so an instance reused from TPool starts
		// without the previous values.
		iBattleItemId = 0;
		iLimitPerRound = 0;
		iRemainCount = 0;
		szBattleItemParam = string.Empty;
	}

	protected override void onUse()
	{
	}
}
}
