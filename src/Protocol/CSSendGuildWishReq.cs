/*
 * Carries a request to send a guild wish and moves it between objects and TDR byte buffers: two
 * 64-bit values, ullGuildId and ullUin, one nested AttrItem and an id string of at most 64 bytes.
 * The overloads that take a byte array check it and wrap it in a pooled buffer before calling the
 * buffer overloads. pack and unpack store the string with a 4-byte length prefix and a zero
 * terminator, while load reads it as a fixed 64-byte field with no prefix. The nested item is
 * taken from TPool on creation and reuse, and is returned in onRelease.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using tsf4g_tdr_csharp;

namespace Protocol
{
    [StructLayout (LayoutKind.Sequential,CharSet=CharSet.Ansi,Pack=1)]
    public class CSSendGuildWishReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 866;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 55;
        public UInt64 ullGuildId;
        public UInt64 ullUin;
        public AttrItem stWishItem;
        /// <summary>
        /// Upper bound for szOpenId's stored length: unpack rejects a length prefix above it, and
        /// load reads exactly this many bytes.
        /// </summary>
        public static readonly UInt32 LENGTH_szOpenId = 64;
        public String szOpenId;
        public static int usereflection = 0;

        /// <summary>
        /// stWishItem is fetched from the pool here and again in onUse, because onRelease sets it
        /// to null.
        /// </summary>
        public CSSendGuildWishReq ()
        {
            if (null == stWishItem)
                stWishItem = TPool.Get<AttrItem>(AttrItem.CLASS_ID);

            szOpenId = String.Empty;
        }

        /// <summary>
        /// Zeroes the two ids and reconstructs stWishItem; szOpenId is not reset here.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
            ullGuildId = 0;
            ullUin = 0;
            terr = stWishItem.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;
            return terr;
        }

        /// <summary>
        /// buffer and usedSize are updated only when packing succeeds.
        /// </summary>
        public TdrError.ErrorType pack(ref Byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

            TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }

        /// <summary>
        /// Wire order: uint64 ullGuildId, uint64 ullUin, the stWishItem record, a uint32 length,
        /// then the string bytes and one zero byte.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            terr = destBuf.writeUInt64(ullGuildId);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = destBuf.writeUInt64(ullUin);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = stWishItem.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            // The string's length is not known until it has been written, so 4 bytes are reserved
            // at this offset and filled in afterwards.
            int writeSizePos = destBuf.getUsedSize();

            terr = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            int writeBegin = destBuf.getUsedSize();

            terr = destBuf.writeCString(ref szOpenId, 64);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            // Explicit zero terminator; it counts toward the length, and unpack checks for it and
            // strips it.
            terr = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            // Counts the bytes written after the reserved slot, terminator included: if
            // writeCString emits 3 bytes for "abc", the prefix becomes 4.
            int writeSize = destBuf.getUsedSize() - writeBegin;
            terr = destBuf.writeUInt32((UInt32)writeSize,writeSizePos);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            return terr;
        }

        public TdrError.ErrorType unpack(ref Byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// Mirrors pack's field order; the string is read using the length prefix that pack
        /// backfilled.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            terr = srcBuf.readUInt64(ref ullGuildId);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = srcBuf.readUInt64(ref ullUin);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = stWishItem.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            // The length prefix must fit in what is left of the buffer and lie in 1..64; zero is
            // refused because a packed string always carries at least its terminator.
            UInt32 szOpenIdLen = 0;
            terr = srcBuf.readUInt32(ref szOpenIdLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;
            if ((int)szOpenIdLen > srcBuf.getLeftSize())
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if ((int)szOpenIdLen > LENGTH_szOpenId)
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            if (1 > szOpenIdLen)
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            terr = srcBuf.readCString(ref szOpenId, (int)szOpenIdLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            // The last character read must be the terminator, which is then removed, so a prefix
            // of 4 yields a three-character id.
            if (szOpenId[szOpenId.Length-1] != 0)
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;

            szOpenId = szOpenId.Remove(szOpenId.Length-1,1);
            return terr;
        }

        public TdrError.ErrorType load(ref Byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// Reads the same fields as unpack, but takes the string as a fixed 64-byte block with no
        /// length prefix and no terminator check; disableEndian runs first so every read skips
        /// endian handling.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            terr = srcBuf.readUInt64(ref ullGuildId);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = srcBuf.readUInt64(ref ullUin);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = stWishItem.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            int szOpenIdLen = 64;
            terr = srcBuf.readCString(ref szOpenId, szOpenIdLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;
            return terr;
        }

        public TdrError.ErrorType visualize(ref string buffer, Int32 indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();

            TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }

        /// <summary>
        /// Prints the ids, then a header line for stWishItem followed by its fields one level
        /// deeper (or at the same level when indent is negative), then the string.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, Int32 indent, char separator)
        {
            TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
            terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullGuildId]", "{0:d}", ullGuildId);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", ullUin);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stWishItem]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            if (0 > indent)
                terr = stWishItem.visualize(ref destBuf, indent, separator);
            else
                terr = stWishItem.visualize(ref destBuf, indent + 1, separator);

            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;

            terr = TdrBufUtil.printString(ref destBuf, indent, separator, "[szOpenId]", ref szOpenId);
            if (TdrError.ErrorType.TDR_NO_ERROR != terr)
                return terr;
            return terr;
        }

        public TdrError.ErrorType getSizeInfo(Byte[] buffer, Int32 size, ref UInt32 sizeInfo)
        {
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            // This type defines no size field, so every call returns
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Returns stWishItem to the pool and sets it to null, so the item cannot be used again
        /// until onUse fetches a new one.
        /// </summary>
        protected override void onRelease()
        {
            ullGuildId = 0;
            ullUin = 0;
            if (null != stWishItem)
            {
                stWishItem.release();
                stWishItem = null;
            }
            szOpenId = string.Empty;
        }

        /// <summary>
        /// Restores the nested item that onRelease gave back to the pool, so a reused object can
        /// pack and unpack straight away.
        /// </summary>
        protected override void onUse()
        {
            if (null == stWishItem)
                stWishItem = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
        }
    }

}
