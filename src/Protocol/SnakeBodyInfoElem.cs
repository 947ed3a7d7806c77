/*
 * Holds one body entry, an iIndex value plus a count-prefixed list of up to 256 SnakePointInfo
 * points, and moves it to and from TDR byte buffers. The byte[] overloads validate the caller's
 * array, wrap it in a pooled TPool read or write buffer and delegate to the buffer overloads.
 * Those clamp the version and pass the same buffer and version into each point. pack and unpack
 * handle iIndex, then the count, then only the first iSnakePointCount points, while load reads
 * iIndex, the count and a fixed 256 points. Points are pooled objects given back through
 * onRelease.
 */
namespace Protocol
{
	public class SnakeBodyInfoElem : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public readonly static int CLASS_ID = 209;

		public readonly static uint BASEVERSION = 1;

		/// <summary>
		/// Because CURRVERSION equals BASEVERSION, every cutVer collapses to 1: 0 becomes 1, 5
		/// becomes 1, and 1 stays 1.
		/// </summary>
		public readonly static uint CURRVERSION = 1;

		/// <summary>
		/// Written and read as a plain int32 ahead of the count; no method here checks its range.
		/// </summary>
		public int iIndex;

		/// <summary>
		/// Number of leading astSnakePointInfo entries carried by pack, unpack and visualize; each
		/// of them rejects values below 0 or above 256.
		/// </summary>
		public int iSnakePointCount;

		/// <summary>
		/// Sized 256 here and by load when shorter. unpack replaces it with an array of exactly
		/// iSnakePointCount slots, but only when it is shorter than that count.
		/// </summary>
		public SnakePointInfo[] astSnakePointInfo;
		public static int usereflection;

		/// <summary>
		/// Slots start null; pack, unpack and load fill the slots they reach from TPool.
		/// </summary>
		public SnakeBodyInfoElem()
		{
			this.astSnakePointInfo = new SnakePointInfo[256];
			for (int _i = 0; _i < 256; ++_i)
			{
			}

		}

		/// <summary>
		/// Returns success without touching any field or slot, unlike SnakeBaseInfo.construct,
		/// which resets its count and fills its array.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Rejects a null or empty array or a size beyond its length. buffer and usedSize are
		/// replaced from the write buffer only when packing succeeds.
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
			if (0 == cutVer || cutVer > SnakeBodyInfoElem.CURRVERSION)
			{
				cutVer = SnakeBodyInfoElem.CURRVERSION;
			}

			if (cutVer < SnakeBodyInfoElem.BASEVERSION) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Output order is iIndex, then the count, then each point. Example: iIndex 2 with 3
			// points writes 2, 3, and then points 0 to 2.
			_ret = destBuf.writeInt32(this.iIndex);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}

			_ret = destBuf.writeInt32(this.iSnakePointCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}

			// Both int32 values are already in destBuf when a negative or over-256 count is
			// reported.
			if (this.iSnakePointCount < 0)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (this.iSnakePointCount > 256)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			if (this.astSnakePointInfo.Length < this.iSnakePointCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

			for (int i = 0 ; i < this.iSnakePointCount; ++i)
			{
				// A null slot inside the count is filled from TPool and packed as the pool returns
				// it.
				if (this.astSnakePointInfo[i] == null)
				{
					this.astSnakePointInfo[i] = tsf4g_tdr_csharp.TPool.Get<SnakePointInfo>(SnakePointInfo.CLASS_ID);
				}

				_ret = this.astSnakePointInfo[i].pack(ref destBuf, cutVer);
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
			if (0 == cutVer || cutVer > SnakeBodyInfoElem.CURRVERSION)
			{
				cutVer = SnakeBodyInfoElem.CURRVERSION;
			}

			if (cutVer < SnakeBodyInfoElem.BASEVERSION) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			_ret = srcBuf.readInt32(ref this.iIndex);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}

			_ret = srcBuf.readInt32(ref this.iSnakePointCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}

			// Example: a count of 300 fails here; a count of 200 with the 256-slot array keeps
			// that array and fills only slots 0 to 199; a count of 0 reads no points.
			if (this.iSnakePointCount < 0)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (this.iSnakePointCount > 256)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			if (this.astSnakePointInfo.Length < this.iSnakePointCount)
			{
				this.astSnakePointInfo = new SnakePointInfo[this.iSnakePointCount];
				for (int i = 0; i < this.iSnakePointCount; ++i)
				{
					if (this.astSnakePointInfo[i] == null)
					{
						this.astSnakePointInfo[i] = tsf4g_tdr_csharp.TPool.Get<SnakePointInfo>(SnakePointInfo.CLASS_ID);
					}
				}

			}

			// Points past the count are left as earlier calls left them.
			for (int i = 0 ; i < this.iSnakePointCount; ++i)
			{
				if (this.astSnakePointInfo[i] == null)
				{
					this.astSnakePointInfo[i] = tsf4g_tdr_csharp.TPool.Get<SnakePointInfo>(SnakePointInfo.CLASS_ID);
				}

				_ret = this.astSnakePointInfo[i].unpack(ref srcBuf, cutVer);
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
			// disableEndian is called on the shared buffer before any field is read, and each
			// point's load below receives that same buffer.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType _ret = (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR);
			if (0 == cutVer || cutVer > SnakeBodyInfoElem.CURRVERSION)
			{
				cutVer = SnakeBodyInfoElem.CURRVERSION;
			}

			if (cutVer < SnakeBodyInfoElem.BASEVERSION) 
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			_ret = srcBuf.readInt32(ref this.iIndex);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}

			// The count is read but neither checked nor used to limit the loop: load always reads
			// 256 points after it.
			_ret = srcBuf.readInt32(ref this.iSnakePointCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}

			// An array shorter than 256 is replaced first, because the loop below indexes every
			// slot up to 255.
			if (this.astSnakePointInfo.Length < 256)
			{
				this.astSnakePointInfo = new SnakePointInfo[256];
				for (int i = 0; i < 256; ++i)
				{
					if (this.astSnakePointInfo[i] == null)
					{
						this.astSnakePointInfo[i] = tsf4g_tdr_csharp.TPool.Get<SnakePointInfo>(SnakePointInfo.CLASS_ID);
					}
				}

			}

			for (int i = 0 ; i < 256; ++i)
			{
				if (this.astSnakePointInfo[i] == null)
				{
					this.astSnakePointInfo[i] = tsf4g_tdr_csharp.TPool.Get<SnakePointInfo>(SnakePointInfo.CLASS_ID);
				}

				_ret = this.astSnakePointInfo[i].load(ref srcBuf, cutVer);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
				{
					return _ret;
				}
			}



			return _ret;
		}

		/// <summary>
		/// The collected text is returned in buffer even when an error cut output short.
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
			_ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIndex]", "{0:d}", this.iIndex);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}

			_ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSnakePointCount]", "{0:d}", this.iSnakePointCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}

			if (this.iSnakePointCount < 0)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (this.iSnakePointCount > 256)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// Null slots are skipped. Each printed point gets its index through printVariable and
			// then its own fields at indent + 1; a negative indent is passed down unchanged.
			for (int i = 0 ; i < this.iSnakePointCount; ++i)
			{
				if (this.astSnakePointInfo[i] != null)
				{

					_ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astSnakePointInfo]", i, true);
					if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
					{
						return _ret;
					}

					if (indent < 0)
					{
						_ret = this.astSnakePointInfo[i].visualize(ref destBuf, indent, separator);
					}
					else
					{
						_ret = this.astSnakePointInfo[i].visualize(ref destBuf, indent + 1, separator);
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

		/// <summary>
		/// Reports CLASS_ID, 209, to the WTdrObject base.
		/// </summary>
		public override int getClassId()
		{
			return SnakeBodyInfoElem.CLASS_ID;
		}

		/// <summary>
		/// Zeroes both ints and releases every non-null point through release(), nulling its slot
		/// while keeping the array, so the next pack, unpack or load refills those slots from
		/// TPool.
		/// </summary>
		protected override void onRelease()
		{
			this.iIndex = 0;
			this.iSnakePointCount = 0;
			if(null != this.astSnakePointInfo)
			{
				for (int i = 0; i < this.astSnakePointInfo.Length; i ++)
				{
					if(null != this.astSnakePointInfo[i])
					{
						this.astSnakePointInfo[i].release();
						this.astSnakePointInfo[i] = null;
					}
				}

			}
		}

		protected override void onUse()
		{
		}
	}
}
