/*
 * Holds two 32-bit integer counters, iLoginTimes and iBattleCnt, and moves them between an object
 * and a byte buffer in a fixed order. Each byte-array overload of pack, unpack and load checks the
 * array, takes a pooled buffer wrapper over it and hands off to the wrapper overload. That
 * overload clamps the version and then writes or reads the two fields one after another, stopping
 * at the first error. visualize prints the same two fields as text, and onRelease zeroes them.
 * Unpacking or loading overwrites the fields in place, so their values are whatever the last read
 * left.
 */
namespace Protocol
{
	using System;
	using System.Runtime.CompilerServices;

	public class InterstitialConf: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
		public InterstitialConf() {
		}
		/// <summary>
		/// Value returned by getClassId; it is 184 here, against 183 and 185 in the other two
		/// classes.
		/// </summary>
		public static readonly int CLASS_ID = 184;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public int iLoginTimes;
		public int iBattleCnt;
		public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		///<summary>Pack to buffer</summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			// Rejects a null or empty array, or a size larger than the array, before any wrapper
			// is created; for example, a 4-byte array with size 8 fails here.
			if ((buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
	
			// buffer and usedSize are only replaced on success; on an error they keep the caller's
			// values even though the first field may already have been written.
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
				// With both version constants at 1, a cutVer of 0 or of 7 is clamped to 1 and 1
				// stays 1, so the base-version check below passes for any input.
				cutVer = CURRVERSION; 
			}
			//Check base version
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// This order defines the layout: iLoginTimes first, then iBattleCnt. unpack and load
			// read them back in the same order, so reordering one side breaks the other.
			ret = destBuf.writeInt32(iLoginTimes);
			// A failed write returns at once; anything already written stays in destBuf.
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = destBuf.writeInt32(iBattleCnt);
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
			// usedSize is taken from the reader even when ret is an error, unlike pack, which only
			// sets it on success.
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
	
			// Reads go straight into the fields. If the second read fails, iLoginTimes already
			// holds the new value while iBattleCnt keeps its old one.
			ret = srcBuf.readInt32(ref this.iLoginTimes);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = srcBuf.readInt32(ref this.iBattleCnt);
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
			
			// Unlike unpack, load calls disableEndian on the reader before reading; the version
			// clamp and the two field reads that follow match unpack exactly.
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

			ret = srcBuf.readInt32(ref this.iLoginTimes);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = srcBuf.readInt32(ref this.iBattleCnt);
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

			// Each field is printed with its bracketed name and a decimal format. The first
			// failing print stops output, leaving earlier lines in destBuf.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLoginTimes]", "{0:d}", this.iLoginTimes);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleCnt]", "{0:d}", this.iBattleCnt);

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
			// The wrapper overload below returns TDR_ERR_HAVE_NOT_SET_SIZEINFO unconditionally, so
			// for a valid array this call always ends with that error and sizeInfo is left
			// unchanged.
			tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}


		public override int getClassId() {
			return InterstitialConf.CLASS_ID;
		}

		/// <summary>
		/// Zeroes both counters so a released object holds no values from its previous use.
		/// </summary>
		protected override void onRelease() {
			this.iLoginTimes = 0;
			this.iBattleCnt = 0;
		}

		protected override void onUse() {

		}
		public static int usereflection = 0;
	}// end of class InterstitialConf
}// end of namespace Protocol
