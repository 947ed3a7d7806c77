/*
 * Serializes two message types in the TDR binary format: ModData holds three strings, a byte flag
 * and three 64-bit ids, and CSGuildIconModifyReq holds an id, a count, up to seven ints and a
 * nested ModData. Each type offers pack and unpack for a length-prefixed wire layout, load for a
 * fixed-width layout read with endian conversion disabled, and visualize for a text dump. The
 * byte-array overloads check the array, wrap it in a buffer object from TPool and delegate to the
 * buffer overloads, which stop at the first non-success code. Every pack, unpack and load first
 * normalizes cutVer: 0 or anything above CURRVERSION becomes CURRVERSION, and a value below
 * BASEVERSION is rejected. Instances are pooled, so onRelease resets fields and onUse restores the
 * nested ModData that CSGuildIconModifyReq owns.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;
namespace Protocol
{
	/// <summary>
	/// The field order used by pack is the wire order: szIcon, szSlogan, bOpen, szName, then the
	/// three UInt64 ids. unpack and load read in the same order, so any new field must be added at
	/// the same position in all three.
	/// </summary>
	public class ModData : WTdrObject,IPackable,IUnpackable, tsf4g_csharp_interface
	{

		/// <summary>
		/// Returned by getClassId and passed to TPool.Get when CSGuildIconModifyReq obtains its
		/// nested instance.
		/// </summary>
		public static readonly int CLASS_ID = 693;
		/// <summary>
		/// Both bounds are 1, so after normalization every accepted cutVer is 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// unpack uses these as the largest accepted length prefix, and the prefix counts the
		/// trailing zero byte. A 256 limit therefore leaves at most 255 bytes of text.
		/// </summary>
		public static readonly uint LENGTH_szIcon = 256;
		public static readonly uint LENGTH_szSlogan = 256;
		public static readonly uint LENGTH_szName = 64;

		public string szIcon;
		public string szSlogan;
		public byte bOpen;
		public string szName;
		public UInt64 ullLeaderUin;
		public UInt64 ullCoLeaderUin;
		public UInt64 ullMemUin;

	public static int usereflection = 0;

	/// <summary>
	/// Strings start empty, which matches the state that onRelease restores.
	/// </summary>
	public ModData()
	{
			this.szIcon = System.String.Empty;
			this.szSlogan = System.String.Empty;
			this.szName = System.String.Empty;
		

	}

	/// <summary>
	/// Has nothing to initialise and always reports success.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	//获得pack之后的数组，返回操作码
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			
		// Rejects a null or empty array and a size larger than the array. buffer and usedSize are
		// only overwritten on success, so a failed pack leaves the caller's values untouched.
		if ( buffer == null || buffer.GetLength(0)  == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType ret = pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == ret)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		
		return ret;
		}

	//获得pack之后的数组，返回操作码
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
		{
			
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// Example: cutVer 0 becomes 1, and cutVer 5 also becomes 1.
			if ( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION; //设置成最新的版本号
			}

			// With both constants at 1, normalization leaves cutVer at 1, so this check passes.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

	

			// Each string is written as a 4-byte length slot followed by the text and a zero byte.
			// The slot's position is remembered so it can be backfilled once the real length is
			// known.
			int stPosSzIcon = destBuf.getUsedSize();
			ret = destBuf.reserve(4); //字符串长度
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
            int curSzIconLen;
			// Marks where the string bytes begin, just after the reserved slot, so the later
			// subtraction counts only the text and terminator.
			curSzIconLen = destBuf.getUsedSize();
 



			ret = destBuf.writeCString(ref this.szIcon, 256);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// This explicit terminator is what unpack checks for as the last character and then
			// strips.
			ret = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// set the buf self used size
			int diffTmp = (destBuf.getUsedSize() - curSzIconLen);
			// The position argument overwrites the reserved slot in place instead of appending, so
			// the write position stays at the end of the string.
			ret = destBuf.writeUInt32((UInt32)diffTmp, stPosSzIcon);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

	

			// Same prefix, text, terminator and backfill sequence as szIcon, with a 256 limit.
			int stPosSzSlogan = destBuf.getUsedSize();
			ret = destBuf.reserve(4); //字符串长度
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
            int curSzSloganLen;
			curSzSloganLen = destBuf.getUsedSize();
 



			ret = destBuf.writeCString(ref this.szSlogan, 256);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// set the buf self used size
			int diffTmpSzSlogan = (destBuf.getUsedSize() - curSzSloganLen);
			ret = destBuf.writeUInt32((UInt32)diffTmpSzSlogan, stPosSzSlogan);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}






			// bOpen sits between the slogan and the name as a single unprefixed byte.
			ret = destBuf.writeUInt8(this.bOpen);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// Same length-prefixed sequence, here with a 64 limit.
			int stPosSzName = destBuf.getUsedSize();
			ret = destBuf.reserve(4); //字符串长度
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
            int curSzNameLen;
			curSzNameLen = destBuf.getUsedSize();
 



			ret = destBuf.writeCString(ref this.szName, 64);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// set the buf self used size
			int diffTmpSzName = (destBuf.getUsedSize() - curSzNameLen);
			ret = destBuf.writeUInt32((UInt32)diffTmpSzName, stPosSzName);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}






			// The three ids follow the strings as plain 8-byte values with no prefix.
			ret = destBuf.writeUInt64(this.ullLeaderUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}



			ret = destBuf.writeUInt64(this.ullCoLeaderUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}



			ret = destBuf.writeUInt64(this.ullMemUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}



			return ret;
		}

		/// <summary>
		/// Unlike pack, usedSize is assigned even when unpack fails, giving how far reading got.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer,int size, ref int usedSize, uint cutVer)
		{
			if ( buffer == null || buffer.GetLength(0)  == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

			return ret;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			UInt32 tSzIcon;

			if ( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION; //设置成最新的版本号
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

	

			//读取字符串szIcon长度
			tSzIcon = 0;
			// tSzIcon holds the length prefix for all three strings in turn, so it is reset to 0
			// before each read.
			ret = srcBuf.readUInt32(ref tSzIcon);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// size 数据越界
			if ((int)tSzIcon > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			// 实际长度 > 最大长度
			if ((int)tSzIcon > LENGTH_szIcon)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			// size < 1 
			if (1 > tSzIcon)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			// Reads exactly the prefixed number of bytes, terminator included. Example: prefix 4
			// with bytes "abc" and 0 yields "abc" after the zero is removed below; a last
			// character other than zero gives STR_LEN_CONFLICT.
			ret = srcBuf.readCString(ref this.szIcon,(int)tSzIcon);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// 检查'\0'
			if (this.szIcon[this.szIcon.Length - 1] != 0x0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			else
			{
				// 去掉'\0'
				this.szIcon = this.szIcon.Remove(this.szIcon.Length - 1,1);
			}

	

			//读取字符串szSlogan长度
			tSzIcon = 0;
			// Repeats the prefix checks for szSlogan against LENGTH_szSlogan.
			ret = srcBuf.readUInt32(ref tSzIcon);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// size 数据越界
			if ((int)tSzIcon > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			// 实际长度 > 最大长度
			if ((int)tSzIcon > LENGTH_szSlogan)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			// size < 1 
			if (1 > tSzIcon)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString(ref this.szSlogan,(int)tSzIcon);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// 检查'\0'
			if (this.szSlogan[this.szSlogan.Length - 1] != 0x0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			else
			{
				// 去掉'\0'
				this.szSlogan = this.szSlogan.Remove(this.szSlogan.Length - 1,1);
			}

	



			// Read at the same position where pack wrote it, between slogan and name.
			ret = srcBuf.readUInt8(ref this.bOpen);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}



			//读取字符串szName长度
			tSzIcon = 0;
			// Repeats the prefix checks for szName against the smaller LENGTH_szName of 64.
			ret = srcBuf.readUInt32(ref tSzIcon);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// size 数据越界
			if ((int)tSzIcon > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			// 实际长度 > 最大长度
			if ((int)tSzIcon > LENGTH_szName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			// size < 1 
			if (1 > tSzIcon)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString(ref this.szName,(int)tSzIcon);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// 检查'\0'
			if (this.szName[this.szName.Length - 1] != 0x0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			else
			{
				// 去掉'\0'
				this.szName = this.szName.Remove(this.szName.Length - 1,1);
			}

	



			// The three ids are read last, matching the pack order.
			ret = srcBuf.readUInt64(ref this.ullLeaderUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}



			ret = srcBuf.readUInt64(ref this.ullCoLeaderUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}



			ret = srcBuf.readUInt64(ref this.ullMemUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}



			return ret;
		}



		//读取文件，生成数组
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Same validation and wrapping as unpack; usedSize is set whether or not load
			// succeeds.
			if ( buffer == null || buffer.GetLength(0)  == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

			return ret;
		}

		//读取文件，生成数组
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			// load reads a different layout from unpack. Endian conversion is switched off on the
			// read buffer, and that setting stays on srcBuf after return. Strings are read at
			// fixed widths with no length prefix and no terminator check.
			srcBuf.disableEndian();
			
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if ( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION; //设置成最新的版本号
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

	



			// Asks readCString for a fixed 256-byte field for szIcon, and likewise 256 for
			// szSlogan and 64 for szName.
			int szszIconTemp = 256;
			ret = srcBuf.readCString(ref this.szIcon,szszIconTemp);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}




			int szszSloganTemp = 256;
			ret = srcBuf.readCString(ref this.szSlogan,szszSloganTemp);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}




			// bOpen keeps the same position between slogan and name as in the other layout.
			ret = srcBuf.readUInt8(ref this.bOpen);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}




			int szszNameTemp = 64;
			ret = srcBuf.readCString(ref this.szName,szszNameTemp);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}




			// The ids follow the fixed-width name field.
			ret = srcBuf.readUInt64(ref this.ullLeaderUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}




			ret = srcBuf.readUInt64(ref this.ullCoLeaderUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}




			ret = srcBuf.readUInt64(ref this.ullMemUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}




			return ret;
		}

		//利用custom function对element进行打印 可视化buffer
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			// A fresh TdrVisualBuf is used, and its text is assigned to buffer even when visualize
			// returns an error, so partial output is possible.
			TdrVisualBuf tmpVisualBuf = new TdrVisualBuf();
			
			TdrError.ErrorType ret = this.visualize(ref tmpVisualBuf, indent, separator);
			buffer = tmpVisualBuf.getVisualBuf();


			return ret;
		}

		//利用custom function对element进行打印 可视化buffer
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;








				// Each field is printed under its bracketed name. bOpen is shown as two hex digits
				// (1 prints as 0x01) and the ids in decimal.
				ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szIcon]", ref this.szIcon);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}







				ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szSlogan]", ref this.szSlogan);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}






				ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bOpen]", "0x{0:x2}", this.bOpen);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}







				ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", ref this.szName);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}







				ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullLeaderUin]", "{0:d}", this.ullLeaderUin);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}







				ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullCoLeaderUin]", "{0:d}", this.ullCoLeaderUin);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}







				ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullMemUin]", "{0:d}", this.ullMemUin);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}







			return ret;

		}


		/// <summary>
		/// Validates the array, then delegates to the overload below, which always returns
		/// HAVE_NOT_SET_SIZEINFO without writing sizeInfo.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref uint sizeInfo)
		{
			if ( buffer.GetLength(0)  == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);

			return ret;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}


		/// <summary>
		/// Pool lookups use this value to identify the type.
		/// </summary>
		public override int getClassId()
		{
			return CLASS_ID;
		}


		/// <summary>
		/// Restores every field to its constructor value so a reused pooled instance carries
		/// nothing over from its previous use.
		/// </summary>
		protected override void onRelease()
		{
			this.szIcon = System.String.Empty;
			this.szSlogan = System.String.Empty;
			this.bOpen = 0;
			this.szName = System.String.Empty;
			this.ullLeaderUin = 0;
			this.ullCoLeaderUin = 0;
			this.ullMemUin = 0;
		}

		/// <summary>
		/// ModData owns no pooled children, so there is nothing to acquire here.
		/// </summary>
		protected override void onUse()
		{
		}
	}

	

    /// <summary>
    /// The wire order is dwGuildId, iOpCnt, the first iOpCnt OpType entries, then the nested
    /// ModData.
    /// </summary>
    public class CSGuildIconModifyReq : WTdrObject,IPackable,IUnpackable, tsf4g_csharp_interface
    {

		/// <summary>
		/// Same role as in ModData: getClassId returns it, and cutVer is normalized to 1.
		/// </summary>
		public static readonly int CLASS_ID = 694;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public uint dwGuildId;
		/// <summary>
		/// Number of meaningful OpType entries; pack, unpack and visualize require it to be from 0
		/// to 7.
		/// </summary>
		public int iOpCnt;
		/// <summary>
		/// Allocated with capacity 7; only the first iOpCnt entries are serialized by pack and
		/// unpack.
		/// </summary>
		public int[] OpType;
		/// <summary>
		/// Owned by this object: released back to the pool in onRelease and fetched again in onUse.
		/// </summary>
		public ModData stData;

	public static int usereflection = 0;

	public CSGuildIconModifyReq()
	{
		// stData is still null in a fresh object, so a ModData is always taken from TPool here.
		this.OpType = new int[7];
		if (this.stData == null)
		{
			this.stData = TPool.Get<ModData>(ModData.CLASS_ID);
		}
	}

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		//获得pack之后的数组，返回操作码
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			
		if ( buffer == null || buffer.GetLength(0)  == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType ret = pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == ret)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		
		return ret;
		}

		//获得pack之后的数组，返回操作码
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if ( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION; //设置成最新的版本号
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

	



			ret = destBuf.writeUInt32(this.dwGuildId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// The count is written before it is validated, so a failed check below returns an
			// error after these bytes are already in destBuf.
			ret = destBuf.writeInt32(this.iOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

				
			//检查下负数值
			if (0 > this.iOpCnt)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			//检查下数组长度
			if (7 < this.iOpCnt)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			//检查数组
			if (this.OpType.Length < this.iOpCnt)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

			//写入数组
			if (this.iOpCnt > 0)
			{
				// Copies the first iOpCnt ints into a byte array, passes it through
				// covertBytesOrder in 4-byte units, and writes it raw. Example: iOpCnt 3 writes 12
				// bytes. unpack applies the same conversion after reading.
				int tmpOpTypeMemSize = this.iOpCnt*sizeof(int);
				byte[] tmpOpType = new byte[tmpOpTypeMemSize];
				Buffer.BlockCopy(this.OpType, 0, tmpOpType, 0, tmpOpTypeMemSize);
				TdrBufUtil.covertBytesOrder(tmpOpType,4);
				ret = destBuf.writeBytes(ref tmpOpType, tmpOpTypeMemSize);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}



			// The nested ModData is appended with the same cutVer, so its layout follows directly
			// after the array.
			ret = this.stData.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}



			return ret;
		}

		public TdrError.ErrorType unpack(ref byte[] buffer,int size, ref int usedSize, uint cutVer)
		{
			if ( buffer == null || buffer.GetLength(0)  == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

			return ret;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if ( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION; //设置成最新的版本号
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

	



			ret = srcBuf.readUInt32(ref this.dwGuildId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// The count is validated as in pack before any array bytes are read.
			ret = srcBuf.readInt32(ref this.iOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}



			//检查下负数值
			if (0 > this.iOpCnt)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			//检查下数组长度
			if (7 < this.iOpCnt)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			//检查数组
			if (this.OpType.Length < this.iOpCnt)
			{
				// The array is only ever grown. Entries past iOpCnt keep whatever values an
				// earlier unpack or load left there, and onRelease does not clear them.
				this.OpType = new int[this.iOpCnt];
			}

			//读取数组
			if (this.iOpCnt > 0)
			{
				// Example: iOpCnt 2 reads 8 bytes, converts their byte order, then copies them
				// over OpType[0] and OpType[1].
				int tmpOpTypeMemSize = this.iOpCnt*sizeof(int);
				byte[] tmpOpType = new byte[tmpOpTypeMemSize];
				ret = srcBuf.readBytes(ref tmpOpType, tmpOpTypeMemSize);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
				TdrBufUtil.covertBytesOrder(tmpOpType,4);
				Buffer.BlockCopy(tmpOpType, 0, this.OpType, 0, tmpOpTypeMemSize);
			}



			// Fails with the nested error if the ModData bytes are short or invalid. The fields
			// already read stay assigned.
			ret = this.stData.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}



			return ret;
		}



		//读取文件，生成数组
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Same wrapper pattern; usedSize is set whether or not load succeeds.
			if ( buffer == null || buffer.GetLength(0)  == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

			return ret;
		}

		//读取文件，生成数组
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			// In this layout iOpCnt is read but not range-checked, and all seven OpType slots are
			// always read. Example: 4 + 4 + 28 bytes precede the ModData part.
			srcBuf.disableEndian();
			
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if ( 0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION; //设置成最新的版本号
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

	



			ret = srcBuf.readUInt32(ref this.dwGuildId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}



			ret = srcBuf.readInt32(ref this.iOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}





			//检查数组
			if (this.OpType.Length < 7)
			{
				this.OpType = new int[7];
			}

			//读取数组
			for (int i = 0; i < 7;i++)
			{
				ret = srcBuf.readInt32(ref this.OpType[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}





			// ModData.load disables endian conversion again on the same buffer and reads its
			// fixed-width layout.
			ret = this.stData.load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}



			return ret;
		}

		//利用custom function对element进行打印 可视化buffer
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf tmpVisualBuf = new TdrVisualBuf();
			
			TdrError.ErrorType ret = this.visualize(ref tmpVisualBuf, indent, separator);
			buffer = tmpVisualBuf.getVisualBuf();


			return ret;
		}

		//利用custom function对element进行打印 可视化buffer
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;








				// Both scalars are printed in decimal before the array.
				ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwGuildId]", "{0:d}", this.dwGuildId);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}







				ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iOpCnt]", "{0:d}", this.iOpCnt);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}







			//打印数组
			if (0 > this.iOpCnt)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}


			//检查数组个数
			if (7 < this.iOpCnt)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// Prints the array header with the count, then each entry in decimal, then a separator
			// to close the line.
			ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[OpType]", this.iOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}



			for (int i = 0; i < this.iOpCnt;i++)
			{

















				ret = destBuf.sprintf("{0:d}", this.OpType[i]);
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

			// Prints a header for the nested struct. Its fields are indented one level deeper,
			// unless indent is negative, in which case it is passed through unchanged.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stData]",true);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (0 > indent)
			{
				ret = this.stData.visualize(ref destBuf, indent, separator);
			}
			else
			{
				ret = this.stData.visualize(ref destBuf, indent+1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}












			return ret;

		}


		/// <summary>
		/// Behaves like ModData's version: the delegate always returns HAVE_NOT_SET_SIZEINFO and
		/// leaves sizeInfo unset.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref uint sizeInfo)
		{
			if ( buffer.GetLength(0)  == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			
			TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);

			return ret;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}


		public override int getClassId()
		{
			return CLASS_ID;
		}


		/// <summary>
		/// Resets the scalars and returns stData to the pool, leaving the reference null. OpType
		/// keeps its contents, since only entries below iOpCnt are serialized.
		/// </summary>
		protected override void onRelease()
		{
			this.dwGuildId = 0;
			this.iOpCnt = 0;

			if (this.stData != null)
			{
				this.stData.release();
				this.stData = null;
			}
		}
		/// <summary>
		/// Refills stData when onRelease has cleared it, so a reused instance can pack and unpack
		/// its nested struct again.
		/// </summary>
		protected override void onUse()
		{
			if (this.stData == null)
			{
				this.stData = TPool.Get<ModData>(ModData.CLASS_ID);
			}
		}
    }
}
