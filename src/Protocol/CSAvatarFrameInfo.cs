/*
 * Holds one avatar frame record (an id, type, name, description, duration text, unlock and
 * duration settings, and a resource path) and converts it to and from TDR byte buffers and a
 * readable text dump. pack writes each field in declaration order, with a 4-byte length prefix
 * before every string that is filled in after the text is written. unpack reads that same layout
 * back and checks each prefix before trusting it. load reads a different layout with no prefixes
 * and takes each string up to a fixed bound. GSAvatarFrameCfgNtf obtains instances from TPool by
 * CLASS_ID, and onRelease clears the fields so a reused instance starts empty.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// One element of GSAvatarFrameCfgNtf.astInfo; the same object is packed, unpacked or loaded in
    /// place, so its fields always hold whatever the last successful or partial read left there.
    /// </summary>
    public class CSAvatarFrameInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Returned by getClassId and passed to TPool.Get&lt;CSAvatarFrameInfo&gt; by
        /// GSAvatarFrameCfgNtf whenever it needs a fresh record for an empty slot.
        /// </summary>
        public static readonly int CLASS_ID = 514;
        /// <summary>
        /// BASEVERSION and CURRVERSION are both 1, so the cutVer clamping in pack, unpack and load
        /// turns every request into version 1, and the BASEVERSION check after it cannot fail with
        /// these values.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// These limits are used by unpack as the largest accepted length prefix for each string, a
        /// count that includes the trailing zero byte; pack and load use the same numbers as
        /// literals, so a change here must be matched there to keep the formats in step.
        /// </summary>
        public static readonly uint LENGTH_szType = 128;
        public static readonly uint LENGTH_szName = 128;
        public static readonly uint LENGTH_szDesc = 256;
        public static readonly uint LENGTH_szDuration = 256;
        public static readonly uint LENGTH_szResourcePath = 256;
        /// <summary>
        /// Fields are written and read in exactly this declaration order; ints take 4 bytes each
        /// and strings are variable, so reordering them changes the byte layout for every reader.
        /// </summary>
        public int iId;
        public string szType;
        public string szName;
        public string szDesc;
        public string szDuration;
        public int iUnlockType;
        public int iUnlockValue;
        public int iDurationType;
        public int iDurationValue;
        public string szResourcePath;
        public static int usereflection;
        /// <summary>
        /// Strings start as empty rather than null so that pack, visualize and string trimming in
        /// unpack work on a brand-new instance; onRelease restores these same values.
        /// </summary>
        public CSAvatarFrameInfo()
        {
            szType = string.Empty;
            szName = string.Empty;
            szDesc = string.Empty;
            szDuration = string.Empty;
            szResourcePath = string.Empty;
        }

        /// <summary>
        /// Does no work and always reports success; all field setup happens in the constructor and
        /// in onRelease.
        /// </summary>
        public TdrError.ErrorType construct()
        {
          return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Packs into a caller array: rejects a null or empty array or a size beyond its length,
        /// wraps the first size bytes in a pooled TdrWriteBuf, and only on success copies back the
        /// buffer reference and the byte count, so on failure buffer and usedSize stay as they
        /// were.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            var iRet = pack(ref destBuf, cutVer);
            if (iRet == TdrError.ErrorType.TDR_NO_ERROR){
                // buffer is reassigned from the write buffer's start, so callers should read the
                // packed bytes through buffer after the call rather than through a reference taken
                // before it.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }

        /// <summary>
        /// Writes the record at destBuf's current position and returns the first failing write's
        /// code at once, leaving any bytes already written in destBuf.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // cutVer 0 means the newest version, and anything newer than this type knows is cut
            // down to it; for example cutVer 5 becomes 1.
            if (0 == cutVer || cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }


            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The id goes first as a plain 4-byte integer, with no prefix.
            iRet = destBuf.writeInt32(iId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            {
                    //variable type
                int usedSizePos = destBuf.getUsedSize();
                // The string's byte length is unknown until it has been written, so its position
                // is remembered and 4 bytes are reserved there for a prefix that is patched in
                // afterwards.
                iRet = destBuf.reserve(4);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                    // curUsedSize marks where the text starts, just after the reserved slot, so
                    // the later subtraction counts only the string and its terminator, not the
                    // prefix itself.
                    int curUsedSize = destBuf.getUsedSize();
                    {
                        // Bound 128 matches LENGTH_szType, the limit unpack enforces on the
                        // prefix.
                        iRet = destBuf.writeCString(ref szType, 128);
                        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                        {
                            return iRet;
                        }
                    }
                    // An explicit zero byte ends each string; unpack checks that the last
                    // character it reads is this zero and fails with TDR_ERR_STR_LEN_CONFLICT
                    // otherwise.
                    iRet = destBuf.writeUInt8(0);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    // em is the number of bytes from the start of the text to here. Example: if
                    // writeCString emits 3 bytes for "abc", em is 3 + 1 = 4, which unpack later
                    // accepts because 1 <= 4 <= 128.
                    int em = destBuf.getUsedSize() - curUsedSize;
                // The prefix is written at the remembered offset usedSizePos, filling the reserved
                // slot instead of appending at the current end.
                iRet = destBuf.writeUInt32((uint)(em), usedSizePos);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            {
                    //variable type
                int usedSizePos = destBuf.getUsedSize();
                iRet = destBuf.reserve(4);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                    int curUsedSize = destBuf.getUsedSize();
                    {
                        // Same prefix, text and terminator pattern as szType, with bound 128
                        // matching LENGTH_szName.
                        iRet = destBuf.writeCString(ref szName, 128);
                        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                        {
                            return iRet;
                        }
                    }
                    iRet = destBuf.writeUInt8(0);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    int em = destBuf.getUsedSize() - curUsedSize;
                iRet = destBuf.writeUInt32((uint)(em), usedSizePos);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            {
                    //variable type
                int usedSizePos = destBuf.getUsedSize();
                iRet = destBuf.reserve(4);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                    int curUsedSize = destBuf.getUsedSize();
                    {
                        // Bound 256 here, matching LENGTH_szDesc; the prefix is filled in the same
                        // way as for szType.
                        iRet = destBuf.writeCString(ref szDesc, 256);
                        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                        {
                            return iRet;
                        }
                    }
                    iRet = destBuf.writeUInt8(0);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    int em = destBuf.getUsedSize() - curUsedSize;
                iRet = destBuf.writeUInt32((uint)(em), usedSizePos);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            {
                    //variable type
                int usedSizePos = destBuf.getUsedSize();
                iRet = destBuf.reserve(4);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                    int curUsedSize = destBuf.getUsedSize();
                    {
                        // Bound 256, matching LENGTH_szDuration.
                        iRet = destBuf.writeCString(ref szDuration, 256);
                        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                        {
                            return iRet;
                        }
                    }
                    iRet = destBuf.writeUInt8(0);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    int em = destBuf.getUsedSize() - curUsedSize;
                iRet = destBuf.writeUInt32((uint)(em), usedSizePos);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            // The four ints sit between szDuration and szResourcePath with no prefixes, 4 bytes
            // each, in the order unpack and load expect.
            iRet = destBuf.writeInt32(iUnlockType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32(iUnlockValue);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32(iDurationType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32(iDurationValue);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            {
                    //variable type
                int usedSizePos = destBuf.getUsedSize();
                iRet = destBuf.reserve(4);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                    int curUsedSize = destBuf.getUsedSize();
                    {
                        // Last field of the record; bound 256 matches LENGTH_szResourcePath.
                        iRet = destBuf.writeCString(ref szResourcePath, 256);
                        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                        {
                            return iRet;
                        }
                    }
                    iRet = destBuf.writeUInt8(0);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    int em = destBuf.getUsedSize() - curUsedSize;
                iRet = destBuf.writeUInt32((uint)(em), usedSizePos);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }

            // Reaching here means every write succeeded, so iRet holds the last prefix patch's
            // TDR_NO_ERROR.
            return iRet;
        }

        /// <summary>
        /// Same argument checks as the pack wrapper, but usedSize is set even when unpack fails,
        /// telling the caller how far reading got before the error.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            var iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// <summary>
        /// Reads the layout pack produces and overwrites fields in order; after an error, fields
        /// read so far keep their new values and the rest keep their old ones.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The id is read first, matching the order pack writes it.
            iRet = srcBuf.readInt32(ref iId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            {
                uint szTypeLenPos_1 = 0;
                // The 4-byte prefix written by pack gives the string's byte count, terminator
                // included.
                iRet = srcBuf.readUInt32(ref szTypeLenPos_1);//get size of STRING
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                // The prefix is checked against the bytes left before anything is read, so a
                // truncated message fails with TDR_ERR_SHORT_BUF_FOR_READ instead of reading past
                // the end.
                if (szTypeLenPos_1 > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                // Accepted prefixes run from 1 to LENGTH_szType inclusive; 0 is refused because
                // even an empty string carries its zero byte. Example: prefix 1 yields szType
                // equal to the empty string once the terminator is removed.
                if (szTypeLenPos_1 > LENGTH_szType)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                if (1 > szTypeLenPos_1)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                // Exactly the prefixed number of bytes is read, so the next field starts right
                // after this string.
                iRet = srcBuf.readCString(ref szType, (int)(szTypeLenPos_1));
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // The final character must be the zero pack wrote; anything else means the prefix
                // and the text disagree.
                if (0 != szType[szType.Length - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                szType = szType.Remove(szType.Length - 1, 1); //remove last char '\0'
            }
            {
                uint szNameLenPos_1 = 0;
                iRet = srcBuf.readUInt32(ref szNameLenPos_1);//get size of STRING
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                if (szNameLenPos_1 > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                // Same checks as szType, with LENGTH_szName (128) as the upper limit.
                if (szNameLenPos_1 > LENGTH_szName)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                if (1 > szNameLenPos_1)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                iRet = srcBuf.readCString(ref szName, (int)(szNameLenPos_1));
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                if (0 != szName[szName.Length - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                szName = szName.Remove(szName.Length - 1, 1); //remove last char '\0'
            }
            {
                uint szDescLenPos_1 = 0;
                iRet = srcBuf.readUInt32(ref szDescLenPos_1);//get size of STRING
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                if (szDescLenPos_1 > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                // Same checks as szType, with LENGTH_szDesc (256) as the upper limit.
                if (szDescLenPos_1 > LENGTH_szDesc)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                if (1 > szDescLenPos_1)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                iRet = srcBuf.readCString(ref szDesc, (int)(szDescLenPos_1));
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                if (0 != szDesc[szDesc.Length - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                szDesc = szDesc.Remove(szDesc.Length - 1, 1); //remove last char '\0'
            }
            {
                uint szDurationLenPos_1 = 0;
                iRet = srcBuf.readUInt32(ref szDurationLenPos_1);//get size of STRING
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                if (szDurationLenPos_1 > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                // Same checks as szType, with LENGTH_szDuration (256) as the upper limit.
                if (szDurationLenPos_1 > LENGTH_szDuration)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                if (1 > szDurationLenPos_1)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                iRet = srcBuf.readCString(ref szDuration, (int)(szDurationLenPos_1));
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                if (0 != szDuration[szDuration.Length - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                szDuration = szDuration.Remove(szDuration.Length - 1, 1); //remove last char '\0'
            }
            // The four ints are read in the order pack writes them, each 4 bytes with no prefix.
            iRet = srcBuf.readInt32(ref iUnlockType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iUnlockValue);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iDurationType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iDurationValue);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            {
                uint szResourcePathLenPos_1 = 0;
                iRet = srcBuf.readUInt32(ref szResourcePathLenPos_1);//get size of STRING
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                if (szResourcePathLenPos_1 > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                // Same checks as szType, with LENGTH_szResourcePath (256) as the upper limit.
                if (szResourcePathLenPos_1 > LENGTH_szResourcePath)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                if (1 > szResourcePathLenPos_1)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                iRet = srcBuf.readCString(ref szResourcePath, (int)(szResourcePathLenPos_1));
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                if (0 != szResourcePath[szResourcePath.Length - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                szResourcePath = szResourcePath.Remove(szResourcePath.Length - 1, 1); //remove last char '\0'
            }

            // Reached only when every field was read, so iRet is the last read's TDR_NO_ERROR.
            return iRet;
        }

        /// <summary>
        /// Same wrapper shape as unpack: validates the array, borrows a pooled TdrReadBuf, and
        /// reports usedSize whether or not load succeeds.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            var iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// <summary>
        /// Reads a second layout that has no length prefixes: each string is read by readCString
        /// with a fixed bound, and the ints come between them as in pack. Bytes produced by pack
        /// are not in this form, because pack puts a 4-byte prefix before each string.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Endian handling is switched off on srcBuf itself before any read; the setting is
            // made on the caller's buffer object, not a copy made here.
            srcBuf.disableEndian();

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || cutVer > CURRVERSION)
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

            {
                    // Bound 128 for type and name and 256 for the other strings; the result is
                    // kept as readCString returns it, with none of the terminator check or
                    // trimming that unpack does.
                    int iBound = 128;
                    iRet = srcBuf.readCString(ref szType, iBound);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
            }
            {
                    int iBound = 128;
                    iRet = srcBuf.readCString(ref szName, iBound);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
            }
            {
                    int iBound = 256;
                    iRet = srcBuf.readCString(ref szDesc, iBound);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
            }
            {
                    int iBound = 256;
                    iRet = srcBuf.readCString(ref szDuration, iBound);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
            }
            // The ints are read in the same positions as in pack and unpack.
            iRet = srcBuf.readInt32(ref iUnlockType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iUnlockValue);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iDurationType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iDurationValue);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            {
                    // The resource path is last, read with bound 256 like szDesc and szDuration.
                    int iBound = 256;
                    iRet = srcBuf.readCString(ref szResourcePath, iBound);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
            }

            return iRet;
        }

        /// <summary>
        /// Builds the dump in a fresh TdrVisualBuf and always returns its text, so after a failed
        /// print the caller gets a partial dump along with the error code.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf dest = new TdrVisualBuf();
            var iRet = visualize(ref dest, indent, separator);
            buffer = dest.getVisualBuf();
            return iRet;
        }

        /// <summary>
        /// Prints every field under its bracketed name in pack order, formatting ints with {0:d},
        /// and stops at the first print that fails.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            

            iRet = TdrBufUtil.printVariable(ref destBuf , indent, separator, "[iId]", "{0:d}", iId);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printString(ref destBuf , indent, separator, "[szType]", ref szType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printString(ref destBuf , indent, separator, "[szName]", ref szName);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printString(ref destBuf , indent, separator, "[szDesc]", ref szDesc);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printString(ref destBuf , indent, separator, "[szDuration]", ref szDuration);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf , indent, separator, "[iUnlockType]", "{0:d}", iUnlockType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf , indent, separator, "[iUnlockValue]", "{0:d}", iUnlockValue);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf , indent, separator, "[iDurationType]", "{0:d}", iDurationType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf , indent, separator, "[iDurationValue]", "{0:d}", iDurationValue);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printString(ref destBuf , indent, separator, "[szResourcePath]", ref szResourcePath);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            

            return iRet;
        }

        /// <summary>
        /// Validates the array, wraps it in a pooled TdrReadBuf and delegates; the result is always
        /// the error from the overload below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
            var iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }

        /// <summary>
        /// No size-info field is defined for this type, so it always reports
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or changing sizeInfo.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// Gives the same CLASS_ID that is used to request instances from TPool.
        /// </summary>
        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Restores constructor state so a pooled instance carries no data from its last use;
        /// strings go back to empty rather than null, as the constructor sets them.
        /// </summary>
        protected override void onRelease()
        {
            iId = 0;
            szType = string.Empty;
            szName = string.Empty;
            szDesc = string.Empty;
            szDuration = string.Empty;
            iUnlockType = 0;
            iUnlockValue = 0;
            iDurationType = 0;
            iDurationValue = 0;
            szResourcePath = string.Empty;
        }

        /// <summary>
        /// Nothing needs doing when an instance is taken for use, since onRelease has already
        /// cleared every field.
        /// </summary>
        protected override void onUse()
        {
        }
    }
}
