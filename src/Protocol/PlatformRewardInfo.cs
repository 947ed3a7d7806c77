/*
 * Converts a count-prefixed list of up to ten AttrItem entries to and from TDR byte buffers, and
 * prints it as indented text. Each byte-array overload of pack, unpack, load and getSizeInfo
 * checks the array, takes a pooled write or read buffer, and hands off to its buffer overload. The
 * buffer overloads clamp the cut version, handle iCount, then call the same method on each entry
 * in order. Slots that are null are filled from TPool when they are needed. pack, unpack and
 * visualize use only the first iCount slots, but load always reads ten.
 */
namespace Protocol {
        using System;
        using tsf4g_tdr_csharp;


    
        /// <summary>
        /// The four interfaces are met through the paired array and buffer overloads below, and the
        /// pool lifecycle is met through onRelease and onUse.
        /// </summary>
        public  class PlatformRewardInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
        {
            public static readonly int CLASS_ID = 167;
            public static readonly uint BASEVERSION = 1;
            /// <summary>
            /// The buffer overloads map a cutVer of 0 or above CURRVERSION to 55 and pass it on to
            /// each AttrItem, so nested items see the same version limit.
            /// </summary>
            public static readonly uint CURRVERSION = 55;
    
            /// <summary>
            /// Number of slots in use. pack, unpack and visualize accept it only from 0 to 10,
            /// while load stores whatever value it reads.
            /// </summary>
            public int iCount;
            /// <summary>
            /// The constructor sets ten slots; unpack and load put in a new array when the current
            /// one is too short for what they must read.
            /// </summary>
            public AttrItem[] astRewardInfo;

    
            /// <summary>
            /// Resets the count and constructs each of the ten entries; an empty slot is first
            /// filled from the pool.
            /// </summary>
            public TdrError.ErrorType construct()
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                iCount = 0;
                // Depends on the array having at least ten slots, as the constructor sets it. It
                // stops at the first entry whose construct fails, so later slots are left as they
                // were.
                for (int i=0; i<10; ++i)
                {
                    if (astRewardInfo[i] == null)
                    astRewardInfo[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    ret = astRewardInfo[i].construct();
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
                }
                return ret;
            }
    
            public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
            {
                // size may not be larger than the array; for example, a 64-byte array with size
                // 100 is rejected before any buffer is taken.
                if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                {
                    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }
                TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
                
                TdrError.ErrorType ret = pack(ref destBuf, cutVer);
                
                if(TdrError.ErrorType.TDR_NO_ERROR == ret)
                {
                    // 此时长度可变，所以需要获取 destBuf 中的buffer指针
                    buffer = destBuf.getBeginPtr();
                    // usedSize is written only on success, so after a failure the caller's
                    // variable keeps its earlier value.
                    usedSize = destBuf.getUsedSize();
                }
                
                return ret;
            }
            
            public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                // Example: cutVer 0 or 80 becomes 55, while cutVer 30 stays 30 and is passed to
                // every packed entry.
                if (0 == cutVer || CURRVERSION < cutVer)
                {
                    cutVer = CURRVERSION;
                }
                if (BASEVERSION > cutVer)
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }
                
                // The count is written before it is range-checked, so when the checks below fail,
                // its four bytes are already in destBuf.
                ret = destBuf.writeInt32(iCount);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                
                if (0 > iCount)
                {
                    return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
                }
    
                if (10 < iCount)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                // The array length can differ from ten only if it was replaced, so this check runs
                // after the fixed bound of 10.
                if (astRewardInfo.Length < iCount)
                {
                    return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
                }
    
                // Only slots 0 to iCount-1 are written; for example, iCount 3 gives one int
                // followed by three packed entries. A null slot is filled from the pool first and
                // packed in whatever state it has.
                for (int i = 0; i < iCount; ++i)
                {
                    if (astRewardInfo[i] == null)
                    astRewardInfo[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    ret = (astRewardInfo[i]).pack(ref destBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                }
                
                return ret;
            }
            
            public  TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
            {
                if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                {
                    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }
                TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
                
                TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
                
                // Unlike pack, usedSize is set even when unpack fails, and then shows how many
                // bytes were read before the failure.
                usedSize = srcBuf.getUsedSize();
                
                return ret;
            }
            
            public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (0 == cutVer || CURRVERSION < cutVer)
                {
                    cutVer = CURRVERSION;
                }
                if (BASEVERSION > cutVer)
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }
                
                ret = srcBuf.readInt32(ref iCount);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                
                if (0 > iCount)
                {
                    return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
                }
    
                if (10 < iCount) 
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
    
                // The new array is exactly iCount long, and every slot gets a pooled entry at
                // once. Otherwise the current array is kept.
                if (astRewardInfo.Length <iCount)
                {
                    astRewardInfo = new AttrItem[iCount];
                    for (int i = 0; i < iCount; ++i)
                    {
                        if (astRewardInfo[i] == null)
                        astRewardInfo[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
    
                // Slots at index iCount and above are not read and keep their earlier contents.
                for (int i = 0; i < iCount; ++i)
                {
                    if (astRewardInfo[i] == null)
                    astRewardInfo[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    ret = (astRewardInfo[i]).unpack(ref srcBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                }
                return ret;
            }
        
            /*load函数, 网络序转换为主机序*/
            public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
            {
                if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                {
                    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }
                TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
                
                TdrError.ErrorType ret = load(ref srcBuf, cutVer);
                
                usedSize = srcBuf.getUsedSize();
                
                return ret;
            }
            
            
            public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
            {
                /*关掉大小端处理*/
                srcBuf.disableEndian();

                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (0 == cutVer || CURRVERSION < cutVer)
                {
                    cutVer = CURRVERSION;
                }
                if (BASEVERSION > cutVer)
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }
                
                // Unlike unpack, no range check follows, so a negative or large count is kept as
                // it is and does not change how much is read.
                ret = srcBuf.readInt32(ref iCount);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }

                    // The stored layout always holds ten entries, so the array is grown to ten if
                    // it is shorter, whatever the count is.
                    if (astRewardInfo.Length < 10)
                {
                    astRewardInfo = new AttrItem[10];
                    for (int i = 0; i < 10; ++i)
                    {
                        if (astRewardInfo[i] == null)
                        astRewardInfo[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
                // Reads all ten entries in order and stops at the first failing load, leaving
                // later slots as they were.
                for (int i = 0; i < 10; ++i)
                {
                    if (astRewardInfo[i] == null)
                    astRewardInfo[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    ret = (astRewardInfo[i]).load(ref srcBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                }
                return ret;
            }
                      
            public  TdrError.ErrorType visualize(ref String buffer, int indent, Char separator)
            {
                TdrVisualBuf destBuf = new TdrVisualBuf();
                
                TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
                
                // The text is handed back even after a failure, so the caller gets the output
                // printed up to that point.
                buffer = destBuf.getVisualBuf();
                
                return ret;
            }
            
            public  TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, Char separator)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                // The count is printed before it is validated, so an out-of-range count shows in
                // the text just before the error is returned.
                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }

                if (0 > iCount)
                {
                    return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
                }
    
                if (10 < iCount)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                         
                // Null slots are skipped without output, so fewer entries than iCount may be
                // listed, each with its array index as the label.
                for (int i = 0; i < iCount; i++)
                {
                    if (astRewardInfo[i] == null)
                    {
                        continue;
                    }
                    ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astRewardInfo]", i, true);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                 
                    // A negative indent is passed to entries unchanged, while a non-negative one
                    // grows by one for each nesting level; for example, indent 2 prints entries at
                    // 3.
                    if (0 > indent)
                    {
                        ret = (astRewardInfo[i]).visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        ret = (astRewardInfo[i]).visualize(ref destBuf, indent + 1, separator);
                    }
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                }
                return ret;
            }
            
            public  TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref UInt32 sizeInfo)
            {
                // Takes a pooled read buffer over the array and hands off to the buffer overload,
                // which does not read from it.
                if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                {
                    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }
                TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
                
                TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
                
                return ret;
            }
            
            /// <summary>
            /// sizeInfo is never written, and this error is always returned, because the length
            /// comes from iCount and not from a size field.
            /// </summary>
            public  TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
            {
                /*此结构不按照sizeinfo方式，而是按照count方式进行变长*/
                return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
            }
        /// <summary>
        /// Returns 167, this type's id, as passed to TPool.Get by types that hold it.
        /// </summary>
        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Only the ten empty slots are made here; entries are added later by construct, pack,
        /// unpack or load.
        /// </summary>
        public PlatformRewardInfo()
        {
            astRewardInfo = new AttrItem[10];
        }

        /// <summary>
        /// Puts the object back to its empty state for reuse: iCount becomes 0, and every non-null
        /// entry is released and its slot cleared, so later calls fetch fresh entries from the
        /// pool. The array itself is kept.
        /// </summary>
        protected override void onRelease()
        {
            iCount = 0;

            if (astRewardInfo != null)
            {
                for (int i = 0; i < astRewardInfo.Length; i++)
                {
                    if (astRewardInfo[i] != null)
                    {
                        astRewardInfo[i].release();
                        astRewardInfo[i] = null;
                    }
                }
            }
        }

        protected override void onUse()
        {
        }





        public static int usereflection;
    }
}
