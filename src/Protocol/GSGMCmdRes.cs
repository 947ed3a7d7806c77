/*
 * Carries a result code and up to 32 help strings and converts them to and from a byte stream with
 * the TDR buffer types. pack and unpack share one layout: iResult, iHelpCount, then iHelpCount
 * strings, each preceded by a four-byte length that counts the string bytes plus a trailing zero
 * byte. load uses a different, fixed layout: after the two integers it reads all 32 slots with a
 * count of 256 each and ignores iHelpCount. visualize prints the two integers and the first
 * iHelpCount strings, and the byte-array overloads check the array and delegate to the
 * buffer-object overloads.
 */
using Protocol;
using tsf4g_tdr_csharp;

namespace Protocol
{
public class GSGMCmdRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public int iResult;
	public int iHelpCount;
	public string[] aszHelp;
	public static int usereflection;

	public static readonly int CLASS_ID = 377;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// Limit on a help entry's byte length: pack passes it to writeCString, unpack rejects a length
	/// prefix above it, and load reads every slot with the same width written as the literal 256.
	/// </summary>
	public static readonly uint LENGTH_aszHelp = 256;
	// 定义构造函数
	public GSGMCmdRes()
	{
		// All 32 slots start as empty strings, so every index up to the count limit of 32 holds a
		// string from the start.
		this.aszHelp = new string[32];
		for (int helpIndex = 0; helpIndex < 32; ++helpIndex)
		{
			this.aszHelp[helpIndex] = string.Empty;
		}

	}

	/// <summary>
	/// construct函数
	/// </summary>
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// 将对象内容序列化到缓冲区中
	/// </summary>
	/// <param name="buffer">[in，out] 目标缓冲区首指针。函数执行成功后指针内容将依次写入到该缓冲区。</param>
	/// <param name="size">[in] 目标缓冲区可用空间量，单位： 字节数。</param>
	/// <param name="usedSize">[out] 返回序列化过程中使用的目标缓冲区空间量，单位： 字节数。</param>
	/// <param name="cutVer">[in] 主机版本截断号，如果取用0则表示主机版本号与元数据定义中最新版本保持一致。</param>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		// Same array checks as the other pack wrappers; buffer and usedSize change only when the
		// whole pack succeeds.
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return (TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER);
		}
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

		TdrError.ErrorType _ret = pack(ref destBuf, cutVer);

		if (TdrError.ErrorType.TDR_NO_ERROR == _ret)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return (_ret);
	}

	/// <summary>
	/// 将对象内容序列化到缓冲区对象的end开始的空间中。如果空间满，返回失败
	/// </summary>
	/// <param name="destBuf">[in，out] 目标缓冲区对象。</param>
	/// <param name="cutVer">[in] 主机版本截断号，如果取用0则表示主机版本号与元数据定义中最新版本保持一致。</param>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (TdrError.ErrorType.TDR_NO_ERROR == _ret)
		{
			if (BASEVERSION > cutVer)
			{
				_ret = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		}

		if (TdrError.ErrorType.TDR_NO_ERROR == _ret)
		{
			_ret = destBuf.writeInt32(this.iResult);
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}

		}

		if (TdrError.ErrorType.TDR_NO_ERROR == _ret)
		{
			_ret = destBuf.writeInt32(this.iHelpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}

		}

		// The count is checked only after it has been written, so on these errors destBuf already
		// holds the two integers. Valid counts run from 0 to 32, and the array must hold at least
		// that many entries.
		if (0 > this.iHelpCount)
		{
			return (TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE);
		}
		if (32 < this.iHelpCount)
		{
			return (TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT);
		}

		if (this.aszHelp.Length < this.iHelpCount)
		{
			return (TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT);
		}

		for (int i = 0; i < this.iHelpCount; ++i)
		{

			// Each string is framed by a four-byte length: its offset is noted, four bytes are
			// reserved, and they are filled in once the string's length is known.
			int iBegin_sizeinfo = destBuf.getUsedSize();
			_ret = destBuf.reserve(4);    // reserve for sizeinfo 
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}

			int iBegin_lenInfo = destBuf.getUsedSize();
			// Writes the string within LENGTH_aszHelp; the explicit zero byte after it is part of
			// the counted length, which is what unpack checks for and strips.
			_ret = destBuf.writeCString(ref this.aszHelp[i], (int)LENGTH_aszHelp);    // [aszHelp,256]
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}
			_ret = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}
			// iLenInfo counts from just after the reserved prefix, so it covers the string bytes
			// and the zero byte but not the prefix; if writeCString emits two bytes for "ab", the
			// prefix stores 3.
			int iLenInfo = destBuf.getUsedSize() - iBegin_lenInfo;
			// Writes into the reserved slot at iBegin_sizeinfo rather than at the current end.
			_ret = destBuf.writeUInt32((uint)iLenInfo, iBegin_sizeinfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}
		}    // for iter

		return (_ret);
	}


	/// <summary>
	/// 从缓冲区反序列化出对象
	/// </summary>
	/// <param name="buffer">[in] 源缓冲区首指针。</param>
	/// <param name="size">[in] 源缓冲区数据量，单位： 字节数。</param>
	/// <param name="usedSize">[out] 返回反序列化过程中读取的源缓冲区数据量，单位： 字节数。</param>
	/// <param name="cutVer">[in] 主机版本截断号，如果取用0则表示主机版本号与元数据定义中最新版本保持一致。</param>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return (TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER);
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType _ret = unpack(ref srcBuf, cutVer);
		// usedSize is set even on failure, so it shows how far decoding got.
		usedSize = srcBuf.getUsedSize();

		return (_ret);
	}

	/// <summary>
	/// 从缓冲区对象的start start位置开始读取对象，如果空间内容不足，操作失败
	/// </summary>
	/// <param name="srcBuf">[in，out] 源缓冲区对象。</param>
	/// <param name="cutVer">[in] 主机版本截断号，如果取用0则表示主机版本号与元数据定义中最新版本保持一致。</param>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{

		TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (TdrError.ErrorType.TDR_NO_ERROR == _ret)
		{
			if (BASEVERSION > cutVer)
			{
				_ret = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		}

		if (TdrError.ErrorType.TDR_NO_ERROR == _ret)
		{
			_ret = srcBuf.readInt32(ref this.iResult);
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}

		}

		if (TdrError.ErrorType.TDR_NO_ERROR == _ret)
		{
			_ret = srcBuf.readInt32(ref this.iHelpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}

		}

		// Same range as pack: a negative count or one above 32 stops decoding before any string is
		// read.
		if (0 > this.iHelpCount)
		{
			return (TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE);
		}
		if (32 < this.iHelpCount)
		{
			return (TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT);
		}

		// The array only grows: a count larger than its length replaces it with one sized to the
		// count, while a smaller count leaves it as is, so slots past iHelpCount keep older
		// strings.
		if (this.aszHelp.Length < this.iHelpCount)
		{
			this.aszHelp = new string[this.iHelpCount];
			for (int helpIndex = 0; helpIndex < this.iHelpCount; ++helpIndex)
			{
				this.aszHelp[helpIndex] = string.Empty;
			}

		}

		for (int i = 0; i < this.iHelpCount; ++i)
		{
			uint stSizeInfo_aszHelp = 0;
			_ret = srcBuf.readUInt32(ref stSizeInfo_aszHelp);
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}

			// The prefix must fit in the bytes left, be at most 256 and be at least 1, since every
			// encoded string carries at least its zero byte; an empty string therefore arrives as
			// length 1.
			if ((int)stSizeInfo_aszHelp > srcBuf.getLeftSize())
			{
				return (TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ);
			}
			if ((int)stSizeInfo_aszHelp > LENGTH_aszHelp)
			{
				return (TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG);
			}
			if (1 > stSizeInfo_aszHelp)
			{
				return (TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL);
			}
			_ret = srcBuf.readCString(ref this.aszHelp[i], (int)stSizeInfo_aszHelp);
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}
			// The last character read must be the zero byte pack appended, and it is then removed;
			// a prefix of 3 covering "ab" plus zero yields "ab".
			if (0 != this.aszHelp[i][this.aszHelp[i].Length - 1])
			{
				return (TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
			}
			this.aszHelp[i] = this.aszHelp[i].Remove(this.aszHelp[i].Length - 1, 1);

		}    // for iter

		return (_ret);
	}


	/// <summary>
	/// 从缓冲区装载对象
	/// </summary>
	/// <param name="buffer">[in,out] 缓冲区地址.  </param>
	/// <param name="size">缓冲区大小</param>
	/// <param name="usedSize">已使用缓冲区大小</param>
	/// <param name="cutVer">解包时使用的cut版本，0表示使用元数据定义的最新版本</param>
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return (TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER);
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType _ret = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();

		return (_ret);
	}

	/// <summary>
	/// 从ReadBuf中装载对象
	/// </summary>
	/// <param name="srcBuf">[in,out] ReadBuf对象.  </param>
	/// <param name="cutVer">解包时使用的cut版本，0表示使用元数据定义的最新版本</param>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Same disableEndian call on the caller's buffer as in the other classes' load.
		srcBuf.disableEndian();
		TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (TdrError.ErrorType.TDR_NO_ERROR == _ret)
		{
			if (BASEVERSION > cutVer)
			{
				_ret = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		}

		if (TdrError.ErrorType.TDR_NO_ERROR == _ret)
		{
			_ret = srcBuf.readInt32(ref this.iResult);
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}

		}

		if (TdrError.ErrorType.TDR_NO_ERROR == _ret)
		{
			_ret = srcBuf.readInt32(ref this.iHelpCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}

		}

		// load always fills 32 slots, so the array is grown to 32 when shorter; the iHelpCount
		// just read does not limit how many strings are read.
		if (this.aszHelp.Length < 32)
		{
			this.aszHelp = new string[32];
			for (int helpIndex = 0; helpIndex < 32; ++helpIndex)
			{
				this.aszHelp[helpIndex] = string.Empty;
			}

		}

		for (int i = 0; i < 32; ++i)
		{
			// Each slot is read with a fixed count of 256, with no length prefix and no
			// trailing-zero check, unlike unpack.
			int iCount_aszHelp = 256;
			_ret = srcBuf.readCString(ref this.aszHelp[i], iCount_aszHelp);
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}

		}    // for iter

		return (_ret);
	}


	/// <summary>
	/// 打印结构到缓冲
	/// </summary>
	/// <param name="buffer">[in,out] 缓冲区地址.  </param>
	/// <param name="indent">缩进量</param>
	/// <param name="separator">缩进时的分隔符，为'\t'或者非空白字符.  </param>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType _ret = visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();

		return (_ret);
	}

	/// <summary>
	/// 打印结构到缓冲对象
	/// </summary>
	/// <param name="destBuf">[in,out] 目标缓冲对象.  </param>
	/// <param name="indent">缩进量</param>
	/// <param name="separator">缩进时的分隔符，为'\t'或者非空白字符.  </param>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
		_ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iResult]", "{0:d}", this.iResult);
		if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return (_ret);
		}

		_ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHelpCount]", "{0:d}", this.iHelpCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return (_ret);
		}

		// visualize applies the same 0 to 32 range; an out-of-range count stops output after the
		// two integers are printed.
		if (0 > this.iHelpCount)
		{
			return (TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE);
		}
		if (32 < this.iHelpCount)
		{
			return (TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT);
		}

		for (int i = 0; i < this.iHelpCount; ++i)
		{
			// Prints each entry with its index, for the first iHelpCount slots only.
			_ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[aszHelp]", i, ref this.aszHelp[i]);
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}

		}    // for iter

		return (_ret);
	}


	/// <summary>
	/// get size info
	/// </summary>
	/// <param name="buffer">[in,out] 缓冲区地址.  </param>
	/// <param name="size">缓冲区大小</param>
	/// <param name="sizeInfo">SizeInfo 的大小</param>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return (TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER);
		}
		// The result comes from the overload below, which reads nothing from this buffer.
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType _ret = getSizeInfo(srcBuf, ref sizeInfo);

		return (_ret);
	}

	/// <summary>
	/// get size info
	/// </summary>
	/// <param name="srcBuf">[in,out] 目标对象.  </param>
	/// <param name="sizeInfo">SizeInfo的大小</param>
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// No size field here, so it returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo as
		// passed in.
		return (TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO);
	}
	/// <summary>
	/// 获取类id
	/// </summary>
	public override int getClassId()
	{
		return (CLASS_ID);
	}

	/// <summary>
	/// 重置字段
	/// </summary>
	protected override void onRelease()
	{
		// Only the two integers are reset; the strings stay in aszHelp, but with iHelpCount at
		// zero pack and visualize emit none of them.
		this.iResult = 0;
		this.iHelpCount = 0;
	}

	protected override void onUse()
	{
	}
}
}
