/*
 * Carries a request built from a 64-bit time, a 32-bit count, two one-byte fields, a 64-bit id and
 * two more one-byte fields, and converts it to and from byte buffers. The byte-array overloads
 * check the array, borrow a pooled buffer from TPool and pass it to the buffer overloads. Those
 * overloads handle the seven fields in one fixed order and stop at the first error. load behaves
 * like unpack after calling disableEndian on the source buffer. The type has no nested records, so
 * construct and onUse do nothing and onRelease only zeroes the fields.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
     public  class GSGetFollowByTimeDescReq: WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface  
     {
        public Int64  llTime;
        public int iCount;
        public SByte  chOnlyFo;
        public SByte  chWatch;
        public UInt64  ullUin;
        public SByte  chOnlyOl;
        public SByte  chMix;
        public readonly static int CLASS_ID = 396;
        /// <summary>
        /// BASEVERSION and CURRVERSION are both 1, so every cutVer ends up as 1. A cutVer of 0
        /// becomes 1, 7 becomes 1, and 1 stays 1, which means TDR_ERR_CUTVER_TOO_SMALL can never be
        /// returned here.
        /// </summary>
        public readonly static uint BASEVERSION = 1;
        public readonly static uint CURRVERSION = 1;
        public static int usereflection;

        /// <summary>
        /// No field needs allocation, and every field starts at zero.
        /// </summary>
        public GSGetFollowByTimeDescReq() {
        }

        /// <summary>
        /// Leaves every field as it is and always reports TDR_NO_ERROR. By contrast, onRelease
        /// zeroes the fields.
        /// </summary>
        public TdrError.ErrorType construct()
        {
             TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

          
            return ret;
        }

        /// <summary>
        /// Fails with TDR_ERR_INVALID_BUFFER_PARAMETER on a null or empty array, or when size
        /// exceeds the array length. buffer and usedSize are overwritten only after a successful
        /// pack.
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
        /// Field layout is llTime (8 bytes), iCount (4), chOnlyFo and chWatch (1 each), ullUin (8),
        /// then chOnlyOl and chMix (1 each). That makes 24 bytes in all if each writer emits
        /// exactly its type's width.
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

 
            // A failed write returns at once, and the bytes already written stay in the buffer.
            ret  = destBuf.writeInt64(llTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret  = destBuf.writeInt32(iCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret  = destBuf.writeInt8(chOnlyFo);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret  = destBuf.writeInt8(chWatch);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret  = destBuf.writeUInt64(ullUin);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret  = destBuf.writeInt8(chOnlyOl);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret  = destBuf.writeInt8(chMix);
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
        /// Must read the fields in exactly the order pack writes them, or every later value shifts.
        /// For example, reading iCount before llTime would fill iCount from the first four bytes of
        /// llTime.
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

 
            ret = srcBuf.readInt64(ref llTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref iCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt8(ref chOnlyFo);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt8(ref chWatch);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt64(ref ullUin);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt8(ref chOnlyOl);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt8(ref chMix);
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
        /// Differs from unpack only in switching off endian handling on the source buffer before
        /// reading the same seven fields in the same order.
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

 
            ret = srcBuf.readInt64(ref llTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref iCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt8(ref chOnlyFo);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt8(ref chWatch);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readUInt64(ref ullUin);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt8(ref chOnlyOl);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            ret = srcBuf.readInt8(ref chMix);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Builds the text in a fresh TdrVisualBuf and copies it to buffer even when printing
        /// stopped early with an error.
        /// </summary>
        public  TdrError.ErrorType visualize(ref String buffer, int indent, char separator)
        {
           TdrVisualBuf destBuf = new TdrVisualBuf();

            TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();

            return ret;
        }

        /// <summary>
        /// Prints llTime, iCount and ullUin in decimal and each one-byte field as two hex digits.
        /// For example, chOnlyFo = -1 appears as 0xff and chMix = 1 as 0x01. The first print error
        /// ends the output.
        /// </summary>
        public  TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
             TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llTime]", "{0:d}", llTime);
            if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
            if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chOnlyFo]", "0x{0:x2}", chOnlyFo);
            if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chWatch]", "0x{0:x2}", chWatch);
            if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", ullUin);
            if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chOnlyOl]", "0x{0:x2}", chOnlyOl);
            if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chMix]", "0x{0:x2}", chMix);
            if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Leads to the overload below, which always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without
        /// touching sizeInfo.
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
       /// Zeroes all seven fields so a pooled instance does not carry old values into its next use.
       /// </summary>
       protected override void onRelease() {
       {
            llTime = 0;
            iCount = 0;
            chOnlyFo = 0;
            chWatch = 0;
            ullUin = 0;
            chOnlyOl = 0;
            chMix = 0;


        }
        
        }

        /// <summary>
        /// Has nothing to reacquire, since this type holds no pooled children.
        /// </summary>
        protected override void onUse() {
        {
        }
        
        }
     } // public  class GSGetFollowByTimeDescReq 
} // namespace Protocol
