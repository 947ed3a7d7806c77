/*
 * Serializes one food-generation record of three numeric fields (fEnergy, iRadius, iRatio) to and
 * from TDR buffers and renders it as text. Each byte-array entry point checks the array, wraps it
 * in a pooled read or write buffer and passes it to the buffer-based overload. That overload
 * handles the fields in one fixed order and returns at the first failing call. The load path reads
 * in the same order as unpack but first calls disableEndian on the source buffer. onRelease zeroes
 * the fields so a reused pooled instance starts without earlier values.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    public class FoodGenerate : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Returned by getClassId. FoodGenerateConf passes it to TPool.Get when it needs a fresh
        /// element of this type.
        /// </summary>
        public static readonly int CLASS_ID = 117;
        /// <summary>
        /// BASEVERSION and CURRVERSION are both 1. After clamping, cutVer is therefore always 1,
        /// and the too-small branches below cannot trigger with these values.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        public float fEnergy;
        public Int32 iRadius;
        public Int32 iRatio;
        public static int usereflection = 0;
        public FoodGenerate()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            return _ret;
        }

        /// <summary>
        /// Rejects a null or empty array, and a size larger than the array, such as a 64-byte array
        /// with size 100. Success is tested by comparing the result with zero. Only then are buffer
        /// and usedSize updated, with buffer replaced by what getBeginPtr returns; on failure both
        /// keep their old values.
        /// </summary>
        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType _ret = this.pack(ref destBuf, cutVer);
            if (_ret == 0)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return _ret;
        }

        /// <summary>
        /// Writes fEnergy, iRadius and iRatio in that order. unpack and load read the same order,
        /// so reordering these writes breaks both.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, is clamped: 0 becomes 1 and 5 becomes 1.
            // This lets callers pass 0 to mean the current version.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = destBuf.writeFloat(this.fEnergy);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeInt32(this.iRadius);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeInt32(this.iRatio);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }

        /// <summary>
        /// Unlike pack, usedSize is assigned even when unpacking fails, so it reports what
        /// getUsedSize holds at the point of failure.
        /// </summary>
        public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType _ret = this.unpack(ref destBuf, cutVer);
            usedSize = destBuf.getUsedSize();
            return _ret;
        }

        /// <summary>
        /// Reads straight into this object's fields. If a later read fails, fields read before it
        /// keep their new values and the rest keep their old ones.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = srcBuf.readFloat(ref this.fEnergy);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readInt32(ref this.iRadius);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readInt32(ref this.iRatio);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }

        public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType _ret = this.load(ref destBuf, cutVer);
            usedSize = destBuf.getUsedSize();
            return _ret;
        }

        /// <summary>
        /// disableEndian is called before the version check and before any read, so the buffer's
        /// setting changes even if load returns early.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = srcBuf.readFloat(ref this.fEnergy);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readInt32(ref this.iRadius);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readInt32(ref this.iRatio);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }

        /// <summary>
        /// Builds a new TdrVisualBuf on each call and hands back its text even when a field fails
        /// to print, so buffer may hold a partial dump.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType _ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return _ret;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            // fEnergy is printed with the general "g" format, while the two integers use "d".
            _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fEnergy]", "{0:g}", fEnergy);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRadius]", "{0:d}", iRadius);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRatio]", "{0:d}", iRatio);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }

        /// <summary>
        /// Checks only size against the array length before delegating. The buffer overload below
        /// always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            if ((size > buffer.GetLength(0)) || (0 == buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType _ret = this.getSizeInfo(destBuf, ref sizeInfo);
            return _ret;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Resets every field to zero, so an instance used again later carries no earlier values.
        /// </summary>
        protected override void onRelease()
        {
            this.fEnergy = 0f;
            this.iRadius = 0;
            this.iRatio = 0;
        }

        protected override void onUse()
        {
        }

    }
}
