/*
 * Converts an auth record of three OpenToken values and two strings to and from bytes, and renders
 * it as text. pack writes the tokens in order and then each string behind a 4-byte length slot
 * that is filled in after the string is written. unpack reads the same sequence back and checks
 * each length prefix before trusting it. load reads a fixed-width layout with no length prefixes
 * and with endian handling switched off. Instances are pooled: the constructor and onUse take
 * token objects from TPool, and onRelease hands them back and empties the strings.
 */
using System;
using System.Collections.Generic;

namespace Protocol {
    public class OpenAuth : tsf4g_tdr_csharp.WTdrObject,tsf4g_tdr_csharp.IPackable,tsf4g_tdr_csharp.IUnpackable,tsf4g_tdr_csharp.tsf4g_csharp_interface{
        /// <summary>
        /// Fills any null token field from the pool and starts both strings empty, so a new
        /// instance can be packed or visualized without further setup.
        /// </summary>
        public  OpenAuth() {
            if(stAccesstoken == null) {
                stAccesstoken = tsf4g_tdr_csharp.TPool.Get<OpenToken>(OpenToken.CLASS_ID);
            }
            if(stRefreshToken == null) {
                stRefreshToken = tsf4g_tdr_csharp.TPool.Get<OpenToken>(OpenToken.CLASS_ID);
            }
            if(stPayToken == null) {
                stPayToken = tsf4g_tdr_csharp.TPool.Get<OpenToken>(OpenToken.CLASS_ID);
            }
            szPF = string.Empty;
            szOpenId = string.Empty;
        }
        /// <summary>
        /// Returned by getClassId; each nested token is fetched from the pool under
        /// OpenToken.CLASS_ID instead.
        /// </summary>
        public static readonly Int32 CLASS_ID = 5;
        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cutVer argument. Both are 1, so cutVer 0 or 5 is
        /// clamped to 1, and the TDR_ERR_CUTVER_TOO_SMALL branch cannot fire with these values.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Rejects a null or empty array and a size larger than the array, then wraps it in a
        /// pooled write buffer. Only on success are buffer and usedSize replaced from that wrapper;
        /// on error usedSize keeps its old value.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer) {
            if((null == buffer) || (0 == buffer.GetLength(0)) || ( size > buffer.GetLength(0))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf hostBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack( ref hostBuf, cutVer);
            if( iRet == 0) {
                buffer = hostBuf.getBeginPtr();
                usedSize = hostBuf.getUsedSize();
            }
            return  iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Clamping happens before the base check, so an out-of-range version falls back to the
            // newest one instead of failing.
            if((0 == cutVer)||(CURRVERSION < cutVer)) {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer) {
                return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // This field order is the wire layout; unpack and load read in exactly the same order,
            // and any reordering here must be mirrored there.
            iRet = stAccesstoken.pack(ref  destBuf, cutVer);
            if(iRet != 0) {
                return  iRet;
            }

            iRet = stRefreshToken.pack(ref  destBuf, cutVer);
            if(iRet != 0) {
                return  iRet;
            }

            iRet = stPayToken.pack(ref  destBuf, cutVer);
            if(iRet != 0) {
                return  iRet;
            }

            // Records where the 4-byte length slot begins, reserves it, and remembers where the
            // string bytes start at iCur1. The length is measured only after the string is
            // written.
            Int32 iBegin1 = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(UInt32));
            if(iRet != 0) {
                return  iRet;
            }

            Int32 iCur1 = destBuf.getUsedSize();
            // 256 is the same limit as LENGTH_szPF and as the maximum prefix that unpack accepts.
            iRet = destBuf.writeCString( ref szPF, 256);
            if(iRet != 0) {
                return  iRet;
            }

            // Writes an explicit zero terminator; unpack refuses a string whose last character is
            // not zero.
            iRet = destBuf.writeUInt8(0);
            if(iRet != 0) {
                return  iRet;
            }

            // Length covers the string bytes plus the terminator, not the slot itself. For
            // example, if writeCString emits 5 bytes, iCurLen1 is 6, and that value goes into the
            // slot at iBegin1.
            Int32 iCurLen1 = (destBuf.getUsedSize() - iCur1);
            iRet = destBuf.writeUInt32((UInt32)iCurLen1, iBegin1);
            if(iRet != 0) {
                return  iRet;
            }

            // Same slot, write and back-fill sequence for szOpenId, limited to 64 in line with
            // LENGTH_szOpenId.
            Int32 iBegin2 = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(UInt32));
            if(iRet != 0) {
                return  iRet;
            }

            Int32 iCur2 = destBuf.getUsedSize();
            iRet = destBuf.writeCString( ref szOpenId, 64);
            if(iRet != 0) {
                return  iRet;
            }

            iRet = destBuf.writeUInt8(0);
            if(iRet != 0) {
                return  iRet;
            }

            Int32 iCurLen2 = (destBuf.getUsedSize() - iCur2);
            iRet = destBuf.writeUInt32((UInt32)iCurLen2, iBegin2);
            if(iRet != 0) {
                return  iRet;
            }

            return  iRet;
        }

        /// <summary>
        /// Same parameter checks as pack. Unlike pack, usedSize is set even when unpacking fails,
        /// so it shows how far reading got.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer) {
            if((null == buffer) || (0 == buffer.GetLength(0)) || ( size > buffer.GetLength(0))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf hostBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet( ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref hostBuf, cutVer);
            usedSize = hostBuf.getUsedSize();
            return  iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if((0 == cutVer)||(CURRVERSION < cutVer)) {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer) {
                return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = stAccesstoken.unpack(ref  srcBuf, cutVer);
            if(iRet != 0) {
                return  iRet;
            }

            iRet = stRefreshToken.unpack(ref  srcBuf, cutVer);
            if(iRet != 0) {
                return  iRet;
            }

            iRet = stPayToken.unpack(ref  srcBuf, cutVer);
            if(iRet != 0) {
                return  iRet;
            }

            // Each string prefix is checked in a fixed order: it must not exceed the bytes left,
            // must not exceed 256, and must be at least 1. A prefix of 0 therefore fails with
            // TDR_ERR_STR_LEN_TOO_SMALL, because the terminator is always counted.
            UInt32 iSizePrefix1 = 0;
            iRet = srcBuf.readUInt32(ref iSizePrefix1);
            if(iRet != 0) {
                return  iRet;
            }

            if(iSizePrefix1 > srcBuf.getLeftSize()) { return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
            if((int)iSizePrefix1 > 256) { return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; }
            if(1 > iSizePrefix1) { return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
            iRet = srcBuf.readCString( ref szPF, (Int32)(iSizePrefix1));
            if(iRet != 0) {
                return  iRet;
            }

            // The last character read must be the zero terminator that pack appends; it is then
            // stripped, so szPF holds only the text.
            if(( szPF[ (szPF.Length - 1) ] != 0) ) {
                return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            szPF = szPF.Remove( (szPF.Length - 1), 1);
            UInt32 iSizePrefix2 = 0;
            iRet = srcBuf.readUInt32(ref iSizePrefix2);
            if(iRet != 0) {
                return  iRet;
            }

            // Same checks as for szPF, but with 64 as the upper bound.
            if(iSizePrefix2 > srcBuf.getLeftSize()) { return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; }
            if((int)iSizePrefix2 > 64) { return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; }
            if(1 > iSizePrefix2) { return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; }
            iRet = srcBuf.readCString( ref szOpenId, (Int32)(iSizePrefix2));
            if(iRet != 0) {
                return  iRet;
            }

            // As with szPF, a missing trailing zero means the prefix and the content disagree.
            if(( szOpenId[ (szOpenId.Length - 1) ] != 0) ) {
                return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            szOpenId = szOpenId.Remove( (szOpenId.Length - 1), 1);
            return  iRet;
        }

        /// <summary>
        /// Wraps the array in a pooled read buffer and reports the bytes consumed even on failure,
        /// matching the unpack wrapper.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer) {
            if((null == buffer) || (0 == buffer.GetLength(0)) || ( size > buffer.GetLength(0))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf hostBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet( ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref hostBuf, cutVer);
            usedSize = hostBuf.getUsedSize();
            return  iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer) {
            // Endian handling is switched off on the caller's buffer before any read, including
            // the nested token loads. It is not switched back on, so the buffer stays in that mode
            // after return.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if((0 == cutVer)||(CURRVERSION < cutVer)) {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer) {
                return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = stAccesstoken.load(ref  srcBuf, cutVer);
            if(iRet != 0) {
                return  iRet;
            }

            iRet = stRefreshToken.load(ref  srcBuf, cutVer);
            if(iRet != 0) {
                return  iRet;
            }

            iRet = stPayToken.load(ref  srcBuf, cutVer);
            if(iRet != 0) {
                return  iRet;
            }

            // load reads fixed-width fields of 256 and 64 characters with no length prefix and no
            // terminator check, unlike unpack.
            Int32 iCurSize1 = 256;
            iRet = srcBuf.readCString( ref szPF, iCurSize1);
            if(iRet != 0) {
                return  iRet;
            }

            Int32 iCurSize2 = 64;
            iRet = srcBuf.readCString( ref szOpenId, iCurSize2);
            if(iRet != 0) {
                return  iRet;
            }

            return  iRet;
        }

        /// <summary>
        /// Uses a fresh TdrVisualBuf and copies out its text whether or not rendering succeeded, so
        /// a partial dump may come back with an error code.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref string buffer, Int32 indent, char separator) {
            tsf4g_tdr_csharp.TdrVisualBuf hostBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize( ref hostBuf, indent, separator);
            buffer = hostBuf.getVisualBuf();
            return  iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, Int32 indent, char separator) {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[stAccesstoken]", true);
            if(iRet != 0) {
                return  iRet;
            }
            // A negative indent is passed to nested tokens unchanged; otherwise each token is
            // printed one level deeper than its label.
            if( 0 > indent) {
                iRet = stAccesstoken.visualize( ref destBuf, indent, separator);
            } else {
                iRet = stAccesstoken.visualize( ref destBuf, (indent + 1), separator);
            }
            if(iRet != 0) {
                return  iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[stRefreshToken]", true);
            if(iRet != 0) {
                return  iRet;
            }
            if( 0 > indent) {
                iRet = stRefreshToken.visualize( ref destBuf, indent, separator);
            } else {
                iRet = stRefreshToken.visualize( ref destBuf, (indent + 1), separator);
            }
            if(iRet != 0) {
                return  iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[stPayToken]", true);
            if(iRet != 0) {
                return  iRet;
            }
            if( 0 > indent) {
                iRet = stPayToken.visualize( ref destBuf, indent, separator);
            } else {
                iRet = stPayToken.visualize( ref destBuf, (indent + 1), separator);
            }
            if(iRet != 0) {
                return  iRet;
            }

            // The strings are printed at the record's own indent, beside the token labels rather
            // than under them.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString( ref destBuf, indent, separator, "[szPF]", ref szPF);
            if(iRet != 0) {
                return  iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString( ref destBuf, indent, separator, "[szOpenId]", ref szOpenId);
            if(iRet != 0) {
                return  iRet;
            }

            return  iRet;
        }

        /// <summary>
        /// Checks the array and wraps it like the other entry points, but the overload it calls
        /// never sets sizeInfo, so the caller's value is left as it was.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(Byte[] buffer, Int32 size, ref UInt32 sizeInfo) {
            if(( 0 == buffer.GetLength(0)) || ( size > buffer.GetLength(0))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf hostBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet( ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo( hostBuf, ref sizeInfo);
            return  iRet;

        }

        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input, so this record cannot report its
        /// size from a buffer header.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref UInt32 sizeInfo) {
            return  tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override Int32 getClassId() {
            return CLASS_ID;
        }
        /// <summary>
        /// These equal the literal limits used by pack, unpack and load for szPF and szOpenId.
        /// </summary>
        public static readonly UInt32 LENGTH_szPF = 256;
        public static readonly UInt32 LENGTH_szOpenId = 64;

        /// <summary>
        /// Pooled token objects: onRelease gives them back and sets them to null, and onUse or the
        /// constructor takes new ones.
        /// </summary>
        public OpenToken stAccesstoken;
        public OpenToken stRefreshToken;
        public OpenToken stPayToken;
        public string szPF;
        public string szOpenId;
        public static int usereflection = 0;
        /// <summary>
        /// Each non-null token is released to the pool and cleared, so a later onUse fetches fresh
        /// objects. The strings are reset here because onUse does not reset them.
        /// </summary>
        protected override void onRelease() {
            if(stAccesstoken != null) {
                stAccesstoken.release();
                stAccesstoken = null;
            }
            if(stRefreshToken != null) {
                stRefreshToken.release();
                stRefreshToken = null;
            }
            if(stPayToken != null) {
                stPayToken.release();
                stPayToken = null;
            }
            szPF = string.Empty;
            szOpenId = string.Empty;
        }
        /// <summary>
        /// Refills only the token fields that are null. The strings keep whatever onRelease last
        /// left in them, which is empty.
        /// </summary>
        protected override void onUse() {
            if(stAccesstoken == null) {
                stAccesstoken = tsf4g_tdr_csharp.TPool.Get<OpenToken>(OpenToken.CLASS_ID);
            }
            if(stRefreshToken == null) {
                stRefreshToken = tsf4g_tdr_csharp.TPool.Get<OpenToken>(OpenToken.CLASS_ID);
            }
            if(stPayToken == null) {
                stPayToken = tsf4g_tdr_csharp.TPool.Get<OpenToken>(OpenToken.CLASS_ID);
            }
        }
    }
}
