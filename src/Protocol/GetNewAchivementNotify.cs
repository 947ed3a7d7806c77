/*
 * Converts a flat record to and from TDR byte buffers and prints it as text. The record holds an
 * int32 ID, a name string, two more int32 values and three signed bytes. The byte-array overloads
 * of pack, unpack and load check their arguments, get a wrapper from TPool and delegate to the
 * wrapper overloads. Those overloads handle fields in the same order. pack and unpack frame the
 * name with a four-byte length prefix and a zero terminator, while load reads it at a fixed width
 * of 32. There are no nested objects, so onRelease only zeroes fields.
 */
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class GetNewAchivementNotify :WTdrObject,IPackable,IUnpackable, tsf4g_csharp_interface
	{
		public readonly static int CLASS_ID = 747;
		public readonly static uint BASEVERSION = 1;
		public readonly static uint CURRVERSION = 1;
		/// <summary>
		/// Upper bound for the name: pack passes it as the write limit, and unpack rejects a length
		/// prefix above it, terminator included.
		/// </summary>
		public readonly static uint LENGTH_szName = 32;
		public int iAchiveID;
		public string szName;
		public int iFinishTime;
		public int iAchiScore;
		public sbyte chStarCnt;
		public sbyte chTotalStarCnt;
		public sbyte chHasBeenRead;

		public static int usereflection = 0;

		public GetNewAchivementNotify()
		{
			szName = string.Empty;
		}

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Rejects a null or empty array, or a size larger than the array. buffer and usedSize are
		/// updated only when packing succeeds.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size,ref int usedSize,uint cutVer)
		{
			if(buffer == null || buffer.GetLength(0) == 0 || size> buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
		
			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			// A cutVer of 0, or one above CURRVERSION, is clamped to CURRVERSION. Since
			// BASEVERSION is also 1, the clamped value always passes the next check.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			iRet = destBuf.writeInt32(iAchiveID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// The name's length prefix is reserved first and written back after the string and its
			// zero byte are out. It holds the bytes written since beginSzName, so a name that
			// writes five bytes gets a prefix of 6.
			int usedSizeSzName = destBuf.getUsedSize();
			iRet = destBuf.reserve(4);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int beginSzName = destBuf.getUsedSize();
		
			iRet = destBuf.writeCString(ref szName, (int)LENGTH_szName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			int sizeInfoValueszName = destBuf.getUsedSize()-beginSzName;
			iRet = destBuf.writeUInt32((uint)sizeInfoValueszName, usedSizeSzName);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
		
			// The fields after the name are written in the same order that unpack and load read
			// them. Changing the order here breaks both readers.
			iRet = destBuf.writeInt32(iFinishTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


		
			iRet = destBuf.writeInt32(iAchiScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


		
			iRet = destBuf.writeInt8(chStarCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


		
			iRet = destBuf.writeInt8(chTotalStarCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


		
			iRet = destBuf.writeInt8(chHasBeenRead);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


			return iRet;
		}

		/// <summary>
		/// usedSize is assigned whether or not decoding succeeded, so after a failure it shows
		/// where reading stopped.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize,uint cutVer)
		{
			if(buffer == null || buffer.GetLength(0) == 0 || size> buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
			usedSize = srcBuf.getUsedSize();
		
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readInt32(ref iAchiveID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
		
		
			uint usedSizeSzName = 0;
			iRet = srcBuf.readUInt32(ref usedSizeSzName);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The prefix must fit in the remaining bytes, be at most 32 and be at least 1. Without
			// the last check, a zero prefix would leave no terminator to verify and strip.
			if ((int)usedSizeSzName > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)usedSizeSzName > LENGTH_szName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > usedSizeSzName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			
			iRet = srcBuf.readCString(ref szName, (int)usedSizeSzName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The decoded text must end in a zero character, which is then removed. A prefix of 1
			// over a lone zero byte yields an empty name.
			if (0 != szName[szName.Length-1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szName = szName.Remove(szName.Length-1, 1);




			iRet = srcBuf.readInt32(ref iFinishTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


		
			iRet = srcBuf.readInt32(ref iAchiScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


		
			iRet = srcBuf.readInt8(ref chStarCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


		
			iRet = srcBuf.readInt8(ref chTotalStarCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


		
			iRet = srcBuf.readInt8(ref chHasBeenRead);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


		
			return iRet;
		
		}
	
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
		
			if(buffer == null || buffer.GetLength(0) == 0 || size> buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet = load(ref destBuf, cutVer);
			usedSize = destBuf.getUsedSize();
		
			return iRet;
		}

		/// <summary>
		/// This reads a layout without length prefixes. The name takes a fixed 32-byte read with no
		/// terminator check.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
		
			// disableEndian is called on srcBuf before any field is read.
			srcBuf.disableEndian();
		
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			iRet = srcBuf.readInt32(ref iAchiveID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int iSzName = 32;

			iRet = srcBuf.readCString(ref szName, iSzName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref iFinishTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

		
			iRet = srcBuf.readInt32(ref iAchiScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

		
			iRet = srcBuf.readInt8(ref chStarCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

		
			iRet = srcBuf.readInt8(ref chTotalStarCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

		
			iRet = srcBuf.readInt8(ref chHasBeenRead);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

		
			return iRet;
		}

		/// <summary>
		/// Uses a fresh TdrVisualBuf and returns whatever text was produced, even when an error
		/// stopped output partway.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf,indent,separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iAchiveID]", "{0:d}", iAchiveID); 
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szName]", ref szName); 
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iFinishTime]", "{0:d}", iFinishTime); 
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iAchiScore]", "{0:d}", iAchiScore); 
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

		
			// The three signed-byte fields are printed as two hex digits rather than as decimals.
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[chStarCnt]", "0x{0:x2}", chStarCnt); 
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[chTotalStarCnt]", "0x{0:x2}", chTotalStarCnt); 
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[chHasBeenRead]", "0x{0:x2}", chHasBeenRead); 
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

			return iRet;
		}

		/// <summary>
		/// Returns the not-set error in every case. The byte-array overload adds only argument
		/// validation before reaching it.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return GetNewAchivementNotify.CLASS_ID;
		}
		/// <summary>
		/// Resets every field to its constructed value: numbers to zero and the name to empty.
		/// </summary>
		protected override void onRelease()
		{
			iAchiveID = 0;
			szName = string.Empty;
			iFinishTime = 0;
		
			iAchiScore = 0;
			chStarCnt = 0;
		
			chTotalStarCnt = 0;
		
			chHasBeenRead = 0;
		
		}

		protected override void onUse()
		{
		}
	}
}
