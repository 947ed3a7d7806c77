/*
 * Holds one configuration record and converts it to and from a TDR byte stream: an id, five int
 * pairs named iAI1 to iAI5 with matching weights, and three refresh settings. The byte-array
 * overloads of pack, unpack and load validate the array, get a buffer object from TPool and
 * delegate to the buffer overloads. Those overloads clamp cutVer, then write or read every field
 * in one fixed order and stop at the first error code. load differs from unpack only by calling
 * disableEndian on the read buffer first; visualize prints each field as a labelled entry and
 * onRelease zeroes all fields.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
    /// <summary>
    /// The class id here is the same number as CLASS_ID, which getClassId returns.
    /// </summary>
    [ClassIDAttribute(124)][BaseVersion(1)]
    public class AIPoolConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// The constructor sets nothing, so every field starts at the C# default of zero until
        /// unpack, load or a caller assigns it.
        /// </summary>
        public AIPoolConf()
        {
            {
            }
        }

        public static readonly int CLASS_ID = 124;

        /// <summary>
        /// First value in the stream: pack, unpack and load all handle iId before any other field.
        /// </summary>
        public int iId;

        /// <summary>
        /// iAI1 through iAI5 each sit directly before their weight, so the stream alternates value
        /// and weight for five pairs, taking positions two to eleven.
        /// </summary>
        public int iAI1;

        public int iAI1Weight;

        public int iAI2;

        public int iAI2Weight;

        public int iAI3;

        public int iAI3Weight;

        public int iAI4;

        public int iAI4Weight;

        public int iAI5;

        public int iAI5Weight;

        /// <summary>
        /// Twelfth value in the stream and the last of the integers written before the single
        /// float.
        /// </summary>
        public int iRefreshAfterBattleSeconds;

        /// <summary>
        /// The only non-integer field: it is written with writeFloat, read with readFloat and
        /// printed with the {0:g} format instead of {0:d}.
        /// </summary>
        public float fRefreshInterval;

        /// <summary>
        /// Last value in the stream; input that ends before it makes unpack or load fail after
        /// every other field has already been set.
        /// </summary>
        public int iRefreshWhenForbidEnter;

        public static int usereflection = 0;
        /// <summary>
        /// With BASEVERSION and CURRVERSION both 1, pack, unpack and load clamp cutVer into the
        /// range 1 to 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Does no work and always reports TDR_NO_ERROR; the fields keep whatever values they
        /// already had.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Byte-array entry point for serialization. It rejects a null or empty array, or a size
        /// beyond the array's length, then packs through a TdrWriteBuf obtained from TPool. Only on
        /// success is buffer replaced by the write buffer's begin pointer and usedSize set to the
        /// bytes written; on any error both stay as the caller passed them.
        /// </summary>
        public TdrError.ErrorType pack(ref byte []buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet){
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }//if (TdrError.ErrorType.TDR_NO_ERROR == iRet){
            return iRet;
        }

        /// <summary>
        /// Writes all fourteen fields in declaration order and returns the first non-success code
        /// from the buffer at once, so a failure leaves the earlier fields written and the later
        /// ones not. The order must match unpack and load exactly, because nothing in the stream
        /// marks which field a value belongs to.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, means the current version: 0 becomes 1 and
            // 7 becomes 1, while 1 is kept.
            if (0 == cutVer || CURRVERSION < cutVer){
                cutVer = CURRVERSION;
            }//if (0 == cutVer || CURRVERSION < cutVer){

            // Rejects a requested version older than the first version this layout supports.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = destBuf.writeInt32(iId);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iAI1);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iAI1Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iAI2);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iAI2Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iAI3);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iAI3Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iAI4);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iAI4Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iAI5);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iAI5Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iRefreshAfterBattleSeconds);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            // Written with writeFloat rather than writeInt32. unpack and load read this position
            // with readFloat, and any mismatch between the two sides would misread this value.
            iRet = destBuf.writeFloat(fRefreshInterval);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iRefreshWhenForbidEnter);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            // Reached only when every write succeeded, so iRet is TDR_NO_ERROR here.
            return iRet;
        }

        /// <summary>
        /// Byte-array entry point for deserialization, with the same array checks as pack. Unlike
        /// pack, it sets usedSize from the read buffer's getUsedSize even when unpacking fails, and
        /// it does not reassign buffer.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte []buffer, int size, ref int usedSize, uint cutVer) 
        {
            if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// <summary>
        /// Reads the fields straight into this instance, in the order pack wrote them. A read error
        /// returns at once, so the object can be left half updated: fields before the failing one
        /// hold new values and the rest keep their old ones.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) 
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Same cutVer clamping as pack; the clamped value does not change which fields are
            // read.
            if (0 == cutVer || CURRVERSION < cutVer){
                cutVer = CURRVERSION;
            }//if (0 == cutVer || CURRVERSION < cutVer){

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = srcBuf.readInt32(ref iId);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI1);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI1Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI2);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI2Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI3);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI3Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI4);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI4Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI5);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI5Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iRefreshAfterBattleSeconds);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readFloat(ref fRefreshInterval);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iRefreshWhenForbidEnter);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            return iRet;
        }

        /// <summary>
        /// Same checks and usedSize handling as the byte-array unpack, but it routes to the load
        /// overload.
        /// </summary>
        public TdrError.ErrorType load(ref byte []buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// <summary>
        /// Identical field order and error handling to unpack; the only difference is the
        /// disableEndian call on the read buffer.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Called before the version checks, so it is applied to the caller's buffer even when
            // the method then returns TDR_ERR_CUTVER_TOO_SMALL.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer){
                cutVer = CURRVERSION;
            }//if (0 == cutVer || CURRVERSION < cutVer){
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = srcBuf.readInt32(ref iId);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI1);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI1Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI2);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI2Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI3);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI3Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI4);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI4Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI5);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAI5Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iRefreshAfterBattleSeconds);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readFloat(ref fRefreshInterval);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iRefreshWhenForbidEnter);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            return iRet;
        }

        /// <summary>
        /// Builds a fresh TdrVisualBuf, fills it and copies its text into buffer. The text is
        /// assigned whether or not an error occurred, so on failure buffer holds only the entries
        /// printed before the error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        /// <summary>
        /// Prints one entry per field in stream order, each labelled with the field name in
        /// brackets; integers use {0:d} and the float uses {0:g}. The first print that fails ends
        /// the method with its code.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) 
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAI1]", "{0:d}", iAI1);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAI1Weight]", "{0:d}", iAI1Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAI2]", "{0:d}", iAI2);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAI2Weight]", "{0:d}", iAI2Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAI3]", "{0:d}", iAI3);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAI3Weight]", "{0:d}", iAI3Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAI4]", "{0:d}", iAI4);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAI4Weight]", "{0:d}", iAI4Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAI5]", "{0:d}", iAI5);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAI5Weight]", "{0:d}", iAI5Weight);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRefreshAfterBattleSeconds]", "{0:d}", iRefreshAfterBattleSeconds);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fRefreshInterval]", "{0:g}", fRefreshInterval);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRefreshWhenForbidEnter]", "{0:d}", iRefreshWhenForbidEnter);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            return iRet;
        }

        /// <summary>
        /// An empty array or a size past its end gives TDR_ERR_INVALID_BUFFER_PARAMETER. Otherwise
        /// the method returns the inner overload's result, which is always
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO, and sizeInfo is never written.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0)==0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// This record type reports no size information: the buffer is not read and sizeInfo is
        /// left unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// Returns the static CLASS_ID, 124.
        /// </summary>
        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Resets every serialized field to zero, the float included, so no value from a previous
        /// use stays on the instance.
        /// </summary>
        protected override void onRelease()
        {
            iId=0;

            iAI1=0;

            iAI1Weight=0;

            iAI2=0;

            iAI2Weight=0;

            iAI3=0;

            iAI3Weight=0;

            iAI4=0;

            iAI4Weight=0;

            iAI5=0;

            iAI5Weight=0;

            iRefreshAfterBattleSeconds=0;

            fRefreshInterval=0;

            iRefreshWhenForbidEnter=0;

        }//protected override void onRelease()

        /// <summary>
        /// Does nothing; no field is initialized here.
        /// </summary>
        protected override void onUse()
        {
        }//protected override void onUse()

    }//public class AIPoolConf

}//namespace Protocol
