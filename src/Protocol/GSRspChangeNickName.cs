/*
 * Carries a nickname-change reply: a nested GameMoney followed by three integers, and converts it
 * to and from TDR buffers. pack, unpack and load each first pass the buffer and the normalized
 * cutVer to stMoney's matching method. They then handle iLeftCount, iChangeTimes and iDays in that
 * order, stopping at the first error. stMoney is fetched from TPool by the constructor and by
 * onUse, and released and nulled by onRelease, so it exists only outside that gap. visualize
 * prints stMoney as an indented nested block before the integers.
 */
namespace Protocol
{
	using tsf4g_tdr_csharp;

	public class GSRspChangeNickName : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public GSRspChangeNickName ()
		{
			// Avoids replacing an existing stMoney; onUse uses the same check.
			if (null == this.stMoney) {
				this.stMoney = TPool.Get<GameMoney> (GameMoney.CLASS_ID);
			}
		}

		/// <summary>
		/// Owned by this object: onRelease calls release on it and clears the reference, so callers
		/// should not keep it after release.
		/// </summary>
		public GameMoney stMoney;
		public int iLeftCount;
		public int iChangeTimes;
		public int iDays;
		public static int usereflection;

		public static readonly int CLASS_ID = 363;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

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

			// stMoney's bytes come first, so their size decides where iLeftCount starts, and
			// readers must decode stMoney first as well. It receives the normalized cutVer, not
			// the caller's raw value.
			iRet = this.stMoney.pack (ref destBuf, cutVer);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = destBuf.writeInt32 (iLeftCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = destBuf.writeInt32 (iChangeTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = destBuf.writeInt32 (iDays);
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
			// usedSize counts stMoney's bytes plus the integers read, and it is set even when
			// reading failed.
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

			iRet = this.stMoney.unpack (ref srcBuf, cutVer);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readInt32 (ref (iLeftCount));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readInt32 (ref (iChangeTimes));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readInt32 (ref (iDays));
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

			// The nested object is read with its own load rather than unpack, matching the way
			// this method reads the integers.
			iRet = this.stMoney.load (ref srcBuf, cutVer);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readInt32 (ref (iLeftCount));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readInt32 (ref (iChangeTimes));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readInt32 (ref (iDays));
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

			// Prints a [stMoney] label line before the nested fields.
			iRet = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stMoney]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			// A negative indent is passed through unchanged; otherwise the nested block goes one
			// level deeper. For example, an indent of 2 becomes 3, while -1 stays -1.
			if (0 > indent) {
				iRet = this.stMoney.visualize (ref destBuf, indent, separator);
			} else {
				iRet = this.stMoney.visualize (ref destBuf, indent + 1, separator);
			}

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[iLeftCount]", "{0:d}", iLeftCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}

			iRet = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[iChangeTimes]", "{0:d}", iChangeTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}

			iRet = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[iDays]", "{0:d}", iDays);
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
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO; no size is read from srcBuf.
		/// </summary>
		public TdrError.ErrorType getSizeInfo (TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		protected override void onRelease ()
		{
			// Releases the nested object before dropping the reference, so a released reply no
			// longer holds it.
			if (this.stMoney != null) {
				this.stMoney.release ();
				this.stMoney = null;
			}
			iLeftCount = 0;
			iChangeTimes = 0;
			iDays = 0;
		}

		protected override void onUse ()
		{
			// Fetches stMoney again after onRelease set it to null. Without this, pack, unpack,
			// load and visualize would dereference null.
			if (null == this.stMoney) {
				this.stMoney = TPool.Get<GameMoney> (GameMoney.CLASS_ID);
			}
		}
		
	};

}
