/*
 * Holds a counted list of up to 32 AttrItem entries plus a box index, and converts it to and from
 * TDR byte buffers and indented text. The byte-array overloads of pack, unpack and load check the
 * buffer, wrap it in a pooled write or read buffer, and hand off to the buffer overloads. Those
 * overloads write or read the count, then the items in order, then iBoxIndex. Item objects come
 * from TPool and are packed or read through their own methods; onRelease hands them back and nulls
 * the slots, which later calls refill on demand. pack, unpack and visualize cover only the first
 * iCount items, while load always reads 32.
 */
using System;
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class BoxAwards : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface  
    {
        public static readonly int CLASS_ID = 49;
                	/// <summary>
                	/// Version bounds for cutVer: pack, unpack and load turn 0 or any value above
                	/// 55 into 55, so cutVer 0 becomes 55, 80 becomes 55 and 10 stays 10, and pass
                	/// that value on to every item they handle.
                	/// </summary>
                	public static readonly uint BASEVERSION = 1U;
		public static readonly uint CURRVERSION = 55U;
		/// <summary>
		/// Number of leading astItems entries that pack, unpack and visualize use; those methods
		/// reject a value below 0 or above 32.
		/// </summary>
		public Int32 iCount;
		/// <summary>
		/// Starts as 32 null slots. unpack swaps in an array of exactly iCount slots when the
		/// current one is shorter than iCount, and load swaps in a 32-slot array when the current
		/// one is shorter than 32.
		/// </summary>
		public AttrItem[] astItems;
		public Int32 iBoxIndex;
        public static int usereflection = 0;


        public BoxAwards()
            {astItems = new AttrItem[32];}

        /// <summary>
        /// Calls construct on all 32 slots, filling any null slot from the pool first; the
        /// constructor alone leaves them null.
        /// </summary>
        public TdrError.ErrorType construct() {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            this.iCount = 0;
			for (int i = 0; i < 32; i++)
			{
                if (null == astItems[i])
                {
                    astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                iRet = astItems[i].construct();
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return iRet;
				}
			}		
            this.iBoxIndex = 0;
            return iRet;
        }

    
        /// <summary>
        /// Rejects a null or empty array, or a size larger than the array, before touching
        /// anything. On success the caller's reference is replaced with the write buffer's begin
        /// pointer and usedSize gets the bytes written; on any error both are left as they were.
        /// </summary>
        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf writeBuf = TPool.TdrWriteBufGet(ref buffer, size);

            TdrError.ErrorType iRet = pack(ref writeBuf, cutVer);
            
            if(iRet == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = writeBuf.getBeginPtr ();
                usedSize = writeBuf.getUsedSize ();
            }

            return iRet;
        }

        
        /// <summary>
        /// Writes an Int32 count, then that many items, then an Int32 iBoxIndex. For example,
        /// iCount 2 gives 4 bytes, item 0, item 1 and a final 4 bytes. Each item's own pack decides
        /// its share of the bytes.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

 
            // The count is written before its range checks, so a negative count or one above 32
            // stops the pack only after these 4 bytes are already in destBuf.
            iRet = destBuf.writeInt32(this.iCount);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (32 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.astItems.Length < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // Stops at iCount; slots past it are neither packed nor created.
            for(int i=0; i < this.iCount; i++)
            {
                // A slot left null by the constructor or by onRelease gets a pooled item here, so
                // that slot is packed with whatever state the pooled item holds.
                if (null == astItems[i])
			    {
                    astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }

                iRet = this.astItems[i].pack(ref destBuf,cutVer);
                if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
             }

            // iBoxIndex comes after the variable-length item run, so a reader has to consume
            // exactly iCount items to find it.
            iRet = destBuf.writeInt32(this.iBoxIndex);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        
        /// <summary>
        /// Same buffer checks as pack. Unlike pack, usedSize is set from the read buffer even when
        /// unpack fails, so it shows how far reading got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet =  unpack(ref readBuf, cutVer);

            usedSize = readBuf.getUsedSize();

            return iRet;
        }

        
        /// <summary>
        /// Reads the same layout pack writes. Fields are overwritten as they are read, so a failure
        /// partway through leaves the object partly updated.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
        
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            } 

 
            iRet = srcBuf.readInt32(ref this.iCount);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // These checks run after iCount has been stored, so a rejected count stays in the
            // field.
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (32 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Only true when the array was replaced with a shorter one earlier. The new array
            // holds exactly iCount pooled items, and the loop below then finds no null slot in it.
            if(this.astItems.Length < this.iCount)
            {
                this.astItems = new AttrItem[this.iCount];
			    for (int ii = 0; ii < this.iCount; ii++)
			    {
				    if (null == astItems[ii])
				    {
                        astItems[ii] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
				}
			}				

			// Existing item objects are reused and overwritten through their own unpack; only null
			// slots get a pooled item first.
			for (int i = 0; i < this.iCount; i++) 
			{ 
				if (null == astItems[i])
				{
					astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                iRet = this.astItems[i].unpack(ref srcBuf,cutVer);
                if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
			}

            iRet = srcBuf.readInt32(ref this.iBoxIndex);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;

        }

        
        /// <summary>
        /// Same buffer checks and usedSize handling as the unpack wrapper, passing to the buffer
        /// overload of load.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) // the interface for extract the data from buffer to struct
        {
            if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = load(ref readBuf, cutVer);

            usedSize = readBuf.getUsedSize();

            return iRet;
        }

        
        /// <summary>
        /// Differs from unpack in three ways: it calls disableEndian on the buffer first, it does
        /// not range-check the count, and it reads all 32 items whatever iCount holds. The stream
        /// therefore always carries 32 item records between the count and iBoxIndex.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) // the interface for extract the data from readbuf to struct
        {
            srcBuf.disableEndian();
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
        
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            } 

 
            // The count is stored as read, even if negative or above 32; it does not change how
            // many items follow.
            iRet = srcBuf.readInt32(ref this.iCount);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

			// Makes sure all 32 slots exist. If the array is already long enough, any null slot in
			// the first 32 is filled from the pool just before its item is loaded.
			if(this.astItems.Length < 32)
			{
				this.astItems = new AttrItem[32];
				for (int ii = 0; ii < 32; ii++)
				{
					if (null == astItems[ii])
					{
						astItems[ii] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
					}
				}
			}
			// Fixed at 32 to match the layout load expects, so a stream holding fewer records
			// fails inside an item's load.
			for (int i = 0; i < 32; i++) 
			{ 
                if (null == astItems[i])
                {
                    astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                iRet = this.astItems[i].load(ref srcBuf,cutVer);
                if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
			}
            iRet = srcBuf.readInt32(ref this.iBoxIndex);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;

        }

        
        /// <summary>
        /// Renders into a fresh TdrVisualBuf and copies its text into buffer, whether or not the
        /// render fully succeeded.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) // this function can visualize the data of readbuf to string
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();

            TdrError.ErrorType iRet = visualize(ref visualBuf, indent, separator);
            
            buffer = visualBuf.getVisualBuf();

            return iRet;
        }
        
        
        /// <summary>
        /// Prints the count, rejects it if it is out of range, then prints each present item under
        /// an index header, then iBoxIndex.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) // this function can visualize the data of readbuf to string
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR) 
			{ 
				return iRet; 
			} 
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (32 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < this.iCount; i++)
            {
                // Null slots are skipped silently, so the printed indices can have gaps, for
                // example 0 then 2.
                if(null == astItems[i] )
                {
                    continue;
                }
                iRet = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[astItems]", i, true);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR) 
                {
                    return iRet;
                }
                // A negative indent is passed to items unchanged. Otherwise items are nested one
                // level deeper, so indent 0 prints items at 1 while indent -1 prints them at -1.
                if (0 > indent)
	            {
                    iRet = this.astItems[i].visualize(ref destBuf,indent,separator);
                    if(iRet != TdrError.ErrorType.TDR_NO_ERROR) 
                    {
                        return iRet;
                    }
                }
                else
                {
                    iRet = this.astItems[i].visualize(ref destBuf,indent+1,separator);
                    if(iRet != TdrError.ErrorType.TDR_NO_ERROR) 
                    {
                        return iRet;
                    }
                }
             }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBoxIndex]", "{0:d}", this.iBoxIndex);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR) 
			{ 
				return iRet; 
			} 
            
            return iRet;
        }

        /// <summary>
        /// Checks length and size, then delegates to the buffer overload; the result comes from
        /// that overload only.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref uint sizeInfo)
        {
            if(0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
                      
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = getSizeInfo(readBuf, ref sizeInfo);

            return iRet;
            
        }

        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO every time and leaves sizeInfo unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{ 

       		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO; 
    
		} 

        public override Int32 getClassId()
        {
            return CLASS_ID;
        }


        /// <summary>
        /// Releases every non-null item across the whole array, not just the first iCount, and
        /// nulls its slot. The array keeps its length, so construct, pack, unpack or load later
        /// refill those slots from the pool.
        /// </summary>
        protected override void onRelease()
        {
                        this.iCount = 0;
			if (this.astItems != null) 
			{ 
                for (int i = 0; i < astItems.Length; i++)
                {
                    if (null != astItems[i])
                    {
                        this.astItems[i].release();
					    this.astItems[i]=null;
                    }
                }
			} 
            this.iBoxIndex = 0;
        }


        protected override void onUse()
        {
        }
    }
}
