/*
 * Carries two 32-bit scores, iCurScore and iMaxCurScore, between the object's fields and TDR byte
 * buffers. The byte-array methods validate the array and size, wrap it in a pooled TdrReadBuf or
 * TdrWriteBuf from TPool, and delegate to buffer overloads. Those overloads clamp cutVer and then
 * process the fields in one fixed order: iCurScore first, then iMaxCurScore. pack, unpack and load
 * must all keep that order, or the two values swap on the receiving side. visualize prints both
 * fields, and onRelease zeroes them for pool reuse.
 */
namespace Protocol
{
	using tsf4g_tdr_csharp;

	// CLASS:	GSHiScoreReq
	// BASE: 	1
	// CURR: 	1
	// Desc: 	单挑杯最高积分
	public class GSHiScoreReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		// 趣钢币
		public int iCurScore;
		// 最高的趣钢币积分
		public int iMaxCurScore;

		// 构造函数
		public GSHiScoreReq()
		{
		}

		/// <summary>
		/// getClassId returns this value to identify the message type.
		/// </summary>
		public new static readonly int CLASS_ID = 685;
		public new static readonly uint BASEVERSION = 1;
		public new static readonly uint CURRVERSION = 1;

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType	Ret = TdrError.ErrorType.TDR_NO_ERROR;
			return Ret;
		}

		/// <summary>
		/// size must not exceed the array length, but only the array length is tested for zero, so
		/// a size of 0 with a non-empty array passes. On success, buffer becomes
		/// destBuf.getBeginPtr() and usedSize becomes its used size. On failure, both are left as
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
			// A cutVer of 0, or anything above 1, becomes 1; for example, cutVer 3 packs as
			// version 1. No field here is gated by version, so every accepted cutVer writes both
			// scores.
			if ((CURRVERSION < cutVer) || (0 == cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//打包iCurScore
			iRet = destBuf.writeInt32(iCurScore);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;}

			//打包iMaxCurScore
			iRet = destBuf.writeInt32(iMaxCurScore);
			// Written second. A packed message is two Int32 values, 8 bytes in all, with iCurScore
			// first.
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
			// usedSize is updated even if unpack fails partway. For example, if iCurScore was read
			// but iMaxCurScore was not, iCurScore already holds the new value when the error
			// returns.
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

			//解包iCurScore
			iRet = srcBuf.readInt32(ref iCurScore);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			//解包iMaxCurScore
			iRet = srcBuf.readInt32(ref iMaxCurScore);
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
			// Endian handling is switched off on srcBuf before the version clamp. The field order
			// matches unpack: iCurScore, then iMaxCurScore.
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

			iRet = srcBuf.readInt32(ref iCurScore);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;}


			iRet = srcBuf.readInt32(ref iMaxCurScore);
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
			// destBuf is created fresh for each call, so the returned string holds only this
			// object's fields.
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// 打印变量iCurScore
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCurScore]", "{0:d}", iCurScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// 打印变量iMaxCurScore
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxCurScore]", "{0:d}", iMaxCurScore);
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
			// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO on every call without reading srcBuf; sizeInfo
			// keeps whatever value the caller passed.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}
		//释放数据
		protected override void onRelease()
		{
			// Both scores go back to 0 when the instance is released to the pool.
			iCurScore = 0;
			iMaxCurScore = 0;
			}

		protected override void onUse()
		{
		}
		public static int usereflection = 0;

	}
}
