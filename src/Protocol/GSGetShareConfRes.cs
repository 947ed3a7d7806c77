/*
 * Converts a share-settings message between its object form and bytes, and back. The message holds
 * five 32-bit integers and five strings. pack writes the integers and then each string as a 4-byte
 * length prefix, the text and a NUL, filling in the prefix after the text is written. unpack reads
 * the same layout and checks each prefix against the bytes left, the field limit and the
 * terminator before it strips the NUL. load instead reads a fixed-width layout with string widths
 * taken from literals. Every step returns the first error it meets, so fields after a failed step
 * keep their earlier values.
 */
namespace Protocol
{
using tsf4g_tdr_csharp;
using System.Collections.Generic;

/// <summary>
/// Share settings sent by the server: five integers followed by five length-prefixed,
/// NUL-terminated strings, always in that order on the wire.
/// </summary>
public class GSGetShareConfRes: WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    /// <summary>
    /// The strings start empty rather than null, which are the same values onRelease restores, so a
    /// new object and a released one look alike; the integers keep their default of zero.
    /// </summary>
    public GSGetShareConfRes()
    {
        szTitle = string.Empty;
        szContent = string.Empty;
        szUrl = string.Empty;
        szImgUrl = string.Empty;
        szImgTxt = string.Empty;
    }
    /// <summary>
    /// getClassId returns this value. The other message type in this namespace uses 436, so the two
    /// types can be told apart by it.
    /// </summary>
    public static readonly int CLASS_ID = 435;
    /// <summary>
    /// These two bound the cutVer accepted by pack, unpack and load. With both at 1, any cutVer of
    /// 0 or above 1 becomes 1, so version 1 is the only one in effect.
    /// </summary>
    public static readonly        uint BASEVERSION      =        1;
    public static readonly        uint CURRVERSION      =        1;
    /// <summary>
    /// Each limit counts the terminating NUL. unpack rejects a prefix above it, and pack passes it
    /// to writeCString. For example, a title prefix of 257 fails with TDR_ERR_STR_LEN_TOO_BIG as
    /// long as at least 257 bytes remain.
    /// </summary>
    public static readonly        uint           LENGTH_szTitle =         256;
    public static readonly        uint           LENGTH_szContent =         4096;
    public static readonly        uint           LENGTH_szUrl =         256;
    public static readonly        uint           LENGTH_szImgUrl =         256;
    public static readonly        uint           LENGTH_szImgTxt =         4096;
    /// <summary>
    /// The five integers are written and read as 4-byte values in this declaration order, ahead of
    /// every string.
    /// </summary>
    public int iCaseType;
    public int iSharePlat;
    public int iShareType;
    public int iId;
    public int iProportion;
    /// <summary>
    /// After unpack these hold text only. The NUL that counts toward the prefix is removed on
    /// reading and written again by pack.
    /// </summary>
    public string szTitle;
    public string szContent;
    public string szUrl;
    public string szImgUrl;
    public string szImgTxt;


	// 基本类型不初始化
    public TdrError.ErrorType construct()
    {
        // No work is done and success is reported. Fields keep whatever the constructor or an
        // earlier use left in them.
        return TdrError.ErrorType.TDR_NO_ERROR;
    }
    /// <summary>
    /// The caller passes size, the number of usable bytes, which must not exceed the array. The
    /// buffer and usedSize are replaced only on success, so they stay untouched when packing fails.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        // Null, an empty array or a size larger than the array is turned away before any pooled
        // buffer is taken. A size of zero with a non-empty array still passes.
        if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
                 
        // TPool supplies a write buffer over the caller's array, bounded by size, and the inner
        // pack writes every field through it.
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

        TdrError.ErrorType ret = pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR == ret) {
           // The caller's reference is replaced with the write buffer's start array, and usedSize
           // becomes the number of bytes the inner pack wrote.
           buffer = destBuf.getBeginPtr();
           usedSize = destBuf.getUsedSize();
        }

        return ret;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        // ret stays at success and is returned at the end only when every write below has
        // succeeded.
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        
        // A cutVer of zero or one newer than this type falls back to CURRVERSION. Both constants
        // are 1, so every field is always written.
        if ((0 == cutVer) || (CURRVERSION < cutVer)) {
            cutVer = CURRVERSION;
        }
  
        // After the fallback above, cutVer is always 1, so with BASEVERSION at 1 this test cannot
        // fire. It only matters if BASEVERSION is raised.
        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }    
        // The integers carry no prefix, 4 bytes each, so the first string's prefix begins 20 bytes
        // after where this call started writing.
        ret = destBuf.writeInt32(iCaseType);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }



        ret = destBuf.writeInt32(iSharePlat);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }



        ret = destBuf.writeInt32(iShareType);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }



        ret = destBuf.writeInt32(iId);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }



        // iProportion is the last fixed-width field. Everything after it is length-prefixed.
        ret = destBuf.writeInt32(iProportion);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }




        {
            // This is the offset the prefix will occupy. It is taken before reserve moves the
            // write position past the held bytes, and the back-fill below writes to it.
            int usedSize4szTitle = destBuf.getUsedSize();

            // Four bytes are held open for the length prefix. Its value is only known after the
            // string is written, so it is filled in afterwards at the saved offset.
            ret = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            // Text starts here, after the four held bytes, so subtracting this position later
            // counts the text and the NUL but not the prefix.
            int beginPos5szTitle = destBuf.getUsedSize();


            // The field limit of 256 bytes goes to writeCString, so an over-long title fails here
            // and nothing after it is written.
            ret = destBuf.writeCString(ref szTitle, (int)LENGTH_szTitle);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
             // An explicit NUL follows the text. The receiver requires it as the last counted byte
             // and rejects the field if it is absent.
             ret = destBuf.writeUInt8(0);
             if(TdrError.ErrorType.TDR_NO_ERROR != ret)
             {
                 return ret;
             }



            // The prefix counts the text plus the NUL but not the prefix itself. For example,
            // "abc" is stored as the prefix 4 followed by 4 bytes.
            int bytesNum4szTitle = destBuf.getUsedSize() - beginPos5szTitle;
            // This overload writes the count at the saved offset, not at the end. The next string
            // still begins at the current end of the buffer.
            ret = destBuf.writeUInt32((uint)(bytesNum4szTitle), usedSize4szTitle);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }  




        {
            // szContent repeats the title's four steps: note the offset, hold 4 bytes, write the
            // text and NUL, then back-fill the count. Its limit is 4096.
            int usedSize6szContent = destBuf.getUsedSize();

            ret = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            int beginPos7szContent = destBuf.getUsedSize();


            ret = destBuf.writeCString(ref szContent, (int)LENGTH_szContent);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
             ret = destBuf.writeUInt8(0);
             if(TdrError.ErrorType.TDR_NO_ERROR != ret)
             {
                 return ret;
             }



            int bytesNum6szContent = destBuf.getUsedSize() - beginPos7szContent;
            ret = destBuf.writeUInt32((uint)(bytesNum6szContent), usedSize6szContent);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }  




        {
            // szUrl follows the same steps with a limit of 256.
            int usedSize8szUrl = destBuf.getUsedSize();

            ret = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            int beginPos9szUrl = destBuf.getUsedSize();


            ret = destBuf.writeCString(ref szUrl, (int)LENGTH_szUrl);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
             ret = destBuf.writeUInt8(0);
             if(TdrError.ErrorType.TDR_NO_ERROR != ret)
             {
                 return ret;
             }



            int bytesNum8szUrl = destBuf.getUsedSize() - beginPos9szUrl;
            ret = destBuf.writeUInt32((uint)(bytesNum8szUrl), usedSize8szUrl);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }  




        {
            // szImgUrl follows the same steps with a limit of 256.
            int usedSize10szImgUrl = destBuf.getUsedSize();

            ret = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            int beginPos11szImgUrl = destBuf.getUsedSize();


            ret = destBuf.writeCString(ref szImgUrl, (int)LENGTH_szImgUrl);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
             ret = destBuf.writeUInt8(0);
             if(TdrError.ErrorType.TDR_NO_ERROR != ret)
             {
                 return ret;
             }



            int bytesNum10szImgUrl = destBuf.getUsedSize() - beginPos11szImgUrl;
            ret = destBuf.writeUInt32((uint)(bytesNum10szImgUrl), usedSize10szImgUrl);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }  




        {
            // szImgTxt is the last field on the wire and uses the 4096 limit.
            int usedSize12szImgTxt = destBuf.getUsedSize();

            ret = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }



            int beginPos13szImgTxt = destBuf.getUsedSize();


            ret = destBuf.writeCString(ref szImgTxt, (int)LENGTH_szImgTxt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
             ret = destBuf.writeUInt8(0);
             if(TdrError.ErrorType.TDR_NO_ERROR != ret)
             {
                 return ret;
             }



            int bytesNum12szImgTxt = destBuf.getUsedSize() - beginPos13szImgTxt;
            ret = destBuf.writeUInt32((uint)(bytesNum12szImgTxt), usedSize12szImgTxt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }  


        // If writeCString writes nothing for an empty string, an object with all five strings
        // empty packs to 20 bytes of integers plus five 5-byte strings, 45 bytes in all.
        return ret;
    }

    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
                 
        // The read buffer covers only the first size bytes of the array, so getLeftSize in the
        // checks below counts against size, not the array length.
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

        // On failure, fields read before the error keep their new values and the rest keep their
        // old ones.
        TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
        // usedSize is set even when unpacking fails, so the caller can see how far the read got.
        usedSize = srcBuf.getUsedSize();
        return ret;
    }
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        
        // This is the same fallback as in pack, so reading accepts the same version numbers that
        // writing did.
        if ((0 == cutVer) || (CURRVERSION < cutVer)) {
            cutVer = CURRVERSION;
        }
  
        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }    
        // The integers are read in the order pack wrote them. Reordering either side would shift
        // every value after the change.
        ret = srcBuf.readInt32(ref iCaseType);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }



        ret = srcBuf.readInt32(ref iSharePlat);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }



        ret = srcBuf.readInt32(ref iShareType);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }



        ret = srcBuf.readInt32(ref iId);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }



        ret = srcBuf.readInt32(ref iProportion);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }




        uint bytesSize4szTitle = 0;
        // The prefix is unsigned. Bytes that would read as -1 when signed give 4294967295 here,
        // which fails the remaining-size check just below.
        ret = srcBuf.readUInt32(ref bytesSize4szTitle);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // The length is checked against the bytes still unread before it is checked against the
        // field limit, so a short packet reports a short buffer rather than an oversized string.
        if (bytesSize4szTitle > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // Example: a prefix of 300 with 400 bytes left passes the buffer check but fails here,
        // because 300 is above 256.
        if (bytesSize4szTitle > LENGTH_szTitle)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        // A prefix of zero cannot even cover the terminator. Checking it here also keeps the
        // Length-1 index below from running on an empty string.
        if (1 > bytesSize4szTitle)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        // Exactly the prefix count is read, NUL included. For ASCII text, a prefix of 4 yields
        // "abc" plus the NUL as four characters.
        ret = srcBuf.readCString(ref szTitle, (int)bytesSize4szTitle);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // The declared length counts the terminator, so the last character read has to be NUL. Any
        // other character means the prefix and the text disagree.
        if (0 != szTitle[szTitle.Length-1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // The terminator is stripped so the field holds only the text. Pack adds it back, so a
        // round trip keeps the string unchanged.
        szTitle = szTitle.Remove(szTitle.Length-1, 1);


        // The strings sit back to back, so a wrong prefix on szTitle moves the reader off this
        // prefix too. This field uses the 4096 limit.
        uint bytesSize6szContent = 0;
        ret = srcBuf.readUInt32(ref bytesSize6szContent);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (bytesSize6szContent > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (bytesSize6szContent > LENGTH_szContent)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if (1 > bytesSize6szContent)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        ret = srcBuf.readCString(ref szContent, (int)bytesSize6szContent);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        if (0 != szContent[szContent.Length-1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szContent = szContent.Remove(szContent.Length-1, 1);


        // szUrl goes through the same checks in the same order, with the 256 limit.
        uint bytesSize8szUrl = 0;
        ret = srcBuf.readUInt32(ref bytesSize8szUrl);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (bytesSize8szUrl > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (bytesSize8szUrl > LENGTH_szUrl)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if (1 > bytesSize8szUrl)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        ret = srcBuf.readCString(ref szUrl, (int)bytesSize8szUrl);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        if (0 != szUrl[szUrl.Length-1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szUrl = szUrl.Remove(szUrl.Length-1, 1);


        // szImgUrl goes through the same checks with the 256 limit.
        uint bytesSize10szImgUrl = 0;
        ret = srcBuf.readUInt32(ref bytesSize10szImgUrl);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (bytesSize10szImgUrl > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (bytesSize10szImgUrl > LENGTH_szImgUrl)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if (1 > bytesSize10szImgUrl)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        ret = srcBuf.readCString(ref szImgUrl, (int)bytesSize10szImgUrl);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        if (0 != szImgUrl[szImgUrl.Length-1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szImgUrl = szImgUrl.Remove(szImgUrl.Length-1, 1);


        // szImgTxt goes through the same checks with the 4096 limit. It is the last field, so
        // bytes after it are left unread and do not count in usedSize.
        uint bytesSize12szImgTxt = 0;
        ret = srcBuf.readUInt32(ref bytesSize12szImgTxt);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (bytesSize12szImgTxt > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (bytesSize12szImgTxt > LENGTH_szImgTxt)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if (1 > bytesSize12szImgTxt)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        ret = srcBuf.readCString(ref szImgTxt, (int)bytesSize12szImgTxt);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        if (0 != szImgTxt[szImgTxt.Length-1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szImgTxt = szImgTxt.Remove(szImgTxt.Length-1, 1);
        // Reaching here means all five strings passed every check and had their terminators
        // removed.
        return ret;
    }

   public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
   {
       // This wrapper mirrors unpack's: the same parameter check, and usedSize is set even when
       // load fails.
       if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
       {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
       }
                    
       TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

       TdrError.ErrorType ret = load(ref srcBuf, cutVer);
       usedSize = srcBuf.getUsedSize();
       return ret;
    }

    /// <summary>
    /// load reads five integers and then five strings of fixed width with no prefixes. The widths
    /// are 256, 4096, 256, 256 and 4096, which sum to 8960, so a full record spans 8980 bytes. No
    /// terminator check and no NUL stripping happen here, unlike unpack.
    /// </summary>
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    {
        // Load reads the fixed-size layout with byte-order conversion turned off. The string
        // lengths here are the LENGTH_ constants, not values taken from the data.
        srcBuf.disableEndian();
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            // This is the same version fallback as in pack and unpack.
            cutVer = CURRVERSION;
        }
  
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }    
        ret = srcBuf.readInt32(ref iCaseType);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }


        ret = srcBuf.readInt32(ref iSharePlat);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }


        ret = srcBuf.readInt32(ref iShareType);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }


        ret = srcBuf.readInt32(ref iId);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }


        ret = srcBuf.readInt32(ref iProportion);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }




        // This width has to stay equal to LENGTH_szTitle, because load takes the length from this
        // literal and not from the constant.
        uint bytesSize4szTitle = 256;
        ret = srcBuf.readCString(ref szTitle, (int)bytesSize4szTitle);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }



        // This has to match LENGTH_szContent.
        uint bytesSize6szContent = 4096;
        ret = srcBuf.readCString(ref szContent, (int)bytesSize6szContent);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }



        // The literal 256 here equals LENGTH_szUrl. load uses the literal, so changing only the
        // constant would not reach it.
        uint bytesSize8szUrl = 256;
        ret = srcBuf.readCString(ref szUrl, (int)bytesSize8szUrl);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }



        // The literal 256 here equals LENGTH_szImgUrl.
        uint bytesSize10szImgUrl = 256;
        ret = srcBuf.readCString(ref szImgUrl, (int)bytesSize10szImgUrl);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }



        // The literal 4096 here equals LENGTH_szImgTxt.
        uint bytesSize12szImgTxt = 4096;
        ret = srcBuf.readCString(ref szImgTxt, (int)bytesSize12szImgTxt);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        return ret;
    }

    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        // A new visual buffer is made on each call. Its text is handed back even when a print
        // fails, so buffer can hold a partial dump.
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
     
        buffer = destBuf.getVisualBuf();
        return ret;
    }

    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        // Each integer is printed under its bracketed name in decimal, in the same order as on the
        // wire.
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCaseType]", "{0:d}",  iCaseType);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
        	return ret;
        }



        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSharePlat]", "{0:d}",  iSharePlat);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
        	return ret;
        }



        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iShareType]", "{0:d}",  iShareType);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
        	return ret;
        }



        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}",  iId);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
        	return ret;
        }



        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iProportion]", "{0:d}",  iProportion);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
        	return ret;
        }




        // The strings are printed after the integers, in pack's order.
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTitle]", ref szTitle);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
        	return ret;
        }




        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szContent]", ref szContent);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
        	return ret;
        }




        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szUrl]", ref szUrl);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
        	return ret;
        }




        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szImgUrl]", ref szImgUrl);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
        	return ret;
        }




        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szImgTxt]", ref szImgTxt);
        if(TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
        	return ret;
        }

        return ret;
    }

    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        // This method does not check buffer for null, unlike pack and unpack, so a null buffer
        // fails on GetLength.
        if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }        
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        
        // This delegates to the overload below, so the call reports TDR_ERR_HAVE_NOT_SET_SIZEINFO
        // once the buffer check passes.
        TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

        return ret;
    }

    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        
        // sizeInfo is never written, so the caller's variable keeps the value it had before the
        // call.
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    public override int getClassId()
    {
        return CLASS_ID;
    }

    /// <summary>
    /// This puts the object back to the state the constructor gives it, so a pooled object that is
    /// reused carries nothing over from its last message.
    /// </summary>
    protected override void onRelease()
    {
        
        iCaseType = 0;
        iSharePlat = 0;
        iShareType = 0;
        iId = 0;
        iProportion = 0;
        szTitle = string.Empty;
        szContent = string.Empty;
        szUrl = string.Empty;
        szImgUrl = string.Empty;
        szImgTxt = string.Empty;
    }

    /// <summary>
    /// Nothing is prepared here. Fields are reset in onRelease instead, so an object taken for use
    /// arrives in the state onRelease left it.
    /// </summary>
    protected override void onUse()
    {
        
    }

	public static int usereflection = 0; 

}
}
