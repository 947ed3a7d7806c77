/*
 * Carries one record of fourteen integer settings and moves it between this object and a TDR byte
 * stream. pack, unpack and load each come as a byte-array overload that checks the array, gets a
 * buffer from TPool and hands off to a buffer overload. That overload clamps cutVer, then writes
 * or reads the fields one by one in declaration order and returns the first error code. load
 * repeats unpack's reads after calling disableEndian on the buffer; visualize renders each field
 * as a labelled entry and onRelease sets every field back to zero.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
    /// <summary>
    /// Same number as CLASS_ID below, which getClassId returns; it differs from the 124 that
    /// AIPoolConf uses.
    /// </summary>
    [ClassIDAttribute(125)][BaseVersion(1)]
    public class HardLevelConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Empty constructor: all fields begin at zero, the C# default for int.
        /// </summary>
        public HardLevelConf()
        {
            {
            }
        }

        public static readonly int CLASS_ID = 125;

        /// <summary>
        /// First value in the stream. Although named iLength, the code treats it as an ordinary
        /// integer: no count or size is taken from it while packing or reading.
        /// </summary>
        public int iLength;

        /// <summary>
        /// Second value; the remaining twelve follow in declaration order, and that order is the
        /// whole wire layout, since values carry no tags.
        /// </summary>
        public int iSeekFoodInterval;

        public int iDodgeInterval;

        public int iDodgeProbability;

        public int iCheckArea;

        /// <summary>
        /// Sixth value; it is stored and sent as a full 32-bit integer like the others, with no
        /// narrowing to a flag type.
        /// </summary>
        public int iAcceFlagAfterDeath;

        /// <summary>
        /// iNormalSpeed and iAccSpeed are the seventh and eighth values, and iRotSpeed and
        /// iAccRotSpeed, the ninth and tenth, follow them directly.
        /// </summary>
        public int iNormalSpeed;

        public int iAccSpeed;

        public int iRotSpeed;

        public int iAccRotSpeed;

        public int iDodgeOffset;

        public int iCheckPlayerInterval;

        public int iCheckPlayerProbability;

        /// <summary>
        /// Fourteenth and last value; input that runs out before it fails the read after the first
        /// thirteen fields have already been overwritten.
        /// </summary>
        public int iCheckPlayerArea;

        public static int usereflection = 0;
        /// <summary>
        /// pack, unpack and load treat 0, or any cutVer above CURRVERSION, as CURRVERSION and
        /// reject anything below BASEVERSION; with both at 1, the version used is 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// No-op initializer that reports TDR_NO_ERROR and leaves every field untouched.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Serializes into an array supplied by the caller. The array must be non-null, non-empty
        /// and at least size long, or TDR_ERR_INVALID_BUFFER_PARAMETER is returned before anything
        /// is written. buffer and usedSize are updated from the write buffer only when packing
        /// succeeds.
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
                // buffer is reassigned to the write buffer's begin pointer, and usedSize tells the
                // caller how many of its bytes the record occupies.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }//if (TdrError.ErrorType.TDR_NO_ERROR == iRet){
            return iRet;
        }

        /// <summary>
        /// Emits the fourteen integers with writeInt32, checking each result and stopping at the
        /// first failure, which leaves the buffer holding only the fields before it. unpack and
        /// load must read in this same order, so adding, removing or reordering a field here needs
        /// the same change in both.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Worked example: cutVer 0 becomes 1, cutVer 3 becomes 1 and cutVer 1 stays 1. The
            // result only gates the version check and does not skip any field.
            if (0 == cutVer || CURRVERSION < cutVer){
                cutVer = CURRVERSION;
            }//if (0 == cutVer || CURRVERSION < cutVer){

            // Guards against a requested version older than the first one this layout supports.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            iRet = destBuf.writeInt32(iLength);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iSeekFoodInterval);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iDodgeInterval);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iDodgeProbability);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iCheckArea);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iAcceFlagAfterDeath);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iNormalSpeed);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iAccSpeed);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iRotSpeed);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iAccRotSpeed);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iDodgeOffset);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iCheckPlayerInterval);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = destBuf.writeInt32(iCheckPlayerProbability);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            // Last write; its result is what the final return passes on.
            iRet = destBuf.writeInt32(iCheckPlayerArea);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            // Only reached when all fourteen writes succeeded.
            return iRet;
        }

        /// <summary>
        /// Deserializes from an array supplied by the caller, after the same null, empty and size
        /// checks as pack. usedSize is set from the read buffer after the call whatever the
        /// outcome, so callers must check the return code before trusting it or the fields.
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
        /// Fills this object's fields directly through ref reads, in pack's order, with no
        /// rollback. For example, if the ninth read, iRotSpeed, fails, iLength through iAccRotSpeed
        /// already hold the new values and the last six keep their previous ones.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) 
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Clamped the same way as in pack; no field depends on the resulting version.
            if (0 == cutVer || CURRVERSION < cutVer){
                cutVer = CURRVERSION;
            }//if (0 == cutVer || CURRVERSION < cutVer){

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = srcBuf.readInt32(ref iLength);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iSeekFoodInterval);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iDodgeInterval);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iDodgeProbability);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iCheckArea);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAcceFlagAfterDeath);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iNormalSpeed);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAccSpeed);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iRotSpeed);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAccRotSpeed);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iDodgeOffset);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iCheckPlayerInterval);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iCheckPlayerProbability);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iCheckPlayerArea);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            return iRet;
        }

        /// <summary>
        /// Byte-array form of load, with unpack's argument checks and its unconditional usedSize
        /// assignment.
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
        /// Reads exactly what unpack reads, in the same order and with the same early returns; it
        /// differs only in the disableEndian call.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Runs first, before cutVer is checked, so the caller's buffer is switched even on the
            // TDR_ERR_CUTVER_TOO_SMALL path.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer){
                cutVer = CURRVERSION;
            }//if (0 == cutVer || CURRVERSION < cutVer){
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = srcBuf.readInt32(ref iLength);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iSeekFoodInterval);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iDodgeInterval);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iDodgeProbability);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iCheckArea);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAcceFlagAfterDeath);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iNormalSpeed);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAccSpeed);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iRotSpeed);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iAccRotSpeed);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iDodgeOffset);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iCheckPlayerInterval);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iCheckPlayerProbability);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iCheckPlayerArea);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }


            return iRet;
        }

        /// <summary>
        /// Convenience wrapper that renders into a new TdrVisualBuf and returns its text through
        /// buffer. The text is copied even if rendering stopped on an error, so it may cover only
        /// the leading fields.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        /// <summary>
        /// Prints each field through TdrBufUtil.printVariable with its bracketed name and the {0:d}
        /// format, in stream order, and returns at the first error code.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) 
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLength]", "{0:d}", iLength);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSeekFoodInterval]", "{0:d}", iSeekFoodInterval);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDodgeInterval]", "{0:d}", iDodgeInterval);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDodgeProbability]", "{0:d}", iDodgeProbability);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCheckArea]", "{0:d}", iCheckArea);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAcceFlagAfterDeath]", "{0:d}", iAcceFlagAfterDeath);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNormalSpeed]", "{0:d}", iNormalSpeed);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAccSpeed]", "{0:d}", iAccSpeed);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRotSpeed]", "{0:d}", iRotSpeed);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAccRotSpeed]", "{0:d}", iAccRotSpeed);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDodgeOffset]", "{0:d}", iDodgeOffset);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCheckPlayerInterval]", "{0:d}", iCheckPlayerInterval);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCheckPlayerProbability]", "{0:d}", iCheckPlayerProbability);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCheckPlayerArea]", "{0:d}", iCheckPlayerArea);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
               return iRet;
            }



            return iRet;
        }

        /// <summary>
        /// Rejects an empty array or a size beyond its length; otherwise it passes a TPool read
        /// buffer to the inner overload and returns that overload's code. sizeInfo is not assigned
        /// on either path.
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
        /// Always answers TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf, so no size can be
        /// learned from a buffer before unpacking this record.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// Returns CLASS_ID, 125.
        /// </summary>
        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Zeroes all fourteen fields, matching the state a new instance starts in, so nothing from
        /// earlier use survives a release.
        /// </summary>
        protected override void onRelease()
        {
            iLength=0;

            iSeekFoodInterval=0;

            iDodgeInterval=0;

            iDodgeProbability=0;

            iCheckArea=0;

            iAcceFlagAfterDeath=0;

            iNormalSpeed=0;

            iAccSpeed=0;

            iRotSpeed=0;

            iAccRotSpeed=0;

            iDodgeOffset=0;

            iCheckPlayerInterval=0;

            iCheckPlayerProbability=0;

            iCheckPlayerArea=0;

        }//protected override void onRelease()

        /// <summary>
        /// Empty hook: taking the instance into use changes no field.
        /// </summary>
        protected override void onUse()
        {
        }//protected override void onUse()

    }//public class HardLevelConf

}//namespace Protocol
