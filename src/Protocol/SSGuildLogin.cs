/*
 * Holds a message of one reserve byte and one unsigned 64-bit field, ullGuildId, and converts it
 * to and from byte buffers and a text dump. pack writes bReserve and then ullGuildId, and unpack
 * and load read them back in that same order, so all three must change together. The byte-array
 * overloads validate the array and wrap it in a pooled buffer before calling the buffer overloads.
 * Both version constants are 1, so every cutVer the code accepts collapses to 1. onRelease zeroes
 * both fields so the object can be reused from the pool.
 */
using System;
using System.Reflection;
using tsf4g_tdr_csharp;
namespace Protocol
{
    [Obfuscation(Exclude=true, Feature="renaming")]
    public class SSGuildLogin : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Written first, as one unsigned byte, ahead of ullGuildId.
        /// </summary>
        public Byte bReserve;
        /// <summary>
        /// Written second, as an unsigned 64-bit value.
        /// </summary>
        public UInt64 ullGuildId;
        public static new int usereflection;
        public SSGuildLogin()
        {
        }
        
        /// <summary>
        /// Must stay equal to the 729 returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 729;
        public static new readonly uint BASEVERSION;
        public static new readonly uint CURRVERSION;
        /// <summary>
        /// With both versions at 1, the version rule admits only layout 1.
        /// </summary>
        static SSGuildLogin()
        {
            BASEVERSION = 1;
            CURRVERSION = 1;
        }
        
        /// <summary>
        /// No fields need setting up, so this always reports success.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            return _ret;
        }
        
        /// <summary>
        /// Rejects a null or empty array and a size beyond the array's length before wrapping it;
        /// buffer and usedSize change only when packing succeeds.
        /// </summary>
        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType _ret = pack(ref destBuf, cutVer);
            if (_ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return _ret;
        }
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            // cutVer 0, or anything above 1, is clamped to 1, so cutVer 0, 1 and 9 all pack the
            // same layout.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // A failed write returns at once, so ullGuildId is never written after a failed
            // bReserve.
            _ret = destBuf.writeUInt8(bReserve);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeUInt64(ullGuildId);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }
        
        public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType _ret = unpack(ref srcBuf, cutVer);
            // usedSize is copied back whether or not unpacking succeeded.
            usedSize = srcBuf.getUsedSize();
            return _ret;
        }
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The read order must match pack, byte first and then the 64-bit value; a failure on
            // the byte returns before ullGuildId is read.
            _ret = srcBuf.readUInt8(ref bReserve);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt64(ref ullGuildId);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }
        
        public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType _ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return _ret;
        }
        
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Unlike unpack, this turns off the read buffer's endian handling first; the version
            // rule and field order are otherwise the same.
            srcBuf.disableEndian();
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = srcBuf.readUInt8(ref bReserve);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt64(ref ullGuildId);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }
        
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType _ret = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return _ret;
        }
        
        /// <summary>
        /// Prints bReserve as 0x followed by two lowercase hex digits and ullGuildId in decimal, so
        /// the values 10 and 42 appear as 0x0a and 42.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bReserve]", "0x{0:x2}", bReserve);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullGuildId]", "{0:d}", ullGuildId);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }
        
        /// <summary>
        /// Hands off to the overload below, which returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for any
        /// input and leaves sizeInfo untouched.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0||size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType _ret = getSizeInfo(srcBuf, ref sizeInfo);
            return _ret;
        }
        
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        public override int getClassId()
        {
            return 729;
        }
        
        /// <summary>
        /// Zeroes both fields so an object taken again from the pool starts empty; onUse has
        /// nothing to restore.
        /// </summary>
        protected override void onRelease()
        {
            bReserve = 0;
            ullGuildId = 0;
        }
        
        protected override void onUse()
        {
        }
    }
}
