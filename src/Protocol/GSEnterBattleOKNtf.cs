/*
 * Carries a notification that holds one 32-bit integer, iDummy, and moves it between that field
 * and TDR byte buffers. Each byte-array entry point (pack, unpack, load, getSizeInfo) checks the
 * array and size, gets a pooled read or write buffer for it from TPool, and hands that buffer to
 * its overload. The overload clamps cutVer and then writes or reads iDummy. visualize renders the
 * field as text, and onRelease zeroes it when the object goes back to its pool.
 */
namespace Protocol
{
	using tsf4g_tdr_csharp;

	// CLASS:	GSEnterBattleOKNtf
	// BASE: 	1
	// CURR: 	1
	// Desc: 	 进入单挑成功通知
	public class GSEnterBattleOKNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		// 目前没有字段
		public int iDummy;

		// 构造函数
		public GSEnterBattleOKNtf()
		{
		}

		/// <summary>
		/// getClassId returns this value to identify the message type; the new modifier hides a
		/// same-named inherited static, so each message class reports its own id.
		/// </summary>
		public new static readonly int CLASS_ID = 684;
		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType	Ret = TdrError.ErrorType.TDR_NO_ERROR;
			return Ret;
		}

		/// <summary>
		/// Rejects a null or empty array and a size larger than the array. buffer and usedSize are
		/// overwritten only when packing succeeds, so on error the caller keeps the values it
		/// passed in.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size,ref int usedSize,
			uint cutVer)
		{
			// 检查参数，所打包进入的buffer不能为空.
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			//接口打包.
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			//成功,获取写缓冲区可用指针,计算已使用区大小.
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
			// A cutVer of 0, or any value above CURRVERSION, is taken as CURRVERSION. With both
			// versions at 1, inputs 0, 1 and 9 all pack as version 1.
			if ((CURRVERSION < cutVer) || (0 == cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//打包iDummy
			iRet = destBuf.writeInt32(iDummy);
			// The wire form is this single Int32; unpack and load read back the same four bytes in
			// the same position.
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			//完成.
			return iRet;
		}

		//解包
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize,
			uint cutVer)
		{
			// 检查参数，进行解包的buffer不能为空.
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			//外部接口解包.
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			// usedSize is set whether or not unpack succeeded, unlike pack, which leaves its
			// outputs alone on error.
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			//计算已使用大小.
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		//解包
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((CURRVERSION < cutVer) || (0 == cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//解包iDummy
			iRet = srcBuf.readInt32(ref iDummy);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			//完成.
			return iRet;
		}

		// 快速载入数据
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize,
			uint cutVer)
		{
			// 检查参数
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = load(ref srcBuf, cutVer );
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		// 快速载入数据
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// load turns endian handling off on the read buffer before reading anything. After
			// that it uses the same version clamp and the same field as unpack.
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((CURRVERSION < cutVer) || (0 == cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readInt32(ref iDummy);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			return iRet;
		}

		// 打印内部数据
		// 参数说明：
		// 输出参数：
		//    buffer The first address of the memory buffer which save the visual information.
		// 输入参数：
		//    indent Visual effect parameter, the indent in spaces before the line of the metalib. 
		//    0 means no indent and line feed; -1 means one line output.
		//    seperator the seperator of two metalib, usually, semicolon.

		public TdrError.ErrorType visualize(ref string buffer, int indent , char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			// The output string is assigned from destBuf even when printing returned an error.
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// 打印变量iDummy
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", iDummy);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		//返回变参指示的变长数组的编码长度
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			// 检查参数
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			// 声明并初始化返回变量
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}

		//返回变参指示的变长数组的编码长度
		public TdrError.ErrorType getSizeInfo( TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// Does not read srcBuf and leaves sizeInfo unchanged, so every call returns
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}
		//释放数据
		protected override void onRelease()
		{
			// Resets the field, so an instance handed out again by the pool starts from zero.
			iDummy = 0;
			}

		protected override void onUse()
		{
		}
		public static int usereflection = 0;

	}
}
