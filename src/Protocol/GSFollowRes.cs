/*
 * Carries a follow response made of a 32-bit result code, a 64-bit id, a one-byte field and a
 * nested FollowElement, and converts it to and from byte buffers. The byte-array overloads of
 * pack, unpack and load check the array, borrow a pooled TdrWriteBuf or TdrReadBuf from TPool, and
 * pass it to the buffer overloads. Those overloads write or read the four fields in one fixed
 * order and give the nested element the same cut version. load differs from unpack only in calling
 * disableEndian first. The nested element comes from TPool in the constructor and in onUse and is
 * given back in onRelease, so stElement is null between onRelease and the next onUse.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
     public  class GSFollowRes: WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface  
     {
        public int iResult;
        public UInt64  ullUid;
        public SByte  chIsFollow;
        /// <summary>
        /// Nested record, packed after the three scalar fields. This object owns it: it is taken
        /// from TPool and released again in onRelease.
        /// </summary>
        public  FollowElement  stElement;
        public readonly static int CLASS_ID = 395;
        /// <summary>
        /// Together with CURRVERSION this sets the accepted cut versions. A requested cutVer of 0,
        /// or one above 55, is treated as 55, and one below 1 is rejected with
        /// TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public readonly static uint BASEVERSION = 1;
        public readonly static uint CURRVERSION = 55;
        public static int usereflection;

        /// <summary>
        /// stElement has no initializer, so it is always null here and each new instance fetches
        /// its own pooled FollowElement.
        /// </summary>
        public GSFollowRes() {
          if(stElement == null)
          {
             this.stElement = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
          }
        }

        /// <summary>
        /// Zeroes the three scalars and then resets the nested element, returning that element's
        /// error if the reset fails.
        /// </summary>
        public TdrError.ErrorType construct()
        {
             TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            iResult = 0;
            ullUid = 0;
            chIsFollow = 0;
            ret = stElement.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }
          
            return ret;
        }

        /// <summary>
        /// Rejects a null or empty array, or a size larger than the array, before wrapping it.
        /// buffer and usedSize are written back only when packing succeeds.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize,uint cutVer)
        {
             if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
             {
                  return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
             }

             TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

             TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

             ret = this.pack(ref destBuf,cutVer);

             if (ret == TdrError.ErrorType.TDR_NO_ERROR) 
             {
                 buffer= destBuf.getBeginPtr();
                 usedSize = destBuf.getUsedSize();
             }

             return ret;
        }
        /// <summary>
        /// Writes iResult, ullUid, chIsFollow and then stElement. The first failing write stops
        /// packing, and the bytes already written stay in the buffer. For example, a cutVer of 0
        /// becomes 55 before it is passed to stElement.pack.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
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

 
            ret  = destBuf.writeInt32(iResult);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret  = destBuf.writeUInt64(ullUid);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret  = destBuf.writeInt8(chIsFollow);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = stElement.pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                 return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// usedSize is read back from the buffer even when unpacking fails.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize,uint cutVer)
        {
             if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
             { 
                  return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
             } 

             TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

             TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

             ret = this.unpack(ref srcBuf, cutVer);

             usedSize = srcBuf.getUsedSize();
   
             return ret;
        }

        /// <summary>
        /// Reads in the same order pack writes. On a failure, the fields read before it keep their
        /// new values and the later ones keep their old ones.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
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

 
            ret = srcBuf.readInt32(ref iResult);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt64(ref ullUid);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt8(ref chIsFollow);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = stElement.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                 return ret;
            }
 
            return ret;
        }

        public  TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
             if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
             { 
                  return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
             } 

             TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

             TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

             ret = this.load(ref srcBuf,cutVer);

             usedSize = srcBuf.getUsedSize();

             return ret;
        }

        /// <summary>
        /// disableEndian is called on the source buffer before any field is read. After that, the
        /// fields are read as in unpack, and the nested element is read with load rather than
        /// unpack.
        /// </summary>
        public  TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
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

 
            ret = srcBuf.readInt32(ref iResult);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt64(ref ullUid);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt8(ref chIsFollow);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = stElement.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                 return ret;
            }
            
            return ret;
        }

        public  TdrError.ErrorType visualize(ref String buffer, int indent, char separator)
        {
           TdrVisualBuf destBuf = new TdrVisualBuf();

            TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();

            return ret;
        }

        /// <summary>
        /// Prints each scalar with printVariable, with chIsFollow as two hex digits. It then prints
        /// a header entry for stElement followed by the element's own output one indent level
        /// deeper. A negative indent is passed on unchanged.
        /// </summary>
        public  TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
             TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iResult]", "{0:d}", iResult);
            if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]", "{0:d}", ullUid);
            if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chIsFollow]", "0x{0:x2}", chIsFollow);
            if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stElement]", true);
            if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if(0 > indent)
            {
               ret = stElement.visualize(ref destBuf,indent,separator);
            }
             else
            {
                ret = stElement.visualize(ref destBuf,indent+1,separator);
            }

            if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
            return ret;
        }
        /// <summary>
        /// Checks the array length and wraps it in a pooled read buffer. The overload below always
        /// answers TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never set.
        /// </summary>
        public  TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
            { 
                  return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
             } 

             TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

             TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);

             return ret;
        }

        public  TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf ,ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

       public override int getClassId()
       {
           return CLASS_ID; 
       }

       /// <summary>
       /// Zeroes the scalars, then releases the nested element and clears the reference so that
       /// this object no longer holds it.
       /// </summary>
       protected override void onRelease() {
       {
            iResult = 0;
            ullUid = 0;
            chIsFollow = 0;


        }
            if(stElement != null)
            {
                stElement.release();
                stElement = null;
            }
        }

        /// <summary>
        /// Fetches a new pooled FollowElement when stElement is null, as it is after onRelease.
        /// </summary>
        protected override void onUse() {
        {
        }
        
        if(stElement == null)
        {
            stElement = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
        }
        }
     } // public  class GSFollowRes 
} // namespace Protocol
