/*
 * Defines three TDR records: a photo entry, a list of shop goods and a chat message. Each one
 * offers four matching operations. pack writes the record into a TdrWriteBuf, unpack reads that
 * same layout back, load reads a fixed-width layout after calling disableEndian, and visualize
 * renders the fields as text. The byte[] overloads of these operations borrow a buffer from TPool
 * and delegate to the buffer overloads. Strings in the packed layout carry a uint32 length prefix
 * that is reserved first and filled in after the string and its zero byte are written. onRelease
 * clears the fields so that pooled instances can be reused.
 */
using System.Collections.Generic;

namespace Protocol
{ 
	/// <summary>
	/// Photo record holding one string and one int; packed as [uint32 length][string bytes plus one
	/// zero byte][int32 iPhotoCount].
	/// </summary>
	public class PhotoInfo: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
        public string szPhoto;		
        public int iPhotoCount;		
        /// <summary>
        /// Returned by getClassId; TPool lookups are keyed by a type's CLASS_ID, as the ShopGoods
        /// lookups below show.
        /// </summary>
        public static readonly int CLASS_ID = 20;
	    public PhotoInfo()
	    {
			szPhoto = string.Empty;			
        }

        /// <summary>
        /// pack, unpack and load clamp cutVer to CURRVERSION when it is 0 or larger, then reject it
        /// if it is below BASEVERSION; with both at 1, every cutVer ends as 1 and the rejection
        /// cannot trigger.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Upper bound that unpack applies to the length prefix; the count includes the terminating
        /// zero byte, so at most 255 characters plus the terminator fit.
        /// </summary>
        public static readonly uint LENGTH_szPhoto = 256;
        public static int usereflection;
        
		#region Default interface
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Rejects a null or empty array, or a size beyond the array, before wrapping it. buffer
		/// and usedSize are written back only when packing succeeds, so on error the caller's
		/// values stay as they were.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize,   uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
		    tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
		    tsf4g_tdr_csharp.TdrError.ErrorType errCode = pack(ref destBuf, cutVer);
		    if (errCode == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		    {
		        buffer = destBuf.getBeginPtr();
		        usedSize = destBuf.getUsedSize();		        
		    }
		    return errCode;
        }
		
		/// <summary>
		/// The length prefix cannot be known until the string is written, so its four bytes are
		/// reserved at sizePos and back-filled once beginPos and the end position are known.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;		

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// sizePos is taken before reserve so that it points at the reserved slot, not past it.
			int sizePos = destBuf.getUsedSize();
			error = destBuf.reserve(sizeof(uint));
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
            }

            int beginPos = destBuf.getUsedSize();
			error = destBuf.writeCString(ref szPhoto, 256);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			// The explicit zero byte is counted in the prefix. For example, a string written as 3
			// bytes gives strLen 3 + 1 = 4, which is what unpack expects to see as its trailing
			// '\0'.
			error = destBuf.writeUInt8(0);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
            }

            int strLen = destBuf.getUsedSize() - beginPos;
            // Overwrites the reserved slot at sizePos without moving the write position, so
            // iPhotoCount lands directly after the string.
            error = destBuf.writeUInt32((uint)strLen, sizePos);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
			
			error = destBuf.writeInt32(iPhotoCount );						
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}						
		
			return error;
		}
		
		/// <summary>
		/// Unlike pack, usedSize is set even on error, so it reports how far reading got before it
		/// stopped.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
		    tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
		    tsf4g_tdr_csharp.TdrError.ErrorType errCode =  unpack(ref srcBuf, cutVer);		    
		    usedSize = srcBuf.getUsedSize();
		    return errCode;
        }
		
		/// <summary>
		/// Reads the layout pack writes. The prefix is checked against the bytes remaining, then
		/// against the 256-byte cap, then against the minimum of 1, and only then is the string
		/// read.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
						
			uint strLen = 0;
			error = srcBuf.readUInt32(ref strLen);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}
			// Each check returns before readCString runs, so a bad prefix leaves szPhoto
			// unchanged.
			if ((int)strLen > srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)strLen > LENGTH_szPhoto)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			// A zero prefix is refused because a valid entry always contains at least the
			// terminating zero byte.
			if (strLen < 1)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			error = srcBuf.readCString(ref szPhoto, (int)strLen);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}		
			// The last character read must be the terminator pack appended. For example, "abc\0"
			// passes and becomes "abc", while "abcd" of the same length is rejected.
			if (szPhoto[szPhoto.Length - 1] != '\0')
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szPhoto = szPhoto.Remove(szPhoto.Length - 1, 1);
                    						
			error = srcBuf.readInt32(ref iPhotoCount);				
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}						
		
			return error;
		}

		/// <summary>
		/// Same buffer checks and usedSize behaviour as the unpack wrapper, but it dispatches to
		/// the fixed-width load.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType error = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return error;
        }


		/// <summary>
		/// Reads the fixed-width form: no length prefix, a string read with a width of 256, then
		/// the int. It is not the inverse of pack.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Called before any read so that every read in this layout uses the same buffer
			// setting.
			srcBuf.disableEndian();
			
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			int ntmpLen_szPhoto = 256;
			error = srcBuf.readCString(ref szPhoto, ntmpLen_szPhoto);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}
			
			error = srcBuf.readInt32(ref iPhotoCount);				
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}						
		
			return error;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer,  int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType error = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return error;
		}
		
		/// <summary>
		/// Prints each field in declaration order and stops at the first printing error.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf,  int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			error = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szPhoto]", ref szPhoto);			
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}					
			error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPhotoCount]", "{0:d}", iPhotoCount);			
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}					
			return error;
		}
		
		
		/// <summary>
		/// Checks the array length, then delegates to the overload below, which always returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never set.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, 
            ref uint sizeInfo)
		{
		    if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
		    tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
		    tsf4g_tdr_csharp.TdrError.ErrorType error = getSizeInfo(srcBuf, ref sizeInfo);
		    return error;
		}		
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, 
            ref uint sizeInfo)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		

		#endregion														
				
	    #region Custom interface
	    public override int getClassId()
        {
            return CLASS_ID;
        }

		
		/// <summary>
		/// Resets the fields so that an instance taken again from the pool starts empty; onUse
		/// performs no work.
		/// </summary>
		protected override void onRelease()
		{
			szPhoto = string.Empty;												
			iPhotoCount = 0;													
         }
  
		protected override void onUse()
		{

		}
	    #endregion		
	}
	
	/// <summary>
	/// Variable-length list of ShopGoods. It is packed as an int32 count followed by that many
	/// packed entries, with the count limited to 0..128.
	/// </summary>
	public class ShopGoodsInfo: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
        public int iCount;		
        /// <summary>
        /// Holds 128 slots from construction. Slots may be null until pack, unpack or load fills
        /// them from TPool. Because the field is public, a caller can replace it with a shorter
        /// array, which pack then rejects.
        /// </summary>
        public ShopGoods[] astArray;		
        public static readonly int CLASS_ID = 21;
	    public ShopGoodsInfo()
	    {
			astArray = new ShopGoods[128];
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static int usereflection;
        
		#region Default interface
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize,   uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
		    tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
		    tsf4g_tdr_csharp.TdrError.ErrorType errCode = pack(ref destBuf, cutVer);
		    if (errCode == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		    {
		        buffer = destBuf.getBeginPtr();
		        usedSize = destBuf.getUsedSize();		        
		    }
		    return errCode;
        }
		
		/// <summary>
		/// The count is written before its range is checked. If a check fails, the byte[] wrapper
		/// does not copy the buffer or usedSize back.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;		

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			error = destBuf.writeInt32(iCount );						
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}									
			if (0 > iCount)			
			{			
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;			
			}			
			if (128 < iCount)			
			{			
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;			
			}			
			// Catches a replaced astArray shorter than iCount, which would otherwise fail on
			// indexing in the loop below.
			if (astArray.Length < iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for (int i = 0; i < iCount; i++)
			{
				if (astArray[i] == null)
				{
					// A null slot inside the counted range is packed as a fresh pooled ShopGoods,
					// so it is written in whatever state TPool.Get returns.
					astArray[i] = tsf4g_tdr_csharp.TPool.Get<ShopGoods>(ShopGoods.CLASS_ID);
				}
				error = astArray[i].pack(ref destBuf, cutVer);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}
			}			
		
			return error;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
		    tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
		    tsf4g_tdr_csharp.TdrError.ErrorType errCode =  unpack(ref srcBuf, cutVer);		    
		    usedSize = srcBuf.getUsedSize();
		    return errCode;
        }
		
		/// <summary>
		/// Reads the count, checks that it is within 0..128, and makes sure the array can hold that
		/// many entries before unpacking each one in order. Slots at or beyond iCount are left with
		/// their previous contents.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
						
			error = srcBuf.readInt32(ref iCount);			
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;			
			}					
			if (0 > iCount)			
			{			
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;			
			}			
			if (128 < iCount)			
			{			
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;			
			}			
			// Grows the array only when it is too short. For example, with a 50-slot array and
			// iCount 80, an 80-slot array is created and fully populated from the pool. The old
			// array's entries are not released here.
			if (astArray.Length < iCount)
			{
				astArray = new ShopGoods[iCount];
				for (int i = 0; i < iCount; i++)
				{
					if (astArray[i] == null)
					{
						astArray[i] = tsf4g_tdr_csharp.TPool.Get<ShopGoods>(ShopGoods.CLASS_ID);
					}
				}
			}			
			// Unpacks entries in place, so existing pooled objects are reused. Any null slot is
			// filled first, and the loop returns at the first entry that fails.
			for (int i = 0; i < iCount; i++)
			{
				if (astArray[i] == null)
				{
					astArray[i] = tsf4g_tdr_csharp.TPool.Get<ShopGoods>(ShopGoods.CLASS_ID);
				}
				error = astArray[i].unpack(ref srcBuf, cutVer);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}
			}			
		
			return error;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType error = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return error;
        }


		/// <summary>
		/// In the fixed-width layout all 128 slots are present whatever iCount says, so the loop
		/// always loads 128 entries and the count is only stored.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();
			
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
						
			error = srcBuf.readInt32(ref iCount);				
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}						
			// Makes sure there are 128 populated slots before the fixed loop indexes up to 127.
			if (astArray.Length < 128)
			{
				astArray = new ShopGoods[128];
				for (int i = 0; i < 128; i++)
				{
					if (astArray[i] == null)
					{
						astArray[i] = tsf4g_tdr_csharp.TPool.Get<ShopGoods>(ShopGoods.CLASS_ID);
					}
				}
			}			
			// Each entry's load reads from the same srcBuf, so the entries are consumed back to
			// back in slot order.
			for (int i = 0; i < 128; i++)
			{
				if (astArray[i] == null)
				{
					astArray[i] = tsf4g_tdr_csharp.TPool.Get<ShopGoods>(ShopGoods.CLASS_ID);
				}
				error = astArray[i].load(ref srcBuf, cutVer);	
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}	
			}			
		
			return error;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer,  int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType error = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return error;
		}
		
		/// <summary>
		/// Prints the count, applies the same 0..128 check as pack, then prints each counted
		/// non-null entry under an "[astArray]" index header. Null slots are skipped silently.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf,  int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);			
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}					
			if (0 > iCount)			
			{			
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;			
			}			
			if (128 < iCount)			
			{			
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;			
			}			
			for (int i = 0; i < iCount; i++)
			{
				if (astArray[i] == null)
				{
					continue;
				}
				error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astArray]", i, true);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}
				// A negative indent is passed through unchanged; otherwise nested entries are
				// printed one level deeper than the list.
				if (indent < 0)
				{
					error = astArray[i].visualize(ref destBuf, indent, separator);
				}
				else
				{
					error = astArray[i].visualize(ref destBuf, indent + 1, separator);
				}
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}
			}			
			return error;
		}
		
		
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, 
            ref uint sizeInfo)
		{
		    if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
		    tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
		    tsf4g_tdr_csharp.TdrError.ErrorType error = getSizeInfo(srcBuf, ref sizeInfo);
		    return error;
		}		
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, 
            ref uint sizeInfo)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		

		#endregion														
				
	    #region Custom interface
	    public override int getClassId()
        {
            return CLASS_ID;
        }

		
		/// <summary>
		/// Returns every non-null entry to the pool and clears its slot, but keeps the array
		/// itself, so a reused instance still has its slots ready to be filled from the pool.
		/// </summary>
		protected override void onRelease()
		{
			iCount = 0;													
			if (astArray != null)
			{
				for (int i = 0; i < astArray.Length; i++)
				{
					if (astArray[i] != null)
					{
						astArray[i].release();
						astArray[i] = null;
					}
				}
			}
         }
  
		protected override void onUse()
		{

		}
	    #endregion		
	}
	
	    /// <summary>
	    ///聊天信息
	    /// </summary>				
	public class ChatMessage: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
        public string szMsgId;		
        public long llMsgTime;		
        public ulong ullMsgFrom;		
        public string szMsgContent;		
        public static readonly int CLASS_ID = 22;
	    public ChatMessage()
	    {
			szMsgId = string.Empty;			
			szMsgContent = string.Empty;			
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Both caps count the terminating zero byte, so each string holds at most 127 characters
        /// plus the terminator when unpacked.
        /// </summary>
        public static readonly uint LENGTH_szMsgId = 128;
        public static readonly uint LENGTH_szMsgContent = 128;
        public static int usereflection;
        
		#region Default interface
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize,   uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
		    tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
		    tsf4g_tdr_csharp.TdrError.ErrorType errCode = pack(ref destBuf, cutVer);
		    if (errCode == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		    {
		        buffer = destBuf.getBeginPtr();
		        usedSize = destBuf.getUsedSize();		        
		    }
		    return errCode;
        }
		
		/// <summary>
		/// Uses the same reserve-then-back-fill scheme as the photo record, applied twice. Each
		/// string gets its own reserved slot and start position, so the two prefixes are computed
		/// independently.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;		

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			int sizePos = destBuf.getUsedSize();
			error = destBuf.reserve(sizeof(uint));
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
            }

            int beginPos = destBuf.getUsedSize();
			error = destBuf.writeCString(ref szMsgId, 128);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			error = destBuf.writeUInt8(0);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
            }

            int strLen = destBuf.getUsedSize() - beginPos;
            error = destBuf.writeUInt32((uint)strLen, sizePos);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
			
			// The two fixed-size fields sit between the strings, so the second prefix slot is
			// reserved only after they are written.
			error = destBuf.writeInt64(llMsgTime );						
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}						
			
			error = destBuf.writeUInt64(ullMsgFrom );						
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}						
			int contentSizePos = destBuf.getUsedSize();
			error = destBuf.reserve(sizeof(uint));
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
            }

            int contentBeginPos = destBuf.getUsedSize();
			error = destBuf.writeCString(ref szMsgContent, 128);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			error = destBuf.writeUInt8(0);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
            }

            // Measured from contentBeginPos, so the count covers only the content bytes and their
            // zero byte. For example, content written as 5 bytes gives a prefix of 6.
            int contentLen = destBuf.getUsedSize() - contentBeginPos;
            error = destBuf.writeUInt32((uint)contentLen, contentSizePos);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
		
			return error;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
		    tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
		    tsf4g_tdr_csharp.TdrError.ErrorType errCode =  unpack(ref srcBuf, cutVer);		    
		    usedSize = srcBuf.getUsedSize();
		    return errCode;
        }
		
		/// <summary>
		/// Reads the layout pack writes. Each string goes through the same checks in the same
		/// order: remaining bytes, cap, minimum of 1, then the trailing '\0'. The first failing
		/// check returns, and any fields read before it keep their new values.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
						
			uint strLen = 0;
			error = srcBuf.readUInt32(ref strLen);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}
			// The prefix is compared as unsigned, so a value above int.MaxValue fails the
			// remaining-size check instead of becoming negative.
			if (strLen > (uint)srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (strLen > LENGTH_szMsgId)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (strLen < 1)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			error = srcBuf.readCString(ref szMsgId, (int)strLen);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}		
			// Requires the final character to be the terminator written by pack; the next line
			// strips it.
			if (szMsgId[szMsgId.Length - 1] != '\0')
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szMsgId = szMsgId.Remove(szMsgId.Length - 1, 1);
                    						
			error = srcBuf.readInt64(ref llMsgTime);				
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}						
            						
			error = srcBuf.readUInt64(ref ullMsgFrom);				
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}						
						
			// The second prefix is read only after both fixed-size fields, matching the write
			// order in pack.
			uint contentLen = 0;
			error = srcBuf.readUInt32(ref contentLen);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}
			if (contentLen > (uint)srcBuf.getLeftSize())
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (contentLen > LENGTH_szMsgContent)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (contentLen < 1)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			error = srcBuf.readCString(ref szMsgContent, (int)contentLen);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}		
			// Same terminator check as for szMsgId. For example, "hi\0" with a prefix of 3 ends as
			// "hi".
			if (szMsgContent[szMsgContent.Length - 1] != '\0')
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szMsgContent = szMsgContent.Remove(szMsgContent.Length - 1, 1);
		
			return error;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType error = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return error;
        }


		/// <summary>
		/// Fixed-width form: two strings read with a width of 128 around the two numeric fields,
		/// with no length prefixes, after disableEndian has been applied.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();
			
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			int ntmpLen_szMsgId = 128;
			error = srcBuf.readCString(ref szMsgId, ntmpLen_szMsgId);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}
			
			error = srcBuf.readInt64(ref llMsgTime);				
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}						
            						
			error = srcBuf.readUInt64(ref ullMsgFrom);				
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}						
			int ntmpLen_szMsgContent = 128;
			error = srcBuf.readCString(ref szMsgContent, ntmpLen_szMsgContent);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}
		
			return error;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer,  int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType error = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return error;
		}
		
		/// <summary>
		/// Prints the four fields in layout order and returns the first printing error.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf,  int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			error = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szMsgId]", ref szMsgId);			
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}					
			error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llMsgTime]", "{0:d}", llMsgTime);			
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}					
			error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullMsgFrom]", "{0:d}", ullMsgFrom);			
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}					
			error = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szMsgContent]", ref szMsgContent);			
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}					
			return error;
		}
		
		
		/// <summary>
		/// Same as the other records: this path always ends in TDR_ERR_HAVE_NOT_SET_SIZEINFO and
		/// leaves sizeInfo unset.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, 
            ref uint sizeInfo)
		{
		    if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
		    tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
		    tsf4g_tdr_csharp.TdrError.ErrorType error = getSizeInfo(srcBuf, ref sizeInfo);
		    return error;
		}		
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, 
            ref uint sizeInfo)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		

		#endregion														
				
	    #region Custom interface
	    public override int getClassId()
        {
            return CLASS_ID;
        }

		
		/// <summary>
		/// Clears both strings and zeroes both numbers so that a pooled instance starts empty when
		/// it is taken again.
		/// </summary>
		protected override void onRelease()
		{
			szMsgId = string.Empty;												
			llMsgTime = 0;													
			ullMsgFrom = 0;													
			szMsgContent = string.Empty;												
         }
  
		protected override void onUse()
		{

		}
	    #endregion		
	}
}
