/*
 * Encodes and decodes a whole message as a BSHead followed by a ProtocolBody whose layout is
 * picked by the head's iMsgId. Each operation walks the two children in that order and stops at
 * the first error. It passes iMsgId, widened to Int64, as the selector to every ProtocolBody call,
 * so the head must be set or read before the body is touched. The byte-array overloads check the
 * array, wrap it in a pooled reader or writer, and delegate. Both children come from TPool in the
 * constructor and in onUse, and onRelease returns them and clears the fields.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class BSPkg : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 199;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// cutVer is clamped into 1..71 and the clamped value goes to both children, which clamp it
        /// again to their own bounds (BSHead turns 71 into 1).
        /// </summary>
        public static readonly uint CURRVERSION = 71;
        /// <summary>
        /// The head is constructed first because its iMsgId, whatever it currently holds, is the
        /// selector used to construct ProtocolBody.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
     
                iRet = stBSHead.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                    

                // The head's id, widened to Int64, is the selector; for example, iMsgId 1001
                // becomes selector 1001 for the body.
                Int64 iProtoID = stBSHead.iMsgId;
            
                iRet = stProtocolBody.construct(iProtoID);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                    
        
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// On any failure, including a body error after the head bytes were already written, buffer
        /// and usedSize stay unchanged, and the partly written bytes are not reported.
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

            // Example: cutVer 0 or 200 becomes 71; cutVer 30 stays 30 and is passed on unchanged
            // to both children.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Head bytes come before body bytes; unpack and load depend on this order to read
            // iMsgId before they decode the body.
            iRet = this.stBSHead.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            
             
            // The selector is taken from the same head just written, so the id on the wire always
            // matches the variant used to encode the body.
            Int64 iProtoID = this.stBSHead.iMsgId;
            
            iRet = this.stProtocolBody.pack(iProtoID, ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            
             
            return iRet;
        }

        public TdrError.ErrorType unpack( ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            
            // usedSize is set even on failure, giving the bytes consumed up to the point of the
            // error.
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

            // Reading the head first fills stBSHead.iMsgId, which the body step needs; swapping
            // the two calls would decode the body with the previous id.
            iRet = this.stBSHead.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            
             
            Int64 iProtoID = this.stBSHead.iMsgId;

            
            iRet = this.stProtocolBody.unpack(iProtoID, ref srcBuf, cutVer);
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
            // disableEndian is applied once to the shared reader before either child loads;
            // BSHead.load calls it again on the same reader.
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

            
             
            Int64 iProtoID = this.stBSHead.iMsgId;

            
             iRet = this.stProtocolBody.load(iProtoID, ref srcBuf, cutVer);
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
            // A negative indent is passed down unchanged; zero or more adds one level for nested
            // fields. For example, with indent 0 the labels print at 0 and the head's fields at 1.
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
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stProtocolBody]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
             
            // This is the same selector pack and unpack use, so the printout follows the body
            // variant that matches iMsgId.
            Int64 iProtoID = this.stBSHead.iMsgId;
            
            if(0 > indent)
            {
                iRet = this.stProtocolBody.visualize(iProtoID, ref destBuf, indent, separator);
            }
            else
            {
                iRet = this.stProtocolBody.visualize(iProtoID, ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
             
            return iRet;
        }

        /// <summary>
        /// Checks length and size, then delegates; the reader overload below always returns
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
        /// Filled from TPool by the constructor and by onUse, and set to null by onRelease; every
        /// method here dereferences it without a null check.
        /// </summary>
        public BSHead  stBSHead;
        public ProtocolBody  stProtocolBody;

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Returns each child to its pool and nulls the field, so onUse knows to fetch a new one.
        /// The null checks let this run even when a field is already empty.
        /// </summary>
        protected override void onRelease()
        {
        
            if (null != stBSHead)
            {
                stBSHead.release();
                stBSHead = null; ;
            }
            if (null != stProtocolBody)
            {
                stProtocolBody.release();
                stProtocolBody = null; ;
            }
         }
        /// <summary>
        /// Refills only the fields that are null, such as after onRelease cleared both; any child
        /// still present is kept.
        /// </summary>
        protected override void onUse()
        {
         
            if (null == stBSHead)
            {
                stBSHead = TPool.Get<BSHead>(BSHead.CLASS_ID);
            }
            if (null == stProtocolBody)
            {
                stProtocolBody = TPool.Get<ProtocolBody>(ProtocolBody.CLASS_ID);
            }
        }

                /// <summary>
                /// Does the same fetches as onUse, so a newly built instance has both children
                /// before the first construct, pack or unpack call.
                /// </summary>
                public BSPkg()
        {
            if (null == stBSHead)
                {
                    stBSHead = TPool.Get<BSHead>(BSHead.CLASS_ID);
                }
            if (null == stProtocolBody)
                {
                    stProtocolBody = TPool.Get<ProtocolBody>(ProtocolBody.CLASS_ID);
                }
        }
        public static int usereflection ;
    }
    
}
