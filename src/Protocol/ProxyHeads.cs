/*
 * Defines four fixed-layout header records: a pair of server IDs, a single reserve byte, and two
 * records that each hold a 64-bit hash key. Each record can write itself into a byte buffer, read
 * itself back, and print itself as text. Each byte[] entry point checks the array, takes a read or
 * write buffer from TPool, and hands it to the matching buffer overload. That overload first
 * normalizes the requested cutVer and then moves the fields in a fixed order, which pack and
 * unpack/load must share for a record to round-trip. load differs from unpack only in switching
 * the buffer's endian handling off before reading, and onRelease sets each record's fields back to
 * zero.
 */
namespace Protocol {
	/// <summary>
	/// Header carrying two uint server IDs, each moved by writeUInt32/readUInt32. dwSrcServerID
	/// always comes first and dwDstServerID second, and no length or version field is written
	/// alongside them.
	/// </summary>
	public class ProxyHeadSpecServer : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable , tsf4g_tdr_csharp.IUnpackable , tsf4g_tdr_csharp.tsf4g_csharp_interface  
	{
		public ProxyHeadSpecServer()
		{
		}

		public static readonly int CLASS_ID = 906;
		/// <summary>
		/// BASEVERSION and CURRVERSION bound the cutVer accepted by pack, unpack and load. Both are
		/// 1, so every cutVer that gets through the checks resolves to 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Kept ahead of dwDstServerID in pack, unpack, load and visualize alike, so changing that
		/// order in one place breaks round-trips.
		/// </summary>
		public uint dwSrcServerID = 0;
		public uint dwDstServerID = 0;

		/// <summary>
		/// Does no setup and always reports success, because the field initializers already give
		/// both IDs 0.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Before touching any state, rejects a null or empty array, or a size larger than the
		/// array. Example: a 4-byte array with size 8 fails here, while size 8 on a 16-byte array
		/// goes on to the field writes.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ( null == buffer  ||
					 buffer.GetLength(0) == 0  ||
					 size > buffer.GetLength(0))
			{
				return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			// TPool supplies a write buffer wrapped around the caller's array and size, and every
			// field write below goes through it.
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				// buffer and usedSize are replaced only on success. After a failed write the
				// caller's array reference and usedSize keep their previous values.
				buffer  = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}

		/// <summary>
		/// Writes the fields into destBuf in declaration order and returns the first error the
		/// buffer reports, so any later field is left unwritten.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 means the current version, and one above CURRVERSION is clamped down.
			// For example, 0 becomes 1, 7 becomes 1, and 1 stays 1.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			// Rejects a cutVer older than the oldest layout. With both constants at 1, each
			// normalized value is 1 and passes this check.
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
	
			ret = destBuf.writeUInt32(dwSrcServerID);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
	
			ret = destBuf.writeUInt32(dwDstServerID);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
	
			return ret;
		}

		/// <summary>
		/// Reader counterpart of the byte[] pack: it applies the same array checks, then wraps the
		/// array in a pooled read buffer of the given size.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ( null == buffer  ||
					 buffer.GetLength(0) == 0  ||
					 size > buffer.GetLength(0))
			{
				return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
			// usedSize is assigned whatever the result, so after a failure it holds the read
			// buffer's used size at the point reading stopped, not the caller's old value.
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		/// <summary>
		/// Fills the fields from srcBuf in the order pack writes them. If the second read fails,
		/// the object can be left with only dwSrcServerID updated.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
	
			ret = srcBuf.readUInt32(ref dwSrcServerID);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
	
			ret = srcBuf.readUInt32(ref dwDstServerID);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
	
			return ret;

		}

		/// <summary>
		/// Same array checks and usedSize handling as the byte[] unpack, but it routes to load.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ( null == buffer  ||
					 buffer.GetLength(0) == 0  ||
					 size > buffer.GetLength(0))
			{
				return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// This call is what sets load apart from unpack. It must come before the reads, since
			// they are what it is meant to affect.
			srcBuf.disableEndian();

			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
	
			ret = srcBuf.readUInt32(ref dwSrcServerID);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
	
			ret = srcBuf.readUInt32(ref dwDstServerID);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
	
			return ret;

		}

		/// <summary>
		/// Formats the fields into a fresh TdrVisualBuf. Its text is copied into buffer even when
		/// printing fails, so a partial dump still reaches the caller.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
			buffer = visualBuf.getVisualBuf();

			return ret;
		}
	

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
			// Each field is printed with its bracketed name, the caller's indent and separator,
			// and a decimal format, so an ID of 42 appears as 42.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwSrcServerID]", "{0:d}", dwSrcServerID);
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

	
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwDstServerID]", "{0:d}", dwDstServerID);
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

	
			return ret;

		}

		/// <summary>
		/// Rejects an empty array or a size past its end, then defers to the overload below. For
		/// any buffer that passes, the result is therefore TDR_ERR_HAVE_NOT_SET_SIZEINFO and
		/// sizeInfo is left as passed in.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if ( buffer.GetLength(0) == 0  ||  size > buffer.GetLength(0))
			{
				return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}	

		/// <summary>
		/// This record has no size-info field set up. The method always returns the not-set error,
		/// without reading srcBuf or changing sizeInfo.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) 
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;

		}

		/// <summary>
		/// Reports CLASS_ID, whose value differs for each of the four record types declared here.
		/// </summary>
		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// WTdrObject hook that puts both IDs back to 0, so a released object carries no earlier
		/// values into its next use.
		/// </summary>
		protected override void onRelease()
		{
			dwSrcServerID = 0;
			dwDstServerID = 0;
		}

		/// <summary>
		/// Nothing is prepared when the object is taken into use; field values come from the caller
		/// or from unpack/load.
		/// </summary>
		protected override void onUse()
		{
		}

		public static int usereflection = 0;

	};

	/// <summary>
	/// Header with one signed byte, chReserve, written by writeInt8 and read by readInt8. It
	/// follows the same array, version and error rules as ProxyHeadSpecServer.
	/// </summary>
	public class ProxyHeadBroadcast : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable , tsf4g_tdr_csharp.IUnpackable , tsf4g_tdr_csharp.tsf4g_csharp_interface  
	{
		public ProxyHeadBroadcast()
		{
		}

		public static readonly int CLASS_ID = 907;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Signed, so values run from -128 to 127; onRelease sets it back to 0.
		/// </summary>
		public sbyte chReserve = 0;

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ( null == buffer  ||
					 buffer.GetLength(0) == 0  ||
					 size > buffer.GetLength(0))
			{
				return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			// Pooled write buffer over the caller's array. As above, the array reference and
			// usedSize change only if the single write succeeds.
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				buffer  = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}

		/// <summary>
		/// Writes only chReserve, so the result is exactly that one write's error code, and on
		/// failure nothing else has been written.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
	
			ret = destBuf.writeInt8(chReserve);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
	
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ( null == buffer  ||
					 buffer.GetLength(0) == 0  ||
					 size > buffer.GetLength(0))
			{
				return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			// Wraps the array in a pooled read buffer for unpack. usedSize below is set even when
			// the read fails.
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		/// <summary>
		/// Reads one byte into chReserve. cutVer is normalized exactly as in pack, though the
		/// layout is the same for every accepted version.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
	
			ret = srcBuf.readInt8(ref chReserve);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
	
			return ret;

		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ( null == buffer  ||
					 buffer.GetLength(0) == 0  ||
					 size > buffer.GetLength(0))
			{
				return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// As in the other load methods, endian handling on the read buffer is switched off
			// before the field is read.
			srcBuf.disableEndian();

			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
	
			ret = srcBuf.readInt8(ref chReserve);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
	
			return ret;

		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			// A new TdrVisualBuf is created on each call, so text from an earlier call does not
			// carry over into buffer.
			tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
			buffer = visualBuf.getVisualBuf();

			return ret;
		}
	

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
			// Printed as two hex digits with a 0x prefix: 10 prints as 0x0a, and -1 prints as 0xff
			// because .NET formats a negative sbyte in hex as its 8-bit two's complement.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chReserve]", "0x{0:x2}", chReserve);
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

	
			return ret;

		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			// Only empty or oversize inputs return the buffer error. Any other accepted input ends
			// in the not-set result from the overload below.
			if ( buffer.GetLength(0) == 0  ||  size > buffer.GetLength(0))
			{
				return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}	

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) 
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;

		}

		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Back to 0, matching the field initializer.
		/// </summary>
		protected override void onRelease()
		{
			chReserve = 0;
		}

		protected override void onUse()
		{
		}

		public static int usereflection = 0;

	};

	/// <summary>
	/// Header holding one unsigned 64-bit hash key, moved by writeUInt64/readUInt64. Its wrapper,
	/// version and error flow match the classes above.
	/// </summary>
	public class ProxyHeadConHash : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable , tsf4g_tdr_csharp.IUnpackable , tsf4g_tdr_csharp.tsf4g_csharp_interface  
	{
		public ProxyHeadConHash()
		{
		}

		public static readonly int CLASS_ID = 908;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Covers the full ulong range, and visualize prints it in decimal, so the maximum shows as
		/// 18446744073709551615.
		/// </summary>
		public ulong ullHashKey = 0;

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ( null == buffer  ||
					 buffer.GetLength(0) == 0  ||
					 size > buffer.GetLength(0))
			{
				return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			// Pooled write buffer over the caller's array; the array reference is replaced from
			// getBeginPtr only after a successful write.
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				buffer  = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}

		/// <summary>
		/// Writes the key with writeUInt64; with a single field, any write error is returned
		/// directly.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
	
			// The only field, so pack, unpack and load must all use the 64-bit unsigned calls for
			// values to round-trip.
			ret = destBuf.writeUInt64(ullHashKey);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
	
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ( null == buffer  ||
					 buffer.GetLength(0) == 0  ||
					 size > buffer.GetLength(0))
			{
				return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
	
			// Reads back the key pack wrote. A failed read leaves nothing else half-filled, since
			// there is no other field.
			ret = srcBuf.readUInt64(ref ullHashKey);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
	
			return ret;

		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ( null == buffer  ||
					 buffer.GetLength(0) == 0  ||
					 size > buffer.GetLength(0))
			{
				return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
			// usedSize is taken from the read buffer even when load fails, as in the other reader
			// wrappers.
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Endian handling is disabled before the 8-byte read, the only difference from unpack.
			srcBuf.disableEndian();

			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
	
			ret = srcBuf.readUInt64(ref ullHashKey);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
	
			return ret;

		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
			buffer = visualBuf.getVisualBuf();

			return ret;
		}
	

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
			// Decimal output for the key, for example 1234567890123 prints as 1234567890123 after
			// the bracketed name.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullHashKey]", "{0:d}", ullHashKey);
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

	
			return ret;

		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if ( buffer.GetLength(0) == 0  ||  size > buffer.GetLength(0))
			{
				return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}	

		/// <summary>
		/// Always the not-set error; no size information is read from srcBuf.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) 
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;

		}

		public override int getClassId()
		{
			return CLASS_ID;
		}

		protected override void onRelease()
		{
			// Resets the key to 0 for the next use of the object.
			ullHashKey = 0;
		}

		protected override void onUse()
		{
		}

		public static int usereflection = 0;

	};

	/// <summary>
	/// Same layout and behaviour as ProxyHeadConHash, a single ulong ullHashKey moved by the 64-bit
	/// calls. It is a separate type with its own CLASS_ID, so the two are told apart by getClassId,
	/// not by their bytes.
	/// </summary>
	public class ProxyHeadAliveHash : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable , tsf4g_tdr_csharp.IUnpackable , tsf4g_tdr_csharp.tsf4g_csharp_interface  
	{
		public ProxyHeadAliveHash()
		{
		}

		public static readonly int CLASS_ID = 909;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Name and type match ProxyHeadConHash's field, so code moving keys between the two types
		/// can assign directly.
		/// </summary>
		public ulong ullHashKey = 0;

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ( null == buffer  ||
					 buffer.GetLength(0) == 0  ||
					 size > buffer.GetLength(0))
			{
				return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			// Write buffer from TPool over the caller's array. On failure the caller's array and
			// usedSize are left untouched.
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				buffer  = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// 0 and any value above 1 both become 1 here, so callers may pass 0 to mean the
			// current layout.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
	
			ret = destBuf.writeUInt64(ullHashKey);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
	
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ( null == buffer  ||
					 buffer.GetLength(0) == 0  ||
					 size > buffer.GetLength(0))
			{
				return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
			// Assigned unconditionally, so callers should check the returned error before trusting
			// usedSize.
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
	
			ret = srcBuf.readUInt64(ref ullHashKey);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
	
			return ret;

		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ( null == buffer  ||
					 buffer.GetLength(0) == 0  ||
					 size > buffer.GetLength(0))
			{
				return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Switched off before the read, so load and unpack can interpret the same bytes
			// differently.
			srcBuf.disableEndian();

			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
	
			ret = srcBuf.readUInt64(ref ullHashKey);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
	
			return ret;

		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
			buffer = visualBuf.getVisualBuf();

			return ret;
		}
	

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
			// Same decimal format as ProxyHeadConHash; only the enclosing type differs in any
			// dump.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullHashKey]", "{0:d}", ullHashKey);
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

	
			return ret;

		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			// Empty arrays and a size beyond the array length are rejected before a pooled read
			// buffer is taken.
			if ( buffer.GetLength(0) == 0  ||  size > buffer.GetLength(0))
			{
				return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}	

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) 
		{
			// Always reports that size info is not set, leaving sizeInfo unchanged.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;

		}

		public override int getClassId()
		{
			return CLASS_ID;
		}

		protected override void onRelease()
		{
			// Sets the key back to 0 so a released object holds no earlier key.
			ullHashKey = 0;
		}

		protected override void onUse()
		{
		}

		public static int usereflection = 0;

	};

};
