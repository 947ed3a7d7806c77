/*
 * Handles only the BSHead part of a message: pack, unpack, load and visualize each delegate to the
 * single stBSHead child and touch nothing after it. Because BSPkg writes its head before its body,
 * unpacking BSPkg bytes with this type reads only the leading head bytes and leaves the rest
 * unread. In that case usedSize reports how many bytes were consumed. The byte-array overloads
 * validate the array and wrap it in a pooled reader or writer before delegating. The child is
 * fetched from TPool by the constructor and onUse and returned by onRelease.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSPkgUnpackHead : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 200;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Both bounds are 1, so every cutVer becomes 1 here and then again inside BSHead.
        /// </summary>
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Does not call stBSHead.construct; it always reports success.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Rejects a null or empty array or an oversized size. buffer and usedSize change only when
        /// packing the head succeeds.
        /// </summary>
        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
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

            // The output is exactly BSHead's encoding, its one Int32 iMsgId, with no body after
            // it.
            iRet = this.stBSHead.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            
             
            return iRet;
        }

        /// <summary>
        /// usedSize is set even on failure. On success it counts only the head's bytes, which is
        /// the offset where a following body would begin.
        /// </summary>
        public TdrError.ErrorType unpack( ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            
            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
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

            // Reads just the head; any body bytes after it in srcBuf are not consumed.
            iRet = this.stBSHead.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            
             
            return iRet;
        }

        public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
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
            // Calls disableEndian and then does the same head read as unpack; BSHead.load calls
            // disableEndian again on this reader.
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

             iRet = this.stBSHead.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            
             
            return iRet;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();

            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBSHead]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // A negative indent reaches the head unchanged; otherwise the head's fields print one
            // level deeper than the [stBSHead] label.
            if(0 > indent)
            {
                iRet = this.stBSHead.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = this.stBSHead.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
             
            return iRet;
        }

        /// <summary>
        /// Checks length and size, then reaches the reader overload, which always answers
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// This is the only child. It is null after onRelease until onUse fetches another.
        /// </summary>
        public BSHead  stBSHead;

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Returns the head to its pool and nulls the field, so onUse will fetch a new one.
        /// </summary>
        protected override void onRelease()
        {
        
            if (null != stBSHead)
            {
                stBSHead.release();
                stBSHead = null; ;
            }
         }
        protected override void onUse()
        {
         
            if (null == stBSHead)
            {
                stBSHead = TPool.Get<BSHead>(BSHead.CLASS_ID);
            }
        }

                /// <summary>
                /// Fetches the head up front so pack, unpack and load work on a new instance
                /// without a prior onUse call.
                /// </summary>
                public CSPkgUnpackHead()
        {
            if (null == stBSHead)
                {
                    stBSHead = TPool.Get<BSHead>(BSHead.CLASS_ID);
                }
        }
        public static int usereflection ;
    }
    
}
