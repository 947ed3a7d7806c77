/*
 * Turns a record of ullTeamId, iBattleMode, a nested BattleRoomMatchInfo, a version-gated iAction
 * and iTgwIndex into bytes and back. pack, unpack and load go through the fields in that order.
 * They pass the clamped cutVer to the nested object, so it is handled under the same version cap.
 * The nested object comes from TPool in the constructor and in onUse, and onRelease releases it
 * and sets it to null. After a release, onUse must therefore run before any pack, unpack, load or
 * visualize call, since these use it without a check.
 */
namespace Protocol
{
	public class BattleTeamReadyNtf:tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface{

		public static readonly int CLASS_ID = 301;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 58;

		/// <summary>
		/// iAction is present only when the clamped cutVer is 58 or more. iTgwIndex comes after it,
		/// so at cutVer 57 iTgwIndex moves 4 bytes earlier in the output.
		/// </summary>
		public static readonly uint VERSION_iAction = 58;
		public ulong ullTeamId;
		public int iBattleMode;
		public BattleRoomMatchInfo stMatchInfo;
		public int iAction;
		public int iTgwIndex;
		public static int usereflection;

		/// <summary>
		/// stMatchInfo is obtained at construction, so a new object can be packed or unpacked at
		/// once.
		/// </summary>
		public BattleTeamReadyNtf()
		{
			if(this.stMatchInfo == null) {
				this.stMatchInfo = tsf4g_tdr_csharp.TPool.Get<BattleRoomMatchInfo>(BattleRoomMatchInfo.CLASS_ID);
			}
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType construct(){
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// buffer is reassigned and usedSize is set only when pack succeeds.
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
		/// The layout is ullTeamId, iBattleMode, whatever stMatchInfo writes, then iAction when
		/// allowed, then iTgwIndex. A failing step returns its error with the buffer partly
		/// written.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer){
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = destBuf.writeUInt64(ullTeamId);
			if (ret != 0) {
				return ret;
			}

			ret = destBuf.writeInt32(iBattleMode);
			if (ret != 0) {
				return ret;
			}

			// The nested record gets the clamped cutVer, not the caller's raw value, so a caller's
			// 0 reaches it as 58.
			ret = this.stMatchInfo.pack(ref destBuf,cutVer);
			if (ret != 0) {
				return ret;
			}

			if (VERSION_iAction <= cutVer){
				ret = destBuf.writeInt32(iAction);
				if (ret != 0){
					return ret;
				}

			}

			ret = destBuf.writeInt32(iTgwIndex);
			if (ret != 0) {
				return ret;
			}

			return ret;
		}

		/// <summary>
		/// usedSize is set from the read buffer even when unpack fails.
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
			ret = srcBuf.readUInt64(ref ullTeamId);
			if (ret != 0) {
				return ret;
			}

			ret = srcBuf.readInt32(ref iBattleMode);
			if (ret != 0) {
				return ret;
			}

			// If the nested unpack fails, reading stops there and iAction and iTgwIndex keep their
			// earlier values.
			ret = this.stMatchInfo.unpack(ref srcBuf,cutVer);
			if (ret != 0){
				return ret;
			}

			if (VERSION_iAction <= cutVer){
				ret = srcBuf.readInt32(ref iAction);
				if (ret != 0){
					return ret;
				}

			} else {
				// Without this reset, a layout cut below 58 would leave an iAction from a previous
				// read in place.
				iAction = 0;
			}

			ret = srcBuf.readInt32(ref iTgwIndex);
			if (ret != 0) {
				return ret;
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
		/// The field order is the same as unpack, but stMatchInfo is read through its own load.
		/// disableEndian is called on srcBuf before any field is read.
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
			ret = srcBuf.readUInt64(ref ullTeamId);
			if (ret != 0) {
				return ret;
			}
			ret = srcBuf.readInt32(ref iBattleMode);
			if (ret != 0) {
				return ret;
			}
			ret = this.stMatchInfo.load(ref srcBuf,cutVer);
			if (ret != 0){
				return ret;
			}
			if (VERSION_iAction <= cutVer){
				ret = srcBuf.readInt32(ref iAction);
				if (ret != 0){
					return ret;
				}

			} else {
				iAction = 0;
			}

			ret = srcBuf.readInt32(ref iTgwIndex);
			if (ret != 0) {
				return ret;
			}

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator){
			tsf4g_tdr_csharp.TdrVisualBuf buf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref buf,indent,separator);
			buffer = buf.getVisualBuf ();
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator){
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullTeamId]", "{0:d}", ullTeamId);
			if (ret != 0) {
				return ret;
			}
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleMode]", "{0:d}", iBattleMode);
			if (ret != 0) {
				return ret;
			}
			// A header entry for stMatchInfo comes first, then its fields one indent level deeper.
			// A negative indent is passed through unchanged, not incremented.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stMatchInfo]", true);
			if (ret != 0) {
				return ret;
			}
			if (0 > indent) {
				ret = stMatchInfo.visualize(ref destBuf, indent, separator);
			} else {
				ret = stMatchInfo.visualize(ref destBuf, indent + 1, separator);
			}

			if (ret != 0) {
				return ret;
			}
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAction]", "{0:d}", iAction);
			if (ret != 0) {
				return ret;
			}
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTgwIndex]", "{0:d}", iTgwIndex);
			if (ret != 0) {
				return ret;
			}

			return ret;
		}

		/// <summary>
		/// sizeInfo is never written. This ends in the overload below, which always reports that no
		/// size info is defined.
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
		/// stMatchInfo stays null until onUse runs again. The null check means a second release
		/// does not release the nested record twice.
		/// </summary>
		protected override void onRelease(){
			this.ullTeamId = 0;
			this.iBattleMode = 0;
			if(this.stMatchInfo != null)
			{
				this.stMatchInfo.release();
				this.stMatchInfo = null;
			}
			this.iAction = 0;
			this.iTgwIndex = 0;
		}

		protected override void onUse(){
			// The null check stops this from replacing a nested record that is still held.
			if(this.stMatchInfo == null) {
				this.stMatchInfo = tsf4g_tdr_csharp.TPool.Get<BattleRoomMatchInfo>(BattleRoomMatchInfo.CLASS_ID);
			}
		}
	}
}
