/*
 * Holds a count-prefixed list of up to 32 SnakeBaseInfoElem entries and moves it to and from TDR
 * byte buffers. Each byte[] entry point validates the caller's array, wraps it in a pooled read or
 * write buffer from TPool, and delegates to the buffer overload. That overload clamps the version
 * and passes the same buffer and version into every element. pack and unpack carry only the first
 * iCount elements, while load reads a fixed 32. Elements are pooled objects that onRelease hands
 * back, so slots can be null between uses.
 */
namespace Protocol
{
	public class SnakeBaseInfo : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		/// <summary>
		/// Returned by getClassId; elements of this class are fetched from TPool by their own
		/// CLASS_ID in the same way.
		/// </summary>
		public readonly static int CLASS_ID = 208;

		public readonly static uint BASEVERSION = 1;

		/// <summary>
		/// A cutVer of 0 or above 67 is clamped to this value before any write or read, so callers
		/// can pass 0 to get the newest layout.
		/// </summary>
		public readonly static uint CURRVERSION = 67;

		/// <summary>
		/// Number of leading astSnakeBaseInfoElem entries that pack, unpack and visualize handle;
		/// each of them rejects values below 0 or above 32.
		/// </summary>
		public int iCount;

		/// <summary>
		/// Sized 32 here and by load. unpack replaces it with an array of exactly iCount slots, but
		/// only when it is shorter than iCount.
		/// </summary>
		public SnakeBaseInfoElem[] astSnakeBaseInfoElem;
		public static int usereflection;

		/// <summary>
		/// Slots start null; construct, pack, unpack and load fill the slots they reach from TPool.
		/// </summary>
		public SnakeBaseInfo()
		{
			this.astSnakeBaseInfoElem = new SnakeBaseInfoElem[32];
			for (int _i = 0; _i < 32; ++_i)
			{
			}

		}

		/// <summary>
		/// Resets iCount to 0 and makes every one of the 32 slots hold a constructed element,
		/// pulling missing ones from TPool. It stops at the first element that reports an error,
		/// leaving later slots as they were.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType _ret = (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR);
			this.iCount = 0;
			for (int i = 0; i < 32; ++i)
			{
				if (this.astSnakeBaseInfoElem[i] == null)
				{
					this.astSnakeBaseInfoElem[i] = tsf4g_tdr_csharp.TPool.Get<SnakeBaseInfoElem>(SnakeBaseInfoElem.CLASS_ID);
				}

				_ret = this.astSnakeBaseInfoElem[i].construct();
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
				{
					return _ret;
				}

			}

			return _ret;
		}

		/// <summary>
		/// Rejects a null or empty array or a size larger than its length. buffer and usedSize are
		/// written back only on success, so after a failure both keep the caller's values.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType _ret = this.pack(ref destBuf, cutVer);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == _ret)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return _ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType _ret = (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR);
			// Example: cutVer 0 or 100 becomes 67, while cutVer 40 passes through unchanged and is
			// handed to every element.
			if (0 == cutVer || cutVer > SnakeBaseInfo.CURRVERSION)
			{
				cutVer = SnakeBaseInfo.CURRVERSION;
			}

			if (cutVer < SnakeBaseInfo.BASEVERSION) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The count is written before it is range-checked, so a range error is returned with
			// the count already in destBuf.
			_ret = destBuf.writeInt32(this.iCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}

			if (this.iCount < 0)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (this.iCount > 32)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			if (this.astSnakeBaseInfoElem.Length < this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

			// Example: iCount 3 writes the int32 3 and then elements 0, 1 and 2; slots from index
			// 3 up are not written.
			for (int i = 0 ; i < this.iCount; ++i)
			{
				// A null slot inside the count is filled from TPool and packed as the pool returns
				// it.
				if (this.astSnakeBaseInfoElem[i] == null)
				{
					this.astSnakeBaseInfoElem[i] = tsf4g_tdr_csharp.TPool.Get<SnakeBaseInfoElem>(SnakeBaseInfoElem.CLASS_ID);
				}

				_ret = this.astSnakeBaseInfoElem[i].pack(ref destBuf, cutVer);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
				{
					return _ret;
				}
			}



			return _ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType _ret = this.unpack(ref srcBuf, cutVer);
			// usedSize is assigned whatever the result, so it reports the read buffer's position
			// even after a failure.
			usedSize = srcBuf.getUsedSize();
			return _ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType _ret = (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR);
			if (0 == cutVer || cutVer > SnakeBaseInfo.CURRVERSION)
			{
				cutVer = SnakeBaseInfo.CURRVERSION;
			}

			if (cutVer < SnakeBaseInfo.BASEVERSION) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			_ret = srcBuf.readInt32(ref this.iCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}

			if (this.iCount < 0)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (this.iCount > 32)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// Example: iCount 10 with the 32-slot array keeps that array. Only an array shorter
			// than the count is swapped for one of exactly iCount slots, all taken from TPool.
			if (this.astSnakeBaseInfoElem.Length < this.iCount)
			{
				this.astSnakeBaseInfoElem = new SnakeBaseInfoElem[this.iCount];
				for (int i = 0; i < this.iCount; ++i)
				{
					if (this.astSnakeBaseInfoElem[i] == null)
					{
						this.astSnakeBaseInfoElem[i] = tsf4g_tdr_csharp.TPool.Get<SnakeBaseInfoElem>(SnakeBaseInfoElem.CLASS_ID);
					}
				}

			}

			// Only the first iCount slots are overwritten; slots beyond keep whatever an earlier
			// call left in them.
			for (int i = 0 ; i < this.iCount; ++i)
			{
				if (this.astSnakeBaseInfoElem[i] == null)
				{
					this.astSnakeBaseInfoElem[i] = tsf4g_tdr_csharp.TPool.Get<SnakeBaseInfoElem>(SnakeBaseInfoElem.CLASS_ID);
				}

				_ret = this.astSnakeBaseInfoElem[i].unpack(ref srcBuf, cutVer);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
				{
					return _ret;
				}
			}



			return _ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType _ret = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return _ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// disableEndian is called on the shared buffer before any read, and each element's
			// load below receives that same buffer.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType _ret = (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR);
			if (0 == cutVer || cutVer > SnakeBaseInfo.CURRVERSION)
			{
				cutVer = SnakeBaseInfo.CURRVERSION;
			}

			if (cutVer < SnakeBaseInfo.BASEVERSION) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Unlike unpack, the count read here is neither range-checked nor used to limit the
			// loop, so the input must hold the count followed by exactly 32 elements.
			_ret = srcBuf.readInt32(ref this.iCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}

			// An array shorter than 32 is replaced first, because the loop below indexes all 32
			// slots.
			if (this.astSnakeBaseInfoElem.Length < 32)
			{
				this.astSnakeBaseInfoElem = new SnakeBaseInfoElem[32];
				for (int i = 0; i < 32; ++i)
				{
					if (this.astSnakeBaseInfoElem[i] == null)
					{
						this.astSnakeBaseInfoElem[i] = tsf4g_tdr_csharp.TPool.Get<SnakeBaseInfoElem>(SnakeBaseInfoElem.CLASS_ID);
					}
				}

			}

			for (int i = 0 ; i < 32; ++i)
			{
				if (this.astSnakeBaseInfoElem[i] == null)
				{
					this.astSnakeBaseInfoElem[i] = tsf4g_tdr_csharp.TPool.Get<SnakeBaseInfoElem>(SnakeBaseInfoElem.CLASS_ID);
				}

				_ret = this.astSnakeBaseInfoElem[i].load(ref srcBuf, cutVer);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
				{
					return _ret;
				}
			}



			return _ret;
		}

		/// <summary>
		/// The collected text is returned in buffer even when an error stopped output partway.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType _ret = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return _ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType _ret = (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR);
			_ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}

			if (this.iCount < 0)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (this.iCount > 32)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// Null slots are skipped with no output. Each printed element gets its index through
			// printVariable and then its own fields at indent + 1; a negative indent is passed
			// down unchanged.
			for (int i = 0 ; i < this.iCount; ++i)
			{
				if (this.astSnakeBaseInfoElem[i] != null)
				{

					_ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astSnakeBaseInfoElem]", i, true);
					if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
					{
						return _ret;
					}

					if (indent < 0)
					{
						_ret = this.astSnakeBaseInfoElem[i].visualize(ref destBuf, indent, separator);
					}
					else
					{
						_ret = this.astSnakeBaseInfoElem[i].visualize(ref destBuf, indent + 1, separator);
					}
					if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
					{
						return _ret;
					}
				}
			}



			return _ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType _ret = this.getSizeInfo(srcBuf, ref sizeInfo);
			return _ret;
		}

		/// <summary>
		/// Never sets sizeInfo and always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO, so the byte[]
		/// overload returns that error too whenever its buffer checks pass.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return SnakeBaseInfo.CLASS_ID;
		}

		/// <summary>
		/// Resets the count and hands each non-null element back through release(), nulling its
		/// slot but keeping the array, so later calls refill those slots from TPool.
		/// </summary>
		protected override void onRelease()
		{
			this.iCount = 0;
			if(null != this.astSnakeBaseInfoElem)
			{
				for (int i = 0; i < this.astSnakeBaseInfoElem.Length; i ++)
				{
					if(null != this.astSnakeBaseInfoElem[i])
					{
						this.astSnakeBaseInfoElem[i].release();
						this.astSnakeBaseInfoElem[i] = null;
					}
				}

			}
		}

		protected override void onUse()
		{
		}
	}
}
