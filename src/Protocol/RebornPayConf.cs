/*
 * Holds three 32-bit integers, iRebornTimes, iDiamondCnt and iCoinCnt, and converts them to and
 * from a byte buffer in that fixed order. The byte-array overloads of pack, unpack and load
 * validate the array, wrap it in a pooled reader or writer and call the wrapper overload. That
 * overload clamps cutVer and then processes the three fields one by one, stopping at the first
 * error. visualize prints the same fields as text, and onRelease resets them to zero.
 */
namespace Protocol
{
	using System;
	using System.Runtime.CompilerServices;

	public class RebornPayConf: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
		public RebornPayConf() {
		}
		/// <summary>
		/// Value returned by getClassId; it is 185 here, against 183 and 184 in the other two
		/// classes.
		/// </summary>
		public static readonly int CLASS_ID = 185;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public int iRebornTimes;
		public int iDiamondCnt;
		public int iCoinCnt;
		public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		///<summary>Pack to buffer</summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			// A null array, an empty array or a size above the array length (for example size 16
			// on a 12-byte array) returns TDR_ERR_INVALID_BUFFER_PARAMETER without touching buffer
			// or usedSize.
			if ((buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
	
			// Only a fully successful pack replaces buffer with the writer's begin array and sets
			// usedSize. A failure on the third field leaves both untouched even though two fields
			// were written.
			if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}

		///<summary>Pack to destbuf</summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
			//when err no surpass tdr err, it means success 
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	
			//Check input parameter
			if (cutVer == 0 || CURRVERSION < cutVer) {
				// A cutVer of 0, or anything above 1, becomes CURRVERSION, which is 1; since
				// BASEVERSION is also 1, the check below does not reject the clamped value.
				cutVer = CURRVERSION; 
			}
			//Check base version
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The write order iRebornTimes, iDiamondCnt, iCoinCnt is the layout unpack and load
			// expect, so adding or moving a field needs the same change in all three methods.
			ret = destBuf.writeInt32(iRebornTimes);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = destBuf.writeInt32(iDiamondCnt);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = destBuf.writeInt32(iCoinCnt);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if ((buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
			// usedSize is assigned from the reader whether or not unpack succeeded.
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
	
		//Unpack from buffer
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
			//when err no surpass tdr err, it means success 
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	
			//Check input parameter
			if(cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION; 
			}
			//Check base version
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
			// Fields are overwritten as they are read, so a failure on iCoinCnt leaves
			// iRebornTimes and iDiamondCnt updated and iCoinCnt unchanged.
			ret = srcBuf.readInt32(ref this.iRebornTimes);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = srcBuf.readInt32(ref this.iDiamondCnt);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = srcBuf.readInt32(ref this.iCoinCnt);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

		/// <summary>Load from Specified buffer without pool </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			
			if ((buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		///<summary>Load from Specified buffer without pool </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
			
			// disableEndian is the only step load has that unpack lacks; the clamp and the three
			// reads that follow are the same.
			srcBuf.disableEndian();

			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	
			//Check input parameter
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION; 
			}
			//Check base version
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32(ref this.iRebornTimes);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = srcBuf.readInt32(ref this.iDiamondCnt);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = srcBuf.readInt32(ref this.iCoinCnt);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

		//Print to a string
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref String buffer, int indent, char separator) {

			tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref visualBuf, indent, separator);
			buffer = visualBuf.getVisualBuf();
			return ret;
		}

		//Print to a buffer
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
			//when err no surpass tdr err, it means success 
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// Output stops at the first failing print, keeping the lines already added to destBuf.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRebornTimes]", "{0:d}", this.iRebornTimes);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDiamondCnt]", "{0:d}", this.iDiamondCnt);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCoinCnt]", "{0:d}", this.iCoinCnt);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			return ret;
		}

		//Get SizeInfo
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if ((buffer.GetLength(0) == 0 || size > buffer.GetLength(0))) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			// Because the overload below returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading
			// anything, neither overload ever sets sizeInfo.
			tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}


		public override int getClassId() {
			return RebornPayConf.CLASS_ID;
		}

		/// <summary>
		/// Zeroes all three fields so a released instance carries no previous values.
		/// </summary>
		protected override void onRelease() {
			this.iRebornTimes = 0;
			this.iDiamondCnt = 0;
			this.iCoinCnt = 0;
		}

		/// <summary>
		/// onUse does nothing; all resetting happens in onRelease.
		/// </summary>
		protected override void onUse() {

		}
		public static int usereflection = 0;
	}// end of class RebornPayConf
}// end of namespace Protocol
