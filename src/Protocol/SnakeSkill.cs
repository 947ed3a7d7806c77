/*
 * Converts a skill record of seven int32 values and three strings to and from TDR buffers, and
 * prints it as labelled text. The byte-array entry points validate the array, get a buffer from
 * TPool and delegate to the overloads that take a buffer. pack writes each string as a
 * sizeof(uint) length slot followed by the string bytes and a 0 terminator. unpack reads that
 * layout back, checking each length against the unread bytes and the field's LENGTH constant. load
 * instead reads each string with its LENGTH constant as the width and reads no length slot. Every
 * step returns the first error code it meets.
 */
namespace Protocol
{
    using System.Collections.Generic;
    using tsf4g_tdr_csharp;


    /// <summary>
    /// Public fields hold the record; the LENGTH constants set how long each string may be on the
    /// wire.
    /// </summary>
    public class SnakeSkill : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Does no work and returns success; the strings keep the values the constructor or
        /// onRelease gave them.
        /// </summary>
        public TdrError.ErrorType construct() 
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Rejects a null or empty array or a size beyond its length, then packs into a TPool write
        /// buffer over that array.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

            TdrError.ErrorType iRet = pack( ref destBuf, cutVer);

            // The caller's array reference and usedSize change only when packing fully succeeds.
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;

        }
        
        /// <summary>
        /// Writes five ints, three length-prefixed strings and two more ints, in that order,
        /// stopping at the first failing write.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 or above CURRVERSION is clamped to CURRVERSION; with both version
            // constants at 1, every input becomes 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The first five ints come before the strings, so their offsets are fixed; everything
            // after the strings moves with the string lengths.
            iRet = destBuf.writeInt32(iType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = destBuf.writeInt32(iCooldownTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = destBuf.writeInt32(iDurationTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = destBuf.writeInt32(iLeastEnergy);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = destBuf.writeInt32(iConsumeEnergy);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            // Length-prefixed string: remember the current offset, reserve sizeof(uint) bytes (4)
            // for the length, write the string, append a 0 byte, then fill the reserved slot with
            // the byte count since the string began.
            int LayPos_szName = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(uint));
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            int iBeginPos_szName = destBuf.getUsedSize();
            // LENGTH_szName is the bound given to writeCString; a string that does not fit ends
            // packing with writeCString's error code.
            iRet = destBuf.writeCString(ref szName, (int)LENGTH_szName);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The appended terminator is counted in the length, which is why unpack requires the
            // last character read to be 0 and rejects a length of 0.
            iRet = destBuf.writeUInt8(0);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }            
            // Example: if writeCString wrote 5 bytes for the name, the terminator makes the count
            // 6, and 6 is stored in the slot.
            int iCurUsedLen_szName = destBuf.getUsedSize()  - iBeginPos_szName;
            // Fills the slot reserved at LayPos_szName with the count just computed, using the
            // recorded position because the string bytes have already been written after it.
            iRet = destBuf.writeUInt32((uint)iCurUsedLen_szName, LayPos_szName);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // Same reserve, write, terminate and fill sequence as for szName, bounded by
            // LENGTH_szIcon.
            int LayPos_szIcon = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(uint));
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            int iBeginPos_szIcon = destBuf.getUsedSize();
            iRet = destBuf.writeCString(ref szIcon, (int)LENGTH_szIcon);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }            
            int iCurUsedLen_szIcon = destBuf.getUsedSize()  - iBeginPos_szIcon;
            iRet = destBuf.writeUInt32((uint)iCurUsedLen_szIcon, LayPos_szIcon);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // Same sequence again for szArgs, which has the larger bound of LENGTH_szArgs.
            int LayPos_szArgs = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(uint));
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            int iBeginPos_szArgs = destBuf.getUsedSize();
            iRet = destBuf.writeCString(ref szArgs, (int)LENGTH_szArgs);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }            
            int iCurUsedLen_szArgs = destBuf.getUsedSize()  - iBeginPos_szArgs;
            iRet = destBuf.writeUInt32((uint)iCurUsedLen_szArgs, LayPos_szArgs);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            // iId and iRemainTime follow the three strings, so their byte offsets depend on the
            // packed string lengths.
            iRet = destBuf.writeInt32(iId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = destBuf.writeInt32(iRemainTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            return iRet;
        }


        /// <summary>
        /// Validates the array as pack does, then reads from a TPool read buffer limited to size
        /// bytes.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = unpack( ref srcBuf, cutVer);

            // usedSize is reported even on failure, showing how far reading got.
            usedSize = srcBuf.getUsedSize();

            return iRet;

        }


        /// <summary>
        /// Reads the layout pack writes. For each string it validates the stored length before
        /// reading the bytes and strips the terminator afterward.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Same clamping as pack, so the version checks behave identically on both sides.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The five leading ints are read in pack's order; a failure partway leaves earlier
            // fields overwritten.
            iRet = srcBuf.readInt32(ref iType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readInt32(ref iCooldownTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readInt32(ref iDurationTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readInt32(ref iLeastEnergy);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readInt32(ref iConsumeEnergy);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // Reads the length pack stored and checks it in this order: it must fit in the unread
            // bytes, be at most LENGTH_szName (32), and be at least 1 so the terminator is
            // present. Because the comparison with 1 is unsigned, only 0 fails it.
            uint szNameLen = 0;
            iRet = srcBuf.readUInt32(ref szNameLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if ((int)szNameLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)szNameLen > LENGTH_szName)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > szNameLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	        }

            // Reads exactly the stored number of bytes, terminator included.
            iRet = srcBuf.readCString(ref szName, (int)szNameLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The last character must be the 0 terminator that pack appended; anything else means
            // the stored length and the data disagree.
            if (0 != szName[szName.Length-1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Drops the terminator. Example: a length of 4 over the bytes a, b, c, 0 leaves the
            // text abc.
            szName = szName.Remove(szName.Length-1);


            // Icon string: the same length checks with a limit of 32, then the same terminator
            // check and strip.
            uint szIconLen = 0;
            iRet = srcBuf.readUInt32(ref szIconLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if ((int)szIconLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)szIconLen > LENGTH_szIcon)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > szIconLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	        }

            iRet = srcBuf.readCString(ref szIcon, (int)szIconLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 != szIcon[szIcon.Length-1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            szIcon = szIcon.Remove(szIcon.Length-1);


            // Args string: the same checks with the larger limit of LENGTH_szArgs (64).
            uint szArgsLen = 0;
            iRet = srcBuf.readUInt32(ref szArgsLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if ((int)szArgsLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)szArgsLen > LENGTH_szArgs)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > szArgsLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	        }

            iRet = srcBuf.readCString(ref szArgs, (int)szArgsLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 != szArgs[szArgs.Length-1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            szArgs = szArgs.Remove(szArgs.Length-1);



            // The trailing ints are read only after all three strings have passed validation.
            iRet = srcBuf.readInt32(ref iId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readInt32(ref iRemainTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            return iRet;
        }

        /// <summary>
        /// Byte-array entry for load; it validates the same way as unpack and reports usedSize
        /// whatever the result.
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
        /// Reads the same fields in the same order as unpack. Each string is read with its LENGTH
        /// constant as the width, with no length slot and no terminator check, so this layout
        /// differs from the one pack writes.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Called before the version check, so it takes effect even when load then returns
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

            iRet = srcBuf.readInt32(ref iType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readInt32(ref iCooldownTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readInt32(ref iDurationTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readInt32(ref iLeastEnergy);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readInt32(ref iConsumeEnergy);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The width passed to readCString is the full LENGTH constant (32, 32 and 64 for the
            // three strings), not a value read from the buffer.
            int szNameLen = (int)LENGTH_szName;
            iRet = srcBuf.readCString(ref szName, szNameLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            int szIconLen = (int)LENGTH_szIcon;
            iRet = srcBuf.readCString(ref szIcon, szIconLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            int szArgsLen = (int)LENGTH_szArgs;
            iRet = srcBuf.readCString(ref szArgs, szArgsLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = srcBuf.readInt32(ref iId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = srcBuf.readInt32(ref iRemainTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            return iRet;
        }


        /// <summary>
        /// Creates a new TdrVisualBuf and returns its text even after an error, in which case only
        /// the fields printed so far appear.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref  destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        /// <summary>
        /// Prints fields in pack's order, with ints through printVariable and strings through
        /// printString, and stops at the first error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;



            // Ints are labelled with the bracketed field name and formatted with {0:d}.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", iType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCooldownTime]", "{0:d}", iCooldownTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDurationTime]", "{0:d}", iDurationTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLeastEnergy]", "{0:d}", iLeastEnergy);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iConsumeEnergy]", "{0:d}", iConsumeEnergy);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            // Strings go through printString with the same bracketed labels; their values are
            // taken as they stand after unpack or load.
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", ref szName);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szIcon]", ref szIcon);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szArgs]", ref szArgs);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRemainTime]", "{0:d}", iRemainTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            return iRet;
        }

        /// <summary>
        /// Checks that the array is non-empty and at least size long, then delegates. The overload
        /// below always answers TDR_ERR_HAVE_NOT_SET_SIZEINFO, so no size is ever produced.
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
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without touching srcBuf or sizeInfo.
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
        /// Resets ints to 0 and strings to string.Empty, matching the state the constructor leaves
        /// the strings in, so no string field is left null.
        /// </summary>
        protected override void onRelease()
        {
            iType = 0;
            iCooldownTime = 0;
            iDurationTime = 0;
            iLeastEnergy = 0;
            iConsumeEnergy = 0;
            szName = string.Empty;
            szIcon = string.Empty;
            szArgs = string.Empty;
            iId = 0;
            iRemainTime = 0;
        }

        /// <summary>
        /// Needs no setup; field resetting happens in onRelease.
        /// </summary>
        protected override void onUse()
        {
        }

        /// <summary>
        /// Strings start as string.Empty rather than null, because pack passes each one by ref to
        /// writeCString and visualize passes them to printString.
        /// </summary>
        public SnakeSkill()
        {
            
            szName = string.Empty;
            szIcon = string.Empty;
            szArgs = string.Empty;
        }

        /// <summary>
        /// getClassId returns CLASS_ID; the version pair bounds the cutVer that pack, unpack and
        /// load accept.
        /// </summary>
        public static readonly int CLASS_ID = 131;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public int iType;
        public int iCooldownTime;
        public int iDurationTime;
        public int iLeastEnergy;
        public int iConsumeEnergy;
        /// <summary>
        /// Bound for szName: the largest length unpack accepts, terminator included, the limit pack
        /// passes to writeCString, and the width load reads.
        /// </summary>
        public static readonly uint LENGTH_szName = 32;
        public string szName;
        public static readonly uint LENGTH_szIcon = 32;
        public string szIcon;
        /// <summary>
        /// szArgs has a bound of 64, twice the 32 allowed for szName and szIcon, under the same
        /// rules.
        /// </summary>
        public static readonly uint LENGTH_szArgs = 64;
        public string szArgs;
        /// <summary>
        /// These two ints sit after the strings on the wire, unlike the five ints declared above
        /// them.
        /// </summary>
        public int iId;
        public int iRemainTime;

        public static int usereflection;
    }
}
