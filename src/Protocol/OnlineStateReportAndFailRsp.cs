/*
 * Defines three message types that turn their public fields into bytes and back, and can print
 * them as text. Each type writes its fields with pack and reads them back with unpack in the same
 * order. load reads the same fields after calling disableEndian on the read buffer. visualize
 * prints each field as a labelled line. The byte-array overloads check their arguments, take a
 * read or write buffer from TPool over the caller's array and hand off to the buffer-based
 * overload. ProxyHeadUIDTrans carries a FailRspPkg that it takes from TPool and gives back, and it
 * hands the nested part of every operation to that object.
 */
using System;

using tsf4g_tdr_csharp;

namespace Protocol
{
	/** 
	 *  @brief  上报用户所连接Lobby的状态信息 
	 */ 
	public class OnlineStateReport : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
		/// <summary>
		/// Class id returned by getClassId; FailRspPkg's id is also the key ProxyHeadUIDTrans
		/// passes to TPool.Get to obtain its nested package.
		/// </summary>
		public static readonly int CLASS_ID = 910;
		/// <summary>
		/// Both versions are 1, so the cutVer handling in pack, unpack and load always settles on
		/// version 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Fields go onto the wire in this order: bState as uint8, ullUID as uint64, iServID as
		/// int32; pack, unpack and load must keep the same order.
		/// </summary>
		public byte bState;
		public ulong ullUID;
		public int iServID;
		
		public static int usereflection;
		public OnlineStateReport()
		{
		}

		public TdrError.ErrorType construct() {
		
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		/// <summary>
		/// Byte-array entry point: it wraps the caller's array in a pooled write buffer and reports
		/// the used size only when packing succeeds.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer = 0) {
			// Rejects a null or empty array, or a size larger than the array, before any buffer is
			// taken from the pool.
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
		
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR == iRet) {
				// The caller's array reference is replaced by the buffer's start array, and
				// usedSize is set only on success; on failure both keep their old values.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer = 0) {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 or above CURRVERSION becomes CURRVERSION; for example 0 becomes 1 and
			// 5 becomes 1, while 1 stays 1.
			if(cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer ){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The do/while(false) lets the first failed write break out with its error code; any
			// fields already written stay in the buffer.
			do
			{
				iRet = destBuf.writeUInt8(bState);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

				iRet = destBuf.writeUInt64(ullUID);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

				iRet = destBuf.writeInt32(iServID);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

			} while(false);
			return iRet;
		}

		/// <summary>
		/// Unlike pack, usedSize is set even when unpacking fails, so it shows how far the read
		/// buffer got before the error.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer = 0) {
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer = 0) {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if(cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer ){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			do 
			{
				// Reads must follow the same order and widths that pack writes, or later fields
				// would be decoded from the wrong bytes.
				iRet = srcBuf.readUInt8(ref bState);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

				iRet = srcBuf.readUInt64(ref ullUID);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

				iRet = srcBuf.readInt32(ref iServID);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

			} while(false);

				return iRet;

		}

		/// <summary>
		/// Same argument checks and usedSize handling as unpack, but it calls the buffer-based
		/// load.
		/// </summary>
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer = 0) {
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer = 0) {
			// load differs from unpack only in calling disableEndian on the source buffer before
			// reading the same three fields.
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if(cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer ){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			do 
			{
				iRet = srcBuf.readUInt8(ref bState);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

				iRet = srcBuf.readUInt64(ref ullUID);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

				iRet = srcBuf.readInt32(ref iServID);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

			} while(false);

				return iRet;
		}
		/// <summary>
		/// Renders into a fresh TdrVisualBuf and copies its text into the caller's string even if
		/// an earlier print failed.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent = 0, char separator = '\n') {
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent = 0, char separator = '\n') {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			do 
			{
				// bState prints as two hex digits, ullUID and iServID as decimals, each on its own
				// line using the given indent and separator.
				iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bState]", "0x{0:x2}", bState);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

				iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUID]", "{0:d}", ullUID);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

				iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iServID]", "{0:d}", iServID);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

			} while(false);
			return iRet;
		}

		/// <summary>
		/// This overload has no null check on buffer; it takes a pooled read buffer and hands off
		/// to the buffer overload.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo){
			if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo){
			// Always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo untouched, so no
			// size prefix can be read for this type.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;;
		}
		public override int getClassId(){
			return CLASS_ID;
		}
		/// <summary>
		/// When the object goes back to the pool, all three fields are zeroed so the next user
		/// starts from default values.
		/// </summary>
		protected override void onRelease()
		{
			bState = 0;
			ullUID = 0;
			iServID = 0;
		}
		protected override void onUse()
		{
		}
	} // end of public class OnlineStateReport
} // end of namespace Protocol

namespace Protocol
{
	/** 
	 *  @brief  应答错误包 
	 */ 
	public class FailRspPkg : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
		public static readonly int CLASS_ID = 911;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Wire layout: dwSrcSrvAddr (uint32), iFailRspLen (int32), then iFailRspLen bytes of
		/// szFailRspBuf in pack/unpack, or a fixed 4096 bytes in load.
		/// </summary>
		public uint dwSrcSrvAddr;
		public int iFailRspLen;
		/// <summary>
		/// The constructor sizes this array at 4096 entries; iFailRspLen says how many leading
		/// entries count as payload.
		/// </summary>
		public sbyte[] szFailRspBuf;
		
		public static int usereflection;
		public FailRspPkg()
		{
			szFailRspBuf = new sbyte[4096];
		
		}

		public TdrError.ErrorType construct() {
		
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer = 0) {
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
		
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR == iRet) {
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return iRet;
		}

		/// <summary>
		/// Writes the two header fields, checks iFailRspLen, then writes exactly that many payload
		/// bytes.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer = 0) {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if(cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer ){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			do
			{
				iRet = destBuf.writeUInt32(dwSrcSrvAddr);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;


				// The length field is written before the range checks below run, so those checks
				// return after the header is already in the buffer.
				iRet = destBuf.writeInt32(iFailRspLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

				// Allowed lengths are 0 to 4096, and the array must hold at least that many
				// entries; each check returns its own error code at once instead of breaking.
				if(0 > iFailRspLen)
				{
					return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
				}

				if(4096 < iFailRspLen)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}

				if(szFailRspBuf.Length < iFailRspLen)
				{
					return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
				}
				// A length of zero writes only the 8 header bytes and no payload.
				if(iFailRspLen > 0)
				{
					// sizeof(sbyte) is 1, so readCount equals iFailRspLen; for example a length of
					// 10 copies and writes 10 bytes.
					int readCount = iFailRspLen * sizeof(sbyte);
					byte[] tmpBytes = new byte[readCount];

					// BlockCopy moves the sbyte values into a byte array bit for bit, since
					// writeBytes takes bytes.
					System.Buffer.BlockCopy(szFailRspBuf, 0, tmpBytes, 0, readCount);
					// covertBytesOrder is called with an element size of 1, matching the sbyte
					// elements.
					TdrBufUtil.covertBytesOrder(tmpBytes, sizeof(sbyte));
					iRet = destBuf.writeBytes(ref tmpBytes, readCount);
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
						break;
				}

			} while(false);
			return iRet;
		}

		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer = 0) {
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		/// <summary>
		/// Mirrors pack: reads the header, checks the length is within 0 to 4096, then reads that
		/// many payload bytes into szFailRspBuf.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer = 0) {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if(cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer ){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			do 
			{
				iRet = srcBuf.readUInt32(ref dwSrcSrvAddr);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;


				iRet = srcBuf.readInt32(ref iFailRspLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

				if(0 > iFailRspLen)
				{
					return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
				}

				if(4096 < iFailRspLen)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}

				// Grows the array only when it is shorter than the incoming length; with the
				// constructor's 4096 entries this branch does not run for lengths within the
				// checked range.
				if(szFailRspBuf.Length < iFailRspLen)
				{
					szFailRspBuf = new sbyte[iFailRspLen];
				}
				if(iFailRspLen > 0)
				{
					int readCount = iFailRspLen * sizeof(sbyte);
					byte[] tmpBytes = new byte[readCount];

					// Payload is read into a temporary byte array first, so on a read failure
					// szFailRspBuf keeps its previous contents.
					iRet = srcBuf.readBytes(ref tmpBytes, readCount);
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
						break;
					TdrBufUtil.covertBytesOrder(tmpBytes, sizeof(sbyte));

					// Only the first readCount entries are overwritten; entries past the new
					// length keep whatever an earlier message left there.
					System.Buffer.BlockCopy(tmpBytes, 0, szFailRspBuf, 0, readCount);
				}

			} while(false);

				return iRet;

		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer = 0) {
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		/// <summary>
		/// load uses a fixed layout: after the two header fields it always reads 4096 single bytes,
		/// whatever iFailRspLen says.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer = 0) {
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if(cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer ){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			do 
			{
				iRet = srcBuf.readUInt32(ref dwSrcSrvAddr);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

				iRet = srcBuf.readInt32(ref iFailRspLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

			// Ensures room for the fixed 4096 entries before the byte-by-byte loop indexes into
			// the array.
			if(szFailRspBuf.Length < 4096)
			{
				szFailRspBuf = new sbyte[4096];
			}
			// Reads all 4096 entries even when iFailRspLen is smaller; for example a length of 10
			// still consumes 4096 payload bytes from the buffer.
			for(int i = 0; i < 4096; ++i)
			{
				iRet = srcBuf.readInt8(ref szFailRspBuf[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			// Passes a failure from the inner loop on to the outer do/while so the method returns
			// that error.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;

			} while(false);

				return iRet;
		}
		public TdrError.ErrorType visualize(ref string buffer, int indent = 0, char separator = '\n') {
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}

		/// <summary>
		/// Prints the header fields, checks the length range, then prints a label for the array
		/// followed by each byte as two hex digits.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent = 0, char separator = '\n') {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			do 
			{
				iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwSrcSrvAddr]", "{0:d}", dwSrcSrvAddr);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

				iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFailRspLen]", "{0:d}", iFailRspLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

				if(0 > iFailRspLen)
				{
					return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
				}

				if(4096 < iFailRspLen)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}

				// printArray writes the label with the element count; the loop below adds exactly
				// iFailRspLen hex values after it.
				iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[szFailRspBuf]", iFailRspLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
				for(int i=0; i<iFailRspLen; i++){
					iRet = destBuf.sprintf("0x{0:x2}", szFailRspBuf[i]);
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
						break;
				}
				// Ends the array line with the separator after the last hex value.
				iRet = destBuf.sprintf("{0}", separator);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

			} while(false);
			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo){
			if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo){
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;;
		}
		public override int getClassId(){
			return CLASS_ID;
		}
		/// <summary>
		/// Only the two header fields are reset; szFailRspBuf keeps its contents, so iFailRspLen of
		/// 0 is what marks it as empty.
		/// </summary>
		protected override void onRelease()
		{
			dwSrcSrvAddr = 0;
			iFailRspLen = 0;
		}
		protected override void onUse()
		{
		}
	} // end of public class FailRspPkg
} // end of namespace Protocol

namespace Protocol
{
	/** 
	 *  @brief  尾部的UID 
	 */ 
	public class ProxyHeadUIDTrans : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
		public static readonly int CLASS_ID = 912;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public ulong ullUID;
		/// <summary>
		/// The nested package is taken from TPool in the constructor and onUse and handed back in
		/// onRelease.
		/// </summary>
		public FailRspPkg stFailRspPkg;
		
		public static int usereflection;
		public ProxyHeadUIDTrans()
		{
			// The null check guards against taking a second pooled FailRspPkg when one is already
			// set.
			if(stFailRspPkg == null)
				stFailRspPkg = TPool.Get<FailRspPkg>(FailRspPkg.CLASS_ID);
		}

		public TdrError.ErrorType construct() {
		
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer = 0) {
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
		
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR == iRet) {
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return iRet;
		}

		/// <summary>
		/// Writes ullUID as uint64 and then lets the nested package append its own header and
		/// payload, passing the already-normalized cutVer down.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer = 0) {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if(cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer ){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			do
			{
				iRet = destBuf.writeUInt64(ullUID);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
				// stFailRspPkg is used without a null check here and in unpack, load and
				// visualize, so after onRelease the object needs onUse before any of them is
				// called.
				iRet = stFailRspPkg.pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

			} while(false);
			return iRet;
		}

		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer = 0) {
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		/// <summary>
		/// Reads ullUID, then hands the rest of the buffer to the nested package's unpack, which
		/// takes its length from the data.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer = 0) {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if(cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer ){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			do 
			{
				iRet = srcBuf.readUInt64(ref ullUID);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
				iRet = stFailRspPkg.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

			} while(false);

				return iRet;

		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer = 0) {
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		/// <summary>
		/// Calls disableEndian here, then the nested load calls it again before reading its fixed
		/// 4096-byte layout.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer = 0) {
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if(cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer ){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			do 
			{
				iRet = srcBuf.readUInt64(ref ullUID);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

				iRet = stFailRspPkg.load(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

			} while(false);

				return iRet;
		}
		public TdrError.ErrorType visualize(ref string buffer, int indent = 0, char separator = '\n') {
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}

		/// <summary>
		/// Prints ullUID and a label line for the nested package, then the nested package's own
		/// fields.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent = 0, char separator = '\n') {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			do 
			{
				iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUID]", "{0:d}", ullUID);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

				// This printVariable overload takes only the label and a flag, so the nested
				// fields are printed by the call that follows.
				iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFailRspPkg]", true);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

				// A negative indent is passed on unchanged; otherwise the nested fields print one
				// level deeper than this object's.
				if( 0 > indent){
					iRet = stFailRspPkg.visualize(ref destBuf, indent, separator);
				}else{
					iRet = stFailRspPkg.visualize(ref destBuf, indent + 1, separator);
				}
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;

			} while(false);
			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo){
			if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo){
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;;
		}
		public override int getClassId(){
			return CLASS_ID;
		}
		/// <summary>
		/// Zeroes ullUID and releases the nested package, then clears the reference so a released
		/// package is not reused through this object.
		/// </summary>
		protected override void onRelease()
		{
			ullUID = 0;
			if (stFailRspPkg != null) {
				stFailRspPkg.release ();
				stFailRspPkg = null;
			}
		}
		/// <summary>
		/// Takes a fresh FailRspPkg from TPool when this object is reused after onRelease,
		/// restoring the state the constructor set up.
		/// </summary>
		protected override void onUse()
		{
			if(stFailRspPkg == null)
				stFailRspPkg = TPool.Get<FailRspPkg>(FailRspPkg.CLASS_ID);
		}
	} // end of public class ProxyHeadUIDTrans
} // end of namespace Protocol
