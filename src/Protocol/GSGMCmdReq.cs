/*
 * Holds one command request, made of an integer command code, up to ten CmdArg entries and a
 * command name, and converts it between objects and byte buffers. pack and unpack share one wire
 * order: command code, argument count, exactly that many arguments, then a 4-byte length followed
 * by the zero-terminated name. load instead reads a fixed form, with all ten arguments and a
 * 64-wide name, and switches the buffer's endian handling off first. Each byte[] overload takes a
 * pooled buffer wrapper and hands off to the wrapper overload that does the work. Argument objects
 * come from TPool whenever a slot is null, and onRelease calls release on them and empties the
 * slots.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;


namespace Protocol
{
		//用于发送命令和参数GM工具
		public class GSGMCmdReq:WTdrObject,  tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
		/// <summary>
		/// Class id returned by getClassId; element types are fetched from TPool by their own
		/// CLASS_ID in the same way.
		/// </summary>
		public static readonly int CLASS_ID = 376;
		/// <summary>
		/// Every entry point clamps a cutVer of 0 or above CURRVERSION down to CURRVERSION and
		/// rejects values below BASEVERSION; with both at 1, any cutVer passed in resolves to 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1U;
		public static readonly uint CURRVERSION = 1U;


		//field: 0
		public int iCmd;
		//field: 1
		public int iArgCount;
		//field: 2
		public CmdArg[] astCmdArg;
		//field: 3
		//占长一般指针复杂数据类型（含string）
		public static readonly uint LENGTH_szCmdName = 64;

		/// <summary>
		/// Command name; pack passes 64 as the limit to writeCString, and unpack accepts at most
		/// LENGTH_szCmdName bytes including the terminating zero.
		/// </summary>
		public string szCmdName;
		
		public static int usereflection = 0;

		/// <summary>
		/// Sizes the argument array at the ten-entry maximum but leaves every slot null; slots are
		/// filled from TPool only when pack, unpack or load first reaches them.
		/// </summary>
		public GSGMCmdReq()
		{
			
			this.astCmdArg = new CmdArg[10];
			for(int i_astCmdArg=0;i_astCmdArg<10;++i_astCmdArg)
			{
				
			}
			
			this.szCmdName = string.Empty;
		}
		//create a new object and init it.
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			// Leaves every field as it is and always reports TDR_NO_ERROR.
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}
		

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer,  int size,
								    ref int  usedSize, uint cutVer)
		{
			// Rejects a null or empty array, and a size larger than the array, before any pooled
			// wrapper is taken.
			if ((null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)))
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			// Wraps the first size bytes of buffer in a pooled write buffer; the encoding itself
			// happens in the wrapper overload below.
			tsf4g_tdr_csharp.TdrWriteBuf theDestBuf = TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType theRet = pack(ref theDestBuf, cutVer);
			
			// buffer and usedSize are updated only on success; on any error the wrapper leaves the
			// caller's values as they were.
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == theRet)
			{
				buffer = theDestBuf.getBeginPtr();
				// usedSize becomes the number of bytes the encoding took.
				usedSize = theDestBuf.getUsedSize();
			}
			return theRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
				//verify version compataibility
			if (0 == cutVer || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			// After clamping, a version still under BASEVERSION fails before anything is written;
			// the resolved cutVer is what every CmdArg.pack call receives.
			if (BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			
			
			ret = destBuf.writeInt32(this.iCmd);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			
			// The count is written before it is range-checked, so on the errors below it is
			// already in destBuf.
			ret = destBuf.writeInt32(this.iArgCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			// iArgCount must lie in 0..10 and may not exceed the array's length; a count of 0
			// writes no arguments.
			if (0 > this.iArgCount)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (10 < this.iArgCount)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			if (0 < this.iArgCount)
				if (this.astCmdArg.Length < this.iArgCount)
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			
			// Writes exactly iArgCount arguments in slot order, e.g. a count of 3 writes slots 0,
			// 1 and 2; a null slot first gets a pooled CmdArg, so it is encoded as whatever that
			// fresh object holds.
			for (int i_astCmdArg=0; i_astCmdArg < this.iArgCount; ++i_astCmdArg)
			{
				if (null == astCmdArg[i_astCmdArg])
					astCmdArg[i_astCmdArg] = TPool.Get<CmdArg>(CmdArg.CLASS_ID);
				ret = astCmdArg[i_astCmdArg].pack(ref destBuf, cutVer);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
					return ret;
			}
			
			// reserve room for the string length
			int theSizePos = destBuf.getUsedSize();
			ret = destBuf.reserve(4);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			// theUsedSize marks where the name's bytes begin, right after the 4 reserved bytes at
			// theSizePos.
			int theUsedSize = destBuf.getUsedSize();

			//占长一般指针复杂数据类型（含string）

			ret = destBuf.writeCString(ref szCmdName, 64);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			// Appends a zero byte after the name so the stored length includes the terminator that
			// unpack checks for and strips.
			ret = destBuf.writeUInt8(0);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			// The length covers the name bytes plus the trailing zero; e.g. if writeCString emits
			// 4 bytes, the prefix becomes 5.
			int theUsedLen = destBuf.getUsedSize() - theUsedSize;
			// Patches the reserved 4 bytes at theSizePos with that length, since it was only known
			// after the name was written.
			ret = destBuf.writeUInt32((uint)theUsedLen, theSizePos);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)))
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			
			tsf4g_tdr_csharp.TdrReadBuf theSrcBuf = TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType theRet = unpack(ref theSrcBuf, cutVer);
			// usedSize is set even on failure, reporting how far reading got before the error.
			usedSize = theSrcBuf.getUsedSize();

			return theRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			//verify version compataibility
			if (0 == cutVer || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			
			
			ret = srcBuf.readInt32(ref this.iCmd);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			
			// As in pack, the count is range-checked only after it is stored in the field, so a
			// rejected value remains in iArgCount.
			ret = srcBuf.readInt32(ref this.iArgCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			if (0 > this.iArgCount)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (10 < this.iArgCount)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			// If the current array is too short for the count, it is replaced by one of exactly
			// iArgCount pooled elements; e.g. a 4-slot array with a count of 6 becomes a new
			// 6-slot array.
			if (0 < this.iArgCount)
				if (this.astCmdArg.Length < this.iArgCount)
				{
					astCmdArg = new CmdArg[this.iArgCount];
					for (int i_astCmdArg = 0; i_astCmdArg < this.iArgCount; ++i_astCmdArg)
					{
						if (null == astCmdArg[i_astCmdArg])
							astCmdArg[i_astCmdArg] = TPool.Get<CmdArg>(CmdArg.CLASS_ID);
					}
				}
			
			// Each argument is decoded in place into its slot; slots beyond iArgCount keep their
			// previous contents.
			for (int i_astCmdArg=0; i_astCmdArg < this.iArgCount; ++i_astCmdArg)
			{
				if (null == astCmdArg[i_astCmdArg])
					astCmdArg[i_astCmdArg] = TPool.Get<CmdArg>(CmdArg.CLASS_ID);
				ret = astCmdArg[i_astCmdArg].unpack(ref srcBuf, cutVer);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
					return ret;
			}
			
			
			//read string length from buffer
			uint nStrLen = 0;
			// Reads the length that pack stored ahead of the name.
			ret = srcBuf.readUInt32(ref nStrLen);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			// The length must fit in the bytes left, be at most LENGTH_szCmdName (64) and be at
			// least 1, so there is room for the terminating zero.
			if ((int)nStrLen > srcBuf.getLeftSize())
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			if ((int)nStrLen > LENGTH_szCmdName)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			if (1U > nStrLen)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			
			// Reads nStrLen characters, including the terminator that pack appended.
			ret = srcBuf.readCString(ref this.szCmdName, (int)nStrLen);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			// The last character must be the zero that pack wrote, and it is removed here;
			// otherwise the length and content disagree and TDR_ERR_STR_LEN_CONFLICT is returned.
			if (0 == this.szCmdName[this.szCmdName.Length - 1])
				this.szCmdName = this.szCmdName.Remove(this.szCmdName.Length - 1);
			else
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)))
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			
			tsf4g_tdr_csharp.TdrReadBuf theSrcBuf = TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType theRet = load(ref theSrcBuf, cutVer);
			usedSize = theSrcBuf.getUsedSize();

			return theRet;
		}
		
		/// <summary>
		/// Reads a layout different from unpack: there are no length prefixes, all ten argument
		/// slots are read, and the name has a fixed width of 64, whatever iArgCount holds.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Turns endian conversion off on the shared read buffer before any read; the setting
			// stays on srcBuf after this method returns.
			srcBuf.disableEndian();

			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			//verify version compataibility
			if (0 == cutVer || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			
			
			ret = srcBuf.readInt32(ref this.iCmd);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			
			// iArgCount is stored without a range check, because load does not use it to decide
			// how much to read.
			ret = srcBuf.readInt32(ref this.iArgCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			
			// At least ten slots must exist. The read loop fills any null slot with a pooled
			// element.
			if (this.astCmdArg.Length < 10)
			{
				astCmdArg = new CmdArg[10];
				for (int i_astCmdArg = 0; i_astCmdArg < 10; ++i_astCmdArg)
				{
					if (null == astCmdArg[i_astCmdArg])
						astCmdArg[i_astCmdArg] = TPool.Get<CmdArg>(CmdArg.CLASS_ID);
				}
			}
			for (int i_astCmdArg=0; i_astCmdArg < 10; ++i_astCmdArg)
			{
				if (null == astCmdArg[i_astCmdArg])
					astCmdArg[i_astCmdArg] = TPool.Get<CmdArg>(CmdArg.CLASS_ID);
				// Each of the ten CmdArg.load calls is given the same resolved cutVer, and the
				// first failure stops the read.
				ret = astCmdArg[i_astCmdArg].load(ref srcBuf, cutVer);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
					return ret;
			}
			//占长一般指针复杂数据类型（含string）
			
			// 占长一般指针复杂数据类型（含string）
			int nLoadCountFor_szCmdName = 64;
			
			// Reads the name with the fixed width of 64; unlike unpack, there is no terminator
			// check or trimming here.
			ret = srcBuf.readCString(ref this.szCmdName, nLoadCountFor_szCmdName);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			// Renders into a fresh TdrVisualBuf and returns its text through buffer, even when an
			// error ends the output early.
			tsf4g_tdr_csharp.TdrVisualBuf theDestBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType theRet = visualize(ref theDestBuf, indent, separator);
			buffer = theDestBuf.getVisualBuf();
			return theRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			
			//print variable title and variable when it is basic data type other than array
			
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCmd]", "{0:d}", this.iCmd);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			//print variable title and variable when it is basic data type other than array
			
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iArgCount]", "{0:d}", this.iArgCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			
			// The count is checked only after both scalars are printed, so an out-of-range count
			// leaves those two lines and no arguments.
			if (0 > this.iArgCount)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (10 < this.iArgCount)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			//占长一般指针复杂数据类型（含string）
			for (int i_astCmdArg=0; i_astCmdArg < this.iArgCount; ++i_astCmdArg)
			{
				// Null slots are skipped, so the printed indices can have gaps.
				if (null == astCmdArg[i_astCmdArg])
					continue;
				ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astCmdArg]", i_astCmdArg, true);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
					return ret;
				// A negative indent is passed through unchanged; otherwise each argument nests one
				// level deeper than its index line.
				if (0 > indent)
				{
					ret = astCmdArg[i_astCmdArg].visualize(ref destBuf, indent, separator);
				}
				else
				{
					ret = astCmdArg[i_astCmdArg].visualize(ref destBuf, indent + 1, separator);
				}
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
					return ret;
			}
			//占长一般指针复杂数据类型（含string）
			
			ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szCmdName]", ref this.szCmdName);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			return ret;
		}
		
		/// <summary>
		/// Checks the array and size, wraps it, and returns whatever the overload below reports.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if ((0 == buffer.GetLength(0)  || size > buffer.GetLength(0)))
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			
			tsf4g_tdr_csharp.TdrReadBuf theBuf = TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType theRet = getSizeInfo(theBuf, ref sizeInfo);

			return theRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo untouched.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Resets the object for reuse: scalars go to 0 and the name to empty, and each non-null
		/// argument has release called and its slot set to null, while the array keeps its length.
		/// </summary>
		protected override void onRelease()
		{
			
			this.iCmd = 0;
			
			
			this.iArgCount = 0;
			
			if (this.astCmdArg != null) {
				for(int i_astCmdArg = 0; i_astCmdArg < this.astCmdArg.Length; ++i_astCmdArg)
				{
					if (null != this.astCmdArg[i_astCmdArg])
					{
						this.astCmdArg[i_astCmdArg].release();
						this.astCmdArg[i_astCmdArg] = null;
					}
				}
			}
			
			this.szCmdName = string.Empty;
		}

		protected override void onUse()
		{
			
		}
	}

}
