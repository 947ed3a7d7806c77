/*
 * Defines four messages that the tsf4g TDR runtime reads and writes. GSGetAddupSignInfoReq and
 * GSGetAddupSignInfoRes each carry one 32-bit integer, GSAddupSignAwardReq carries two, and
 * GSAddupSignAwardRes wraps an AddupSignAwards object and forwards its work to it. Every type
 * follows the same path: the byte-array overloads check the array, get a read or write buffer from
 * TPool and call the buffer-level overloads. Those overloads first settle the cut version and then
 * move the fields in a fixed order, stopping at the first error. load differs from unpack only in
 * calling disableEndian on the read buffer before reading. onRelease and onUse reset fields and,
 * for the award response, drop or re-acquire the nested object.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
  /// <summary>
  /// Its wire layout is a single Int32, iDummy, so each pack writes one 32-bit value and unpack or
  /// load read one back.
  /// </summary>
  public class GSGetAddupSignInfoReq:WTdrObject,IPackable,IUnpackable,tsf4g_csharp_interface
    {
        public GSGetAddupSignInfoReq()
        {
        }
        /// <summary>
        /// getClassId returns this value; the four types here use 600, 601, 602 and 603.
        /// </summary>
        public static readonly int CLASS_ID = 600;
        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cut version. With both at 1, the clamp in pack,
        /// unpack and load turns every cutVer into 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// This is the only payload. It is written and read as a 32-bit integer and set back to 0
        /// by onRelease.
        /// </summary>
        public int iDummy;
        public static int usereflection = 0;
        #region tdr function
        /// <summary>
        /// There is nothing nested to set up, so this always reports TDR_NO_ERROR.
        /// GSAddupSignAwardRes.construct instead forwards to its stAwards.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        //pack
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects a null or empty array, and a size larger than the array. A size smaller than
            // the array passes.
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            // Gets a write buffer from TPool for buffer and size. The buffer-level pack below does
            // the actual writing.
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType retError = pack(ref destBuf, cutVer);
            // buffer and usedSize are updated only on success. On any error the caller keeps its
            // original array reference, and usedSize keeps whatever value the caller passed in.
            if (retError == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // buffer is a ref parameter, so it is reassigned from getBeginPtr, and the caller
                // reads the packed bytes through it.
                buffer = destBuf.getBeginPtr();

                // Counts the bytes held by destBuf after the write; for this type that is one
                // Int32.
                usedSize = destBuf.getUsedSize();
            }
            return retError;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            // Clamps the cut version: 0 means the current version, and anything above CURRVERSION
            // is lowered to it. Here cutVer 0 becomes 1 and cutVer 7 also becomes 1.
            if (cutVer == 0 || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            // A cut version below BASEVERSION is refused before any byte is written.
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            // This is the field order on the wire. unpack and load read in the same order.
            error = destBuf.writeInt32(iDummy);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        //unpack
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Uses the same array checks as the byte-array pack.
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;


            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType retError = unpack(ref srcBuf, cutVer);
            // usedSize is assigned whether or not unpack succeeded. The byte-array pack, by
            // contrast, leaves usedSize untouched on error.
            usedSize = srcBuf.getUsedSize();

            return retError;

        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            // Uses the same clamp as pack, so both sides settle on the same version for a given
            // cutVer.
            if (cutVer == 0 || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Reads back the single Int32 that pack writes.
            error = srcBuf.readInt32(ref iDummy);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        //net related
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;


            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            // Goes through load rather than unpack, so the endian setting below applies to this
            // read.
            TdrError.ErrorType retError = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return retError;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // This call is the one difference from unpack: it switches off endian handling on
            // srcBuf before any field is read.
            srcBuf.disableEndian();
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            error = srcBuf.readInt32(ref iDummy);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }



        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType retError = visualize(ref destBuf, indent, separator);
            // The string is taken from the fresh TdrVisualBuf even when visualize failed, so it
            // may then hold only part of the text.
            buffer = destBuf.getVisualBuf();

            return retError;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType retError = TdrError.ErrorType.TDR_NO_ERROR;

            // Prints the field under the label [iDummy] as a decimal integer, using the given
            // indent and separator.
            retError = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", iDummy);
            if (retError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return retError;
            }

            return retError;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {

            // Checks for an empty array and an oversized size the same way pack does, then defers
            // to the buffer overload.
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;


            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType retError = this.getSizeInfo(srcBuf, ref sizeInfo);

            return retError;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {

            // No size field is defined for this type, so this always returns
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo. The byte-array overload
            // therefore returns either this code or TDR_ERR_INVALID_BUFFER_PARAMETER.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;


        }

        #endregion

        public override int getClassId()
        {
            return CLASS_ID;
        }

        #region memory alloc/release
        /// <summary>
        /// Returns iDummy to 0, the only state this type holds.
        /// </summary>
        protected override void onRelease()
        {
            iDummy = 0;
        }

        /// <summary>
        /// Nothing to prepare, because this type holds no nested object.
        /// </summary>
        protected override void onUse()
        {
        }
        #endregion

    }
  /// <summary>
  /// Has the same layout and code paths as GSGetAddupSignInfoReq: one Int32, iDummy, with both
  /// versions at 1. Only CLASS_ID, 601, tells the two apart.
  /// </summary>
  public class GSGetAddupSignInfoRes:WTdrObject,IPackable,IUnpackable,tsf4g_csharp_interface
    {
        public GSGetAddupSignInfoRes()
        {
        }
        public static readonly int CLASS_ID = 601;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public int iDummy;
        public static int usereflection = 0;
        #region tdr function
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        //pack
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType retError = pack(ref destBuf, cutVer);
            // As in the request type, the caller's array and usedSize change only when every field
            // was written.
            if (retError == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();

                usedSize = destBuf.getUsedSize();
            }
            return retError;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            // Both versions are 1, so any cutVer, including 0, is settled to 1 here.
            if (cutVer == 0 || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            error = destBuf.writeInt32(iDummy);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        //unpack
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;


            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType retError = unpack(ref srcBuf, cutVer);
            // Set even after a failed read, so a caller must check the returned code before
            // trusting usedSize.
            usedSize = srcBuf.getUsedSize();

            return retError;

        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // The reply's payload is the same single Int32 as the request's.
            error = srcBuf.readInt32(ref iDummy);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        //net related
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;


            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType retError = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return retError;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Unlike unpack, load switches off endian handling on srcBuf before reading iDummy.
            srcBuf.disableEndian();
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            error = srcBuf.readInt32(ref iDummy);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }



        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType retError = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return retError;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType retError = TdrError.ErrorType.TDR_NO_ERROR;

            // Prints the field under the label [iDummy] as a decimal integer.
            retError = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", iDummy);
            if (retError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return retError;
            }

            return retError;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {

            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;


            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType retError = this.getSizeInfo(srcBuf, ref sizeInfo);

            return retError;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {

            // Always reports that no size info is set; sizeInfo keeps its incoming value.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;


        }

        #endregion

        public override int getClassId()
        {
            return CLASS_ID;
        }

        #region memory alloc/release
        protected override void onRelease()
        {
            // Clears the single field back to 0.
            iDummy = 0;
        }

        protected override void onUse()
        {
        }
        #endregion

    }
  /// <summary>
  /// Carries two Int32 fields, iSignDay then iSignId, so a packed instance holds two 32-bit values;
  /// its CLASS_ID is 602.
  /// </summary>
  public class GSAddupSignAwardReq:WTdrObject,IPackable,IUnpackable,tsf4g_csharp_interface
    {
        public GSAddupSignAwardReq()
        {
        }
        public static readonly int CLASS_ID = 602;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Written and read first; it is the first Int32 on the wire.
        /// </summary>
        public int iSignDay;
        /// <summary>
        /// Written and read second, directly after iSignDay.
        /// </summary>
        public int iSignId;
        public static int usereflection = 0;
        #region tdr function
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        //pack
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType retError = pack(ref destBuf, cutVer);
            if (retError == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();

                usedSize = destBuf.getUsedSize();
            }
            return retError;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            // With CURRVERSION and BASEVERSION both 1, cutVer always becomes 1, and the too-small
            // check below cannot trigger for a clamped value.
            if (cutVer == 0 || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            // iSignDay goes first and iSignId second. Any reader must use the same order, or the
            // two values arrive swapped.
            error = destBuf.writeInt32(iSignDay);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // Reached only if iSignDay was written; on the first failure the method returns, and
            // iSignId is not attempted.
            error = destBuf.writeInt32(iSignId);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        //unpack
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;


            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType retError = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return retError;

        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Reads in the order pack writes.
            error = srcBuf.readInt32(ref iSignDay);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // If this read fails after iSignDay succeeded, iSignDay already holds the new value
            // and iSignId does not, so the object mixes old and new data after such an error.
            error = srcBuf.readInt32(ref iSignId);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        //net related
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;


            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType retError = this.load(ref srcBuf, cutVer);
            // usedSize reflects srcBuf after load, whether or not both fields were read.
            usedSize = srcBuf.getUsedSize();

            return retError;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Switches off endian handling on srcBuf before either field is read; otherwise load
            // matches unpack field for field.
            srcBuf.disableEndian();
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Same order as unpack: iSignDay first, then iSignId.
            error = srcBuf.readInt32(ref iSignDay);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readInt32(ref iSignId);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }



        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType retError = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return retError;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType retError = TdrError.ErrorType.TDR_NO_ERROR;

            // Prints the fields in wire order, each labelled and formatted as a decimal integer.
            // An error on the first field skips the second.
            retError = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSignDay]", "{0:d}", iSignDay);
            if (retError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return retError;
            }

            retError = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSignId]", "{0:d}", iSignId);
            if (retError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return retError;
            }

            return retError;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {

            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;


            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType retError = this.getSizeInfo(srcBuf, ref sizeInfo);

            return retError;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {

            // Always TDR_ERR_HAVE_NOT_SET_SIZEINFO, because this type defines no size field.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;


        }

        #endregion

        public override int getClassId()
        {
            return CLASS_ID;
        }

        #region memory alloc/release
        /// <summary>
        /// Both fields return to 0.
        /// </summary>
        protected override void onRelease()
        {
            iSignDay = 0;
            iSignId = 0;
        }

        /// <summary>
        /// Nothing to prepare, because both fields are plain integers.
        /// </summary>
        protected override void onUse()
        {
        }
        #endregion

    }
  /// <summary>
  /// Wraps one AddupSignAwards object, stAwards, and forwards construct, pack, unpack, load and
  /// visualize to it along with the settled cut version. The bytes this type writes are exactly the
  /// ones stAwards writes.
  /// </summary>
  public class GSAddupSignAwardRes:WTdrObject,IPackable,IUnpackable,tsf4g_csharp_interface
    {
        public GSAddupSignAwardRes()
        {
            // Takes stAwards from TPool under AddupSignAwards.CLASS_ID, so a newly constructed
            // instance never starts with a null stAwards.
            if (null == stAwards)
                stAwards = TPool.Get<AddupSignAwards>(AddupSignAwards.CLASS_ID);
        }
        public static readonly int CLASS_ID = 603;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// CURRVERSION is 55 while BASEVERSION stays 1, so, unlike the other three types, the clamp
        /// can pass down any value from 1 to 55.
        /// </summary>
        public static readonly uint CURRVERSION = 55;
        /// <summary>
        /// Owned by this object: it is taken from TPool in the constructor and onUse, and released
        /// in onRelease.
        /// </summary>
        public AddupSignAwards stAwards;
        public static int usereflection = 0;
        #region tdr function
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            // Construction is delegated entirely to the nested object, and its error code is
            // returned as is.
            error = stAwards.construct();
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        //pack
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            // The same wrapper as the other types: on success the caller's array and usedSize
            // cover everything stAwards wrote.
            TdrError.ErrorType retError = pack(ref destBuf, cutVer);
            if (retError == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();

                usedSize = destBuf.getUsedSize();
            }
            return retError;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            // Worked cases: cutVer 0 becomes 55, cutVer 80 becomes 55, and cutVer 20 stays 20, so
            // stAwards.pack then receives 20.
            if (cutVer == 0 || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            // The nested object writes into the same destBuf, so its bytes follow whatever destBuf
            // already holds.
            error = stAwards.pack(ref destBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        //unpack
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;


            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType retError = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return retError;

        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            // Uses the same clamp as pack, so a reader passing cutVer 0 unpacks stAwards at
            // version 55.
            if (cutVer == 0 || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // stAwards reads from the shared srcBuf with the settled cut version; any error it
            // reports is returned unchanged.
            error = stAwards.unpack(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        //net related
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;


            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType retError = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return retError;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Switches off endian handling on srcBuf before stAwards.load reads from the same
            // buffer.
            srcBuf.disableEndian();
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Forwards the settled cut version to the nested load, which reads from the same
            // srcBuf.
            error = stAwards.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }



        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType retError = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return retError;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType retError = TdrError.ErrorType.TDR_NO_ERROR;

            // Prints the [stAwards] label first; the nested fields follow it.
            retError = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stAwards]", true);
            if (retError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return retError;
            }
            // A negative indent is passed through unchanged. Otherwise the nested fields go one
            // level deeper, so indent 2 becomes 3.
            if (0 > indent)
            {
                retError = stAwards.visualize(ref destBuf, indent, separator);
            }
            else
            {
                retError = stAwards.visualize(ref destBuf, indent + 1, separator);
            }

            if (retError != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return retError;
            }

            return retError;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {

            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;


            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType retError = this.getSizeInfo(srcBuf, ref sizeInfo);

            return retError;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {

            // Always TDR_ERR_HAVE_NOT_SET_SIZEINFO; the nested object is not consulted.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;


        }

        #endregion

        public override int getClassId()
        {
            return CLASS_ID;
        }

        #region memory alloc/release
        protected override void onRelease()
        {
            // Releases stAwards and nulls the reference, so this object stops holding it. onUse or
            // the constructor must supply a new one before construct, pack, unpack, load or
            // visualize, which all use stAwards without a null check.
            if (null != stAwards)
            {
                stAwards.release();
                stAwards = null;
            }
        }

        protected override void onUse()
        {
            // Re-acquires stAwards from TPool after onRelease cleared it. The null check keeps an
            // existing object from being replaced.
            if (null == stAwards)
                stAwards = TPool.Get<AddupSignAwards>(AddupSignAwards.CLASS_ID);
        }
        #endregion

    }
}
