/*
 * Carries ullUin, an unsigned 64-bit value, and bResponseFlag, one byte, and converts them to and
 * from a byte stream with the TDR buffer types. pack writes ullUin and then the flag, and unpack
 * reads them back in that order; load does the same after calling disableEndian on the read
 * buffer. The byte-array overloads check the array, take a buffer object from TPool and delegate
 * to the buffer-object overloads, and visualize prints both fields as decimal text.
 */
using Protocol;
using tsf4g_tdr_csharp;

namespace Protocol
{
/// <summary>
/// A packed object is nine bytes, eight for ullUin and one for bResponseFlag, with no length
/// prefix.
/// </summary>
public class GSGetBattleInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public ulong ullUin;
	public byte bResponseFlag;
	public static int usereflection;

	public static readonly int CLASS_ID = 378;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	// 定义构造函数
	public GSGetBattleInfo()
	{
		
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
		// Rejects a null or empty array and a size beyond its length; past that, buffer and
		// usedSize change only if pack succeeds.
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
		// cutVer 0, or anything above 1, becomes 1, the only version this type has; the
		// BASEVERSION check then rejects anything below.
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
			// ullUin goes first as eight bytes; if this write fails, the flag is not written.
			_ret = destBuf.writeUInt64(this.ullUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}

		}

		if (TdrError.ErrorType.TDR_NO_ERROR == _ret)
		{
			// The flag is written as a single byte, and neither pack nor unpack range-checks its
			// value.
			_ret = destBuf.writeUInt8(this.bResponseFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}

		}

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
		// usedSize is assigned even when unpack fails; a five-byte input, for instance, fails
		// inside the eight-byte ullUin read.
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
			// Reads in the order pack wrote; if ullUin cannot be read, bResponseFlag keeps its
			// previous value.
			_ret = srcBuf.readUInt64(ref this.ullUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}

		}

		if (TdrError.ErrorType.TDR_NO_ERROR == _ret)
		{
			_ret = srcBuf.readUInt8(ref this.bResponseFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}

		}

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
		// load matches unpack except for this disableEndian call on the caller's buffer, which is
		// not undone before returning.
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
			_ret = srcBuf.readUInt64(ref this.ullUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}

		}

		if (TdrError.ErrorType.TDR_NO_ERROR == _ret)
		{
			_ret = srcBuf.readUInt8(ref this.bResponseFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return (_ret);
			}

		}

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
		// ullUin prints with "{0:d}", giving its full unsigned decimal value.
		_ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", this.ullUin);
		if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return (_ret);
		}

		_ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bResponseFlag]", "{0:d}", this.bResponseFlag);
		if (TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return (_ret);
		}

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
		// Delegates to the overload below, which reads nothing from the buffer.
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
		// No size field here, so it returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo
		// unchanged.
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
		// Zeroes both fields when the object is released, so none of its last values carry over.
		this.ullUin = 0L;
		this.bResponseFlag = 0;
	}

	protected override void onUse()
	{
	}
}
}
