/*
 * Serializes a ranking entry to and from TDR byte buffers and renders it as indented text. The
 * entry holds a 64-bit id, rank and score integers, three strings, three signed-byte flags, more
 * integers and five nested records. Each byte-array entry point checks the buffer, wraps it in a
 * pooled reader or writer, and hands off to the buffer-level overload. That overload walks the
 * fields in one fixed order and stops at the first non-success code. pack and unpack give each
 * string a length prefix that counts its zero terminator, while load reads strings from
 * fixed-width slots with no prefix. Nested records come from TPool when the object is built or
 * reused, and go back to it on release.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	/// <summary>
	/// The five nested records are owned by the instance and follow its pool lifecycle through the
	/// constructor, onUse and onRelease.
	/// </summary>
	public class RankElement : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface 
	{
		/// <summary>
		/// Strings start empty so pack never writes a null. Each nested record is fetched up front
		/// so pack, unpack, load and visualize can call into it at once. onUse repeats the same
		/// fetches when a released instance is reused.
		/// </summary>
		public RankElement()
		{
			szNick = string.Empty;
			szFace = string.Empty;
			szLocation = string.Empty;
			if (null == stGrade) stGrade = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
			if (null == stTotalGrade) stTotalGrade = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
			if (null == stPhoto) stPhoto = TPool.Get<PhotoInfo>(PhotoInfo.CLASS_ID);
			if (null == stFaceFrame) stFaceFrame = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
			if (null == stPriorityDBData) stPriorityDBData = TPool.Get<PriorityDBData>(PriorityDBData.CLASS_ID);
		}

		/// <summary>
		/// Returned by getClassId; it is the same kind of id that the TPool.Get calls here pass for
		/// the nested types.
		/// </summary>
		public static readonly int CLASS_ID = 372;
		/// <summary>
		/// Every serializer here clamps cutVer into the range from BASEVERSION to CURRVERSION
		/// before reading or writing anything.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 51;


		/// <summary>
		/// Nothing needs setting up beyond the constructor, so this reports success without
		/// touching any field.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Rejects a null or empty array, or a size larger than the array, before any writing
		/// starts. buffer and usedSize are assigned only when the field walk succeeds, so on
		/// failure the caller's usedSize keeps its previous value.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int  usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType tRet = pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == tRet)
			{
				// Hands back the array the writer ends with, so the caller holds what was actually
				// written.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return tRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// 确定cutver
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				// Example: cutVer 0 or 60 both become 51, while 30 is kept. This record writes
				// every field at every version, so the value only matters to the nested records it
				// is passed to.
				cutVer = CURRVERSION;
			}

			// 判定cutver是否越界
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// The sequence from here on is the wire layout. unpack, load and visualize walk the
			// same fields in the same order, so any reordering or insertion has to be mirrored in
			// all of them.
			iRet = destBuf.writeUInt64(ullUid);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(iRank);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(iScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Records where the 4-byte length prefix belongs and reserves it, because the byte
			// count is known only after the string has been written.
			int nSzOccurAt_szNick = destBuf.getUsedSize();
			iRet = destBuf.reserve(sizeof(uint));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			int nDataBegin_szNick = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szNick, (int)LENGTH_szNick);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Explicit zero terminator; it is included in the prefix count, and unpack rejects a
			// string whose last character read is not zero.
			iRet = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Example: if writeCString emits 5 bytes, the terminator makes the count 6. The offset
			// overload of writeUInt32 then stores 6 into the reserved slot instead of appending
			// it.
			int nCount_szNick = destBuf.getUsedSize() - nDataBegin_szNick;
			iRet = destBuf.writeUInt32((uint)nCount_szNick, nSzOccurAt_szNick);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Same reserve, write, terminate and back-patch sequence as szNick, bounded by
			// LENGTH_szFace.
			int nSzOccurAt_szFace = destBuf.getUsedSize();
			iRet = destBuf.reserve(sizeof(uint));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			int nDataBegin_szFace = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szFace, (int)LENGTH_szFace);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			int nCount_szFace = destBuf.getUsedSize() - nDataBegin_szFace;
			iRet = destBuf.writeUInt32((uint)nCount_szFace, nSzOccurAt_szFace);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(iTotalScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(iGender);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Each of these three flags is written as one signed byte.
			iRet = destBuf.writeInt8(chOnline);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt8(chFoState);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt8(chFromPlatform);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Same prefix sequence again for szLocation, bounded by LENGTH_szLocation.
			int nSzOccurAt_szLocation = destBuf.getUsedSize();
			iRet = destBuf.reserve(sizeof(uint));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			int nDataBegin_szLocation = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szLocation, (int)LENGTH_szLocation);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			int nCount_szLocation = destBuf.getUsedSize() - nDataBegin_szLocation;
			iRet = destBuf.writeUInt32((uint)nCount_szLocation, nSzOccurAt_szLocation);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Nested records write themselves inline with the same cutVer and no size prefix.
			// unpack therefore relies on each nested unpack consuming exactly what its pack wrote.
			iRet = stGrade.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = stTotalGrade.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = stPhoto.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(iGameCenterLoginFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(iQQMembershop);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = stFaceFrame.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = stPriorityDBData.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// Every failure has already returned, so this is always TDR_NO_ERROR.
			return iRet;
		}

		/// <summary>
		/// Unlike pack, usedSize is assigned even on failure, so it reports how far the reader got
		/// before the walk stopped.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int  usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType tRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return tRet;
		}

		/// <summary>
		/// Reads the layout pack writes. Fields are assigned as they are read, so a failure partway
		/// leaves earlier fields updated and later ones holding their previous values.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// 确定cutver
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			// 判定cutver是否越界
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = srcBuf.readUInt64(ref ullUid);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iRank);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			uint szNickSize = 0;
			iRet = srcBuf.readUInt32(ref szNickSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// The checks run in this order: a prefix larger than the remaining bytes is a short
			// buffer, then a prefix above 64 is too big, then 0 is too small. Example: a prefix of
			// 4 with 10 bytes left passes all three and reads 4 bytes.
			if (szNickSize > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (szNickSize > LENGTH_szNick)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > szNickSize)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szNick, (int)szNickSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// The last character must be the terminator that pack counted in the prefix. It is
			// stripped so the field holds only the text, which means the 64 limit includes that
			// terminator.
			if (0 != szNick[szNick.Length - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szNick = szNick.Remove(szNick.Length - 1, 1);

			uint szFaceSize = 0;
			iRet = srcBuf.readUInt32(ref szFaceSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Same three checks as for szNick, with the limit LENGTH_szFace (256).
			if (szFaceSize > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (szFaceSize > LENGTH_szFace)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > szFaceSize)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szFace, (int)szFaceSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Terminator check and strip, as for szNick.
			if (0 != szFace[szFace.Length - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szFace = szFace.Remove(szFace.Length - 1, 1);

			iRet = srcBuf.readInt32(ref iTotalScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iGender);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt8(ref chOnline);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt8(ref chFoState);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt8(ref chFromPlatform);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			uint szLocationSize = 0;
			iRet = srcBuf.readUInt32(ref szLocationSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Same three checks, with the limit LENGTH_szLocation (128).
			if (szLocationSize > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (szLocationSize > LENGTH_szLocation)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > szLocationSize)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szLocation, (int)szLocationSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (0 != szLocation[szLocation.Length - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szLocation = szLocation.Remove(szLocation.Length - 1, 1);

			// Nested records read inline from the current position, using the same cutVer that
			// pack passed down.
			iRet = stGrade.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = stTotalGrade.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = stPhoto.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iGameCenterLoginFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iQQMembershop);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = stFaceFrame.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = stPriorityDBData.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			

			return iRet;
		}
		/// <summary>
		/// Same validation and wrapping as the byte-array unpack. usedSize is likewise set whether
		/// or not the walk succeeds.
		/// </summary>
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int  usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType tRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return tRet;
		}

		/// <summary>
		/// A different layout from unpack: there are no string length prefixes and no terminator
		/// checks, so data written by pack cannot be read back through load.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
            // Turns off the reader's endian handling before the first field is read.
            srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// 确定cutver
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			// 判定cutver是否越界
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = srcBuf.readUInt64(ref ullUid);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iRank);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Each string is read from a slot of fixed width, here LENGTH_szNick (64), and is kept
			// as read without stripping. If each read consumes its full slot, the fixed part
			// before stGrade spans 8+4+4+64+256+4+4+1+1+1+128 = 475 bytes.
			int szNickSize = (int)LENGTH_szNick;
			iRet = srcBuf.readCString(ref szNick, szNickSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Fixed slot of LENGTH_szFace (256) width.
			int szFaceSize = (int)LENGTH_szFace;
			iRet = srcBuf.readCString(ref szFace, szFaceSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iTotalScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iGender);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt8(ref chOnline);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt8(ref chFoState);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt8(ref chFromPlatform);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Fixed slot of LENGTH_szLocation (128) width.
			int szLocationSize = (int)LENGTH_szLocation;
			iRet = srcBuf.readCString(ref szLocation, szLocationSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Nested records use their own load rather than unpack, keeping the whole structure in
			// the load layout.
			iRet = stGrade.load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = stTotalGrade.load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = stPhoto.load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iGameCenterLoginFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iQQMembershop);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = stFaceFrame.load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = stPriorityDBData.load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			

			return iRet;
		}

		/// <summary>
		/// Prints into a fresh TdrVisualBuf and returns its text even when a field fails, so buffer
		/// then holds the lines printed before the failure.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}

		/// <summary>
		/// Prints one line per field in wire order. indent and separator are passed unchanged to
		/// TdrBufUtil for this record's own lines.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]", "{0:d}", new object[]{ullUid});
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRank]", "{0:d}", new object[]{iRank});
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iScore]", "{0:d}", new object[]{iScore});
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szNick]", ref szNick);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szFace]", ref szFace);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTotalScore]", "{0:d}", new object[]{iTotalScore});
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGender]", "{0:d}", new object[]{iGender});
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Signed bytes print as two hex digits: chOnline 5 prints 0x05, and -1 prints 0xff.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chOnline]", "0x{0:x2}", new object[]{chOnline});
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chFoState]", "0x{0:x2}", new object[]{chFoState});
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chFromPlatform]", "0x{0:x2}", new object[]{chFromPlatform});
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szLocation]", ref szLocation);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// A header line for the nested record is printed first, then the record itself one
			// level deeper. Example: indent 2 gives 3 for the nested lines, while a negative
			// indent such as -1 is passed through unchanged.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGrade]", true);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 > indent)
			{
				iRet = stGrade.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = stGrade.visualize(ref destBuf, indent + 1, separator);
			}
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Same header-then-nested pattern, repeated for each remaining nested record.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stTotalGrade]", true);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 > indent)
			{
				iRet = stTotalGrade.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = stTotalGrade.visualize(ref destBuf, indent + 1, separator);
			}
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPhoto]", true);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 > indent)
			{
				iRet = stPhoto.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = stPhoto.visualize(ref destBuf, indent + 1, separator);
			}
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGameCenterLoginFlag]", "{0:d}", new object[]{iGameCenterLoginFlag});
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iQQMembershop]", "{0:d}", new object[]{iQQMembershop});
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFaceFrame]", true);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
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
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPriorityDBData]", true);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 > indent)
			{
				iRet = stPriorityDBData.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = stPriorityDBData.visualize(ref destBuf, indent + 1, separator);
			}
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Rejects an empty array or a size larger than the array, then delegates, so any call that
		/// passes this check gets the overload's fixed result.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType tRet = getSizeInfo(srcBuf, ref sizeInfo);
			return tRet;
		}

		/// <summary>
		/// This record defines no size-info field, so this returns TDR_ERR_HAVE_NOT_SET_SIZEINFO
		/// without reading srcBuf.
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
		/// Written and read as 8 bytes, first in every layout.
		/// </summary>
		public ulong ullUid;
		public int iRank;
		public int iScore;

		/// <summary>
		/// Largest prefix unpack accepts for szNick, terminator included. pack passes it to
		/// writeCString, and load uses it as the fixed slot width.
		/// </summary>
		public static readonly uint LENGTH_szNick = 64;
		public string szNick;

		/// <summary>
		/// Same three roles as LENGTH_szNick, for szFace.
		/// </summary>
		public static readonly uint LENGTH_szFace = 256;
		public string szFace;
		public int iTotalScore;
		public int iGender;
		/// <summary>
		/// Three one-byte flags; visualize shows them in hex instead of decimal.
		/// </summary>
		public sbyte chOnline;
		public sbyte chFoState;
		public sbyte chFromPlatform;

		/// <summary>
		/// Same three roles, for szLocation.
		/// </summary>
		public static readonly uint LENGTH_szLocation = 128;
		public string szLocation;
		/// <summary>
		/// Owned nested record: created in the constructor or onUse, and released in onRelease.
		/// </summary>
		public PlayerGradeInfo stGrade;
		public PlayerGradeInfo stTotalGrade;
		public PhotoInfo stPhoto;
		public int iGameCenterLoginFlag;
		public int iQQMembershop;
		public AvatarFrameData stFaceFrame;
		public PriorityDBData stPriorityDBData;

		public static int usereflection = 0;

		/// <summary>
		/// Returns the object to a zero state for pooling: scalars become 0, strings become empty,
		/// and each nested record is released and set to null. Until onUse runs again the nested
		/// fields are null, so pack, unpack, load and visualize must not be called in between.
		/// </summary>
		protected override void onRelease()
		{
			ullUid = 0;
			iRank = 0;
			iScore = 0;
			szNick = string.Empty;
			szFace = string.Empty;
			iTotalScore = 0;
			iGender = 0;
			chOnline = 0;
			chFoState = 0;
			chFromPlatform = 0;
			szLocation = string.Empty;
			// Null checks let a second release pass over records that were already handed back.
			if (null != stGrade)
			{
				stGrade.release();
				stGrade = null;
			}
			if (null != stTotalGrade)
			{
				stTotalGrade.release();
				stTotalGrade = null;
			}
			if (null != stPhoto)
			{
				stPhoto.release();
				stPhoto = null;
			}
			iGameCenterLoginFlag = 0;
			iQQMembershop = 0;
			if (null != stFaceFrame)
			{
				stFaceFrame.release();
				stFaceFrame = null;
			}
			if (null != stPriorityDBData)
			{
				stPriorityDBData.release();
				stPriorityDBData = null;
			}
		}

		/// <summary>
		/// Refetches only the nested records that are null, so an instance that still holds them
		/// keeps the same objects.
		/// </summary>
		protected override void onUse()
		{
			if (null == stGrade) stGrade = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
			if (null == stTotalGrade) stTotalGrade = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
			if (null == stPhoto) stPhoto = TPool.Get<PhotoInfo>(PhotoInfo.CLASS_ID);
			if (null == stFaceFrame) stFaceFrame = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
			if (null == stPriorityDBData) stPriorityDBData = TPool.Get<PriorityDBData>(PriorityDBData.CLASS_ID);
		}
	}
}
