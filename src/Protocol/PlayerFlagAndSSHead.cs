/*
 * Defines two binary records for a TDR protocol: PlayerFlag holds player identity fields plus a
 * length-prefixed, zero-terminated string, and SSHead is a message header that nests a PlayerFlag
 * and a CallBackData between its scalar fields. Each record has pack/unpack paths over
 * TdrWriteBuf/TdrReadBuf, a load path that reads a fixed-width layout with endian conversion
 * disabled, and visualize for a text dump. The byte-array overloads take buffers from TPool and
 * delegate to the buffer overloads. SSHead passes the same buffer and cutVer to its children, so
 * field order must match across pack, unpack and load. Instances are pooled: onRelease clears
 * state and SSHead returns its children, and onUse fetches them again.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
	/// <summary>
	/// Wire layout for pack: int32 iObjectId, uint8 bPlatformId, uint64 ullUid, int32 iZoneType,
	/// uint32 dwClientVersion (21 bytes), then a 4-byte length followed by the string bytes and a
	/// zero byte.
	/// </summary>
	public class PlayerFlag : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public static readonly int CLASS_ID = 193;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Upper bound in bytes for the openid section, terminator included; unpack rejects a
		/// length prefix above it, and pack and load both pass 64 as the limit.
		/// </summary>
		public static readonly uint LENGTH_szOpenid = 64;
		public PlayerFlag()
		{
			szOpenid = string.Empty;
		}
		public int iObjectId;
		public Byte bPlatformId;
		public UInt64 ullUid;
		public int iZoneType;
		public UInt32 dwClientVersion;
		public string szOpenid;
		public static int usereflection;

		/// <summary>
		/// Nothing to set up, so it always reports success.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		/// <summary>
		/// Fails with TDR_ERR_INVALID_BUFFER_PARAMETER on a null or empty array or when size
		/// exceeds the array length. On success buffer is reassigned from the write buffer and
		/// usedSize gets the bytes written; on any error both are left as the caller passed them.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

			TdrError.ErrorType result = pack(ref destBuf, cutVer);

			if (result == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return result;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// Version 0 or anything newer than CURRVERSION is clamped to CURRVERSION; with both
			// constants at 1, every input ends as 1, so the BASEVERSION check below only matters
			// if those constants change.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Each write returns on the first error, so a failed pack may leave a partly written
			// buffer.
			ret = destBuf.writeInt32(iObjectId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt8(bPlatformId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt64(ullUid);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeInt32(iZoneType);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt32(dwClientVersion);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Remembers where the 4-byte length slot starts, reserves it, then remembers where the
			// string data starts so its size can be measured after writing.
			int iBeginSizePos = destBuf.getUsedSize();
			ret = destBuf.reserve(4);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iBeginPos = destBuf.getUsedSize();
			ret = destBuf.writeCString(ref this.szOpenid, 64);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Explicit terminator that unpack requires as the last byte of the section and then
			// strips.
			ret = destBuf.writeUInt8(0);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Length covers the string bytes plus the zero byte; for example, if writeCString
			// emits 3 bytes for "abc", the value is 4.
			int iUsedSize = destBuf.getUsedSize() - iBeginPos;
			// Backfills the reserved slot at iBeginSizePos instead of appending.
			ret = destBuf.writeUInt32((uint)(iUsedSize), iBeginSizePos);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unlike pack, usedSize is always set, even on failure, to the bytes consumed before the
		/// error.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType result = unpack(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();
			return result;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readInt32(ref iObjectId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt8(ref bPlatformId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt64(ref ullUid);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iZoneType);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref dwClientVersion);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Reads the length prefix that pack backfilled, which precedes the string data.
			UInt32 iUsedSize = 0;
			ret = srcBuf.readUInt32(ref iUsedSize);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Validates the prefix before reading: it must fit in the remaining bytes, not exceed
			// 64, and be at least 1 to leave room for the terminator. For example, a prefix of 0
			// gives TDR_ERR_STR_LEN_TOO_SMALL and 65 gives TDR_ERR_STR_LEN_TOO_BIG.
			if (iUsedSize > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (iUsedSize > LENGTH_szOpenid)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

			if (iUsedSize < 1)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

			ret = srcBuf.readCString(ref this.szOpenid, (int)iUsedSize);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// The last character read must be the zero pack wrote; otherwise the length and
			// content disagree and the record is rejected.
			if (szOpenid[szOpenid.Length-1] != 0)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;

			// Drops the terminator so szOpenid holds only the text, matching what was packed.
			szOpenid = szOpenid.Remove(szOpenid.Length - 1, 1);
			return ret;
		}
		/// <summary>
		/// Same checks and usedSize behaviour as the unpack wrapper, but routes to the fixed-layout
		/// load.
		/// </summary>
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType result = load(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();
			return result;
		}

		/// <summary>
		/// Reads the same five scalars as unpack, but with endian conversion turned off on the
		/// buffer passed in, and without a length prefix. The string is read as a fixed 64-byte
		/// field, so load does not consume the 4-byte prefix that pack writes.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readInt32(ref iObjectId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt8(ref bPlatformId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt64(ref ullUid);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iZoneType);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref dwClientVersion);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iUsedSize = 64;
			ret = srcBuf.readCString(ref this.szOpenid, iUsedSize);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Builds into a new TdrVisualBuf, not a pooled one, and returns its text even when a field
		/// fails to print.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType result = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return result;
		}
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iObjectId]", "{0:d}", iObjectId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// bPlatformId is printed as two hex digits; the other numbers are printed in decimal.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bPlatformId]", "0x{0:x2}", bPlatformId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]", "{0:d}", ullUid);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iZoneType]", "{0:d}", iZoneType);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwClientVersion]", "{0:d}", dwClientVersion);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szOpenid]", ref this.szOpenid);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Checks the array but then calls an overload that never computes anything, so the result
		/// is always an error.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType result = getSizeInfo(srcBuf, ref sizeInfo);

			return result;
		}
		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		/// <summary>
		/// 193 is the key passed to TPool.Get, as SSHead does when it fetches its PlayerFlag.
		/// </summary>
		public override int getClassId()
		{
			return CLASS_ID;
		}
		/// <summary>
		/// Returns every field to its constructed state, including an empty string rather than
		/// null, so a reused instance packs like a new one.
		/// </summary>
		protected override void onRelease()
		{
			iObjectId = 0;
			bPlatformId = 0;
			ullUid = 0;
			iZoneType = 0;
			dwClientVersion = 0;
			szOpenid = string.Empty;
		}
		/// <summary>
		/// Nothing to acquire, because PlayerFlag has no pooled children.
		/// </summary>
		protected override void onUse()
		{
		}
	}

	/// <summary>
	/// Wire layout: int32 iMsgId, uint32 dwServerID, int64 llTimeStamp, the nested PlayerFlag, the
	/// nested CallBackData, then int32 iResult. The nested records use their own pack, unpack and
	/// load, so their lengths come from their own formats.
	/// </summary>
	public class SSHead : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public static readonly int CLASS_ID = 194;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		/// <summary>
		/// Fetches both children from the pool by class id so pack and unpack can use them right
		/// away; the null checks keep an existing child from being replaced.
		/// </summary>
		public SSHead()
		{
			if (stPlayerFlag == null)
				stPlayerFlag = TPool.Get<PlayerFlag>(PlayerFlag.CLASS_ID);
			if (stCallBackData == null)
				stCallBackData = TPool.Get<CallBackData>(CallBackData.CLASS_ID);
		}
		public int iMsgId;
		public UInt32 dwServerID;
		public Int64 llTimeStamp;
		/// <summary>
		/// Owned by this header: onRelease releases it back to the pool and onUse replaces it.
		/// </summary>
		public PlayerFlag stPlayerFlag;
		public CallBackData stCallBackData;
		public int iResult;
		public static int usereflection;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

			TdrError.ErrorType result = pack(ref destBuf, cutVer);

			if (result == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return result;
		}
		/// <summary>
		/// Same version clamping as PlayerFlag; the clamped cutVer is passed unchanged to both
		/// children.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = destBuf.writeInt32(iMsgId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt32(dwServerID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeInt64(llTimeStamp);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// A child's error is returned as is, so the caller can't tell which nested field
			// failed.
			ret = stPlayerFlag.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = stCallBackData.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeInt32(iResult);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// usedSize is reported even on failure, as in PlayerFlag.unpack.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType result = unpack(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();
			return result;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readInt32(ref iMsgId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref dwServerID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt64(ref llTimeStamp);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// The PlayerFlag's length prefix tells it where its string ends, which puts the buffer
			// in the right place for CallBackData and then iResult.
			ret = stPlayerFlag.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = stCallBackData.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iResult);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType result = load(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();
			return result;
		}

		/// <summary>
		/// Turns off endian conversion before the scalars; the children then run their own load on
		/// the same buffer.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readInt32(ref iMsgId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref dwServerID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt64(ref llTimeStamp);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Uses the children's load rather than unpack, so the nested PlayerFlag is read with
			// its fixed 64-byte string and no length prefix.
			ret = stPlayerFlag.load(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = stCallBackData.load(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref iResult);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType result = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return result;
		}
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMsgId]", "{0:d}", iMsgId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwServerID]", "{0:d}", dwServerID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llTimeStamp]", "{0:d}", llTimeStamp);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Prints a label line for the nested record before the child prints its own fields.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPlayerFlag]", true);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// A negative indent is passed to the child unchanged; otherwise the child gets indent
			// + 1 so its fields print one level deeper than the label.
			if (0 > indent)
			{
				ret = stPlayerFlag.visualize(ref destBuf, indent, separator);
			}
			else
			{
				ret = stPlayerFlag.visualize(ref destBuf, indent + 1, separator);
			}
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCallBackData]", true);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (0 > indent)
			{
				ret = stCallBackData.visualize(ref destBuf, indent, separator);
			}
			else
			{
				ret = stCallBackData.visualize(ref destBuf, indent + 1, separator);
			}
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iResult]", "{0:d}", iResult);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType result = getSizeInfo(srcBuf, ref sizeInfo);

			return result;
		}
		/// <summary>
		/// Like PlayerFlag, sizeInfo is never computed and this error is always returned.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}
		/// <summary>
		/// Releases both children to the pool and nulls them, so they can't be used again through
		/// this header. After this, pack, unpack, load or visualize would throw
		/// NullReferenceException until onUse runs again.
		/// </summary>
		protected override void onRelease()
		{
			iMsgId = 0;
			dwServerID = 0;
			llTimeStamp = 0L;
			if (stPlayerFlag != null)
			{
				stPlayerFlag.release();
				stPlayerFlag = null;
			}
			if (stCallBackData != null)
			{
				stCallBackData.release();
				stCallBackData = null;
			}
			iResult = 0;
		}
		/// <summary>
		/// Re-fetches the children nulled by onRelease, so a header taken from the pool has both
		/// nested records before it is used.
		/// </summary>
		protected override void onUse()
		{
			if (stPlayerFlag == null)
				stPlayerFlag = TPool.Get<PlayerFlag>(PlayerFlag.CLASS_ID);
			if (stCallBackData == null)
				stCallBackData = TPool.Get<CallBackData>(CallBackData.CLASS_ID);
		}
	}

}
