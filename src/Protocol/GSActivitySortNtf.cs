/*
 * Serializes a message made of a count, a 16-slot int array SubId and a trailing int iId, using
 * the tsf4g TDR read, write and visual buffers. Each byte[] entry point checks the array, wraps it
 * in a buffer from TPool and calls its buffer overload, which does the work and reports problems
 * as a TdrError code rather than an exception. pack and unpack treat iCount as the number of SubId
 * values on the wire, while load always reads all 16 slots. visualize renders the same fields as
 * text, in wire order.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    public class GSActivitySortNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Number of leading SubId entries that pack, unpack and visualize handle; those methods
        /// return an error for values below 0 or above 16 (0x10).
        /// </summary>
        public int iCount;
        /// <summary>
        /// Sized to 16 by the constructor; unpack only grows it, so slots at iCount and beyond can
        /// still hold values from an earlier message.
        /// </summary>
        public int[] SubId;
        public int iId;
        public static int usereflection;

        public GSActivitySortNtf()
        {
            this.SubId = new int[0x10];
        }

        /// <summary>
        /// Returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 0x298;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for an empty array or a size larger than the
        /// array; otherwise the result comes from the overload below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType o = this.getSizeInfo(srcBuf, ref sizeInfo);
            return o;
        }

        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// usedSize is copied from the read buffer whether or not loading succeeded, so after an
        /// error it shows how far reading got.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType o = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return o;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Only load calls disableEndian on the buffer; unpack reads with the buffer as it is
            // handed in.
            srcBuf.disableEndian();
            TdrError.ErrorType tdrRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, is replaced by CURRVERSION: both 0 and 7
            // become 1. cutVer is not consulted again in this method.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The layout read here is fixed whatever iCount holds: 4 bytes of iCount, 16 four-byte
            // SubId slots, then 4 bytes of iId, 72 bytes in all.
            tdrRet = srcBuf.readInt32(ref this.iCount);
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            // Regrows SubId to 16 if it was replaced by a shorter array, so the fixed 16-step loop
            // below stays inside the array.
            if (this.SubId.Length < 0x10)
            {
                this.SubId = new int[0x10];
            }
            for (int i = 0; i < 0x10; i++)
            {
                tdrRet = srcBuf.readInt32(ref this.SubId[i]);
                if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdrRet;
                }
            }
            tdrRet = srcBuf.readInt32(ref this.iId);
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            return tdrRet;
        }

        /// <summary>
        /// On success buffer is reassigned to destBuf.getBeginPtr() and usedSize is set; on failure
        /// both keep the values the caller passed.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType o = this.pack(ref destBuf, cutVer);
            if (o == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return o;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType tdrRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Layout written: iCount, then iCount SubId values, then iId. For example, iCount 3
            // gives 4 + 12 + 4 = 20 bytes.
            tdrRet = destBuf.writeInt32(this.iCount);
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x10 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Checks that the array can supply iCount entries, returning
            // TDR_ERR_VAR_ARRAY_CONFLICT rather than growing it.
            if (this.SubId.Length < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            if (this.iCount > 0)
            {
                // The first iCount ints are copied into one byte array, passed through
                // covertBytesOrder in 4-byte groups and written with a single writeBytes call;
                // iCount 3 gives num = 12.
                int num = this.iCount * 4;
                byte[] destArray = new byte[num];
                Buffer.BlockCopy(this.SubId, 0, destArray, 0, num);
                TdrBufUtil.covertBytesOrder(destArray, 4);
                tdrRet = destBuf.writeBytes(ref destArray, num);
                if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdrRet;
                }
            }
            tdrRet = destBuf.writeInt32(this.iId);
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            return tdrRet;
        }

        /// <summary>
        /// Resets only the two scalars; SubId keeps its length and contents.
        /// </summary>
        protected override void onRelease()
        {
            this.iCount = 0;
            this.iId = 0;
        }

        protected override void onUse()
        {
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType o = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return o;
        }

        /// <summary>
        /// Reads the variable-length form that pack writes: iCount, then iCount * 4 bytes for
        /// SubId, then iId.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdrRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdrRet = srcBuf.readInt32(ref this.iCount);
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            // The range checks run before any array work, so a negative count or one above 16
            // returns without touching SubId or reading further bytes.
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x10 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // SubId is only ever grown here. An existing 16-slot array is reused, and entries past
            // iCount keep their earlier values.
            if (this.SubId.Length < this.iCount)
            {
                this.SubId = new int[this.iCount];
            }
            if (this.iCount > 0)
            {
                // For example, iCount 5 reads 20 bytes, converts them in 4-byte groups and copies
                // them into SubId[0] through SubId[4].
                int size = this.iCount * 4;
                byte[] buffer = new byte[size];
                tdrRet = srcBuf.readBytes(ref buffer, size);
                if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdrRet;
                }
                TdrBufUtil.covertBytesOrder(buffer, 4);
                Buffer.BlockCopy(buffer, 0, this.SubId, 0, size);
            }
            tdrRet = srcBuf.readInt32(ref this.iId);
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            return tdrRet;
        }

        /// <summary>
        /// Builds a fresh TdrVisualBuf and hands its text back through buffer even when rendering
        /// stops with an error, so the string can be partial.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType o = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return o;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tdrRet = TdrError.ErrorType.TDR_NO_ERROR;
            tdrRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", new object[] { this.iCount });
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            // These bounds are checked after iCount has been printed, so an out-of-range count
            // leaves only the iCount line in the output.
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x10 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // printArray is given the count, then each element is appended with sprintf, and the
            // separator character is appended after the last one.
            tdrRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[SubId]", this.iCount);
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            for (int i = 0; i < this.iCount; i++)
            {
                tdrRet = destBuf.sprintf("{0:d}", new object[] { this.SubId[i] });
                if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdrRet;
                }
            }
            tdrRet = destBuf.sprintf("{0}", new object[] { separator });
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            tdrRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", new object[] { this.iId });
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            return tdrRet;
        }
    }
}
