/*
 * Carries a nickname-change request: a nickname string, two signed bytes, a location string and a
 * final byte, and serializes it in TDR form. For each string, pack writes a 4-byte length slot,
 * the text and a terminating zero, then goes back to fill the slot with the byte count. unpack
 * reads that count, checks it against the remaining bytes and the field's capacity, reads the text
 * and strips the terminator. load reads the same fields without length prefixes after calling
 * disableEndian. The byte[] overloads only validate the array and delegate, and onRelease restores
 * the empty defaults that the constructor sets.
 */
namespace Protocol
{
	using tsf4g_tdr_csharp;

	public class GSReqChangeNickName : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public GSReqChangeNickName ()
		{
			// Strings start empty rather than null, so pack and visualize get a usable value on a
			// fresh instance.
			szNickName = string.Empty;
			szLocation = string.Empty;
		}

		public string szNickName;
		public sbyte chGender;
		public sbyte chFlag;
		public string szLocation;
		public sbyte chEditLocation;
		public static int usereflection;

		public static readonly int CLASS_ID = 362;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Capacity limits in bytes. unpack rejects an encoded length above these, and the
		/// terminator counts toward that length.
		/// </summary>
		public static readonly uint LENGTH_szNickName = 64;
		public static readonly uint LENGTH_szLocation = 128;

		public override int getClassId ()
		{
			return CLASS_ID;
		}

		public TdrError.ErrorType construct ()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength (0) || size > buffer.GetLength (0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf srcBuf = TPool.TdrWriteBufGet (ref buffer, size);

			TdrError.ErrorType iRet = pack (ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet) {
				buffer = srcBuf.getBeginPtr ();
				usedSize = srcBuf.getUsedSize ();
			}

			return iRet;
		}

		public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Remembers where the length prefix goes and reserves its 4 bytes now, because the
			// real length is known only after the string is written.
			int iSkipByte_szNickName = destBuf.getUsedSize ();
			iRet = destBuf.reserve (4);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}

			int iBeginPos_szNickName = destBuf.getUsedSize ();
			// writeCString gets the capacity as its limit; the terminator is written separately on
			// the following call.
			iRet = destBuf.writeCString (ref szNickName, (int)LENGTH_szNickName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = destBuf.writeUInt8 (0); //‘\0’
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			// The length covers the string bytes plus the terminator. A name encoded in 3 bytes
			// gives 4, which is written back into the reserved slot at iSkipByte_szNickName rather
			// than at the current end.
			int iUnpackSize_szNickName = destBuf.getUsedSize () - iBeginPos_szNickName;
			iRet = destBuf.writeUInt32 ((uint)iUnpackSize_szNickName, iSkipByte_szNickName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}

			iRet = destBuf.writeInt8 (chGender);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}

			iRet = destBuf.writeInt8 (chFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}

			// Same reserve-then-backfill sequence as the nickname, using the 128-byte location
			// capacity.
			int iSkipByte_szLocation = destBuf.getUsedSize ();
			iRet = destBuf.reserve (4);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}

			int iBeginPos_szLocation = destBuf.getUsedSize ();
			iRet = destBuf.writeCString (ref szLocation, (int)LENGTH_szLocation);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = destBuf.writeUInt8 (0); //‘\0’
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			int iUnpackSize_szLocation = destBuf.getUsedSize () - iBeginPos_szLocation;
			iRet = destBuf.writeUInt32 ((uint)iUnpackSize_szLocation, iSkipByte_szLocation);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}

			iRet = destBuf.writeInt8 (chEditLocation);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType unpack (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength (0) || size > buffer.GetLength (0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet (ref buffer, size);

			TdrError.ErrorType iRet = unpack (ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize ();
			return iRet;
		}

		public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The prefix is checked three ways before reading: it must be no larger than the bytes
			// left, no larger than the capacity, and at least 1 so that a terminator exists. A
			// prefix of 0 gives TDR_ERR_STR_LEN_TOO_SMALL; a prefix of 65 gives
			// TDR_ERR_STR_LEN_TOO_BIG.
			uint stSkipByteszNickName = 0;
			iRet = srcBuf.readUInt32 (ref (stSkipByteszNickName));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			if (stSkipByteszNickName > srcBuf.getLeftSize ()) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (stSkipByteszNickName > LENGTH_szNickName) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > stSkipByteszNickName) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString (ref szNickName, (int)stSkipByteszNickName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			// The last character read must be the zero that pack wrote. Otherwise the prefix and
			// the data disagree, and TDR_ERR_STR_LEN_CONFLICT is returned.
			if (szNickName [szNickName.Length - 1] != 0) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Drops the terminator so the field holds only the text; for example, "abc" followed
			// by its zero becomes "abc".
			szNickName = szNickName.Remove (szNickName.Length - 1, 1);
			iRet = srcBuf.readInt8 (ref (chGender));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readInt8 (ref (chFlag));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}

			// Same three checks and terminator handling as the nickname, against
			// LENGTH_szLocation.
			uint stSkipByteszLocation = 0;
			iRet = srcBuf.readUInt32 (ref (stSkipByteszLocation));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			if (stSkipByteszLocation > srcBuf.getLeftSize ()) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (stSkipByteszLocation > LENGTH_szLocation) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > stSkipByteszLocation) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString (ref szLocation, (int)stSkipByteszLocation);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			if (szLocation [szLocation.Length - 1] != 0) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szLocation = szLocation.Remove (szLocation.Length - 1, 1);
			iRet = srcBuf.readInt8 (ref (chEditLocation));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType load (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength (0) || size > buffer.GetLength (0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet (ref buffer, size);

			TdrError.ErrorType iRet = load (ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize ();
			return iRet;
		}

		public TdrError.ErrorType load (ref TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian (); //设置为字符串主机序

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Unlike unpack, no length prefix is read here. readCString receives the full
			// capacity, and no terminator check or strip follows.
			int iszNickName = (int)LENGTH_szNickName;
			iRet = srcBuf.readCString (ref szNickName, iszNickName);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readInt8 (ref (chGender));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readInt8 (ref (chFlag));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}

			int iszLocation = (int)LENGTH_szLocation;
			iRet = srcBuf.readCString (ref szLocation, iszLocation);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readInt8 (ref (chEditLocation));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType visualize (ref string buffer, int indent, char separator)
		{
			TdrVisualBuf visualBuf = new TdrVisualBuf ();
			TdrError.ErrorType iRet = visualize (ref visualBuf, indent, separator);
			buffer = visualBuf.getVisualBuf ();
			return iRet;
		}

		public TdrError.ErrorType visualize (ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			iRet = TdrBufUtil.printString (ref destBuf, indent, separator, "[szNickName]", ref szNickName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}

			// The sbyte fields print as two hex digits, so a chGender of 1 shows as 0x01.
			iRet = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[chGender]", "0x{0:x2}", chGender);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}

			iRet = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[chFlag]", "0x{0:x2}", chFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}

			iRet = TdrBufUtil.printString (ref destBuf, indent, separator, "[szLocation]", ref szLocation);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}

			iRet = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[chEditLocation]", "0x{0:x2}", chEditLocation);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}

			return iRet;
		}


		public TdrError.ErrorType getSizeInfo (byte[] buffer, int size, ref uint sizeInfo)
		{
			if (0 == buffer.GetLength (0) || size > buffer.GetLength (0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet (ref buffer, size);
			TdrError.ErrorType iRet = this.getSizeInfo (srcBuf, ref (sizeInfo));
			return iRet;
		}

		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or setting sizeInfo.
		/// </summary>
		public TdrError.ErrorType getSizeInfo (TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		protected override void onRelease ()
		{
			// Restores the constructor's empty strings and zeroes the bytes, so a reused instance
			// matches a new one.
			szNickName = string.Empty;
			chGender = 0;
			chFlag = 0;
			szLocation = string.Empty;
			chEditLocation = 0;
		}

		protected override void onUse ()
		{
		}
		
	};

}
