/*
 * Holds a record of scalar fields, bounded strings and five pooled nested records, and moves it
 * between those fields and TDR byte buffers. pack and unpack use a versioned stream in which each
 * string carries a 4-byte length prefix and a zero terminator. load reads a different layout with
 * fixed-width strings and no prefixes. All of them walk the fields in one fixed order, which every
 * reader and writer must keep in step. The cutVer argument is clamped to the range 1 to 55 and
 * decides whether the face-frame record is present, which it is only from version 52. Nested
 * records are taken from TPool, handed back in onRelease and fetched again in onUse, and visualize
 * renders the same fields as indented text.
 */
namespace Protocol {
	using System;

	using tsf4g_tdr_csharp;
	

	/// <summary>
	/// The WTdrObject base supplies the release and use hooks overridden at the end of the class,
	/// and getClassId reports CLASS_ID for this type.
	/// </summary>
	public class FollowElement : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
		public static int usereflection = 0;
		/// <summary>
		/// Gives every reference field a non-null value so pack, unpack, load and visualize can
		/// dereference them at once: strings start empty and the five nested records are taken from
		/// TPool by their own CLASS_ID. No field has an initializer, so on a fresh instance every
		/// null test here is true, and the scalars stay at the C# default of zero.
		/// </summary>
		public FollowElement() {
            if (this.szNickname == null) {
                this.szNickname = string.Empty;
            }
            if (this.szFace == null) {
                this.szFace = string.Empty;
            }
            if (this.szState == null) {
                this.szState = string.Empty;
            }
            if (this.stPlayerGradeInfo == null) {
                this.stPlayerGradeInfo = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
            }
            if (this.stPhoto == null) {
                this.stPhoto = TPool.Get<PhotoInfo>(PhotoInfo.CLASS_ID);
            }
            if (this.szLocation == null) {
                this.szLocation = string.Empty;
            }
            if (this.stPlayerLevelInfo == null) {
                this.stPlayerLevelInfo = TPool.Get<PlayerLevelInfo>(PlayerLevelInfo.CLASS_ID);
            }
            if (this.stFaceFrame == null) {
                this.stFaceFrame = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
            }
            if (this.szVoipOfflineId == null) {
                this.szVoipOfflineId = string.Empty;
            }
            if (this.szSignature == null) {
                this.szSignature = string.Empty;
            }
            if (this.stPriorityDBData == null) {
                this.stPriorityDBData = TPool.Get<PriorityDBData>(PriorityDBData.CLASS_ID);
            }
		}

		public static readonly int CLASS_ID = 25;
		/// <summary>
		/// BASEVERSION and CURRVERSION bound cutVer in every entry point: 0 or anything above 55 is
		/// treated as 55, so passing 0 selects the newest layout.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 55;
		/// <summary>
		/// Lowest cutVer at which stFaceFrame exists on the wire. With cutVer 51, pack writes
		/// nothing for it, and unpack and load reset it through construct. With 52 to 55 it is
		/// written and read between stPlayerLevelInfo and szVoipOfflineId.
		/// </summary>
		public static readonly uint VERSION_stFaceFrame = 52;
        /// <summary>
        /// Upper bounds, in bytes, that unpack applies to each string's length prefix, and the
        /// prefix counts the trailing zero byte. For example, a prefix of 64 for szNickname passes,
        /// while 65 is rejected with TDR_ERR_STR_LEN_TOO_BIG. pack and load use the same numbers as
        /// literals instead of these fields, so a change here must be repeated there.
        /// </summary>
        public static readonly uint LENGTH_szNickname = 64;
		public static readonly uint LENGTH_szFace = 256;
		public static readonly uint LENGTH_szState = 128;
		public static readonly uint LENGTH_szLocation = 128;
		public static readonly uint LENGTH_szVoipOfflineId = 256;
		public static readonly uint LENGTH_szSignature = 128;
		
		/// <summary>
		/// Fields are declared in the order that pack, unpack, load and visualize process them, and
		/// pack writes them one after another with no field tags. Reordering, inserting or removing
		/// a field therefore changes the byte layout for every reader and writer.
		/// </summary>
		public ulong ullUid;
		public string szNickname;
		public string szFace;
		public long llTime;
		public sbyte chWatch;
		public sbyte chGender;
		public sbyte chOnline;
		public sbyte chFoOther;
		public string szState;
		public int iFollow;
		public int iFans;
		public sbyte chFromPlatform;
		public PlayerGradeInfo stPlayerGradeInfo;
		public PhotoInfo stPhoto;
		public string szLocation;
		public PlayerLevelInfo stPlayerLevelInfo;
		public AvatarFrameData stFaceFrame;
		public string szVoipOfflineId;
		public int iVoipOfflineListenTimes;
		public string szSignature;
		public int iVoiceLength;
		public PriorityDBData stPriorityDBData;
		#region Method
		/// <summary>
		/// Sets the numeric fields to zero and asks each nested record to reset itself, in
		/// declaration order. The first nested failure is returned at once, and the records after
		/// it keep their old contents. The strings are left as they are. unpack and load call
		/// stFaceFrame.construct when the stream version is older than that record.
		/// </summary>
		public TdrError.ErrorType construct() {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			ullUid = 0;
			llTime = 0;
			chWatch = 0;
			chGender = 0;
			chOnline = 0;
			chFoOther = 0;
			iFollow = 0;
			iFans = 0;
			chFromPlatform = 0;
			ret = stPlayerGradeInfo.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			ret = stPhoto.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			ret = stPlayerLevelInfo.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			ret = stFaceFrame.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			iVoipOfflineListenTimes = 0;
			iVoiceLength = 0;
			ret = stPriorityDBData.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Rejects a null or empty array, or a size larger than the array, before doing anything.
		/// The array is wrapped in a pooled TdrWriteBuf limited to size bytes. Only on success are
		/// buffer and usedSize overwritten, with the write buffer's start array and byte count, so
		/// after a failure the caller's values stay as passed in.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer,int size,ref int usedSize,uint cutVer) {
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType ret = pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)	{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			} 
			return ret;
		}

		/// <summary>
		/// Writes every field in declaration order into destBuf and checks each write. The first
		/// error is returned with destBuf partly filled, so callers must discard the output on
		/// failure.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// For example, a caller passing 0 or 99 gets the version-55 layout, including
			// stFaceFrame.
			if (cutVer == 0 || cutVer > CURRVERSION) {
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			//Write scalar element "ullUid",Type "UInt64"
			ret = destBuf.writeUInt64(ullUid);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write scalar element "szNickname",Type "string",Version "1"
			int CurrNode = destBuf.getUsedSize();
			ret = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;;
			}
			int OriTotalLen = destBuf.getUsedSize();
			ret = destBuf.writeCString(ref szNickname, 64);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			// This explicit zero byte is counted in TotalLen and is the terminator that unpack
			// requires as the last character it reads.
			ret = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			// The difference between the used sizes covers only the string bytes and the
			// terminator, not the 4-byte prefix itself. For a string that writeCString emits as 3
			// bytes, TotalLen is 3 + 1 = 4, and the stream holds the prefix 4, those 3 bytes, then
			// 0.
			uint TotalLen = (uint)(destBuf.getUsedSize() - OriTotalLen);
			ret = destBuf.writeUInt32(TotalLen, CurrNode);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write scalar element "szFace",Type "string",Version "1"
			CurrNode = destBuf.getUsedSize();
			ret = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;;
			}
			OriTotalLen = destBuf.getUsedSize();
			ret = destBuf.writeCString(ref szFace, 256);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			ret = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			TotalLen = (uint)(destBuf.getUsedSize() - OriTotalLen);
			ret = destBuf.writeUInt32(TotalLen, CurrNode);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write scalar element "llTime",Type "Int64"
			ret = destBuf.writeInt64(llTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write scalar element "chWatch",Type "byte"
			ret = destBuf.writeInt8(chWatch);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write scalar element "chGender",Type "byte"
			ret = destBuf.writeInt8(chGender);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write scalar element "chOnline",Type "byte"
			ret = destBuf.writeInt8(chOnline);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write scalar element "chFoOther",Type "byte"
			ret = destBuf.writeInt8(chFoOther);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write scalar element "szState",Type "string",Version "1"
			CurrNode = destBuf.getUsedSize();
			ret = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;;
			}
			OriTotalLen = destBuf.getUsedSize();
			ret = destBuf.writeCString(ref szState, 128);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			ret = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			TotalLen = (uint)(destBuf.getUsedSize() - OriTotalLen);
			ret = destBuf.writeUInt32(TotalLen, CurrNode);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write scalar element "iFollow",Type "int32"
			ret = destBuf.writeInt32(iFollow);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write scalar element "iFans",Type "int32"
			ret = destBuf.writeInt32(iFans);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write scalar element "chFromPlatform",Type "byte"
			ret = destBuf.writeInt8(chFromPlatform);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write struct element "stPlayerGradeInfo",Type "PlayerGradeInfo"
			ret = stPlayerGradeInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write struct element "stPhoto",Type "PhotoInfo"
			ret = stPhoto.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write scalar element "szLocation",Type "string",Version "1"
			CurrNode = destBuf.getUsedSize();
			ret = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;;
			}
			OriTotalLen = destBuf.getUsedSize();
			ret = destBuf.writeCString(ref szLocation, 128);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			ret = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			TotalLen = (uint)(destBuf.getUsedSize() - OriTotalLen);
			ret = destBuf.writeUInt32(TotalLen, CurrNode);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write struct element "stPlayerLevelInfo",Type "PlayerLevelInfo"
			ret = stPlayerLevelInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write struct element "stFaceFrame",Type "AvatarFrameData",Version "52"
			if (VERSION_stFaceFrame <= cutVer) {
				ret = stFaceFrame.pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
					return ret;
				}
			}
			//Write scalar element "szVoipOfflineId",Type "string",Version "1"
			CurrNode = destBuf.getUsedSize();
			ret = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;;
			}
			OriTotalLen = destBuf.getUsedSize();
			ret = destBuf.writeCString(ref szVoipOfflineId, 256);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			ret = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			TotalLen = (uint)(destBuf.getUsedSize() - OriTotalLen);
			ret = destBuf.writeUInt32(TotalLen, CurrNode);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write scalar element "iVoipOfflineListenTimes",Type "int32"
			ret = destBuf.writeInt32(iVoipOfflineListenTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write scalar element "szSignature",Type "string",Version "1"
			CurrNode = destBuf.getUsedSize();
			ret = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;;
			}
			OriTotalLen = destBuf.getUsedSize();
			ret = destBuf.writeCString(ref szSignature, 128);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			ret = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			TotalLen = (uint)(destBuf.getUsedSize() - OriTotalLen);
			ret = destBuf.writeUInt32(TotalLen, CurrNode);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write scalar element "iVoiceLength",Type "int32"
			ret = destBuf.writeInt32(iVoiceLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Write struct element "stPriorityDBData",Type "PriorityDBData"
			ret = stPriorityDBData.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Validates the arguments the same way as pack, then reads through a pooled TdrReadBuf
		/// over size bytes. usedSize is set whether or not the read succeeded, so after an error it
		/// shows how far reading got. Fields read before the failing one keep their new values.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer,int size,ref int usedSize,uint cutVer) {
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		/// <summary>
		/// Reads the fields in the same order, and with the same cutVer clamp, as pack. Each step
		/// returns its error at once, leaving the fields read so far updated and the rest
		/// unchanged.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || cutVer > CURRVERSION) {
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			//Read scalar element "ullUid",Type "UInt64"
			ret = srcBuf.readUInt64(ref ullUid);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "szNickname",Type "string",Version "1"
			uint ExistLen_szNickname = 0;
			ret = srcBuf.readUInt32(ref ExistLen_szNickname);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			// Each string prefix must pass three tests in order: it must not exceed the bytes left
			// in the buffer, it must be at most the field's LENGTH constant, and it must be at
			// least 1, which leaves room for the terminator. The buffer test runs first, so a
			// prefix of 500 with 100 bytes left reports TDR_ERR_SHORT_BUF_FOR_READ, not TOO_BIG. A
			// prefix of 0 fails as TOO_SMALL, since even an empty string carries its zero byte.
			if (ExistLen_szNickname > srcBuf.getLeftSize()) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (ExistLen_szNickname > LENGTH_szNickname) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			else if (1 > ExistLen_szNickname) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szNickname, (int)ExistLen_szNickname);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			// The last character read must be the zero terminator (Byte.MinValue is 0); if it is
			// not, the prefix and the content disagree. The terminator is then cut off, so a
			// prefix of 4 with bytes abc and 0 leaves szNickname as abc.
			if (szNickname[szNickname.Length-1] != Byte.MinValue) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szNickname = szNickname.Remove(szNickname.Length-1);
			//Read scalar element "szFace",Type "string",Version "1"
			uint ExistLen_szFace = 0;
			ret = srcBuf.readUInt32(ref ExistLen_szFace);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (ExistLen_szFace > srcBuf.getLeftSize()) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (ExistLen_szFace > LENGTH_szFace) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			else if (1 > ExistLen_szFace) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szFace, (int)ExistLen_szFace);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (szFace[szFace.Length-1] != Byte.MinValue) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szFace = szFace.Remove(szFace.Length-1);
			//Read scalar element "llTime",Type "Int64"
			ret = srcBuf.readInt64(ref llTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "chWatch",Type "byte"
			ret = srcBuf.readInt8(ref chWatch);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "chGender",Type "byte"
			ret = srcBuf.readInt8(ref chGender);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "chOnline",Type "byte"
			ret = srcBuf.readInt8(ref chOnline);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "chFoOther",Type "byte"
			ret = srcBuf.readInt8(ref chFoOther);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "szState",Type "string",Version "1"
			uint ExistLen_szState = 0;
			ret = srcBuf.readUInt32(ref ExistLen_szState);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (ExistLen_szState > srcBuf.getLeftSize()) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (ExistLen_szState > LENGTH_szState) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			else if (1 > ExistLen_szState) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szState, (int)ExistLen_szState);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (szState[szState.Length-1] != Byte.MinValue) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szState = szState.Remove(szState.Length-1);
			//Read scalar element "iFollow",Type "int32"
			ret = srcBuf.readInt32(ref iFollow);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "iFans",Type "int32"
			ret = srcBuf.readInt32(ref iFans);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "chFromPlatform",Type "byte"
			ret = srcBuf.readInt8(ref chFromPlatform);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read struct element "stPlayerGradeInfo",Type "PlayerGradeInfo"
			ret = stPlayerGradeInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read struct element "stPhoto",Type "PhotoInfo"
			ret = stPhoto.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "szLocation",Type "string",Version "1"
			uint ExistLen_szLocation = 0;
			ret = srcBuf.readUInt32(ref ExistLen_szLocation);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (ExistLen_szLocation > srcBuf.getLeftSize()) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (ExistLen_szLocation > LENGTH_szLocation) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			else if (1 > ExistLen_szLocation) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szLocation, (int)ExistLen_szLocation);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (szLocation[szLocation.Length-1] != Byte.MinValue) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szLocation = szLocation.Remove(szLocation.Length-1);
			//Read struct element "stPlayerLevelInfo",Type "PlayerLevelInfo"
			ret = stPlayerLevelInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read struct element "stFaceFrame",Type "AvatarFrameData",Version "52"
			if (VERSION_stFaceFrame <= cutVer) {
				ret = stFaceFrame.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
					return ret;
				}
			}
			else {
				ret = stFaceFrame.construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
					return ret;
				}
			}
			//Read scalar element "szVoipOfflineId",Type "string",Version "1"
			uint ExistLen_szVoipOfflineId = 0;
			ret = srcBuf.readUInt32(ref ExistLen_szVoipOfflineId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (ExistLen_szVoipOfflineId > srcBuf.getLeftSize()) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (ExistLen_szVoipOfflineId > LENGTH_szVoipOfflineId) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			else if (1 > ExistLen_szVoipOfflineId) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szVoipOfflineId, (int)ExistLen_szVoipOfflineId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (szVoipOfflineId[szVoipOfflineId.Length-1] != Byte.MinValue) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szVoipOfflineId = szVoipOfflineId.Remove(szVoipOfflineId.Length-1);
			//Read scalar element "iVoipOfflineListenTimes",Type "int32"
			ret = srcBuf.readInt32(ref iVoipOfflineListenTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "szSignature",Type "string",Version "1"
			uint ExistLen_szSignature = 0;
			ret = srcBuf.readUInt32(ref ExistLen_szSignature);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (ExistLen_szSignature > srcBuf.getLeftSize()) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (ExistLen_szSignature > LENGTH_szSignature) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			else if (1 > ExistLen_szSignature) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szSignature, (int)ExistLen_szSignature);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (szSignature[szSignature.Length-1] != Byte.MinValue) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szSignature = szSignature.Remove(szSignature.Length-1);
			//Read scalar element "iVoiceLength",Type "int32"
			ret = srcBuf.readInt32(ref iVoiceLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read struct element "stPriorityDBData",Type "PriorityDBData"
			ret = stPriorityDBData.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Same argument validation and usedSize reporting as the unpack wrapper, but it decodes
		/// the layout that load reads.
		/// </summary>
		public TdrError.ErrorType load(ref byte[] buffer,int size,ref int usedSize,uint cutVer) {
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		/// <summary>
		/// Reads a layout with no length prefixes. Each string takes a fixed width of 64, 256 or
		/// 128 bytes, matching the LENGTH constants, and nested records use their own load. Because
		/// pack writes prefixed strings, its output does not line up with this layout. The same
		/// cutVer clamp and stFaceFrame version gate apply.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer) {
			// Endian handling is switched off on the caller's buffer before the first read.
			// Nothing here turns it back on, so the buffer keeps that setting after load returns.
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || cutVer > CURRVERSION) {
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			//Read scalar element "ullUid",Type "UInt64"
			ret = srcBuf.readUInt64(ref ullUid);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "szNickname",Type "string",Version "1"
			int Size_szNickname = 64;
			ret = srcBuf.readCString(ref szNickname, Size_szNickname);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "szFace",Type "string",Version "1"
			int Size_szFace = 256;
			ret = srcBuf.readCString(ref szFace, Size_szFace);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "llTime",Type "Int64"
			ret = srcBuf.readInt64(ref llTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "chWatch",Type "byte"
			ret = srcBuf.readInt8(ref chWatch);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "chGender",Type "byte"
			ret = srcBuf.readInt8(ref chGender);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "chOnline",Type "byte"
			ret = srcBuf.readInt8(ref chOnline);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "chFoOther",Type "byte"
			ret = srcBuf.readInt8(ref chFoOther);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "szState",Type "string",Version "1"
			int Size_szState = 128;
			ret = srcBuf.readCString(ref szState, Size_szState);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "iFollow",Type "int32"
			ret = srcBuf.readInt32(ref iFollow);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "iFans",Type "int32"
			ret = srcBuf.readInt32(ref iFans);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "chFromPlatform",Type "byte"
			ret = srcBuf.readInt8(ref chFromPlatform);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read struct element "stPlayerGradeInfo",Type "PlayerGradeInfo"
			ret = stPlayerGradeInfo.load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read struct element "stPhoto",Type "PhotoInfo"
			ret = stPhoto.load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "szLocation",Type "string",Version "1"
			int Size_szLocation = 128;
			ret = srcBuf.readCString(ref szLocation, Size_szLocation);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read struct element "stPlayerLevelInfo",Type "PlayerLevelInfo"
			ret = stPlayerLevelInfo.load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read struct element "stFaceFrame",Type "AvatarFrameData",Version "52"
			if (VERSION_stFaceFrame <= cutVer) {
				ret = stFaceFrame.load(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
					return ret;
				}
			}
			else {
				ret = stFaceFrame.construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
					return ret;
				}
			}
			//Read scalar element "szVoipOfflineId",Type "string",Version "1"
			int Size_szVoipOfflineId = 256;
			ret = srcBuf.readCString(ref szVoipOfflineId, Size_szVoipOfflineId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "iVoipOfflineListenTimes",Type "int32"
			ret = srcBuf.readInt32(ref iVoipOfflineListenTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "szSignature",Type "string",Version "1"
			int Size_szSignature = 128;
			ret = srcBuf.readCString(ref szSignature, Size_szSignature);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read scalar element "iVoiceLength",Type "int32"
			ret = srcBuf.readInt32(ref iVoiceLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//Read struct element "stPriorityDBData",Type "PriorityDBData"
			ret = stPriorityDBData.load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Renders into a new TdrVisualBuf and copies its text to buffer even when rendering fails,
		/// so on error the caller still gets the output up to the failing field.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer,int indent,char separator) {
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return ret;
		}

		/// <summary>
		/// Prints every field in declaration order, including stFaceFrame whatever the version.
		/// Integers use decimal and sbyte fields use two hex digits, so chGender set to -1 shows as
		/// 0xff. Each nested record gets a labelled line from printVariable with true, followed by
		/// its own fields.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,int indent,char separator) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			//output element "ullUid",Type "UInt64"
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]", "{0:d}", ullUid);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "szNickname",Type "string"
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szNickname]", ref szNickname);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "szFace",Type "string"
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szFace]", ref szFace);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "llTime",Type "Int64"
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llTime]", "{0:d}", llTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "chWatch",Type "byte"
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chWatch]", "0x{0:x2}", chWatch);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "chGender",Type "byte"
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chGender]", "0x{0:x2}", chGender);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "chOnline",Type "byte"
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chOnline]", "0x{0:x2}", chOnline);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "chFoOther",Type "byte"
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chFoOther]", "0x{0:x2}", chFoOther);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "szState",Type "string"
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szState]", ref szState);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "iFollow",Type "int32"
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFollow]", "{0:d}", iFollow);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "iFans",Type "int32"
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFans]", "{0:d}", iFans);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "chFromPlatform",Type "byte"
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chFromPlatform]", "0x{0:x2}", chFromPlatform);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "stPlayerGradeInfo",Type "PlayerGradeInfo"
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPlayerGradeInfo]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			// The indent is raised by one only when it is 0 or more. With an indent of -1 the
			// nested record is also printed at -1, so a negative indent stays the same through the
			// whole tree.
			if (0 > indent) {
				ret = stPlayerGradeInfo.visualize(ref destBuf, indent, separator);
			}
			else {
				ret = stPlayerGradeInfo.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "stPhoto",Type "PhotoInfo"
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPhoto]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (0 > indent) {
				ret = stPhoto.visualize(ref destBuf, indent, separator);
			}
			else {
				ret = stPhoto.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "szLocation",Type "string"
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szLocation]", ref szLocation);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "stPlayerLevelInfo",Type "PlayerLevelInfo"
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPlayerLevelInfo]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (0 > indent) {
				ret = stPlayerLevelInfo.visualize(ref destBuf, indent, separator);
			}
			else {
				ret = stPlayerLevelInfo.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "stFaceFrame",Type "AvatarFrameData"
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFaceFrame]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (0 > indent) {
				ret = stFaceFrame.visualize(ref destBuf, indent, separator);
			}
			else {
				ret = stFaceFrame.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "szVoipOfflineId",Type "string"
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szVoipOfflineId]", ref szVoipOfflineId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "iVoipOfflineListenTimes",Type "int32"
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iVoipOfflineListenTimes]", "{0:d}", iVoipOfflineListenTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "szSignature",Type "string"
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szSignature]", ref szSignature);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "iVoiceLength",Type "int32"
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iVoiceLength]", "{0:d}", iVoiceLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			//output element "stPriorityDBData",Type "PriorityDBData"
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPriorityDBData]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (0 > indent) {
				ret = stPriorityDBData.visualize(ref destBuf, indent, separator);
			}
			else {
				ret = stPriorityDBData.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// After the size check, this hands off to the TdrReadBuf overload, which always returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never written by either overload.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref uint sizeInfo) {
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}

		/// <summary>
		/// Returns the fixed error without reading srcBuf or touching sizeInfo.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,ref uint sizeInfo) {
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		/// <summary>
		/// Reports 25, the same constant this type's CLASS_ID holds.
		/// </summary>
		public override int getClassId() {
			return FollowElement.CLASS_ID;
		}

		#endregion
		#region ObjectPool
		/// <summary>
		/// Returns the instance to a blank state: scalars go to zero and strings to empty. Each
		/// nested record is released and its reference cleared, so this object no longer holds it.
		/// Because of the null checks, running onRelease a second time cannot release the same
		/// nested object twice.
		/// </summary>
		protected override void onRelease() {
			ullUid = 0;
			szNickname = string.Empty;
			szFace = string.Empty;
			llTime = 0;
			chWatch = 0;
			chGender = 0;
			chOnline = 0;
			chFoOther = 0;
			szState = string.Empty;
			iFollow = 0;
			iFans = 0;
			chFromPlatform = 0;
			if (null != stPlayerGradeInfo) {
				stPlayerGradeInfo.release();
				stPlayerGradeInfo = null;
			}
			if (null != stPhoto) {
				stPhoto.release();
				stPhoto = null;
			}
			szLocation = string.Empty;
			if (null != stPlayerLevelInfo) {
				stPlayerLevelInfo.release();
				stPlayerLevelInfo = null;
			}
			if (null != stFaceFrame) {
				stFaceFrame.release();
				stFaceFrame = null;
			}
			szVoipOfflineId = string.Empty;
			iVoipOfflineListenTimes = 0;
			szSignature = string.Empty;
			iVoiceLength = 0;
			if (null != stPriorityDBData) {
				stPriorityDBData.release();
				stPriorityDBData = null;
			}
		}

		/// <summary>
		/// Fetches again any nested record that onRelease cleared, so a reused instance has all
		/// five nested objects before construct, pack, unpack, load or visualize dereference them.
		/// Strings need no work here, because onRelease left them empty rather than null.
		/// </summary>
		protected override void onUse() {
            if (this.stPlayerGradeInfo == null) {
                this.stPlayerGradeInfo = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
            }
            if (this.stPhoto == null) {
                this.stPhoto = TPool.Get<PhotoInfo>(PhotoInfo.CLASS_ID);
            }
            if (this.stPlayerLevelInfo == null) {
                this.stPlayerLevelInfo = TPool.Get<PlayerLevelInfo>(PlayerLevelInfo.CLASS_ID);
            }
            if (this.stFaceFrame == null) {
                this.stFaceFrame = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
            }
            if (this.stPriorityDBData == null) {
                this.stPriorityDBData = TPool.Get<PriorityDBData>(PriorityDBData.CLASS_ID);
            }
		}
		#endregion
	}
}
