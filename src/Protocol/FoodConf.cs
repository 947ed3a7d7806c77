/*
 * Holds one set of food settings as thirteen int and fourteen float public fields, and moves them
 * between this object and TDR byte buffers or text. pack writes the fields in declaration order
 * through TdrWriteBuf. unpack and load read them back in that same order through TdrReadBuf; load
 * differs only by calling disableEndian on the buffer first. Each byte[] overload checks the
 * array, gets a buffer from TPool, hands off to the buffer overload, then reports usedSize.
 * visualize prints each field as a labelled line, and onRelease sets every field back to zero.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
    /// <summary>
    /// No field is checked anywhere in this class, so any int or float value is written, read and
    /// printed as is, including negatives and NaN. Range checks belong to the code that uses these
    /// settings.
    /// </summary>
    public class FoodConf :WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
        /// <summary>
        /// First value on the wire. Declaration order here matches the order pack writes and
        /// unpack, load and visualize process the fields, so moving or inserting a field needs the
        /// same change in all four methods.
        /// </summary>
        public int iBattleMode;


        public int iFoodColorsNum;


        public float fFoodSizeLower;


        public float fFoodSizeUpper;


        public float fFoodGapRate;


        public int iDeadFoodPosOffset;


        public float fFoodDeprecate;


        public int iStartNormalFood;


        public int iMaxNormalFood;


        public float fGrowingFoodPortion;


        public int iStartMoveFood;


        public int iMaxMoveFood;


        public int iSpawnNormalFoodPerSec;


        public int iSpeedFoodLiveTime;


        public float fSpeedFoodGenInterval;


        public float fMoveFoodEnergy;


        public int iMoveFoodRadius;


        public float fGrowFoodAddEnergyPerSec;


        public float fGrowFoodMaxEnergy;


        public float fGrowFoodAddRadiusPerSec;


        public float fGrowFoodMaxRadius;


        public int iAccFoodRadiusLow;


        public int iAccFoodRadiusMax;


        public float fAccFoodEnergyLow;


        public float fAccFoodEnergyMax;


        public int iMoveFoodSpeed;


        public float fSpawnMoveFoodPerSec;


        /// <summary>
        /// Returned by getClassId. The new modifier hides any member of this name in the base type,
        /// so only access through FoodConf or getClassId yields 116.
        /// </summary>
        public static new readonly int CLASS_ID = 116;
        /// <summary>
        /// Oldest and newest layout versions this class accepts. With both at 1, the clamp in pack,
        /// unpack and load turns every cutVer into 1, and no field depends on the version, so
        /// cutVer never changes which bytes are produced or consumed.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

    /// <summary>
    /// Does nothing beyond returning TDR_NO_ERROR; the fields keep whatever values they already
    /// hold.
    /// </summary>
    public new TdrError.ErrorType construct() {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }


    /// <summary>
    /// Serializes into the caller's array. size bounds how much of buffer may be used and must not
    /// exceed its length, while a smaller size lets only a prefix of a larger array be used.
    /// </summary>
    public new TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        // A null or empty array, or a size larger than the array, fails before anything is
        // written. For example, a 50-element array with size 64 returns
        // TDR_ERR_INVALID_BUFFER_PARAMETER and leaves usedSize untouched.
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))  return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

        // Wraps buffer for writing with size as its limit, obtained through TPool.
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        
        // Hands off to the TdrWriteBuf overload, which clamps cutVer and writes the fields one by
        // one.
        TdrError.ErrorType ret = pack(ref destBuf, cutVer);

        // Only on success is buffer replaced by the array returned from getBeginPtr and usedSize
        // set from the write buffer. On any error, both ref arguments keep what the caller passed
        // in, even if some fields were already written.
        if (TdrError.ErrorType.TDR_NO_ERROR == ret) {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();

        }

        return ret;
    }


    /// <summary>
    /// Writes all 27 fields in declaration order with no tags or lengths between them, so a reader
    /// must know this exact order. On the first write error it returns that code at once, leaving
    /// later fields unwritten and destBuf holding only the earlier ones.
    /// </summary>
    public new TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        // A cutVer of 0 means the current version, and any value above CURRVERSION is lowered to
        // it. For example, cutVer 7 becomes 1 and cutVer 0 becomes 1.
        if (cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }

        // Rejects requests older than BASEVERSION. With both constants at 1, the clamp above
        // leaves cutVer at exactly 1, so this return cannot be reached unless BASEVERSION is made
        // greater than 1.
        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // Every write below is followed by the same check, so the first non-success code from
        // destBuf ends the method and is handed back to the caller unchanged.
        ret = destBuf.writeInt32(iBattleMode);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeInt32(iFoodColorsNum);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeFloat(fFoodSizeLower);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeFloat(fFoodSizeUpper);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeFloat(fFoodGapRate);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeInt32(iDeadFoodPosOffset);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeFloat(fFoodDeprecate);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeInt32(iStartNormalFood);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeInt32(iMaxNormalFood);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeFloat(fGrowingFoodPortion);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeInt32(iStartMoveFood);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeInt32(iMaxMoveFood);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeInt32(iSpawnNormalFoodPerSec);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeInt32(iSpeedFoodLiveTime);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeFloat(fSpeedFoodGenInterval);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeFloat(fMoveFoodEnergy);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeInt32(iMoveFoodRadius);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeFloat(fGrowFoodAddEnergyPerSec);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeFloat(fGrowFoodMaxEnergy);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeFloat(fGrowFoodAddRadiusPerSec);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeFloat(fGrowFoodMaxRadius);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeInt32(iAccFoodRadiusLow);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeInt32(iAccFoodRadiusMax);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeFloat(fAccFoodEnergyLow);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeFloat(fAccFoodEnergyMax);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = destBuf.writeInt32(iMoveFoodSpeed);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        // Last field on the wire. Appending a new field after it leaves the position of every
        // earlier field unchanged, but pack, unpack and load must still be edited together.
        ret = destBuf.writeFloat(fSpawnMoveFoodPerSec);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }

        // Reaching this line means every write succeeded, so ret is TDR_NO_ERROR here.
        return ret;
    }


    /// <summary>
    /// Deserializes from the first size bytes of buffer into this object, overwriting its fields in
    /// place rather than creating a new instance.
    /// </summary>
    public new TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        // Same array checks as pack: null, empty, or size past the end returns
        // TDR_ERR_INVALID_BUFFER_PARAMETER without touching any field or usedSize.
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))  return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

        // Wraps buffer for reading with size as its limit, obtained through TPool.
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
        // usedSize is assigned even when the read failed, unlike pack, so callers must check the
        // returned code before treating usedSize as the length of a complete record.
        usedSize = srcBuf.getUsedSize();
        
        return ret;
    }


    /// <summary>
    /// Reads the fields in exactly the order pack writes them, each straight into its field by ref.
    /// If a read fails partway, the fields read so far already hold new values while the rest keep
    /// their old ones, leaving a mix of both.
    /// </summary>
    public new TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // Each read must use the same type as the matching write in pack: readInt32 where pack
        // used writeInt32 and readFloat where it used writeFloat. Otherwise the bytes of that
        // field are taken as the wrong type.
        ret = srcBuf.readInt32(ref iBattleMode);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iFoodColorsNum);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fFoodSizeLower);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fFoodSizeUpper);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fFoodGapRate);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iDeadFoodPosOffset);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fFoodDeprecate);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iStartNormalFood);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iMaxNormalFood);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fGrowingFoodPortion);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iStartMoveFood);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iMaxMoveFood);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iSpawnNormalFoodPerSec);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iSpeedFoodLiveTime);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fSpeedFoodGenInterval);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fMoveFoodEnergy);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iMoveFoodRadius);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fGrowFoodAddEnergyPerSec);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fGrowFoodMaxEnergy);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fGrowFoodAddRadiusPerSec);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fGrowFoodMaxRadius);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iAccFoodRadiusLow);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iAccFoodRadiusMax);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fAccFoodEnergyLow);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fAccFoodEnergyMax);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iMoveFoodSpeed);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        // Last read; the layout ends here, so any bytes after this field within size are left
        // unread and are not counted by this method.
        ret = srcBuf.readFloat(ref fSpawnMoveFoodPerSec);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }

        return ret;
    }


    /// <summary>
    /// Same array checks and flow as the byte[] unpack, but it goes through load, so disableEndian
    /// is applied before the fields are read.
    /// </summary>
    public new TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))  return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = load(ref srcBuf, cutVer);
        // As in unpack, usedSize is reported whether or not load succeeded.
        usedSize = srcBuf.getUsedSize();
        
        return ret;
    }


    /// <summary>
    /// Differs from unpack only by calling disableEndian on srcBuf before reading. Field order,
    /// version clamping and early return on error are otherwise identical.
    /// </summary>
    public new TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
        // Called before the version check and never undone here, so the caller's srcBuf stays in
        // that mode after return, even when an error code is returned.
        srcBuf.disableEndian();
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // From here the read sequence mirrors unpack field for field, so a change to either method
        // must be copied to the other and to pack.
        ret = srcBuf.readInt32(ref iBattleMode);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iFoodColorsNum);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fFoodSizeLower);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fFoodSizeUpper);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fFoodGapRate);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iDeadFoodPosOffset);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fFoodDeprecate);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iStartNormalFood);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iMaxNormalFood);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fGrowingFoodPortion);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iStartMoveFood);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iMaxMoveFood);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iSpawnNormalFoodPerSec);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iSpeedFoodLiveTime);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fSpeedFoodGenInterval);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fMoveFoodEnergy);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iMoveFoodRadius);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fGrowFoodAddEnergyPerSec);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fGrowFoodMaxEnergy);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fGrowFoodAddRadiusPerSec);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fGrowFoodMaxRadius);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iAccFoodRadiusLow);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iAccFoodRadiusMax);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fAccFoodEnergyLow);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fAccFoodEnergyMax);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readInt32(ref iMoveFoodSpeed);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = srcBuf.readFloat(ref fSpawnMoveFoodPerSec);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }

        return ret;
    }


    /// <summary>
    /// Builds the text in a fresh TdrVisualBuf and then stores its content in buffer. buffer is
    /// assigned even when an error stops printing, so it may hold only the lines written before the
    /// failure.
    /// </summary>
    public new TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
        TdrVisualBuf vb = new TdrVisualBuf();
        TdrError.ErrorType ret = visualize(ref vb, indent, separator);
        buffer = vb.getVisualBuf();
        return ret;
    }

    /// <summary>
    /// Prints each field in declaration order through TdrBufUtil.printVariable, passing indent and
    /// separator unchanged. Ints use the {0:d} format and floats {0:g}; for example, 3 prints as 3
    /// and 0.25f as 0.25.
    /// </summary>
    public new TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        // Labels are string literals, so renaming a field does not change its printed label until
        // this text is edited as well.
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iBattleMode]", "{0:d}", iBattleMode);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iFoodColorsNum]", "{0:d}", iFoodColorsNum);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fFoodSizeLower]", "{0:g}", fFoodSizeLower);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fFoodSizeUpper]", "{0:g}", fFoodSizeUpper);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fFoodGapRate]", "{0:g}", fFoodGapRate);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iDeadFoodPosOffset]", "{0:d}", iDeadFoodPosOffset);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fFoodDeprecate]", "{0:g}", fFoodDeprecate);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iStartNormalFood]", "{0:d}", iStartNormalFood);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iMaxNormalFood]", "{0:d}", iMaxNormalFood);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fGrowingFoodPortion]", "{0:g}", fGrowingFoodPortion);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iStartMoveFood]", "{0:d}", iStartMoveFood);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iMaxMoveFood]", "{0:d}", iMaxMoveFood);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iSpawnNormalFoodPerSec]", "{0:d}", iSpawnNormalFoodPerSec);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iSpeedFoodLiveTime]", "{0:d}", iSpeedFoodLiveTime);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fSpeedFoodGenInterval]", "{0:g}", fSpeedFoodGenInterval);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fMoveFoodEnergy]", "{0:g}", fMoveFoodEnergy);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iMoveFoodRadius]", "{0:d}", iMoveFoodRadius);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fGrowFoodAddEnergyPerSec]", "{0:g}", fGrowFoodAddEnergyPerSec);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fGrowFoodMaxEnergy]", "{0:g}", fGrowFoodMaxEnergy);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fGrowFoodAddRadiusPerSec]", "{0:g}", fGrowFoodAddRadiusPerSec);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fGrowFoodMaxRadius]", "{0:g}", fGrowFoodMaxRadius);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iAccFoodRadiusLow]", "{0:d}", iAccFoodRadiusLow);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iAccFoodRadiusMax]", "{0:d}", iAccFoodRadiusMax);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fAccFoodEnergyLow]", "{0:g}", fAccFoodEnergyLow);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fAccFoodEnergyMax]", "{0:g}", fAccFoodEnergyMax);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iMoveFoodSpeed]", "{0:d}", iMoveFoodSpeed);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }


        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fSpawnMoveFoodPerSec]", "{0:g}", fSpawnMoveFoodPerSec);

        if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
            return ret;
        }

        // Reaching this line means every field printed without error, so ret is TDR_NO_ERROR.
        return ret;
    }


    /// <summary>
    /// Checks and wraps the array like the other byte[] overloads, then defers to the TdrReadBuf
    /// overload. It therefore returns either TDR_ERR_INVALID_BUFFER_PARAMETER or
    /// TDR_ERR_HAVE_NOT_SET_SIZEINFO, and never a size.
    /// </summary>
    public new TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))  return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        
        TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

        return ret;
    }


    /// <summary>
    /// No size information is defined for this type. It returns TDR_ERR_HAVE_NOT_SET_SIZEINFO
    /// without reading srcBuf or assigning sizeInfo.
    /// </summary>
    public new TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }


        /// <summary>
        /// Returns CLASS_ID, which is 116. As an override, it is also reached through a reference
        /// of the base type.
        /// </summary>
        public override int getClassId() {
            return CLASS_ID;
        }



        /// <summary>
        /// Sets each of the 27 fields back to zero, the same values a newly constructed instance
        /// starts with. A field added to the class must also be reset here, or it keeps its old
        /// value.
        /// </summary>
        protected override void onRelease() {

            iBattleMode = 0; 

            iFoodColorsNum = 0; 

            fFoodSizeLower = 0.0f; 

            fFoodSizeUpper = 0.0f; 

            fFoodGapRate = 0.0f; 

            iDeadFoodPosOffset = 0; 

            fFoodDeprecate = 0.0f; 

            iStartNormalFood = 0; 

            iMaxNormalFood = 0; 

            fGrowingFoodPortion = 0.0f; 

            iStartMoveFood = 0; 

            iMaxMoveFood = 0; 

            iSpawnNormalFoodPerSec = 0; 

            iSpeedFoodLiveTime = 0; 

            fSpeedFoodGenInterval = 0.0f; 

            fMoveFoodEnergy = 0.0f; 

            iMoveFoodRadius = 0; 

            fGrowFoodAddEnergyPerSec = 0.0f; 

            fGrowFoodMaxEnergy = 0.0f; 

            fGrowFoodAddRadiusPerSec = 0.0f; 

            fGrowFoodMaxRadius = 0.0f; 

            iAccFoodRadiusLow = 0; 

            iAccFoodRadiusMax = 0; 

            fAccFoodEnergyLow = 0.0f; 

            fAccFoodEnergyMax = 0.0f; 

            iMoveFoodSpeed = 0; 

            fSpawnMoveFoodPerSec = 0.0f; 

        }

        /// <summary>
        /// Empty, so nothing is set up here; the fields hold whatever onRelease, the last unpack or
        /// load, or the caller left in them.
        /// </summary>
        protected override void onUse() {
        }

        public static int usereflection = 0;
    }
}
