/*
 * Converts a record of six Int32 fields to and from binary buffers of the tsf4g TDR library and
 * renders it as text. The byte[] overloads check the array, wrap it in a pooled read or write
 * buffer and delegate to the buffer overloads. Those handle iMoneyType, iPrice, iNeedSliceCount,
 * iCurStar, iNextStar and iSliceId in that order and stop at the first non-success code. Having no
 * strings, pack, unpack and load all walk the same six values in the same order; load differs only
 * in calling disableEndian on the read buffer first.
 */
namespace Protocol
{
	using System;
	using tsf4g_tdr_csharp;

	public class t_SkinStarUpInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		/// <summary>
		/// Identifier returned by getClassId; it differs from the 496 used by SkinSliceCfg.
		/// </summary>
		public static readonly int CLASS_ID = 497;
		/// <summary>
		/// Both versions are 1, so every cutVer is normalized to 1 before any field is touched.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		public Int32 iMoneyType;//货币类型
		public Int32 iPrice;//升星价格
		public Int32 iNeedSliceCount;//每星增加消耗的材料数量
		public Int32 iCurStar;//当前  由几星
		public Int32 iNextStar;//下一步 升到几星
		public Int32 iSliceId;//消耗碎片id
		public static int usereflection = 0;
		/// <summary>
		/// There is no setup to do, so this always reports success.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
		{
			// Rejects a null or empty array and a size larger than the array; buffer and usedSize
			// are assigned only when the inner pack succeeds.
			if (( buffer == null ) || ( buffer.GetLength(0) == 0 ) || ( size > buffer.GetLength(0) ))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.pack(ref destBuf,cutVer);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR)
			{
			       buffer = destBuf.getBeginPtr();
			       usedSize = destBuf.getUsedSize();
			}
			return ret;
		}
            	 
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0 or above CURRVERSION means the current version; e.g. 0 and 3 both
			// become 1.
			if ( (cutVer == 0)  || ( cutVer > CURRVERSION ) )
			{
				cutVer = CURRVERSION;
			}

			if ( cutVer < BASEVERSION )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// This field order must match unpack, load and visualize; on success six Int32 values
			// are written, 4 bytes each, 24 bytes in all.
			ret = destBuf.writeInt32(this.iMoneyType);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iPrice);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iNeedSliceCount);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iCurStar);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iNextStar);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iSliceId);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			return ret;
		}

		public TdrError.ErrorType unpack(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
		{
			// usedSize is set from the read buffer even when unpack fails, so it shows how far
			// reading got.
			if (( buffer == null ) || ( buffer.GetLength(0) == 0 ) || ( size > buffer.GetLength(0) ))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType ret = this.unpack(ref srcBuf,cutVer);

			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if ( (cutVer == 0)  || ( cutVer > CURRVERSION ) )
			{
				cutVer = CURRVERSION;
			}

			if ( cutVer < BASEVERSION )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// A failure part-way leaves earlier fields already overwritten and later ones holding
			// their old values.
			ret = srcBuf.readInt32(ref this.iMoneyType);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iPrice);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iNeedSliceCount);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iCurStar);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iNextStar);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSliceId);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			return ret;
		}

		public TdrError.ErrorType load(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
		{

			// Same array checks as unpack, and usedSize is likewise reported even when loading
			// fails.
			if (( buffer == null ) || ( buffer.GetLength(0) == 0 ) || ( size > buffer.GetLength(0) ))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType ret = this.load(ref srcBuf,cutVer);

			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			// Nothing here re-enables endian handling, so srcBuf stays in that state for the
			// caller after load returns.
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if ( (cutVer == 0)  || ( cutVer > CURRVERSION ) )
			{
				cutVer = CURRVERSION;
			}

			if ( cutVer < BASEVERSION )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Same order as unpack; a record written by pack is 24 bytes, so this consumes that
			// many on success.
			ret = srcBuf.readInt32(ref this.iMoneyType);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iPrice);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iNeedSliceCount);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iCurStar);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iNextStar);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSliceId);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			return ret;
		}

    	public  override Int32 getClassId()
		{
			return CLASS_ID;
		}
		/// <summary>
		/// Resets every field to zero on release, so a reused instance carries no data from its
		/// last use.
		/// </summary>
		protected override void onRelease()
		{
			iMoneyType = 0;
			iPrice = 0;
			iNeedSliceCount = 0;
			iCurStar = 0;
			iNextStar = 0;
			iSliceId = 0;
		}

		protected override void onUse()
		{
		}

		/// <summary>
		/// The Int32 fields start at 0 by C# default, the same state onRelease restores.
		/// </summary>
		public t_SkinStarUpInfo()
		{
		}

		/// <summary>
		/// Builds a fresh TdrVisualBuf and hands back its text even when a field fails, so buffer
		/// may then hold only the fields printed before the failure.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, Int32 indent, char separator)
		{
			TdrVisualBuf buf = new TdrVisualBuf();
			TdrError.ErrorType ret = visualize(ref buf, indent, separator);
			buffer = buf.getVisualBuf();

			return ret;
		}

		/// <summary>
		/// Prints each field under its bracketed name in wire order with decimal formatting,
		/// returning at the first error.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, Int32 indent, char separator) 
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMoneyType]", "{0:d}", this.iMoneyType);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPrice]", "{0:d}", this.iPrice);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNeedSliceCount]", "{0:d}", this.iNeedSliceCount);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCurStar]", "{0:d}", this.iCurStar);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNextStar]", "{0:d}", this.iNextStar);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSliceId]", "{0:d}", this.iSliceId);
			if( ret != TdrError.ErrorType.TDR_NO_ERROR )
			{
				return ret;
			}

			return ret;
		}


		public TdrError.ErrorType getSizeInfo(Byte[] buffer, Int32 size, ref UInt32 sizeInfo)
		{
			// Validates the array like the other wrappers, so an invalid buffer yields that error
			// before the size-info query is made.
			if (( buffer == null ) || ( buffer.GetLength(0) == 0 ) || ( size > buffer.GetLength(0) ))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.getSizeInfo(srcBuf,ref sizeInfo);

			return ret;
		}

		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

	}

}
