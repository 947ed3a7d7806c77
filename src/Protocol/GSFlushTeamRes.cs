/*
 * Moves a record to and from bytes: a count iCount, up to 16 SearchResult entries, a leader id,
 * five int scores and modes, a nested ScoreTargetList and a target index. pack and unpack write
 * and read these fields in declaration order, and only the first iCount entries go on the wire.
 * load reads a fixed image instead, with every one of the 16 entry slots and with endian
 * conversion turned off. Each byte-array overload wraps the array in a pooled buffer and hands it
 * to the overload that takes the buffer object. onRelease gives nested objects back to the pool
 * and nulls them, and onUse fetches the score-target list again.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
public class GSFlushTeamRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
	public int iCount;
	/// <summary>
	/// Holds 16 slots. Only the first iCount slots are packed, unpacked or printed, while construct
	/// and load touch all 16. Slots can be null and are filled from TPool when first needed.
	/// </summary>
	public SearchResult[] astMember;//Refer("Count")
	public ulong ullLeader;
	public int iActScore;
	public int iActScoreBase;
	public int iActScoreNext;
	public int iGuildMemCnt;
	public int iBattleMode;
	public ScoreTargetList stScoreTargetList;
	public int iScoreTargetIndex;
	public static int usereflection = 0;
	/// <summary>
	/// The entry slots start out null and are filled later by construct, pack, unpack or load. The
	/// nested list is taken from the pool here, so the methods below can dereference it.
	/// </summary>
	public GSFlushTeamRes() {
		astMember = new SearchResult[16];
		if (null == stScoreTargetList)
		{
			stScoreTargetList = TPool.Get<ScoreTargetList>(ScoreTargetList.CLASS_ID);
		}
	}

	/// <summary>
	/// With these values, a cutVer of 0 or above 55 is treated as 55. For example, a cutVer of 60
	/// packs as version 55.
	/// </summary>
	public static readonly int CLASS_ID = 456;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 55;
	/// <summary>
	/// Fills and constructs each of the 16 entry slots, then zeroes the scalars and constructs the
	/// nested list. It returns at the first nested failure, so any fields after that point keep
	/// their old values.
	/// </summary>
	public TdrError.ErrorType construct(){
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		iCount = 0;
		for (int i=0; i<16; ++i)
		{
			if (astMember[i]==null)
				astMember[i] = TPool.Get<SearchResult>(SearchResult.CLASS_ID);
			ret = astMember[i].construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		ullLeader = 0;
		iActScore = 0;
		iActScoreBase = 0;
		iActScoreNext = 0;
		iGuildMemCnt = 0;
		iBattleMode = 0;
		ret = stScoreTargetList.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		iScoreTargetIndex = 0;
		return ret;
	}

	/// <summary>
	/// Rejects a null array, an empty array, or a size larger than the array. On success, buffer is
	/// replaced by the write buffer's start and usedSize is set. On failure, neither of them
	/// changes.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

		TdrError.ErrorType ret = pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == ret) {
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return ret;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer){
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if(cutVer == 0 || CURRVERSION < cutVer ){
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		do
		{
			// The count is written before the range checks below, so any return from those checks
			// happens after these 4 bytes are already in destBuf.
			ret = destBuf.writeInt32 (iCount);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			// The accepted range is 0 to 16, and the array must be at least iCount long. These
			// checks return at once instead of breaking out of the loop.
			if( iCount < 0 ){
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE; 
			}
			if( iCount > 16 ){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if ( astMember.Length < iCount) {
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			// A null slot inside the counted range is replaced by a pooled default entry, so that
			// slot still packs.
			for(int i = 0; i < iCount; ++i){
				if (astMember[i]==null)
					astMember[i] = TPool.Get<SearchResult>(SearchResult.CLASS_ID);
				ret = astMember[i].pack(ref destBuf, cutVer);
				if(ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					break;
				}
			}
			// This second check is needed because the break inside the for loop only leaves that
			// loop and not the do-while.
			if(ret != TdrError.ErrorType.TDR_NO_ERROR){
				break;
			}
			ret = destBuf.writeUInt64 (ullLeader);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			ret = destBuf.writeInt32 (iActScore);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			ret = destBuf.writeInt32 (iActScoreBase);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			ret = destBuf.writeInt32 (iActScoreNext);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			ret = destBuf.writeInt32 (iGuildMemCnt);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			ret = destBuf.writeInt32 (iBattleMode);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			// The nested list gets the same clamped cutVer.
			ret = stScoreTargetList.pack(ref destBuf, cutVer);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR){
				break;
			}
			ret = destBuf.writeInt32 (iScoreTargetIndex);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
		}while(false);
		return ret;
	}

	/// <summary>
	/// usedSize is set even when unpacking fails, so it reports how far reading got before the
	/// error.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize ();
		return ret;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer){
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if(cutVer == 0 || CURRVERSION < cutVer ){
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		do
		{
			ret = srcBuf.readInt32 (ref iCount);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			if( iCount < 0 ){
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE; 
			}
			if( iCount > 16 ){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// If the array is too short, it is replaced by one of exactly iCount pooled entries.
			// For example, a length of 4 with iCount 10 gives a new array of 10.
			if(astMember.Length < iCount){
				astMember = new SearchResult[iCount];
				for (int i=0; i<iCount; ++i)
				{
					if (astMember[i]==null)
						astMember[i] = TPool.Get<SearchResult>(SearchResult.CLASS_ID);
				}
			}
			// Only iCount entries are read. Slots beyond iCount keep whatever they held before.
			for(int i = 0; i < iCount; ++i){
				if (astMember[i]==null)
					astMember[i] = TPool.Get<SearchResult>(SearchResult.CLASS_ID);
				ret = astMember[i].unpack(ref srcBuf, cutVer);
				if(ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					break;
				}
			}
			if(ret != TdrError.ErrorType.TDR_NO_ERROR){
				break;
			}
			ret = srcBuf.readUInt64 (ref ullLeader);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			ret = srcBuf.readInt32 (ref iActScore);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			ret = srcBuf.readInt32 (ref iActScoreBase);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			ret = srcBuf.readInt32 (ref iActScoreNext);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			ret = srcBuf.readInt32 (ref iGuildMemCnt);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			ret = srcBuf.readInt32 (ref iBattleMode);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			ret = stScoreTargetList.unpack(ref srcBuf, cutVer);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR){
				break;
			}
			ret = srcBuf.readInt32 (ref iScoreTargetIndex);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
		}while(false);
		return ret;
	}

	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType ret = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize ();
		return ret;
	}

	/// <summary>
	/// Reads a fixed-size image: the count, then all 16 entries whatever iCount says, then the
	/// scalars and the nested list. iCount is not range-checked here. For example, a count of 3
	/// still loads 16 entries.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer){
		srcBuf.disableEndian();
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if(cutVer == 0 || CURRVERSION < cutVer ){
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		do
		{
			ret = srcBuf.readInt32 (ref iCount);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			// Makes sure there are at least 16 slots before the fixed 16-entry read.
			if(astMember.Length < 16){
				astMember = new SearchResult[16];
				for (int i=0; i<16; ++i)
				{
					if (astMember[i]==null)
						astMember[i] = TPool.Get<SearchResult>(SearchResult.CLASS_ID);
				}
			}
			for(int i = 0; i < 16; ++i){
				if (astMember[i]==null)
					astMember[i] = TPool.Get<SearchResult>(SearchResult.CLASS_ID);
				ret = astMember[i].load(ref srcBuf, cutVer);
				if(ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					break;
				}
			}
			if(ret != TdrError.ErrorType.TDR_NO_ERROR){
				break;
			}
			ret = srcBuf.readUInt64 (ref ullLeader);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			ret = srcBuf.readInt32 (ref iActScore);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			ret = srcBuf.readInt32 (ref iActScoreBase);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			ret = srcBuf.readInt32 (ref iActScoreNext);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			ret = srcBuf.readInt32 (ref iGuildMemCnt);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			ret = srcBuf.readInt32 (ref iBattleMode);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			ret = stScoreTargetList.load(ref srcBuf, cutVer);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR){
				break;
			}
			ret = srcBuf.readInt32 (ref iScoreTargetIndex);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
		}while(false);
		return ret;
	}

	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
		TdrVisualBuf destBuf = new TdrVisualBuf();

		TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);

		buffer = destBuf.getVisualBuf();
		return ret;
	}

	/// <summary>
	/// Prints each field with its bracketed label. iCount is printed before its range is checked.
	/// Null entries in the counted range are skipped. Nested objects get indent+1 unless indent is
	/// negative, in which case they get the same value.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator){
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if( iCount < 0 ){
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE; 
		}
		if( iCount > 16 ){
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for(int i = 0; i < iCount; ++i){
			if (astMember[i]==null)
					continue;
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astMember]", i, true);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			if (0 > indent) {
				ret = astMember[i].visualize(ref destBuf, indent, separator);
			}else {
				ret = astMember[i].visualize(ref destBuf, indent+1, separator);
			}
			if(ret != TdrError.ErrorType.TDR_NO_ERROR){
				break;
			}
		}
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullLeader]", "{0:d}", ullLeader);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iActScore]", "{0:d}", iActScore);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iActScoreBase]", "{0:d}", iActScoreBase);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iActScoreNext]", "{0:d}", iActScoreNext);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGuildMemCnt]", "{0:d}", iGuildMemCnt);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleMode]", "{0:d}", iBattleMode);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// The nested list's label line is printed first, and its fields follow one indent level
		// deeper.
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stScoreTargetList]", true);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		if (0 > indent) {
			ret = stScoreTargetList.visualize(ref destBuf, indent, separator);
		}else {
			ret = stScoreTargetList.visualize(ref destBuf, indent+1, separator);
		}
		if(ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iScoreTargetIndex]", "{0:d}", iScoreTargetIndex);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret;
	}

	/// <summary>
	/// Wraps the array and defers to the overload below, which decides the result.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
		if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
		return ret;
	}

	/// <summary>
	/// Returns the not-set error for any input and leaves sizeInfo unchanged.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo){
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	public override int getClassId(){ return CLASS_ID; }

	/// <summary>
	/// Each non-null entry is released and nulled, but the array keeps its length, so later calls
	/// fill the slots from the pool again. stScoreTargetList is left null, and construct, pack,
	/// unpack, load and visualize all dereference it without checking, so onUse must run before
	/// those are called.
	/// </summary>
	protected override void onRelease(){
		iCount = 0;
		if (null != astMember) {
			for (int i=0; i<astMember.Length; ++i) {
				if (null!=astMember[i])
				{
					astMember[i].release();
					astMember[i] = null;
				}
			}
		}
		ullLeader = 0;
		iActScore = 0;
		iActScoreBase = 0;
		iActScoreNext = 0;
		iGuildMemCnt = 0;
		iBattleMode = 0;
		if (null != stScoreTargetList)
		{
			stScoreTargetList.release();
			stScoreTargetList = null;
		}
		iScoreTargetIndex = 0;
	}
	protected override void onUse(){
		if (null == stScoreTargetList)
		{
			stScoreTargetList = TPool.Get<ScoreTargetList>(ScoreTargetList.CLASS_ID);
		}
	}
}
}
