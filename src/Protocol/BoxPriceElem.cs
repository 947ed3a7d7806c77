/*
 * Carries eight 32-bit price settings for coin and diamond boxes, namely price, discount price,
 * discount time in seconds and ticket, and copies them to and from TDR buffers. pack, unpack and
 * load handle the fields in declaration order, one int32 each, so the encoded record is always 32
 * bytes; visualize prints them in the same order. The byte[] overloads check the buffer, take a
 * pooled TdrReadBuf or TdrWriteBuf and hand off to the buffer-level overloads. onRelease zeroes
 * every field for pool reuse, and since nothing is nested, onUse has nothing to restore.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	/// <summary>
	/// A flat pooled TDR record with CLASS_ID 478 and no variable-length parts, so its serializers
	/// carry no count or array checks.
	/// </summary>
	public  class BoxPriceElem : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public int iCoinBoxPrice;			//金币宝箱价格
		public int iCoinBoxDiscountPrice;			//金币宝箱折扣价格
		public int iCoinBoxDiscountTime;			//金币宝箱折扣时间(秒)
		public int iCoinBoxTicket;			//金币宝箱门票
		public int iDiamondBoxPrice;			//钻石宝箱价格
		public int iDiamondBoxDiscountPrice;			//钻石宝箱折扣价格
		public int iDiamondBoxDiscountTime;			//钻石宝箱折扣时间(秒)
		public int iDiamondBoxTicket;			//钻石宝箱门票
		public static int usereflection;

		public BoxPriceElem()
		{
		}

		/// <summary>
		/// Returned by getClassId; BASEVERSION and CURRVERSION are both 1, so every cutVer is
		/// turned into 1.
		/// </summary>
		public static readonly int CLASS_ID = 478;
		public static readonly uint BASEVERSION = 1U;
		public static readonly uint CURRVERSION = 1U;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for a null or empty array or a size beyond its
		/// length. buffer and usedSize change only when all eight fields were written.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer,int size,ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType ret=pack(ref destBuf,cutVer);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer=destBuf.getBeginPtr();
				usedSize=destBuf.getUsedSize();
			}
			return ret;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
		{
			TdrError.ErrorType error=TdrError.ErrorType.TDR_NO_ERROR;
		
			// Example: a cutVer of 0 or 3 becomes CURRVERSION 1, which equals BASEVERSION, so the
			// too-small check passes; no field here depends on the version.
			if ( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
		
			if( BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			// Writing stops at the first error, and the fields written before it stay in destBuf.
			error = destBuf.writeInt32(this.iCoinBoxPrice);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = destBuf.writeInt32(this.iCoinBoxDiscountPrice);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = destBuf.writeInt32(this.iCoinBoxDiscountTime);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = destBuf.writeInt32(this.iCoinBoxTicket);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = destBuf.writeInt32(this.iDiamondBoxPrice);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = destBuf.writeInt32(this.iDiamondBoxDiscountPrice);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = destBuf.writeInt32(this.iDiamondBoxDiscountTime);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = destBuf.writeInt32(this.iDiamondBoxTicket);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
			return error;
		}

		/// <summary>
		/// usedSize is updated even when a read fails, so the caller sees how many bytes were
		/// consumed.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer,int size,ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType ret=unpack(ref srcBuf,cutVer);
			usedSize=srcBuf.getUsedSize();
			return ret;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType error=TdrError.ErrorType.TDR_NO_ERROR;
		
			if ( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
		
			if( BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			// Reads go straight into the fields, so a short buffer leaves the fields read so far
			// updated and the rest unchanged.
			error = srcBuf.readInt32(ref this.iCoinBoxPrice);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = srcBuf.readInt32(ref this.iCoinBoxDiscountPrice);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = srcBuf.readInt32(ref this.iCoinBoxDiscountTime);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = srcBuf.readInt32(ref this.iCoinBoxTicket);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = srcBuf.readInt32(ref this.iDiamondBoxPrice);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = srcBuf.readInt32(ref this.iDiamondBoxDiscountPrice);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = srcBuf.readInt32(ref this.iDiamondBoxDiscountTime);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = srcBuf.readInt32(ref this.iDiamondBoxTicket);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
			return error;
		}

		public TdrError.ErrorType load(ref byte[] buffer,int size,ref int usedSize,uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret=load(ref srcBuf,cutVer);
			usedSize=srcBuf.getUsedSize();
			return ret;
		}

		/// <summary>
		/// Reads the same fields in the same order as unpack; the only difference is the
		/// disableEndian call on srcBuf before the first read.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType error=TdrError.ErrorType.TDR_NO_ERROR;
		
			if ( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
		
			if( BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			error = srcBuf.readInt32(ref this.iCoinBoxPrice);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = srcBuf.readInt32(ref this.iCoinBoxDiscountPrice);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = srcBuf.readInt32(ref this.iCoinBoxDiscountTime);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = srcBuf.readInt32(ref this.iCoinBoxTicket);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = srcBuf.readInt32(ref this.iDiamondBoxPrice);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = srcBuf.readInt32(ref this.iDiamondBoxDiscountPrice);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = srcBuf.readInt32(ref this.iDiamondBoxDiscountTime);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = srcBuf.readInt32(ref this.iDiamondBoxTicket);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
			return error;
		}

		/// <summary>
		/// A new TdrVisualBuf is built for each call, and its text is handed back even when
		/// printing stops on an error.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent,char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType ret=visualize(ref destBuf,indent,separator);
			buffer=destBuf.getVisualBuf();
			return ret;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent,char separator)
		{
			TdrError.ErrorType error=TdrError.ErrorType.TDR_NO_ERROR;
		
			// Each line is tagged with the bracketed field name and formatted by {0:d} as a
			// decimal integer; the lines follow the field order used by pack.
			error = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iCoinBoxPrice]","{0:d}",this.iCoinBoxPrice);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iCoinBoxDiscountPrice]","{0:d}",this.iCoinBoxDiscountPrice);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iCoinBoxDiscountTime]","{0:d}",this.iCoinBoxDiscountTime);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iCoinBoxTicket]","{0:d}",this.iCoinBoxTicket);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iDiamondBoxPrice]","{0:d}",this.iDiamondBoxPrice);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iDiamondBoxDiscountPrice]","{0:d}",this.iDiamondBoxDiscountPrice);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iDiamondBoxDiscountTime]","{0:d}",this.iDiamondBoxDiscountTime);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
		
			error = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iDiamondBoxTicket]","{0:d}",this.iDiamondBoxTicket);
			if( TdrError.ErrorType.TDR_NO_ERROR != error )
			{
				return error;
			}
			return error;
		}

		/// <summary>
		/// Checks the array length but not null, then returns whatever the reader overload gives,
		/// which is always TDR_ERR_HAVE_NOT_SET_SIZEINFO.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType ret=getSizeInfo(srcBuf,ref sizeInfo);
			return ret;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Zeroes all eight fields so that a pooled instance carries no prices over from its
		/// previous use.
		/// </summary>
		protected override void onRelease()
		{
			this.iCoinBoxPrice = 0;
			this.iCoinBoxDiscountPrice = 0;
			this.iCoinBoxDiscountTime = 0;
			this.iCoinBoxTicket = 0;
			this.iDiamondBoxPrice = 0;
			this.iDiamondBoxDiscountPrice = 0;
			this.iDiamondBoxDiscountTime = 0;
			this.iDiamondBoxTicket = 0;
		}

		/// <summary>
		/// Left empty because this type holds no pooled child objects to take back after release.
		/// </summary>
		protected override void onUse()
		{
		}
	}
}
