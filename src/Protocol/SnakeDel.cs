/*
 * Holds a count and a 128-slot array (0x80) of SnakeDelElem records, and moves them between byte
 * buffers and objects. pack writes the count and then the first iCount elements, and unpack reads
 * them back the same way. load reads the count and then all 128 element records. Each byte-array
 * overload checks the buffer, borrows a TdrReadBuf or TdrWriteBuf from TPool and hands off to its
 * buffer overload, which calls the matching method on each element. Elements come from TPool when
 * a slot is null. onRelease hands them back, leaving the array in place with empty slots.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class SnakeDel : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Value returned by getClassId to identify this record type.
        /// </summary>
        public static readonly int CLASS_ID = 238;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Number of leading slots that pack, unpack and visualize treat as live; those methods
        /// reject values below 0 or above 0x80.
        /// </summary>
        public int iCount;
        /// <summary>
        /// Sized to 0x80 by the constructor and by load; slots stay null until a method that needs
        /// the element pulls one from TPool.
        /// </summary>
        public SnakeDelElem[] astSnakeDelElem;
        public static int usereflection;

        /// <summary>
        /// Allocates all 128 slots but leaves each one null, because the loop body is empty; load,
        /// pack and unpack create the elements when they need them.
        /// </summary>
        public SnakeDel()
        {
            this.astSnakeDelElem = new SnakeDelElem[0x80];
            for (int i = 0; i < 0x80; i++)
            {
            }
        }

        /// <summary>
        /// Does no work and always reports TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for an empty buffer or a size larger than it;
        /// otherwise the overload below answers, and that one always returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO without writing sizeInfo.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            return this.getSizeInfo(srcBuf, ref sizeInfo);
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Reads from a pooled TdrReadBuf over the first size bytes; usedSize is set to the bytes
        /// consumed whether or not the load succeeded.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        /// <summary>
        /// Reads an int32 count and then exactly 0x80 element records, whatever the count says,
        /// stopping at the first element error; the count is not range-checked here. A cutVer of 0
        /// or above CURRVERSION becomes CURRVERSION, so 0 and 7 both end as 1 before being passed
        /// to each element.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType errType = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            errType = srcBuf.readInt32(ref this.iCount);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            // A shorter array is replaced by a full 128-slot one filled from the pool, so the loop
            // below can index every slot.
            if (this.astSnakeDelElem.Length < 0x80)
            {
                this.astSnakeDelElem = new SnakeDelElem[0x80];
                for (int i = 0; i < 0x80; i++)
                {
                    if (this.astSnakeDelElem[i] == null)
                    {
                        this.astSnakeDelElem[i] = TPool.Get<SnakeDelElem>(SnakeDelElem.CLASS_ID);
                    }
                }
            }
            // Slots emptied by onRelease are refilled here before each element loads its record.
            for (int j = 0; j < 0x80; j++)
            {
                if (this.astSnakeDelElem[j] == null)
                {
                    this.astSnakeDelElem[j] = TPool.Get<SnakeDelElem>(SnakeDelElem.CLASS_ID);
                }
                errType = this.astSnakeDelElem[j].load(ref srcBuf, cutVer);
                if (errType != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return errType;
                }
            }
            return errType;
        }

        /// <summary>
        /// Hands each non-null element back through release() and nulls its slot, so a later call
        /// fetches a fresh one; the array keeps its length.
        /// </summary>
        protected override void onRelease()
        {
            this.iCount = 0;
            if (this.astSnakeDelElem != null)
            {
                for (int i = 0; i < this.astSnakeDelElem.Length; i++)
                {
                    if (this.astSnakeDelElem[i] != null)
                    {
                        this.astSnakeDelElem[i].release();
                        this.astSnakeDelElem[i] = null;
                    }
                }
            }
        }

        protected override void onUse()
        {
        }

        /// <summary>
        /// On success, buffer is replaced by the write buffer's start and usedSize by the bytes
        /// written; on failure both keep their incoming values.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType errType = this.pack(ref destBuf, cutVer);
            if (errType == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return errType;
        }

        /// <summary>
        /// The record length follows the count, not the array size. For example, iCount 3 writes
        /// the count and then elements 0, 1 and 2, pulling a pooled element for any null slot among
        /// them.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType errType = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The count goes into destBuf first; the checks below then require 0 <= iCount <= 0x80
            // and an array at least iCount long before any element is written.
            errType = destBuf.writeInt32(this.iCount);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x80 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.astSnakeDelElem.Length < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            for (int i = 0; i < this.iCount; i++)
            {
                if (this.astSnakeDelElem[i] == null)
                {
                    this.astSnakeDelElem[i] = TPool.Get<SnakeDelElem>(SnakeDelElem.CLASS_ID);
                }
                errType = this.astSnakeDelElem[i].pack(ref destBuf, cutVer);
                if (errType != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return errType;
                }
            }
            return errType;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        /// <summary>
        /// Mirrors pack: reads the count, requires it to lie in 0..0x80, then unpacks that many
        /// elements in order, stopping at the first error. Unlike load, it reads only iCount
        /// records and does not call disableEndian.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errType = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            errType = srcBuf.readInt32(ref this.iCount);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x80 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // An array shorter than the count is replaced by one exactly iCount long and filled
            // from the pool; for example, a 3-slot array with a count of 5 becomes 5 pooled
            // elements.
            if (this.astSnakeDelElem.Length < this.iCount)
            {
                this.astSnakeDelElem = new SnakeDelElem[this.iCount];
                for (int j = 0; j < this.iCount; j++)
                {
                    if (this.astSnakeDelElem[j] == null)
                    {
                        this.astSnakeDelElem[j] = TPool.Get<SnakeDelElem>(SnakeDelElem.CLASS_ID);
                    }    
                }
            }
            for (int i = 0; i < this.iCount; i++)
            {
                if (this.astSnakeDelElem[i] == null)
                {
                    this.astSnakeDelElem[i] = TPool.Get<SnakeDelElem>(SnakeDelElem.CLASS_ID);
                }
                errType = this.astSnakeDelElem[i].unpack(ref srcBuf, cutVer);
                if (errType != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return errType;
                }
            }
            return errType;
        }

        /// <summary>
        /// Builds a new TdrVisualBuf and returns its text in buffer even when visualizing stopped
        /// on an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType type = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return type;
        }

        /// <summary>
        /// Prints the count and rechecks its range. Then, for each of the first iCount slots, it
        /// prints an indexed header and the element's fields, one level deeper unless indent is
        /// negative. Null slots produce no output.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType errType = TdrError.ErrorType.TDR_NO_ERROR;
            errType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", new object[] { this.iCount });
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x80 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < this.iCount; i++)
            {
                if (this.astSnakeDelElem[i] != null)
                {
                    errType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astSnakeDelElem]", i, true);
                    if (errType != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return errType;
                    }
                    if (0 > indent)
                    {
                        errType = this.astSnakeDelElem[i].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        errType = this.astSnakeDelElem[i].visualize(ref destBuf, indent + 1, separator);
                    }
                    if (errType != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return errType;
                    }
                }
            }
            return errType;
        }
    }
}
