/*
 * Carries an operation code together with a nested image record, and converts both to and from TDR
 * byte buffers. Each byte-array entry point checks the buffer, takes a read or write buffer from
 * TPool and hands off to the matching buffer overload. That overload handles the 32-bit iOpType
 * first, then passes the same buffer to stImageInfo so the nested fields follow directly. The
 * nested record is fetched from TPool in the constructor and in onUse and returned in onRelease,
 * so it is non-null only between those calls.
 */
namespace Protocol
{
	using tsf4g_tdr_csharp;

	// 图片信息改变
	public class CSImageChangeInfo		:	WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		// 0 - 表示添加， 1 - 表示删除
		//Member
		public 	int	iOpType;
		// 图片信息
		public	CSImageInfo	stImageInfo;
		/// <summary>
		/// Fetches the nested record from TPool by its class id so that pack, unpack, load and
		/// visualize can call into it without a null test.
		/// </summary>
		public	CSImageChangeInfo()
		{
			// 图片信息
			if (null == this.stImageInfo)
			{
				this.stImageInfo = TPool.Get<CSImageInfo>(CSImageInfo.CLASS_ID);
			};
		}

		public static readonly int CLASS_ID = 566;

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
			// Rejects a null or empty array and a size larger than the array; a size equal to the
			// array length is accepted.
			if(null == buffer || 0 == buffer.GetLength(0)  || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

			TdrError.ErrorType errTdr = pack(ref destBuf, cutVer);
			// The caller's buffer and usedSize are updated only on success, so after an error
			// usedSize keeps whatever value it had before.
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
			// A cutVer of 0, or one above CURRVERSION, is clamped to CURRVERSION, so cutVer 0 and
			// cutVer 7 both pack as version 1.
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			errTdr = destBuf.writeInt32(iOpType);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}

			// The nested record writes into the same buffer right after the four bytes of iOpType
			// and receives the already clamped version, not the caller's original one.
			errTdr = this.stImageInfo.pack( ref destBuf, cutVer);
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
			// usedSize is set even when unpacking fails, reporting how many bytes the read buffer
			// had consumed before the error.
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


			// Field order must mirror pack: iOpType first, then the nested record; changing one
			// side without the other misreads every later byte.
			errTdr = srcBuf.readInt32(ref this.iOpType);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}

			errTdr = this.stImageInfo.unpack( ref srcBuf, cutVer);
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
			// Unlike unpack, load turns off the read buffer's endian handling before reading, and
			// it reads the nested record through its own load rather than unpack.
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

			errTdr = srcBuf.readInt32(ref this.iOpType);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}

			errTdr = this.stImageInfo.load(ref srcBuf, cutVer);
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

			errTdr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iOpType]", "{0:d}", this.iOpType);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}

			errTdr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stImageInfo]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != errTdr)
			{
				return errTdr;
			}

			// A negative indent is passed to the nested record unchanged; otherwise the nested
			// fields are printed one level deeper than this object's own.
			if (0 > indent)
			{
				errTdr = this.stImageInfo.visualize(ref destBuf, indent, separator);
			}
			else
			{
				errTdr = this.stImageInfo.visualize(ref destBuf, indent + 1, separator);
			}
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
			// No size information is defined for this structure, so both overloads end here with
			// this error and leave sizeInfo untouched.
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
			this.iOpType = 0;
			// Returns the nested record to TPool and drops the reference; onUse must run before
			// this object is packed, read or visualized again, or the nested call would hit a null
			// reference.
			if( null != this.stImageInfo)
			{
				this.stImageInfo.release();
				this.stImageInfo = null;
			}
		}
		
		//on use
		protected	override void	onUse()
		{
			// 图片信息
			if (null == this.stImageInfo)
			{
				this.stImageInfo = TPool.Get<CSImageInfo>(CSImageInfo.CLASS_ID);
			};
		}
	}
}
