/*
 * Holds one record of eight numeric fields: an int32 iIndex, a ushort wWidth, an int32 iLength, a
 * float fEnergy and four ushort speed values. It converts the record to and from byte buffers and
 * text. load and unpack read the fields, and pack writes them, in that fixed declaration order
 * with no tags, so the three must change together. The byte-array overloads validate the buffer
 * and borrow pooled TdrReadBuf or TdrWriteBuf objects. onRelease clears every field for pool
 * reuse, and CopyFrom duplicates a record field by field.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class SnakeMoveStatusInfoElem : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Value returned by getClassId to identify this record type.
        /// </summary>
        public static readonly int CLASS_ID = 0xef;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public int iIndex;
        /// <summary>
        /// Unsigned 16-bit, so it holds 0 to 65535 and goes through the UInt16 read and write
        /// calls.
        /// </summary>
        public ushort wWidth;
        public int iLength;
        /// <summary>
        /// The only floating-point field; it uses readFloat and writeFloat and is printed with
        /// "{0:g}" instead of "{0:d}".
        /// </summary>
        public float fEnergy;
        /// <summary>
        /// The four speed fields are ushort like wWidth, each limited to 0..65535 and each taking
        /// its own UInt16 read and write in this order.
        /// </summary>
        public ushort wMoveSpeed;
        public ushort wRotateSpeed;
        public ushort wAccMoveSpeed;
        public ushort wAccRotateSpeed;
        public static int usereflection;

        /// <summary>
        /// Does no work and always reports TDR_NO_ERROR; fields start at their C# defaults.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Copies all eight fields from other, which must be non-null. Any field added to the class
        /// needs a line here as well as in load, unpack, pack, onRelease and visualize.
        /// </summary>
        public void CopyFrom(SnakeMoveStatusInfoElem other)
        {
            this.iIndex = other.iIndex;
            this.wWidth = other.wWidth;
            this.iLength = other.iLength;
            this.fEnergy = other.fEnergy;
            this.wMoveSpeed = other.wMoveSpeed;
            this.wRotateSpeed = other.wRotateSpeed;
            this.wAccMoveSpeed = other.wAccMoveSpeed;
            this.wAccRotateSpeed = other.wAccRotateSpeed;
        }

        /// <summary>
        /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for an empty buffer or an oversized size, else
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO from the overload below, which never writes sizeInfo.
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
        /// Reads from a pooled TdrReadBuf over the first size bytes; usedSize is taken from the
        /// read buffer even on failure.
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
        /// Reads the eight fields in declaration order and returns at the first read error. Earlier
        /// fields are left updated and later ones unchanged. For example, if the wMoveSpeed read
        /// fails, iIndex, wWidth, iLength and fEnergy hold new values while all four speeds keep
        /// their old ones.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Only load calls disableEndian before reading; unpack skips it.
            srcBuf.disableEndian();
            TdrError.ErrorType errType = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION falls back to CURRVERSION; for example, 0 and 9
            // both become 1, and the BASEVERSION check then compares against that result.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            errType = srcBuf.readInt32(ref this.iIndex);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = srcBuf.readUInt16(ref this.wWidth);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = srcBuf.readInt32(ref this.iLength);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = srcBuf.readFloat(ref this.fEnergy);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = srcBuf.readUInt16(ref this.wMoveSpeed);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = srcBuf.readUInt16(ref this.wRotateSpeed);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = srcBuf.readUInt16(ref this.wAccMoveSpeed);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = srcBuf.readUInt16(ref this.wAccRotateSpeed);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            return errType;
        }

        /// <summary>
        /// Clears every field, including fEnergy to 0f, so an instance handed back out by the pool
        /// starts from zero.
        /// </summary>
        protected override void onRelease()
        {
            this.iIndex = 0;
            this.wWidth = 0;
            this.iLength = 0;
            this.fEnergy = 0f;
            this.wMoveSpeed = 0;
            this.wRotateSpeed = 0;
            this.wAccMoveSpeed = 0;
            this.wAccRotateSpeed = 0;
        }

        protected override void onUse()
        {
        }

        /// <summary>
        /// On success, buffer becomes the write buffer's start and usedSize the bytes written; on
        /// failure both stay as passed in.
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
        /// Writes the same eight fields in the same order that load and unpack read them.
        /// Reordering any one here without matching both readers would shift every later field. The
        /// first write error ends packing with the earlier fields already in destBuf.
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
            errType = destBuf.writeInt32(this.iIndex);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = destBuf.writeUInt16(this.wWidth);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = destBuf.writeInt32(this.iLength);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = destBuf.writeFloat(this.fEnergy);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = destBuf.writeUInt16(this.wMoveSpeed);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = destBuf.writeUInt16(this.wRotateSpeed);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = destBuf.writeUInt16(this.wAccMoveSpeed);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = destBuf.writeUInt16(this.wAccRotateSpeed);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            return errType;
        }

        /// <summary>
        /// Reads from a pooled TdrReadBuf over the first size bytes; usedSize shows how far reading
        /// got, even when unpacking fails.
        /// </summary>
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
        /// Same field order and partial-update behaviour as load, but without the disableEndian
        /// call.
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
            errType = srcBuf.readInt32(ref this.iIndex);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = srcBuf.readUInt16(ref this.wWidth);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = srcBuf.readInt32(ref this.iLength);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = srcBuf.readFloat(ref this.fEnergy);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = srcBuf.readUInt16(ref this.wMoveSpeed);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = srcBuf.readUInt16(ref this.wRotateSpeed);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = srcBuf.readUInt16(ref this.wAccMoveSpeed);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = srcBuf.readUInt16(ref this.wAccRotateSpeed);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            return errType;
        }

        /// <summary>
        /// Returns the collected text in buffer even if visualize stopped early on an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType type = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return type;
        }

        /// <summary>
        /// Emits one labelled line per field in declaration order, with integers in "{0:d}" and
        /// fEnergy in "{0:g}". It stops at the first print error, leaving the earlier lines in
        /// destBuf.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType errType = TdrError.ErrorType.TDR_NO_ERROR;
            errType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIndex]", "{0:d}", new object[] { this.iIndex });
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wWidth]", "{0:d}", new object[] { this.wWidth });
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLength]", "{0:d}", new object[] { this.iLength });
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fEnergy]", "{0:g}", new object[] { this.fEnergy });
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wMoveSpeed]", "{0:d}", new object[] { this.wMoveSpeed });
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wRotateSpeed]", "{0:d}", new object[] { this.wRotateSpeed });
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wAccMoveSpeed]", "{0:d}", new object[] { this.wAccMoveSpeed });
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wAccRotateSpeed]", "{0:d}", new object[] { this.wAccRotateSpeed });
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            return errType;
        }
    }
}
