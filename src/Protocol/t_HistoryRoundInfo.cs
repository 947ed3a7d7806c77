/*
 * Holds a count plus up to 10 stRoundInfo records, and moves them between that form, TDR byte
 * buffers and indented text. The byte-array overloads of pack, unpack, load and getSizeInfo
 * validate the array, wrap it in a pooled read or write buffer, and delegate to the buffer
 * overloads. Those clamp the cut version, handle iCount, then let each record pack, unpack, load
 * or visualize itself in slot order. Records come from TPool when a slot is null and go back
 * through release() in onRelease.
 */
namespace Protocol
{
	public class t_HistoryRoundInfo:tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		/// <summary>
		/// Count of astRoundInfo records covered by pack, unpack and visualize; these need it in
		/// 0..10, and pack also needs it no larger than the array.
		/// </summary>
		public int iCount;
		/// <summary>
		/// Record slots; a null slot reached by pack, unpack or load is filled from the pool, and
		/// unpack or load may replace the array when it is too short.
		/// </summary>
		public stRoundInfo[] astRoundInfo ;
		public static int usereflection;
		public t_HistoryRoundInfo() {
			// The ten slots start null and are filled only when a pack, unpack or load reaches
			// them.
			astRoundInfo = new stRoundInfo[10] ;
			for ( int i=0; i < 10; i++ )
			{
			} 
		}
		public static readonly int CLASS_ID = 15;
		/// <summary>
		/// Both versions are 1, so clamping turns every cutVer into 1: 0 becomes 1, 3 becomes 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		/// <summary>
		/// A null or empty array, or a size beyond its length, is rejected; buffer and usedSize
		/// change only when packing succeeds.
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
			// Zero stands for the current version, and a version newer than CURRVERSION is lowered
			// to it.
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
				// iCount goes into destBuf before the checks below, so an error can leave these
				// four bytes already written; break exits the do/while(false) to the one return.
				iRet = destBuf.writeInt32(this.iCount);
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					break;
				}
				
				// Checks run in order: below zero, above 10, then more than the array holds;
				// iCount 11 for example returns TDR_ERR_REFER_SURPASS_COUNT.
				if (0 > this.iCount)
				{
					iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
					break;
				}
				
				if (10 < this.iCount)
				{
					iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
					break;
				}
				if (this.astRoundInfo.Length < this.iCount)
				{
					iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
					break;
				}
				// Records are packed for the first iCount slots only; a null slot is packed as a
				// fresh pooled record, and the first failure ends the loop.
				for (int i = 0; i < this.iCount; i++)
				{
					if (this.astRoundInfo[i] == null )
					{
						this.astRoundInfo[i] = tsf4g_tdr_csharp.TPool.Get<stRoundInfo>(stRoundInfo.CLASS_ID);
					}
					iRet = this.astRoundInfo[i].pack(ref destBuf, cutVer);
					if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						break;
					}
				}
			}while(false);
			return iRet;
		}
		/// <summary>
		/// usedSize reports how far the reader got whether or not unpacking succeeded.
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
				// The read value replaces iCount before validation, so a rejected value remains in
				// the field.
				iRet = srcBuf.readInt32(ref this.iCount);
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					break;
				}
				
				if (0 > this.iCount)
				{
					iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
					break;
				}
				
				if (10 < this.iCount)
				{
					iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
					break;
				}
				
				// Because iCount above 10 was already rejected, this only fires when astRoundInfo
				// holds fewer slots than iCount; the replacement is sized exactly to iCount and
				// filled from the pool.
				if (this.astRoundInfo.Length < this.iCount)
				{
					this.astRoundInfo = new stRoundInfo[this.iCount] ;
					for (int i = 0; i < this.iCount; i++)
					{
						if (this.astRoundInfo[i] == null)
						{
							this.astRoundInfo[i] = tsf4g_tdr_csharp.TPool.Get<stRoundInfo>(stRoundInfo.CLASS_ID);
						}
					}
				}
				// Records are read in order into the first iCount slots; later slots keep their
				// previous contents.
				for (int i = 0; i < this.iCount; i++)
				{
					if ( this.astRoundInfo[i] == null )
					{
						this.astRoundInfo[i] = tsf4g_tdr_csharp.TPool.Get<stRoundInfo>(stRoundInfo.CLASS_ID);
					}
					iRet = this.astRoundInfo[i].unpack(ref srcBuf, cutVer);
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
				iRet = srcBuf.readInt32(ref this.iCount);
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					break;
				}
				
				// The fixed loop below touches 10 slots, so a shorter array is first replaced by
				// 10 pooled records.
				if ( this.astRoundInfo.Length < 10 )
				{
					this.astRoundInfo = new stRoundInfo[10] ;
					for (int i = 0; i < 10; i++)
					{
						if ( this.astRoundInfo[i] == null )
						{
							this.astRoundInfo[i] = tsf4g_tdr_csharp.TPool.Get<stRoundInfo>(stRoundInfo.CLASS_ID);
						}
					}
				}
				// All 10 records are loaded regardless of iCount, which is neither range-checked
				// nor used to limit this loop; loading stops at the first failing record.
				for (int i = 0; i < 10; i++)
				{
					if ( this.astRoundInfo[i] == null )
					{
						this.astRoundInfo[i] = tsf4g_tdr_csharp.TPool.Get<stRoundInfo>(stRoundInfo.CLASS_ID);
					}
					iRet = this.astRoundInfo[i].load(ref srcBuf, cutVer);
					if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						break;
					}
				}
			}while(false);
			return iRet;
		}
		/// <summary>
		/// The text gathered in the new TdrVisualBuf is copied to buffer even if rendering stopped
		/// on an error.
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
			
			// iCount is printed before its range is checked, so a bad value still appears in the
			// text before the error is returned.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
			if ( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
			{
				return  iRet;
			}
			
			if (0 > this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			
			if (10 < this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// A null slot within the count is skipped; each other record gets an index header and
			// then its fields one level deeper, while a negative indent is passed on as is.
			for (int i = 0; i < this.iCount; i++)
			{
				if (this.astRoundInfo[i] == null )
				{
					continue;
				}
				iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astRoundInfo]", i, true);
				if ( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
				{
					return  iRet;
				}
				if ( 0 > indent )
				{
					iRet = this.astRoundInfo[i].visualize(ref destBuf, indent, separator);
				}
				else
				{
					iRet = this.astRoundInfo[i].visualize(ref destBuf, (indent+1), separator);
				}
				if ( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
				{
					return  iRet;
				}
			}
			return iRet;
		}
		/// <summary>
		/// Validates and wraps the array only to call the overload below, which for any valid array
		/// returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without touching sizeInfo.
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
        /// Zeroes the count and gives each non-null record back through release(), nulling its
        /// slot; the array keeps its length for the next use.
        /// </summary>
        protected override void onRelease()
        {
            this.iCount = 0 ;
            if ( this.astRoundInfo != null )
            {
                for (int i = 0; i < this.astRoundInfo.Length; i++)
                {
                    if ( this.astRoundInfo[i] != null )
                    {
                        this.astRoundInfo[i].release () ;
                        this.astRoundInfo[i] = null ;
                    }
                }
            }

        }
        protected override void onUse()
        {
        }
	}
}
