/*
 * Carries a single int32 field, iUseless, as its whole message body: pack writes it, unpack and
 * load read it back, and both clamp cutVer to 1 before doing so. visualize prints it as one
 * decimal entry, and onRelease resets it to 0.
 */
namespace Protocol
{
	public class CSStopVisionSharedReq : global::tsf4g_tdr_csharp.WTdrObject, global::tsf4g_tdr_csharp.IPackable, global::tsf4g_tdr_csharp.IUnpackable, global::tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		/// <summary>
		/// The only per-instance field; pack writes exactly these 4 bytes, and unpack and load read
		/// the same 4 back.
		/// </summary>
		public int iUseless;
		static public int usereflection;
		
		/// <summary>
		/// There is no nested member to acquire, so the constructor is empty and onUse has nothing
		/// to do.
		/// </summary>
		public CSStopVisionSharedReq() {
		}
		public static readonly int CLASS_ID = 277;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		
		
		public global::tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		
		/// <summary>
		/// Rejects a null or empty buffer or an oversized size, packs through a TdrWriteBuf from
		/// TPool, and replaces buffer and usedSize only when the result is zero.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrWriteBuf destBuf = global::tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType ret =this.pack(ref destBuf, cutVer);
			if (ret == 0)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			
			return ret;
		}
		
		
		
		public global::tsf4g_tdr_csharp.TdrError.ErrorType pack(ref global::tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType ret = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 or above 1 becomes 1, and because BASEVERSION is also 1 the too-small
			// branch is not reached with these values.
			if(cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if(BASEVERSION > cutVer)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			ret = destBuf.writeInt32(this.iUseless);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		
		
		
		/// <summary>
		/// usedSize is set from the read buffer whether or not the read succeeded.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrReadBuf srcBuf = global::tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		
		
		public global::tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType ret = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if(BASEVERSION > cutVer)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			ret = srcBuf.readInt32(ref this.iUseless);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		
		
		public global::tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrReadBuf srcBuf = global::tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType ret = this.load(ref srcBuf,cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		
		
		/// <summary>
		/// Matches unpack here apart from calling disableEndian on srcBuf before reading the one
		/// field.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType load(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();
			global::tsf4g_tdr_csharp.TdrError.ErrorType ret = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if(BASEVERSION > cutVer)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			ret = srcBuf.readInt32(ref this.iUseless);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		
		
		public global::tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			global::tsf4g_tdr_csharp.TdrVisualBuf destBuf = new global::tsf4g_tdr_csharp.TdrVisualBuf();
			
			global::tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref destBuf,indent, separator);
			buffer = destBuf.getVisualBuf();
			
			return ret;
		}
		
		
		/// <summary>
		/// Emits one labelled decimal entry for iUseless.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref global::tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType ret = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			ret = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent,separator,"[iUseless]", "{0:d}",iUseless);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		
		
		/// <summary>
		/// Unlike pack and unpack, this wrapper does not test buffer for null before reading its
		/// length.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint  sizeInfo )
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrReadBuf srcBuf=global::tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			global::tsf4g_tdr_csharp.TdrError.ErrorType ret= getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}
		
		
		/// <summary>
		/// Never reports a size: returns HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint  sizeInfo )
		{
			return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		
		
		public override int getClassId()
		{
			return CLASS_ID;
		}
		
		/// <summary>
		/// Resets the field to 0 so a reused instance does not carry the previous value.
		/// </summary>
		protected override void onRelease()
		{
			iUseless = 0;
		}
		/// <summary>
		/// Empty because there is nothing to re-acquire after a release.
		/// </summary>
		protected  override void onUse()
		{
		}
	}
}
