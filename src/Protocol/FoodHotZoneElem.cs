/*
 * Serializes a two-integer record, iHotZoneBuff followed by iReviveHotZoneBuff, to and from TDR
 * buffers and prints it as text. The byte-array overloads of pack, unpack and load check the
 * array, take a pooled buffer over it and delegate to the buffer-based overloads. Those overloads
 * clamp cutVer, then handle the two fields in order and return the first error. load differs from
 * unpack only by calling disableEndian on the source buffer first. onRelease zeroes both fields so
 * a reused instance starts clean.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    public class FoodHotZoneElem : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Identifies this type through getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 119;
        /// <summary>
        /// Both versions are 1. A cutVer of 0 or above 1 is clamped to 1, and 1 passes the
        /// BASEVERSION check, so TDR_ERR_CUTVER_TOO_SMALL cannot be returned.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        public Int32 iHotZoneBuff;
        public Int32 iReviveHotZoneBuff;
        public static int usereflection = 0;
        public FoodHotZoneElem()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            return _ret;
        }

        /// <summary>
        /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for a null or zero-length array, or when size
        /// exceeds its length. buffer and usedSize change only when packing succeeds.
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

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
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
            // This write order must match the read order in unpack and load.
            _ret = destBuf.writeInt32(this.iHotZoneBuff);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeInt32(this.iReviveHotZoneBuff);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }

        /// <summary>
        /// usedSize is updated whether or not unpacking succeeds.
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
            // If this read succeeds and the next one fails, iHotZoneBuff already holds the new
            // value while iReviveHotZoneBuff keeps its old one.
            _ret = srcBuf.readInt32(ref this.iHotZoneBuff);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readInt32(ref this.iReviveHotZoneBuff);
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

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // Called before the version check, so the buffer's setting changes even when load
            // returns early.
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
            _ret = srcBuf.readInt32(ref this.iHotZoneBuff);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readInt32(ref this.iReviveHotZoneBuff);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }

        /// <summary>
        /// The string comes from a new TdrVisualBuf and is assigned even when printing fails
        /// partway.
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
            _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHotZoneBuff]", "{0:d}", iHotZoneBuff);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReviveHotZoneBuff]", "{0:d}", iReviveHotZoneBuff);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }

        /// <summary>
        /// Only size and the array length are checked before delegating; the delegated overload
        /// always answers TDR_ERR_HAVE_NOT_SET_SIZEINFO.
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
        /// Resets both fields to zero, so a reused instance carries no earlier values.
        /// </summary>
        protected override void onRelease()
        {
            this.iHotZoneBuff = 0;
            this.iReviveHotZoneBuff = 0;
        }

        protected override void onUse()
        {
        }

    }
}
