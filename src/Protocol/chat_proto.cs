/*
 * Defines two chat messages, a chat-info response and a chat operation request, each able to turn
 * itself into bytes and back through the TDR buffer library. For each message, pack writes the
 * fields in declaration order to a TdrWriteBuf, and unpack reads that same variable-length layout
 * back. load reads a fixed-size layout in which every array is read at its full capacity, and
 * visualize prints the fields as text. The byte[] overloads check the caller's buffer, take a
 * reader or writer from TPool and hand off to the buffer overloads. pack and unpack must keep the
 * same field order, or each side will misread the other's bytes.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	/// <summary>
	/// Chat-info response. Its order in pack and unpack is: ullRoomid, ullAdmin, a 4-byte length
	/// and then szName, iType, iCount, iCount ulongs of members, iUser_data_len, and then that many
	/// bytes of szUser_data.
	/// </summary>
	public class GSGetChatInfoRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		/// <summary>
		/// Arrays start at their maximum counts, 128 members and 256 user-data bytes, so load can
		/// fill them without reallocating. szName starts empty rather than null.
		/// </summary>
		public GSGetChatInfoRes() 
		{
			szName = string.Empty;
			members = new ulong[128];
			szUser_data = new sbyte[256];
		}

		/// <summary>
		/// Identifier returned by getClassId.
		/// </summary>
		public static readonly int CLASS_ID = 636;
		/// <summary>
		/// Both versions are 1, so the cutVer normalization in every method ends at 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public ulong ullRoomid;
		public ulong ullAdmin;
		/// <summary>
		/// Upper bound for the received szName length prefix in unpack, and the fixed length that
		/// load reads.
		/// </summary>
		public static readonly uint LENGTH_szName = 128;
		public string szName;
		public int iType;
		/// <summary>
		/// Number of valid entries in members. pack and unpack accept 0 to 128, and they write or
		/// read only this many elements.
		/// </summary>
		public int iCount;
		public ulong[] members;
		/// <summary>
		/// Number of valid bytes in szUser_data. pack and unpack accept 0 to 256.
		/// </summary>
		public int iUser_data_len;
		public sbyte[] szUser_data;
		public static int usereflection;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Packs into a writer from TPool. Only on success does it replace buffer with the writer's
		/// start and set usedSize. On failure both stay as the caller passed them, even if some
		/// bytes were already written.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Rejects a null or empty buffer, and a size larger than the array.
			if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType ret =  pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return ret;			
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// Example: a cutVer of 0 or 7 becomes CURRVERSION (1), and a value already in range
			// stays. The next check rejects only a result below BASEVERSION.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = destBuf.writeUInt64(ullRoomid);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = destBuf.writeUInt64(ullAdmin);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// szName is length-prefixed. The 4 prefix bytes are reserved here and filled in after
			// the string is written, because only then is its encoded length known.
			int lenHOffset = destBuf.getUsedSize();
			ret = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			int lenPackOffset = destBuf.getUsedSize();

			ret = destBuf.writeCString(ref this.szName, 128);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// An explicit zero byte follows the string and is counted in the prefix. unpack
			// requires it as the final character and strips it.
			ret = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// The length counts the bytes from just after the prefix up to now. Example: if the
			// string takes 5 bytes, the prefix becomes 6 with the trailing zero.
			int curUsedSize = destBuf.getUsedSize() - lenPackOffset;
			// Writes the length into the slot reserved at lenHOffset.
			ret = destBuf.writeUInt32((uint)(curUsedSize), lenHOffset);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = destBuf.writeInt32(this.iType);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = destBuf.writeInt32(this.iCount);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// iCount is already written before its range is checked. A bad count therefore fails
			// after partial output, and the wrapper then publishes nothing.
			if (0 > this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (128 < this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// Rejects a count larger than the array really holds, for example iCount 10 with a
			// 5-element members array, before BlockCopy would read past its end.
			if (this.members.Length < this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

			if (this.iCount > 0)
			{
				// Each ulong is 8 bytes and Buffer.BlockCopy counts in bytes, so iCount 3 copies
				// 24 bytes, members[0] to members[2]. The scratch copy lets covertBytesOrder work
				// on 8-byte elements without changing members itself.
				int memsize_members = this.iCount * 8;
				byte[] tmpArr_members = new byte[memsize_members];
				Buffer.BlockCopy(this.members, 0, tmpArr_members, 0, memsize_members);
				TdrBufUtil.covertBytesOrder(tmpArr_members, 8);
				ret = destBuf.writeBytes(ref tmpArr_members, memsize_members);

				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}

			ret = destBuf.writeInt32(this.iUser_data_len);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// Same range and capacity rules as for iCount, with 256 as the limit.
			if (0 > this.iUser_data_len)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (256 < this.iUser_data_len)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			if (this.szUser_data.Length < this.iUser_data_len)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

			if (this.iUser_data_len > 0)
			{
				// Elements are one byte, so the size equals the count and covertBytesOrder runs
				// with width 1. BlockCopy moves sbyte values into byte slots bit for bit.
				int memsize_szUser_data = this.iUser_data_len * 1;
				byte[] tmpArr_szUser_data = new byte[memsize_szUser_data];
				Buffer.BlockCopy(this.szUser_data, 0, tmpArr_szUser_data, 0, memsize_szUser_data);
				TdrBufUtil.covertBytesOrder(tmpArr_szUser_data, 1);
				ret = destBuf.writeBytes(ref tmpArr_szUser_data, memsize_szUser_data);

				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}

			return ret;
		}


		/// <summary>
		/// Unlike pack, this sets usedSize even on failure, showing how far reading got before the
		/// error.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return ret;
		}

		/// <summary>
		/// Reads the layout pack writes, field by field, and stops at the first error. Fields read
		/// before the error keep their new values.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt64(ref this.ullRoomid);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt64(ref this.ullAdmin);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// This is the length prefix written by pack. Before reading the string, it is checked
			// against the bytes left, against LENGTH_szName, and against a minimum of 1 for the
			// trailing zero. Example: a prefix of 200 fails as too big, and a prefix of 0 fails as
			// too small.
			UInt32 recvLengthH = 0; 
			ret = srcBuf.readUInt32(ref recvLengthH);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if ((UInt32)(srcBuf.getLeftSize()) < recvLengthH)
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if (LENGTH_szName < recvLengthH)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > recvLengthH)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString(ref this.szName, (int)(recvLengthH));

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// The last character must be the zero that pack appends, and removing it leaves the
			// bare name. Example: a prefix of 4 read as "abc" plus a zero yields "abc".
			if (0 != this.szName[this.szName.Length - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			else
			{
				this.szName = this.szName.Remove(this.szName.Length - 1, 1);
			}

			ret = srcBuf.readInt32(ref this.iType);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref this.iCount);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (0 > this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (128 < this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// The array grows to iCount when it is too small but never shrinks. Entries past
			// iCount may keep values from earlier use, so iCount is the only valid length.
			if (this.members.Length < this.iCount)
			{
				this.members = new ulong[this.iCount];
			}

			if (this.iCount > 0)
			{
				int memsize_members = this.iCount * 8;
				byte[] tmpArr_members = new byte[memsize_members];
				// Bytes go into a scratch array first. Then they pass through covertBytesOrder per
				// 8-byte element and are copied into members.
				ret = srcBuf.readBytes(ref tmpArr_members, memsize_members);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				TdrBufUtil.covertBytesOrder(tmpArr_members, 8);
				Buffer.BlockCopy(tmpArr_members, 0, this.members, 0, memsize_members);
			}

			ret = srcBuf.readInt32(ref this.iUser_data_len);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (0 > this.iUser_data_len)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (256 < this.iUser_data_len)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// Same grow-only rule as for members, with one byte per element.
			if (this.szUser_data.Length < this.iUser_data_len)
			{
				this.szUser_data = new sbyte[this.iUser_data_len];
			}

			if (this.iUser_data_len > 0)
			{
				int memsize_szUser_data = this.iUser_data_len * 1;
				byte[] tmpArr_szUser_data = new byte[memsize_szUser_data];
				ret = srcBuf.readBytes(ref tmpArr_szUser_data, memsize_szUser_data);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				TdrBufUtil.covertBytesOrder(tmpArr_szUser_data, 1);
				Buffer.BlockCopy(tmpArr_szUser_data, 0, this.szUser_data, 0, memsize_szUser_data);
			}

			return ret;
		}


		/// <summary>
		/// Same buffer checks and usedSize rule as unpack, but it reads the fixed layout.
		/// </summary>
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return ret;
		}

		/// <summary>
		/// Reads a fixed-size layout. szName has no length prefix and is read with LENGTH_szName.
		/// Every array is read at full capacity, 128 members and 256 user-data bytes, whatever
		/// iCount and iUser_data_len say. Counts are not range-checked here.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// Called before any field is read, so every read of this layout uses the reader with
			// disableEndian applied.
			srcBuf.disableEndian();

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt64(ref this.ullRoomid);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readUInt64(ref this.ullAdmin);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			int recvLengthH = (int)LENGTH_szName;
			ret = srcBuf.readCString(ref this.szName, recvLengthH);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref this.iType);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref this.iCount);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// All 128 slots must exist because the loop below fills every one, 1024 bytes in
			// total.
			if (this.members.Length < 128)
			{
				this.members = new ulong[128];
			}

			for (int i=0; i< 128; ++i)
			{
				ret = srcBuf.readUInt64(ref this.members[i]);

				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;

				}
			}

			ret = srcBuf.readInt32(ref this.iUser_data_len);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (this.szUser_data.Length < 256)
			{
				this.szUser_data = new sbyte[256];
			}

			// Reads the user-data bytes one at a time, all 256 of them.
			for (int i=0; i< 256; ++i)
			{
				ret = srcBuf.readInt8(ref this.szUser_data[i]);

				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;

				}
			}

			return ret;
		}


		/// <summary>
		/// Renders into a new TdrVisualBuf and returns its text, even when an error stopped the
		/// output part way.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();

			return ret;
		}

		/// <summary>
		/// Prints the scalars with printVariable. Each variable array then gets a printArray header
		/// with its count, its elements, and one separator.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRoomid]", "{0:d}", this.ullRoomid);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullAdmin]", "{0:d}", this.ullAdmin);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", ref this.szName);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", this.iType);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// The count is range-checked before the loop indexes members, as in pack.
			if (0 > this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (128 < this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[members]", this.iCount);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			for (int i=0; i<this.iCount; ++i)
			{
				ret = destBuf.sprintf("{0:d}", this.members[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}

			ret = destBuf.sprintf("{0}", separator);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iUser_data_len]", "{0:d}", this.iUser_data_len);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (0 > this.iUser_data_len)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (256 < this.iUser_data_len)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[szUser_data]", this.iUser_data_len);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			for (int i=0; i<this.iUser_data_len; ++i)
			{
				// Each user-data byte is formatted as 0x followed by two hex digits.
				ret = destBuf.sprintf("0x{0:x2}", this.szUser_data[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}

			ret = destBuf.sprintf("{0}", separator);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			return ret;
		}


		/// <summary>
		/// Checks the buffer and then hands off to the reader overload. That overload always
		/// reports TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never set.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if(0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		/// <summary>
		/// Returns CLASS_ID, 636.
		/// </summary>
		public override int getClassId() 
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Zeroes the scalars and empties szName. members and szUser_data keep their arrays and
		/// contents, but with both counts at 0, pack writes none of their elements.
		/// </summary>
		protected override void onRelease()
		{
			ullRoomid = 0;
			ullAdmin = 0;
			szName = string.Empty;
			iType = 0;
			iCount = 0;
			iUser_data_len = 0;
		}

		protected override void onUse()
		{
		}

	}

	/// <summary>
	/// Chat operation request. Its order is: ullRoom_id, iType, iCount, iCount ulongs of members,
	/// then ullAdmin. Because ullAdmin follows the variable array, its offset depends on the count:
	/// 8 + 4 + 4 + 8 × iCount, which is 32 bytes in for iCount 2.
	/// </summary>
	public class GSChatOpReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		/// <summary>
		/// members starts at its 128-entry maximum. This type has no string or byte-array fields.
		/// </summary>
		public GSChatOpReq() 
		{
			members = new ulong[128];
		}

		public static readonly int CLASS_ID = 637;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public ulong ullRoom_id;
		public int iType;
		/// <summary>
		/// Number of valid entries in members, 0 to 128.
		/// </summary>
		public int iCount;
		public ulong[] members;
		public ulong ullAdmin;
		public static int usereflection;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Same wrapper rules as the chat-info response: output is published only on success.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType ret =  pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return ret;			
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = destBuf.writeUInt64(ullRoom_id);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = destBuf.writeInt32(this.iType);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = destBuf.writeInt32(this.iCount);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// The range checks follow the write of iCount, so a bad count fails after partial
			// output.
			if (0 > this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (128 < this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			if (this.members.Length < this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

			if (this.iCount > 0)
			{
				// At the maximum, iCount 128, this copies 1024 bytes before covertBytesOrder runs
				// on each 8-byte element.
				int memsize_members = this.iCount * 8;
				byte[] tmpArr_members = new byte[memsize_members];
				Buffer.BlockCopy(this.members, 0, tmpArr_members, 0, memsize_members);
				TdrBufUtil.covertBytesOrder(tmpArr_members, 8);
				ret = destBuf.writeBytes(ref tmpArr_members, memsize_members);

				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}

			// ullAdmin is written after members, so its position moves with iCount.
			ret = destBuf.writeUInt64(ullAdmin);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			return ret;
		}


		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return ret;
		}

		/// <summary>
		/// Mirrors pack. The iCount read from the data decides how many member bytes come before
		/// ullAdmin.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt64(ref this.ullRoom_id);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref this.iType);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref this.iCount);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (0 > this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (128 < this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// Grows members to iCount when it is too short and never shrinks it, so entries past
			// iCount can be stale.
			if (this.members.Length < this.iCount)
			{
				this.members = new ulong[this.iCount];
			}

			if (this.iCount > 0)
			{
				int memsize_members = this.iCount * 8;
				byte[] tmpArr_members = new byte[memsize_members];
				ret = srcBuf.readBytes(ref tmpArr_members, memsize_members);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				TdrBufUtil.covertBytesOrder(tmpArr_members, 8);
				Buffer.BlockCopy(tmpArr_members, 0, this.members, 0, memsize_members);
			}

			ret = srcBuf.readUInt64(ref this.ullAdmin);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			return ret;
		}


		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return ret;
		}

		/// <summary>
		/// Fixed layout: all 128 members are read, so ullAdmin always comes after 8 + 4 + 4 + 1024
		/// = 1040 bytes, unlike in unpack.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt64(ref this.ullRoom_id);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref this.iType);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref this.iCount);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (this.members.Length < 128)
			{
				this.members = new ulong[128];
			}

			for (int i=0; i< 128; ++i)
			{
				ret = srcBuf.readUInt64(ref this.members[i]);

				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;

				}
			}

			ret = srcBuf.readUInt64(ref this.ullAdmin);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			return ret;
		}


		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();

			return ret;
		}

		/// <summary>
		/// Prints the room id, type and count, then the members array with its header, then
		/// ullAdmin.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRoom_id]", "{0:d}", this.ullRoom_id);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", this.iType);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (0 > this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (128 < this.iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[members]", this.iCount);

			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			for (int i=0; i<this.iCount; ++i)
			{
				ret = destBuf.sprintf("{0:d}", this.members[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}

			ret = destBuf.sprintf("{0}", separator);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullAdmin]", "{0:d}", this.ullAdmin);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			return ret;
		}


		/// <summary>
		/// Checks the buffer. The reader overload it calls always returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if(0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		/// <summary>
		/// Returns CLASS_ID, 637.
		/// </summary>
		public override int getClassId() 
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Resets the scalars only. members keeps its array, and iCount 0 means pack writes no
		/// elements.
		/// </summary>
		protected override void onRelease()
		{
			ullRoom_id = 0;
			iType = 0;
			iCount = 0;
			ullAdmin = 0;
		}

		protected override void onUse()
		{
		}

	}
}
