/*
 * Serializes a counted list of FoodPositionInfoElem records with the same wire layout and rules as
 * FoodPositionInfo, under class id 225. The byte[] overloads check the buffer, take a pooled
 * reader or writer and delegate to the buffer overloads. Those write or read a 32-bit count and
 * then that many elements, while load always reads the count plus 128 elements. Slots are filled
 * from TPool on demand and released in onRelease.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
    /// <summary>
    ///*   @brief 食物信息     
    /// </summary>
    public class FoodPositionInfoNew :  WTdrObject,IPackable,IUnpackable,tsf4g_csharp_interface
    {
	    /// <summary>
	    /// Count of leading slots used by pack, unpack and visualize; those methods reject values
	    /// below 0 or above 128.
	    /// </summary>
	    public int iCount;
        /// <summary>
        /// 128 null slots after construction; unpack replaces the array with exactly iCount pooled
        /// elements only when it is too short.
        /// </summary>
        public FoodPositionInfoElem[] astFoodPositionInfoElem;
        public static int usereflection = 0;
        public FoodPositionInfoNew()
        {
		    // No elements are created here; the serialize methods fill null slots from TPool when
		    // they reach them.
		    astFoodPositionInfoElem=new FoodPositionInfoElem[128];
            for(int i=0;i<128;++i)
            {
		    }
        }
	    public static readonly int CLASS_ID = 225;
	    public static readonly uint BASEVERSION = 1;
	    public static readonly uint CURRVERSION = 1;

	    public TdrError.ErrorType construct()	
	    {
		    return TdrError.ErrorType.TDR_NO_ERROR;
	    }


        /// <summary>
        /// Null, empty or undersized buffers are rejected before a writer is taken from the pool.
        /// buffer and usedSize are updated only on success.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer,  int size,ref int usedSize, uint cutVer)
	    {
		    if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		    {
			    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    }

            TdrWriteBuf hostBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.pack(ref hostBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR==iRet)
		    {
                buffer=hostBuf.getBeginPtr();
                usedSize = hostBuf.getUsedSize();
			    
	        }
		    return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Both version constants are 1, so cutVer always ends up 1 and
            // TDR_ERR_CUTVER_TOO_SMALL is not reached with these values.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The count is written before its range is checked, so a rejected count still leaves
            // four bytes in destBuf.
            iRet = destBuf.writeInt32(this.iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
		    

            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (128 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // An array shorter than iCount, for example 5 slots with iCount 6, gives
            // TDR_ERR_VAR_ARRAY_CONFLICT instead of an index error.
            if(this.astFoodPositionInfoElem.Length < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }

            for (int i = 0; i < this.iCount; ++i)
            {
		        // A null slot below iCount gets a pooled element that stays in the array, so every
		        // counted slot is written.
		        if (null == this.astFoodPositionInfoElem[i])
		        {
                    this.astFoodPositionInfoElem[i]=TPool.Get<FoodPositionInfoElem>(FoodPositionInfoElem.CLASS_ID);
		        }

                // No separator or per-element length is written; decoding relies on each element
                // reading back exactly what it wrote.
                iRet = this.astFoodPositionInfoElem[i].pack(ref destBuf,cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
		    
            }


            return iRet;
        }
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, 
                                         ref int usedSize, uint cutVer)
        {

		    if(null == buffer || 0 == (buffer.GetLength(0)) || size > buffer.GetLength(0))
		    {
			    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		    TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            // usedSize is updated whether or not unpacking succeeded.
            usedSize = srcBuf.getUsedSize();
		    return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The count is read into the field before validation, so a rejected count stays in
            // iCount.
            iRet = srcBuf.readInt32(ref this.iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (128 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
		    
			// The array only ever grows here, to exactly iCount pooled entries; an array that is
			// long enough is reused as it is.
			if(this.astFoodPositionInfoElem.Length < this.iCount)
			{
				this.astFoodPositionInfoElem=new FoodPositionInfoElem[this.iCount];

				for (int i = 0; i < this.iCount; ++i)
				{
					if( null == this.astFoodPositionInfoElem[i])
					{
						this.astFoodPositionInfoElem[i]= TPool.Get<FoodPositionInfoElem>(FoodPositionInfoElem.CLASS_ID);
					}
				}
			}

            // Slots at or past iCount are left untouched by this loop.
            for (int i = 0; i < this.iCount; ++i)
            {
		        if (null == this.astFoodPositionInfoElem[i])
		        {
                    this.astFoodPositionInfoElem[i]=TPool.Get<FoodPositionInfoElem>(FoodPositionInfoElem.CLASS_ID);
		        }

                iRet = this.astFoodPositionInfoElem[i].unpack(ref srcBuf,cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
		    
            }


            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

		    if(null == buffer || 0 == (buffer.GetLength(0)) || size > buffer.GetLength(0))
		    {
			    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
		    return iRet;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Endian conversion is turned off on srcBuf before reading, which unpack does not do.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // There is no range check on the count here, unlike unpack and pack.
            iRet = srcBuf.readInt32(ref this.iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
		    
			// The loop below always visits 128 slots, so a shorter array is replaced by 128 pooled
			// elements first.
			if(this.astFoodPositionInfoElem.Length < 128)
			{
				this.astFoodPositionInfoElem=new FoodPositionInfoElem[128];

				for (int i = 0; i < 128; ++i)
				{
					if( null == this.astFoodPositionInfoElem[i])
					{
						this.astFoodPositionInfoElem[i]= TPool.Get<FoodPositionInfoElem>(FoodPositionInfoElem.CLASS_ID);
					}
				}
			}
			
            // Reads 128 elements regardless of iCount; with iCount 0, all 128 are still loaded.
            for (int i = 0; i < 128; ++i)
            {
		        if (null == this.astFoodPositionInfoElem[i])
		        {
                    this.astFoodPositionInfoElem[i]=TPool.Get<FoodPositionInfoElem>(FoodPositionInfoElem.CLASS_ID);
		        }

                iRet = this.astFoodPositionInfoElem[i].load(ref srcBuf,cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
		    
            }


            return iRet;
        }



        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref  visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return iRet;
        }

        /// <summary>
        /// The count is printed before its range is checked, so output can contain an invalid count
        /// followed by an error code.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent , separator, "[iCount]", "{0:d}", iCount);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
			    return iRet;
		    }
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (128 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i = 0; i < this.iCount; ++i)
            {
                // Null slots are skipped, so visualize takes nothing from the pool.
                if( null == this.astFoodPositionInfoElem[i])
		        {
					continue;
		        }

			    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astFoodPositionInfoElem]", i, true);
			    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {
				    return iRet;
			    }

                // A negative indent is kept as is; otherwise elements are printed one level deeper
                // than the count.
                if (0 > indent)
                {
                    iRet = astFoodPositionInfoElem[i].visualize(ref destBuf, indent, separator);
                }
                else
                {
                    iRet = astFoodPositionInfoElem[i].visualize(ref destBuf, indent+1, separator);
                }
			    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    {
				    return iRet;
			    }
		    
            }

		    return iRet;
        }

        /// <summary>
        /// Only checks the length and size, then returns the fixed result of the overload below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
		    if(0 == (buffer.GetLength(0)) ||  size > buffer.GetLength(0))
		    {
			    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;

        }

        /// <summary>
        /// No size-info field is defined, so this returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without
        /// reading srcBuf or setting sizeInfo.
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
        /// Releases every non-null slot over the full array length and nulls it, then keeps the
        /// array for the next use; iCount returns to 0.
        /// </summary>
        protected override void onRelease()
        {
            iCount = 0;
            if (null != this.astFoodPositionInfoElem)
            {
                for (int i = 0; i < this.astFoodPositionInfoElem.Length; ++i)
                {
                    if (null != this.astFoodPositionInfoElem[i])
                    {
                        this.astFoodPositionInfoElem[i].release();
                        this.astFoodPositionInfoElem[i] = null;
                    }
                }
            }

        }
        protected override void onUse()
        {
        }

    }
}
