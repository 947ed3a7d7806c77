/*
 * Holds three signed 32-bit fields, iGuildId, iActPtDelta and iBattleMode, and converts them to
 * and from byte buffers and a readable dump. pack, unpack and load all handle the fields in
 * declaration order, and visualize prints them in the same order, so adding or reordering a field
 * means editing all four. The byte-array overloads check the array, wrap it in a pooled buffer and
 * call the buffer overloads. Those overloads clamp cutVer to version 1 and stop at the first
 * failing read or write. onRelease zeroes the fields so the object can be reused from the pool.
 */
using System;
using System.Reflection;
using tsf4g_tdr_csharp;
namespace Protocol
{
    [Obfuscation(Exclude=true, Feature="renaming")]
    public class SSGuildMemberReport : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// First of the three Int32 fields on the wire.
        /// </summary>
        public Int32 iGuildId;
        /// <summary>
        /// Second field; being an Int32, it can carry negative values.
        /// </summary>
        public Int32 iActPtDelta;
        /// <summary>
        /// Third and last field written and read.
        /// </summary>
        public Int32 iBattleMode;
        public static new int usereflection;
        public SSGuildMemberReport()
        {
        }
        
        /// <summary>
        /// Must stay equal to the 730 returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 730;
        public static new readonly uint BASEVERSION;
        public static new readonly uint CURRVERSION;
        /// <summary>
        /// Both versions are 1, so every cutVer is clamped to 1 before use.
        /// </summary>
        static SSGuildMemberReport()
        {
            BASEVERSION = 1;
            CURRVERSION = 1;
        }
        
        /// <summary>
        /// No field needs setup, so this always returns TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            return _ret;
        }
        
        /// <summary>
        /// Rejects a null or empty array and a size larger than the array; buffer and usedSize are
        /// updated only when packing succeeds.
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
            // cutVer 0, or any value above 1, becomes 1; for example, cutVer 0 and cutVer 4 both
            // pack version 1.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Each write is checked and the first failure is returned, leaving later fields
            // unwritten; for example, a failure on iActPtDelta means iBattleMode is never written.
            _ret = destBuf.writeInt32(iGuildId);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeInt32(iActPtDelta);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeInt32(iBattleMode);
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
            // usedSize is copied back even when unpacking fails.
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
            // Reads must follow pack's order: iGuildId, then iActPtDelta, then iBattleMode.
            _ret = srcBuf.readInt32(ref iGuildId);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readInt32(ref iActPtDelta);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readInt32(ref iBattleMode);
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
            // Turns off the read buffer's endian handling before reading; apart from this, load
            // matches unpack step for step.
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
            _ret = srcBuf.readInt32(ref iGuildId);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readInt32(ref iActPtDelta);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readInt32(ref iBattleMode);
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
        /// Prints each field in decimal under its bracketed name, in wire order; the first failing
        /// print ends the dump.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGuildId]", "{0:d}", iGuildId);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iActPtDelta]", "{0:d}", iActPtDelta);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleMode]", "{0:d}", iBattleMode);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }
        
        /// <summary>
        /// Delegates to the overload below, which returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every
        /// input, so sizeInfo is never set.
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
            return 730;
        }
        
        /// <summary>
        /// Resets all three fields to zero so a pooled object that is reused later carries no old
        /// values; onUse has nothing to restore.
        /// </summary>
        protected override void onRelease()
        {
            iGuildId = 0;
            iActPtDelta = 0;
            iBattleMode = 0;
        }
        
        protected override void onUse()
        {
        }
    }
}
