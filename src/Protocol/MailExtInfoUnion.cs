using System;
using System.Runtime.InteropServices;
using tsf4g_tdr_csharp;

namespace Protocol
{
    [StructLayoutAttribute(LayoutKind.Explicit)]
    public class MailExtInfoUnion : WTdrObject
    {
        public static readonly int CLASS_ID = 53;
        public readonly static uint BASEVERSION = 1;
        public readonly static uint CURRVERSION = 55;
        [FieldOffsetAttribute(0)] public MailMsgBufferUnit stMsgBuffer;
        [FieldOffsetAttribute(0)] public MailAttachmentUnit stAttachment;
        public static int usereflection;
        public tsf4g_csharp_interface select (long selector)
        {
            if (selector == 1)
            {
                System.Type tmpType = typeof(MailMsgBufferUnit);
                if (stMsgBuffer == null || !tmpType.IsInstanceOfType(stMsgBuffer))
                {
                    if (stMsgBuffer == null) stMsgBuffer = TPool.Get<MailMsgBufferUnit>(MailMsgBufferUnit.CLASS_ID);
                }
                return stMsgBuffer;
            }
            else if (selector == 2)
            {
                System.Type tmpType = typeof(MailAttachmentUnit);
                if (stAttachment == null || !tmpType.IsInstanceOfType(stAttachment))
                {
                    if (stAttachment == null) stAttachment = TPool.Get<MailAttachmentUnit>(MailAttachmentUnit.CLASS_ID);
                }
                return stAttachment;
            }
            return null;
        }

        public TdrError.ErrorType construct (long selector)
        {
            TdrError.ErrorType eResult = TdrError.ErrorType.TDR_NO_ERROR;
            tsf4g_csharp_interface pCurrent = select(selector);
            if (pCurrent != null) return pCurrent.construct();
            return eResult;
        }

        public TdrError.ErrorType pack (long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType eRet = pack(selector, ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == eRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return eRet;
        }

        public TdrError.ErrorType pack (long selector, ref TdrWriteBuf destBuf, uint cutVer)
        {
            if (cutVer==0 ||CURRVERSION<cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (selector == 1)
            {
                if (stMsgBuffer == null) return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
                eRet = stMsgBuffer.pack(ref destBuf, cutVer);
                if(TdrError.ErrorType.TDR_NO_ERROR != eRet)
                {
                    return eRet;
                }
            }
            else if (selector == 2)
            {
                if (stAttachment == null) return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
                eRet = stAttachment.pack(ref destBuf, cutVer);
                if(TdrError.ErrorType.TDR_NO_ERROR != eRet)
                {
                    return eRet;
                }
            }
            return eRet;
        }

        public TdrError.ErrorType unpack (long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType eRet = unpack(selector, ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return eRet;
        }

        public TdrError.ErrorType unpack (long selector, ref TdrReadBuf srcBuf, uint cutVer)
        {
            if (cutVer==0 ||CURRVERSION<cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (selector == 1)
            {
                if (stMsgBuffer == null) stMsgBuffer = TPool.Get<MailMsgBufferUnit>(MailMsgBufferUnit.CLASS_ID);
                eRet = stMsgBuffer.unpack(ref srcBuf, cutVer);
                if(TdrError.ErrorType.TDR_NO_ERROR != eRet)
                {
                    return eRet;
                }
            }
            else if (selector == 2)
            {
                if (stAttachment == null) stAttachment = TPool.Get<MailAttachmentUnit>(MailAttachmentUnit.CLASS_ID);
                eRet = stAttachment.unpack(ref srcBuf, cutVer);
                if(TdrError.ErrorType.TDR_NO_ERROR != eRet)
                {
                    return eRet;
                }
            }
            return eRet;
        }

        public TdrError.ErrorType load (long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType eRet = load(selector, ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return eRet;
        }

        public TdrError.ErrorType load (long selector, ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            if (cutVer==0 ||CURRVERSION<cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType eRet = TdrError.ErrorType.TDR_NO_ERROR;
            tsf4g_csharp_interface pCurrent = select(selector);
            if (pCurrent != null) return pCurrent.load(ref srcBuf, cutVer);
            return eRet;
        }

        public TdrError.ErrorType visualize (long selector, ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType eRet = visualize(selector, ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return eRet;
        }

        public TdrError.ErrorType visualize (long selector, ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType eResult = TdrError.ErrorType.TDR_NO_ERROR;
            tsf4g_csharp_interface pCurrent = select(selector);
            if (pCurrent != null) return  pCurrent.visualize(ref destBuf, indent, separator);
            return eResult;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        //@generated
        protected override void onRelease ()
        {
            if (stMsgBuffer != null)
            {
                stMsgBuffer.release();
                stMsgBuffer = null;
            }
            if (stAttachment != null)
            {
                stAttachment.release();
                stAttachment = null;
            }
        }

        //@generated
        protected override void onUse ()
        {
            if (stMsgBuffer == null) stMsgBuffer = TPool.Get<MailMsgBufferUnit>(MailMsgBufferUnit.CLASS_ID);
            if (stAttachment == null) stAttachment = TPool.Get<MailAttachmentUnit>(MailAttachmentUnit.CLASS_ID);
        }
    }
}
