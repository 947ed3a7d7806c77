/*
 * Defines three serializable message types: a UI event record with an ID, a number and three
 * descriptions, an observe-query request carrying one 64-bit value, and its response carrying that
 * value, a port and a nested ServerAddress. Each type packs and unpacks the same field order
 * through tsf4g_tdr_csharp read and write buffers, and each also offers load, which reads a
 * fixed-width layout, and visualize, which prints fields as text. Every entry point normalises
 * cutVer first and stops at the first failing step, returning that error code. Instances are
 * pooled: onRelease resets fields so a recycled object starts clean, and onUse restores pooled
 * children.
 */
namespace Protocol {
/// <summary>
/// Record of one UI event. Four strings, each capped at 64 by its LENGTH_ constant, plus one
/// unsigned 64-bit number; the pack and unpack order below is szEventID, ullNumber, szEventDesc,
/// szEventDesc2, szEventDesc3.
/// </summary>
public class UIAction : tsf4g_tdr_csharp.WTdrObject , tsf4g_tdr_csharp.IPackable , tsf4g_tdr_csharp.IUnpackable , tsf4g_tdr_csharp.tsf4g_csharp_interface  {

        /// <summary>
        /// Starts every string as empty rather than null, so pack and visualize can pass them by
        /// ref without first checking for null.
        /// </summary>
        public UIAction() {
        szEventID = string.Empty;
        szEventDesc = string.Empty;
        szEventDesc2 = string.Empty;
        szEventDesc3 = string.Empty;
        }
        /// <summary>
        /// Identifier returned by getClassId; the pool uses such identifiers to look up objects, as
        /// ServerAddress.CLASS_ID is used further down.
        /// </summary>
        public static readonly int CLASS_ID = 408;

        /// <summary>
        /// Both version bounds are 1, so every normalised cutVer ends up as 1 and no field is
        /// skipped by version.
        /// </summary>
        public static readonly uint BASEVERSION = 1;

        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Upper limit for a string field, counted in bytes including the terminating zero; unpack
        /// rejects longer fields with TDR_ERR_STR_LEN_TOO_BIG and load reads exactly this many
        /// bytes per string.
        /// </summary>
        public static readonly uint LENGTH_szEventID = 64;

        public static readonly uint LENGTH_szEventDesc = 64;

        public static readonly uint LENGTH_szEventDesc2 = 64;

        public static readonly uint LENGTH_szEventDesc3 = 64;

        public string szEventID;

        /// <summary>
        /// Written as a plain 8-byte value with no length prefix, placed between the first and
        /// second string fields.
        /// </summary>
        public ulong ullNumber;

        public string szEventDesc;

        public string szEventDesc2;

        public string szEventDesc3;

        public static int usereflection = 0;

        /// <summary>
        /// Nothing needs initialising beyond the constructor, so this always reports success.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct( ) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Array-based entry point. It rejects a null or empty buffer and a size larger than the
        /// array, then wraps the array in a pooled write buffer and delegates to the buffer-based
        /// pack.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref byte[] buffer,int size,ref int usedSize,uint cutVer ) {
                if (((null==buffer)||(buffer.GetLength(0)==0))||(size>buffer.GetLength(0)))
                {
                   return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }

                tsf4g_tdr_csharp.TdrWriteBuf  destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);


                tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

                // Only on success are buffer and usedSize overwritten, so after a failed pack the
                // caller's array and usedSize keep their earlier values.
                if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                 buffer = destBuf.getBeginPtr();
                 usedSize = destBuf.getUsedSize ();
                }
                return iRet;
        }

        /// <summary>
        /// Writes each string as a 4-byte length, then the string bytes, then a zero byte, with
        /// ullNumber as 8 raw bytes between the first and second string. Each length is patched in
        /// after its string is written, because the byte count is only known then.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf,uint cutVer ) {
                   tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                    // A cutVer of 0, or one newer than CURRVERSION, means the current version: 0
                    // becomes 1 and 5 becomes 1. With both constants at 1, the
                    // TDR_ERR_CUTVER_TOO_SMALL branch below cannot be reached.
                    if ((0 == cutVer) || (CURRVERSION < cutVer))
                    {
                        cutVer = CURRVERSION;
                    }
                    if (BASEVERSION > cutVer)
                    {
                      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                    }

                    // Remembers where the length prefix goes and reserves its 4 bytes, so the
                    // string data begins right after them.
                    int iTotalSize = destBuf.getUsedSize();
                    iRet = destBuf.reserve(4);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    // Start of the string bytes; the prefix value is measured from here.
                    int iBegin = destBuf.getUsedSize();
                    iRet = destBuf.writeCString(ref szEventID,64);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                    // Appends the terminator that unpack demands as the last character of each
                    // field.
                    iRet = destBuf.writeUInt8(0);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                        // Prefix value is string bytes plus the terminator. If writeCString emits
                        // three bytes for a three-character string, the used size moves from
                        // iBegin to iBegin+4 and the prefix is 4.
                        uint iStrDataLen = (uint)(destBuf.getUsedSize() - iBegin);
                    // Writes the length into the 4 bytes reserved at iTotalSize rather than at the
                    // end of the buffer.
                    iRet = destBuf.writeUInt32(iStrDataLen, iTotalSize);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }


                    iRet = destBuf.writeUInt64(ullNumber);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    // Same reserve, write, terminate and back-patch sequence for szEventDesc, each
                    // step using its own numbered offset variables.
                    int iTotalSize1 = destBuf.getUsedSize();
                    iRet = destBuf.reserve(4);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    int iBegin1 = destBuf.getUsedSize();
                    iRet = destBuf.writeCString(ref szEventDesc,64);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                    iRet = destBuf.writeUInt8(0);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                        uint iStrDataLen1 = (uint)(destBuf.getUsedSize() - iBegin1);
                    iRet = destBuf.writeUInt32(iStrDataLen1, iTotalSize1);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    // Same sequence for szEventDesc2.
                    int iTotalSize2 = destBuf.getUsedSize();
                    iRet = destBuf.reserve(4);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    int iBegin2 = destBuf.getUsedSize();
                    iRet = destBuf.writeCString(ref szEventDesc2,64);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                    iRet = destBuf.writeUInt8(0);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                        uint iStrDataLen2 = (uint)(destBuf.getUsedSize() - iBegin2);
                    iRet = destBuf.writeUInt32(iStrDataLen2, iTotalSize2);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    // Same sequence for szEventDesc3, the last field in the packed layout.
                    int iTotalSize3 = destBuf.getUsedSize();
                    iRet = destBuf.reserve(4);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    int iBegin3 = destBuf.getUsedSize();
                    iRet = destBuf.writeCString(ref szEventDesc3,64);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                    iRet = destBuf.writeUInt8(0);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                        uint iStrDataLen3 = (uint)(destBuf.getUsedSize() - iBegin3);
                    iRet = destBuf.writeUInt32(iStrDataLen3, iTotalSize3);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                return iRet;
        }

        /// <summary>
        /// Array-based entry point mirroring pack: it validates the array, wraps it in a pooled
        /// read buffer and delegates.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref byte[] buffer,int size,ref int usedSize,uint cutVer ) {
                if (((null==buffer)||(buffer.GetLength(0)==0))||(size>buffer.GetLength(0)))
                {
                   return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }

                tsf4g_tdr_csharp.TdrReadBuf  srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);


                tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
                // usedSize is set even when unpacking failed, so on error it shows how far reading
                // got, not a message size.
                usedSize = srcBuf.getUsedSize ();

                return iRet;
        }

        /// <summary>
        /// Reverse of pack. For each string it reads the 4-byte length, checks it against the
        /// remaining bytes and against the range 1 to LENGTH_ constant, reads that many bytes,
        /// requires the last one to be '\0' and strips it. ullNumber is read as 8 bytes in between.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer ) {
                   tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                    if ((0 == cutVer) || (CURRVERSION < cutVer))
                    {
                        cutVer = CURRVERSION;
                    }
                    if (BASEVERSION > cutVer)
                    {
                      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                    }



                    uint iStrDataLen = 0 ;
                    // First the length prefix that pack back-patched.
                    iRet = srcBuf.readUInt32( ref iStrDataLen);

                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    // A prefix larger than what is left in the buffer means the message is cut
                    // short, so this fails before any string bytes are read.
                    if ((int)iStrDataLen > srcBuf.getLeftSize ())
                    {
                       return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }

                    
                    // The prefix includes the terminator, so a 64-byte field holds at most 63
                    // visible characters.
                    if ((int)iStrDataLen > LENGTH_szEventID)
                    {

                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }

                    // A zero length cannot even hold the terminator, so it is rejected.
                    if (1 > iStrDataLen)
                    {

                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }


                    // Reads exactly the prefixed byte count into the field.
                    iRet = srcBuf.readCString(ref szEventID, (int)iStrDataLen);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    // The last character read must be the terminator. A 4-byte field holding
                    // 'a','b','c' and then 0 passes, but 'a','b','c','d' returns
                    // TDR_ERR_STR_LEN_CONFLICT.
                    if (szEventID[szEventID.Length - 1] != '\0')
                    {

                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }

                    // Drops the terminator, so the field goes from four characters to "abc".
                    szEventID = szEventID.Remove(szEventID.Length - 1, 1);





                    // Read at the same position pack wrote it, between the first and second
                    // string.
                    iRet = srcBuf.readUInt64( ref ullNumber);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }


                    // Same checks as for szEventID, applied to szEventDesc.
                    uint iStrDataLen1 = 0 ;
                    iRet = srcBuf.readUInt32( ref iStrDataLen1);

                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    if ((int)iStrDataLen1 > srcBuf.getLeftSize ())
                    {
                       return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }

                    
                    if ((int)iStrDataLen1 > LENGTH_szEventDesc)
                    {

                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }

                    if (1 > iStrDataLen1)
                    {

                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }


                    iRet = srcBuf.readCString(ref szEventDesc, (int)iStrDataLen1);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    if (szEventDesc[szEventDesc.Length - 1] != '\0')
                    {

                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }

                    szEventDesc = szEventDesc.Remove(szEventDesc.Length - 1, 1);


                    // Same checks for szEventDesc2.
                    uint iStrDataLen2 = 0 ;
                    iRet = srcBuf.readUInt32( ref iStrDataLen2);

                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    if ((int)iStrDataLen2 > srcBuf.getLeftSize ())
                    {
                       return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }

                    
                    if ((int)iStrDataLen2 > LENGTH_szEventDesc2)
                    {

                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }

                    if (1 > iStrDataLen2)
                    {

                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }


                    iRet = srcBuf.readCString(ref szEventDesc2, (int)iStrDataLen2);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    if (szEventDesc2[szEventDesc2.Length - 1] != '\0')
                    {

                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }

                    szEventDesc2 = szEventDesc2.Remove(szEventDesc2.Length - 1, 1);


                    // Same checks for szEventDesc3; on any failure the fields already read keep
                    // their new values.
                    uint iStrDataLen3 = 0 ;
                    iRet = srcBuf.readUInt32( ref iStrDataLen3);

                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    if ((int)iStrDataLen3 > srcBuf.getLeftSize ())
                    {
                       return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                    }

                    
                    if ((int)iStrDataLen3 > LENGTH_szEventDesc3)
                    {

                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }

                    if (1 > iStrDataLen3)
                    {

                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                    }


                    iRet = srcBuf.readCString(ref szEventDesc3, (int)iStrDataLen3);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    if (szEventDesc3[szEventDesc3.Length - 1] != '\0')
                    {

                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                    }

                    szEventDesc3 = szEventDesc3.Remove(szEventDesc3.Length - 1, 1);

                return iRet;
        }

        /// <summary>
        /// Validates the array and wraps it in a pooled read buffer like unpack, but delegates to
        /// the fixed-width load.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load( ref byte[] buffer,int size,ref int usedSize,uint cutVer ) {
                if (((null==buffer)||(buffer.GetLength(0)==0))||(size>buffer.GetLength(0)))
                {
                   return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }

                tsf4g_tdr_csharp.TdrReadBuf  srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);


                tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
                // As with unpack, usedSize is reported whether or not loading succeeded.
                usedSize = srcBuf.getUsedSize ();

                return iRet;
        }

        /// <summary>
        /// Reads the fixed-width layout instead of the prefixed one: each string takes exactly its
        /// LENGTH_ constant of bytes with no length prefix, and ullNumber sits after the first
        /// string. Data written by pack cannot be read here, and data for load cannot be read by
        /// unpack.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer ) {
                    // Calls disableEndian on the read buffer before any field is read; the
                    // prefixed unpack path makes no such call.
                    srcBuf.disableEndian();

                   tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                    if ((0 == cutVer) || (CURRVERSION < cutVer))
                    {
                        cutVer = CURRVERSION;
                    }
                    if (BASEVERSION > cutVer)
                    {
                      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                    }



                    // Reads a 64-byte slot no matter how long the text is; no terminator check or
                    // stripping is done on this path.
                    int iStrSize = (int)LENGTH_szEventID;
                    iRet = srcBuf.readCString(ref szEventID, iStrSize);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }



                    // Like unpack, reads ullNumber between the first and second string.
                    iRet = srcBuf.readUInt64( ref ullNumber);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }


                    int iStrSize1 = (int)LENGTH_szEventDesc;
                    iRet = srcBuf.readCString(ref szEventDesc, iStrSize1);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    int iStrSize2 = (int)LENGTH_szEventDesc2;
                    iRet = srcBuf.readCString(ref szEventDesc2, iStrSize2);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    int iStrSize3 = (int)LENGTH_szEventDesc3;
                    iRet = srcBuf.readCString(ref szEventDesc3, iStrSize3);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                return iRet;
        }

        /// <summary>
        /// Builds the text into a fresh visual buffer and returns it through buffer. The string is
        /// assigned even when a field failed, so it may hold a partial dump.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref string buffer,int indent, char separator ) {
                tsf4g_tdr_csharp.TdrVisualBuf  destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

                tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
                buffer = destBuf.getVisualBuf ();

                return iRet;
        }

        /// <summary>
        /// Prints one labelled line per field in pack order, stopping at the first error; indent
        /// and separator go straight through to TdrBufUtil.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent,char separator ) {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

                    iRet = tsf4g_tdr_csharp.TdrBufUtil.printString ( ref destBuf,  indent,  separator, "[szEventID]",  ref szEventID);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    // Numbers use the "{0:d}" format, so ullNumber is shown as a plain decimal
                    // integer.
                    iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable ( ref destBuf, indent, separator, "[ullNumber]", "{0:d}",  ullNumber);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    iRet = tsf4g_tdr_csharp.TdrBufUtil.printString ( ref destBuf,  indent,  separator, "[szEventDesc]",  ref szEventDesc);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    iRet = tsf4g_tdr_csharp.TdrBufUtil.printString ( ref destBuf,  indent,  separator, "[szEventDesc2]",  ref szEventDesc2);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    iRet = tsf4g_tdr_csharp.TdrBufUtil.printString ( ref destBuf,  indent,  separator, "[szEventDesc3]",  ref szEventDesc3);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                return iRet;
        }

        /// <summary>
        /// Unlike pack and unpack, this entry point has no null check on buffer before it reads its
        /// length.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( byte[] buffer, int size,ref uint sizeInfo) {
                if ((buffer.GetLength(0)==0)||(size>buffer.GetLength(0)))
                {
                   return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }

                tsf4g_tdr_csharp.TdrReadBuf  srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);


                tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

                return iRet;
        }

        /// <summary>
        /// No size information is defined for this type, so this always returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading the buffer.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( tsf4g_tdr_csharp.TdrReadBuf srcBuf,ref uint sizeInfo) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }



        /// <summary>
        /// Returns CLASS_ID so pooled objects can be identified by type.
        /// </summary>
        public override int getClassId( ) {
                return CLASS_ID;
        }

        /// <summary>
        /// Resets every field to the constructor's values before the object goes back to the pool,
        /// so a reused UIAction starts empty instead of holding the previous event.
        /// </summary>
        protected override void onRelease ()
        {
        
		szEventID = string.Empty;
		ullNumber = 0;
		szEventDesc = string.Empty;
		szEventDesc2 = string.Empty;
		szEventDesc3 = string.Empty;
        }

        /// <summary>
        /// UIAction has no pooled children, so there is nothing to restore when it is taken from
        /// the pool.
        /// </summary>
        protected override void onUse ()
        {
 

        }
};}
namespace Protocol {
/// <summary>
/// Request with a single unsigned 64-bit field. It has no strings and no children, so its packed
/// and loaded forms are both just 8 bytes.
/// </summary>
public class CSObserveQueryReq : tsf4g_tdr_csharp.WTdrObject , tsf4g_tdr_csharp.IPackable , tsf4g_tdr_csharp.IUnpackable , tsf4g_tdr_csharp.tsf4g_csharp_interface  {

        public static readonly int CLASS_ID = 409;

        public static readonly uint BASEVERSION = 1;

        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// The only field, written and read as 8 bytes by every pack, unpack and load below.
        /// </summary>
        public ulong ullUin;

        public static int usereflection = 0;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct( ) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Same array wrapper as UIAction.pack: it validates the array, packs through a pooled
        /// buffer, and updates buffer and usedSize only on success.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref byte[] buffer,int size,ref int usedSize,uint cutVer ) {
                if (((null==buffer)||(buffer.GetLength(0)==0))||(size>buffer.GetLength(0)))
                {
                   return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }

                tsf4g_tdr_csharp.TdrWriteBuf  destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);


                tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

                if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                 buffer = destBuf.getBeginPtr();
                 usedSize = destBuf.getUsedSize ();
                }
                return iRet;
        }

        /// <summary>
        /// After cutVer is normalised to 1, writes ullUin and nothing else, so a successful pack
        /// adds 8 bytes.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf,uint cutVer ) {
                   tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                    if ((0 == cutVer) || (CURRVERSION < cutVer))
                    {
                        cutVer = CURRVERSION;
                    }
                    if (BASEVERSION > cutVer)
                    {
                      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                    }



                    iRet = destBuf.writeUInt64(ullUin);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                return iRet;
        }

        /// <summary>
        /// usedSize is set after delegating, whether or not the read succeeded.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref byte[] buffer,int size,ref int usedSize,uint cutVer ) {
                if (((null==buffer)||(buffer.GetLength(0)==0))||(size>buffer.GetLength(0)))
                {
                   return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }

                tsf4g_tdr_csharp.TdrReadBuf  srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);


                tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
                usedSize = srcBuf.getUsedSize ();

                return iRet;
        }

        /// <summary>
        /// Reads the 8 bytes of ullUin; a buffer with fewer bytes left makes readUInt64's error the
        /// result.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer ) {
                   tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                    if ((0 == cutVer) || (CURRVERSION < cutVer))
                    {
                        cutVer = CURRVERSION;
                    }
                    if (BASEVERSION > cutVer)
                    {
                      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                    }



                    iRet = srcBuf.readUInt64( ref ullUin);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                return iRet;
        }

        /// <summary>
        /// Array wrapper for load, with the same validation as unpack.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load( ref byte[] buffer,int size,ref int usedSize,uint cutVer ) {
                if (((null==buffer)||(buffer.GetLength(0)==0))||(size>buffer.GetLength(0)))
                {
                   return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }

                tsf4g_tdr_csharp.TdrReadBuf  srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);


                tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
                usedSize = srcBuf.getUsedSize ();

                return iRet;
        }

        /// <summary>
        /// With a single numeric field, load reads the same bytes as unpack; it differs only in
        /// calling disableEndian first.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer ) {
                    srcBuf.disableEndian();

                   tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                    if ((0 == cutVer) || (CURRVERSION < cutVer))
                    {
                        cutVer = CURRVERSION;
                    }
                    if (BASEVERSION > cutVer)
                    {
                      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                    }



                    iRet = srcBuf.readUInt64( ref ullUin);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                return iRet;
        }

        /// <summary>
        /// Returns the text through buffer even if printing failed partway.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref string buffer,int indent, char separator ) {
                tsf4g_tdr_csharp.TdrVisualBuf  destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

                tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
                buffer = destBuf.getVisualBuf ();

                return iRet;
        }

        /// <summary>
        /// Prints the single ullUin line in decimal.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent,char separator ) {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

                    iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable ( ref destBuf, indent, separator, "[ullUin]", "{0:d}",  ullUin);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                return iRet;
        }

        /// <summary>
        /// As in UIAction, the array length is read without a null check.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( byte[] buffer, int size,ref uint sizeInfo) {
                if ((buffer.GetLength(0)==0)||(size>buffer.GetLength(0)))
                {
                   return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }

                tsf4g_tdr_csharp.TdrReadBuf  srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);


                tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

                return iRet;
        }

        /// <summary>
        /// No size information is defined here either, so this always reports
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( tsf4g_tdr_csharp.TdrReadBuf srcBuf,ref uint sizeInfo) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }



        public override int getClassId( ) {
                return CLASS_ID;
        }

        /// <summary>
        /// Clears ullUin so a pooled request does not carry over the previous value.
        /// </summary>
        protected override void onRelease ()
        {
        
		ullUin = 0;
        }

        /// <summary>
        /// No pooled members exist here, so there is nothing to restore on reuse.
        /// </summary>
        protected override void onUse ()
        {
 

        }
};}
namespace Protocol {
/// <summary>
/// Response holding ullUin, a 16-bit port and a nested ServerAddress. Packed order is 8 bytes, 2
/// bytes, then whatever ServerAddress.pack writes. stServerAddress must be non-null for pack,
/// unpack, load and visualize; the constructor and onUse provide it, and onRelease drops it.
/// </summary>
public class CSObserveQueryRsp : tsf4g_tdr_csharp.WTdrObject , tsf4g_tdr_csharp.IPackable , tsf4g_tdr_csharp.IUnpackable , tsf4g_tdr_csharp.tsf4g_csharp_interface  {

        /// <summary>
        /// Takes the nested address from the pool by its class identifier instead of constructing
        /// it, so it can be handed back with release in onRelease.
        /// </summary>
        public CSObserveQueryRsp() {if( stServerAddress == null ){
        stServerAddress = tsf4g_tdr_csharp.TPool.Get<global::Protocol.ServerAddress>(global::Protocol.ServerAddress.CLASS_ID);
        }
        }
        public static readonly int CLASS_ID = 410;

        public static readonly uint BASEVERSION = 1;

        public static readonly uint CURRVERSION = 1;

        public ulong ullUin;

        /// <summary>
        /// Packed as 2 bytes right after ullUin and before the nested address.
        /// </summary>
        public ushort wServPort;

        /// <summary>
        /// Pooled child owned by this response: onRelease releases it and sets it to null, and
        /// onUse gets a new one.
        /// </summary>
        public ServerAddress stServerAddress;

        public static int usereflection = 0;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct( ) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Same array wrapper as the other types; buffer and usedSize change only when packing
        /// succeeds.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref byte[] buffer,int size,ref int usedSize,uint cutVer ) {
                if (((null==buffer)||(buffer.GetLength(0)==0))||(size>buffer.GetLength(0)))
                {
                   return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }

                tsf4g_tdr_csharp.TdrWriteBuf  destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);


                tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

                if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                 buffer = destBuf.getBeginPtr();
                 usedSize = destBuf.getUsedSize ();
                }
                return iRet;
        }

        /// <summary>
        /// Writes ullUin, then wServPort, then hands the same buffer and normalised cutVer to the
        /// child, so the address bytes follow straight after the port.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf,uint cutVer ) {
                   tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                    if ((0 == cutVer) || (CURRVERSION < cutVer))
                    {
                        cutVer = CURRVERSION;
                    }
                    if (BASEVERSION > cutVer)
                    {
                      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                    }



                    iRet = destBuf.writeUInt64(ullUin);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }


                    iRet = destBuf.writeUInt16(wServPort);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }



                     // The child writes into the shared destBuf, so its bytes count toward the
                     // usedSize the array wrapper reports.
                     iRet = stServerAddress.pack(ref destBuf, cutVer );
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                return iRet;
        }

        /// <summary>
        /// Array wrapper for unpack; usedSize is reported whether or not reading succeeded.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref byte[] buffer,int size,ref int usedSize,uint cutVer ) {
                if (((null==buffer)||(buffer.GetLength(0)==0))||(size>buffer.GetLength(0)))
                {
                   return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }

                tsf4g_tdr_csharp.TdrReadBuf  srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);


                tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
                usedSize = srcBuf.getUsedSize ();

                return iRet;
        }

        /// <summary>
        /// Reads fields in pack's order. If the child fails, ullUin and wServPort have already been
        /// overwritten.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer ) {
                   tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                    if ((0 == cutVer) || (CURRVERSION < cutVer))
                    {
                        cutVer = CURRVERSION;
                    }
                    if (BASEVERSION > cutVer)
                    {
                      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                    }



                    iRet = srcBuf.readUInt64( ref ullUin);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }


                    iRet = srcBuf.readUInt16( ref wServPort);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }



                     // The child continues from the current read position, just after the 2-byte
                     // port.
                     iRet = stServerAddress.unpack(ref srcBuf, cutVer );
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                return iRet;
        }

        /// <summary>
        /// Array wrapper for load, with the same validation and usedSize reporting as unpack.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load( ref byte[] buffer,int size,ref int usedSize,uint cutVer ) {
                if (((null==buffer)||(buffer.GetLength(0)==0))||(size>buffer.GetLength(0)))
                {
                   return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }

                tsf4g_tdr_csharp.TdrReadBuf  srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);


                tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
                usedSize = srcBuf.getUsedSize ();

                return iRet;
        }

        /// <summary>
        /// Fixed-layout read in the same field order. disableEndian is applied to the shared buffer
        /// before the child's load runs, so the child reads from a buffer already switched.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer ) {
                    srcBuf.disableEndian();

                   tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                    if ((0 == cutVer) || (CURRVERSION < cutVer))
                    {
                        cutVer = CURRVERSION;
                    }
                    if (BASEVERSION > cutVer)
                    {
                      return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                    }



                    iRet = srcBuf.readUInt64( ref ullUin);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }


                    iRet = srcBuf.readUInt16( ref wServPort);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }



                     // Uses the child's load, not unpack, so the nested address is also read in
                     // fixed-width form.
                     iRet = stServerAddress.load(ref srcBuf, cutVer );
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                return iRet;
        }

        /// <summary>
        /// The string is assigned from the visual buffer even when a field failed to print.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref string buffer,int indent, char separator ) {
                tsf4g_tdr_csharp.TdrVisualBuf  destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

                tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
                buffer = destBuf.getVisualBuf ();

                return iRet;
        }

        /// <summary>
        /// Prints the two numbers in decimal, then a header line for the nested address, then the
        /// address's own fields one level deeper.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent,char separator ) {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

                    iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable ( ref destBuf, indent, separator, "[ullUin]", "{0:d}",  ullUin);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable ( ref destBuf, indent, separator, "[wServPort]", "{0:d}",  wServPort);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                    // The true argument marks this line as a header for a nested structure rather
                    // than a value.
                    iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stServerAddress]", true);
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                    
                    // A negative indent is passed through unchanged, while any non-negative one is
                    // increased: indent 2 prints the address at 3, but -1 stays -1.
                    if ( 0  > indent)
                    {
                        iRet = stServerAddress.visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        iRet = stServerAddress.visualize(ref destBuf, indent + 1, separator);
                    }
                    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }

                return iRet;
        }

        /// <summary>
        /// As in the other types, the buffer length is read without a null check.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( byte[] buffer, int size,ref uint sizeInfo) {
                if ((buffer.GetLength(0)==0)||(size>buffer.GetLength(0)))
                {
                   return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }

                tsf4g_tdr_csharp.TdrReadBuf  srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);


                tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

                return iRet;
        }

        /// <summary>
        /// No size information is defined for the response, so this always reports
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( tsf4g_tdr_csharp.TdrReadBuf srcBuf,ref uint sizeInfo) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }



        public override int getClassId( ) {
                return CLASS_ID;
        }

        /// <summary>
        /// Clears the numeric fields, then returns the child to the pool and drops the reference.
        /// Until onUse runs again, pack, unpack, load and visualize would dereference null.
        /// </summary>
        protected override void onRelease ()
        {
        
		ullUin = 0;
		wServPort = 0;
            // The null check keeps a second release from calling release on an address that was
            // already handed back.
            if( null != stServerAddress ){
               stServerAddress.release();
               stServerAddress = null;}
        }

        /// <summary>
        /// Runs when the response is taken from the pool again. It gets a fresh ServerAddress if
        /// onRelease set the field to null, so the non-null rule holds again before any pack or
        /// unpack.
        /// </summary>
        protected override void onUse ()
        {
		if( null == stServerAddress )
                    stServerAddress =
                        tsf4g_tdr_csharp.TPool.Get<ServerAddress>(ServerAddress.CLASS_ID);

        }
};}
