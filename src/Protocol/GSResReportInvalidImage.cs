/*
 * Response message made of one 32-bit integer, iReserve, serialised with the TDR protocol. The
 * byte-array pack, unpack and load methods validate the buffer, take a buffer from TPool and defer
 * to their buffer overloads. Those overloads clamp the version and then write or read the single
 * field, so a successful pack reports four bytes used. onRelease zeroes the field so an instance
 * reused through the pool starts from the default.
 */
namespace Protocol
{
	using tsf4g_tdr_csharp;

	// 上报非法图片返回包
	//package size = 4
	public class GSResReportInvalidImage		:	WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		// 保留字段， 无太大意义
		//Member
		public 	int	iReserve;

		public static readonly int CLASS_ID = 565;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		//construct
		public	TdrError.ErrorType	construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		//pack
		public	TdrError.ErrorType	pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// An empty array or a size beyond the array's length is refused before any buffer is
			// taken from TPool.
			if(null == buffer || 0 == buffer.GetLength(0)  || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

			TdrError.ErrorType errTdr = pack(ref destBuf, cutVer);
			// buffer and usedSize change only when packing succeeds.
			if (TdrError.ErrorType.TDR_NO_ERROR == errTdr)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return errTdr;
		}
		//Pack the structure into buffer.
		public	TdrError.ErrorType	pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errTdr = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or anything above CURRVERSION, becomes CURRVERSION, so cutVer 0 and
			// cutVer 3 both produce the version 1 layout.
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			errTdr = destBuf.writeInt32(iReserve);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}

			return errTdr;
		}
		
		
	
		//unpack
		public	TdrError.ErrorType	unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if(null == buffer || 0 == buffer.GetLength(0)  || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType errTdr = unpack( ref srcBuf, cutVer );
			// usedSize is assigned whether or not unpacking succeeded.
			usedSize = srcBuf.getUsedSize();

			return errTdr;
		}
		
		//Unpack the buffer into structure.
		public	TdrError.ErrorType	unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errTdr = TdrError.ErrorType.TDR_NO_ERROR;
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			// Reads the single field from the same position pack wrote it; any read error is
			// returned to the caller unchanged.
			errTdr = srcBuf.readInt32(ref this.iReserve);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}

			return errTdr;
		}
		
		
		//Load the sructure from buffer.
		public	TdrError.ErrorType	load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if( null == buffer || 0 == buffer.GetLength(0)  || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType errTdr = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return errTdr;
		}

		//Load the structure from srcSource.
		public	TdrError.ErrorType	load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// load differs from unpack only in turning off the read buffer's endian handling
			// before reading the same field.
			srcBuf.disableEndian();

			TdrError.ErrorType errTdr = TdrError.ErrorType.TDR_NO_ERROR;
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			errTdr = srcBuf.readInt32(ref this.iReserve);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}

			return errTdr;
		}
	
			
		//visualize
		public	TdrError.ErrorType	visualize(ref string buffer, int indent, char separator)
		{ 			
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType errTdr = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return errTdr;
		}

		//Visualize the structure into a visual buffer
		public	TdrError.ErrorType	visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{ 			
			TdrError.ErrorType errTdr = TdrError.ErrorType.TDR_NO_ERROR;

			// Prints the field as a decimal integer under the label [iReserve] at the given
			// indent.
			errTdr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserve]", "{0:d}", this.iReserve);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}


			return errTdr;
		}

		//sizeinfo
		public	TdrError.ErrorType 	getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if(0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType errTdr = getSizeInfo(srcBuf, ref sizeInfo);
			return errTdr;
		}

	
		//Read the size information from buffer to sizeInfo.
		public	TdrError.ErrorType 	getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// No size information exists for this message; both getSizeInfo overloads end in this
			// error and leave sizeInfo unchanged.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		public static	int	usereflection = 0;
		//get class id
		public override int getClassId()
		{
			return CLASS_ID;
		}

		//on release
		protected	override void	onRelease()
		{
			// Zeroes the field so an instance reused later starts at the default value.
			this.iReserve = 0;
		}
		
		//on use
		protected	override void	onUse()
		{
		}
	}
}
