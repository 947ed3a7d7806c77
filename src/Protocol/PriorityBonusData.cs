/*
 * Converts a record made of a count and up to five PriorityBonus entries to and from TDR buffers,
 * and prints it as text. Each byte-array entry point checks the buffer, wraps it in a pooled read
 * or write buffer and calls the matching buffer overload. That overload clamps the cut version,
 * handles the 32-bit count first and then passes each element to PriorityBonus. pack and unpack
 * cover only the first iCount slots, while load always reads five. Element slots are filled from
 * TPool when first needed and are released and cleared by onRelease.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class PriorityBonusData : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public PriorityBonusData()
		{
            // The slots start null; construct below fills any empty slot from the pool before
            // calling into it.
            astPriorityBonus = new PriorityBonus[5];
		}
		public static readonly int    CLASS_ID = 2;
		/// <summary>
		/// These versions bound cutVer: 0 or anything above 55 becomes 55, and a result below
		/// BASEVERSION is refused with TDR_ERR_CUTVER_TOO_SMALL.
		/// </summary>
		public static readonly uint   BASEVERSION = 1;
		public static readonly uint   CURRVERSION = 55;
		/// <summary>
		/// Zeroes the count and constructs all five slots in order. It stops at the first element
		/// that reports an error and returns that code, leaving later slots untouched.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			this.iCount = 0;
			for (int i = 0; i < 5; ++i)
			{
				if (this.astPriorityBonus[i] == null)
				{
					this.astPriorityBonus[i] = TPool.Get<PriorityBonus>(PriorityBonus.CLASS_ID);
				}
				ret = this.astPriorityBonus[i].construct();
				if(ret!= TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			return ret;
		}
		/// <summary>
		/// A null or empty buffer, or a size larger than the array, is rejected before any pooled
		/// buffer is taken. Only a successful pack replaces buffer and usedSize with the write
		/// buffer's start and byte count.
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
			// Example: cutVer 0 or 60 becomes 55, while cutVer 10 stays 10 and is passed to every
			// element.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The count is written before its range check, so a rejected count still leaves its
			// bytes in the destination.
			ret = destBuf.writeInt32(this.iCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Valid counts run from 0 through 5, and the array must hold at least that many slots.
			if (0 > this.iCount)
			{
			    return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (5 < this.iCount)
			{
			    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (this.astPriorityBonus.Length < this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for (int index = 0; index< this.iCount; ++index)
			{
				// A null slot inside the counted range is filled from the pool so the element pack
				// call never dereferences null.
				if (astPriorityBonus[index] == null)
				{
					this.astPriorityBonus[index] = TPool.Get<PriorityBonus>(PriorityBonus.CLASS_ID);
				}
				ret = this.astPriorityBonus[index].pack(ref destBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			return ret;
		}
		/// <summary>
		/// Unlike pack, usedSize is copied back even when unpacking fails, showing how far the read
		/// got.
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
			// The incoming count goes straight into iCount. A later failure leaves that value in
			// place with the elements possibly only partly overwritten.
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
			// An array shorter than the incoming count is replaced with one of exactly iCount
			// pooled slots. A longer array is kept, and slots past iCount are not touched.
			if (this.astPriorityBonus.Length < this.iCount)
			{
				this.astPriorityBonus = new PriorityBonus[this.iCount];
				for (int i = 0; i < this.iCount; ++i )
				{
					if (astPriorityBonus[i] == null)
					{
						this.astPriorityBonus[i] = TPool.Get<PriorityBonus>(PriorityBonus.CLASS_ID);
					}
				}
			}
			for (int index = 0; index< this.iCount; ++index)
			{
				if (astPriorityBonus[index] == null)
				{
					this.astPriorityBonus[index] = TPool.Get<PriorityBonus>(PriorityBonus.CLASS_ID);
				}
				ret = this.astPriorityBonus[index].unpack(ref srcBuf, cutVer);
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
		/// Calls disableEndian on the source before reading. It then reads the count with no range
		/// check and loads all five elements whatever the count says.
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
			// An array shorter than five is rebuilt with five pooled slots so the fixed loop below
			// can index every one.
			if (this.astPriorityBonus.Length < 5)
			{
				this.astPriorityBonus = new PriorityBonus[5];
				for (int i = 0; i < 5; ++i )
				{
					if (astPriorityBonus[i] == null)
					{
						this.astPriorityBonus[i] = TPool.Get<PriorityBonus>(PriorityBonus.CLASS_ID);
					}
				}
			}
			for (int index = 0; index< 5; ++index)
			{
				if (astPriorityBonus[index] == null)
				{
					this.astPriorityBonus[index] = TPool.Get<PriorityBonus>(PriorityBonus.CLASS_ID);
				}
				ret = this.astPriorityBonus[index].load(ref srcBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			return ret;
		}
		/// <summary>
		/// Renders into a new visual buffer and hands back its text even when rendering stopped
		/// with an error.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return ret;
		}
		/// <summary>
		/// Prints the count, then an index header and a nested dump for each non-null element in
		/// the counted range; null slots are skipped silently. The count is printed before it is
		/// checked, so an out-of-range value still appears ahead of the error.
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
				if (this.astPriorityBonus[i] == null)
				{
					continue;
				}
				ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astPriorityBonus]", i,true);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				// A negative indent is passed down unchanged, while a non-negative one grows by
				// one per level. For example, a record printed at indent 1 prints its elements at
				// 2.
				if (0 > indent)
				{
					ret = this.astPriorityBonus[i].visualize(ref destBuf, indent, separator);
				}
				else
				{
					ret = this.astPriorityBonus[i].visualize(ref destBuf, indent + 1, separator);
				}
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			return ret;
		}

        /// <summary>
        /// Validates the buffer like the other entry points, then calls the overload below. That
        /// overload returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
        /// </summary>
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
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

		public override int getClassId()
		{
			return CLASS_ID;
		}
		/// <summary>
		/// Zeroes the count and releases every non-null slot across the whole array length, not
		/// just the counted ones. Each slot is set to null so that later fills take new objects
		/// from the pool.
		/// </summary>
		override protected void onRelease()
		{
			this.iCount=0;
			if (this.astPriorityBonus != null)
			{
				for (int i = 0; i < this.astPriorityBonus.Length; ++i)
				{
					if (this.astPriorityBonus[i] != null)
					{
						this.astPriorityBonus[i].release();
						this.astPriorityBonus[i] = null;
					}
				}
			}
		}

		override protected void onUse()
		{
		}
        /// <summary>
        /// Number of meaningful entries in astPriorityBonus; pack, unpack and visualize accept only
        /// 0 to 5.
        /// </summary>
        public int iCount;
        public PriorityBonus[] astPriorityBonus;
        public static int usereflection = 0;
	}
}
