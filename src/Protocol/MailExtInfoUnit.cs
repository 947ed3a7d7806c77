using tsf4g_tdr_csharp;

namespace Protocol
{
    public class MailExtInfoUnit : WTdrObject,IPackable,IUnpackable,tsf4g_csharp_interface 
    {
        public static readonly int CLASS_ID = 54;
        public readonly static uint BASEVERSION = 1;
        public readonly static uint CURRVERSION = 55;
        public uint dwMailExtInfoType;
        public MailExtInfoUnion stMailExtInfoValue;
        public static int usereflection;

        public MailExtInfoUnit()
        {
            if (stMailExtInfoValue == null) stMailExtInfoValue = TPool.Get<MailExtInfoUnion>(MailExtInfoUnion.CLASS_ID);
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType eResult = TdrError.ErrorType.TDR_NO_ERROR;
            dwMailExtInfoType = 0;
            long dwMailExtInfoType_selector_temp = dwMailExtInfoType;
            eResult = stMailExtInfoValue.construct(dwMailExtInfoType_selector_temp);
            if(TdrError.ErrorType.TDR_NO_ERROR != eResult)
            {
                return eResult;
            }
            return eResult;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size,ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

            TdrError.ErrorType eRet = pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == eRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return eRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType eResult = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer==0 ||CURRVERSION<cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            }
        eResult = destBuf.writeUInt32(dwMailExtInfoType);
        if(TdrError.ErrorType.TDR_NO_ERROR != eResult)
        {
            return eResult;
        }
        long dwMailExtInfoType_selector_temp = dwMailExtInfoType;
        eResult = stMailExtInfoValue.pack(dwMailExtInfoType_selector_temp, ref destBuf, cutVer);
        if(TdrError.ErrorType.TDR_NO_ERROR != eResult)
        {
            return eResult;
        }
            return eResult;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size,ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType eRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return eRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType eResult = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer==0 ||CURRVERSION<cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            eResult = srcBuf.readUInt32(ref dwMailExtInfoType);
            if(TdrError.ErrorType.TDR_NO_ERROR != eResult)
            {
                return eResult;
            }
            long dwMailExtInfoType_selector_temp = dwMailExtInfoType;
            eResult = stMailExtInfoValue.unpack(dwMailExtInfoType_selector_temp, ref srcBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != eResult)
            {
                return eResult;
            }
            return eResult;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size,ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType eRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return eRet;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType eResult = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer==0 ||CURRVERSION<cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            eResult = srcBuf.readUInt32(ref dwMailExtInfoType);
            if(TdrError.ErrorType.TDR_NO_ERROR != eResult)
            {
                return eResult;
            }
            long dwMailExtInfoType_selector_temp = dwMailExtInfoType;
            eResult = stMailExtInfoValue.load(dwMailExtInfoType_selector_temp, ref srcBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != eResult)
            {
                return eResult;
            }
            return eResult;
        }
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType eRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return eRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType eResult = TdrError.ErrorType.TDR_NO_ERROR;
        eResult = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMailExtInfoType]", "{0:d}", dwMailExtInfoType);
        if(TdrError.ErrorType.TDR_NO_ERROR != eResult)
        {
            return eResult;
        }
            eResult = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stMailExtInfoValue]", true);
            if(TdrError.ErrorType.TDR_NO_ERROR != eResult)
            {
                return eResult;
            }
        long dwMailExtInfoType_selector_temp = dwMailExtInfoType;
        if(0 > indent )
        {
            eResult = stMailExtInfoValue.visualize(dwMailExtInfoType_selector_temp, ref destBuf, indent, separator);
        }else 
        {
            eResult = stMailExtInfoValue.visualize(dwMailExtInfoType_selector_temp, ref destBuf, indent+1, separator);
        }
        if(TdrError.ErrorType.TDR_NO_ERROR != eResult)
        {
            return eResult;
        }
            return eResult;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType eRet = getSizeInfo(srcBuf, ref sizeInfo);
            return eRet; 
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        //@generated
        protected override void onRelease ()
        {
            dwMailExtInfoType = 0;
            if (stMailExtInfoValue != null)
            {
                stMailExtInfoValue.release();
                stMailExtInfoValue = null;
            }
        }

        //@generated
        protected override void onUse ()
        {
            if (stMailExtInfoValue == null) stMailExtInfoValue = TPool.Get<MailExtInfoUnion>(MailExtInfoUnion.CLASS_ID);
        }

    }
}
