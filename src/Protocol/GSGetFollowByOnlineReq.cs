/*
 * Holds one request of six scalar fields and converts it between those fields and a TDR byte
 * stream. The byte-array overloads of pack, unpack and load check the buffer, take a pooled
 * TdrWriteBuf or TdrReadBuf over it, and pass it to the buffer-level overload. That overload
 * handles the fields in one fixed order: llTime, iCount, chOnlyFo, chWatch, ullUin, chOnline. load
 * reads the same order after calling disableEndian on the reader. visualize renders the fields as
 * text, and onRelease zeroes them for reuse.
 */
namespace Protocol
{
	using tsf4g_tdr_csharp;

	public class GSGetFollowByOnlineReq : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		//构造
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
			return ret;
		}
	   

		//打包
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Rejects a null or empty array and any size larger than the array; size is then
			// passed on as the limit for the pooled writer.
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	  
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

			// buffer and usedSize change only when the whole write succeeds; on any error they
			// keep the caller's values.
			tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);

			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				// Returns the writer's start array and the byte count written; for these fields
				// that is 8+4+1+1+8+1 = 23.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return ret;
		}


		//打包
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) 
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	 
			//版本为0或者版本号大于实际版本号时，设定其版本号为实际版本号。
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				//版本号比基准版本号小，暂不支持比基准版本号还小的版本进行打包。
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//成员 llTime 的处理

			ret = destBuf.writeInt64(llTime);
			// Each write is checked at once, and the first error ends the pack; the fields before
			// it are already in destBuf.
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			//成员 iCount 的处理

			ret = destBuf.writeInt32(iCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			//成员 chOnlyFo 的处理

			ret = destBuf.writeInt8(chOnlyFo);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			//成员 chWatch 的处理

			ret = destBuf.writeInt8(chWatch);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			//成员 ullUin 的处理

			ret = destBuf.writeUInt64(ullUin);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			//成员 chOnline 的处理

			ret = destBuf.writeInt8(chOnline);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}



			// Reaching here means all six fields were written and ret is TDR_NO_ERROR.
			return ret;
		}

		//解包

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	  
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			// usedSize is set even when unpack fails, so it then counts only the bytes read before
			// the failing field.
			tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) 
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	 
			//版本为0或者版本号大于实际版本号时，设定其版本号为实际版本号。
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				//版本号比基准版本号小，暂不支持比基准版本号还小的版本进行打包。
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//成员 llTime 的处理

			ret = srcBuf.readInt64(ref llTime);
			// Fields are read into this object in the same order pack writes them. After a failed
			// read, earlier fields hold new values and later ones keep their old ones.
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			//成员 iCount 的处理

			ret = srcBuf.readInt32(ref iCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			//成员 chOnlyFo 的处理

			ret = srcBuf.readInt8(ref chOnlyFo);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			//成员 chWatch 的处理

			ret = srcBuf.readInt8(ref chWatch);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			//成员 ullUin 的处理

			ret = srcBuf.readUInt64(ref ullUin);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			//成员 chOnline 的处理

			ret = srcBuf.readInt8(ref chOnline);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}



			return ret;
		}


		//载入

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	  
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			// Goes through load(ref TdrReadBuf), which reads the same layout as unpack but calls
			// disableEndian on the reader first.
			tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
	  

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) 
		{

			//将网络序转换成主机序。
			srcBuf.disableEndian();

			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	 
			//版本为0或者版本号大于实际版本号时，设定其版本号为实际版本号。
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				//版本号比基准版本号小，暂不支持比基准版本号还小的版本进行打包。
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//成员 llTime 的处理

			ret = srcBuf.readInt64(ref llTime);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			//成员 iCount 的处理

			ret = srcBuf.readInt32(ref iCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			//成员 chOnlyFo 的处理

			ret = srcBuf.readInt8(ref chOnlyFo);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			//成员 chWatch 的处理

			ret = srcBuf.readInt8(ref chWatch);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			//成员 ullUin 的处理

			ret = srcBuf.readUInt64(ref ullUin);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			//成员 chOnline 的处理

			ret = srcBuf.readInt8(ref chOnline);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}



			return ret;
		}
	  
	  

		//可视化函数，用于调试输出
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) 
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return ret;     
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) 
		{    
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			
			// Integer fields print in decimal with {0:d}. The sbyte flags print as two hex digits,
			// so chOnline = 1 shows as 0x01 and chWatch = -1 shows as 0xff.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llTime]", "{0:d}",llTime);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}",iCount);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chOnlyFo]", "0x{0:x2}",chOnlyFo);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chWatch]", "0x{0:x2}",chWatch);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}",ullUin);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chOnline]", "0x{0:x2}",chOnline);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			return ret;
		}


		//获得信息
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			// The buffer is checked and wrapped only to reach the overload below. That overload
			// always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
			tsf4g_tdr_csharp.TdrError.ErrorType ret  = getSizeInfo(srcBuf, ref sizeInfo);

			return ret;
		}

		//获得信息
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			//该结构体不包含任务FIX和VERSION_INDICATOR元素.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		/// <summary>
		/// Reports CLASS_ID, 400 for this type; the response class in this document uses 399.
		/// </summary>
		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Zeroes all six fields, so an instance that is released and used again starts with
		/// llTime, ullUin and every flag at 0.
		/// </summary>
		protected override void onRelease()
		{
			
			llTime = 0;
			iCount = 0;
			chOnlyFo = 0;
			chWatch = 0;
			ullUin = 0;
			chOnline = 0;
		}

		/// <summary>
		/// Nothing is reset on use; clearing happens only in onRelease.
		/// </summary>
		protected override void onUse()
		{
		}

		//属性
		public static readonly int CLASS_ID = 400;
		/// <summary>
		/// These two constants bound the cutVer accepted by pack, unpack and load; both are 1, so
		/// only version 1 is produced or read.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		#region 元素

			/// <summary>
			/// Fields in wire order. chOnlyFo, chWatch and chOnline are signed single bytes and
			/// travel as one byte each.
			/// </summary>
			public long llTime;
			public int iCount;
			public sbyte chOnlyFo;
			public sbyte chWatch;
			public ulong ullUin;
			public sbyte chOnline;

		#endregion

		public static int usereflection = 0;

	}

}
