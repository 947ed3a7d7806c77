/*
 * Serializes a record of four 32-bit integers (iWorld, iZone, iFunction, iInstance) to and from
 * TDR buffers, and renders it as text. Each byte-array entry point checks the array and wraps it
 * in a buffer from TPool. It then calls the buffer overload, which clamps cutVer and moves the
 * four fields in one fixed order, stopping at the first error code. pack and unpack share that
 * order, so a packed record unpacks into equal fields; load reads the same order after calling
 * disableEndian on the buffer.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class AppBusInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// The four fields travel in declaration order in pack, unpack and load alike, so
        /// reordering them changes the wire layout for all three.
        /// </summary>
        public Int32 iWorld;
        public Int32 iZone;
        public Int32 iFunction;
        public Int32 iInstance;
        public AppBusInfo()
        {
        }
        /// <summary>
        /// Returned by getClassId; the three classes here use 109, 110 and 111.
        /// </summary>
        public static readonly Int32 CLASS_ID = 111;
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        /// <summary>
        /// Does no work and touches no field; it always reports TDR_NO_ERROR.
        /// </summary>
        public  TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Byte-array entry point. A null or empty array, or a size larger than the array, is
        /// rejected before anything is written, leaving buffer and usedSize as passed in.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf descBuf = TPool.TdrWriteBufGet(ref buffer, size);

            TdrError.ErrorType errCode = pack(ref descBuf,cutVer);
            // buffer and usedSize change only on success, so after a failed pack the caller still
            // holds its original array and usedSize.
            if (TdrError.ErrorType.TDR_NO_ERROR == errCode)
            {
                buffer = descBuf.getBeginPtr();
                usedSize = descBuf.getUsedSize();
            }
            return errCode;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, is clamped to CURRVERSION. With CURRVERSION
            // at 1, a caller passing 0 or 7 packs version 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Each write's error is returned at once. A failure on iZone leaves iWorld written and
            // iFunction and iInstance not written.
            ret = destBuf.writeInt32(iWorld);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iZone);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iFunction);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iInstance);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcbuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType  errCode= unpack(ref srcbuf,cutVer);
            // Unlike pack, usedSize is set from the read buffer even when unpacking fails.
            usedSize = srcbuf.getUsedSize();
            return errCode;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Reads into the fields directly. On a read error, the fields already read keep their
            // new values and the rest keep their old ones.
            ret = srcBuf.readInt32(ref iWorld);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iZone);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iFunction);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iInstance);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }

        public TdrError.ErrorType load(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcbuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType  errCode= load(ref srcbuf,cutVer);
            usedSize = srcbuf.getUsedSize();
            return errCode;
        }
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // This disableEndian call is the only difference from unpack; the reads that follow
            // are identical.
            srcBuf.disableEndian();
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt32(ref iWorld);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iZone);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iFunction);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iInstance);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }

        public TdrError.ErrorType visualize(ref String buffer, Int32 indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();

            TdrError.ErrorType ret = visualize(ref visualBuf,indent,separator);
            // The text is assigned to buffer even when an error stopped the listing part way.
            buffer = visualBuf.getVisualBuf();
            return ret;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, Int32 indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Each field is printed with its bracketed name in decimal format, and the first
            // failing print ends the listing.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWorld]", "{0:d}", iWorld);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iZone]", "{0:d}", iZone);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFunction]", "{0:d}", iFunction);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iInstance]", "{0:d}", iInstance);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// For a valid buffer this ends in TDR_ERR_HAVE_NOT_SET_SIZEINFO from the other overload,
        /// so sizeInfo is never written.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, Int32 size, ref UInt32 sizeInfo)
        {

            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType result = getSizeInfo(srcBuf,ref sizeInfo);
            return result;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        public static int usereflection = 0;


        public override Int32 getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Zeroes all four fields, the same state a newly constructed instance starts with.
        /// </summary>
        protected override void onRelease()
        {
            iWorld = 0;
            iZone = 0;
            iFunction = 0;
            iInstance = 0;
        }

        protected override void onUse()
        {
 
        }
    }

}
