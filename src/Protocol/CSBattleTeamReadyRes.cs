/*
 * Turns a record holding a single int, iDummy, into bytes and back, with pack, unpack, load,
 * visualize and reset hooks. CURRVERSION and BASEVERSION are both 1, so any cutVer is clamped to 1
 * and no field depends on version. As a result, pack, unpack and load all handle the same single
 * 4-byte value in the same position.
 */
namespace Protocol
{
	public class CSBattleTeamReadyRes:tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface{

		public static readonly int CLASS_ID = 302;

		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// After clamping, a cutVer of 0, 1 or 58 all become 1, so the layout never changes with
		/// cutVer.
		/// </summary>
		public static readonly uint CURRVERSION = 1;

		public int iDummy;
		public static int usereflection;

		public CSBattleTeamReadyRes()
		{
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType construct(){
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// buffer and usedSize are set only when pack succeeds. On success usedSize covers just the
		/// one int, since nothing is prefixed or optional.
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
		/// The version checks here cannot change the output, because there is no field gated on
		/// version.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer){
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = destBuf.writeInt32(iDummy);
			if (ret != 0) {
				return ret;
			}

			return ret;
		}

		/// <summary>
		/// usedSize is set from the read buffer even when unpack fails, so a short input reports
		/// how far reading got.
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

		/// <summary>
		/// If the buffer is too short for the int, the read error is returned and iDummy keeps its
		/// earlier value.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer){
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readInt32(ref iDummy);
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
		/// This reads the same single int as unpack. The only difference is that disableEndian is
		/// called on srcBuf first.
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
			ret = srcBuf.readInt32(ref iDummy);
			if (ret != 0) {
				return ret;
			}

			return ret;
		}

		/// <summary>
		/// The text is handed back even if printing failed, so buffer can be partial.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator){
			tsf4g_tdr_csharp.TdrVisualBuf buf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref buf,indent,separator);
			buffer = buf.getVisualBuf ();
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator){
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", iDummy);
			if (ret != 0) {
				return ret;
			}

			return ret;
		}

		/// <summary>
		/// sizeInfo is never written. After the array checks, this ends in the overload below,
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
		/// iDummy is set to 0 so a reused object starts like a new one. onUse is empty because
		/// there is no nested object to get back.
		/// </summary>
		protected override void onRelease(){
			this.iDummy = 0;
		}

		protected override void onUse(){
		}
	}
}
