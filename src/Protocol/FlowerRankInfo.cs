/*
 * Describes one flower-ranking entry and converts it to and from bytes: a player ID, a nickname,
 * gender, flower count, rank, profile text and a nested avatar frame. pack writes the fields in
 * declaration order. Each string gets a 4-byte length prefix that is filled in after the text and
 * its terminator are written. unpack reads the same layout and checks each prefix. load reads the
 * same fields but passes each string a fixed size and reads no prefix. The nested stFaceFrame
 * comes from TPool in the constructor and in onUse, and is released in onRelease, so it must be
 * present before pack, unpack, load or visualize runs.
 */
using Ionic.Zlib;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol{
public class FlowerRankInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface 
{
	/// <summary>
	/// The strings start empty rather than null, and stFaceFrame is taken from the pool so the
	/// nested frame exists before the first pack or unpack.
	/// </summary>
	public FlowerRankInfo()
	{
		szNickName = string.Empty;
		szProfile = string.Empty;
		if (null == stFaceFrame)
		{
			stFaceFrame = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
		}
	}
	/*com msg id*/
	public static readonly int CLASS_ID = 548;
	//base version
	public static readonly uint BASEVERSION = 1;
	//current version
	public static readonly uint CURRVERSION = 1;
	//to define while use
	public static readonly uint LENGTH_szNickName = 64;
	//to define while use
	public static readonly uint LENGTH_szProfile = 256;

	public ulong	ullUin;	/* 用户openid对应的uin*/	
	/// <summary>
	/// The limit of 64 counts the zero byte that pack appends, so unpack rejects any prefix above
	/// 64.
	/// </summary>
	public string	szNickName;    /* [>=1 && <= LENGTH_szNickName] 昵称*/
	public sbyte	chGender;	/* 用户性别1:MALE, 2:FEMALE*/	
	public int	iFlowerCount;	/* 鲜花总数 [>= 0]*/	
	public int	iRank;	/* 排名 [> 0] */	
	public string	szProfile;    /* [>=1 && <= LENGTH_szProfile] 个性宣言*/
	/// <summary>
	/// Owned by this entry: it comes from TPool, and onRelease releases it and sets it to null.
	/// </summary>
	public AvatarFrameData	stFaceFrame;	/* 用户头像框*/	
	public static int usereflection = 0;		//used reflection
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	/// <summary>
	/// The array is checked the same way as in the other pack methods. buffer and usedSize are
	/// replaced only on success.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf hostBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet = pack(ref hostBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			buffer = hostBuf.getBeginPtr();
			usedSize = hostBuf.getUsedSize();
		}
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ((0 == cutVer) ||  (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = destBuf.writeUInt64(ullUin);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Records where the 4-byte length slot begins, reserves it, and then notes where the text
		// starts. The slot is filled only once the text size is known.
		int _curUsedSize = destBuf.getUsedSize();
		iRet = destBuf.reserve(4);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		int _curExtLenSize = destBuf.getUsedSize();
		iRet = destBuf.writeCString(ref szNickName, (int)LENGTH_szNickName);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// An explicit zero byte follows the text and is counted in the prefix. An empty nickname
		// therefore gives a prefix of 1, and text that writeCString emits as 3 bytes gives 4.
		iRet = destBuf.writeUInt8((byte) '\0');
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		int _innerUsedSize = destBuf.getUsedSize() - _curExtLenSize;
		// Writes the measured length into the reserved slot at offset _curUsedSize, not at the
		// current end of the buffer.
		iRet = destBuf.writeUInt32((uint) _innerUsedSize, _curUsedSize);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt8(chGender);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iFlowerCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iRank);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The profile goes through the same steps (reserve, write, terminate, fill the slot),
		// bounded by LENGTH_szProfile.
		int _curUsedSize1 = destBuf.getUsedSize();
		iRet = destBuf.reserve(4);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		int _curExtLenSize1 = destBuf.getUsedSize();
		iRet = destBuf.writeCString(ref szProfile, (int)LENGTH_szProfile);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt8((byte) '\0');
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		int _innerUsedSize1 = destBuf.getUsedSize() - _curExtLenSize1;
		iRet = destBuf.writeUInt32((uint) _innerUsedSize1, _curUsedSize1);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// The nested frame is packed with the already clamped cutVer, so it sees the same version
		// as this entry.
		iRet = stFaceFrame.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}
	
	/// <summary>
	/// usedSize is copied even when unpack failed partway.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = unpack(ref hostBuf, cutVer);
		usedSize = hostBuf.getUsedSize();
		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// Same clamp as in pack: with both constants at 1, every cutVer becomes 1.
		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt64(ref ullUin);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		uint _strLenNickName = 0;
		iRet = srcBuf.readUInt32(ref _strLenNickName);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The prefix is checked first against the bytes left, then against the limit of 64, then
		// against the minimum of 1. A prefix of 0 cannot come from pack, because the terminator is
		// always counted.
		if (_strLenNickName > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if (_strLenNickName > LENGTH_szNickName)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if (1 > _strLenNickName)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		iRet = srcBuf.readCString(ref szNickName, (int) _strLenNickName);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The last character read must be the terminator that pack wrote. It is then removed, so a
		// prefix of 1 yields an empty nickname.
		if (szNickName[szNickName.Length - 1] != '\0')
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		szNickName = szNickName.Remove(szNickName.Length - 1, 1);

		iRet = srcBuf.readInt8(ref chGender);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iFlowerCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iRank);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The profile prefix is checked and stripped by the same rules, against LENGTH_szProfile.
		uint _strLenProfile = 0;
		iRet = srcBuf.readUInt32(ref _strLenProfile);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (_strLenProfile > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if (_strLenProfile > LENGTH_szProfile)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if (1 > _strLenProfile)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		iRet = srcBuf.readCString(ref szProfile, (int) _strLenProfile);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (szProfile[szProfile.Length - 1] != '\0')
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		szProfile = szProfile.Remove(szProfile.Length - 1, 1);

		// The frame is read with the same clamped cutVer that pack gave it.
		iRet = stFaceFrame.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}
	
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = load(ref hostBuf, cutVer);
		usedSize = hostBuf.getUsedSize();
		return iRet;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Unlike unpack, load calls disableEndian, passes fixed sizes to readCString with no
		// length prefix, and neither checks nor strips a trailing terminator.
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

		iRet = srcBuf.readUInt64(ref ullUin);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// This 64, and the 256 below, equal LENGTH_szNickName and LENGTH_szProfile but are written
		// as literals, so each pair must change together.
		int _sizeNickName = 64 ;
		iRet = srcBuf.readCString(ref szNickName, _sizeNickName);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt8(ref chGender);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iFlowerCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iRank);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		int _sizeProfile = 256 ;
		iRet = srcBuf.readCString(ref szProfile, _sizeProfile);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// The nested frame is read through its own load, so the whole entry follows one reading
		// path.
		iRet = stFaceFrame.load(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf visualBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize(ref visualBuf, indent, separator);
		buffer = visualBuf.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,  "[ullUin]",
			"{0:d}", ullUin);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szNickName]",
			ref szNickName);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// chGender is shown as two hex digits: 1 prints as 0x01.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,  "[chGender]",
			"0x{0:x2}", chGender);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,  "[iFlowerCount]",
			"{0:d}", iFlowerCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,  "[iRank]",
			"{0:d}", iRank);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szProfile]",
			ref szProfile);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

    	// The frame gets a header line and is then printed one level deeper. A negative indent is
    	// passed through unchanged instead of becoming indent + 1.
    	iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFaceFrame]", true);
    	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    	{
      		return iRet;
    	}
    	if (0 > indent)
    	{
			iRet = stFaceFrame.visualize(ref destBuf, indent, separator);
		}
		else
		{
			iRet = stFaceFrame.visualize(ref destBuf, indent + 1, separator);
		}
    	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    	{
      		return iRet;
    	}

		return iRet;
	}
	
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo(hostBuf, ref sizeInfo);
		return iRet;
	}

	/// <summary>
	/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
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
	/// Resets the plain fields and hands stFaceFrame back through release(), setting it to null so
	/// a later onUse fetches a fresh frame.
	/// </summary>
	protected override void onRelease()
	{
		ullUin = 0;
		szNickName = string.Empty;

		chGender = 0;

		iFlowerCount = 0;

		iRank = 0;

		szProfile = string.Empty;

		if (null != stFaceFrame)
		{
			stFaceFrame.release();
			stFaceFrame = null;
		}

	}

	protected override void onUse()
	{
		// Re-acquires the frame when a released entry is reused. The null test keeps a frame the
		// constructor already supplied.
		if (null == stFaceFrame)
		{
			stFaceFrame = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
		}
	}

}
}
