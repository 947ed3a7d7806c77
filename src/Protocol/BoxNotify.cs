/*
 * Holds one box-notification message and converts it to and from the TDR binary format and a
 * readable text dump. A caller fills the fields, then pack writes them in a fixed order into a
 * TdrWriteBuf. Unpack reads that same order back, while load reads a layout in which both arrays
 * always take their full 20 and 100 slots. For pack and unpack the arrays are variable-length,
 * sized by iLivenessCount and iBoxCount, and the trailing stPriorityBonus is present only at cut
 * version 57 or above. Nested objects come from TPool.Get and are handed back through release in
 * onRelease, with onUse restoring the two single nested structs.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class BoxNotify : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
	/// <summary>
	/// Returned by getClassId; the nested types' CLASS_ID values are passed to TPool.Get in the
	/// same way when this class creates them.
	/// </summary>
	public static readonly int CLASS_ID = 266 ;
	public static readonly uint BASEVERSION = 1 ;
	/// <summary>
	/// Highest version this class knows; a cut version of 0 or above 57 is replaced by 57 before
	/// packing or reading.
	/// </summary>
	public static readonly uint CURRVERSION = 57 ;
	/// <summary>
	/// First version that carries stPriorityBonus. At any cut version below 57, pack leaves it out,
	/// and unpack or load reset it with construct instead.
	/// </summary>
	public static readonly uint VERSION_stPriorityBonus = 57 ;
	
	public int iPrevPoints ;
	
	public int iPostPoints ;
	
	/// <summary>
	/// Number of leading astLivenessInfo entries that pack and unpack transfer; both reject a value
	/// outside 0 to 20.
	/// </summary>
	public int iLivenessCount ;
	
	/// <summary>
	/// Slots start null; construct, pack, unpack and load each fill a null slot through TPool.Get
	/// before touching it.
	/// </summary>
	public LivenessInfo[] astLivenessInfo = new LivenessInfo[20] ;
	
	/// <summary>
	/// Used-entry count for astBoxAwards, checked against 0 to 100 in the same way.
	/// </summary>
	public int iBoxCount ;
	
	public BoxAwards[] astBoxAwards = new BoxAwards[100] ;
	
	public int iPrevBoxCount ;
	
	public int iLevel ;
	
	public int iTimeBox ;
	
	public int iTimeBoxType ;
	
	public int iCoinAward ;
	
	public CalcuAwardTips stCoinAwardTips ;
	
	/// <summary>
	/// Sent as a single unsigned byte, unlike the four-byte int fields around it.
	/// </summary>
	public byte bBoxCDTimeAcceFlag ;
	
	public int iBoxAcceCDTime ;
	
	public PriorityBonusData stPriorityBonus ;
	
	public static int usereflection = 0;
	
	/// <summary>
	/// Only the two single nested structs are created here; array slots stay null until construct
	/// or one of the pack or read paths fills them.
	/// </summary>
	public BoxNotify () {
		if (null == stCoinAwardTips) {
			stCoinAwardTips = TPool.Get<CalcuAwardTips>(CalcuAwardTips.CLASS_ID);
		}
		if (null == stPriorityBonus) {
			stPriorityBonus = TPool.Get<PriorityBonusData>(PriorityBonusData.CLASS_ID);
		}
	}
	
	/// <summary>
	/// Zeroes every scalar and calls construct on all 20 and all 100 slots, not only the counted
	/// ones. It returns at the first nested failure, so the fields after that point keep their
	/// previous values.
	/// </summary>
	public TdrError.ErrorType construct() {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		iPrevPoints = 0;
		iPostPoints = 0;
		iLivenessCount = 0;
		for (int i = 0; i < 20; i++ ) {
			if (astLivenessInfo[i] == null) {
				astLivenessInfo[i] = TPool.Get<LivenessInfo>(LivenessInfo.CLASS_ID);
			}
			ret = astLivenessInfo[i].construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		}
		
		iBoxCount = 0;
		for (int i = 0; i < 100; i++ ) {
			if (astBoxAwards[i] == null) {
				astBoxAwards[i] = TPool.Get<BoxAwards>(BoxAwards.CLASS_ID);
			}
			ret = astBoxAwards[i].construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		}
		
		iPrevBoxCount = 0;
		iLevel = 0;
		iTimeBox = 0;
		iTimeBoxType = 0;
		iCoinAward = 0;
		ret = stCoinAwardTips.construct();
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		bBoxCDTimeAcceFlag = 0;
		iBoxAcceCDTime = 0;
		ret = stPriorityBonus.construct();
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		return ret;
	}
	

	/// <summary>
	/// Rejects a null or empty buffer, or a size larger than the buffer. On success buffer is set
	/// to destBuf.getBeginPtr() and usedSize to the bytes written; on failure neither is changed.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (null == buffer || (0 == buffer.GetLength(0)) || size > buffer.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == ret) {
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return ret;
	}
	
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
		// The cut version picks which fields go out: 0 or anything above 57 means 57, so cutVer 56
		// writes everything except stPriorityBonus.
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		// The field order here is the wire format. Unpack and load read in exactly this order, so
		// reordering or adding a field must be done in all three.
		ret = destBuf.writeInt32(this.iPrevPoints);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = destBuf.writeInt32(this.iPostPoints);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		// The count goes out before it is range-checked, so a bad count fails only after its four
		// bytes are already in destBuf. For example, iLivenessCount 21 writes 21 and then returns
		// TDR_ERR_REFER_SURPASS_COUNT.
		ret = destBuf.writeInt32(this.iLivenessCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		if (0 > this.iLivenessCount) {
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

		if (20  <  this.iLivenessCount) {
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		if (this.astLivenessInfo.Length < this.iLivenessCount) {
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}

		// Only the first iLivenessCount entries are written and later slots are ignored. A null
		// slot inside the range is packed as a freshly obtained object.
		for (int i = 0; i < this.iLivenessCount; i++) {
			if (this.astLivenessInfo[i] == null) {
				this.astLivenessInfo[i] = TPool.Get<LivenessInfo>(LivenessInfo.CLASS_ID);
			}
			ret = this.astLivenessInfo[i].pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		}

		ret = destBuf.writeInt32(this.iBoxCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		if (0 > this.iBoxCount) {
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

		if (100  <  this.iBoxCount) {
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		if (this.astBoxAwards.Length < this.iBoxCount) {
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}

		for (int i = 0; i < this.iBoxCount; i++) {
			if (this.astBoxAwards[i] == null) {
				this.astBoxAwards[i] = TPool.Get<BoxAwards>(BoxAwards.CLASS_ID);
			}
			ret = this.astBoxAwards[i].pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		}
		
		ret = destBuf.writeInt32(this.iPrevBoxCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = destBuf.writeInt32(this.iLevel);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = destBuf.writeInt32(this.iTimeBox);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = destBuf.writeInt32(this.iTimeBoxType);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = destBuf.writeInt32(this.iCoinAward);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		// The nested struct packs itself with the same cut version, so its own version-gated
		// fields follow the same rule.
		ret = this.stCoinAwardTips.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = destBuf.writeUInt8(this.bBoxCDTimeAcceFlag);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = destBuf.writeInt32(this.iBoxAcceCDTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		// Example: cutVer 57 or 0 appends stPriorityBonus, while cutVer 56 ends the message after
		// iBoxAcceCDTime.
		if (VERSION_stPriorityBonus <= cutVer) {
			ret = this.stPriorityBonus.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		}

		return ret;
	}
	
	
	
	/// <summary>
	/// Reads from the first size bytes of buffer. usedSize is set even when reading fails, to what
	/// srcBuf reports as used at that point.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (null == buffer || (0 == buffer.GetLength(0)) || size > buffer.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();

		return ret;
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer ) {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
		if( 0 == cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		// Reads mirror pack's order. Each step stops at the first error, so fields after a failure
		// keep whatever values they had before.
		ret = srcBuf.readInt32(ref this.iPrevPoints);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = srcBuf.readInt32(ref this.iPostPoints);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = srcBuf.readInt32(ref this.iLivenessCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		if (0 > this.iLivenessCount) {
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

		if (20  <  this.iLivenessCount) {
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		// An array shorter than the received count is replaced by one sized exactly to the count,
		// for example 7 slots for a count of 7. The default 20-slot array never triggers this,
		// because counts above 20 were already rejected.
		if (this.astLivenessInfo.Length < this.iLivenessCount) {
			this.astLivenessInfo = new LivenessInfo[this.iLivenessCount];
			for (int i = 0; i < this.iLivenessCount; i++) {
				if (this.astLivenessInfo[i] == null) {
					this.astLivenessInfo[i] = TPool.Get<LivenessInfo>(LivenessInfo.CLASS_ID);
				}
			}
		}

		// Only the first iLivenessCount entries are overwritten; slots past the count keep what
		// they held before.
		for (int i = 0; i < this.iLivenessCount; i++) {
			if (this.astLivenessInfo[i] == null) {
				this.astLivenessInfo[i] = TPool.Get<LivenessInfo>(LivenessInfo.CLASS_ID);
			}
			ret = this.astLivenessInfo[i].unpack(ref srcBuf , cutVer );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		}

		ret = srcBuf.readInt32(ref this.iBoxCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		if (0 > this.iBoxCount) {
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

		if (100  <  this.iBoxCount) {
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		// Same resizing rule for box awards, measured against the 100 limit.
		if (this.astBoxAwards.Length < this.iBoxCount) {
			this.astBoxAwards = new BoxAwards[this.iBoxCount];
			for (int i = 0; i < this.iBoxCount; i++) {
				if (this.astBoxAwards[i] == null) {
					this.astBoxAwards[i] = TPool.Get<BoxAwards>(BoxAwards.CLASS_ID);
				}
			}
		}

		for (int i = 0; i < this.iBoxCount; i++) {
			if (this.astBoxAwards[i] == null) {
				this.astBoxAwards[i] = TPool.Get<BoxAwards>(BoxAwards.CLASS_ID);
			}
			ret = this.astBoxAwards[i].unpack(ref srcBuf , cutVer );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		}
		
		ret = srcBuf.readInt32(ref this.iPrevBoxCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = srcBuf.readInt32(ref this.iLevel);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = srcBuf.readInt32(ref this.iTimeBox);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = srcBuf.readInt32(ref this.iTimeBoxType);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = srcBuf.readInt32(ref this.iCoinAward);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = this.stCoinAwardTips.unpack(ref srcBuf , cutVer );
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = srcBuf.readUInt8(ref this.bBoxCDTimeAcceFlag);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = srcBuf.readInt32(ref this.iBoxAcceCDTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		// If the sender's version predates stPriorityBonus, nothing is read for it, and construct
		// resets it so it does not keep values from an earlier read.
		if (VERSION_stPriorityBonus <= cutVer) {
			ret = this.stPriorityBonus.unpack(ref srcBuf , cutVer );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		} else {
			ret = this.stPriorityBonus.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		}

		return ret;
	}
	
	
	/// <summary>
	/// Same buffer checks and usedSize reporting as the array-based unpack, but for the fixed
	/// layout that load reads.
	/// </summary>
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (null == buffer || (0 == buffer.GetLength(0)) || size > buffer.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();

		return ret;
	}
	
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer ) {
		// Differs from unpack in two ways: disableEndian is called on srcBuf before any read, and
		// the counts do not decide how many array records are read.
		srcBuf.disableEndian();
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		ret = srcBuf.readInt32(ref this.iPrevPoints);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = srcBuf.readInt32(ref this.iPostPoints);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		// The count is stored exactly as read. The loop below reads all 20 slots regardless of it,
		// so this layout always holds 20 liveness records.
		ret = srcBuf.readInt32(ref this.iLivenessCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		// Ensures 20 slots exist before the loop indexes them; a shorter array is replaced and
		// filled.
		if (this.astLivenessInfo.Length < 20) {
			this.astLivenessInfo = new LivenessInfo[20];
			for (int i = 0; i < 20; i++) {
				if (this.astLivenessInfo[i] == null) {
					this.astLivenessInfo[i] = TPool.Get<LivenessInfo>(LivenessInfo.CLASS_ID);
				}
			}
		}

		for (int i = 0; i < 20; i++) {
			if (this.astLivenessInfo[i] == null) {
				this.astLivenessInfo[i] = TPool.Get<LivenessInfo>(LivenessInfo.CLASS_ID);
			}
			ret = this.astLivenessInfo[i].load(ref srcBuf , cutVer );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		}

		// As with liveness, all 100 box records follow whatever iBoxCount says.
		ret = srcBuf.readInt32(ref this.iBoxCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		if (this.astBoxAwards.Length < 100) {
			this.astBoxAwards = new BoxAwards[100];
			for (int i = 0; i < 100; i++) {
				if (this.astBoxAwards[i] == null) {
					this.astBoxAwards[i] = TPool.Get<BoxAwards>(BoxAwards.CLASS_ID);
				}
			}
		}

		for (int i = 0; i < 100; i++) {
			if (this.astBoxAwards[i] == null) {
				this.astBoxAwards[i] = TPool.Get<BoxAwards>(BoxAwards.CLASS_ID);
			}
			ret = this.astBoxAwards[i].load(ref srcBuf , cutVer );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		}
		
		ret = srcBuf.readInt32(ref this.iPrevBoxCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = srcBuf.readInt32(ref this.iLevel);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = srcBuf.readInt32(ref this.iTimeBox);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = srcBuf.readInt32(ref this.iTimeBoxType);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = srcBuf.readInt32(ref this.iCoinAward);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = this.stCoinAwardTips.load(ref srcBuf , cutVer );
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = srcBuf.readUInt8(ref this.bBoxCDTimeAcceFlag);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = srcBuf.readInt32(ref this.iBoxAcceCDTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		if (VERSION_stPriorityBonus <= cutVer) {
			ret = this.stPriorityBonus.load(ref srcBuf , cutVer );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		} else {
			ret = this.stPriorityBonus.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		}

		return ret;
	}
	
	/// <summary>
	/// Builds a fresh TdrVisualBuf and returns its text. buffer is set even when visualize returns
	/// an error, and then holds what was printed up to that point.
	/// </summary>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
		TdrVisualBuf destBuf = new TdrVisualBuf() ;
		TdrError.ErrorType ret =  this.visualize(ref destBuf, indent, separator) ;
		buffer = destBuf.getVisualBuf() ;
		
		return ret ;
	}
	
	/// <summary>
	/// Prints each field as a bracketed name with its value, in wire order. Nested structs and
	/// array entries print a header line and then print themselves one level deeper.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPrevPoints]", "{0:d}", this.iPrevPoints  );
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPostPoints]", "{0:d}", this.iPostPoints  );
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLivenessCount]", "{0:d}", this.iLivenessCount  );
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

		// The same range checks as pack apply here, so a count out of range ends the dump right
		// after the count line.
		if (0 > this.iLivenessCount) {
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

		if (20  <  this.iLivenessCount) {
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// A null slot inside the counted range is skipped without printing a header for it.
		for (int i = 0; i < this.iLivenessCount; i++) {
			if (this.astLivenessInfo[i] == null) {
				continue;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astLivenessInfo]", i, true);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		
			// A negative indent is passed through unchanged and a non-negative one grows by one.
			// For example, indent 2 prints the children at 3, and indent -1 keeps them at -1.
			if (0 > indent) {
				ret = this.astLivenessInfo[i].visualize(ref destBuf, indent, separator);
			} else {
				ret = this.astLivenessInfo[i].visualize(ref destBuf, indent+1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		}

		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBoxCount]", "{0:d}", this.iBoxCount  );
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}

		if (0 > this.iBoxCount) {
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

		if (100  <  this.iBoxCount) {
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i = 0; i < this.iBoxCount; i++) {
			if (this.astBoxAwards[i] == null) {
				continue;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astBoxAwards]", i, true);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		
			if (0 > indent) {
				ret = this.astBoxAwards[i].visualize(ref destBuf, indent, separator);
			} else {
				ret = this.astBoxAwards[i].visualize(ref destBuf, indent+1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPrevBoxCount]", "{0:d}", this.iPrevBoxCount  );
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLevel]", "{0:d}", this.iLevel  );
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTimeBox]", "{0:d}", this.iTimeBox  );
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTimeBoxType]", "{0:d}", this.iTimeBoxType  );
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCoinAward]", "{0:d}", this.iCoinAward  );
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCoinAwardTips]", true);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		if (0 > indent) {
			ret = this.stCoinAwardTips.visualize(ref destBuf, indent, separator);
		} else {
			ret = this.stCoinAwardTips.visualize(ref destBuf, indent+1, separator);
		}
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bBoxCDTimeAcceFlag]", "{0:d}", this.bBoxCDTimeAcceFlag  );
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBoxAcceCDTime]", "{0:d}", this.iBoxAcceCDTime  );
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPriorityBonus]", true);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		if (0 > indent) {
			ret = this.stPriorityBonus.visualize(ref destBuf, indent, separator);
		} else {
			ret = this.stPriorityBonus.visualize(ref destBuf, indent+1, separator);
		}
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		
		return ret;
	}
	
	
	/// <summary>
	/// Checks the buffer size, then delegates. The overload below always returns
	/// TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never written and keeps the value it was
	/// passed.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
		if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
		return ret;
	}
	
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	
	public override int getClassId() {
		return CLASS_ID;
	}
	
	/// <summary>
	/// Zeroes every scalar, calls release on each non-null nested object and then nulls the
	/// reference, covering every array slot rather than only the counted ones. Afterwards
	/// stCoinAwardTips and stPriorityBonus are null, and construct, pack, unpack and load all
	/// dereference them, so onUse must run before the object is used again.
	/// </summary>
	protected override void onRelease() {
		this.iPrevPoints = 0;
		
		this.iPostPoints = 0;
		
		this.iLivenessCount = 0;
		if (null != this.astLivenessInfo) {
			for (int i = 0; i < this.astLivenessInfo.Length; i++) {
				if (null != this.astLivenessInfo[i]) {
					this.astLivenessInfo[i].release();
					this.astLivenessInfo[i] = null;
				}
			}
		}

		this.iBoxCount = 0;
		if (null != this.astBoxAwards) {
			for (int i = 0; i < this.astBoxAwards.Length; i++) {
				if (null != this.astBoxAwards[i]) {
					this.astBoxAwards[i].release();
					this.astBoxAwards[i] = null;
				}
			}
		}

		this.iPrevBoxCount = 0;
		
		this.iLevel = 0;
		
		this.iTimeBox = 0;
		
		this.iTimeBoxType = 0;
		
		this.iCoinAward = 0;
		if (null != this.stCoinAwardTips) {
			this.stCoinAwardTips.release();
			this.stCoinAwardTips = null;
		}
		this.bBoxCDTimeAcceFlag = 0;
		
		this.iBoxAcceCDTime = 0;
		if (null != this.stPriorityBonus) {
			this.stPriorityBonus.release();
			this.stPriorityBonus = null;
		}
	}
	

	/// <summary>
	/// Restores the two single nested structs cleared by onRelease. Array slots stay null and are
	/// refilled on demand by whichever path touches them next.
	/// </summary>
	protected override void onUse() {
		if (null == this.stCoinAwardTips) {
			this.stCoinAwardTips = TPool.Get<CalcuAwardTips>(CalcuAwardTips.CLASS_ID);
		}
		if (null == this.stPriorityBonus) {
			this.stPriorityBonus = TPool.Get<PriorityBonusData>(PriorityBonusData.CLASS_ID);
		}
	}

}
}
