/*
 * Defines four message classes that turn their public fields into bytes and back through the TDR
 * buffer types. Each class has the same set of operations: pack writes the fields in declared
 * order to a TdrWriteBuf, unpack reads them back in that order, load reads through a reader on
 * which disableEndian has been called, visualize prints them as labelled text, and onRelease
 * resets them. The byte[] overloads check the array and size, take a buffer over it from TPool,
 * and hand off to the buffer overload. Every step returns a TdrError code, and the first code that
 * is not TDR_NO_ERROR ends the method at once. Only CSZombieCandidateOpenNtf has variable-length
 * content: a length-prefixed, zero-terminated reason string.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// Holds two single-byte fields around a reason string. In the pack/unpack layout this is
    /// bIsFail (1 byte), a 4-byte count, the reason bytes ending in a zero byte, then bResult (1
    /// byte). Callers set and read the public fields directly, and onRelease puts them back to the
    /// state the constructor gives.
    /// </summary>
    public class CSZombieCandidateOpenNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Value returned by getClassId; each class in this namespace has its own.
        /// </summary>
        public static readonly int CLASS_ID = 327;
        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cutVer that pack, unpack and load accept. Because
        /// both are 1, every requested version is clamped to 1 before the fields are touched.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        public byte bIsFail;
        public String szReason;
        /// <summary>
        /// Upper bound on the count unpack accepts for szReason, terminator included. It is also
        /// the length passed to writeCString in pack and the fixed count load reads.
        /// </summary>
        public static readonly UInt32 LENGTH_szReason = 256;
        public byte bResult;
        public static int usereflection;

        public CSZombieCandidateOpenNtf()
        {
            // Gives a new object the same empty reason that onRelease sets, so both start from one
            // state.
            szReason=String.Empty;
        }

        /// <summary>
        /// Nothing needs setting up, so this always reports success.
        /// </summary>
        public TdrError.ErrorType construct(){
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Rejects a null or empty array, or a size larger than the array (for example size 16 with
        /// a 10-byte array), before anything is written. buffer and usedSize are assigned only when
        /// the field-level pack succeeds, so after an error usedSize keeps the caller's value.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer){
            if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            // The pooled writer is built over the caller's array and size. On success, buffer is
            // then reassigned from getBeginPtr, so callers should use the reference handed back.
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR == iRet){
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            
            return iRet;
        }

        /// <summary>
        /// Writes the fields in the order unpack reads them. A failed write returns at once, and
        /// destBuf keeps whatever bytes were written before it.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer){
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 means current, and a request above CURRVERSION is lowered to it, so 0
            // and 7 both become 1. Anything still below BASEVERSION is then refused.
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt8(this.bIsFail);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }
            // The string's length is known only after it has been written. So the current position
            // is saved and four bytes are reserved for the count, to be filled in afterwards.
            Int32 iSizePosSzReason = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(UInt32));
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }
            // Start of the string bytes, the point the count is measured from.
            Int32 iBeginPosSzReason = destBuf.getUsedSize();
            iRet = destBuf.writeCString(ref this.szReason, (Int32)LENGTH_szReason);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }
            // An explicit zero byte follows the string. unpack requires it as the last character
            // and strips it off.
            iRet = destBuf.writeUInt8(0);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }
            // The count covers everything written since iBeginPosSzReason, terminator included.
            // For example, if writeCString emits 3 bytes, the count is 3 + 1 = 4.
            Int32 iCountSzReason = (destBuf.getUsedSize()-iBeginPosSzReason);
            // Puts the count into the four bytes reserved at iSizePosSzReason, so the prefix sits
            // ahead of the string. bResult is written after the string.
            iRet = destBuf.writeUInt32((UInt32)iCountSzReason, iSizePosSzReason);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }

            iRet = destBuf.writeUInt8(this.bResult);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Uses the same parameter checks as pack. usedSize is assigned even when unpack fails, so
        /// it then shows how far the reader had got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer){
            if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf= TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads the fields in the order pack wrote them. On a failure, the fields already read
        /// keep their new values and the later ones keep their old values.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer){
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref this.bIsFail);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }
            // Holds the four-byte prefix that pack back-patched, which is the string length plus
            // its terminator.
            UInt32 uiCountSzReason = 0;
            iRet = srcBuf.readUInt32(ref uiCountSzReason);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }
            // The count is checked against the bytes left before its own limits. A count of 300
            // with only 10 bytes left therefore reports TDR_ERR_SHORT_BUF_FOR_READ, not
            // TDR_ERR_STR_LEN_TOO_BIG.
            if((UInt32)srcBuf.getLeftSize() < uiCountSzReason)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // Counts above 256 are refused even when enough bytes remain.
            if(LENGTH_szReason < uiCountSzReason)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // A count of 0 leaves no room for the terminator checked below, so it is refused.
            if(1 > uiCountSzReason)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // Reads the counted bytes, terminator included, into szReason.
            iRet = srcBuf.readCString(ref this.szReason, (Int32)uiCountSzReason);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }
            // The last character must be the zero byte that pack appended. If readCString returns
            // all four characters of a count-4 field holding "abc" and a zero, the check passes;
            // four non-zero bytes give TDR_ERR_STR_LEN_CONFLICT.
            if(szReason[szReason.Length-1]!=0){
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Drops the terminator so szReason holds only the text, "abc" in the example above.
            szReason=szReason.Remove(szReason.Length-1,1);

            iRet = srcBuf.readUInt8(ref this.bResult);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Same checks and usedSize handling as the unpack wrapper, but it routes to load, which
        /// reads a different byte layout.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Unlike unpack, load reads no length prefix. szReason is read with the fixed count
        /// LENGTH_szReason between the two single-byte fields, with no terminator check or
        /// trimming. Bytes made by pack are therefore not laid out the way load reads them.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer){
            // Called on the caller's reader before anything else, including the version check and
            // its early return.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref this.bIsFail);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }
            // A fixed count of 256 takes the place of the prefix that unpack reads.
            int iCountSzReason = (Int32)LENGTH_szReason;
            iRet = srcBuf.readCString(ref this.szReason, iCountSzReason);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bResult);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Builds a fresh TdrVisualBuf on each call and returns its text even when a print fails.
        /// In that case buffer holds only the lines printed before the failure.
        /// </summary>
        public TdrError.ErrorType visualize(ref String buffer, int indent, char separator){
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        /// <summary>
        /// Prints the fields in wire order, each labelled with its bracketed name. Byte fields use
        /// two hex digits, so a bIsFail of 1 prints as 0x01 and a bResult of 255 as 0xff.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator){
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bIsFail]", "0x{0:x2}", this.bIsFail);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szReason]", ref this.szReason);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bResult]", "0x{0:x2}", this.bResult);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Checks only the array length and that size fits in it, then hands off. Because the
        /// reader overload never reads, valid parameters still end in
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            if(0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
        
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
        
            return iRet;
        }

        /// <summary>
        /// This message defines no size field. It always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and
        /// leaves sizeInfo unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Resets every field to the constructor's state, zero bytes and an empty reason, so the
        /// next use starts like a new object. onUse has nothing to prepare.
        /// </summary>
        protected override void onRelease()
        {
            this.bIsFail=0;
            this.szReason=String.Empty;
            this.bResult=0;
        }
        protected override void onUse()
        {
        }
    }

    /// <summary>
    /// Carries one byte, bBeZombieElite, written and read as a single UInt8 with no prefix, so a
    /// packed message is exactly one byte.
    /// </summary>
    public class CSZombieCandidateReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 328;
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        /// <summary>
        /// Any value from 0 to 255 passes through unchanged; no range is checked.
        /// </summary>
        public byte bBeZombieElite;
        public static int usereflection;

        public CSZombieCandidateReq()
        {
        }

        public TdrError.ErrorType construct(){
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// As in the other classes, buffer and usedSize change only after a successful pack, so a
        /// failed call leaves them as the caller passed them.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer){
            if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR == iRet){
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            
            return iRet;
        }

        /// <summary>
        /// The version clamp turns 0, or anything above 1, into 1, and then the single byte is
        /// written.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer){
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt8(this.bBeZombieElite);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// usedSize is set whether or not the read succeeded; on success it counts the one byte
        /// read.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer){
            if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf= TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads the same single byte pack writes, after the same version clamp.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer){
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref this.bBeZombieElite);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }

            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// For this one-byte message, load and unpack read the same layout. The only difference is
        /// the disableEndian call, and byte order has no effect on a single byte.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer){
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref this.bBeZombieElite);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }

            return iRet;
        }

        public TdrError.ErrorType visualize(ref String buffer, int indent, char separator){
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        /// <summary>
        /// A value of 1 prints as 0x01, using the same two-digit hex format as the other byte
        /// fields.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator){
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bBeZombieElite]", "0x{0:x2}", this.bBeZombieElite);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Only checks the parameters before handing off; the reader overload decides the result.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            if(0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
        
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
        
            return iRet;
        }

        /// <summary>
        /// No size field is defined, so this always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without
        /// touching sizeInfo.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Clears the only field, so a released object packs as a single zero byte.
        /// </summary>
        protected override void onRelease()
        {
            this.bBeZombieElite=0;
        }
        protected override void onUse()
        {
        }
    }

    /// <summary>
    /// Carries one signed 32-bit count, so a packed message is four bytes. It is the only class
    /// here whose single field spans several bytes, and load calls disableEndian before reading it
    /// while unpack does not.
    /// </summary>
    public class CSZombieCandidateNumNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 329;
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        /// <summary>
        /// Signed, so negative values are written and read as they are; no range is checked.
        /// </summary>
        public Int32 iCandidateNum;
        public static int usereflection;

        public CSZombieCandidateNumNtf()
        {
        }

        public TdrError.ErrorType construct(){
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Applies the same array checks as the other pack wrappers; a successful call leaves
        /// usedSize at 4.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer){
            if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR == iRet){
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            
            return iRet;
        }

        /// <summary>
        /// After the version clamp, the whole message is the one writeInt32 call below.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer){
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Writes the four bytes of iCandidateNum; an error from the writer is returned
            // unchanged.
            iRet = destBuf.writeInt32(this.iCandidateNum);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Needs at least the four bytes of the count to succeed; usedSize reports what the reader
        /// consumed either way.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer){
            if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf= TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer){
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Reads four bytes into iCandidateNum, the same width pack wrote.
            iRet = srcBuf.readInt32(ref this.iCandidateNum);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }

            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads the same four bytes as unpack, but only after disableEndian has been called on
        /// srcBuf, so the two paths do not handle the reader in the same way.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer){
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref this.iCandidateNum);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }

            return iRet;
        }

        public TdrError.ErrorType visualize(ref String buffer, int indent, char separator){
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator){
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Printed in decimal with "{0:d}", so -3 prints as -3 and 12 as 12, unlike the hex
            // used for byte fields.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCandidateNum]", "{0:d}", this.iCandidateNum);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }

            return iRet;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            if(0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
        
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
        
            return iRet;
        }

        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, so the byte[] overload above gives that
        /// result for any valid parameters.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Zeroes the count, so the next use starts like a new object.
        /// </summary>
        protected override void onRelease()
        {
            this.iCandidateNum=0;
        }
        protected override void onUse()
        {
        }
    }

    /// <summary>
    /// Has the same one-byte layout as CSZombieCandidateReq but its own CLASS_ID. Bytes packed by
    /// either class can be unpacked by the other, since both write and read a single UInt8.
    /// </summary>
    public class CSZombieCandidateRsp : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 330;
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        public byte bBeZombieElite;
        public static int usereflection;

        public CSZombieCandidateRsp()
        {
        }

        public TdrError.ErrorType construct(){
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer){
            if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR == iRet){
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            
            return iRet;
        }

        /// <summary>
        /// With the version clamped to 1, the single bBeZombieElite byte is the whole output.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer){
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt8(this.bBeZombieElite);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }

            return iRet;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer){
            if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf= TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads back the one byte written by pack.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer){
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref this.bBeZombieElite);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }

            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// disableEndian is called first, as in every load here, before the single byte is read.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer){
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref this.bBeZombieElite);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }

            return iRet;
        }

        public TdrError.ErrorType visualize(ref String buffer, int indent, char separator){
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        /// <summary>
        /// Prints bBeZombieElite in two-digit hex, so 0 shows as 0x00.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator){
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bBeZombieElite]", "0x{0:x2}", this.bBeZombieElite);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet){
                return iRet;
            }

            return iRet;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            if(0 == buffer.GetLength(0) || size > buffer.GetLength(0)){
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
        
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
        
            return iRet;
        }

        /// <summary>
        /// No size field is defined, so this always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Resets the flag byte to 0, the value a new object has.
        /// </summary>
        protected override void onRelease()
        {
            this.bBeZombieElite=0;
        }
        protected override void onUse()
        {
        }
    }

}
