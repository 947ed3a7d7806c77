/*
 * Serializes a count-prefixed list of up to 16 t_BattleCalcInfo entries to and from TDR byte
 * buffers, and renders it as indented text. Each byte-array overload of pack, unpack, load and
 * getSizeInfo checks the array, wraps it in a pooled TdrWriteBuf or TdrReadBuf, and hands off to
 * the buffer overload. That overload clamps the cut version, then handles iModeCount followed by
 * the entries, each of which does its own nested pack, unpack, load or visualize. Missing entries
 * are taken from TPool on demand, and onRelease hands them back through release(), so the slots
 * belong to this object until it is released.
 */
namespace Protocol
{
	public class BattleCalcInfo:tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		/// <summary>
		/// Number of astCalcInfo entries that pack, unpack and visualize handle; these require it
		/// to be 0..16, and pack also requires it not to exceed the array length.
		/// </summary>
		public int iModeCount;
		/// <summary>
		/// Entry slots; pack, unpack and load fill any null slot they reach with a pooled instance
		/// before using it, and unpack or load may swap in a new array when this one is too short.
		/// </summary>
		public t_BattleCalcInfo[] astCalcInfo ;
		public static int usereflection;
		public BattleCalcInfo() {
			// All 16 slots start null, so no entry exists until a pack, unpack or load reaches its
			// slot.
			astCalcInfo = new t_BattleCalcInfo[16] ;
			for ( int i=0; i < 16; i++ )
			{
			} 
		}
		public static readonly int CLASS_ID = 14;
		/// <summary>
		/// With BASEVERSION and CURRVERSION both 1, every cutVer given to pack, unpack or load
		/// becomes 1 after clamping: 0 gives 1, 5 gives 1, 1 stays 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		/// <summary>
		/// Rejects a null or empty array or a size larger than the array, then packs through a
		/// pooled TdrWriteBuf; only on success are buffer and usedSize replaced, so a failed call
		/// leaves both as they were.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
			if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return iRet;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
		    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 means the current version, and any value newer than CURRVERSION is
			// lowered to it.
			if (0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			do
			{
				// The count is written before it is checked, so a failing call may already have
				// put these four bytes into destBuf; each break leaves the do/while(false) for the
				// single return.
				iRet = destBuf.writeInt32(this.iModeCount);
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					break;
				}
				
				// Negative counts, counts above 16 and counts beyond the array length are rejected
				// in that order, each with its own code; for example 17 gives
				// TDR_ERR_REFER_SURPASS_COUNT.
				if (0 > this.iModeCount)
				{
					iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
					break;
				}
				
				if (16 < this.iModeCount)
				{
					iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
					break;
				}
				if (this.astCalcInfo.Length < this.iModeCount)
				{
					iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
					break;
				}
				// Only the first iModeCount slots are written, in order; a null slot among them is
				// packed as a fresh pooled entry, and the loop stops at the first entry that
				// fails.
				for (int i = 0; i < this.iModeCount; i++)
				{
					if (this.astCalcInfo[i] == null )
					{
						this.astCalcInfo[i] = tsf4g_tdr_csharp.TPool.Get<t_BattleCalcInfo>(t_BattleCalcInfo.CLASS_ID);
					}
					iRet = this.astCalcInfo[i].pack(ref destBuf, cutVer);
					if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						break;
					}
				}
			}while(false);
			return iRet;
		}
		/// <summary>
		/// Unlike pack, this sets usedSize to the read position even when unpacking fails.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			do
			{
				// The value read overwrites iModeCount before it is checked, so a rejected count
				// stays in the field.
				iRet = srcBuf.readInt32(ref this.iModeCount);
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					break;
				}
				
				if (0 > this.iModeCount)
				{
					iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
					break;
				}
				
				if (16 < this.iModeCount)
				{
					iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
					break;
				}
				
				// Since counts above 16 were just rejected, this only runs when astCalcInfo has
				// fewer slots than the count; the new array has exactly iModeCount slots, all
				// filled from the pool.
				if (this.astCalcInfo.Length < this.iModeCount)
				{
					this.astCalcInfo = new t_BattleCalcInfo[this.iModeCount] ;
					for (int i = 0; i < this.iModeCount; i++)
					{
						if (this.astCalcInfo[i] == null)
						{
							this.astCalcInfo[i] = tsf4g_tdr_csharp.TPool.Get<t_BattleCalcInfo>(t_BattleCalcInfo.CLASS_ID);
						}
					}
				}
				// Entries are read in order into the first iModeCount slots; slots past the count
				// keep whatever they already held.
				for (int i = 0; i < this.iModeCount; i++)
				{
					if ( this.astCalcInfo[i] == null )
					{
						this.astCalcInfo[i] = tsf4g_tdr_csharp.TPool.Get<t_BattleCalcInfo>(t_BattleCalcInfo.CLASS_ID);
					}
					iRet = this.astCalcInfo[i].unpack(ref srcBuf, cutVer);
					if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						break;
					}
				}
			}while(false);
			return iRet;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		    srcBuf.disableEndian();
		    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			do
			{
				iRet = srcBuf.readInt32(ref this.iModeCount);
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					break;
				}
				
				// The loop below always visits 16 slots, so an array shorter than that is replaced
				// by 16 pooled entries first.
				if ( this.astCalcInfo.Length < 16 )
				{
					this.astCalcInfo = new t_BattleCalcInfo[16] ;
					for (int i = 0; i < 16; i++)
					{
						if ( this.astCalcInfo[i] == null )
						{
							this.astCalcInfo[i] = tsf4g_tdr_csharp.TPool.Get<t_BattleCalcInfo>(t_BattleCalcInfo.CLASS_ID);
						}
					}
				}
				// Every one of the 16 slots is loaded whatever iModeCount holds, and the count is
				// not range-checked on this path; reading stops at the first entry that fails.
				for (int i = 0; i < 16; i++)
				{
					if ( this.astCalcInfo[i] == null )
					{
						this.astCalcInfo[i] = tsf4g_tdr_csharp.TPool.Get<t_BattleCalcInfo>(t_BattleCalcInfo.CLASS_ID);
					}
					iRet = this.astCalcInfo[i].load(ref srcBuf, cutVer);
					if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						break;
					}
				}
			}while(false);
			return iRet;
		}
		/// <summary>
		/// Renders into a new TdrVisualBuf and copies its text to buffer even when rendering fails
		/// part way.
		/// </summary>
		public  tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent,char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf visualInfo = new tsf4g_tdr_csharp.TdrVisualBuf() ; 
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.visualize(ref visualInfo, indent, separator);
			buffer = visualInfo.getVisualBuf();
			return iRet;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// The count is printed before it is checked, so an out-of-range count still shows in
			// the text ahead of the returned error.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iModeCount]", "{0:d}", this.iModeCount);
			if ( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
			{
				return  iRet;
			}
			
			if (0 > this.iModeCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			
			if (16 < this.iModeCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Null slots within the count are skipped; each present entry gets an index header and
			// then its own fields one level deeper, except that a negative indent is passed on
			// unchanged.
			for (int i = 0; i < this.iModeCount; i++)
			{
				if (this.astCalcInfo[i] == null )
				{
					continue;
				}
				iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astCalcInfo]", i, true);
				if ( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
				{
					return  iRet;
				}
				if ( 0 > indent )
				{
					iRet = this.astCalcInfo[i].visualize(ref destBuf, indent, separator);
				}
				else
				{
					iRet = this.astCalcInfo[i].visualize(ref destBuf, (indent+1), separator);
				}
				if ( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
				{
					return  iRet;
				}
			}
			return iRet;
		}
		/// <summary>
		/// Checks the array and wraps it only to call the overload below; for a valid array the
		/// result is always TDR_ERR_HAVE_NOT_SET_SIZEINFO and sizeInfo is left unchanged.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
			{
				 return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER; 
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
			return iRet;
		}
		public override int getClassId() 
		{
			return CLASS_ID ;
		}
        /// <summary>
        /// Resets the count, returns each non-null entry with release() and nulls its slot, so the
        /// next use starts from empty slots; the array and its length are kept.
        /// </summary>
        protected override void onRelease()
        {
            this.iModeCount = 0 ;
            if ( this.astCalcInfo != null )
            {
                for (int i = 0; i < this.astCalcInfo.Length; i++)
                {
                    if ( this.astCalcInfo[i] != null )
                    {
                        this.astCalcInfo[i].release () ;
                        this.astCalcInfo[i] = null ;
                    }
                }
            }

        }
        protected override void onUse()
        {
        }
	}
}
