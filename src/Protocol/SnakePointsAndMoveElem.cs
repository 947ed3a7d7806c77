/*
 * Defines four serializable protocol records: a float point, a ushort point, a wrapper that owns a
 * pooled FloatPoint, and a fixed two-element ushort array, all sharing the same method set. Every
 * type has byte[] overloads of pack, unpack, load and getSizeInfo that check the array, wrap it
 * through TPool and call an overload that works on a TdrWriteBuf or TdrReadBuf directly. That
 * overload clamps cutVer and then writes or reads the fields in declaration order. SnakePointInfo
 * nests FloatPoint by calling the child's matching overload on the same buffer, so the child's
 * bytes sit inline in the parent's. onUse and onRelease zero fields or acquire and return the
 * pooled child when an object is reused, and visualize renders the fields as indented text.
 */
using System;
using tsf4g_tdr_csharp;
using ErrorType = tsf4g_tdr_csharp.TdrError.ErrorType;

namespace Protocol {
    /// <summary>
    /// Two float coordinates serialized back to back, fPosX first, with no length or tag between
    /// them.
    /// </summary>
    public class FloatPoint : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface  {

        /// <summary>
        /// Packed before fPosY, and both unpack and load read in that same order, so the order of
        /// these two fields is part of the byte layout.
        /// </summary>
        public float fPosX;
        public float fPosY;
        public static int usereflection = 0;
        public FloatPoint()
        {

        }
        /// <summary>
        /// Returned by getClassId, and passed by SnakePointInfo to TPool.Get&lt;FloatPoint&gt; when
        /// it acquires its child.
        /// </summary>
        public static readonly int CLASS_ID = 202;
        /// <summary>
        /// BASEVERSION and CURRVERSION are both 1, so every cutVer is clamped to 1 and no field
        /// here depends on the version.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        // construct方法
        public ErrorType construct()
        {

            // No field needs setting up, so construct only reports success.
            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        // pack方法
        public ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            // Rejects a null or empty array and any size larger than the array. For example, a
            // 16-byte array with size 20 fails, while size 8 passes.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf srcHostBuf;

            // Wraps the caller's array and size in a write buffer so the field writers below can
            // work on it.
            srcHostBuf = TPool.TdrWriteBufGet(ref buffer, size);

            ErrorType iRet = this.pack(ref srcHostBuf, cutVer);

            // buffer and usedSize are updated only on success. On any error the caller's variables
            // keep their previous values.
            if (ErrorType.TDR_NO_ERROR == iRet)
            {
                // The wrapper's start array is handed back through the ref parameter, so callers
                // should read the packed bytes from the returned reference.
                buffer = srcHostBuf.getBeginPtr();
                // usedSize reports how many bytes the field writers consumed.
                usedSize = srcHostBuf.getUsedSize();
            }

            return iRet;
        }
        public ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 means the current version, and any value above CURRVERSION is lowered
            // to it. For example, 0 becomes 1 and 7 becomes 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            // With both constants at 1 the clamp always leaves cutVer at 1, so this branch is
            // taken only if BASEVERSION is set above the clamped value.
            if (BASEVERSION > cutVer)
            {
                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = destBuf.writeFloat(fPosX);

            // Returns the first write error without attempting fPosY.
            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = destBuf.writeFloat(fPosY);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        // unpack方法
        public ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            // Same buffer checks as pack: null, empty or an oversized size all fail before
            // anything is read.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf destHostBuf;

            destHostBuf = TPool.TdrReadBufGet(ref buffer, size);

            // The recursive overload fills fPosX and fPosY from the wrapped buffer.
            ErrorType iRet = this.unpack(ref destHostBuf, cutVer);

            // usedSize is assigned from the read buffer whatever iRet is, including after a failed
            // read.
            usedSize = destHostBuf.getUsedSize();


            return iRet;
        }
        public ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // If the fPosY read fails, fPosX already holds the new value, so a failed unpack can
            // leave the point half updated.
            iRet = srcBuf.readFloat(ref fPosX);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = srcBuf.readFloat(ref fPosY);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        // load方法
        public ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf;

            // 因为没有加密,不会修改原有buffer,所以重新包装一个buffer不会增加内存占用;同时避免了原有buffer里有数据,导致解包错误
            srcBuf = TPool.TdrReadBufGet(ref buffer, size);


            // Delegates to the TdrReadBuf overload, which turns off byte-order conversion before
            // reading.
            ErrorType iRet = this.load(ref srcBuf, cutVer);

            // As in unpack, usedSize is written even when load returns an error.
            usedSize = srcBuf.getUsedSize();

            return iRet;

        }
        /// <summary>
        /// Reads the same two floats in the same order as unpack. The difference is that
        /// disableEndian runs first, before even the version check.
        /// </summary>
        public ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {

            // 关闭字节序转换,boolean形式必须在切换主机序前调用
            srcBuf.disableEndian();

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readFloat(ref fPosX);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = srcBuf.readFloat(ref fPosY);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        // visualize方法

        public ErrorType visualize(ref string buffer, int indent, char separator)
        {

            // A fresh visual buffer per call, so the returned string holds only this object's
            // fields.
            TdrVisualBuf destBuf = new TdrVisualBuf();

            ErrorType iRet = this.visualize(ref destBuf, indent, separator);

            // buffer receives the rendered text even when iRet is an error, so it may contain only
            // the lines produced before the failure.
            buffer = destBuf.getVisualBuf();

            return iRet;
        }


        public ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            // The "{0:g}" general format prints a float compactly, e.g. 1.5 prints as 1.5 and 100
            // as 100.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fPosX]", "{0:g}", this.fPosX);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // Skipped if printing fPosX failed, because that error is returned first.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fPosY]", "{0:g}", this.fPosY);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        // getSize方法
        public ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {

            // Validates the array exactly like pack before delegating.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf;

            srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }
        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo, so callers get
        /// this error even for a valid buffer.
        /// </summary>
        public ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// Exposes CLASS_ID through the WTdrObject override.
        /// </summary>
        public override int getClassId() {
            return CLASS_ID;
        }

        /// <summary>
        /// Zeroes both coordinates so an instance reused after release starts at (0, 0).
        /// </summary>
        protected override void onRelease() {
            fPosX = 0;
            fPosY = 0;
        }

        protected override void onUse() {
        }
    }
    /// <summary>
    /// Two ushort coordinates serialized back to back, wPosX first. The methods mirror FloatPoint
    /// with 16-bit reads and writes.
    /// </summary>
    public class Uint16Point : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface  {

        /// <summary>
        /// Written and read before wPosY, and onRelease resets both to 0.
        /// </summary>
        public ushort wPosX;
        public ushort wPosY;
        public static int usereflection = 0;
        public Uint16Point()
        {

        }
        /// <summary>
        /// Returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 203;
        /// <summary>
        /// Both versions are 1, so the clamp and base check behave exactly as in FloatPoint.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        // construct方法
        public ErrorType construct()
        {

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        // pack方法
        public ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            // Rejects a null or empty array or a size beyond its length.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf srcHostBuf;

            srcHostBuf = TPool.TdrWriteBufGet(ref buffer, size);

            ErrorType iRet = this.pack(ref srcHostBuf, cutVer);

            // The caller's buffer and usedSize change only when every field was written.
            if (ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = srcHostBuf.getBeginPtr();
                usedSize = srcHostBuf.getUsedSize();
            }

            return iRet;
        }
        public ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // writeUInt16 is used for each field in turn. A failure on wPosX returns before wPosY
            // is written.
            iRet = destBuf.writeUInt16(wPosX);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = destBuf.writeUInt16(wPosY);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        // unpack方法
        public ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            // Same argument checks as pack.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf destHostBuf;

            destHostBuf = TPool.TdrReadBufGet(ref buffer, size);

            ErrorType iRet = this.unpack(ref destHostBuf, cutVer);

            // usedSize is set even when the recursive unpack failed.
            usedSize = destHostBuf.getUsedSize();


            return iRet;
        }
        public ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // A failed wPosY read leaves the already-read wPosX in place.
            iRet = srcBuf.readUInt16(ref wPosX);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt16(ref wPosY);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        // load方法
        public ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            // Same argument checks as unpack, done before any wrapper is fetched.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf;

            // 因为没有加密,不会修改原有buffer,所以重新包装一个buffer不会增加内存占用;同时避免了原有buffer里有数据,导致解包错误
            srcBuf = TPool.TdrReadBufGet(ref buffer, size);


            ErrorType iRet = this.load(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();

            return iRet;

        }
        /// <summary>
        /// Disables byte-order conversion on srcBuf first, then reads wPosX and wPosY like unpack.
        /// </summary>
        public ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {

            // 关闭字节序转换,boolean形式必须在切换主机序前调用
            srcBuf.disableEndian();

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = srcBuf.readUInt16(ref wPosX);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = srcBuf.readUInt16(ref wPosY);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        // visualize方法

        public ErrorType visualize(ref string buffer, int indent, char separator)
        {

            TdrVisualBuf destBuf = new TdrVisualBuf();

            ErrorType iRet = this.visualize(ref destBuf, indent, separator);

            // The string is assigned whether or not rendering succeeded.
            buffer = destBuf.getVisualBuf();

            return iRet;
        }


        public ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            // "{0:d}" prints the ushort as a plain decimal, e.g. 300 prints as 300.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wPosX]", "{0:d}", this.wPosX);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wPosY]", "{0:d}", this.wPosY);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        // getSize方法
        public ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {

            // Validates before calling the overload that always reports no size info.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf;

            srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }
        /// <summary>
        /// Never fills sizeInfo. It returns TDR_ERR_HAVE_NOT_SET_SIZEINFO unconditionally.
        /// </summary>
        public ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }



        public override int getClassId() {
            return CLASS_ID;
        }

        /// <summary>
        /// Resets both coordinates to 0 for reuse.
        /// </summary>
        protected override void onRelease() {
            wPosX = 0;
            wPosY = 0;
        }

        protected override void onUse() {
        }
    }
    /// <summary>
    /// Wraps a single FloatPoint taken from the pool. Every method forwards to that child on the
    /// same buffer, so this record's bytes are exactly the child's bytes.
    /// </summary>
    public class SnakePointInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface  {

        /// <summary>
        /// The owned child is acquired in the constructor or onUse and released and set to null in
        /// onRelease. pack, unpack, load and visualize dereference it, so they need it to be
        /// non-null.
        /// </summary>
        public FloatPoint stPosition;
        public static int usereflection = 0;
        public SnakePointInfo()
        {
            // Acquires the child through TPool using FloatPoint's class id so a fresh
            // SnakePointInfo is usable at once.
            if (null == stPosition) {
                stPosition = TPool.Get<FloatPoint>(FloatPoint.CLASS_ID);
            }

        }
        /// <summary>
        /// Returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 204;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        // construct方法
        public ErrorType construct()
        {

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        // pack方法
        public ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            // Rejects a null or empty array or an oversized size before the child is touched.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf srcHostBuf;

            srcHostBuf = TPool.TdrWriteBufGet(ref buffer, size);

            ErrorType iRet = this.pack(ref srcHostBuf, cutVer);

            // The ref outputs are set only when the child packed without error.
            if (ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = srcHostBuf.getBeginPtr();
                usedSize = srcHostBuf.getUsedSize();
            }

            return iRet;
        }
        public ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // Passes the already clamped cutVer down and writes nothing of its own, so the output
            // is the child's two floats.
            iRet = stPosition.pack(ref destBuf, cutVer);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        // unpack方法
        public ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf destHostBuf;

            destHostBuf = TPool.TdrReadBufGet(ref buffer, size);

            // Unpacks through the child on the wrapped buffer.
            ErrorType iRet = this.unpack(ref destHostBuf, cutVer);

            // usedSize is set regardless of the child's result.
            usedSize = destHostBuf.getUsedSize();


            return iRet;
        }
        public ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // The child fills its own fields. On error its coordinates may be partly updated.
            iRet = stPosition.unpack(ref srcBuf, cutVer);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        // load方法
        public ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf;

            // 因为没有加密,不会修改原有buffer,所以重新包装一个buffer不会增加内存占用;同时避免了原有buffer里有数据,导致解包错误
            srcBuf = TPool.TdrReadBufGet(ref buffer, size);


            // Delegates to the buffer overload below.
            ErrorType iRet = this.load(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();

            return iRet;

        }
        /// <summary>
        /// Disables byte-order conversion here and again inside the child's load on the same buffer
        /// before the child reads.
        /// </summary>
        public ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {

            // 关闭字节序转换,boolean形式必须在切换主机序前调用
            srcBuf.disableEndian();

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // Forwards cutVer to FloatPoint.load, which repeats the same clamp and check.
            iRet = stPosition.load(ref srcBuf, cutVer);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        // visualize方法

        public ErrorType visualize(ref string buffer, int indent, char separator)
        {

            TdrVisualBuf destBuf = new TdrVisualBuf();

            // Renders into a new visual buffer and returns its text even on error.
            ErrorType iRet = this.visualize(ref destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();

            return iRet;
        }


        public ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            // Prints the [stPosition] label line before the child's own field lines.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPosition]", true);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // A negative indent is passed down unchanged, while a non-negative one grows by one
            // level. For example, indent 2 gives the child 3, and indent -1 gives it -1.
            if (0 > indent)
            {
                iRet = stPosition.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = stPosition.visualize(ref destBuf, indent + 1, separator);
            }


            // Propagates any error from the child's rendering.
            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        // getSize方法
        public ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {

            // Same checks as the other byte[] entry points.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf;

            srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }
        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without consulting the child.
        /// </summary>
        public ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// Exposes CLASS_ID through the WTdrObject override.
        /// </summary>
        public override int getClassId() {
            return CLASS_ID;
        }

        /// <summary>
        /// Returns the child to the pool and clears the reference, so this object cannot keep using
        /// a child that may be reused elsewhere.
        /// </summary>
        protected override void onRelease() {
            if (null != stPosition) {
                stPosition.release();
                stPosition = null;
            }
        }

        protected override void onUse() {
            // Re-acquires a child only if none is held, so calling onUse on an object that already
            // holds a child keeps the existing one.
            if (null == stPosition) {
                stPosition = TPool.Get<FloatPoint>(FloatPoint.CLASS_ID);
            }
        }
    }
    /// <summary>
    /// A fixed array of two ushorts. pack and unpack move it as one 4-byte block with a byte-order
    /// conversion step, while load reads it element by element.
    /// </summary>
    public class SnakeMoveElem : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface  {

        /// <summary>
        /// The constructor sizes this to 2. pack and unpack copy exactly 4 bytes to and from it, so
        /// it must keep at least 2 elements or Buffer.BlockCopy throws ArgumentException.
        /// </summary>
        public ushort [] MoveData ;
        public static int usereflection = 0;
        public SnakeMoveElem()
        {
            // Allocated once here. onRelease and onUse do not touch it.
            MoveData = new ushort [2];

        }
        /// <summary>
        /// Returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 205;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        // construct方法
        public ErrorType construct()
        {

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        // pack方法
        public ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            // Rejects a null or empty array or an oversized size.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf srcHostBuf;

            srcHostBuf = TPool.TdrWriteBufGet(ref buffer, size);

            ErrorType iRet = this.pack(ref srcHostBuf, cutVer);

            // Outputs are written back only after a successful pack.
            if (ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = srcHostBuf.getBeginPtr();
                usedSize = srcHostBuf.getUsedSize();
            }

            return iRet;
        }
        public ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // 2 elements times 2 bytes per ushort gives 4 bytes.
            int size = 4; // 4, 2步长

            // A scratch copy keeps MoveData itself unchanged by the byte-order conversion below.
            byte[] Hostp = new byte[size]; // 选择主机序

            // BlockCopy copies raw memory in host layout. For example, MoveData {1, 2} on a
            // little-endian host becomes bytes 01 00 02 00.
            Buffer.BlockCopy(MoveData, 0, Hostp, 0, size);


            // 所有的重复字段最后都转换到网络序,并保存在Hostp中,
            TdrBufUtil.covertBytesOrder(Hostp, 2);


            // Writes the 4 converted bytes as one block.
            iRet = destBuf.writeBytes(ref Hostp, size);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        // unpack方法
        public ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf destHostBuf;

            destHostBuf = TPool.TdrReadBufGet(ref buffer, size);

            // Reads the block through the buffer overload.
            ErrorType iRet = this.unpack(ref destHostBuf, cutVer);

            // usedSize is set even if the 4-byte read failed.
            usedSize = destHostBuf.getUsedSize();


            return iRet;
        }
        public ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // 数组元素个数大于等于2个的,都按字节数组进行读取
            int sMoveDataSize = 4; // 4, 2步长

            // Temporary array, so a failed read leaves MoveData untouched.
            byte[] p = new byte[sMoveDataSize];


            // If fewer than 4 bytes are readable, this returns before any element of MoveData
            // changes.
            iRet = srcBuf.readBytes(ref p, sMoveDataSize);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // 先转值为主机序,方便访问
            TdrBufUtil.covertBytesOrder(p, 2);


            // Replaces both elements at once from the converted bytes.
            Buffer.BlockCopy(p, 0, MoveData, 0, sMoveDataSize);


            return iRet;
        }

        // load方法
        public ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf;

            // 因为没有加密,不会修改原有buffer,所以重新包装一个buffer不会增加内存占用;同时避免了原有buffer里有数据,导致解包错误
            srcBuf = TPool.TdrReadBufGet(ref buffer, size);


            // Delegates to the element-by-element reader below.
            ErrorType iRet = this.load(ref srcBuf, cutVer);

            // usedSize is written regardless of iRet.
            usedSize = srcBuf.getUsedSize();

            return iRet;

        }
        /// <summary>
        /// Unlike unpack, this reads each ushort separately through readUInt16 after disabling
        /// byte-order conversion, with no block copy.
        /// </summary>
        public ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {

            // 关闭字节序转换,boolean形式必须在切换主机序前调用
            srcBuf.disableEndian();

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // Exactly two reads. If the second fails, MoveData[0] already holds its new value.
            for (int i1 = 0; i1 < 2; i1 ++  ) {
                iRet = srcBuf.readUInt16(ref MoveData[i1]);
                if (ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }
        // visualize方法

        public ErrorType visualize(ref string buffer, int indent, char separator)
        {

            TdrVisualBuf destBuf = new TdrVisualBuf();

            // Renders into a fresh visual buffer.
            ErrorType iRet = this.visualize(ref destBuf, indent, separator);

            // The string is returned even after a rendering error.
            buffer = destBuf.getVisualBuf();

            return iRet;
        }


        public ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {

            ErrorType iRet = ErrorType.TDR_NO_ERROR;

            // Prints the [MoveData] label with the element count 2 before the values.
            iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[MoveData]", 2);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            for (int j1 = 0; j1 < 2; j1 ++  ) {
                // Each element is preceded by a space, and one separator follows the whole array
                // at the end.
                iRet = destBuf.sprintf(" {0:d}", MoveData[j1]);
                if (ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            // Writes the separator that closes the array line after the element loop.
            iRet = destBuf.sprintf("{0}", separator);

            if (ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        // getSize方法
        public ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {

            // Same argument checks as the other byte[] entry points.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf;

            srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }
        /// <summary>
        /// Unconditionally returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
        /// </summary>
        public ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }



        /// <summary>
        /// Exposes CLASS_ID through the WTdrObject override.
        /// </summary>
        public override int getClassId() {
            return CLASS_ID;
        }

        /// <summary>
        /// Leaves MoveData as it is, so a reused instance keeps its last values until the next
        /// unpack or load.
        /// </summary>
        protected override void onRelease() {
        }

        protected override void onUse() {
        }
    }
}
