/*
 * Serializes three nested records: GuildLogData (a signed 64-bit time, a signed byte chGlt and a
 * byte payload whose used length is chDatlen), GuildApplyItem (an unsigned 64-bit time plus one
 * FollowElement), and GuildApply (a count iCount plus up to 100 GuildApplyItem slots). Each class
 * offers pack/unpack as a matching pair, a load that reads a fixed-size layout, and visualize for
 * text output; every step returns an error code and stops at the first failure. The byte[]
 * overloads wrap the caller's array in a pooled TdrWriteBuf or TdrReadBuf and delegate to the
 * buffer overloads. Calls nest from GuildApply to GuildApplyItem to FollowElement, and the pool
 * hooks onRelease and onUse hand child objects back to TPool and fetch them again.
 */
using System;
namespace Protocol
{
	/// <summary>
	/// Record with a time, a one-byte chGlt and a variable-length payload; pack and unpack only
	/// handle the first chDatlen elements of szUsrdat, while load always reads 128.
	/// </summary>
	public class GuildLogData : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable,tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public GuildLogData()
		{
			// Starts with 128 payload slots. That is the size load fills and an upper bound for
			// any chDatlen that pack will accept.
			szUsrdat = new sbyte[128];
		}
		
			   /// <summary>
			   /// Key returned by getClassId; the other classes here pass their own CLASS_ID to
			   /// TPool.Get to obtain pooled instances.
			   /// </summary>
			   public static readonly int CLASS_ID = 77;
		/// <summary>
		/// Together with CURRVERSION, this bounds the cutVer that the pack, unpack and load methods
		/// accept after clamping.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		
		
		public long llTime; //大小端需要转换
		public sbyte chGlt;
		/// <summary>
		/// Count of valid payload elements. Being an sbyte, its largest value is 127, and pack,
		/// unpack and visualize reject negative values.
		/// </summary>
		public sbyte chDatlen;
		public sbyte[] szUsrdat; //大小端需要转换

		public static int usereflection;
		
		//构造函数
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
					  
			// Does nothing, so all fields keep whatever values they already hold.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		//由对象成员变量的值得到其打包后的字节流
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer,  int size,ref int usedSize, uint cutVer)
		{
			// The size argument is the usable prefix of buffer; it may be smaller than the array
			// but not larger. A null or empty array is rejected before any pooled buffer is taken.
			if (buffer == null || buffer.GetLength(0) == 0 || size >  buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			// Wraps the caller's array in a pooled write buffer limited to size bytes; the buffer
			// overload does the actual field encoding.
			tsf4g_tdr_csharp.TdrWriteBuf tmpInBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref tmpInBuf,cutVer);
			
			if(iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				// Only on success are buffer and usedSize updated from the write buffer; after a
				// failure usedSize keeps the caller's value.
				buffer = tmpInBuf.getBeginPtr();
				usedSize = tmpInBuf.getUsedSize();
			}
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// A cutVer of 0, or one above CURRVERSION, is treated as CURRVERSION. Here both are 1,
			// so any input becomes 1.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// Field order on the wire is llTime, chGlt, chDatlen and then the payload; unpack
			// reads in exactly this order.
			iRet = (destBuf.writeInt64(this.llTime));
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
            iRet = (destBuf.writeInt8(this.chGlt));
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
            iRet = (destBuf.writeInt8(this.chDatlen));
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
            // The length is checked only after chDatlen has been written. A negative value, or one
            // larger than the szUsrdat array, stops packing before any payload byte is written.
            if (0 > this.chDatlen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (this.szUsrdat.Length < chDatlen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

 		   if (chDatlen > 0)
	       {
		       int tmpLen = chDatlen * 1;
		       // Buffer.BlockCopy copies raw bytes between the sbyte[] field and a byte[] that
		       // writeBytes can take. Its count is in bytes, which equals the element count here.
		       // For example, chDatlen 5 copies elements 0 to 4.
		       byte[] tdrCsTmpByteBuf = new byte[tmpLen];
		       Buffer.BlockCopy(this.szUsrdat, 0, tdrCsTmpByteBuf, 0, tmpLen);
		       // Called with a width of 1, matching the one-byte element size of the payload.
		       tsf4g_tdr_csharp.TdrBufUtil.covertBytesOrder(tdrCsTmpByteBuf, 1);
		     
		       iRet = destBuf.writeBytes(ref tdrCsTmpByteBuf, tmpLen);
		       if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			   {
					return iRet;
			   }
	       }
			return iRet;
		}
		
		//由打包后的字节流得到对象成员变量的值
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref  int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrReadBuf tmpOutBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref tmpOutBuf, cutVer);
			// usedSize is set whether or not unpack succeeded, so after a failure it shows how far
			// reading got.
			usedSize = tmpOutBuf.getUsedSize();
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,  uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// Reads the fields in the order pack wrote them, straight into this object's members.
			iRet = (srcBuf.readInt64(ref this.llTime));
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
            iRet = (srcBuf.readInt8(ref this.chGlt));
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
            iRet = (srcBuf.readInt8(ref this.chDatlen));
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
            // A negative length from the stream ends unpacking before any payload is read; llTime,
            // chGlt and chDatlen are already overwritten by then.
            if (0 > this.chDatlen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			// The array only grows, and only to exactly chDatlen elements. A later load therefore
			// reallocates it to 128 when needed.
			if (this.szUsrdat.Length < chDatlen)
			{
				this.szUsrdat = new sbyte[chDatlen];
			}

 		   if (chDatlen > 0)
	       {
				int tmpByteBufLen = chDatlen * 1;
		       byte[] tdrCsTmpByteBuf = new byte [tmpByteBufLen];
		       // The payload is read into a temporary byte array first, so a short stream fails
		       // before szUsrdat is touched.
		       iRet = srcBuf.readBytes(ref tdrCsTmpByteBuf, tmpByteBufLen);
		       if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			   {
					return iRet;
			   }
			 		   
		       tsf4g_tdr_csharp.TdrBufUtil.covertBytesOrder(tdrCsTmpByteBuf, 1);
			   // Only the first chDatlen elements are overwritten. If a previous payload held 10
			   // bytes and this one holds 4, elements 4 to 9 keep the old bytes.
			   Buffer.BlockCopy(tdrCsTmpByteBuf, 0, this.szUsrdat, 0, tmpByteBufLen);
	       }
			return iRet;
		}
		
		//由打包后的字节流得到对象成员变量的值
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer,   int size,  ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrReadBuf tmpInBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref tmpInBuf,cutVer);
			usedSize = tmpInBuf.getUsedSize();
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Turns off the read buffer's endian handling before any field is read, then reads the
			// fields in the same order as unpack.
			srcBuf.disableEndian ();
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = (srcBuf.readInt64(ref this.llTime));
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
            iRet = (srcBuf.readInt8(ref this.chGlt));
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
            iRet = (srcBuf.readInt8(ref this.chDatlen));
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
			// Unlike unpack, chDatlen is not checked here, and the payload is always a full 128
			// elements. With chDatlen 3 the read still consumes 128 payload bytes after the header
			// fields.
			if (this.szUsrdat.Length < 128)
			{
				this.szUsrdat = new sbyte[128];
			}

		        for (int i = 0; i < 128; ++ i)
	        {
		        // Each element is read as one signed byte directly into the array, so no temporary
		        // buffer or BlockCopy is needed.
		        iRet = (srcBuf.readInt8(ref this.szUsrdat[i]));
		        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		        {
			        return iRet;
		        }
	        }


			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer,  int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf tmpdestBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref tmpdestBuf, indent, separator);
			buffer = tmpdestBuf.getVisualBuf();
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
            // Prints the time in decimal and the two byte fields in two-digit hex, each through
            // printVariable with the given indent and separator.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llTime]", "{0:d}", new object[]{this.llTime});
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chGlt]", "0x{0:x2}", new object[]{this.chGlt});
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chDatlen]", "0x{0:x2}", new object[]{this.chDatlen});
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
            // A negative length ends the output after the chDatlen line and returns an error, so
            // no payload is printed.
            if (0 > this.chDatlen)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

            // printArray writes the [szUsrdat] heading with the element count, then the loop
            // appends each of the first chDatlen elements in hex.
            iRet =  tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent, separator, "[szUsrdat]", chDatlen);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }

	        for (int i = 0; i < this.chDatlen; ++ i)
	        {
		        iRet = (destBuf.sprintf("0x{0:x2}", new object[]{this.szUsrdat[i]}));
		        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		        {
			        return iRet;
		        }
	        }
	        // A single separator closes the payload run after the last element.
	        iRet = (destBuf.sprintf("{0}", new object[]{separator}));
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }



			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size,  ref uint sizeInfo)
		{
			// Applies the same size-versus-array rule as pack, but checks only for an empty array,
			// not a null one.
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrReadBuf tmpOutBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(tmpOutBuf, ref sizeInfo);
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf,  ref uint sizeInfo)
		{
			// No size field is defined for this record, so this overload, and through it the
			// byte[] overload, always returns this error code.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	
		 public override int getClassId()
        {
            return CLASS_ID;
        }
		
		/// <summary>
		/// Resets the scalar fields when the object goes back to the pool. szUsrdat keeps its array
		/// and contents, so chDatlen 0 is what marks the payload as empty.
		/// </summary>
		protected override void onRelease()
        {
			llTime = 0;
			chGlt = 0;
			chDatlen = 0;	   
        }

        protected override void onUse()
        {

        }
	}
	
	
		/// <summary>
		/// Record made of an unsigned time followed by one nested FollowElement. Every method here
		/// dereferences stFollowElement, so it must be non-null; the constructor and onUse fetch
		/// one from the pool, and onRelease hands it back.
		/// </summary>
		public class GuildApplyItem : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable,tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public GuildApplyItem()
		{
			if(stFollowElement == null)
			{
				// Gets the nested element from the pool using FollowElement's CLASS_ID as the key.
				this.stFollowElement = tsf4g_tdr_csharp.TPool.Get<FollowElement>(FollowElement.CLASS_ID) ;
			}
					}
		
			   public static readonly int CLASS_ID = 78;
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// CURRVERSION is 55 here, and after clamping the same cutVer is passed on to the nested
		/// FollowElement.
		/// </summary>
		public static readonly uint CURRVERSION = 55;
		
		
		public ulong ullTime; //大小端需要转换
		public FollowElement stFollowElement;

		public static int usereflection;
		
		//构造函数
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			// Zeroes the time, then delegates to the nested element's construct and passes its
			// error code through unchanged.
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
					this.ullTime = 0;
		        iRet = (this.stFollowElement.construct());
	        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		//由对象成员变量的值得到其打包后的字节流
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer,  int size,ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size >  buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrWriteBuf tmpInBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref tmpInBuf,cutVer);
			
			if(iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = tmpInBuf.getBeginPtr();
				usedSize = tmpInBuf.getUsedSize();
			}
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// For example, cutVer 0 or 70 becomes 55, while cutVer 20 stays 20 and is handed on to
			// FollowElement as 20.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = (destBuf.writeUInt64(this.ullTime));
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
					 // The nested element's bytes follow ullTime directly, encoded by
					 // FollowElement itself with the same cutVer. This class writes no prefix or
					 // length for it.
					 iRet = (this.stFollowElement.pack(ref destBuf, cutVer));
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		        {
			        return iRet;
		        }
						return iRet;
		}
		
		//由打包后的字节流得到对象成员变量的值
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref  int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrReadBuf tmpOutBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref tmpOutBuf, cutVer);
			usedSize = tmpOutBuf.getUsedSize();
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,  uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// Reads ullTime first, then lets the nested element read its own fields from the same
			// buffer position onward.
			iRet = (srcBuf.readUInt64(ref this.ullTime));
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
					 iRet =  (this.stFollowElement.unpack(ref srcBuf, cutVer));
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		        {
			        return iRet;
		        }
						return iRet;
		}
		
		//由打包后的字节流得到对象成员变量的值
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer,   int size,  ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrReadBuf tmpInBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref tmpInBuf,cutVer);
			usedSize = tmpInBuf.getUsedSize();
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Endian handling is turned off on srcBuf before ullTime is read, and that same buffer
			// is passed on to FollowElement.load.
			srcBuf.disableEndian ();
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = (srcBuf.readUInt64(ref this.ullTime));
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
					 iRet =  (this.stFollowElement.load(ref srcBuf, cutVer));
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		        {
			        return iRet;
		        }
					return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer,  int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf tmpdestBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref tmpdestBuf, indent, separator);
			buffer = tmpdestBuf.getVisualBuf();
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullTime]", "{0:d}", new object[]{this.ullTime});
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
		       
	        // Writes a heading line for the nested struct; FollowElement.visualize then prints its
	        // own fields under it.
	        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFollowElement]", true);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
	        // A negative indent is passed on unchanged; otherwise the nested fields go one level
	        // deeper. For example, indent 2 prints FollowElement at indent 3.
	        if (indent < 0)
	        {
	            iRet = (this.stFollowElement.visualize(ref destBuf, indent, separator));
	        }
	        else
	        {
		        iRet = (this.stFollowElement.visualize(ref destBuf, (indent + 1), separator));
	        }
	        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size,  ref uint sizeInfo)
		{
			// Uses the same size check as pack; there is no size field for this record either.
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrReadBuf tmpOutBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(tmpOutBuf, ref sizeInfo);
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf,  ref uint sizeInfo)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	
		 public override int getClassId()
        {
            return CLASS_ID;
        }
		
		/// <summary>
		/// Hands the nested element back to the pool and nulls the reference, so a later onUse
		/// fetches a fresh one instead of reusing a released object.
		/// </summary>
		protected override void onRelease()
        {
			ullTime = 0;
			if (null != stFollowElement)
			{
					stFollowElement.release();
					stFollowElement = null;
			}	    
        }

        protected override void onUse()
        {
	        // Refills the nested element after a pool reuse, so construct, pack and unpack find a
	        // non-null stFollowElement.
	        if(stFollowElement == null)
			{
				this.stFollowElement = tsf4g_tdr_csharp.TPool.Get<FollowElement>(FollowElement.CLASS_ID) ;
			}
		     	}
	}
	
	
		/// <summary>
		/// Counted list holding up to 100 GuildApplyItem entries. pack, unpack and visualize handle
		/// only the first iCount slots, while load always reads all 100.
		/// </summary>
		public class GuildApply : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable,tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public GuildApply()
		{
			// Starts with 100 null slots. Items are taken from the pool lazily by construct, pack,
			// unpack and load when they find a null slot.
			astGuildApplyItem = new GuildApplyItem[100];
		}
		
			   public static readonly int CLASS_ID = 79;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 55;
		
		
		public int iCount;
		public GuildApplyItem[] astGuildApplyItem;

		public static int usereflection;
		
		//构造函数
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
					    this.iCount = 0;
	        // Fills every one of the 100 slots and constructs each item, stopping at the first
	        // item that fails; later slots are left as they were.
	        for (int i = 0; i < 100; ++ i)
	        {
				if (astGuildApplyItem[i] == null)
				{
					astGuildApplyItem[i] =   tsf4g_tdr_csharp.TPool.Get<GuildApplyItem>(GuildApplyItem.CLASS_ID) ;
				}
				
		        iRet = (this.astGuildApplyItem[i].construct());
		        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		        {
			        return iRet;
		        }
	        }
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		//由对象成员变量的值得到其打包后的字节流
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer,  int size,ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size >  buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrWriteBuf tmpInBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref tmpInBuf,cutVer);
			
			if(iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = tmpInBuf.getBeginPtr();
				usedSize = tmpInBuf.getUsedSize();
			}
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// The count goes on the wire first, and the items follow with no separator between
			// them.
			iRet = (destBuf.writeInt32(this.iCount));
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
            // Valid counts are 0 to 100. For example, -1 gives MINUS_REFER_VALUE, 101 gives
            // REFER_SURPASS_COUNT, and neither packs any item.
            if (0 > this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

            if (100 < this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// An array shorter than iCount cannot supply enough items to pack, so packing fails.
			if (this.astGuildApplyItem.Length < iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

	        for (int i = 0; i < this.iCount; ++ i)
	        {
				// A null slot within the count is filled from the pool before it is packed.
				if (astGuildApplyItem[i] == null)
				{
					astGuildApplyItem[i] =   tsf4g_tdr_csharp.TPool.Get<GuildApplyItem>(GuildApplyItem.CLASS_ID) ;
				}
				
		        iRet = (this.astGuildApplyItem[i].pack(ref destBuf, cutVer));
		        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		        {
			        return iRet;
		        }
	        }


			return iRet;
		}
		
		//由打包后的字节流得到对象成员变量的值
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref  int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrReadBuf tmpOutBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref tmpOutBuf, cutVer);
			usedSize = tmpOutBuf.getUsedSize();
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,  uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = (srcBuf.readInt32(ref this.iCount));
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
            // The count is range-checked before any item is read, so an out-of-range count leaves
            // the array untouched.
            if (0 > this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

            if (100 < this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// When the array is shorter than iCount, it is replaced by a new array of exactly
			// iCount slots, each filled from the pool.
			if (this.astGuildApplyItem.Length < iCount)
			{
				this.astGuildApplyItem = new GuildApplyItem[iCount];
				for(int i=0;i<iCount;i++)
				{
					if (astGuildApplyItem[i] == null)
					{
						astGuildApplyItem[i] =   tsf4g_tdr_csharp.TPool.Get<GuildApplyItem>(GuildApplyItem.CLASS_ID) ;
					}
					
				}
			}

	        // This loop also fills null slots, such as those cleared by onRelease, then unpacks
	        // the first iCount items in order. Slots at or beyond iCount are not touched.
	        for (int i = 0; i < this.iCount; ++ i)
	        {
				if (astGuildApplyItem[i] == null)
				{
					astGuildApplyItem[i] =   tsf4g_tdr_csharp.TPool.Get<GuildApplyItem>(GuildApplyItem.CLASS_ID) ;
				}
				
		        iRet = (this.astGuildApplyItem[i].unpack(ref srcBuf, cutVer));
		        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		        {
			        return iRet;
		        }
	        }


			return iRet;
		}
		
		//由打包后的字节流得到对象成员变量的值
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer,   int size,  ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrReadBuf tmpInBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref tmpInBuf,cutVer);
			usedSize = tmpInBuf.getUsedSize();
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Turns off endian handling and reads the count without a range check. The 100-item
			// loop below does not depend on that count.
			srcBuf.disableEndian ();
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = (srcBuf.readInt32(ref this.iCount));
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
			// An array shorter than 100, for example one that unpack resized to iCount, is
			// replaced with a full 100-slot array before the fixed-size read.
			if (this.astGuildApplyItem.Length < 100)
			{
				this.astGuildApplyItem = new GuildApplyItem[100];
				for(int i=0;i<100;i++)
				{
					if (astGuildApplyItem[i] == null)
					{
						astGuildApplyItem[i] =   tsf4g_tdr_csharp.TPool.Get<GuildApplyItem>(GuildApplyItem.CLASS_ID) ;
					}
					
				}
			}

		        // Every one of the 100 slots is loaded regardless of iCount, so a load always
		        // consumes 100 item layouts.
		        for (int i = 0; i < 100; ++ i)
	        {
				if (astGuildApplyItem[i] == null)
				{
					astGuildApplyItem[i] =   tsf4g_tdr_csharp.TPool.Get<GuildApplyItem>(GuildApplyItem.CLASS_ID) ;
				}
				
		        iRet = (this.astGuildApplyItem[i].load(ref srcBuf, cutVer));
		        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		        {
			        return iRet;
		        }
	        }


			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer,  int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf tmpdestBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref tmpdestBuf, indent, separator);
			buffer = tmpdestBuf.getVisualBuf();
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", new object[]{this.iCount});
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
		        return iRet;
	        }
            if (0 > this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

            if (100 < this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

	        // Null slots within the count are skipped. Each other item gets an indexed heading and
	        // is printed one level deeper, unless indent is negative.
	        for (int i = 0; i < this.iCount; ++ i)
	        {
		        if (astGuildApplyItem[i] == null)
				{
					continue;
				}
		        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astGuildApplyItem]", i, true);
	            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		        {
			        return iRet;
		        }
		        
		        if (indent < 0)
		        {
		            iRet = (this.astGuildApplyItem[i].visualize(ref destBuf, indent, separator));
		        }
		        else
		        {
			        iRet = (this.astGuildApplyItem[i].visualize(ref destBuf, (indent + 1), separator));
		        }
		        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		        {
			        return iRet;
		        }
	        }


			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size,  ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrReadBuf tmpOutBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(tmpOutBuf, ref sizeInfo);
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf,  ref uint sizeInfo)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	
		 public override int getClassId()
        {
            return CLASS_ID;
        }
		
		/// <summary>
		/// Hands every non-null item back to the pool and nulls its slot, keeping the array length;
		/// iCount 0 then marks the list as empty.
		/// </summary>
		protected override void onRelease()
        {
			iCount = 0;
			if (null != astGuildApplyItem)
			{
				for(int i=0;i<astGuildApplyItem.Length; ++ i)
				{
					if (null != astGuildApplyItem[i])
					{
						astGuildApplyItem[i].release();
						astGuildApplyItem[i] = null;
					}
				}
			}    
        }

        /// <summary>
        /// Slots are not refilled here; the other methods fetch items from the pool when they reach
        /// a null slot.
        /// </summary>
        protected override void onUse()
        {

        }
	}
	
	
}
