/*
 * Holds one int, iDummy, and converts it between this object and byte buffers through the
 * tsf4g_tdr_csharp library. Each byte[] overload checks the array, gets a TdrWriteBuf or
 * TdrReadBuf from TPool and calls the matching buffer overload. That overload clamps the cut
 * version and writes or reads iDummy as a 32-bit integer. visualize renders the field as decimal
 * text, getSizeInfo always reports that no size is set, and onRelease resets iDummy to 0.
 */
namespace Protocol
{
	public class CSReceiveProgressiveVedioRewardRsp : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
				public CSReceiveProgressiveVedioRewardRsp()
		{
		}

		/// <summary>
		/// getClassId returns this value: 898, distinct from 897, 895 and 896 in the other classes
		/// here.
		/// </summary>
		public static readonly int CLASS_ID= 898;
		/// <summary>
		/// Both version constants are 1, so pack, unpack and load accept only one layout,
		/// containing just iDummy.
		/// </summary>
		public static readonly uint BASEVERSION= 1;
		public static readonly uint CURRVERSION= 1;

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// This rejects a null array, an empty array, or a size larger than the array, e.g.
			// size 10 for an 8-byte array.
			if(buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);

			// On failure the caller's buffer and usedSize are left untouched. On success both are
			// taken from destBuf.
			if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// Any cutVer of 0 or greater than 1 is turned into 1; e.g. 0 becomes 1 and 3 becomes
			// 1.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			// After the clamp, cutVer is 1 whatever was passed, so with BASEVERSION at 1 this test
			// does not fail.
			if(BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			// The int is written, and any error from the write is returned unchanged.
			iRet =  destBuf.writeInt32(this.iDummy);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


			return iRet;
		}

		
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if(buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);			

			// usedSize is assigned even if the read failed.
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}


			if(BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The read goes straight into iDummy, and any error is returned unchanged.
			iRet = srcBuf.readInt32(ref this.iDummy);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if(buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);			

			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// This disableEndian call is the only step load adds over unpack. It runs before the
			// version clamp and the read.
			srcBuf.disableEndian();

			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}


			if(BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readInt32(ref this.iDummy);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


			return iRet;
		}
 
		/// <summary>
		/// A new TdrVisualBuf is used, and its text is copied to buffer even when printVariable
		/// reports an error.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);

			buffer = destBuf.getVisualBuf();

			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// iDummy is printed with label [iDummy] and format {0:d}, so 42 appears as decimal 42.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", this.iDummy);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}


	   public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			// Only the empty-array and size checks run here; the answer then comes from the buffer
			// overload.
			if(buffer.GetLength(0)==0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);			

			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// This always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO; sizeInfo keeps whatever value the
			// caller passed in.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	
	public override int getClassId()
	{
	   return CLASS_ID;
	}
	

		/// <summary>
		/// Resets iDummy to 0. onUse below does nothing.
		/// </summary>
		protected override void onRelease()
		{
			this.iDummy= 0;
		}

		protected override void onUse()
		{
		}


		/// <summary>
		/// iDummy is the single serialized field of this class.
		/// </summary>
		public int iDummy;

		public static int usereflection;

	}
}
