/*
 * Serialises a record holding a count, a variable array of up to 20 LockStepSnakeBaseInfoElem
 * entries, a frame id and a server id in the TDR format. pack writes the count, then that many
 * elements, then each id only when the cut version is at least the version that added it, and
 * unpack reads the same order back. load instead reads all 20 element slots in a fixed layout with
 * endian conversion disabled. Elements are taken from TPool on demand, and onRelease releases them
 * and clears their slots. The byte-array overloads wrap the caller's array in a pooled buffer and
 * delegate to the buffer-object overloads.
 */
namespace Protocol
{
	public class LockStepSnakeBaseInfo : tsf4g_tdr_csharp.WTdrObject , tsf4g_tdr_csharp.IPackable , tsf4g_tdr_csharp.IUnpackable , tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		/// <summary>
		/// Number of leading array slots that pack, unpack and visualize treat as live; those
		/// methods return an error unless it lies in 0..20.
		/// </summary>
		public int iCount;
		public LockStepSnakeBaseInfoElem[] astLockStepSnakeBaseInfoElem;//数量不固定
		/// <summary>
		/// Present on the wire only when the effective cut version is at least 61.
		/// </summary>
		public uint dwFrameId;
		/// <summary>
		/// Present on the wire only when the effective cut version is at least 64.
		/// </summary>
		public uint dwServerId;

		public LockStepSnakeBaseInfo()
		{
			// All 20 slots start as null; elements are filled in later by construct, pack, unpack
			// or load.
			this.astLockStepSnakeBaseInfoElem = new LockStepSnakeBaseInfoElem[20];
			int iLoop;
			for(iLoop = 0;iLoop < 20;iLoop++)
			{
			}
		}

		public static readonly int CLASS_ID = 338;
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// VERSION_ fields below give the version from which each field is written or read;
		/// CURRVERSION is what a cutVer of 0 or an oversized cutVer falls back to.
		/// </summary>
		public static readonly uint CURRVERSION = 68;
		public static readonly uint VERSION_dwFrameId = 61;
		public static readonly uint VERSION_dwServerId = 64;
		/// <summary>
		/// Zeroes the count and both ids and calls construct on all 20 slots; if an element fails,
		/// it returns at once and the ids keep their old values.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			this.iCount = 0;

			int i;
			for(i = 0; i < 20; i++)
			{
				// This calls into every one of the 20 slots, so empty slots are filled from the
				// pool first.
				if(null == this.astLockStepSnakeBaseInfoElem[i])
				{
					this.astLockStepSnakeBaseInfoElem[i] =  tsf4g_tdr_csharp.TPool.Get<LockStepSnakeBaseInfoElem>(LockStepSnakeBaseInfoElem.CLASS_ID);
				}
				ret = this.astLockStepSnakeBaseInfoElem[i].construct();
				if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			this.dwFrameId = 0;
			this.dwServerId = 0;

			return ret;

		}

		/// <summary>
		/// Rejects a null or empty array, or a size larger than the array; buffer and usedSize are
		/// updated only when packing succeeds.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref byte[] buffer,int size,ref int usedSize,uint cutVer)
		{
			if( buffer == null || buffer.GetLength(0) == 0|| size > buffer.GetLength(0))
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret= this.pack(ref destBuf,cutVer);
			if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf,uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// cutVer of 0 or above 68 becomes 68; e.g. cutVer 62 keeps dwFrameId (62 >= 61) but
			// drops dwServerId (62 < 64).
			if (cutVer == 0 || cutVer > CURRVERSION )
			{
				cutVer = CURRVERSION;
			}

			if ( cutVer < BASEVERSION)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The count is written before it is range-checked, so on the errors below the buffer
			// already holds these four bytes.
			ret = destBuf.writeInt32(this.iCount);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if ( this.iCount < 0)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if(this.iCount > 20)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// pack never grows the array, so an array shorter than the count is an error here
			// rather than being resized.
			if(this.astLockStepSnakeBaseInfoElem.Length < this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

			int i;

			for(i = 0; i < this.iCount; i++)
			{
				// A null live slot is filled from the pool before being packed, so every counted
				// slot produces element bytes.
				if(null == this.astLockStepSnakeBaseInfoElem[i])
				{
					this.astLockStepSnakeBaseInfoElem[i] =  tsf4g_tdr_csharp.TPool.Get<LockStepSnakeBaseInfoElem>(LockStepSnakeBaseInfoElem.CLASS_ID);
				}
				ret = this.astLockStepSnakeBaseInfoElem[i].pack(ref destBuf,cutVer);
				if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			// Each version-gated field is written only when the version allows it, in field order,
			// so the reader must apply the same thresholds.
			if ( cutVer >= VERSION_dwFrameId)
			{
				ret = destBuf.writeUInt32(this.dwFrameId);
				if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			if ( cutVer >= VERSION_dwServerId)
			{
				ret = destBuf.writeUInt32(this.dwServerId);
				if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			return ret;
		}

		/// <summary>
		/// Unlike pack, usedSize is set from the read buffer even when unpacking fails.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer,int size,ref int usedSize,uint cutVer)
		{
			if( buffer == null || buffer.GetLength(0) == 0|| size > buffer.GetLength(0))
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType ret= this.unpack(ref srcBuf,cutVer);
			usedSize = srcBuf.getUsedSize();

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || cutVer > CURRVERSION )
			{
				cutVer = CURRVERSION;
			}

			if ( cutVer < BASEVERSION)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32(ref this.iCount);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// The count is validated right after it is read, before any element is touched; a bad
			// count leaves iCount holding the rejected value.
			if ( this.iCount < 0)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if(this.iCount > 20)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// A too-short array is replaced by one of exactly iCount slots, each filled from the
			// pool; e.g. 5 slots and a count of 8 give 8 fresh slots.
			if(this.astLockStepSnakeBaseInfoElem.Length < this.iCount)
			{
				this.astLockStepSnakeBaseInfoElem = new LockStepSnakeBaseInfoElem[this.iCount];
				int _loop;
				for(_loop = 0; _loop < this.iCount; _loop++)
				{
					if(null == this.astLockStepSnakeBaseInfoElem[_loop])
					{
						this.astLockStepSnakeBaseInfoElem[_loop] =  tsf4g_tdr_csharp.TPool.Get<LockStepSnakeBaseInfoElem>(LockStepSnakeBaseInfoElem.CLASS_ID);
					}
				}
			}

			int i;

			for(i = 0; i < this.iCount; i++)
			{
				if(null == this.astLockStepSnakeBaseInfoElem[i])
				{
					this.astLockStepSnakeBaseInfoElem[i] =  tsf4g_tdr_csharp.TPool.Get<LockStepSnakeBaseInfoElem>(LockStepSnakeBaseInfoElem.CLASS_ID);
				}
				ret = this.astLockStepSnakeBaseInfoElem[i].unpack(ref srcBuf,cutVer);
				if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			// Fields newer than cutVer are zeroed rather than left alone, so values from an
			// earlier message do not survive.
			if ( cutVer >= VERSION_dwFrameId)
			{
				ret = srcBuf.readUInt32(ref this.dwFrameId);
				if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
				this.dwFrameId = 0;
			}

			if ( cutVer >= VERSION_dwServerId)
			{
				ret = srcBuf.readUInt32(ref this.dwServerId);
				if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
				this.dwServerId = 0;
			}

			return ret;
		}

		/// <summary>
		/// Same buffer checks and usedSize behaviour as the byte-array unpack, but decodes through
		/// load.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load( ref byte[] buffer,int size,ref int usedSize,uint cutVer)
		{
			if( buffer == null || buffer.GetLength(0) == 0|| size > buffer.GetLength(0))
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret= this.load(ref srcBuf,cutVer);
			usedSize = srcBuf.getUsedSize();

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
		{
			//disable the auto convert net-host of read
			srcBuf.disableEndian();

			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || cutVer > CURRVERSION )
			{
				cutVer = CURRVERSION;
			}

			if ( cutVer < BASEVERSION)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The count is read but not range-checked here, since the element loop below always
			// covers 20 slots.
			ret = srcBuf.readInt32(ref this.iCount);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// load reads raw data in a fixed layout: all 20 element slots are read whatever iCount
			// says, so the array must hold at least 20 slots, and empty ones are filled before reading.
			if(this.astLockStepSnakeBaseInfoElem.Length < 20)
			{
				this.astLockStepSnakeBaseInfoElem = new LockStepSnakeBaseInfoElem[20];
				int _loop;
				for(_loop = 0; _loop < 20; _loop++)
				{
					if(null == this.astLockStepSnakeBaseInfoElem[_loop])
					{
						this.astLockStepSnakeBaseInfoElem[_loop] =  tsf4g_tdr_csharp.TPool.Get<LockStepSnakeBaseInfoElem>(LockStepSnakeBaseInfoElem.CLASS_ID);
					}
				}
			}
			int i;
			for(i = 0; i < 20; i++)
			{
				if(null == this.astLockStepSnakeBaseInfoElem[i])
				{
					this.astLockStepSnakeBaseInfoElem[i] =  tsf4g_tdr_csharp.TPool.Get<LockStepSnakeBaseInfoElem>(LockStepSnakeBaseInfoElem.CLASS_ID);
				}
				ret = this.astLockStepSnakeBaseInfoElem[i].load(ref srcBuf,cutVer);
				if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			// Like unpack, fields newer than cutVer are zeroed when not present.
			if ( cutVer >= VERSION_dwFrameId)
			{
				ret = srcBuf.readUInt32(ref this.dwFrameId);
				if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
				this.dwFrameId = 0;
			}

			if ( cutVer >= VERSION_dwServerId)
			{
				ret = srcBuf.readUInt32(ref this.dwServerId);
				if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
				this.dwServerId = 0;
			}

			return ret;
		}


		/// <summary>
		/// The string is replaced with whatever was printed, even when visualizing stops with an
		/// error.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent,char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref destBuf,indent,separator);
			buffer = destBuf.getVisualBuf();
			return ret;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent,char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			ret =tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// The count is printed before being checked, so the output already contains it when
			// these errors return.
			if ( this.iCount < 0)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if(this.iCount > 20)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			int i;

			for(i = 0; i < this.iCount; i++)
			{
				// A null live slot produces no output at all, not even its index line.
				if (null == this.astLockStepSnakeBaseInfoElem[i])
				{
					continue;
				}
				ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astLockStepSnakeBaseInfoElem]", i, true);
				if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				// A negative indent is passed to elements unchanged; otherwise each element is
				// printed one level deeper than this record.
				if(indent< 0)
				{
					ret = this.astLockStepSnakeBaseInfoElem[i].visualize(ref destBuf, indent, separator);
				}else
				{
					ret = this.astLockStepSnakeBaseInfoElem[i].visualize(ref destBuf, indent + 1, separator);
				}
				if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			// Both ids are printed whatever their version, unlike pack which gates them by cutVer.
			ret =tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwFrameId]", "{0:d}", this.dwFrameId);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret =tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwServerId]", "{0:d}", this.dwServerId);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}


		/// <summary>
		/// Validates the buffer the same way as pack, then delegates; the inner overload always
		/// returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never changed.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( byte[] buffer, int size,ref uint sizeInfo)
		{
			if(buffer == null || buffer.GetLength(0) == 0|| size > buffer.GetLength(0))
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret= this.getSizeInfo(srcBuf,ref sizeInfo);
			return ret;


		}
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf,ref uint sizeInfo)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}


		public override int getClassId(){
			// Returns 338, the same id used when this type is requested from the pool.
			return LockStepSnakeBaseInfo.CLASS_ID;
		}

		/// <summary>
		/// Walks the whole array, not just the first iCount slots, releasing each non-null element
		/// and nulling its slot; afterwards construct, pack, unpack or load must refill slots
		/// before use.
		/// </summary>
		protected override void onRelease(){
			this.iCount = 0;

			if (this.astLockStepSnakeBaseInfoElem != null)
			{
				int iLoop;
				for(iLoop = 0; iLoop< astLockStepSnakeBaseInfoElem.Length; iLoop++)
				{
					if(null != this.astLockStepSnakeBaseInfoElem[iLoop])
					{
						this.astLockStepSnakeBaseInfoElem[iLoop].release();
						this.astLockStepSnakeBaseInfoElem[iLoop] = null;
					}
				}
			}

			this.dwFrameId = 0;
			this.dwServerId = 0;
		}

		/// <summary>
		/// Nothing is prepared when the object is taken into use; construct is what sets field
		/// values.
		/// </summary>
		protected override void onUse(){

		}

		#region TDR自解释 for csharp
		#pragma warning disable 1591
		public static int usereflection = 0;
		#pragma warning restore 1591
		#endregion

	}
}
