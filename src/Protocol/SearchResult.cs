/*
 * Holds one search result record and converts it between objects and bytes with the TDR buffer
 * types. pack writes every field in one fixed order. Each string goes out as a reserved 4-byte
 * length slot, then the text and a zero byte, and the slot is filled in afterwards; each nested
 * struct goes out through its own pack. unpack reads that same order back and checks every string
 * length, while load reads a fixed-width layout with no length prefixes, and visualize renders the
 * fields as indented text. Instances live in TPool: the constructor and onUse take nested structs
 * from the pool, and onRelease hands them back and nulls them, so onUse must run before a recycled
 * object is used again.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// pack, unpack and load must walk the fields in the same order. A field added to one of them
    /// needs the matching step in the other two, or every later field is read from the wrong
    /// offset.
    /// </summary>
    public class SearchResult : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{

    /// <summary>
    /// Returned by getClassId. The nested types' own CLASS_ID values are what this class passes to
    /// TPool.Get when it fetches them.
    /// </summary>
    public static readonly int CLASS_ID = 437;   /**< SearchResult的ID */
    /// <summary>
    /// Byte limits for the string fields. unpack rejects a length prefix above the limit, and that
    /// prefix counts the trailing zero, so a limit of 64 leaves room for at most 63 bytes of text.
    /// load reads a literal width equal to each limit.
    /// </summary>
    public static readonly uint LENGTH_szNickName = 64; /**< szNickName的成员变量的字节数 */
    public static readonly uint LENGTH_szPicURL = 256; /**< szPicURL的成员变量的字节数 */
    public static readonly uint LENGTH_szLocation = 128; /**< szLocation的成员变量的字节数 */
    public static readonly uint LENGTH_szGuildName = 64; /**< szGuildName的成员变量的字节数 */
    public static readonly uint LENGTH_szVoipOfflineId = 256; /**< szVoipOfflineId的成员变量的字节数 */
    public static readonly uint LENGTH_szSignature = 128; /**< szSignature的成员变量的字节数 */
    /// <summary>
    /// pack, unpack and load raise or lower cutVer to CURRVERSION (55) when it is 0 or above 55,
    /// and refuse it below BASEVERSION. The adjusted value only reaches the nested structs: every
    /// field of this class is written and read whatever cutVer is.
    /// </summary>
    public static readonly uint BASEVERSION = 1; /**< SearchResult的基本版本号*/
    public static readonly uint CURRVERSION = 55; /**<  SearchResult的当前版本号*/
    /// <summary>
    /// Field declaration order here matches the wire order used by pack, unpack and load.
    /// </summary>
    public string szNickName;
    public string szPicURL;
    /// <summary>
    /// Single signed bytes. construct sets chGender to -1 and the other three to 0, and visualize
    /// prints each as two hex digits.
    /// </summary>
    public sbyte chGender;
    public sbyte chZoneType;
    public sbyte chOnline;
    public sbyte chFoState;
    public ulong ullUin;
    public int iFollow;
    public int iFans;
    public sbyte chFromPlatform;
    public string szLocation;
    /// <summary>
    /// Nested structs taken from TPool and serialized inline at this position by their own methods.
    /// They are null between onRelease and onUse, so any call that touches them in that window
    /// throws.
    /// </summary>
    public PlayerGradeInfo stPlayerGradeInfo;
    public long llBirthday;
    public PhotoInfo stPhoto;
    public int iGuildId;
    public string szGuildName;
    public PlayerLevelInfo stPlayerLevelInfo;
    public int iQQMembershop;
    public AvatarFrameData stFaceFrame;
    public FlowerStatistic stFlowerStat;
    /// <summary>
    /// Carries the largest limits (256) next to szPicURL, so the fixed-width layout read by load
    /// spends 256 bytes on it whatever the text length.
    /// </summary>
    public string szVoipOfflineId;
    public int iVoipOfflineListenTimes;
    public string szSignature;
    public int iVoiceLength;
    public PriorityDBData stPriorityDBData;
        public  static int usereflection;

    /// <summary>
    /// Starts every string empty and takes each nested struct from TPool, in the same way onUse
    /// does. Numeric fields keep the C# default of 0 here, including chGender, until construct sets
    /// it to -1.
    /// </summary>
    public SearchResult()
    {
        this.szNickName = string.Empty;
        this.szPicURL = string.Empty;
        this.szLocation = string.Empty;
        if (this.stPlayerGradeInfo == null)
        {
            this.stPlayerGradeInfo = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
        }
        if (this.stPhoto == null)
        {
            this.stPhoto = TPool.Get<PhotoInfo>(PhotoInfo.CLASS_ID);
        }
        this.szGuildName = string.Empty;
        if (this.stPlayerLevelInfo == null)
        {
            this.stPlayerLevelInfo = TPool.Get<PlayerLevelInfo>(PlayerLevelInfo.CLASS_ID);
        }
        if (this.stFaceFrame == null)
        {
            this.stFaceFrame = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
        }
        if (this.stFlowerStat == null)
        {
            this.stFlowerStat = TPool.Get<FlowerStatistic>(FlowerStatistic.CLASS_ID);
        }
        this.szVoipOfflineId = string.Empty;
        this.szSignature = string.Empty;
        if (this.stPriorityDBData == null)
        {
            this.stPriorityDBData = TPool.Get<PriorityDBData>(PriorityDBData.CLASS_ID);
        }
    }


    /// <summary>
    /// Resets the scalar fields to their defaults and calls construct on each nested struct in wire
    /// order. It returns the first failure and leaves later fields untouched. Strings are not reset
    /// here. The nested structs must already exist, so the constructor or onUse has to have run
    /// first.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        // -1 is the only non-zero default. onRelease sets 0 instead, so a pooled object gets -1
        // back only through construct.
        this.chGender = -1;
        this.chZoneType = 0;
        this.chOnline = 0;
        this.chFoState = 0;
        this.ullUin = 0;
        this.iFollow = 0;
        this.iFans = 0;
        this.chFromPlatform = 0;
        ret = this.stPlayerGradeInfo.construct();
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        this.llBirthday = 0;
        ret = this.stPhoto.construct();
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        this.iGuildId = 0;
        ret = this.stPlayerLevelInfo.construct();
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        this.iQQMembershop = 0;
        ret = this.stFaceFrame.construct();
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = this.stFlowerStat.construct();
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        this.iVoipOfflineListenTimes = 0;
        this.iVoiceLength = 0;
        ret = this.stPriorityDBData.construct();
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        

        return ret;
    }

    /// <summary>
    /// Packs into a caller array, using at most size bytes. The array must be non-null and
    /// non-empty, and size must not exceed its length. On success the caller's reference is
    /// replaced by what the write buffer's getBeginPtr returns, and usedSize becomes the bytes
    /// written. On failure both are left as passed.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer,int size,ref int usedSize,uint cutVer)
    {
        if(null == buffer || 0 ==  buffer.GetLength(0) || size > buffer.GetLength(0)) 
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        // The write buffer is obtained from TPool for this array and size, and the overload below
        // fills it.
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
        if ( TdrError.ErrorType.TDR_NO_ERROR == ret)
        {
            // Reassigning buffer from the write buffer is what hands the packed bytes back through
            // the ref parameter.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
    
        return ret;
    }
    

    /// <summary>
    /// Appends all fields to whatever destBuf already holds. Every step returns at the first error,
    /// so a failed call leaves a partly written record in destBuf.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    
        // For example, cutVer 0 becomes 55, 60 becomes 55, and 30 stays 30.
        if(0 == cutVer || SearchResult.CURRVERSION < cutVer)
        {
            cutVer = SearchResult.CURRVERSION;
        }

        if (SearchResult.BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Each string follows one pattern. Remember where a 4-byte slot starts, reserve it, write
        // the text under the field's byte limit, add a zero byte, then write the measured byte
        // count back into the slot. If writeCString emits 3 bytes, the zero makes 4, so 4 goes
        // into the slot.
        int pos_szNickName = destBuf.getUsedSize();
        ret = destBuf.reserve(4); 
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // Taken after the reservation, so the stored count covers the text and its zero but not
        // the 4 slot bytes.
        int pos_sizeinfo_szNickName = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref this.szNickName, (int)SearchResult.LENGTH_szNickName);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Explicit terminator. unpack requires the last byte it reads for the string to be this
        // zero, and it fails with TDR_ERR_STR_LEN_CONFLICT otherwise.
        ret = destBuf.writeUInt8(0);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        int sizeinfo_szNickName = destBuf.getUsedSize() - pos_sizeinfo_szNickName;
        
        // The two-argument writeUInt32 targets the saved offset pos_szNickName, filling the slot
        // reserved before the text.
        ret = destBuf.writeUInt32((uint)sizeinfo_szNickName, pos_szNickName);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // Same length-prefixed pattern as szNickName, with the 256-byte limit.
        int pos_szPicURL = destBuf.getUsedSize();
        ret = destBuf.reserve(4); 
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        int pos_sizeinfo_szPicURL = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref this.szPicURL, (int)SearchResult.LENGTH_szPicURL);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeUInt8(0);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        int sizeinfo_szPicURL = destBuf.getUsedSize() - pos_sizeinfo_szPicURL;
        
        ret = destBuf.writeUInt32((uint)sizeinfo_szPicURL, pos_szPicURL);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // Scalars are written directly, with no prefix or terminator. Their positions depend only
        // on the fields before them, so this order must match unpack and load exactly.
        ret = destBuf.writeInt8(this.chGender);

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeInt8(this.chZoneType);

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeInt8(this.chOnline);

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeInt8(this.chFoState);

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeUInt64(this.ullUin);

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeInt32(this.iFollow);

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeInt32(this.iFans);

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeInt8(this.chFromPlatform);

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // Same length-prefixed pattern, with the 128-byte limit.
        int pos_szLocation = destBuf.getUsedSize();
        ret = destBuf.reserve(4); 
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        int pos_sizeinfo_szLocation = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref this.szLocation, (int)SearchResult.LENGTH_szLocation);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeUInt8(0);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        int sizeinfo_szLocation = destBuf.getUsedSize() - pos_sizeinfo_szLocation;
        
        ret = destBuf.writeUInt32((uint)sizeinfo_szLocation, pos_szLocation);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // The nested struct is written inline with the same cutVer and no outer length around it.
        // unpack therefore depends on the nested unpack consuming exactly what this call wrote.
        ret =  this.stPlayerGradeInfo.pack(ref destBuf, cutVer );

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeInt64(this.llBirthday);

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret =  this.stPhoto.pack(ref destBuf, cutVer );

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeInt32(this.iGuildId);

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // Same length-prefixed pattern, with the 64-byte limit.
        int pos_szGuildName = destBuf.getUsedSize();
        ret = destBuf.reserve(4); 
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        int pos_sizeinfo_szGuildName = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref this.szGuildName, (int)SearchResult.LENGTH_szGuildName);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeUInt8(0);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        int sizeinfo_szGuildName = destBuf.getUsedSize() - pos_sizeinfo_szGuildName;
        
        ret = destBuf.writeUInt32((uint)sizeinfo_szGuildName, pos_szGuildName);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret =  this.stPlayerLevelInfo.pack(ref destBuf, cutVer );

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeInt32(this.iQQMembershop);

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret =  this.stFaceFrame.pack(ref destBuf, cutVer );

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret =  this.stFlowerStat.pack(ref destBuf, cutVer );

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // Same length-prefixed pattern, with the 256-byte limit.
        int pos_szVoipOfflineId = destBuf.getUsedSize();
        ret = destBuf.reserve(4); 
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        int pos_sizeinfo_szVoipOfflineId = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref this.szVoipOfflineId, (int)SearchResult.LENGTH_szVoipOfflineId);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeUInt8(0);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        int sizeinfo_szVoipOfflineId = destBuf.getUsedSize() - pos_sizeinfo_szVoipOfflineId;
        
        ret = destBuf.writeUInt32((uint)sizeinfo_szVoipOfflineId, pos_szVoipOfflineId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeInt32(this.iVoipOfflineListenTimes);

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // Same length-prefixed pattern, with the 128-byte limit.
        int pos_szSignature = destBuf.getUsedSize();
        ret = destBuf.reserve(4); 
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        int pos_sizeinfo_szSignature = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref this.szSignature, (int)SearchResult.LENGTH_szSignature);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeUInt8(0);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        int sizeinfo_szSignature = destBuf.getUsedSize() - pos_sizeinfo_szSignature;
        
        ret = destBuf.writeUInt32((uint)sizeinfo_szSignature, pos_szSignature);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeInt32(this.iVoiceLength);

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // Last field. On success ret is still TDR_NO_ERROR, and the whole record has been
        // appended.
        ret =  this.stPriorityDBData.pack(ref destBuf, cutVer );

        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        return ret;
    }
	/// <summary>
	/// Reads from the first size bytes of the array, with the same argument checks as the pack
	/// wrapper. Unlike pack, usedSize is set even when unpacking fails, so it shows how far parsing
	/// got.
	/// </summary>
	public TdrError.ErrorType  unpack(ref byte[] buffer,int size,ref int usedSize,uint cutVer)
    {
        if(null == buffer || 0 ==  buffer.GetLength(0) || size > buffer.GetLength(0)) 
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        // The read buffer also comes from TPool for this array and size.
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret =  this.unpack(ref srcBuf, cutVer );
        usedSize = srcBuf.getUsedSize();
    
        return ret;
    }


	/// <summary>
	/// Reads fields in the order pack wrote them and overwrites this object in place. On an error,
	/// fields before the failing one already hold new values and later ones keep their old ones.
	/// </summary>
	public TdrError.ErrorType  unpack(ref TdrReadBuf srcBuf,uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    
        if(0 == cutVer || SearchResult.CURRVERSION < cutVer)
        {
            cutVer = SearchResult.CURRVERSION;
        }

        if (SearchResult.BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // Length prefix for szNickName. The checks that follow run in order: enough bytes left, no
        // more than LENGTH_szNickName, and at least 1 for the terminator.
        uint sizeinfo_szNickName = 0;
        ret = srcBuf.readUInt32(ref  sizeinfo_szNickName);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // Checked before the limit, so a truncated buffer reports TDR_ERR_SHORT_BUF_FOR_READ even
        // when the prefix is also too large.
        if((int)sizeinfo_szNickName > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;  
        }

        if((int)sizeinfo_szNickName > SearchResult.LENGTH_szNickName)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        // A prefix of 0 is rejected because every packed string carries at least its zero byte.
        if(1 > sizeinfo_szNickName)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        // The prefix decides exactly how many bytes are consumed, so the next field starts right
        // after the terminator.
        ret = srcBuf.readCString(ref this.szNickName, (int)sizeinfo_szNickName);   //实际读出字节数sizeInfo
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The last character must be the zero that pack added. If readCString yields one character
        // per byte, a prefix of 4 over bytes a, b, c, 0 gives a 4-character string ending in 0,
        // which passes and is trimmed to abc.
        if(0 !=  this.szNickName[this.szNickName.Length - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        // Drops the terminator so the field holds only the text, matching what pack expects to
        // write next time.
        this.szNickName = this.szNickName.Remove(this.szNickName.Length - 1, 1);

        // Same validation pattern as szNickName, with the 256 limit.
        uint sizeinfo_szPicURL = 0;
        ret = srcBuf.readUInt32(ref  sizeinfo_szPicURL);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        if((int)sizeinfo_szPicURL > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;  
        }

        if((int)sizeinfo_szPicURL > SearchResult.LENGTH_szPicURL)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if(1 > sizeinfo_szPicURL)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        ret = srcBuf.readCString(ref this.szPicURL, (int)sizeinfo_szPicURL);   //实际读出字节数sizeInfo
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if(0 !=  this.szPicURL[this.szPicURL.Length - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        this.szPicURL = this.szPicURL.Remove(this.szPicURL.Length - 1, 1);
        // Scalars are read with no range checks; any value the type can hold is accepted.
        ret = srcBuf.readInt8(ref this.chGender);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt8(ref this.chZoneType);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt8(ref this.chOnline);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt8(ref this.chFoState);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readUInt64(ref this.ullUin);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iFollow);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iFans);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt8(ref this.chFromPlatform);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Same validation pattern, with the 128 limit.
        uint sizeinfo_szLocation = 0;
        ret = srcBuf.readUInt32(ref  sizeinfo_szLocation);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        if((int)sizeinfo_szLocation > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;  
        }

        if((int)sizeinfo_szLocation > SearchResult.LENGTH_szLocation)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if(1 > sizeinfo_szLocation)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        ret = srcBuf.readCString(ref this.szLocation, (int)sizeinfo_szLocation);   //实际读出字节数sizeInfo
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if(0 !=  this.szLocation[this.szLocation.Length - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        this.szLocation = this.szLocation.Remove(this.szLocation.Length - 1, 1);
        // The nested struct consumes its own bytes from srcBuf, and there is no outer length to
        // check it against.
        ret =  this.stPlayerGradeInfo.unpack(ref srcBuf, cutVer );
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt64(ref this.llBirthday);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret =  this.stPhoto.unpack(ref srcBuf, cutVer );
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iGuildId);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Same validation pattern, with the 64 limit.
        uint sizeinfo_szGuildName = 0;
        ret = srcBuf.readUInt32(ref  sizeinfo_szGuildName);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        if((int)sizeinfo_szGuildName > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;  
        }

        if((int)sizeinfo_szGuildName > SearchResult.LENGTH_szGuildName)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if(1 > sizeinfo_szGuildName)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        ret = srcBuf.readCString(ref this.szGuildName, (int)sizeinfo_szGuildName);   //实际读出字节数sizeInfo
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if(0 !=  this.szGuildName[this.szGuildName.Length - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        this.szGuildName = this.szGuildName.Remove(this.szGuildName.Length - 1, 1);
        ret =  this.stPlayerLevelInfo.unpack(ref srcBuf, cutVer );
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iQQMembershop);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret =  this.stFaceFrame.unpack(ref srcBuf, cutVer );
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret =  this.stFlowerStat.unpack(ref srcBuf, cutVer );
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Same validation pattern, with the 256 limit.
        uint sizeinfo_szVoipOfflineId = 0;
        ret = srcBuf.readUInt32(ref  sizeinfo_szVoipOfflineId);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        if((int)sizeinfo_szVoipOfflineId > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;  
        }

        if((int)sizeinfo_szVoipOfflineId > SearchResult.LENGTH_szVoipOfflineId)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if(1 > sizeinfo_szVoipOfflineId)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        ret = srcBuf.readCString(ref this.szVoipOfflineId, (int)sizeinfo_szVoipOfflineId);   //实际读出字节数sizeInfo
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if(0 !=  this.szVoipOfflineId[this.szVoipOfflineId.Length - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        this.szVoipOfflineId = this.szVoipOfflineId.Remove(this.szVoipOfflineId.Length - 1, 1);
        ret = srcBuf.readInt32(ref this.iVoipOfflineListenTimes);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Same validation pattern, with the 128 limit.
        uint sizeinfo_szSignature = 0;
        ret = srcBuf.readUInt32(ref  sizeinfo_szSignature);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        if((int)sizeinfo_szSignature > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;  
        }

        if((int)sizeinfo_szSignature > SearchResult.LENGTH_szSignature)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if(1 > sizeinfo_szSignature)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        ret = srcBuf.readCString(ref this.szSignature, (int)sizeinfo_szSignature);   //实际读出字节数sizeInfo
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if(0 !=  this.szSignature[this.szSignature.Length - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        this.szSignature = this.szSignature.Remove(this.szSignature.Length - 1, 1);
        ret = srcBuf.readInt32(ref this.iVoiceLength);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // Last field. A successful return means every field has been replaced from the buffer.
        ret =  this.stPriorityDBData.unpack(ref srcBuf, cutVer );
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }



        return ret;
    }



	/// <summary>
	/// Same buffer checks and usedSize behaviour as the unpack wrapper, but it reads the
	/// fixed-width layout handled by load.
	/// </summary>
	public TdrError.ErrorType  load(ref byte[] buffer,int size,ref int usedSize,uint cutVer)
    {
        if(null == buffer || 0 ==  buffer.GetLength(0) || size > buffer.GetLength(0)) 
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret =  this.load(ref srcBuf, cutVer );
        usedSize = srcBuf.getUsedSize();
    
        return ret;
    }


	/// <summary>
	/// Reads the same field order as unpack but with no length prefixes. Each string is read with a
	/// fixed width equal to its limit, and each nested struct uses its own load. Strings are not
	/// checked for a trailing zero or trimmed here.
	/// </summary>
	public TdrError.ErrorType  load(ref TdrReadBuf srcBuf,uint cutVer)
    {
        // Called on srcBuf before the first read. It therefore covers every field, including the
        // nested load calls, which share the same buffer.
        srcBuf.disableEndian();
    
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    
        if(0 == cutVer || SearchResult.CURRVERSION < cutVer)
        {
            cutVer = SearchResult.CURRVERSION;
        }

        if (SearchResult.BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // readCString is given the full slot width, 64, the same figure as LENGTH_szNickName,
        // rather than a length taken from the data.
        int _szNickNameSzNickName = 64;
        ret = srcBuf.readCString(ref this.szNickName, _szNickNameSzNickName);   //实际读出字节数_szNickNameSzNickName		
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Width 256, matching LENGTH_szPicURL.
        int _szPicURLSzPicURL = 256;
        ret = srcBuf.readCString(ref this.szPicURL, _szPicURLSzPicURL);   //实际读出字节数_szPicURLSzPicURL		
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
            
        ret = srcBuf.readInt8(ref this.chGender);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }     
            
        ret = srcBuf.readInt8(ref this.chZoneType);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }     
            
        ret = srcBuf.readInt8(ref this.chOnline);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }     
            
        ret = srcBuf.readInt8(ref this.chFoState);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }     
            
        ret = srcBuf.readUInt64(ref this.ullUin);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }     
            
        ret = srcBuf.readInt32(ref this.iFollow);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }     
            
        ret = srcBuf.readInt32(ref this.iFans);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }     
            
        ret = srcBuf.readInt8(ref this.chFromPlatform);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }     
            
        // Width 128, matching LENGTH_szLocation.
        int _szLocationSzLocation = 128;
        ret = srcBuf.readCString(ref this.szLocation, _szLocationSzLocation);   //实际读出字节数_szLocationSzLocation		
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The nested load reads from the same srcBuf, so it sees the endian setting made at the
        // top of this method.
        ret =  this.stPlayerGradeInfo.load(ref srcBuf, cutVer );
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }    
        ret = srcBuf.readInt64(ref this.llBirthday);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }     
        ret =  this.stPhoto.load(ref srcBuf, cutVer );
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }    
        ret = srcBuf.readInt32(ref this.iGuildId);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }     
            
        // Width 64, matching LENGTH_szGuildName.
        int _szGuildNameSzGuildName = 64;
        ret = srcBuf.readCString(ref this.szGuildName, _szGuildNameSzGuildName);   //实际读出字节数_szGuildNameSzGuildName		
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret =  this.stPlayerLevelInfo.load(ref srcBuf, cutVer );
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }    
        ret = srcBuf.readInt32(ref this.iQQMembershop);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }     
        ret =  this.stFaceFrame.load(ref srcBuf, cutVer );
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }    
        ret =  this.stFlowerStat.load(ref srcBuf, cutVer );
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }    
        // Width 256, matching LENGTH_szVoipOfflineId.
        int _szVoipOfflineIdSzVoipOfflineId = 256;
        ret = srcBuf.readCString(ref this.szVoipOfflineId, _szVoipOfflineIdSzVoipOfflineId);   //实际读出字节数_szVoipOfflineIdSzVoipOfflineId		
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iVoipOfflineListenTimes);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }     
            
        // Width 128, matching LENGTH_szSignature.
        int _szSignatureSzSignature = 128;
        ret = srcBuf.readCString(ref this.szSignature, _szSignatureSzSignature);   //实际读出字节数_szSignatureSzSignature		
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iVoiceLength);
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }     
        ret =  this.stPriorityDBData.load(ref srcBuf, cutVer );
        if(ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }    

        return ret;
    }

	/// <summary>
	/// Renders into a new TdrVisualBuf and copies its text into buffer even when rendering fails
	/// partway. In that case buffer holds the entries printed before the error.
	/// </summary>
	public TdrError.ErrorType  visualize(ref string buffer, int indent, char separator)
    {
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType ret =  this.visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
	
        return ret;
    }

	/// <summary>
	/// Prints one entry per field in wire order. Strings and scalars go through TdrBufUtil. Each
	/// nested struct gets a header entry, from printVariable with true, followed by the output of
	/// its own visualize.
	/// </summary>
	public TdrError.ErrorType  visualize(ref TdrVisualBuf destBuf,  int indent, char separator)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szNickName]", ref  this.szNickName);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPicURL]", ref  this.szPicURL);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // 0x{0:x2} prints the sbyte as two hex digits; the construct default of -1 for chGender
        // shows as 0xff.
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chGender]", "0x{0:x2}", this.chGender);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chZoneType]", "0x{0:x2}", this.chZoneType);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chOnline]", "0x{0:x2}", this.chOnline);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chFoState]", "0x{0:x2}", this.chFoState);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // {0:d} prints integers in decimal, so a ulong like ullUin shows its full unsigned value.
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", this.ullUin);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFollow]", "{0:d}", this.iFollow);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFans]", "{0:d}", this.iFans);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chFromPlatform]", "0x{0:x2}", this.chFromPlatform);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szLocation]", ref  this.szLocation);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPlayerGradeInfo]", true);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // A negative indent is passed to the child unchanged, while 0 or more goes one level
        // deeper. For example, indent 0 gives the child 1, and indent -1 gives it -1.
        if (0 > indent)
        {
            ret = this.stPlayerGradeInfo.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = this.stPlayerGradeInfo.visualize(ref destBuf, indent + 1, separator);
        }
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llBirthday]", "{0:d}", this.llBirthday);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPhoto]", true);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        if (0 > indent)
        {
            ret = this.stPhoto.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = this.stPhoto.visualize(ref destBuf, indent + 1, separator);
        }
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGuildId]", "{0:d}", this.iGuildId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szGuildName]", ref  this.szGuildName);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPlayerLevelInfo]", true);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        if (0 > indent)
        {
            ret = this.stPlayerLevelInfo.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = this.stPlayerLevelInfo.visualize(ref destBuf, indent + 1, separator);
        }
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iQQMembershop]", "{0:d}", this.iQQMembershop);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFaceFrame]", true);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        if (0 > indent)
        {
            ret = this.stFaceFrame.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = this.stFaceFrame.visualize(ref destBuf, indent + 1, separator);
        }
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFlowerStat]", true);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        if (0 > indent)
        {
            ret = this.stFlowerStat.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = this.stFlowerStat.visualize(ref destBuf, indent + 1, separator);
        }
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szVoipOfflineId]", ref  this.szVoipOfflineId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iVoipOfflineListenTimes]", "{0:d}", this.iVoipOfflineListenTimes);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szSignature]", ref  this.szSignature);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iVoiceLength]", "{0:d}", this.iVoiceLength);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPriorityDBData]", true);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // Same header-then-child step as the other nested structs, and the last output before
        // returning.
        if (0 > indent)
        {
            ret = this.stPriorityDBData.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = this.stPriorityDBData.visualize(ref destBuf, indent + 1, separator);
        }
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        return ret;

    }

	/// <summary>
	/// Checks that the array is non-empty and at least size long, then defers to the TdrReadBuf
	/// overload.
	/// </summary>
	public TdrError.ErrorType  getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
    
        if(0 ==  buffer.GetLength(0) || size > buffer.GetLength(0)) 
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }


        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret =  this.getSizeInfo(srcBuf, ref sizeInfo);
    
        return ret;
    
    }
    
    /// <summary>
    /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never assigns sizeInfo, so neither overload
    /// yields a size for this type.
    /// </summary>
    public TdrError.ErrorType  getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

	/// <summary>
	/// Returns CLASS_ID, 437.
	/// </summary>
	public override int getClassId()
	{
		return SearchResult.CLASS_ID;
	}

    /// <summary>
    /// Runs when the object goes back to the pool. It clears scalars to 0 and strings to empty.
    /// Each nested struct is released and then set to null, so this object stops referring to it
    /// and onUse has to fetch a fresh one.
    /// </summary>
    protected override void onRelease()
    {
        // Strings become empty rather than null, so they stay usable as ref arguments to
        // writeCString and printString.
        szNickName = string.Empty;
        szPicURL = string.Empty;
        chGender = 0;
        chZoneType = 0;
        chOnline = 0;
        chFoState = 0;
        ullUin = 0;
        iFollow = 0;
        iFans = 0;
        chFromPlatform = 0;
        szLocation = string.Empty;
        if (null != this.stPlayerGradeInfo)
        {
            this.stPlayerGradeInfo.release();
            this.stPlayerGradeInfo = null;
        }
        llBirthday = 0;
        if (null != this.stPhoto)
        {
            this.stPhoto.release();
            this.stPhoto = null;
        }
        iGuildId = 0;
        szGuildName = string.Empty;
        if (null != this.stPlayerLevelInfo)
        {
            this.stPlayerLevelInfo.release();
            this.stPlayerLevelInfo = null;
        }
        iQQMembershop = 0;
        if (null != this.stFaceFrame)
        {
            this.stFaceFrame.release();
            this.stFaceFrame = null;
        }
        if (null != this.stFlowerStat)
        {
            this.stFlowerStat.release();
            this.stFlowerStat = null;
        }
        szVoipOfflineId = string.Empty;
        iVoipOfflineListenTimes = 0;
        szSignature = string.Empty;
        iVoiceLength = 0;
        if (null != this.stPriorityDBData)
        {
            this.stPriorityDBData.release();
            this.stPriorityDBData = null;
        }
    }


    /// <summary>
    /// Fetches from TPool any nested struct that onRelease set to null and keeps any that is
    /// already present. It does not reset scalars or strings, so construct is still needed to
    /// restore chGender to -1.
    /// </summary>
    protected override void onUse()
    {
        if (this.stPlayerGradeInfo == null)
        {
            this.stPlayerGradeInfo = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
        }
        if (this.stPhoto == null)
        {
            this.stPhoto = TPool.Get<PhotoInfo>(PhotoInfo.CLASS_ID);
        }
        if (this.stPlayerLevelInfo == null)
        {
            this.stPlayerLevelInfo = TPool.Get<PlayerLevelInfo>(PlayerLevelInfo.CLASS_ID);
        }
        if (this.stFaceFrame == null)
        {
            this.stFaceFrame = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
        }
        if (this.stFlowerStat == null)
        {
            this.stFlowerStat = TPool.Get<FlowerStatistic>(FlowerStatistic.CLASS_ID);
        }
        if (this.stPriorityDBData == null)
        {
            this.stPriorityDBData = TPool.Get<PriorityDBData>(PriorityDBData.CLASS_ID);
        }
    }


    }
}
