/*
 * Holds one mail record (sender, nickname, image, title, content, up to six AttrItem attachments
 * and two timestamps) and converts it to and from bytes with the TDR buffer classes. pack and
 * unpack share one layout: each string is a 4-byte length prefix followed by its bytes and a zero
 * byte, then the fixed-width numbers, and only the first chAttachCount attachments. load reads a
 * different layout, with fixed-width strings and all six attachment slots, and it checks neither
 * lengths nor the count. Instances are pooled: onRelease empties the fields and releases the
 * attachments, and construct refills the slots before reuse. visualize writes the same fields as
 * readable text.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;
namespace Protocol
{
	[Serializable]
	public class CSMailInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		/// <summary>
		/// getClassId returns this value, and TPool.Get takes a class id like this one when it
		/// hands out a pooled object.
		/// </summary>
		public static readonly int CLASS_ID = 411;
		/// <summary>
		/// Every pack, unpack and load clamps cutVer to these bounds. A value of 0 or one above 55
		/// becomes 55, and a value below 1 is rejected. The clamped value is passed on to each
		/// attachment.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 55;
		/// <summary>
		/// unpack treats this as the largest length prefix it accepts, terminator included. pack
		/// passes 128 to writeCString, and load always reads exactly 128 bytes for the field.
		/// </summary>
		public static readonly uint LENGTH_szMailID = 128;
		public string szMailID;
		public byte bMailType;
		public byte bMailStatus;
		public ulong ullMailFrom;
		public static readonly uint LENGTH_szMailFromNickName = 64;
		public string szMailFromNickName;
		public static readonly uint LENGTH_szMailFromImage = 256;
		public string szMailFromImage;
		public static readonly uint LENGTH_szMailTitle = 128;
		public string szMailTitle;
		public static readonly uint LENGTH_szMailContent = 2048;
		public string szMailContent;
		/// <summary>
		/// Tells how many leading entries of astAttachments go onto the wire in pack and unpack.
		/// Both require 0 to 6, and pack also requires the array to hold that many entries.
		/// </summary>
		public sbyte chAttachCount;
		/// <summary>
		/// The array keeps its six slots across pooling. unpack replaces it only when it is shorter
		/// than the incoming count.
		/// </summary>
		public AttrItem[] astAttachments;
		public int iMailFromHeadImgFrame;
		public long llSendTime;
		public long llExpireTime;

        /// <summary>
        /// Resets the numeric fields and ensures all six attachment slots hold constructed
        /// AttrItems. The strings are left as they are. The loop indexes slots 0 to 5, so it relies
        /// on the array having at least six entries, which the constructor and load provide.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            bMailType = 0;
            bMailStatus = 0;
            ullMailFrom = 0;
            chAttachCount = 0;
            for (int i = 0; i < 6; ++i)
            {
                // After onRelease the slots are null, so reuse takes new items from the pool here.
                // The first attachment that fails construct ends the reset, and the fields after
                // it keep their old values.
                if (astAttachments[i] == null)
                    astAttachments[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                ret = astAttachments[i].construct();
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                    return ret;
            }
            // The default here is -1, while onRelease sets this field to 0.
            iMailFromHeadImgFrame = -1;
            llSendTime = 0;
            llExpireTime = 0;
            return ret;
        }
		/// <summary>
		/// Checks the buffer, wraps it in a pooled TdrWriteBuf and packs into it. buffer and
		/// usedSize are updated only when packing succeeds; on an error both keep the values the
		/// caller passed.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0
				|| size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrWriteBuf hostBuf = TPool.TdrWriteBufGet(ref buffer, size);
			
			TdrError.ErrorType ret = pack(ref hostBuf, cutVer);
			
			if (ret == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = hostBuf.getBeginPtr();
				usedSize = hostBuf.getUsedSize();
			}
			return ret;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Example: cutVer 0 or 100 becomes 55, and 30 stays 30.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Length-prefix pattern, repeated for all five strings. Remember where the prefix
			// goes, reserve 4 bytes, write the string and a zero byte, then write the measured
			// size back into the reserved spot. Example: if the prefix is reserved at used size 10
			// and the string takes 5 bytes, then 5 + 1 = 6 is written at offset 10.
			int iSizeOffset0 = destBuf.getUsedSize();
			ret = destBuf.reserve(sizeof(uint));
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iFormerUsedSizeInBuf0 = destBuf.getUsedSize();
			ret = destBuf.writeCString(ref szMailID, 128);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// The zero byte is counted in the prefix. unpack depends on it being there: it
			// requires the last character to be zero and then strips it.
			ret = destBuf.writeUInt8(0);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iPkgSize0 = destBuf.getUsedSize() - iFormerUsedSizeInBuf0;
			ret = destBuf.writeUInt32((uint)iPkgSize0, iSizeOffset0);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			// Scalar fields carry no prefix and use a fixed width: 1, 1 and 8 bytes here.
			ret = destBuf.writeUInt8(bMailType);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt8(bMailStatus);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt64(ullMailFrom);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iSizeOffset1 = destBuf.getUsedSize();
			ret = destBuf.reserve(sizeof(uint));
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iFormerUsedSizeInBuf1 = destBuf.getUsedSize();
			ret = destBuf.writeCString(ref szMailFromNickName, 64);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt8(0);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iPkgSize1 = destBuf.getUsedSize() - iFormerUsedSizeInBuf1;
			ret = destBuf.writeUInt32((uint)iPkgSize1, iSizeOffset1);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iSizeOffset2 = destBuf.getUsedSize();
			ret = destBuf.reserve(sizeof(uint));
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iFormerUsedSizeInBuf2 = destBuf.getUsedSize();
			ret = destBuf.writeCString(ref szMailFromImage, 256);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt8(0);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iPkgSize2 = destBuf.getUsedSize() - iFormerUsedSizeInBuf2;
			ret = destBuf.writeUInt32((uint)iPkgSize2, iSizeOffset2);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iSizeOffset3 = destBuf.getUsedSize();
			ret = destBuf.reserve(sizeof(uint));
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iFormerUsedSizeInBuf3 = destBuf.getUsedSize();
			ret = destBuf.writeCString(ref szMailTitle, 128);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt8(0);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iPkgSize3 = destBuf.getUsedSize() - iFormerUsedSizeInBuf3;
			ret = destBuf.writeUInt32((uint)iPkgSize3, iSizeOffset3);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iSizeOffset4 = destBuf.getUsedSize();
			ret = destBuf.reserve(sizeof(uint));
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iFormerUsedSizeInBuf4 = destBuf.getUsedSize();
			ret = destBuf.writeCString(ref szMailContent, 2048);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt8(0);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iPkgSize4 = destBuf.getUsedSize() - iFormerUsedSizeInBuf4;
			ret = destBuf.writeUInt32((uint)iPkgSize4, iSizeOffset4);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			
			// The count byte is written before it is checked. A count below 0, above 6 or above
			// the array length stops packing with an error after that byte is already in the
			// buffer.
			ret = destBuf.writeInt8(chAttachCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (0 > chAttachCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (6 < chAttachCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			if (astAttachments.Length < chAttachCount)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			
			// Only the first chAttachCount entries are written. A null slot among them is first
			// filled from the pool, so a pooled AttrItem is packed in its place.
			for (int i0 = 0; i0 < chAttachCount; ++i0)
			{
				if (astAttachments[i0] == null)
				{
					astAttachments[i0] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
				ret = astAttachments[i0].pack(ref destBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			
			// Fixed-width tail of 4, 8 and 8 bytes. The field order must match unpack and load
			// exactly.
			ret = destBuf.writeInt32(iMailFromHeadImgFrame);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeInt64(llSendTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeInt64(llExpireTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Wraps the bytes in a pooled TdrReadBuf and unpacks them. usedSize is set even when
		/// unpacking fails, so it reports how far reading got.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0
				|| size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType ret = unpack(ref hostBuf, cutVer);
			usedSize = hostBuf.getUsedSize();
			return ret;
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
			// Each prefix must fit in the bytes still left, must not exceed the field's LENGTH
			// constant and must be at least 1, the terminator alone. Example: a prefix of 6 reads
			// 6 characters, requires the sixth to be zero and keeps 5; a prefix of 1 yields an
			// empty string.
			uint pkgSize0 = 0;
			ret = srcBuf.readUInt32(ref pkgSize0);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if ((int)pkgSize0 > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (pkgSize0 > CSMailInfo.LENGTH_szMailID)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > pkgSize0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szMailID, (int)pkgSize0);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			// Removing the trailing zero gives back the same string that pack was given.
			if (szMailID[szMailID.Length - 1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szMailID = szMailID.Remove(szMailID.Length - 1, 1);
			
			// These must be read in pack's order and widths: two single bytes, then 8 bytes.
			ret = srcBuf.readUInt8(ref bMailType);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = srcBuf.readUInt8(ref bMailStatus);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = srcBuf.readUInt64(ref ullMailFrom);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			// The remaining strings follow the same checks. Only the upper limit changes: 64, 256,
			// 128 and 2048.
			uint pkgSize1 = 0;
			ret = srcBuf.readUInt32(ref pkgSize1);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if ((int)pkgSize1 > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (pkgSize1 > CSMailInfo.LENGTH_szMailFromNickName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > pkgSize1)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szMailFromNickName, (int)pkgSize1);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (szMailFromNickName[szMailFromNickName.Length - 1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szMailFromNickName = szMailFromNickName.Remove(szMailFromNickName.Length - 1, 1);
			
			uint pkgSize2 = 0;
			ret = srcBuf.readUInt32(ref pkgSize2);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if ((int)pkgSize2 > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (pkgSize2 > CSMailInfo.LENGTH_szMailFromImage)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > pkgSize2)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szMailFromImage, (int)pkgSize2);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (szMailFromImage[szMailFromImage.Length - 1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szMailFromImage = szMailFromImage.Remove(szMailFromImage.Length - 1, 1);
			
			uint pkgSize3 = 0;
			ret = srcBuf.readUInt32(ref pkgSize3);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if ((int)pkgSize3 > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (pkgSize3 > CSMailInfo.LENGTH_szMailTitle)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > pkgSize3)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szMailTitle, (int)pkgSize3);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (szMailTitle[szMailTitle.Length - 1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szMailTitle = szMailTitle.Remove(szMailTitle.Length - 1, 1);
			
			uint pkgSize4 = 0;
			ret = srcBuf.readUInt32(ref pkgSize4);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if ((int)pkgSize4 > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (pkgSize4 > CSMailInfo.LENGTH_szMailContent)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > pkgSize4)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szMailContent, (int)pkgSize4);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (szMailContent[szMailContent.Length - 1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szMailContent = szMailContent.Remove(szMailContent.Length - 1, 1);
			
			// The same 0 to 6 rule as in pack. Failing here leaves the strings and earlier numbers
			// already overwritten.
			ret = srcBuf.readInt8(ref chAttachCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			if (0 > chAttachCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (6 < chAttachCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			// The array is replaced only when it is too short. Example: an array of 3 and a count
			// of 5 gives a new array of exactly 5 filled from the pool; an array of 6 is kept as
			// it is.
			if (astAttachments.Length < chAttachCount)
			{
				astAttachments = new AttrItem[chAttachCount];
                for (int i0_ = 0; i0_ < chAttachCount; ++ i0_)
                {
                    if (astAttachments[i0_] == null)
                    {
                        astAttachments[i0_] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
			}
			
			// Only the first chAttachCount entries are read. Entries at or past the count keep
			// whatever they held before.
			for (int i0 = 0; i0 < chAttachCount; ++i0)
			{
				if (astAttachments[i0] == null)
				{
					astAttachments[i0] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
				ret = astAttachments[i0].unpack(ref srcBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
			
			// Fixed-width tail read in the same order pack wrote it.
			ret = srcBuf.readInt32(ref iMailFromHeadImgFrame);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = srcBuf.readInt64(ref llSendTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = srcBuf.readInt64(ref llExpireTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			return ret;
		}

		/// <summary>
		/// Same wrapper shape as unpack: validate, wrap in a pooled read buffer, delegate, report
		/// the bytes consumed even on error.
		/// </summary>
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0
				|| size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType ret = load(ref hostBuf, cutVer);
			usedSize = hostBuf.getUsedSize();
			return ret;
		}

		/// <summary>
		/// Reads a fixed-width layout instead of the prefixed one. Strings have no length prefix
		/// and no terminator check, chAttachCount is read but not checked, and all six attachments
		/// are always read. disableEndian is called on the source buffer before anything is read.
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
			// Each string takes its full LENGTH constant width. For example, szMailID always
			// consumes 128 bytes, whatever its actual text.
			int stringLen0 = (int)CSMailInfo.LENGTH_szMailID;
			ret = srcBuf.readCString(ref szMailID, stringLen0);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			ret = srcBuf.readUInt8(ref bMailType);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = srcBuf.readUInt8(ref bMailStatus);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = srcBuf.readUInt64(ref ullMailFrom);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			int stringLen1 = (int)CSMailInfo.LENGTH_szMailFromNickName;
			ret = srcBuf.readCString(ref szMailFromNickName, stringLen1);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			int stringLen2 = (int)CSMailInfo.LENGTH_szMailFromImage;
			ret = srcBuf.readCString(ref szMailFromImage, stringLen2);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			int stringLen3 = (int)CSMailInfo.LENGTH_szMailTitle;
			ret = srcBuf.readCString(ref szMailTitle, stringLen3);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			int stringLen4 = (int)CSMailInfo.LENGTH_szMailContent;
			ret = srcBuf.readCString(ref szMailContent, stringLen4);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = srcBuf.readInt8(ref chAttachCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			// All six slots are read below, so any array shorter than six is replaced by a
			// six-slot array filled from the pool.
			if (astAttachments.Length < 6)
			{
				astAttachments = new AttrItem[6];
                for (int i0_ = 0; i0_ < 6; ++ i0_)
                {
                    if (astAttachments[i0_] == null)
                    {
                        astAttachments[i0_] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
			}
			
			// Every slot is read, whatever chAttachCount holds, because this layout always has six
			// attachments.
			for (int i0 = 0; i0 < 6; ++i0)
			{
				if (astAttachments[i0] == null)
				{
					astAttachments[i0] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
				ret = astAttachments[i0].load(ref srcBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
			
			ret = srcBuf.readInt32(ref iMailFromHeadImgFrame);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = srcBuf.readInt64(ref llSendTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = srcBuf.readInt64(ref llExpireTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			return ret;
		}

		/// <summary>
		/// Renders into a new TdrVisualBuf. The text gathered so far is returned even when an error
		/// ends the dump early.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			
			TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return ret;
		}
		
		/// <summary>
		/// Prints the fields in wire order. The single bytes and the count are shown as two-digit
		/// hex, and the other numbers as decimal.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMailID]", ref szMailID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bMailType]", "0x{0:x2}", bMailType);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bMailStatus]", "0x{0:x2}", bMailStatus);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullMailFrom]", "{0:d}", ullMailFrom);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMailFromNickName]", ref szMailFromNickName);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMailFromImage]", ref szMailFromImage);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMailTitle]", ref szMailTitle);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMailContent]", ref szMailContent);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chAttachCount]", "0x{0:x2}", chAttachCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			// The count gets the same 0 to 6 check as pack. Null slots within the count are
			// skipped instead of being filled from the pool.
			if (0 > chAttachCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (6 < chAttachCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			for (int i0 = 0; i0 < chAttachCount; ++i0)
			{
				if (astAttachments[i0] == null)
					continue;
				ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astAttachments]", i0, true);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
				// A negative indent is passed to the attachments unchanged. A non-negative indent
				// grows by one for each nesting level.
				if (0 > indent)
				{
					ret = astAttachments[i0].visualize(ref destBuf, indent, separator);
				}
				else
				{
					ret = astAttachments[i0].visualize(ref destBuf, indent + 1, separator);
				}
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMailFromHeadImgFrame]", "{0:d}", iMailFromHeadImgFrame);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llSendTime]", "{0:d}", llSendTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llExpireTime]", "{0:d}", llExpireTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			return ret;
		}
		
		/// <summary>
		/// Validates the buffer and wraps it, but the overload it calls never reads it. The result
		/// is always TDR_ERR_HAVE_NOT_SET_SIZEINFO, and sizeInfo is not changed.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0
				|| size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType ret = getSizeInfo(hostBuf, ref sizeInfo);
			return ret;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Empties the strings and zeroes the numbers. Each non-null attachment is released back to
		/// the pool and its slot set to null, while the array itself is kept. Because of this, a
		/// reused instance needs construct, unpack or load before its attachments are used again.
		/// </summary>
		protected override void onRelease()
		{
			szMailID = string.Empty;
			bMailType = 0;
			bMailStatus = 0;
			ullMailFrom = 0;
			szMailFromNickName = string.Empty;
			szMailFromImage = string.Empty;
			szMailTitle = string.Empty;
			szMailContent = string.Empty;
			chAttachCount = 0;
			if (astAttachments != null)
			{
				for (int i0 = 0; i0 < astAttachments.Length; ++i0)
				{
					if (astAttachments[i0] != null)
					{
						astAttachments[i0].release();
						astAttachments[i0] = null;
					}
				}
			}
			iMailFromHeadImgFrame = 0;
			llSendTime = 0;
			llExpireTime = 0;
		}
		
		protected override void onUse()
		{
		}
		public static int usereflection;
		/// <summary>
		/// The constructor gives every string an empty value and allocates six attachment slots.
		/// The slots stay null until construct, pack, unpack or load fills them.
		/// </summary>
		public CSMailInfo()
		{
			szMailID = string.Empty;
			szMailFromNickName = string.Empty;
			szMailFromImage = string.Empty;
			szMailTitle = string.Empty;
			szMailContent = string.Empty;
			astAttachments = new AttrItem[6];
		}
	}
}
