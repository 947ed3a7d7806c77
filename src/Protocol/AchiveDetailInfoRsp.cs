/*
 * Converts an achievement detail record to and from TDR byte buffers and renders it as indented
 * text. The byte-array overloads of pack, unpack and load check their arguments, get a buffer
 * wrapper from TPool and delegate to the wrapper overloads. Those overloads handle fields in one
 * fixed order: ID, name, total star count, item count, the nested NewAchiveDetailItem entries,
 * open flag, description. pack and unpack give each string a four-byte length prefix and a zero
 * terminator and handle only the first iStarAchiveCnt items. load reads fixed-width strings and
 * five items. onRelease releases the nested items and resets every field so the instance can be
 * reused.
 */
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class AchiveDetailInfoRsp :WTdrObject,IPackable,IUnpackable, tsf4g_csharp_interface
	{
		public readonly static int CLASS_ID = 746;
		public readonly static uint BASEVERSION = 1;
		public readonly static uint CURRVERSION = 1;
		/// <summary>
		/// Upper bound for the name: pack passes it as the write limit, and unpack rejects a length
		/// prefix above it. The prefix counts the zero terminator.
		/// </summary>
		public readonly static uint LENGTH_szName = 32;
		/// <summary>
		/// Same role as LENGTH_szName, for the description string.
		/// </summary>
		public readonly static uint LENGTH_szDesc = 256;
		public int iAchiveID;
		public string szName;
		public sbyte chTotalStarCnt;
		
		public int iStarAchiveCnt;
		/// <summary>
		/// Holds five slots from construction. pack, unpack and visualize use only the first
		/// iStarAchiveCnt entries, while load fills all five.
		/// </summary>
		public NewAchiveDetailItem[] astStarAchiveArr;
		public sbyte chOpen;
		public string szDesc;

		public static int usereflection = 0;

		public AchiveDetailInfoRsp()
		{
			szName = string.Empty;
			// Slots start null. pack, unpack and load fill a null slot with an item from TPool
			// when they reach it.
			astStarAchiveArr = new NewAchiveDetailItem[5];
			for (int i=0; i<5; ++i)
			{

			}
			szDesc = string.Empty;
		}

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Rejects a null or empty array, or a size larger than the array. buffer and usedSize
		/// change only on success, so on failure the caller's usedSize is left untouched.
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
			
			// A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION; for example, 7 becomes
			// 1. With both versions at 1, every input ends up as 1 and the next check passes.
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
		
			// The name is framed by recording the current offset, reserving four bytes, writing
			// the string and a zero byte, and then writing the byte count since beginSzName back
			// into the reserved slot. If the string writes three bytes, the prefix becomes 4.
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
			
		
			iRet = destBuf.writeInt8(chTotalStarCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


		
			// The count is written before it is checked. A count below 0, above 5 or above the
			// array length therefore fails with that value already in destBuf.
			iRet = destBuf.writeInt32(iStarAchiveCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 > iStarAchiveCnt)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (5 < iStarAchiveCnt)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (astStarAchiveArr.Length < iStarAchiveCnt)
			{
				iRet = TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
				return iRet;
			}
			
			for (int i = 0; i < iStarAchiveCnt; ++i)
			{
				// Within the count, a null slot is filled with a default pooled item so that
				// exactly iStarAchiveCnt items follow the count on the wire.
				if( null == astStarAchiveArr[i] )
				{
					astStarAchiveArr[i] = TPool.Get<NewAchiveDetailItem>( NewAchiveDetailItem.CLASS_ID );
				}
				iRet = astStarAchiveArr[i].pack(ref destBuf,cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}



			iRet = destBuf.writeInt8(chOpen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			int usedSizeSzDesc = destBuf.getUsedSize();
			iRet = destBuf.reserve(4);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int beginSzDesc = destBuf.getUsedSize();
		
			iRet = destBuf.writeCString(ref szDesc, (int)LENGTH_szDesc);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			int sizeInfoValueszDesc = destBuf.getUsedSize()-beginSzDesc;
			iRet = destBuf.writeUInt32((uint)sizeInfoValueszDesc, usedSizeSzDesc);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			return iRet;
		}

		/// <summary>
		/// usedSize is set even when decoding fails, so it shows how far reading got before the
		/// error.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize,uint cutVer)
		{
			if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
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
			// The length prefix must fit in the unread bytes, must not exceed 32, and must be at
			// least 1 to cover the terminator.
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
			// The last decoded character must be zero. It is then removed, so a prefix of 4 over
			// "abc" and a zero byte leaves szName as "abc".
			if (0 != szName[szName.Length-1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szName = szName.Remove(szName.Length-1, 1);




			iRet = srcBuf.readInt8(ref chTotalStarCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


		
		
			iRet = srcBuf.readInt32(ref iStarAchiveCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 > iStarAchiveCnt)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (5 < iStarAchiveCnt)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			
			// A new array of exactly iStarAchiveCnt slots replaces one that is too short, which
			// can happen only if the field was reassigned to a shorter array. Otherwise existing
			// slots and items are reused.
			if(  astStarAchiveArr.Length < iStarAchiveCnt )
			{
				astStarAchiveArr = new NewAchiveDetailItem[iStarAchiveCnt];
			
				for( int k = 0; k < iStarAchiveCnt; ++k )
				{
				
					if( null == astStarAchiveArr[k] )
					{
						astStarAchiveArr[k] = TPool.Get<NewAchiveDetailItem>( NewAchiveDetailItem.CLASS_ID );
					}
				}
			}
			
			// Slots past iStarAchiveCnt are not touched and keep whatever items they held before.
			for (int j = 0; j < iStarAchiveCnt; ++j)
			{
				if( null == astStarAchiveArr[j] )
				{
					astStarAchiveArr[j] = TPool.Get<NewAchiveDetailItem>( NewAchiveDetailItem.CLASS_ID );
				}
				iRet = astStarAchiveArr[j].unpack(ref srcBuf,cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}



			iRet = srcBuf.readInt8(ref chOpen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
		
		
			uint usedSizeSzDesc = 0;
			iRet = srcBuf.readUInt32(ref usedSizeSzDesc);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if ((int)usedSizeSzDesc > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)usedSizeSzDesc > LENGTH_szDesc)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > usedSizeSzDesc)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			
			iRet = srcBuf.readCString(ref szDesc, (int)usedSizeSzDesc);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 != szDesc[szDesc.Length-1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szDesc = szDesc.Remove(szDesc.Length-1, 1);


		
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
		/// Unlike unpack, this reads a layout with no length prefixes. It skips the terminator
		/// check on strings and does not range-check iStarAchiveCnt.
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
			// The name is read with a fixed width of 32, matching LENGTH_szName, instead of a
			// width taken from a prefix.
			int iSzName = 32;

			iRet = srcBuf.readCString(ref szName, iSzName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt8(ref chTotalStarCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

		
		
			iRet = srcBuf.readInt32(ref iStarAchiveCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Five items are loaded whatever value iStarAchiveCnt holds, so a shorter array is
			// first replaced with five pooled items.
			if(  astStarAchiveArr.Length < 5 )
			{
				astStarAchiveArr = new NewAchiveDetailItem[5];
			
				for( int k = 0; k < 5; ++k )
				{
				
					if( null == astStarAchiveArr[k] )
					{
						astStarAchiveArr[k] = TPool.Get<NewAchiveDetailItem>( NewAchiveDetailItem.CLASS_ID );
					}
				}
			}
			
			for (int j = 0; j < 5; ++j)
			{
				if( null == astStarAchiveArr[j] )
				{
					astStarAchiveArr[j] = TPool.Get<NewAchiveDetailItem>( NewAchiveDetailItem.CLASS_ID );
				}
				iRet = astStarAchiveArr[j].load(ref srcBuf,cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}

			iRet = srcBuf.readInt8(ref chOpen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			int iSzDesc = 256;

			iRet = srcBuf.readCString(ref szDesc, iSzDesc);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

		
			return iRet;
		}

		/// <summary>
		/// Uses a new TdrVisualBuf and returns its text even when an error stopped output partway.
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
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[chTotalStarCnt]", "0x{0:x2}", chTotalStarCnt); 
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

		
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iStarAchiveCnt]","{0:d}", iStarAchiveCnt); 
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The count is printed before its range checks, so an out-of-range count returns an
			// error after that line is already in destBuf.
			if (0 > iStarAchiveCnt)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (5 < iStarAchiveCnt)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Null items are skipped without a header. A negative indent is passed down unchanged,
			// and a non-negative indent grows by one so nested fields print one level deeper.
			for (int i = 0; i < iStarAchiveCnt; ++i)
			{
				if( null == astStarAchiveArr[i])
				{
					continue;
				}
				iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[astStarAchiveArr]", i,true); 
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				if (0 > indent)
				{
					iRet = astStarAchiveArr[i].visualize(ref destBuf,indent,separator);
				}
				else
				{
					iRet = astStarAchiveArr[i].visualize(ref destBuf,indent+1,separator);
				}
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}



			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[chOpen]", "0x{0:x2}", chOpen); 
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szDesc]", ref szDesc); 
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
		/// Returns the not-set error in every case. The byte-array overload only adds argument
		/// checks before reaching it.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return AchiveDetailInfoRsp.CLASS_ID;
		}
		/// <summary>
		/// Each non-null item is released and its slot set to null. The array keeps its length, and
		/// scalars and strings return to their constructed values.
		/// </summary>
		protected override void onRelease()
		{
			iAchiveID = 0;
			szName = string.Empty;
			chTotalStarCnt = 0;
		
			iStarAchiveCnt = 0;
			if( null != astStarAchiveArr )
			{
				for (int j = 0; j < astStarAchiveArr.Length; ++j)
				{
					if( null != astStarAchiveArr[j])
					{
						astStarAchiveArr[j].release();
						astStarAchiveArr[j] = null;
					}
				}
			}
			chOpen = 0;
			szDesc = string.Empty;
		
		}

		protected override void onUse()
		{
		}
	}
}
