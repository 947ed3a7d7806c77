/*
 * Turns a record of an unsigned 64-bit ullSenderUin, two strings and an int iConfId into bytes and
 * back. pack writes the fields in order, each string after a 4-byte length slot that is filled in
 * once the string is written. unpack reads that layout and checks each length. load reads another
 * layout, where each string takes its full declared width and has no prefix. The byte[] overloads
 * get a buffer from TPool and call the buffer overloads, and onRelease puts every field back to
 * its constructor value.
 */
namespace Protocol
{
	public class BattleSignalNtf:tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface{

		public static readonly int CLASS_ID = 300;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 58;

		/// <summary>
		/// iConfId is written and read only when the clamped cutVer is at least 58. For example, at
		/// cutVer 57 pack leaves out its 4 bytes, and unpack and load set it to 0.
		/// </summary>
		public static readonly uint VERSION_iConfId = 58;
		/// <summary>
		/// unpack rejects a title length prefix above 128, and load always reads 128 characters for
		/// the title. The prefix pack writes counts the trailing zero byte, so that byte is part of
		/// the 128.
		/// </summary>
		public static readonly uint LENGTH_szTitle = 128;
		public ulong ullSenderUin;
		public string szTitle;
		public static readonly uint LENGTH_szConf = 256;
		public string szConf;
		public int iConfId;
		public static int usereflection;

		public BattleSignalNtf()
		{
			this.szTitle = string.Empty;
			this.szConf = string.Empty;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType construct(){
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// buffer is reassigned and usedSize is set only when pack returns no error.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[]  buffer,int size,ref int usedSize, uint cutVer){
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf buf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer,size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref buf,cutVer);
			if (ret == 0) {
				buffer = buf.getBeginPtr();
				usedSize = buf.getUsedSize();
			}
			return ret;

		}

		/// <summary>
		/// After the first failing write the error is returned at once, so the buffer can be left
		/// holding a partial record.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer){
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = destBuf.writeUInt64(ullSenderUin);
			if (ret != 0) {
				return ret;
			}

			// This saves where the length slot starts and reserves 4 bytes for it. The string is
			// measured from just after the slot, because its length is known only once it is
			// written.
			int byRefStrUsedSize = destBuf.getUsedSize ();

			ret = destBuf.reserve (4);
			if (ret != 0){
				return ret;
			}

			int oldUsedSize = destBuf.getUsedSize ();

			ret = destBuf.writeCString(ref szTitle,(int)LENGTH_szTitle);
			if (ret != 0){
				return ret;
			}

			ret = destBuf.writeUInt8(0);
			if (ret != 0){
				return ret;
			}

			// The count includes the zero byte. If writeCString writes 5 bytes for szTitle, the
			// slot gets 6.
			int usedByRefStrSize = destBuf.getUsedSize() - oldUsedSize;

			// The saved offset is passed as the second argument, so the length goes into the
			// reserved slot instead of being appended.
			ret = destBuf.writeUInt32((uint)usedByRefStrSize,byRefStrUsedSize);
			if (ret != 0){
				return ret;
			}

			int byRefStrUsedSize1 = destBuf.getUsedSize ();

			ret = destBuf.reserve (4);
			if (ret != 0){
				return ret;
			}

			int oldUsedSize1 = destBuf.getUsedSize ();

			ret = destBuf.writeCString(ref szConf,(int)LENGTH_szConf);
			if (ret != 0){
				return ret;
			}

			ret = destBuf.writeUInt8(0);
			if (ret != 0){
				return ret;
			}

			int usedByRefStrSize1 = destBuf.getUsedSize() - oldUsedSize1;

			ret = destBuf.writeUInt32((uint)usedByRefStrSize1,byRefStrUsedSize1);
			if (ret != 0){
				return ret;
			}

			if (VERSION_iConfId <= cutVer){
				ret = destBuf.writeInt32(iConfId);
				if (ret != 0){
					return ret;
				}

			}

			return ret;
		}

		/// <summary>
		/// Unlike the pack wrapper, this sets usedSize even when unpack fails, so it reports how
		/// far reading got.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[]  buffer, int size, ref int usedSize, uint cutVer){
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf buf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref buf, cutVer);
			usedSize = buf.getUsedSize ();
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer){
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readUInt64(ref ullSenderUin);
			if (ret != 0) {
				return ret;
			}

			uint cstrLen = 0;
			ret = srcBuf.readUInt32(ref cstrLen);
			if (ret != 0) {
				return ret;
			}
			// Each prefix is checked against the bytes left, then against the maximum, then
			// against 1. For example, a prefix of 6 with 4 bytes left fails as a short buffer
			// before the limit is checked.
			if((int)cstrLen > srcBuf.getLeftSize()){
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if((int)cstrLen > LENGTH_szTitle)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if(1 > cstrLen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szTitle,(int)cstrLen);
			if (ret != 0){
				return ret;
			}
			// The last character must be the zero byte that pack appended, and it is then removed.
			// A string read as 6 characters ending in zero keeps the first 5.
			if (szTitle[szTitle.Length - 1] != 0) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szTitle = szTitle.Remove (szTitle.Length - 1, 1);
			uint cstrLen1 = 0;
			ret = srcBuf.readUInt32(ref cstrLen1);
			if (ret != 0) {
				return ret;
			}
			if((int)cstrLen1 > srcBuf.getLeftSize()){
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if((int)cstrLen1 > LENGTH_szConf)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if(1 > cstrLen1)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szConf,(int)cstrLen1);
			if (ret != 0){
				return ret;
			}
			if (szConf[szConf.Length - 1] != 0) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szConf = szConf.Remove (szConf.Length - 1, 1);
			// Data cut below 58 has no iConfId, so it is set to 0 instead of keeping a value from
			// an earlier read.
			if (VERSION_iConfId <= cutVer){
				ret = srcBuf.readInt32(ref iConfId);
				if (ret != 0){
					return ret;
				}

			} else {
				iConfId = 0;
			}

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[]  buffer, int size, ref int usedSize, uint cutVer){
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf buf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref buf, cutVer);
			usedSize = buf.getUsedSize ();
			return ret;
		}

		/// <summary>
		/// This reads no length prefixes and does no terminator check or removal, so it does not
		/// accept what pack writes. disableEndian is called on srcBuf before any field is read.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer){
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readUInt64(ref ullSenderUin);
			if (ret != 0) {
				return ret;
			}
			int cstrLen = (int)LENGTH_szTitle;
			ret = srcBuf.readCString(ref szTitle,cstrLen);
			if (ret != 0){
				return ret;
			}
			int cstrLen1 = (int)LENGTH_szConf;
			ret = srcBuf.readCString(ref szConf,cstrLen1);
			if (ret != 0){
				return ret;
			}
			if (VERSION_iConfId <= cutVer){
				ret = srcBuf.readInt32(ref iConfId);
				if (ret != 0){
					return ret;
				}

			} else {
				iConfId = 0;
			}

			return ret;
		}

		/// <summary>
		/// The text is handed back even when a print step failed, so buffer may hold a partial
		/// listing.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator){
			tsf4g_tdr_csharp.TdrVisualBuf buf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref buf,indent,separator);
			buffer = buf.getVisualBuf ();
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator){
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullSenderUin]", "{0:d}", ullSenderUin);
			if (ret != 0) {
				return ret;
			}
			ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf,indent,separator,"[szTitle]",ref szTitle);
			if (ret != 0) {
				return ret;
			}
			ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf,indent,separator,"[szConf]",ref szConf);
			if (ret != 0) {
				return ret;
			}
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iConfId]", "{0:d}", iConfId);
			if (ret != 0) {
				return ret;
			}

			return ret;
		}

		/// <summary>
		/// sizeInfo is never written here. After the array checks, this ends in the overload below,
		/// which always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo){
			if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf buf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(buf, ref sizeInfo);
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo){
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId(){
			return CLASS_ID;
		}

		/// <summary>
		/// onUse has nothing to restore, because this type holds no nested object.
		/// </summary>
		protected override void onRelease(){
			this.ullSenderUin = 0;
			this.szTitle = string.Empty;
			this.szConf = string.Empty;
			this.iConfId = 0;
		}

		protected override void onUse(){
		}
	}
}
