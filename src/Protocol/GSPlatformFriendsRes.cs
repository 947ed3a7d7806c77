/*
 * Carries a counted list of up to 500 FollowElement entries, sent as iCount followed by that many
 * elements, to and from TDR buffers. The byte-array entry points validate their input, take a
 * pooled buffer from TPool and delegate to buffer overloads. Those overloads write or read iCount,
 * bound it to 0..500, then call each element's own pack, unpack or load with the same cutVer.
 * Element slots are filled from TPool wherever a null is met. onRelease returns every slot to the
 * pool and nulls it, so the array is reused but its elements are not. load differs from unpack by
 * reading all 500 slots rather than iCount of them.
 */
namespace Protocol
{
	using tsf4g_tdr_csharp;

	// CLASS:	GSPlatformFriendsRes
	// BASE: 	1
	// CURR: 	55
	// Desc: 	平台好友消息
	public class GSPlatformFriendsRes : WTdrObject, IPackable, IUnpackable
	{
		// 总共的数目
		public int iCount;
		// 好友列表
		public FollowElement[] astElement;

		// 构造函数
		// 初始化数组对象.
		public GSPlatformFriendsRes()
		{
			// The array slots start null; pack, unpack, load and construct fill them from TPool on demand.
			astElement = new FollowElement[500];
		}

		/// <summary>
		/// getClassId returns this id for the whole list message.
		/// </summary>
		public new static readonly int CLASS_ID = 683;
		public new static readonly uint BASEVERSION = 1;
		/// <summary>
		/// Unlike the single-version messages, the top version is 55, so a cutVer from 1 to 55
		/// passes through unchanged to each FollowElement.
		/// </summary>
		public new static readonly uint CURRVERSION = 55;

		/// <summary>
		/// Sets iCount to 0 and constructs all 500 slots, taking any null slot from TPool. It
		/// returns at the first slot whose construct fails, leaving later slots untouched.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType	Ret = TdrError.ErrorType.TDR_NO_ERROR;
			iCount = 0;
			for (int i = 0; i < 500; i++)
			{
				if (null == astElement[i])
				{
					astElement[i] = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
				}
				Ret = astElement[i].construct();
				if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return Ret;
				}
			}
			return Ret;
		}

		/// <summary>
		/// On failure, including a rejected iCount, buffer and usedSize stay as the caller passed
		/// them.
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
			// A cutVer of 0, or anything above 55, becomes 55. For example, cutVer 10 stays 10 and
			// is handed to every element's pack.
			if ((CURRVERSION < cutVer) || (0 == cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//打包iCount
			iRet = destBuf.writeInt32(iCount);
			// iCount is written before it is range-checked. A negative or too-large count
			// therefore returns an error after its four bytes are already in destBuf.
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			// 需要检查引用变量不能为负数
			if (0 > iCount) return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			// 检查最大数目是否超过上限
			if (500 < iCount) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			// 检查分配的数组大小是否足够
			if (astElement.Length < iCount) return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;

			//打包astElement
			for (int i = 0; i < iCount; i++)
			{
				// A null slot within the first iCount is filled from TPool before packing. For
				// example, iCount 3 with slot 1 null packs whatever that pooled FollowElement
				// holds in position 1.
				if (null == astElement[i])
				{
					astElement[i] = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
				}
				iRet = astElement[i].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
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

			//解包iCount
			iRet = srcBuf.readInt32(ref iCount);
			// The count is read first and checked before any element is touched. A count of -1
			// returns TDR_ERR_MINUS_REFER_VALUE and 501 returns TDR_ERR_REFER_SURPASS_COUNT, each
			// with iCount already overwritten.
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			// 需要检查引用变量不能为负数
			if (0 > iCount) return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			// 检查最大数目是否超过上限
			if (500 < iCount) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			// 检查分配的数组大小是否足够
			if (astElement.Length < iCount)
			{
				// Reached only when astElement is shorter than the count read. The array is
				// replaced by a new one of exactly iCount slots, each taken from TPool.
				astElement = new FollowElement[iCount];
				for (int i = 0; i < iCount; i++)
				{
					if (null == astElement[i])
					{
						astElement[i] = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
					}
				}
			}

			//解包astElement
			for (int i = 0; i < iCount; i++)
			{
				if (null == astElement[i])
				{
					astElement[i] = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
				}
				// Each element consumes its own bytes from srcBuf in index order. On an element
				// error the loop stops: elements before it are already decoded, and those after it
				// keep their earlier contents.
				iRet = astElement[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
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
			// Endian handling is turned off on srcBuf. iCount is read here but never
			// range-checked.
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

			iRet = srcBuf.readInt32(ref iCount);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			// Makes sure at least 500 slots exist, because the loop below reads exactly 500
			// elements.
			if (astElement.Length < 500)
			{
				astElement = new FollowElement[500];
				for (int i = 0; i < 500; i++)
				{
					if (null == astElement[i])
					{
						astElement[i] = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
					}
				}
			}
			// Loads all 500 slots whatever iCount says, so the input must hold 500 elements even
			// when iCount is 2.
			for (int i = 0; i < 500; i++)
			{
				if (null == astElement[i])
				{
					astElement[i] = TPool.Get<FollowElement>(FollowElement.CLASS_ID);
				}
				iRet = astElement[i].load(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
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
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// 打印变量iCount
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
			// An out-of-range iCount stops printing after the count line, with the same errors
			// that pack returns.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// 需要检查引用变量不能为负数
			if (0 > iCount) return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			// 检查最大数目是否超过上限
			if (500 < iCount) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

			// 打印结构体数组astElement
			for (int i = 0; i < iCount; ++i)
			{
				// Null slots inside the first iCount are skipped rather than filled, so visualize
				// never takes objects from TPool.
				if (null == astElement[i])
				{
					continue;
				}
				iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astElement]", i, true);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				// A negative indent, meaning one-line output, is passed down unchanged. Otherwise
				// each element prints one level deeper; for example, indent 2 becomes 3.
				if (0 > indent)
				{
					iRet = astElement[i].visualize(ref destBuf, indent, separator);
				}
				else
				{
					iRet = astElement[i].visualize(ref destBuf, indent + 1, separator);
				}
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return iRet;
				}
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
			// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO on every call; srcBuf is not read and sizeInfo
			// is left unchanged.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CLASS_ID;
		}
		//释放数据
		protected override void onRelease()
		{
			// Walks the whole array rather than only the first iCount entries. Each non-null slot
			// is released and set to null, so later calls refill slots from TPool, while the array
			// object itself is kept.
			iCount = 0;
			if( null != astElement )
			{
				for (int i = 0; i < astElement.Length; i++)
				{
					if (null != astElement[i])
					{
						astElement[i].release();
						astElement[i] = null;
					}
				}
			}
		}

		protected override void onUse()
		{
		}
		public static int usereflection = 0;

	}
}
