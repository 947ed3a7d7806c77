/*
 * Holds one Int32, iDummy, as a four-byte body and moves it between the object and bytes through
 * the tsf4g_tdr_csharp buffers. The byte[] overloads validate the array, wrap it in a pooled read
 * or write buffer and call the buffer overload of the same name, which clamps cutVer before
 * touching the field. load matches unpack except that it first calls disableEndian on the read
 * buffer. visualize turns the value into text, and onRelease zeroes it.
 */
using System;

namespace Protocol
{
public class GSSetForceGuideInfoRes : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
   {

        /// <summary>
        /// int is the same type as Int32, so writeInt32 and readInt32 move it as four bytes.
        /// Nothing checks it against a range.
        /// </summary>
        public int iDummy;				/* 0~INT_MAX */

        public static readonly Int32 CLASS_ID = 644;
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        public static int usereflection = 0;

        /// <summary>
        /// Leaves iDummy alone and returns TDR_NO_ERROR, so a constructed object keeps its prior
        /// value.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, Int32 size, ref int usedSize, UInt32 cutVer)
        {
            // A null array, an empty array or a size beyond the array's length is rejected with
            // TDR_ERR_INVALID_BUFFER_PARAMETER before a pooled buffer is requested.
            if (((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            tsf4g_tdr_csharp.TdrWriteBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.pack(ref srcBuf, cutVer);

            // On failure, buffer and usedSize keep the caller's values. On success, usedSize is
            // the number of bytes written, which is 4 for this message.
            if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = srcBuf.getBeginPtr();
                usedSize = srcBuf.getUsedSize();
            }

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // BASEVERSION and CURRVERSION are both 1, so every accepted cutVer ends up as 1. Both
            // 0 and 3, for example, are replaced by CURRVERSION.
            if ((0 == cutVer) || (cutVer > GSSetForceGuideInfoRes.CURRVERSION))
                cutVer = GSSetForceGuideInfoRes.CURRVERSION;

            if (cutVer < GSSetForceGuideInfoRes.BASEVERSION)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = destBuf.writeInt32(this.iDummy);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, Int32 size, ref int usedSize, UInt32 cutVer)
        {
            if (((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            // Assigned even when unpack fails, so check the returned code before using usedSize as
            // a message length.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (cutVer > GSSetForceGuideInfoRes.CURRVERSION))
                cutVer = GSSetForceGuideInfoRes.CURRVERSION;

            if (cutVer < GSSetForceGuideInfoRes.BASEVERSION)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Reads the four bytes that pack writes. A readInt32 error is passed back unchanged.
            ret = srcBuf.readInt32(ref this.iDummy);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, Int32 size, ref int usedSize, UInt32 cutVer)
        {
            if (((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // Applied to the caller's buffer before anything is read; this is the one step unpack
            // does not take.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (cutVer > GSSetForceGuideInfoRes.CURRVERSION))
                cutVer = GSSetForceGuideInfoRes.CURRVERSION;

            if (cutVer < GSSetForceGuideInfoRes.BASEVERSION)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = srcBuf.readInt32(ref this.iDummy);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, Int32 indent, char separator)
        {
            // Built fresh for each call. Its text goes into buffer even if formatting returns an
            // error.
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, Int32 indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // One line labelled [iDummy], with the value in decimal, at the caller's indent and
            // separator.
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", this.iDummy);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, Int32 size, ref UInt32 sizeInfo)
        {
            if (((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            // Answers TDR_ERR_HAVE_NOT_SET_SIZEINFO without looking at srcBuf. The byte[] overload
            // therefore returns either this code or the buffer parameter error.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return GSSetForceGuideInfoRes.CLASS_ID;
        }

        protected override void onRelease()
        {
            // The only release step. onUse leaves the field alone, so it reads 0 until unpack,
            // load or an assignment sets it.
            this.iDummy = 0;

        }

        protected override void onUse()
        {
            
        }


    }
}
