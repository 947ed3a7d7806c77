/*
 * Serializes one skill-effect record in two byte layouts and renders it as text. pack and unpack
 * use a compact layout: scalar ints, then only the counted entries of each int array behind its
 * count, then five strings, each behind a 4-byte length that includes a trailing zero byte. load
 * reads a fixed layout instead, with every array slot and a set number of bytes per string
 * whatever the counts say. The overloads that take a byte array check it, get a reader or writer
 * over it from TPool, and pass that to the buffer overloads, which stop at the first library error
 * and return it. All paths read and write the public fields in place, so a failed unpack or load
 * can leave them partly overwritten.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;


namespace Protocol {
	/// <summary>
	/// The three counts decide how many entries of ModeArray, AddValueNum and AddRateNum pack,
	/// unpack and visualize touch, while load always fills the full 8, 10 and 10 slots.
	/// </summary>
	public class SkillEffect : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		/// <summary>
		/// Allocates each array at its largest allowed count (8, 10, 10) and sets every string to
		/// empty. pack can then copy up to the maximum count and write the strings without first
		/// allocating or checking for null.
		/// </summary>
		public SkillEffect()
		{
			ModeArray = new int[8];
			szSkillDesc = string.Empty;
			szStrAddValue = string.Empty;
			szStrAddRate = string.Empty;
			szMinVersion = string.Empty;
			szMaxVersion = string.Empty;
			AddValueNum = new int[10];
			AddRateNum = new int[10];
		}
		/// <summary>
		/// Returned by getClassId.
		/// </summary>
		public static readonly int CLASS_ID = 126;
		/// <summary>
		/// Both version constants are 1, so the cutVer handling in pack, unpack and load turns any
		/// requested version into 1: 0 becomes 1, and 5 becomes 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Each string limit counts the trailing zero byte. unpack rejects a length prefix above
		/// it, so szSkillDesc keeps at most 255 characters after the zero is stripped.
		/// </summary>
		public static readonly uint LENGTH_szSkillDesc = 256;
		public static readonly uint LENGTH_szStrAddValue = 128;
		public static readonly uint LENGTH_szStrAddRate = 128;
		public static readonly uint LENGTH_szMinVersion = 32;
		public static readonly uint LENGTH_szMaxVersion = 32;
		/// <summary>
		/// Has nothing to set up and returns success unconditionally.
		/// </summary>
		public TdrError.ErrorType construct()
		{

			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Rejects a null or empty array, or a size larger than the array, then packs through a
		/// writer obtained from TPool for buffer and size. Only on success does it hand back the
		/// writer's start buffer and the bytes used. On failure, buffer and usedSize stay as passed
		/// in.
		/// </summary>
		public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{

			if (null == buffer|| 0 == buffer.GetLength(0)	|| size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				// Assigns the writer's start buffer back into the caller's reference, so the
				// caller should read the packed bytes from buffer after the call, not from a copy
				// taken before it.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		}

		/// <summary>
		/// Writes the fields in exactly the order unpack reads them, so any reordering here must be
		/// matched there. Each write's result is checked, and the first error is returned at once,
		/// leaving destBuf holding whatever was already written.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// An unset (0) or too-new version is replaced by CURRVERSION before the BASEVERSION
			// check.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = destBuf.writeInt32(iId);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(iType);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(iModeCount);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The count has already been written when these checks run, so a rejected count leaves
			// its four bytes in destBuf. Valid counts run 0..8, and the array must hold at least
			// that many entries. For example, a ModeArray replaced by a 2-element array with
			// iModeCount 3 gives TDR_ERR_VAR_ARRAY_CONFLICT.
			if(0 > iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if(8 < iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if(ModeArray.Length < iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			if(iModeCount > 0)
			{
				// Only the counted entries are sent. For iModeCount 3, this copies 12 bytes from
				// the start of ModeArray, applies the library's byte-order conversion to each
				// 4-byte element, and writes them as one block.
				int iTdrForCount = iModeCount * sizeof(Int32);
			
				Byte[] iArrModeArray = new byte[iTdrForCount];
				Buffer.BlockCopy(ModeArray, 0, iArrModeArray, 0, iTdrForCount);
			
				TdrBufUtil.covertBytesOrder(iArrModeArray, sizeof(Int32));
				iRet = destBuf.writeBytes(ref iArrModeArray, iTdrForCount);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
		
			iRet = destBuf.writeInt32(iAddValue);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(iAddRate);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Length-prefixed string. Note the offset of the 4-byte length, reserve it, write the
			// text and a zero byte, then write the measured byte count back at the noted offset.
			// If writeCString emits 3 bytes for "abc", the prefix becomes 4, and that count
			// includes the terminator unpack checks for.
			int szSkillDescoff = destBuf.getUsedSize();
			iRet = destBuf.reserve(sizeof(UInt32));
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int szSkillDescwriteOff = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szSkillDesc, 256);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// This zero byte is counted in the prefix; unpack requires it as the last character
			// and strips it.
			iRet = destBuf.writeUInt8(0);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int szSkillDescsize = destBuf.getUsedSize() - szSkillDescwriteOff;
			iRet = destBuf.writeUInt32((UInt32)szSkillDescsize,szSkillDescoff);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Same reserve-write-backfill pattern as szSkillDesc, with 128 passed to writeCString;
			// the next three strings use 128, 32 and 32.
			int szStrAddValueoff = destBuf.getUsedSize();
			iRet = destBuf.reserve(sizeof(UInt32));
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int szStrAddValuewriteOff = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szStrAddValue, 128);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(0);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int szStrAddValuesize = destBuf.getUsedSize() - szStrAddValuewriteOff;
			iRet = destBuf.writeUInt32((UInt32)szStrAddValuesize,szStrAddValueoff);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int szStrAddRateoff = destBuf.getUsedSize();
			iRet = destBuf.reserve(sizeof(UInt32));
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int szStrAddRatewriteOff = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szStrAddRate, 128);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(0);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int szStrAddRatesize = destBuf.getUsedSize() - szStrAddRatewriteOff;
			iRet = destBuf.writeUInt32((UInt32)szStrAddRatesize,szStrAddRateoff);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int szMinVersionoff = destBuf.getUsedSize();
			iRet = destBuf.reserve(sizeof(UInt32));
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int szMinVersionwriteOff = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szMinVersion, 32);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(0);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int szMinVersionsize = destBuf.getUsedSize() - szMinVersionwriteOff;
			iRet = destBuf.writeUInt32((UInt32)szMinVersionsize,szMinVersionoff);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int szMaxVersionoff = destBuf.getUsedSize();
			iRet = destBuf.reserve(sizeof(UInt32));
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int szMaxVersionwriteOff = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szMaxVersion, 32);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(0);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int szMaxVersionsize = destBuf.getUsedSize() - szMaxVersionwriteOff;
			iRet = destBuf.writeUInt32((UInt32)szMaxVersionsize,szMaxVersionoff);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Same count checks as iModeCount, but against a limit of 10 and the length of
			// AddValueNum.
			iRet = destBuf.writeInt32(iAddValueCount);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if(0 > iAddValueCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if(10 < iAddValueCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if(AddValueNum.Length < iAddValueCount)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			if(iAddValueCount > 0)
			{
				int iTdrForCount = iAddValueCount * sizeof(Int32);
			
				Byte[] iArrAddValueNum = new byte[iTdrForCount];
				Buffer.BlockCopy(AddValueNum, 0, iArrAddValueNum, 0, iTdrForCount);
			
				TdrBufUtil.covertBytesOrder(iArrAddValueNum, sizeof(Int32));
				iRet = destBuf.writeBytes(ref iArrAddValueNum, iTdrForCount);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
		
			// Same checks again, for AddRateNum, with a limit of 10.
			iRet = destBuf.writeInt32(iAddRateCount);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if(0 > iAddRateCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if(10 < iAddRateCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if(AddRateNum.Length < iAddRateCount)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			if(iAddRateCount > 0)
			{
				int iTdrForCount = iAddRateCount * sizeof(Int32);
			
				Byte[] iArrAddRateNum = new byte[iTdrForCount];
				Buffer.BlockCopy(AddRateNum, 0, iArrAddRateNum, 0, iTdrForCount);
			
				TdrBufUtil.covertBytesOrder(iArrAddRateNum, sizeof(Int32));
				iRet = destBuf.writeBytes(ref iArrAddRateNum, iTdrForCount);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
		
			// iSkillIcon is the last field on the wire, so success here means the whole record was
			// written.
			iRet = destBuf.writeInt32(iSkillIcon);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			return iRet;
		}

		/// <summary>
		/// Unlike the pack wrapper, this one sets usedSize from the reader even when unpacking
		/// fails, showing how far the read got.
		/// </summary>
		public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer, size);


			TdrError.ErrorType iRet = unpack(ref destBuf, cutVer);

			usedSize = destBuf.getUsedSize();

			return iRet;
		}

		/// <summary>
		/// Mirrors pack step by step and overwrites each field as it reads it. An error partway
		/// leaves earlier fields updated and later ones untouched.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readInt32(ref iId);

			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref iType);

			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref iModeCount);

			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The count field itself is already overwritten when these checks reject it.
			if(0 > iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if(8 < iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Grows the array to exactly the count when it is too small, but never shrinks it.
			// After the constructor, ModeArray has 8 slots, so a count of 3 fills slots 0..2 and
			// leaves slots 3..7 with their earlier values.
			if(ModeArray.Length < iModeCount)
			{
				ModeArray = new int[iModeCount];
			}
			if(iModeCount > 0)
			{
				int iTdrForCount = iModeCount * sizeof(Int32);
			
				Byte[] iArrModeArray = new byte[iTdrForCount];
				// Reads the raw bytes first and converts their byte order before copying them into
				// the int array, the reverse of pack's sequence.
				iRet = srcBuf.readBytes(ref iArrModeArray, iTdrForCount);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			
				TdrBufUtil.covertBytesOrder(iArrModeArray, sizeof(Int32));
				Buffer.BlockCopy(iArrModeArray, 0, ModeArray, 0, iTdrForCount);
			}
		
			iRet = srcBuf.readInt32(ref iAddValue);

			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref iAddRate);

			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Validates the 4-byte prefix in this order: against the bytes left, the field's
			// limit, and a minimum of 1 for the zero byte. For example, a prefix of 300 for
			// szSkillDesc with 300 bytes remaining fails with TDR_ERR_STR_LEN_TOO_BIG, and a
			// prefix of 0 fails as too small.
			UInt32 szSkillDescsize = 0;
			iRet = srcBuf.readUInt32(ref szSkillDescsize);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if((int)szSkillDescsize > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if((int)szSkillDescsize > LENGTH_szSkillDesc)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if(szSkillDescsize < 1)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szSkillDesc, (int)szSkillDescsize);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The last character read must be the zero byte pack appended, and it is then removed
			// so the field holds only the text. On rejection, szSkillDesc has already been
			// assigned by readCString.
			if(szSkillDesc[szSkillDesc.Length-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szSkillDesc = szSkillDesc.Remove(szSkillDesc.Length-1, 1);
		
			// The remaining four strings repeat the same prefix checks against their own limits of
			// 128, 128, 32 and 32.
			UInt32 szStrAddValuesize = 0;
			iRet = srcBuf.readUInt32(ref szStrAddValuesize);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if((int)szStrAddValuesize > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if((int)szStrAddValuesize > LENGTH_szStrAddValue)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if(szStrAddValuesize < 1)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szStrAddValue, (int)szStrAddValuesize);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if(szStrAddValue[szStrAddValue.Length-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szStrAddValue = szStrAddValue.Remove(szStrAddValue.Length-1, 1);
		
			UInt32 szStrAddRatesize = 0;
			iRet = srcBuf.readUInt32(ref szStrAddRatesize);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if((int)szStrAddRatesize > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if((int)szStrAddRatesize > LENGTH_szStrAddRate)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if(szStrAddRatesize < 1)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szStrAddRate, (int)szStrAddRatesize);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if(szStrAddRate[szStrAddRate.Length-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szStrAddRate = szStrAddRate.Remove(szStrAddRate.Length-1, 1);
		
			UInt32 szMinVersionsize = 0;
			iRet = srcBuf.readUInt32(ref szMinVersionsize);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if((int)szMinVersionsize > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if((int)szMinVersionsize > LENGTH_szMinVersion)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if(szMinVersionsize < 1)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szMinVersion, (int)szMinVersionsize);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if(szMinVersion[szMinVersion.Length-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szMinVersion = szMinVersion.Remove(szMinVersion.Length-1, 1);
		
			UInt32 szMaxVersionsize = 0;
			iRet = srcBuf.readUInt32(ref szMaxVersionsize);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if((int)szMaxVersionsize > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if((int)szMaxVersionsize > LENGTH_szMaxVersion)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if(szMaxVersionsize < 1)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szMaxVersion, (int)szMaxVersionsize);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if(szMaxVersion[szMaxVersion.Length-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szMaxVersion = szMaxVersion.Remove(szMaxVersion.Length-1, 1);
		
			iRet = srcBuf.readInt32(ref iAddValueCount);

			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if(0 > iAddValueCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if(10 < iAddValueCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Same grow-only handling as ModeArray, with counts limited to 10; slots beyond the
			// count keep old values.
			if(AddValueNum.Length < iAddValueCount)
			{
				AddValueNum = new int[iAddValueCount];
			}
			if(iAddValueCount > 0)
			{
				int iTdrForCount = iAddValueCount * sizeof(Int32);
			
				Byte[] iArrAddValueNum = new byte[iTdrForCount];
				iRet = srcBuf.readBytes(ref iArrAddValueNum, iTdrForCount);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			
				TdrBufUtil.covertBytesOrder(iArrAddValueNum, sizeof(Int32));
				Buffer.BlockCopy(iArrAddValueNum, 0, AddValueNum, 0, iTdrForCount);
			}
		
			iRet = srcBuf.readInt32(ref iAddRateCount);

			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if(0 > iAddRateCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if(10 < iAddRateCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Same again for AddRateNum.
			if(AddRateNum.Length < iAddRateCount)
			{
				AddRateNum = new int[iAddRateCount];
			}
			if(iAddRateCount > 0)
			{
				int iTdrForCount = iAddRateCount * sizeof(Int32);
			
				Byte[] iArrAddRateNum = new byte[iTdrForCount];
				iRet = srcBuf.readBytes(ref iArrAddRateNum, iTdrForCount);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			
				TdrBufUtil.covertBytesOrder(iArrAddRateNum, sizeof(Int32));
				Buffer.BlockCopy(iArrAddRateNum, 0, AddRateNum, 0, iTdrForCount);
			}
		
			iRet = srcBuf.readInt32(ref iSkillIcon);

			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			return iRet;
		}

		/// <summary>
		/// Same argument checks as the unpack wrapper; usedSize reports the reader's position
		/// whether or not load succeeds.
		/// </summary>
		public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = load(ref destBuf, cutVer);

			usedSize = destBuf.getUsedSize();

			return iRet;
		}
		/// <summary>
		/// Reads the fixed-size layout: every array slot and a fixed byte count per string. The
		/// counts are read as plain values and are not used to size or check anything. If each
		/// readCString call consumes its full byte count, one record spans 36 four-byte ints plus
		/// 576 string bytes, 720 bytes in total.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			// Turns off srcBuf's endian handling before any read, so load takes values in the
			// stored order rather than through the conversion unpack relies on.
			srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readInt32(ref iId);

			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref iType);

			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref iModeCount);

			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Reallocates only when the array is shorter than 8. All 8 slots are then read even if
			// iModeCount is smaller or out of range, so iModeCount is not enforced here.
			if(ModeArray.Length < 8)
			{
				ModeArray = new int[8];
			}
			for(int i = 0; i < 8; ++i)
			{
				iRet = srcBuf.readInt32(ref ModeArray[i]);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = srcBuf.readInt32(ref iAddValue);

			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref iAddRate);

			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Strings are fixed-width fields of 256, 128, 128, 32 and 32 bytes with no length
			// prefix and no terminator check, unlike unpack.
			int iszSkillDescNbytes = 256;
			iRet = srcBuf.readCString(ref szSkillDesc, iszSkillDescNbytes);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int iszStrAddValueNbytes = 128;
			iRet = srcBuf.readCString(ref szStrAddValue, iszStrAddValueNbytes);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int iszStrAddRateNbytes = 128;
			iRet = srcBuf.readCString(ref szStrAddRate, iszStrAddRateNbytes);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int iszMinVersionNbytes = 32;
			iRet = srcBuf.readCString(ref szMinVersion, iszMinVersionNbytes);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int iszMaxVersionNbytes = 32;
			iRet = srcBuf.readCString(ref szMaxVersion, iszMaxVersionNbytes);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref iAddValueCount);

			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// As with ModeArray, all 10 slots are always read, independent of iAddValueCount.
			if(AddValueNum.Length < 10)
			{
				AddValueNum = new int[10];
			}
			for(int i = 0; i < 10; ++i)
			{
				iRet = srcBuf.readInt32(ref AddValueNum[i]);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = srcBuf.readInt32(ref iAddRateCount);

			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// All 10 slots are always read, independent of iAddRateCount.
			if(AddRateNum.Length < 10)
			{
				AddRateNum = new int[10];
			}
			for(int i = 0; i < 10; ++i)
			{
				iRet = srcBuf.readInt32(ref AddRateNum[i]);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = srcBuf.readInt32(ref iSkillIcon);

			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Renders into a new TdrVisualBuf and assigns its text to buffer even when rendering
		/// stopped on an error, so buffer may hold partial output.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

			buffer = destBuf.getVisualBuf();

			return iRet;
		}

		/// <summary>
		/// Prints each field under its bracketed name in pack's order. Each array prints a header
		/// with its count, then that many entries, then the separator.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
				
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", iType);
				
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iModeCount]", "{0:d}", iModeCount);
				
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Checks a count only after printing it. A count outside 0..8 stops rendering with the
			// same errors pack returns, before the array is printed.
			if(0 > iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if(8 < iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

		
			iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[ModeArray]", iModeCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
				return iRet;
			}
			for (int i = 0; i < iModeCount; ++i)
			{
				iRet = destBuf.sprintf("{0:d}", ModeArray[i]);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			// The separator ends the line of array entries; the two later arrays close the same
			// way.
			iRet = destBuf.sprintf("{0}", separator);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAddValue]", "{0:d}", iAddValue);
				
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAddRate]", "{0:d}", iAddRate);
				
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szSkillDesc]", ref szSkillDesc);
				
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szStrAddValue]", ref szStrAddValue);
				
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szStrAddRate]", ref szStrAddRate);
				
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMinVersion]", ref szMinVersion);
				
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMaxVersion]", ref szMaxVersion);
				
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAddValueCount]", "{0:d}", iAddValueCount);
				
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Same range check with a limit of 10; rendering stops here for a bad count, before
			// AddValueNum is shown.
			if(0 > iAddValueCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if(10 < iAddValueCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

		
			iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[AddValueNum]", iAddValueCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
				return iRet;
			}
			for (int i = 0; i < iAddValueCount; ++i)
			{
				iRet = destBuf.sprintf("{0:d}", AddValueNum[i]);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = destBuf.sprintf("{0}", separator);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAddRateCount]", "{0:d}", iAddRateCount);
				
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Same check for AddRateNum.
			if(0 > iAddRateCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if(10 < iAddRateCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

		
			iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[AddRateNum]", iAddRateCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
				return iRet;
			}
			for (int i = 0; i < iAddRateCount; ++i)
			{
				iRet = destBuf.sprintf("{0:d}", AddRateNum[i]);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = destBuf.sprintf("{0}", separator);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkillIcon]", "{0:d}", iSkillIcon);
				
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			return iRet;
		}

		/// <summary>
		/// Checks the array length and size, then defers to the reader overload, whose result is
		/// fixed.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref UInt32 sizeInfo)
		{
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = getSizeInfo(destBuf, ref sizeInfo);

			return iRet;
		}
			
		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged, so a
		/// record's size cannot be learned from its bytes through this type.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
			
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}


		/// <summary>
		/// Reports 126, the value of CLASS_ID, to the WTdrObject base.
		/// </summary>
		public override int getClassId() { return CLASS_ID;	}

		/// <summary>
		/// Resets the scalar fields to 0 and the strings to empty. ModeArray, AddValueNum and
		/// AddRateNum keep their allocation and contents, and with all counts at 0, pack writes
		/// none of their entries.
		/// </summary>
		protected override void onRelease()
		{
			this.iId=0;
			this.iType=0;
			this.iModeCount=0;
			this.iAddValue=0;
			this.iAddRate=0;
			this.szSkillDesc=string.Empty;
			this.szStrAddValue=string.Empty;
			this.szStrAddRate=string.Empty;
			this.szMinVersion=string.Empty;
			this.szMaxVersion=string.Empty;
			this.iAddValueCount=0;
			this.iAddRateCount=0;
			this.iSkillIcon=0;
		}

		/// <summary>
		/// Takes no action when an instance is put to use; fields keep whatever values they already
		/// hold.
		/// </summary>
		protected override void onUse()
		{
		}

		public  int	iId; 
		public 	int iType; 
		/// <summary>
		/// Number of ModeArray entries that pack, unpack and visualize use, in the range 0..8; pack
		/// also needs ModeArray to be at least this long.
		/// </summary>
		public 	int	iModeCount; 
		public 	int[]	ModeArray; // [8]
		public 	int	iAddValue; 
		public 	int	iAddRate; 
		public 	string	szSkillDesc; // [256]
		public 	string	szStrAddValue; // [128]
		public 	string	szStrAddRate; // [128]
		public 	string	szMinVersion; // [32]
		public 	string	szMaxVersion; // [32]
		/// <summary>
		/// Number of AddValueNum entries in use, 0..10.
		/// </summary>
		public 	int	iAddValueCount; 
		public 	int[]	AddValueNum;  //[10]
		/// <summary>
		/// Number of AddRateNum entries in use, 0..10.
		/// </summary>
		public 	int	iAddRateCount; 
		public 	int[]	AddRateNum;  //[10]
		public 	int	iSkillIcon; 

		public static int usereflection = 0;
	}

}
