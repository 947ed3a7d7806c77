/*
 * Defines a message holding up to 16 access URL strings, a szOpenId string and four numeric
 * fields, serialized through the TDR buffer classes. pack writes iCount, then each of the first
 * iCount URLs and then szOpenId, each as a 4-byte length followed by the string and a zero byte.
 * After those come dwMemberID and the three 64-bit values. unpack reads that same layout back and
 * checks every length, while load reads a fixed layout: all 16 URL slots and szOpenId with a
 * length of 128 each and no prefixes. Byte-array overloads wrap the array in a TPool buffer and
 * delegate to these.
 */
namespace Protocol
{
	using System.Collections.Generic;
	using tsf4g_tdr_csharp;
	using Protocol;

	public class TVoipSmallRoomUserAccessInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public static readonly int CLASS_ID = 284;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// The largest length prefix unpack accepts for one URL, which counts the trailing zero
		/// byte; pack passes the literal 128 to writeCString.
		/// </summary>
		public static readonly uint LENGTH_aszAccessUrl = 128;
		public static readonly uint LENGTH_szOpenId = 128;
		
		//原子服务器Url
		public int iCount=0;
		/// <summary>
		/// Holds 16 slots after construction; pack and visualize use only the first iCount entries,
		/// while load fills all 16.
		/// </summary>
		public string[] aszAccessUrl=null;
		public string szOpenId=null;
		public uint dwMemberID=0;
		//房间相关信息
		public ulong ullRoomId=0;
		public ulong ullRoomKey=0;
		public ulong ullExtraData=0;
		public static int usereflection;
		
		public TVoipSmallRoomUserAccessInfo()
		{
			// 16 matches the iCount cap enforced by pack, unpack and visualize, so a new object
			// passes pack's array-length check for any count from 0 to 16.
			aszAccessUrl = new string[16];
			for(int i=0; i<16; ++i)
			{
				aszAccessUrl[i] = string.Empty;
			}
			
			szOpenId = string.Empty;
		}

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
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
			
			iRet = destBuf.writeInt32(this.iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// The count is validated only after it has been written: it must be within 0..16 and
			// no larger than the array, or pack stops with the matching error.
			if (0 > iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			
			if (16 < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			
			if (this.aszAccessUrl.Length < this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			
			for (int i=0; i<this.iCount; ++i)
			{
				// Each string is length-prefixed. 4 bytes are reserved at iBeginPos, then the
				// string and a zero byte are written, and the byte count after the reservation is
				// patched into the reserved slot. For example, if writeCString emits 3 bytes for
				// "abc", the prefix becomes 4.
				int iBeginPos = destBuf.getUsedSize();
				iRet = destBuf.reserve(4);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				int iExcludeLenSize = destBuf.getUsedSize();
				
				iRet = destBuf.writeCString(ref this.aszAccessUrl[i], 128);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				iRet = destBuf.writeUInt8(0);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				// The length covers the string bytes plus the zero byte, not the 4-byte prefix
				// itself, which matches the 1-to-128 range that unpack accepts.
				int iCurLength = destBuf.getUsedSize() - iExcludeLenSize;
				iRet = destBuf.writeUInt32((uint)(iCurLength), iBeginPos);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			// szOpenId uses the same scheme of reserved prefix, string and zero byte as each URL.
			int iBeginPos_1 = destBuf.getUsedSize();
			iRet = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int iExcludeLenSize_1 = destBuf.getUsedSize();
			
			iRet = destBuf.writeCString(ref this.szOpenId, 128);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			int iCurLength_1 = destBuf.getUsedSize() - iExcludeLenSize_1;
			iRet = destBuf.writeUInt32((uint)(iCurLength_1), iBeginPos_1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// The fixed-width fields follow in this order: a uint32, then three uint64 values;
			// unpack and load read them in the same order.
			iRet = destBuf.writeUInt32(this.dwMemberID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = destBuf.writeUInt64(this.ullRoomId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = destBuf.writeUInt64(this.ullRoomKey);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = destBuf.writeUInt64(this.ullExtraData);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			return iRet;
		}

		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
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
			
			iRet = srcBuf.readInt32(ref this.iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// pack's 0..16 rule applies here as well; a count outside it stops the read with that
			// value already stored in iCount.
			if (0 > iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			
			if (16 < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			
			// The array is replaced only when it is too short for iCount, so it never shrinks, and
			// slots beyond iCount keep their earlier contents.
			if (this.aszAccessUrl.Length < this.iCount)
			{
				this.aszAccessUrl = new string[this.iCount];
				for(int i=0; i<this.iCount; ++i)
				{
					this.aszAccessUrl[i] = string.Empty;
				}
			}
			for (int i=0; i<this.iCount; ++i)
			{
				uint iCurSizeInfo = 0;
				iRet = srcBuf.readUInt32(ref iCurSizeInfo);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				// Each prefix must fit in the bytes left and lie between 1 and 128, because its
				// last character is the terminator that gets removed. A prefix of 0 gives
				// TDR_ERR_STR_LEN_TOO_SMALL, and 129 gives TDR_ERR_STR_LEN_TOO_BIG.
				if ((int)iCurSizeInfo > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				
				if ((int)iCurSizeInfo > LENGTH_aszAccessUrl)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				
				if (1 > iCurSizeInfo)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				
				iRet = srcBuf.readCString(ref this.aszAccessUrl[i], (int)iCurSizeInfo);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				
				// The last character read must be 0, the byte pack appends, and it is then
				// dropped: a prefix of 4 covering "abc" plus the zero yields "abc".
				if (0 != this.aszAccessUrl[i][this.aszAccessUrl[i].Length - 1])
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				this.aszAccessUrl[i] = this.aszAccessUrl[i].Remove(this.aszAccessUrl[i].Length - 1, 1);
			}
			
			uint iCurSizeInfo_1 = 0;
			iRet = srcBuf.readUInt32(ref iCurSizeInfo_1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if ((int)iCurSizeInfo_1 > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			
			if ((int)iCurSizeInfo_1 > LENGTH_szOpenId)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			
			if (1 > iCurSizeInfo_1)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			
			iRet = srcBuf.readCString(ref this.szOpenId, (int)iCurSizeInfo_1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// szOpenId gets the same terminator check and removal as each URL above.
			if (0 != this.szOpenId[this.szOpenId.Length - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			this.szOpenId = this.szOpenId.Remove(this.szOpenId.Length - 1, 1);
			
			iRet = srcBuf.readUInt32(ref this.dwMemberID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readUInt64(ref this.ullRoomId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readUInt64(ref this.ullRoomKey);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readUInt64(ref this.ullExtraData);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			return iRet;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// load ignores length prefixes. After disableEndian it reads iCount and then all 16
			// URL slots with a fixed length of 128, whatever iCount holds.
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
			
			iRet = srcBuf.readInt32(ref this.iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// Grows the array to 16 when it is shorter, so the fixed loop below has a slot for
			// every read.
			if (this.aszAccessUrl.Length < 16)
			{
				this.aszAccessUrl = new string[16];
				for(int i=0; i<16; ++i)
				{
					this.aszAccessUrl[i] = string.Empty;
				}
			}
			for (int i=0; i<16; ++i)
			{
				int iStringLen = 128;
				iRet = srcBuf.readCString(ref this.aszAccessUrl[i], iStringLen);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			// Unlike unpack, no trailing character is removed here, so each string keeps whatever
			// readCString returns for a length of 128.
			int iStringLen_1 = 128;
			iRet = srcBuf.readCString(ref this.szOpenId, iStringLen_1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readUInt32(ref this.dwMemberID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readUInt64(ref this.ullRoomId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readUInt64(ref this.ullRoomKey);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = srcBuf.readUInt64(ref this.ullExtraData);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			return iRet;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();

			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// The count is checked only after it has been printed. URLs are then printed under
			// [aszAccessUrl] with their index i, and output stops at the first print that fails.
			if (0 > iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			
			if (16 < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			
			for (int i=0; i<this.iCount; ++i)
			{
				iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[aszAccessUrl]", i, ref this.aszAccessUrl[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szOpenId]", ref this.szOpenId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMemberID]", "{0:d}", this.dwMemberID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRoomId]", "{0:d}", this.ullRoomId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRoomKey]", "{0:d}", this.ullRoomKey);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullExtraData]", "{0:d}", this.ullExtraData);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// No size prefix is defined, so this always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and
			// sizeInfo is not written.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}

		protected override void onRelease()
		{
			// Resets the numeric fields and szOpenId. aszAccessUrl keeps its entries, but with
			// iCount at 0, pack and visualize read none of them.
			iCount=0;
			szOpenId = string.Empty;
			dwMemberID=0;
			ullRoomId=0;
			ullRoomKey=0;
			ullExtraData=0;
		}
		
		protected override void onUse()
		{
		}
	}
	
}
