/*
 * Turns a guild record into TDR bytes and back, and renders it as text. The byte-array overloads
 * of pack, unpack and load check the array, wrap it in a buffer taken from TPool and hand off to
 * the buffer overloads. Those overloads walk the fields in one fixed order and stop at the first
 * call that does not return TDR_NO_ERROR. pack and unpack share a layout in which each of the
 * three strings carries a 4-byte length prefix, while load reads a fixed-width layout with 64, 256
 * and 64 byte string fields. The nested captain record goes through its own method at the matching
 * point, and onRelease and onUse return it to the pool and take it back.
 */
namespace Protocol
{
	using System;
	using tsf4g_tdr_csharp;
	
	/// <summary>
	/// Pooled TDR record whose field declaration order matches the order in which pack, unpack,
	/// load and visualize process the fields.
	/// </summary>
	public class GuildInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		/// <summary>
		/// Returned by getClassId; GuildMemberItem's equivalent id is the key passed to TPool.Get
		/// for the captain.
		/// </summary>
		public static readonly int CLASS_ID = 76;
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// pack, unpack and load treat a cutVer of 0, or any value above 55, as 55; the clamped
		/// value is also passed down to the captain record.
		/// </summary>
		public static readonly uint CURRVERSION = 55;
		/// <summary>
		/// Upper bound on the szName length prefix accepted by unpack, counting the trailing zero
		/// byte; load uses the same 64 as its fixed field width.
		/// </summary>
		public static readonly uint LENGTH_szName = 64;
		/// <summary>
		/// Same role for szSlogan: a prefix above 256 makes unpack fail with
		/// TDR_ERR_STR_LEN_TOO_BIG.
		/// </summary>
		public static readonly uint LENGTH_szSlogan = 256;
		public static readonly uint LENGTH_szIcon = 64;
		
		//公会Id
		public int iId;
		public long llCreateTime;
		public string szName;
		public string szSlogan;
		public int iMemberCount;
		public int iTotalCup;
		public int iSeasonCup;
		public int iFans;
		//状态信息
		public sbyte chOpen;
		//会长信息
		public GuildMemberItem stGuildCaptain;
		public string szIcon;
		public int iMaxMemberCnt;
		/// <summary>
		/// Every method here assumes exactly 5 elements; with a shorter array, the 20-byte
		/// Buffer.BlockCopy in pack and unpack throws.
		/// </summary>
		public int[] SeasonHonor;
		public int iRank;
		public ulong ullChatRoomId;
		public int iActPtTotal;
		public int iActPtSeason;
		public static int usereflection = 0;
		
		/// <summary>
		/// Starts the strings as empty rather than null, takes the captain from the pool and
		/// allocates the five SeasonHonor slots, so pack works on a fresh instance.
		/// </summary>
		public GuildInfo()
		{
			szName = System.String.Empty;
			szSlogan = System.String.Empty;
			if (stGuildCaptain == null) {
				stGuildCaptain = TPool.Get<GuildMemberItem>(GuildMemberItem.CLASS_ID);
			}
			szIcon = System.String.Empty;
			SeasonHonor = new int[5];
		}
		
		/// <summary>
		/// Zeroes the scalar fields and delegates to the captain. The strings and SeasonHonor are
		/// left untouched. If the captain fails, iMaxMemberCnt and the fields after it keep their
		/// old values.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			this.iId = 0;
			this.llCreateTime = 0;
			this.iMemberCount = 0;
			this.iTotalCup = 0;
			this.iSeasonCup = 0;
			this.iFans = 0;
			this.chOpen = 0;
			ret = this.stGuildCaptain.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			this.iMaxMemberCnt = 0;
			this.iRank = 0;
			this.ullChatRoomId = 0;
			this.iActPtTotal = 0;
			this.iActPtSeason = 0;
			return ret;
		}
		
		/// <summary>
		/// Rejects a null or empty array, or a size larger than the array. buffer and usedSize are
		/// reassigned only on success; on failure both keep the values passed in.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((((buffer == null) 
						|| (buffer.GetLength(0) == 0)) 
						|| (size > buffer.GetLength(0)))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR) {
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}
		
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// Version clamp, for example cutVer 0 becomes 55, 60 becomes 55 and 30 stays 30.
			if (((cutVer == 0) 
						|| (CURRVERSION < cutVer))) {
				cutVer = CURRVERSION;
			}
			if ((BASEVERSION > cutVer)) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = destBuf.writeInt32(this.iId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = destBuf.writeInt64(this.llCreateTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			// Length-prefix pattern, repeated for each string: remember where the prefix goes,
			// reserve 4 bytes, write the string and a zero byte, then write the byte count since
			// the reservation back at that position. If writeCString emits 3 bytes for "abc", the
			// prefix becomes 4.
			int lenPos = destBuf.getUsedSize();
			uint pstrLen;
			ret = destBuf.reserve(4);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			int beforeUsed = destBuf.getUsedSize();
			ret = destBuf.writeCString(ref this.szName, 64);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			// The explicit zero byte is counted in the prefix; unpack needs it, since it rejects a
			// prefix below 1 and a last character that is not zero.
			ret = destBuf.writeUInt8(0);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			pstrLen = ((uint)((destBuf.getUsedSize() - beforeUsed)));
			ret = destBuf.writeUInt32(pstrLen, lenPos);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			lenPos = destBuf.getUsedSize();
			ret = destBuf.reserve(4);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			beforeUsed = destBuf.getUsedSize();
			ret = destBuf.writeCString(ref this.szSlogan, 256);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = destBuf.writeUInt8(0);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			pstrLen = ((uint)((destBuf.getUsedSize() - beforeUsed)));
			ret = destBuf.writeUInt32(pstrLen, lenPos);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = destBuf.writeInt32(this.iMemberCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = destBuf.writeInt32(this.iTotalCup);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = destBuf.writeInt32(this.iSeasonCup);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = destBuf.writeInt32(this.iFans);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = destBuf.writeInt8(this.chOpen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			// The captain is written inline, with the same cutVer, between chOpen and the szIcon
			// prefix; unpack and load read it back at that same point.
			ret = this.stGuildCaptain.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			lenPos = destBuf.getUsedSize();
			ret = destBuf.reserve(4);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			beforeUsed = destBuf.getUsedSize();
			ret = destBuf.writeCString(ref this.szIcon, 64);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = destBuf.writeUInt8(0);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			pstrLen = ((uint)((destBuf.getUsedSize() - beforeUsed)));
			ret = destBuf.writeUInt32(pstrLen, lenPos);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = destBuf.writeInt32(this.iMaxMemberCnt);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			{
				// The five ints are copied as 20 raw bytes, and covertBytesOrder reorders each
				// 4-byte group before the block write; unpack undoes the same step after reading.
				int count = 5 * 4;
				byte[] tempArray = new byte[count];
				System.Buffer.BlockCopy(this.SeasonHonor, 0, tempArray, 0, count);
				TdrBufUtil.covertBytesOrder(tempArray, 4);
				ret = destBuf.writeBytes(ref tempArray, count);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
					return ret;
				}
			}
			
			ret = destBuf.writeInt32(this.iRank);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = destBuf.writeUInt64(this.ullChatRoomId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = destBuf.writeInt32(this.iActPtTotal);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = destBuf.writeInt32(this.iActPtSeason);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Unlike pack, usedSize is set even when unpacking fails, so it reports how far the read
		/// got.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((((buffer == null) 
						|| (buffer.GetLength(0) == 0)) 
						|| (size > buffer.GetLength(0)))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		
		/// <summary>
		/// Reads the same sequence pack writes. Fields read before a failure keep their new values,
		/// and later fields keep their old ones.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (((cutVer == 0) 
						|| (CURRVERSION < cutVer))) {
				cutVer = CURRVERSION;
			}
			if ((BASEVERSION > cutVer)) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readInt32(ref this.iId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = srcBuf.readInt64(ref this.llCreateTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			// Each prefix is checked in this order: it may not exceed the unread bytes
			// (TDR_ERR_SHORT_BUF_FOR_READ), then the field's LENGTH_ bound, and it must be at
			// least 1 for the terminator. A szName prefix of 65 gives TOO_BIG, and 0 gives
			// TOO_SMALL.
			uint pstrLen = 0;
			ret = srcBuf.readUInt32(ref pstrLen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			if ((pstrLen > srcBuf.getLeftSize())) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if ((pstrLen > GuildInfo.LENGTH_szName)) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if ((1 > pstrLen)) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			
			ret = srcBuf.readCString(ref this.szName, ((int)(pstrLen)));
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			// The final character read must be the zero that pack appended, otherwise
			// TDR_ERR_STR_LEN_CONFLICT; it is then stripped so the field holds only the text.
			if ((this.szName[(this.szName.Length - 1)] != 0)) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			this.szName = this.szName.Remove((this.szName.Length - 1), 1);
			
			pstrLen = 0;
			ret = srcBuf.readUInt32(ref pstrLen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			if ((pstrLen > srcBuf.getLeftSize())) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if ((pstrLen > GuildInfo.LENGTH_szSlogan)) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if ((1 > pstrLen)) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			
			ret = srcBuf.readCString(ref this.szSlogan, ((int)(pstrLen)));
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			if ((this.szSlogan[(this.szSlogan.Length - 1)] != 0)) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			this.szSlogan = this.szSlogan.Remove((this.szSlogan.Length - 1), 1);
			
			ret = srcBuf.readInt32(ref this.iMemberCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = srcBuf.readInt32(ref this.iTotalCup);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = srcBuf.readInt32(ref this.iSeasonCup);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = srcBuf.readInt32(ref this.iFans);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = srcBuf.readInt8(ref this.chOpen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			// The captain is consumed from the same read buffer, so its size decides where the
			// szIcon prefix is found.
			ret = this.stGuildCaptain.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			pstrLen = 0;
			ret = srcBuf.readUInt32(ref pstrLen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			if ((pstrLen > srcBuf.getLeftSize())) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if ((pstrLen > GuildInfo.LENGTH_szIcon)) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if ((1 > pstrLen)) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			
			ret = srcBuf.readCString(ref this.szIcon, ((int)(pstrLen)));
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			if ((this.szIcon[(this.szIcon.Length - 1)] != 0)) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			this.szIcon = this.szIcon.Remove((this.szIcon.Length - 1), 1);
			
			ret = srcBuf.readInt32(ref this.iMaxMemberCnt);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			{
				// Reads the 20 bytes first and reorders them per 4-byte group before copying into
				// SeasonHonor, the reverse of pack's order of steps.
				int arrayCount = 5 * 4;
				byte[] tempArray = new byte[arrayCount];
				ret = srcBuf.readBytes(ref tempArray, arrayCount);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
					return ret;
				}
				TdrBufUtil.covertBytesOrder(tempArray, 4);
				System.Buffer.BlockCopy(tempArray, 0, this.SeasonHonor, 0, arrayCount);
			}
			
			ret = srcBuf.readInt32(ref this.iRank);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = srcBuf.readUInt64(ref this.ullChatRoomId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = srcBuf.readInt32(ref this.iActPtTotal);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = srcBuf.readInt32(ref this.iActPtSeason);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Same argument checks as unpack; usedSize is likewise set whether or not load succeeds.
		/// </summary>
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((((buffer == null) 
						|| (buffer.GetLength(0) == 0)) 
						|| (size > buffer.GetLength(0)))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		
		// load must use little endian order
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// Set before any read, and it stays set on the buffer passed in, which then also
			// affects the captain's load below.
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (((cutVer == 0) 
						|| (CURRVERSION < cutVer))) {
				cutVer = CURRVERSION;
			}
			if ((BASEVERSION > cutVer)) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readInt32(ref this.iId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = srcBuf.readInt64(ref this.llCreateTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			// Fixed-width layout with no length prefix: a fixed count of 64 is passed to
			// readCString. Unlike unpack, no trailing zero is checked or removed here.
			int count = 64;
			ret = srcBuf.readCString(ref this.szName, count);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			count = 256;
			ret = srcBuf.readCString(ref this.szSlogan, count);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = srcBuf.readInt32(ref this.iMemberCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = srcBuf.readInt32(ref this.iTotalCup);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = srcBuf.readInt32(ref this.iSeasonCup);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = srcBuf.readInt32(ref this.iFans);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = srcBuf.readInt8(ref this.chOpen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			// The captain's own load is used here, not its unpack, so it follows the fixed layout
			// too.
			ret = this.stGuildCaptain.load(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			count = 64;
			ret = srcBuf.readCString(ref this.szIcon, count);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = srcBuf.readInt32(ref this.iMaxMemberCnt);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			{
				// Reads the five values one at a time with readInt32 rather than as one byte block
				// that is then reordered.
				int arraycount = 5;
				int arrayi = 0;
				for (; (arrayi < arraycount); arrayi = (arrayi + 1)) {
					{
						ret = srcBuf.readInt32(ref this.SeasonHonor[arrayi]);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
							return ret;
						}
					}
				}
			}
			
			ret = srcBuf.readInt32(ref this.iRank);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = srcBuf.readUInt64(ref this.ullChatRoomId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = srcBuf.readInt32(ref this.iActPtTotal);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = srcBuf.readInt32(ref this.iActPtSeason);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Builds a fresh TdrVisualBuf on each call and assigns its text to buffer even when
		/// visualizing stops on an error.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf vbuf = new TdrVisualBuf();
			TdrError.ErrorType ret = this.visualize(ref vbuf, indent, separator);
			buffer = vbuf.getVisualBuf();
			return ret;
		}
		
		/// <summary>
		/// Writes one entry per field, labelled with its bracketed name, in the same order as pack.
		/// chOpen is shown as two hex digits, for example 1 becomes 0x01.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", this.iId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llCreateTime]", "{0:d}", this.llCreateTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", ref this.szName);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szSlogan]", ref this.szSlogan);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMemberCount]", "{0:d}", this.iMemberCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTotalCup]", "{0:d}", this.iTotalCup);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSeasonCup]", "{0:d}", this.iSeasonCup);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFans]", "{0:d}", this.iFans);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chOpen]", "0x{0:x2}", this.chOpen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			// The captain gets a header line and is then printed one level deeper; a negative
			// indent is passed on unchanged instead of incremented.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGuildCaptain]", true);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			if ((0 > indent)) {
				ret = this.stGuildCaptain.visualize(ref destBuf, indent, separator);
			}
			else {
				ret = this.stGuildCaptain.visualize(ref destBuf, (indent + 1), separator);
			}
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szIcon]", ref this.szIcon);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxMemberCnt]", "{0:d}", this.iMaxMemberCnt);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			// After the array header, the five values are appended with {0:d} and no separator
			// between them, followed by a single separator.
			ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[SeasonHonor]", 5);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			for (int i = 0; i < 5; i++)
			{
				ret = destBuf.sprintf("{0:d}", this.SeasonHonor[i]);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}

			ret = destBuf.sprintf("{0}", separator);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRank]", "{0:d}", this.iRank);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullChatRoomId]", "{0:d}", this.ullChatRoomId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iActPtTotal]", "{0:d}", this.iActPtTotal);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iActPtSeason]", "{0:d}", this.iActPtSeason);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Wraps the array in a pooled read buffer, but the result always comes from the overload
		/// below.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if ((buffer.GetLength(0) == 0) 
						|| (size > buffer.GetLength(0))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}
		
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// No size information is defined for this record, so every call returns
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO and sizeInfo is not written.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		
		public override int getClassId()
		{
			return CLASS_ID;
		}
		
		/// <summary>
		/// Resets fields for reuse and returns the captain to the pool, setting the reference to
		/// null. SeasonHonor keeps its contents and its array. The captain methods called in
		/// construct, pack, unpack, load and visualize need onUse to run first.
		/// </summary>
		protected override void onRelease()
		{
			this.iId = 0;
			this.llCreateTime = 0;
			this.szName = System.String.Empty;
			this.szSlogan = System.String.Empty;
			this.iMemberCount = 0;
			this.iTotalCup = 0;
			this.iSeasonCup = 0;
			this.iFans = 0;
			this.chOpen = 0;
			if (this.stGuildCaptain != null) {
				this.stGuildCaptain.release();
				this.stGuildCaptain = null;
			}
			
			this.szIcon = System.String.Empty;
			this.iMaxMemberCnt = 0;
			this.iRank = 0;
			this.ullChatRoomId = 0;
			this.iActPtTotal = 0;
			this.iActPtSeason = 0;
		}
		
		protected override void onUse()
		{
			// Takes a new captain from the pool only if onRelease cleared it, so a captain already
			// present is not replaced.
			if (this.stGuildCaptain == null) {
				this.stGuildCaptain = TPool.Get<GuildMemberItem>(GuildMemberItem.CLASS_ID);
			}
		}
	}
}
