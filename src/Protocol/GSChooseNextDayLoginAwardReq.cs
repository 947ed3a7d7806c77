/*
 * Carries a single Int32, iIdx, as a four-byte message body and converts it to and from bytes
 * through the tsf4g_tdr_csharp buffer types. Each byte[] overload first checks the array, then
 * wraps it in a pooled read or write buffer and delegates to the buffer overload of the same name.
 * That overload clamps cutVer and then reads or writes the field. load takes the same path as
 * unpack but first calls disableEndian on the read buffer. visualize renders the field as text,
 * and onRelease puts it back to 0.
 */
using System;

namespace Protocol
{
public class GSChooseNextDayLoginAwardReq : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
   {

        /// <summary>
        /// pack, unpack and load never check this against a range; any Int32 is written or read as
        /// it is.
        /// </summary>
        public Int32 iIdx;				/**<道具是第几次登陆得到的，从0开始*/   /* 0~2 */

        /// <summary>
        /// Returned by getClassId.
        /// </summary>
        public static readonly Int32 CLASS_ID = 646;
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        public static int usereflection = 0;

        /// <summary>
        /// Sets no field and returns TDR_NO_ERROR, so iIdx keeps whatever value it already held.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, Int32 size, ref int usedSize, UInt32 cutVer)
        {
            // A null or empty array, or a size larger than the array, is refused before a pooled
            // buffer is requested.
            if (((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            tsf4g_tdr_csharp.TdrWriteBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.pack(ref srcBuf, cutVer);

            // buffer and usedSize are assigned only on success; on an error the caller's values
            // stay as they were. Example: packing iIdx = 2 reports usedSize 4, the width of the
            // one Int32 written.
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

            // BASEVERSION and CURRVERSION are both 1, so every accepted cutVer becomes 1. For
            // example, 0 and 5 are both replaced by 1.
            if ((0 == cutVer) || (cutVer > GSChooseNextDayLoginAwardReq.CURRVERSION))
                cutVer = GSChooseNextDayLoginAwardReq.CURRVERSION;

            if (cutVer < GSChooseNextDayLoginAwardReq.BASEVERSION)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = destBuf.writeInt32(this.iIdx);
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
            // usedSize is assigned whether or not the inner unpack succeeded, unlike the pack
            // wrapper, so test the returned code before using it as a length.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (cutVer > GSChooseNextDayLoginAwardReq.CURRVERSION))
                cutVer = GSChooseNextDayLoginAwardReq.CURRVERSION;

            if (cutVer < GSChooseNextDayLoginAwardReq.BASEVERSION)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Reads the same four bytes pack writes. If readInt32 fails, its error is passed back
            // unchanged and iIdx holds whatever the failed read left.
            ret = srcBuf.readInt32(ref this.iIdx);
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
            // This call before the read is the one step that sets load apart from unpack;
            // everything after it matches unpack.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (cutVer > GSChooseNextDayLoginAwardReq.CURRVERSION))
                cutVer = GSChooseNextDayLoginAwardReq.CURRVERSION;

            if (cutVer < GSChooseNextDayLoginAwardReq.BASEVERSION)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = srcBuf.readInt32(ref this.iIdx);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, Int32 indent, char separator)
        {
            // A fresh TdrVisualBuf is created for each call. Its text is assigned to buffer even
            // when the inner visualize returns an error.
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, Int32 indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // Prints one line labelled [iIdx], with the value in decimal, at the caller's indent
            // and separator.
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIdx]", "{0:d}", this.iIdx);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, Int32 size, ref UInt32 sizeInfo)
        {
            if (((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

            // The result here is always the inner overload's answer, unless the array check above
            // fails first.
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            // Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or touching sizeInfo.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return GSChooseNextDayLoginAwardReq.CLASS_ID;
        }

        protected override void onRelease()
        {
            // onRelease resets only this field, and onUse restores nothing. After release, iIdx
            // therefore reads 0 until it is assigned, unpacked or loaded.
            this.iIdx = 0;

        }

        protected override void onUse()
        {
            
        }


    }
}
