/*
 * Converts a flat record of one int32 id and twelve float values to and from TDR buffers, and
 * prints it as labelled text. Each byte-array entry point checks the array, gets a buffer object
 * from TPool and passes it to the overload that takes that buffer. That overload handles the
 * fields in one fixed order, which pack, unpack, load and visualize all share. Every field step
 * returns the first error it gets, so a failed read leaves the earlier fields already overwritten.
 * The cutVer argument is only clamped and checked; no field depends on it.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;


    /// <summary>
    /// Exposes its state as public fields and implements the TDR packing interfaces over them;
    /// getClassId reports CLASS_ID.
    /// </summary>
    public class ProfAttrConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Does no work and returns success, leaving every field as it is.
        /// </summary>
        public TdrError.ErrorType construct() 
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Validates the caller's array, then packs into a write buffer taken from TPool for that
        /// array and bounded by size.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            // Rejects a null or empty array, or a size larger than the array, before anything is
            // written; usedSize and buffer are then left untouched.
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

            TdrError.ErrorType iRet = pack( ref destBuf, cutVer);

            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                // Only on success is the caller's array reference replaced by the buffer's start
                // and usedSize set; on any error both keep their prior values.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;

        }
        
        /// <summary>
        /// Writes the id and then the twelve floats in declaration order, stopping at the first
        /// write that fails.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION: for example 0 becomes
            // 1 and 7 becomes 1. With BASEVERSION and CURRVERSION both 1, every input ends at 1,
            // so the check below can return only if those constants are changed.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // This sequence is the wire order, and unpack and load read in exactly the same
            // sequence. Reordering, adding or removing a field has to be done in all three
            // methods, and in visualize to keep its output aligned.
            iRet = destBuf.writeInt32(iId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = destBuf.writeFloat(fAccConsume);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = destBuf.writeFloat(fAccSpeed);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = destBuf.writeFloat(fRotateSpeed);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = destBuf.writeFloat(fRebornLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = destBuf.writeFloat(fDeadDrop);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = destBuf.writeFloat(fProtectTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = destBuf.writeFloat(fBornLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = destBuf.writeFloat(fMagnetRange);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = destBuf.writeFloat(fInvisibleCD);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = destBuf.writeFloat(fViewRange);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = destBuf.writeFloat(fGrowEfficiency);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = destBuf.writeFloat(fMoveSpeed);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            // Reaching this line means every write succeeded, so iRet holds TDR_NO_ERROR.
            return iRet;
        }


        /// <summary>
        /// Validates the array in the same way as pack, then reads from a TPool read buffer over
        /// the first size bytes.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = unpack( ref srcBuf, cutVer);

            // usedSize is set even when unpack fails, so after an error it reports how far reading
            // got before the failing field.
            usedSize = srcBuf.getUsedSize();

            return iRet;

        }


        /// <summary>
        /// Reads fields back in pack's order directly into this object. A failure partway leaves
        /// the earlier fields updated and the later ones unchanged.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Same clamping as pack: 0 or anything above CURRVERSION becomes CURRVERSION.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The id is read first because pack wrote it first; every read after it depends on the
            // buffer position this read leaves.
            iRet = srcBuf.readInt32(ref iId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fAccConsume);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fAccSpeed);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fRotateSpeed);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fRebornLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fDeadDrop);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fProtectTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fBornLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fMagnetRange);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fInvisibleCD);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fViewRange);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fGrowEfficiency);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fMoveSpeed);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            return iRet;
        }

        /// <summary>
        /// Byte-array entry for load; it validates the array and size in the same way as unpack and
        /// also reports usedSize whether or not load succeeds.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = load( ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();

            return iRet;
        }


        /// <summary>
        /// Reads the same thirteen fields in the same order as unpack. The only difference is the
        /// disableEndian call on the read buffer before anything else.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Runs before the version check, so it happens even when load returns
            // TDR_ERR_CUTVER_TOO_SMALL.
            srcBuf.disableEndian();
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref iId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fAccConsume);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fAccSpeed);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fRotateSpeed);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fRebornLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fDeadDrop);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fProtectTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fBornLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fMagnetRange);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fInvisibleCD);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fViewRange);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fGrowEfficiency);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readFloat(ref fMoveSpeed);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            return iRet;
        }


        /// <summary>
        /// Builds a new TdrVisualBuf and hands back its text even when a field fails, so on error
        /// buffer holds only the fields printed before the failing one.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref  destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        /// <summary>
        /// Appends one labelled entry per field, in the same order as pack, and stops at the first
        /// printVariable error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;



            // Each entry is labelled with the field name in brackets. The int uses the {0:d}
            // format and the floats use {0:g}, so 1.5 prints as 1.5 and 0 as 0.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fAccConsume]", "{0:g}", fAccConsume);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fAccSpeed]", "{0:g}", fAccSpeed);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fRotateSpeed]", "{0:g}", fRotateSpeed);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fRebornLength]", "{0:g}", fRebornLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fDeadDrop]", "{0:g}", fDeadDrop);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fProtectTime]", "{0:g}", fProtectTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fBornLength]", "{0:g}", fBornLength);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fMagnetRange]", "{0:g}", fMagnetRange);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fInvisibleCD]", "{0:g}", fInvisibleCD);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fViewRange]", "{0:g}", fViewRange);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fGrowEfficiency]", "{0:g}", fGrowEfficiency);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fMoveSpeed]", "{0:g}", fMoveSpeed);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            return iRet;
        }

        /// <summary>
        /// Checks only that the array is non-empty and at least size long before delegating.
        /// Because the overload below always returns the same code, the result is either
        /// TDR_ERR_INVALID_BUFFER_PARAMETER or TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or writing sizeInfo.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }


        public override int getClassId()
        {
            return CLASS_ID;
        }

        
        /// <summary>
        /// Zeroes all thirteen fields, which is the same state a newly constructed instance has.
        /// </summary>
        protected override void onRelease()
        {
            iId = 0;
            fAccConsume = 0;
            fAccSpeed = 0;
            fRotateSpeed = 0;
            fRebornLength = 0;
            fDeadDrop = 0;
            fProtectTime = 0;
            fBornLength = 0;
            fMagnetRange = 0;
            fInvisibleCD = 0;
            fViewRange = 0;
            fGrowEfficiency = 0;
            fMoveSpeed = 0;
        }

        /// <summary>
        /// Needs no setup; all field resetting is done in onRelease.
        /// </summary>
        protected override void onUse()
        {
        }

        public ProfAttrConf()
        {
            
        }

        /// <summary>
        /// getClassId returns CLASS_ID. BASEVERSION and CURRVERSION bound the cutVer that pack,
        /// unpack and load accept.
        /// </summary>
        public static readonly int CLASS_ID = 132;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Declaration order matches the order used by pack, unpack, load and visualize.
        /// </summary>
        public int iId;
        public float fAccConsume;
        public float fAccSpeed;
        public float fRotateSpeed;
        public float fRebornLength;
        public float fDeadDrop;
        public float fProtectTime;
        public float fBornLength;
        public float fMagnetRange;
        public float fInvisibleCD;
        public float fViewRange;
        public float fGrowEfficiency;
        public float fMoveSpeed;

        public static int usereflection;
    }
}
