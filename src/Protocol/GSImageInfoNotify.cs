/*
 * Serializes a list of CSImageChangeInfo entries, held in an array that starts with 30 slots, to
 * and from TDR buffers. The byte-array overloads of pack, unpack, load and getSizeInfo check the
 * array and size, take a pooled reader or writer over it, and hand off to the buffer overloads.
 * The buffer overloads of pack and unpack handle iCount first and then that many elements. Both
 * cap the count at 30 and reject a negative one, while load reads the count and then always loads
 * 30 elements whatever the count says. visualize prints the count and entries as text, and
 * onRelease calls release on every element and clears its slot so the instance can be reused.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class GSImageInfoNotify : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public int iCount;
		public CSImageChangeInfo[] astImageInfo;
		public static readonly int CLASS_ID = 573;
		public static readonly uint BASEVERSION = 1u;
		public static readonly uint CURRVERSION = 1u;
		public static int usereflection;
		public GSImageInfoNotify()
		{
			// The 30 slots match the upper bound that pack and unpack enforce on iCount; the
			// elements themselves are created lazily from the pool.
			this.astImageInfo = new CSImageChangeInfo[30];
		}
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			TdrError.ErrorType ret;
			if (buffer == null)
			{
				ret = TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			else
			{
				// Rejects an empty array and any size larger than the array; a size of 0 on a
				// non-empty array still passes this check.
				if (buffer.GetLength(0) == 0L || size > buffer.GetLength(0))
				{
					ret = TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
				}
				else
				{
					TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
					ret = this.pack(ref destBuf, cutVer);
					if (ret == TdrError.ErrorType.TDR_NO_ERROR)
					{
						// On success the caller's buffer reference and usedSize are taken from the
						// writer; on failure both keep their old values.
						buffer = destBuf.getBeginPtr();
						usedSize = destBuf.getUsedSize();
					}
				}
			}
			return ret;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or one above CURRVERSION, is clamped to CURRVERSION; since both
			// versions are 1, every cutVer becomes 1 and the TOO_SMALL branch cannot be reached.
			if (cutVer == 0u || GSImageInfoNotify.CURRVERSION < cutVer)
			{
				cutVer = GSImageInfoNotify.CURRVERSION;
			}
			if (GSImageInfoNotify.BASEVERSION > cutVer)
			{
				ret = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			else
			{
				// The count is written before it is checked, so a failed range check still leaves
				// the count already written to destBuf.
				ret = destBuf.writeInt32(this.iCount);
				if (ret == TdrError.ErrorType.TDR_NO_ERROR)
				{
					if (0 > this.iCount)
					{
						ret = TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
					}
					else
					{
						if (30 < this.iCount)
						{
							ret = TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
						}
						else
						{
							// Catches the case where astImageInfo was replaced with an array
							// shorter than iCount.
							if (this.astImageInfo.Length < this.iCount)
							{
								ret = TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
							}
							else
							{
								for (int i = 0; i < this.iCount; i++)
								{
									// Null slots are filled from the pool so that exactly iCount
									// elements are written; for example, iCount 3 with only slot 0
									// set still packs three entries.
									if (this.astImageInfo[i] == null)
									{
										this.astImageInfo[i] = TPool.Get<CSImageChangeInfo>(CSImageChangeInfo.CLASS_ID);
									}
									ret = this.astImageInfo[i].pack(ref destBuf, cutVer);
									if (ret != TdrError.ErrorType.TDR_NO_ERROR)
									{
										break;
									}
								}
							}
						}
					}
				}
			}
			return ret;
		}
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			TdrError.ErrorType ret;
			if (buffer == null)
			{
				ret = TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			else
			{
				if (buffer.GetLength(0) == 0L || size > buffer.GetLength(0))
				{
					ret = TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
				}
				else
				{
					TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
					ret = this.unpack(ref srcBuf, cutVer);
					// usedSize is reported whether or not unpacking succeeded, showing how far the
					// reader got.
					usedSize = srcBuf.getUsedSize();
				}
			}
			return ret;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || GSImageInfoNotify.CURRVERSION < cutVer)
			{
				cutVer = GSImageInfoNotify.CURRVERSION;
			}
			if (GSImageInfoNotify.BASEVERSION > cutVer)
			{
				ret = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			else
			{
				// The count read from the stream gets the same checks as in pack: below 0 or above
				// 30 fails before any element is read.
				ret = srcBuf.readInt32(ref this.iCount);
				if (ret == TdrError.ErrorType.TDR_NO_ERROR)
				{
					if (0 > this.iCount)
					{
						ret = TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
					}
					else
					{
						if (30 < this.iCount)
						{
							ret = TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
						}
						else
						{
							// When the current array is shorter than the incoming count, it is
							// replaced by one with exactly iCount slots, each taken from the pool.
							if (this.astImageInfo.Length < this.iCount)
							{
								this.astImageInfo = new CSImageChangeInfo[this.iCount];
								for (int i = 0; i < this.iCount; i++)
								{
									if (this.astImageInfo[i] == null)
									{
										this.astImageInfo[i] = TPool.Get<CSImageChangeInfo>(CSImageChangeInfo.CLASS_ID);
									}
								}
							}
							// Only the first iCount slots are unpacked; entries past the count
							// keep whatever they held before.
							for (int i = 0; i < this.iCount; i++)
							{
								if (this.astImageInfo[i] == null)
								{
									this.astImageInfo[i] = TPool.Get<CSImageChangeInfo>(CSImageChangeInfo.CLASS_ID);
								}
								ret = this.astImageInfo[i].unpack(ref srcBuf, cutVer);
								if (ret != TdrError.ErrorType.TDR_NO_ERROR)
								{
									break;
								}
							}
						}
					}
				}
			}
			return ret;
		}
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			TdrError.ErrorType ret;
			if (buffer == null)
			{
				ret = TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			else
			{
				if (buffer.GetLength(0) == 0L || size > buffer.GetLength(0))
				{
					ret = TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
				}
				else
				{
					TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
					ret = this.load(ref srcBuf, cutVer);
					usedSize = srcBuf.getUsedSize();
				}
			}
			return ret;
		}
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// load calls disableEndian on the reader before anything is read; after that its
			// layout starts like unpack with the 32-bit count.
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || GSImageInfoNotify.CURRVERSION < cutVer)
			{
				cutVer = GSImageInfoNotify.CURRVERSION;
			}
			if (GSImageInfoNotify.BASEVERSION > cutVer)
			{
				ret = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			else
			{
				ret = srcBuf.readInt32(ref this.iCount);
				if (ret == TdrError.ErrorType.TDR_NO_ERROR)
				{
					// Unlike unpack, load ignores iCount when reading elements and always loads
					// all 30 slots. If the array is shorter than 30, it first grows it to 30
					// pooled entries.
					if (this.astImageInfo.Length < 30L)
					{
						this.astImageInfo = new CSImageChangeInfo[30];
						for (int i = 0; i < 30; i++)
						{
							if (this.astImageInfo[i] == null)
							{
								this.astImageInfo[i] = TPool.Get<CSImageChangeInfo>(CSImageChangeInfo.CLASS_ID);
							}
						}
					}
					for (int i = 0; i < 30; i++)
					{
						if (this.astImageInfo[i] == null)
						{
							this.astImageInfo[i] = TPool.Get<CSImageChangeInfo>(CSImageChangeInfo.CLASS_ID);
						}
						ret = this.astImageInfo[i].load(ref srcBuf, cutVer);
						if (ret != TdrError.ErrorType.TDR_NO_ERROR)
						{
							break;
						}
					}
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
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType result;
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", new object[]
			{
				this.iCount
			});
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				result = ret;
			}
			else
			{
				// Null slots inside the count are skipped rather than created, so visualize leaves
				// astImageInfo unchanged.
				if (0 > this.iCount)
				{
					result = TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
				}
				else
				{
					if (30 < this.iCount)
					{
						result = TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
					}
					else
					{
						for (int i = 0; i < this.iCount; i++)
						{
							if (this.astImageInfo[i] == null)
							{
								continue;
							}
							ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astImageInfo]", i, true);
							if (ret != TdrError.ErrorType.TDR_NO_ERROR)
							{
								break;
							}
							// A negative indent is passed to the elements unchanged; otherwise
							// each nested entry is printed one level deeper.
							if (0 > indent)
							{
								ret = this.astImageInfo[i].visualize(ref destBuf, indent, separator);
							}
							else
							{
								ret = this.astImageInfo[i].visualize(ref destBuf, indent + 1, separator);
							}
							if (ret != TdrError.ErrorType.TDR_NO_ERROR)
							{
								break;
							}
						}
						result = ret;
					}
				}
			}
			return result;
		}
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			TdrError.ErrorType result;
			if (buffer == null || buffer.GetLength(0) == 0L || size > buffer.GetLength(0))
			{
				result = TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			else
			{
				TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
				TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
				result = ret;
			}
			return result;
		}
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// This message defines no size field, so size probing always returns
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO, even after the byte-array overload's buffer check
			// passes.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		public override int getClassId()
		{
			return GSImageInfoNotify.CLASS_ID;
		}
		protected override void onRelease()
		{
			this.iCount = 0;
			// Every slot is released, not only the first iCount, and then set to null so a later
			// pack or unpack draws fresh elements from the pool; the array itself is kept.
			if (this.astImageInfo != null)
			{
				for (int i = 0; i < this.astImageInfo.Length; i++)
				{
					if (this.astImageInfo[i] != null)
					{
						this.astImageInfo[i].release();
						this.astImageInfo[i] = null;
					}
				}
			}
		}
		protected override void onUse()
		{
		}
	}
}
