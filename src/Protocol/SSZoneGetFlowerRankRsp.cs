/*
 * Serializes and deserializes, through TDR buffers, a message made of a nested
 * GSFlowerRankInfoNotify record followed by a 64-bit id. The byte-array overloads of pack, unpack
 * and load check the array, get a read or write buffer from TPool and hand off to the buffer
 * overloads. Those overloads clamp the cut version, process the nested record first and the id
 * second, and stop at the first error. The nested record is taken from TPool in the constructor
 * and in onUse, and onRelease gives it back and clears the reference. visualize writes a labeled
 * text dump, indenting the nested record one level deeper than its label.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class SSZoneGetFlowerRankRsp : WTdrObject,IPackable,IUnpackable,tsf4g_csharp_interface
    {
        /// <summary>
        /// Filling the nested record here lets pack, unpack and load call into it without a null
        /// check.
        /// </summary>
        public SSZoneGetFlowerRankRsp() { if (null == stGSFlowerRankInfoNotify) { stGSFlowerRankInfoNotify = TPool.Get<GSFlowerRankInfoNotify>(GSFlowerRankInfoNotify.CLASS_ID); } }
        /// <summary>
        /// getClassId returns this value.
        /// </summary>
        public static readonly int CLASS_ID = 553;
        public GSFlowerRankInfoNotify stGSFlowerRankInfoNotify;
        public ulong ullUinTo;
        /// <summary>
        /// Both version bounds are 1, so after the clamp in pack, unpack and load every cutVer ends
        /// up as 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Rejects a null or empty array, or a size larger than the array; buffer and usedSize are
        /// only updated when packing succeeds.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size,ref int usedSize, uint cutVer )
        {
            if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
            {
                  return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf writeBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType error = pack(ref writeBuf,cutVer);
            if (error == TdrError.ErrorType.TDR_NO_ERROR)
            {
                 buffer = writeBuf.getBeginPtr();
                 usedSize = writeBuf.getUsedSize(); 
            }   
            return error;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            /*check cut version */
            if( 0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if ( BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // Field order is the wire order: the nested record first, then 8 bytes of id. unpack
            // and load read in the same order.
            ret = stGSFlowerRankInfoNotify.pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt64(ullUinTo);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// usedSize is set even when unpacking fails, so it reports how far reading got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size,ref int usedSize, uint cutVer )
        {
            if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
            {
                  return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType error = unpack(ref readBuf,cutVer);
            usedSize = readBuf.getUsedSize();
            return error;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            /*check cut version */
            if( 0 == cutVer || CURRVERSION < cutVer )
            {
                cutVer = CURRVERSION;
            }
            if ( BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = stGSFlowerRankInfoNotify.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt64(ref ullUinTo);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer )
        {
            if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
            {
                  return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
                TdrReadBuf readBuf =  TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType error = load(ref readBuf,cutVer);
                usedSize = readBuf.getUsedSize();
                return error;
        }
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer )
        {
            // load turns off endian handling on the read buffer before reading, which unpack does
            // not do. The same buffer is then passed to the nested record's load.
            srcBuf.disableEndian();
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            /*check cut version */
            if( 0 == cutVer || CURRVERSION < cutVer )
            {
                cutVer = CURRVERSION;
            }
            if ( BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = stGSFlowerRankInfoNotify.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt64(ref ullUinTo);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }
        public TdrError.ErrorType visualize(ref string buffer,int indent, char separator)
        {
            TdrVisualBuf visualBuf =  new TdrVisualBuf();
            TdrError.ErrorType error = visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return error;
        }
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            ret = TdrBufUtil.printVariable( ref destBuf, indent,  separator, "[stGSFlowerRankInfoNotify]" , true);   
            if( ret != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return ret;
            }
            
            // A negative indent is passed through unchanged; otherwise the nested record is
            // printed one level deeper than its label.
            if (0 > indent)
            {
                ret = stGSFlowerRankInfoNotify.visualize(ref destBuf ,indent,separator);
            }
            else
            {
                ret = stGSFlowerRankInfoNotify.visualize(ref destBuf ,indent + 1,separator);
            }
            if( ret != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable( ref destBuf, indent,  separator, "[ullUinTo]" , "{0:d}" ,  ullUinTo);   
            if( ret != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// Checks the array and then defers to the buffer overload, which never yields a size.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size,ref uint sizeInfo)
        {
            if( 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
            {
                  return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType error = getSizeInfo(readBuf,ref sizeInfo);
            return error;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // Every call returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo untouched.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        public override int getClassId()
        {
            return CLASS_ID;
        }
        protected override void onRelease()
        {
            // Returns the nested record to its pool and drops the reference; onUse gets a fresh
            // one before the object is reused.
            if (stGSFlowerRankInfoNotify != null)
            {
        stGSFlowerRankInfoNotify.release();
                stGSFlowerRankInfoNotify = null;
            }
            ullUinTo = 0;
        }
        protected override void onUse()
        {
            if (null == stGSFlowerRankInfoNotify) { stGSFlowerRankInfoNotify = TPool.Get<GSFlowerRankInfoNotify>(GSFlowerRankInfoNotify.CLASS_ID); }
        }
        public static int usereflection = 0;
    }
}
