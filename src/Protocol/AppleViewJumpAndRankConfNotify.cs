/*
 * Two message types are turned to and from bytes here: one carries several address strings and
 * port numbers, the other a single text field. For each, pack writes every string as a 4-byte
 * length prefix, the text and an extra zero byte, with 32-bit integers in between, and unpack
 * reads that layout back, checking each prefix before trusting it. load reads a different layout,
 * with fixed-width string slots and no prefixes. The byte-array overloads wrap the caller's array
 * in a TdrWriteBuf or TdrReadBuf from TPool and hand off to the buffer overloads. visualize
 * renders fields as text, and onRelease resets the fields.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
/// <summary>
/// Message with five strings of at most 64 bytes each and five Int32 ports. The wire order used by
/// pack, unpack, load and visualize is not the order the fields are declared in, so a new field
/// must be added at the same place in all four.
/// </summary>
public class GSNotifyAppleViewJumpInfo:WTdrObject , IPackable , IUnpackable , tsf4g_csharp_interface
{
	/// <summary>
	/// All string fields start as empty rather than null. The integer ports keep their default of
	/// zero.
	/// </summary>
	public GSNotifyAppleViewJumpInfo()
	{
		szGSQQIp = System.String.Empty;
		szBattleIp = System.String.Empty;
		szGSWXIp = System.String.Empty;
		szGSGuestIp = System.String.Empty;
		szGSAndroidGuestIp = System.String.Empty;
	}
	/// <summary>
	/// Returned by getClassId.
	/// </summary>
	public static readonly Int32 CLASS_ID = 391;
	/// <summary>
	/// BASEVERSION and CURRVERSION are both 1, so every cutVer is clamped to 1 before use. With
	/// these values the TDR_ERR_CUTVER_TOO_SMALL branches cannot be taken.
	/// </summary>
	public static readonly UInt32 BASEVERSION = 1u;
	public static readonly UInt32 CURRVERSION = 1u;
	/// <summary>
	/// Upper bound on the length prefix that unpack accepts. The prefix includes the trailing zero
	/// byte, so the longest allowed text is one byte shorter than this.
	/// </summary>
	public static readonly UInt32 LENGTH_szGSQQIp = 64u;
	public String szGSQQIp;
	public static readonly UInt32 LENGTH_szBattleIp = 64u;
	public String szBattleIp;
	public static readonly UInt32 LENGTH_szGSWXIp = 64u;
	public String szGSWXIp;
	public static readonly UInt32 LENGTH_szGSGuestIp = 64u;
	public String szGSGuestIp;
	public static readonly UInt32 LENGTH_szGSAndroidGuestIp = 64u;
	public String szGSAndroidGuestIp;
	public Int32 iQQPort;
	public Int32 iWXPort;
	public Int32 iGuestAndroidPort;
	public Int32 iGuestIOSPort;
	public Int32 iBattlePort;
	public static Int32 usereflection;
	/// <summary>
	/// Does no setup and leaves the fields as they are.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	/// <summary>
	/// Rejects a null or empty array, or a size larger than the array, before touching TPool.
	/// buffer and usedSize are only written on success, so a failed call leaves both as the caller
	/// passed them.
	/// </summary>
	public TdrError.ErrorType pack(ref Byte[] buffer,Int32 size,ref Int32 usedSize,UInt32 cutVer)
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
		TdrError.ErrorType iRet = this.pack(ref destBuf,cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return iRet;
	}
	/// <summary>
	/// Writes the fields in this order: szGSQQIp, the four ports, szBattleIp, iBattlePort,
	/// szGSWXIp, szGSGuestIp, szGSAndroidGuestIp. Any failing write returns at once, leaving
	/// destBuf holding only the bytes written so far.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,UInt32 cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0, or one above CURRVERSION, means "current", so it is replaced by
		// CURRVERSION.
		if(0 == cutVer || GSNotifyAppleViewJumpInfo.CURRVERSION < cutVer)
		{
			cutVer = GSNotifyAppleViewJumpInfo.CURRVERSION;
		}
		if(GSNotifyAppleViewJumpInfo.BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// The string's length is not known until after it is written, so the position of a 4-byte
		// slot is saved first and the slot is reserved. It is filled in later by the writeUInt32
		// overload that takes that position.
		int nMetaLenPos_szGSQQIp = destBuf.getUsedSize();
		iRet = destBuf.reserve(4);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		int nSizeInfoDataBegin_szGSQQIp = destBuf.getUsedSize();
		iRet = destBuf.writeCString(ref szGSQQIp, 64);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Explicit zero terminator. unpack rejects a string whose last character is not 0, so
		// dropping this byte would break reading back.
		iRet = destBuf.writeUInt8(0);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		UInt32 iSizeInfoValue_szGSQQIp = (UInt32)(destBuf.getUsedSize() - nSizeInfoDataBegin_szGSQQIp);
		iRet = destBuf.writeUInt32(iSizeInfoValue_szGSQQIp,nMetaLenPos_szGSQQIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The four port integers follow the first string directly, with no prefix of their own.
		iRet = destBuf.writeInt32(iQQPort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeInt32(iWXPort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeInt32(iGuestAndroidPort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeInt32(iGuestIOSPort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Same reserve, write, terminate and backfill sequence as for szGSQQIp, here for
		// szBattleIp.
		int nMetaLenPos_szBattleIp = destBuf.getUsedSize();
		iRet = destBuf.reserve(4);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		int nSizeInfoDataBegin_szBattleIp = destBuf.getUsedSize();
		iRet = destBuf.writeCString(ref szBattleIp, 64);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt8(0);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		UInt32 iSizeInfoValue_szBattleIp = (UInt32)(destBuf.getUsedSize() - nSizeInfoDataBegin_szBattleIp);
		iRet = destBuf.writeUInt32(iSizeInfoValue_szBattleIp,nMetaLenPos_szBattleIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// iBattlePort sits between szBattleIp and szGSWXIp, not with the other ports.
		iRet = destBuf.writeInt32(iBattlePort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Last three strings, each written with the same prefix-and-terminator pattern.
		int nMetaLenPos_szGSWXIp = destBuf.getUsedSize();
		iRet = destBuf.reserve(4);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		int nSizeInfoDataBegin_szGSWXIp = destBuf.getUsedSize();
		iRet = destBuf.writeCString(ref szGSWXIp, 64);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt8(0);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		UInt32 iSizeInfoValue_szGSWXIp = (UInt32)(destBuf.getUsedSize() - nSizeInfoDataBegin_szGSWXIp);
		iRet = destBuf.writeUInt32(iSizeInfoValue_szGSWXIp,nMetaLenPos_szGSWXIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		int nMetaLenPos_szGSGuestIp = destBuf.getUsedSize();
		iRet = destBuf.reserve(4);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		int nSizeInfoDataBegin_szGSGuestIp = destBuf.getUsedSize();
		iRet = destBuf.writeCString(ref szGSGuestIp, 64);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt8(0);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		UInt32 iSizeInfoValue_szGSGuestIp = (UInt32)(destBuf.getUsedSize() - nSizeInfoDataBegin_szGSGuestIp);
		iRet = destBuf.writeUInt32(iSizeInfoValue_szGSGuestIp,nMetaLenPos_szGSGuestIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		int nMetaLenPos_szGSAndroidGuestIp = destBuf.getUsedSize();
		iRet = destBuf.reserve(4);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		int nSizeInfoDataBegin_szGSAndroidGuestIp = destBuf.getUsedSize();
		iRet = destBuf.writeCString(ref szGSAndroidGuestIp, 64);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt8(0);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		UInt32 iSizeInfoValue_szGSAndroidGuestIp = (UInt32)(destBuf.getUsedSize() - nSizeInfoDataBegin_szGSAndroidGuestIp);
		iRet = destBuf.writeUInt32(iSizeInfoValue_szGSAndroidGuestIp,nMetaLenPos_szGSAndroidGuestIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}
	/// <summary>
	/// Unlike pack, usedSize is assigned even when unpacking fails. It then shows how far reading
	/// got.
	/// </summary>
	public TdrError.ErrorType unpack(ref Byte[] buffer,Int32 size,ref Int32 usedSize,UInt32 cutVer)
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
		TdrError.ErrorType iRet = this.unpack(ref srcBuf,cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}
	/// <summary>
	/// Reads fields in exactly the order pack writes them, so the two methods must change together.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,UInt32 cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || GSNotifyAppleViewJumpInfo.CURRVERSION < cutVer)
		{
			cutVer = GSNotifyAppleViewJumpInfo.CURRVERSION;
		}
		if(GSNotifyAppleViewJumpInfo.BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// Each string starts with the 4-byte length pack backfilled, which counts the text plus
		// its zero terminator.
		UInt32 iSizeInfo_szGSQQIp = 0u;
		iRet = srcBuf.readUInt32(ref iSizeInfo_szGSQQIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// A prefix claiming more bytes than remain in srcBuf is rejected before any string data is
		// read.
		if((Int32)iSizeInfo_szGSQQIp > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		// A prefix over 64 is rejected, so a valid prefix lies from 1 to 64.
		if((Int32)iSizeInfo_szGSQQIp > GSNotifyAppleViewJumpInfo.LENGTH_szGSQQIp)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		// A zero prefix cannot hold the required terminator, so it is refused.
		if(1 > iSizeInfo_szGSQQIp)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		iRet = srcBuf.readCString(ref szGSQQIp,(Int32)iSizeInfo_szGSQQIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The last character read must be the zero byte pack appended. Otherwise the prefix and
		// the content disagree.
		if(0 != szGSQQIp[szGSQQIp.Length - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// Strips the terminator so the field holds only the text, as it was before pack.
		szGSQQIp = szGSQQIp.Remove(szGSQQIp.Length - 1,1);
		// The four ports come next, matching pack's order.
		iRet = srcBuf.readInt32(ref iQQPort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readInt32(ref iWXPort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readInt32(ref iGuestAndroidPort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readInt32(ref iGuestIOSPort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// szBattleIp is read with the same four checks, then iBattlePort.
		UInt32 iSizeInfo_szBattleIp = 0u;
		iRet = srcBuf.readUInt32(ref iSizeInfo_szBattleIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if((Int32)iSizeInfo_szBattleIp > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if((Int32)iSizeInfo_szBattleIp > GSNotifyAppleViewJumpInfo.LENGTH_szBattleIp)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if(1 > iSizeInfo_szBattleIp)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		iRet = srcBuf.readCString(ref szBattleIp,(Int32)iSizeInfo_szBattleIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if(0 != szBattleIp[szBattleIp.Length - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		szBattleIp = szBattleIp.Remove(szBattleIp.Length - 1,1);
		iRet = srcBuf.readInt32(ref iBattlePort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The last three strings are read with the same checks and terminator removal as szGSQQIp.
		UInt32 iSizeInfo_szGSWXIp = 0u;
		iRet = srcBuf.readUInt32(ref iSizeInfo_szGSWXIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if((Int32)iSizeInfo_szGSWXIp > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if((Int32)iSizeInfo_szGSWXIp > GSNotifyAppleViewJumpInfo.LENGTH_szGSWXIp)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if(1 > iSizeInfo_szGSWXIp)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		iRet = srcBuf.readCString(ref szGSWXIp,(Int32)iSizeInfo_szGSWXIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if(0 != szGSWXIp[szGSWXIp.Length - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		szGSWXIp = szGSWXIp.Remove(szGSWXIp.Length - 1,1);
		UInt32 iSizeInfo_szGSGuestIp = 0u;
		iRet = srcBuf.readUInt32(ref iSizeInfo_szGSGuestIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if((Int32)iSizeInfo_szGSGuestIp > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if((Int32)iSizeInfo_szGSGuestIp > GSNotifyAppleViewJumpInfo.LENGTH_szGSGuestIp)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if(1 > iSizeInfo_szGSGuestIp)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		iRet = srcBuf.readCString(ref szGSGuestIp,(Int32)iSizeInfo_szGSGuestIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if(0 != szGSGuestIp[szGSGuestIp.Length - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		szGSGuestIp = szGSGuestIp.Remove(szGSGuestIp.Length - 1,1);
		UInt32 iSizeInfo_szGSAndroidGuestIp = 0u;
		iRet = srcBuf.readUInt32(ref iSizeInfo_szGSAndroidGuestIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if((Int32)iSizeInfo_szGSAndroidGuestIp > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if((Int32)iSizeInfo_szGSAndroidGuestIp > GSNotifyAppleViewJumpInfo.LENGTH_szGSAndroidGuestIp)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if(1 > iSizeInfo_szGSAndroidGuestIp)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		iRet = srcBuf.readCString(ref szGSAndroidGuestIp,(Int32)iSizeInfo_szGSAndroidGuestIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if(0 != szGSAndroidGuestIp[szGSAndroidGuestIp.Length - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		szGSAndroidGuestIp = szGSAndroidGuestIp.Remove(szGSAndroidGuestIp.Length - 1,1);
		return iRet;
	}
	/// <summary>
	/// Same argument checks as unpack. usedSize is set whether or not load succeeded.
	/// </summary>
	public TdrError.ErrorType load(ref Byte[] buffer,Int32 size,ref Int32 usedSize,UInt32 cutVer)
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
		TdrError.ErrorType iRet = this.load(ref srcBuf,cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}
	/// <summary>
	/// Reads a layout different from pack's: each string is a fixed 64-byte slot with no length
	/// prefix, and integers sit between them in the same field order. No prefix checks or
	/// terminator removal happen here.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf,UInt32 cutVer)
	{
		// Called before any read, so every read below, integers included, happens with endian
		// handling disabled on srcBuf.
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || GSNotifyAppleViewJumpInfo.CURRVERSION < cutVer)
		{
			cutVer = GSNotifyAppleViewJumpInfo.CURRVERSION;
		}
		if(GSNotifyAppleViewJumpInfo.BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// Fixed width passed to readCString for each string slot. It equals LENGTH_szGSQQIp but is
		// written as a literal.
		Int32 nUnpackSize_szGSQQIp = 64;
		iRet = srcBuf.readCString(ref szGSQQIp,nUnpackSize_szGSQQIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readInt32(ref iQQPort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readInt32(ref iWXPort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readInt32(ref iGuestAndroidPort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readInt32(ref iGuestIOSPort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		Int32 nUnpackSize_szBattleIp = 64;
		iRet = srcBuf.readCString(ref szBattleIp,nUnpackSize_szBattleIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readInt32(ref iBattlePort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		Int32 nUnpackSize_szGSWXIp = 64;
		iRet = srcBuf.readCString(ref szGSWXIp,nUnpackSize_szGSWXIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		Int32 nUnpackSize_szGSGuestIp = 64;
		iRet = srcBuf.readCString(ref szGSGuestIp,nUnpackSize_szGSGuestIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		Int32 nUnpackSize_szGSAndroidGuestIp = 64;
		iRet = srcBuf.readCString(ref szGSAndroidGuestIp,nUnpackSize_szGSAndroidGuestIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}
	/// <summary>
	/// Builds a new TdrVisualBuf on each call. buffer receives its text even when a field fails to
	/// print, holding whatever was written up to that point.
	/// </summary>
	public TdrError.ErrorType visualize(ref System.String buffer,Int32 indent,Char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = this.visualize(ref destBuf,indent,separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}
	/// <summary>
	/// Prints fields in wire order, each tagged with its name in brackets. The ports use the
	/// "{0:d}" decimal format, and the first failing print stops the rest.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,Int32 indent,Char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szGSQQIp]",ref szGSQQIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iQQPort]","{0:d}",iQQPort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iWXPort]","{0:d}",iWXPort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iGuestAndroidPort]","{0:d}",iGuestAndroidPort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iGuestIOSPort]","{0:d}",iGuestIOSPort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szBattleIp]",ref szBattleIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iBattlePort]","{0:d}",iBattlePort);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szGSWXIp]",ref szGSWXIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szGSGuestIp]",ref szGSGuestIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szGSAndroidGuestIp]",ref szGSAndroidGuestIp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}
	/// <summary>
	/// Checks the array and size, then asks the TdrReadBuf overload. For this type that overload
	/// always reports an error.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(Byte[] buffer,Int32 size,ref UInt32  sizeInfo)
	{
		if(0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
		TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}
	/// <summary>
	/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or changing sizeInfo.
	/// This type declares no size field from which a message length could be found.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,ref UInt32  sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	/// <summary>
	/// Returns 391.
	/// </summary>
	public override Int32 getClassId()
	{
		return CLASS_ID;
	}
	/// <summary>
	/// Puts every field back to what the constructor gives, empty strings and zero ports, so the
	/// next use starts from the same state as a new instance.
	/// </summary>
	protected override void onRelease()
	{
		szGSQQIp = System.String.Empty;
		iQQPort = 0;
		iWXPort = 0;
		iGuestAndroidPort = 0;
		iGuestIOSPort = 0;
		szBattleIp = System.String.Empty;
		iBattlePort = 0;
		szGSWXIp = System.String.Empty;
		szGSGuestIp = System.String.Empty;
		szGSAndroidGuestIp = System.String.Empty;
		return;
	}
	/// <summary>
	/// Does nothing. Field resetting is done in onRelease only.
	/// </summary>
	protected override void onUse()
	{
		return;
	}
}
} // namespace Protocol


namespace Protocol
{
/// <summary>
/// Message carrying one string of at most 512 bytes. It uses the same pack, unpack, load and
/// visualize scheme as GSNotifyAppleViewJumpInfo.
/// </summary>
public class GSNotifyRankConfInfo:WTdrObject , IPackable , IUnpackable , tsf4g_csharp_interface
{
	/// <summary>
	/// szGuestRank starts empty rather than null.
	/// </summary>
	public GSNotifyRankConfInfo()
	{
		szGuestRank = System.String.Empty;
	}
	/// <summary>
	/// Returned by getClassId. Versions are both 1, so cutVer clamps to 1 as in the class above.
	/// </summary>
	public static readonly Int32 CLASS_ID = 392;
	public static readonly UInt32 BASEVERSION = 1u;
	public static readonly UInt32 CURRVERSION = 1u;
	/// <summary>
	/// unpack accepts prefixes from 1 to 512, the terminator included, so the text is at most 511
	/// bytes.
	/// </summary>
	public static readonly UInt32 LENGTH_szGuestRank = 512u;
	public String szGuestRank;
	public static Int32 usereflection;
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	/// <summary>
	/// Same argument checks as the other pack. buffer and usedSize change only on success.
	/// </summary>
	public TdrError.ErrorType pack(ref Byte[] buffer,Int32 size,ref Int32 usedSize,UInt32 cutVer)
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
		TdrError.ErrorType iRet = this.pack(ref destBuf,cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return iRet;
	}
	/// <summary>
	/// Writes one length-prefixed, zero-terminated string: 4 bytes of length, then the text, then a
	/// 0 byte.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,UInt32 cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || GSNotifyRankConfInfo.CURRVERSION < cutVer)
		{
			cutVer = GSNotifyRankConfInfo.CURRVERSION;
		}
		if(GSNotifyRankConfInfo.BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// Saves the slot position and reserves it, then fills it with the byte count once the text
		// and terminator are written.
		int nMetaLenPos_szGuestRank = destBuf.getUsedSize();
		iRet = destBuf.reserve(4);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		int nSizeInfoDataBegin_szGuestRank = destBuf.getUsedSize();
		iRet = destBuf.writeCString(ref szGuestRank, 512);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt8(0);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// For example, if writeCString emits 5 bytes, the slot receives 6 because the terminator
		// is counted.
		UInt32 iSizeInfoValue_szGuestRank = (UInt32)(destBuf.getUsedSize() - nSizeInfoDataBegin_szGuestRank);
		iRet = destBuf.writeUInt32(iSizeInfoValue_szGuestRank,nMetaLenPos_szGuestRank);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}
	/// <summary>
	/// usedSize is reported whether or not unpacking succeeds.
	/// </summary>
	public TdrError.ErrorType unpack(ref Byte[] buffer,Int32 size,ref Int32 usedSize,UInt32 cutVer)
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
		TdrError.ErrorType iRet = this.unpack(ref srcBuf,cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}
	/// <summary>
	/// Reads back pack's single field. It rejects a prefix of 0, a prefix over 512, a prefix longer
	/// than the remaining bytes, or content whose last character is not 0.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,UInt32 cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || GSNotifyRankConfInfo.CURRVERSION < cutVer)
		{
			cutVer = GSNotifyRankConfInfo.CURRVERSION;
		}
		if(GSNotifyRankConfInfo.BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		UInt32 iSizeInfo_szGuestRank = 0u;
		iRet = srcBuf.readUInt32(ref iSizeInfo_szGuestRank);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if((Int32)iSizeInfo_szGuestRank > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if((Int32)iSizeInfo_szGuestRank > GSNotifyRankConfInfo.LENGTH_szGuestRank)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if(1 > iSizeInfo_szGuestRank)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		iRet = srcBuf.readCString(ref szGuestRank,(Int32)iSizeInfo_szGuestRank);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if(0 != szGuestRank[szGuestRank.Length - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// Removes the zero terminator so szGuestRank matches what was packed.
		szGuestRank = szGuestRank.Remove(szGuestRank.Length - 1,1);
		return iRet;
	}
	public TdrError.ErrorType load(ref Byte[] buffer,Int32 size,ref Int32 usedSize,UInt32 cutVer)
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
		TdrError.ErrorType iRet = this.load(ref srcBuf,cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}
	/// <summary>
	/// Fixed 512-byte slot with no length prefix and no terminator check, read after endian
	/// handling is disabled.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf,UInt32 cutVer)
	{
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || GSNotifyRankConfInfo.CURRVERSION < cutVer)
		{
			cutVer = GSNotifyRankConfInfo.CURRVERSION;
		}
		if(GSNotifyRankConfInfo.BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		Int32 nUnpackSize_szGuestRank = 512;
		iRet = srcBuf.readCString(ref szGuestRank,nUnpackSize_szGuestRank);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}
	public TdrError.ErrorType visualize(ref System.String buffer,Int32 indent,Char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = this.visualize(ref destBuf,indent,separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}
	/// <summary>
	/// Prints the one field as "[szGuestRank]" followed by its text.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,Int32 indent,Char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szGuestRank]",ref szGuestRank);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}
	/// <summary>
	/// Checks the array and size, then hands off to an overload that always fails for this type.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(Byte[] buffer,Int32 size,ref UInt32  sizeInfo)
	{
		if(0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
		TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}
	/// <summary>
	/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,ref UInt32  sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	/// <summary>
	/// Returns 392.
	/// </summary>
	public override Int32 getClassId()
	{
		return CLASS_ID;
	}
	/// <summary>
	/// Resets the only field to empty, matching the constructor.
	/// </summary>
	protected override void onRelease()
	{
		szGuestRank = System.String.Empty;
		return;
	}
	/// <summary>
	/// Does nothing. All resetting is done in onRelease.
	/// </summary>
	protected override void onUse()
	{
		return;
	}
}
} // namespace Protocol
