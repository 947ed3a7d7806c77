/*
 * Defines three message types that turn their fields into bytes with pack, read them back with
 * unpack, read a fixed-width layout with load, and print them with visualize. Each byte-array
 * overload checks its arguments, gets a read or write buffer over the array from TPool, and hands
 * off to the buffer overload, which does the field work. Every buffer overload first adjusts
 * cutVer against BASEVERSION and CURRVERSION. SkillEffectConf holds up to 16 pooled SkillEffect
 * children, with iSkillCount setting how many go through pack and unpack. onRelease clears fields
 * so TPool can reuse an instance.
 */
using System.Collections.Generic;
using tsf4g_tdr_csharp;
using DR = tsf4g_tdr_csharp;
namespace Protocol {
/// <summary>
/// Carries a single text description. In the pack/unpack format it is a four-byte length followed
/// by the text and one trailing zero byte.
/// </summary>
public class BattleQualityEndReport : DR.WTdrObject , DR.IPackable, DR.IUnpackable, DR.tsf4g_csharp_interface {
		public string szBattleDesc;
		public static readonly int CLASS_ID = 618;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Upper bound in unpack for the length prefix, which includes the trailing zero byte.
		/// </summary>
		public static readonly uint LENGTH_szBattleDesc = 4096;
		public static int usereflection;

		public BattleQualityEndReport() {
			szBattleDesc = string.Empty;
		}

		public DR.TdrError.ErrorType construct() {
			DR.TdrError.ErrorType iRet = DR.TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		/// <summary>
		/// Rejects a null or empty array, or a size larger than the array. The result reaches the
		/// caller only through the ref parameters.
		/// </summary>
		public DR.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return DR.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			DR.TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			DR.TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
			if(iRet == 0) {
				// The array and usedSize are written back only on success. After an error the
				// caller's usedSize keeps its old value.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return iRet;
		}
		/// <summary>
		/// Writes a four-byte placeholder, then the string, then a zero byte. It then fills the
		/// placeholder with the number of bytes written after it.
		/// </summary>
		public DR.TdrError.ErrorType pack(ref DR.TdrWriteBuf destBuf, uint cutVer) {
			DR.TdrError.ErrorType iRet = DR.TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or one above CURRVERSION, means "current". For example, 0 or 5 both
			// become 1. With BASEVERSION equal to CURRVERSION, the check below cannot fire once
			// this adjustment has run.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return DR.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			int beginPos;
			int sizePos;

			/* pack meta 4 size_info */
			beginPos = destBuf.getUsedSize ();
			// Reserves room for the length so it can be filled in after the string's real size is
			// known.
			iRet = destBuf.reserve(4);
			if (iRet!=0) {
				return iRet;
			}

			// Measured after the reservation, so the length covers only the bytes that follow the
			// four-byte slot.
			sizePos = destBuf.getUsedSize ();
			iRet = destBuf.writeCString(ref this.szBattleDesc, 4096);
			if (iRet!=0) {
				return iRet;
			}
			// Explicit terminator that unpack requires as the last character and then strips.
			iRet = destBuf.writeUInt8(0);
			if (iRet!=0) {
				return iRet;
			}


			/* 填充size_info */
			uint packedLen = (uint)(destBuf.getUsedSize () - sizePos);
			// Writes the length at the reserved offset rather than at the end. For example, if the
			// string takes 3 bytes, packedLen is 3 + 1 = 4.
			iRet = destBuf.writeUInt32 (packedLen, beginPos);
			if (iRet!=0) {
				return iRet;
			}

			return iRet;
		}
		/// <summary>
		/// usedSize is set even when unpacking fails, so it shows how far the read got.
		/// </summary>
		public DR.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return DR.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			DR.TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			DR.TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		/// <summary>
		/// Reverses pack: reads the four-byte length, then reads exactly that many characters and
		/// drops the trailing zero.
		/// </summary>
		public DR.TdrError.ErrorType unpack(ref DR.TdrReadBuf srcBuf, uint cutVer) {
			DR.TdrError.ErrorType iRet = DR.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return DR.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			uint packedLen = 0;
			iRet = srcBuf.readUInt32(ref packedLen);
			if (iRet!=0) {
				return iRet;
			}
			// Rejects a length that claims more bytes than remain in the buffer, before any string
			// read.
			if ((int)packedLen > srcBuf.getLeftSize()) {
				return DR.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			// A do/while(false) block, so each failed check can break to the single return with
			// iRet already set.
			do {


			// The length must lie between 1 and 4096 inclusive. A length of 0 cannot hold the
			// required terminator.
			if (packedLen > LENGTH_szBattleDesc) {
				iRet = DR.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				break;
			}

			if (1 > packedLen) {
				iRet = DR.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				break;
			}
			iRet = srcBuf.readCString(ref this.szBattleDesc, (int)packedLen);
			if (iRet!=0) {
				break;
			}

			// The last character read must be the zero byte that pack appended. Otherwise the
			// length and the content disagree.
			if (szBattleDesc[szBattleDesc.Length - 1] != 0)
			{
				iRet = DR.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				break;
			}

			// Drops the terminator, so the field holds only the text, as it did before pack.
			szBattleDesc = szBattleDesc.Remove(szBattleDesc.Length - 1, 1);

			} while(false);
			return iRet;
		}

		public DR.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return DR.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			DR.TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			DR.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		/// <summary>
		/// Reads the string directly, with no length prefix, bounded by the fixed width of 4096.
		/// Unlike unpack, it neither checks nor strips a trailing zero. disableEndian is called on
		/// the shared buffer and is not undone here.
		/// </summary>
		public DR.TdrError.ErrorType load(ref DR.TdrReadBuf srcBuf, uint cutVer) {
			srcBuf.disableEndian();
			DR.TdrError.ErrorType iRet = DR.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return DR.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			int packedLen = 4096;
			iRet = srcBuf.readCString(ref this.szBattleDesc, packedLen);
			if (iRet!=0) {
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders into a fresh visual buffer and copies the text out even if printing failed.
		/// </summary>
		public DR.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
			DR.TdrVisualBuf destBuf = new DR.TdrVisualBuf();
			DR.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}
		public DR.TdrError.ErrorType visualize(ref DR.TdrVisualBuf destBuf, int indent, char separator) {
			DR.TdrError.ErrorType iRet = DR.TdrError.ErrorType.TDR_NO_ERROR;
			iRet = DR.TdrBufUtil.printString(ref destBuf, indent, separator, "[szBattleDesc]", ref this.szBattleDesc);
			if (iRet!=0) {
				return iRet;
			}

			return iRet;
		}

		public DR.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return DR.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			DR.TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			DR.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}
		/// <summary>
		/// Has no size field to read. It always returns HAVE_NOT_SET_SIZEINFO and leaves sizeInfo
		/// as it was.
		/// </summary>
		public DR.TdrError.ErrorType getSizeInfo(DR.TdrReadBuf srcBuf, ref uint sizeInfo) {
			return DR.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId() {
			return CLASS_ID;
		}
		/// <summary>
		/// Resets the string so a pooled instance does not keep the previous message's text.
		/// </summary>
		protected override void onRelease() {
			szBattleDesc = string.Empty;
		}
		protected override void onUse() {
		}
} // public class BattleQualityEndReport 

/// <summary>
/// A flag byte, a count, and up to 16 SkillEffect entries. Only the first iSkillCount entries go
/// through pack and unpack, but load always reads all 16.
/// </summary>
public class SkillEffectConf : DR.WTdrObject , DR.IPackable, DR.IUnpackable, DR.tsf4g_csharp_interface {
		public byte bResetFlag;
		public int iSkillCount;
		/// <summary>
		/// Slots start as null and are filled from TPool on demand by pack, unpack and load.
		/// </summary>
		public SkillEffect[] astSkillArray;
		public static readonly int CLASS_ID = 619;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public static int usereflection;

		public SkillEffectConf() {
			// Allocates 16 empty slots. No SkillEffect objects are created here.
			astSkillArray = new SkillEffect[16];
			for (int i = 0; i < 16; i++)
			{
			}
		}

		public DR.TdrError.ErrorType construct() {
			DR.TdrError.ErrorType iRet = DR.TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public DR.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return DR.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			DR.TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			DR.TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
			if(iRet == 0) {
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return iRet;
		}
		/// <summary>
		/// Order on the wire: flag byte, 32-bit count, then each of the first iSkillCount entries
		/// packed in turn.
		/// </summary>
		public DR.TdrError.ErrorType pack(ref DR.TdrWriteBuf destBuf, uint cutVer) {
			DR.TdrError.ErrorType iRet = DR.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return DR.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = destBuf.writeUInt8(this.bResetFlag);
			if (iRet!=0) {
				return iRet;
			}

			// The count is written before it is range-checked. A count outside 0..16 returns an
			// error with the flag and count bytes already in the buffer, so the caller must
			// discard the output.
			iRet = destBuf.writeInt32(this.iSkillCount);
			if (iRet!=0) {
				return iRet;
			}

			do
			{
			if (0 > iSkillCount)
			{
				iRet = DR.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
				break;
			}

			if (16 < iSkillCount)
			{
				iRet = DR.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}

			// Only reachable when the array has been replaced with a shorter one. The 16-slot
			// array from the constructor always passes for counts up to 16.
			if (this.astSkillArray.Length < iSkillCount)
			{
				return DR.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for (int idxastSkillArray = 0;idxastSkillArray < iSkillCount;idxastSkillArray++)
			{
				// A null slot inside the count is filled with a pooled SkillEffect before packing,
				// so pack can add objects to the array.
				if (astSkillArray[idxastSkillArray] == null)
				{
					astSkillArray[idxastSkillArray] = TPool.Get<SkillEffect>(SkillEffect.CLASS_ID);
				}
				iRet = this.astSkillArray[idxastSkillArray].pack(ref destBuf, cutVer);
				if (iRet!=0) {
					return iRet;
				}
			}
			} while(false);
			return iRet;
		}
		public DR.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return DR.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			DR.TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			DR.TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		/// <summary>
		/// Reads the flag and count, checks that the count is in 0..16, then unpacks that many
		/// entries into the array.
		/// </summary>
		public DR.TdrError.ErrorType unpack(ref DR.TdrReadBuf srcBuf, uint cutVer) {
			DR.TdrError.ErrorType iRet = DR.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return DR.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt8(ref this.bResetFlag);
			if (iRet!=0) {
				return iRet;
			}

			iRet = srcBuf.readInt32(ref this.iSkillCount);
			if (iRet!=0) {
				return iRet;
			}

			do
			{
			if (0 > iSkillCount)
			{
				iRet = DR.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
				break;
			}

			if (16 < iSkillCount)
			{
				iRet = DR.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}

			// A shorter array is replaced by one of exactly iSkillCount slots, all filled. For
			// example, a count of 3 on a 2-slot array gives a new 3-slot array.
			if (this.astSkillArray.Length < iSkillCount)
			{
				this.astSkillArray = new SkillEffect [iSkillCount];
				for (int idxastSkillArray = 0;idxastSkillArray < iSkillCount;idxastSkillArray++)
				{
					if (this.astSkillArray[idxastSkillArray] == null)
					{
						this.astSkillArray[idxastSkillArray] = TPool.Get<SkillEffect>(SkillEffect.CLASS_ID);
					}
				}
			}
			// Unpacks into existing objects where present. With count 3 on a 16-slot array, slots
			// 3 to 15 keep whatever they held before.
			for (int idxastSkillArray = 0;idxastSkillArray < iSkillCount;idxastSkillArray++)
			{
				if (this.astSkillArray[idxastSkillArray] == null)
				{
					this.astSkillArray[idxastSkillArray] = TPool.Get<SkillEffect>(SkillEffect.CLASS_ID);
				}
				iRet = this.astSkillArray[idxastSkillArray].unpack(ref srcBuf, cutVer);
				if (iRet!=0) {
					return iRet;
				}
			}
			} while(false);
			return iRet;
		}

		public DR.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return DR.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			DR.TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			DR.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		/// <summary>
		/// Reads the flag and count, then always loads 16 entries, whatever the count. The count is
		/// not range-checked on this path.
		/// </summary>
		public DR.TdrError.ErrorType load(ref DR.TdrReadBuf srcBuf, uint cutVer) {
			srcBuf.disableEndian();
			DR.TdrError.ErrorType iRet = DR.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return DR.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt8(ref this.bResetFlag);
			if (iRet!=0) {
				return iRet;
			}

			iRet = srcBuf.readInt32(ref this.iSkillCount);
			if (iRet!=0) {
				return iRet;
			}

			// Makes sure all 16 slots exist, because the loop below indexes every one of them.
			if (this.astSkillArray.Length < 16)
			{
				this.astSkillArray = new SkillEffect [16];
				for (int idxastSkillArray = 0;idxastSkillArray < 16;idxastSkillArray++)
				{
					if (this.astSkillArray[idxastSkillArray] == null)
					{
						this.astSkillArray[idxastSkillArray] = TPool.Get<SkillEffect>(SkillEffect.CLASS_ID);
					}
				}
			}
			// The fixed 16-entry layout means the bytes consumed do not depend on iSkillCount.
			for (int idxastSkillArray = 0;idxastSkillArray < 16;idxastSkillArray++)
			{
				if (this.astSkillArray[idxastSkillArray] == null)
				{
					this.astSkillArray[idxastSkillArray] = TPool.Get<SkillEffect>(SkillEffect.CLASS_ID);
				}
				iRet = this.astSkillArray[idxastSkillArray].load(ref srcBuf, cutVer);
				if (iRet!=0) {
					return iRet;
				}
			}

			return iRet;
		}

		public DR.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
			DR.TdrVisualBuf destBuf = new DR.TdrVisualBuf();
			DR.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}
		/// <summary>
		/// Prints the flag as two hex digits and the count as a decimal. The count must be in 0..16
		/// before any entries are printed.
		/// </summary>
		public DR.TdrError.ErrorType visualize(ref DR.TdrVisualBuf destBuf, int indent, char separator) {
			DR.TdrError.ErrorType iRet = DR.TdrError.ErrorType.TDR_NO_ERROR;
			iRet = DR.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bResetFlag]", "0x{0:x2}", this.bResetFlag);
			if (iRet!=0) {
				return iRet;
			}

			iRet = DR.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkillCount]", "{0:d}", this.iSkillCount);
			if (iRet!=0) {
				return iRet;
			}

			if (0 > iSkillCount)
			{
				return DR.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (16 < iSkillCount)
			{
				return DR.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			for (int idxastSkillArray = 0;idxastSkillArray < iSkillCount;idxastSkillArray++ )
			{
				// Null slots within the count are skipped silently, so the printed indices can
				// have gaps.
				if (this.astSkillArray[idxastSkillArray] == null)
				{
					continue;
				}
				iRet = DR.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astSkillArray]", idxastSkillArray, true);
				if (iRet!=0) {
					return iRet;
				}
				// A negative indent is passed through unchanged to nested entries. Otherwise each
				// entry is indented one level deeper than this object.
				if (0 > indent)
				{
					iRet = this.astSkillArray[idxastSkillArray].visualize(ref destBuf, indent, separator);
				}
				else
				{
					iRet = this.astSkillArray[idxastSkillArray].visualize(ref destBuf, indent + 1, separator);
				}
				if (iRet!=0) {
					return iRet;
				}
			}

			return iRet;
		}

		public DR.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return DR.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			DR.TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			DR.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}
		public DR.TdrError.ErrorType getSizeInfo(DR.TdrReadBuf srcBuf, ref uint sizeInfo) {
			return DR.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId() {
			return CLASS_ID;
		}
		/// <summary>
		/// Returns each child SkillEffect to the pool and nulls its slot. The array keeps its
		/// length, so later calls refill slots from TPool.
		/// </summary>
		protected override void onRelease() {
			bResetFlag = 0;
			iSkillCount = 0;
			if (astSkillArray != null) {
				for (int idx = 0 ; idx < astSkillArray.Length; idx ++) {
					if (astSkillArray[idx] != null) {
						astSkillArray[idx].release();
						astSkillArray[idx] = null;
					}
				}
			}
		}
		protected override void onUse() {
		}
} // public class SkillEffectConf 

/// <summary>
/// A request with a single 32-bit field. pack, unpack and load each move exactly four bytes.
/// </summary>
public class GSGetIosReviewReq : DR.WTdrObject , DR.IPackable, DR.IUnpackable, DR.tsf4g_csharp_interface {
		public int iDummy;
		public static readonly int CLASS_ID = 620;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public static int usereflection;

		public GSGetIosReviewReq() {
		}

		public DR.TdrError.ErrorType construct() {
			DR.TdrError.ErrorType iRet = DR.TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public DR.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return DR.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			DR.TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			DR.TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
			if(iRet == 0) {
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return iRet;
		}
		public DR.TdrError.ErrorType pack(ref DR.TdrWriteBuf destBuf, uint cutVer) {
			DR.TdrError.ErrorType iRet = DR.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return DR.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The only field written. There is no length prefix or version-dependent content.
			iRet = destBuf.writeInt32(this.iDummy);
			if (iRet!=0) {
				return iRet;
			}

			return iRet;
		}
		public DR.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return DR.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			DR.TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			DR.TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		public DR.TdrError.ErrorType unpack(ref DR.TdrReadBuf srcBuf, uint cutVer) {
			DR.TdrError.ErrorType iRet = DR.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return DR.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readInt32(ref this.iDummy);
			if (iRet!=0) {
				return iRet;
			}

			return iRet;
		}

		public DR.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return DR.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			DR.TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			DR.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		public DR.TdrError.ErrorType load(ref DR.TdrReadBuf srcBuf, uint cutVer) {
			// Same four-byte read as unpack, except that disableEndian is called on the buffer
			// first.
			srcBuf.disableEndian();
			DR.TdrError.ErrorType iRet = DR.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return DR.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readInt32(ref this.iDummy);
			if (iRet!=0) {
				return iRet;
			}

			return iRet;
		}

		public DR.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
			DR.TdrVisualBuf destBuf = new DR.TdrVisualBuf();
			DR.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}
		public DR.TdrError.ErrorType visualize(ref DR.TdrVisualBuf destBuf, int indent, char separator) {
			DR.TdrError.ErrorType iRet = DR.TdrError.ErrorType.TDR_NO_ERROR;
			iRet = DR.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", this.iDummy);
			if (iRet!=0) {
				return iRet;
			}

			return iRet;
		}

		public DR.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return DR.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			DR.TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			DR.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}
		public DR.TdrError.ErrorType getSizeInfo(DR.TdrReadBuf srcBuf, ref uint sizeInfo) {
			return DR.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId() {
			return CLASS_ID;
		}
		protected override void onRelease() {
			iDummy = 0;
		}
		protected override void onUse() {
		}
} // public class GSGetIosReviewReq 

} // namespace Protocol 
