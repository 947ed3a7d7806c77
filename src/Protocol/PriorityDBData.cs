/*
 * Converts a record made of a count and up to five PriorityData entries to and from TDR buffers,
 * and prints it as text. The byte-array entry points validate the buffer, take a pooled read or
 * write buffer and call the buffer overloads. Those overloads clamp the cut version, move the
 * 32-bit count first and then pass each element to PriorityData with the same cutVer. pack and
 * unpack cover the first iCount slots, load always covers five, and onRelease releases every slot
 * that has been filled.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class PriorityDBData : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		/// <summary>
		/// Allocates five empty slots. Elements are created from the pool only when pack, unpack or
		/// load first reaches a null slot.
		/// </summary>
		public PriorityDBData()
		{
            astPriorityData = new PriorityData[5];
		}
		public static readonly int    CLASS_ID = 1;
		public static readonly uint   BASEVERSION = 1;
		/// <summary>
		/// With both versions equal to 1, cutVer 0 or 7 becomes 1, so every element is handled at
		/// version 1.
		/// </summary>
		public static readonly uint   CURRVERSION = 1;
		/// <summary>
		/// Returns success without touching iCount or the array, so any count and slots already
		/// present stay as they were.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		/// <summary>
		/// Rejects a null or empty buffer, or a size past the array's end, before taking a write
		/// buffer from the pool. Only a successful pack updates buffer and usedSize.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

			TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Because the count goes out before its range check, a count of 6 writes its bytes and
			// then fails with TDR_ERR_REFER_SURPASS_COUNT.
			ret = destBuf.writeInt32(this.iCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (0 > this.iCount)
			{
			    return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (5 < this.iCount)
			{
			    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// A count of 3 with an array of length 2 returns TDR_ERR_VAR_ARRAY_CONFLICT here
			// instead of growing the array, whereas unpack grows the array in the same case.
			if (this.astPriorityData.Length < this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for (int index = 0; index< this.iCount; ++index)
			{
				if (astPriorityData[index] == null)
				{
					this.astPriorityData[index] = TPool.Get<PriorityData>(PriorityData.CLASS_ID);
				}
				ret = this.astPriorityData[index].pack(ref destBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			return ret;
		}
		/// <summary>
		/// usedSize is copied back on both success and failure.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readInt32(ref this.iCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (0 > this.iCount)
			{
			    return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (5 < this.iCount)
			{
			    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Growing replaces the array with one of exactly iCount pooled slots. A longer array
			// is kept, and its slots past iCount are left as they are.
			if (this.astPriorityData.Length < this.iCount)
			{
				this.astPriorityData = new PriorityData[this.iCount];
				for (int i = 0; i < this.iCount; ++i )
				{
					if (astPriorityData[i] == null)
					{
						this.astPriorityData[i] = TPool.Get<PriorityData>(PriorityData.CLASS_ID);
					}
				}
			}
			for (int index = 0; index< this.iCount; ++index)
			{
				if (astPriorityData[index] == null)
				{
					this.astPriorityData[index] = TPool.Get<PriorityData>(PriorityData.CLASS_ID);
				}
				// Elements read one after another from the same source. A failure at index 2
				// returns at once, leaving indexes 0 and 1 already overwritten.
				ret = this.astPriorityData[index].unpack(ref srcBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			return ret;
		}
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		/// <summary>
		/// Calls disableEndian on the source first and reads the count without range checks. It
		/// then loads all five elements regardless of the count.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();


            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readInt32(ref this.iCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// An array shorter than five is rebuilt with five pooled slots so every fixed index
			// below exists.
			if (this.astPriorityData.Length < 5)
			{
				this.astPriorityData = new PriorityData[5];
				for (int i = 0; i < 5; ++i )
				{
					if (astPriorityData[i] == null)
					{
						this.astPriorityData[i] = TPool.Get<PriorityData>(PriorityData.CLASS_ID);
					}
				}
			}
			for (int index = 0; index< 5; ++index)
			{
				if (astPriorityData[index] == null)
				{
					this.astPriorityData[index] = TPool.Get<PriorityData>(PriorityData.CLASS_ID);
				}
				ret = this.astPriorityData[index].load(ref srcBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			return ret;
		}
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return ret;
		}
		/// <summary>
		/// Prints the count, then a header and nested dump for each non-null element among the
		/// first iCount. A count outside 0 to 5 is printed and then rejected.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (0 > this.iCount)
			{
			    return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (5 < this.iCount)
			{
			    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < this.iCount; ++i)
			{
				if (this.astPriorityData[i] == null)
				{
					continue;
				}
				ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astPriorityData]", i,true);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				// Negative indents pass through unchanged; others deepen by one for the element's
				// own lines.
				if (0 > indent)
				{
					ret = this.astPriorityData[i].visualize(ref destBuf, indent, separator);
				}
				else
				{
					ret = this.astPriorityData[i].visualize(ref destBuf, indent + 1, separator);
				}
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			return ret;
		}

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }
        /// <summary>
        /// Reports TDR_ERR_HAVE_NOT_SET_SIZEINFO for any input, without reading the buffer or
        /// setting sizeInfo.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

		public override int getClassId()
		{
			return CLASS_ID;
		}
		/// <summary>
		/// Clears the count, then releases and nulls each non-null slot over the full array length;
		/// the array itself is kept. Later pack, unpack or load calls then refill null slots from
		/// the pool.
		/// </summary>
		override protected void onRelease()
		{
			this.iCount=0;
			if (this.astPriorityData != null)
			{
				for (int i = 0; i < this.astPriorityData.Length; ++i)
				{
					if (this.astPriorityData[i] != null)
					{
						this.astPriorityData[i].release();
						this.astPriorityData[i] = null;
					}
				}
			}
		}

		override protected void onUse()
		{
		}
        /// <summary>
        /// Count of used entries in astPriorityData. pack, unpack and visualize check it against 0
        /// to 5, but load does not.
        /// </summary>
        public int iCount;
        public PriorityData[] astPriorityData;
        public static int usereflection = 0;
	}
}
