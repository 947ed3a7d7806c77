/*
 * Turns a notification holding a count and up to 16 ActivityCanRewardInfo records into the TDR
 * binary stream and back, and prints it as text. Each record's bytes come from that record's own
 * pack, unpack, load or visualize. pack and unpack cover the first iCount records after checking
 * that iCount lies in 0..16. load reads all 16 records through ActivityCanRewardInfo.load, which
 * has no string length prefix, so load expects a different layout from the one pack writes. Null
 * slots are filled from TPool by ActivityCanRewardInfo.CLASS_ID, and onRelease calls release on
 * each record and nulls its slot.
 */
#pragma warning disable 1591

namespace Protocol {
    
    
    /// <summary>
    ///GSActivityCanRewardNtf 的TDR元数据类，对应结构定义文件中的结构体
    /// </summary>
    public class GSActivityCanRewardNtf : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
        /// <summary>
        /// Returned by getClassId as this type's pool key.
        /// </summary>
        public static readonly int CLASS_ID = 667;
        /// <summary>
        ///iCount的元数据，类型为int
        /// </summary>
        public int iCount;
        /// <summary>
        ///astInfos的元数据，类型为ActivityCanRewardInfo
        /// </summary>
        public ActivityCanRewardInfo[] astInfos;
        public static int usereflection;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public GSActivityCanRewardNtf() {
            // The 16 slots start null. Records are taken from the pool only when a method needs
            // one.
            astInfos = new ActivityCanRewardInfo[16];
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }
        
        /// <summary>
        ///打包成二进制码流<para />
        ///buffer: 打包后的二进制码流<para />
        ///size: buffer的大小<para />
        ///usedSize: 打包后的二进制码流大小<para />
        ///cut_ver: 版本裁剪的参数,如果为空使用最新版本号打包
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            // Rejects a null array, an empty array, or a size larger than the array, without
            // taking a pooled buffer.
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0))))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            // buffer and usedSize change only on success.
            if ((ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }
        
        /// <summary>
        ///打包成二进制码流<para />
        ///destBuf: 打包后的二进制码流<para />
        ///cut_ver: 版本裁剪的参数,如果为空使用最新版本号打包
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Any cutVer ends up as 1 here, since 0 and values above CURRVERSION are clamped. That
            // value is passed to each record.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The count is written before the range checks, so a count of 17 returns
            // REFER_SURPASS_COUNT with those four bytes already in destBuf.
            ret = destBuf.writeInt32(this.iCount);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            if ((0 > this.iCount)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((16 < this.iCount)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // If astInfos was replaced by a shorter array, this returns VAR_ARRAY_CONFLICT instead
            // of indexing past its end.
            if ((this.astInfos.Length < this.iCount)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            for (int i = 0; (i < this.iCount); ++i) {
                // A null slot inside the counted range is filled from the pool and packed in its
                // pooled state.
                if ((this.astInfos[i] == null)) {
                    this.astInfos[i] = tsf4g_tdr_csharp.TPool.Get<ActivityCanRewardInfo>(ActivityCanRewardInfo.CLASS_ID);
                }
                ret = this.astInfos[i].pack(ref destBuf, cutVer);
                if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return ret;
                }
            }
            return ret;
        }
        
        /// <summary>
        ///对二进制码流进行解包<para />
        ///buffer: 需要解包的二进制码流<para />
        ///size: buffer的大小<para />
        ///usedSize: 解包后的二进制码流大小<para />
        ///cut_ver: 版本裁剪的参数,如果为空使用最新版本号解包
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0))))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // usedSize is set even when unpack fails, and reports how far reading got.
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        
        /// <summary>
        ///对二进制码流进行解包<para />
        ///srcBuf: 需要解包的二进制码流<para />
        ///cut_ver: 版本裁剪的参数,如果为空使用最新版本号解包
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt32(ref this.iCount);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // Rejects a negative count or one above 16 before any record is read. iCount already
            // holds the bad value by then.
            if ((0 > this.iCount)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((16 < this.iCount)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The array is only grown, to exactly iCount slots, all filled from the pool. A
            // 16-slot array is kept, and slots past iCount keep their old contents.
            if ((this.astInfos.Length < this.iCount)) {
                this.astInfos = new ActivityCanRewardInfo[this.iCount];
				for (int j = 0; (j < this.iCount); ++j) {
					if ((this.astInfos[j] == null))
					{
						this.astInfos[j] = tsf4g_tdr_csharp.TPool.Get<ActivityCanRewardInfo>(ActivityCanRewardInfo.CLASS_ID);
					}
				}
			}
            for (int i = 0; (i < this.iCount); ++i) {
                if ((this.astInfos[i] == null)) {
                    this.astInfos[i] = tsf4g_tdr_csharp.TPool.Get<ActivityCanRewardInfo>(ActivityCanRewardInfo.CLASS_ID);
                }
                // Each record checks its own string length prefix. The first failing record ends
                // the call, and the earlier records are already overwritten.
                ret = this.astInfos[i].unpack(ref srcBuf, cutVer);
                if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return ret;
                }
            }
            return ret;
        }
        
        /// <summary>
        ///对二进制码流进行最大版本解包<para />
        ///buffer: 需要解包的二进制码流<para />
        ///size: buffer的大小<para />
        ///usedSize: 解包后的二进制码流大小
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0))))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        
        /// <summary>
        ///对二进制码流进行最大版本解包<para />
        ///srcBuf: 需要解包的二进制码流
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            // Endian conversion is turned off before reading. Each record's load does the same on
            // this buffer.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // iCount is read but not checked, and it plays no part in how many records follow.
            ret = srcBuf.readInt32(ref this.iCount);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // This ensures 16 slots. Null slots in an array that is already 16 long are filled
            // in the read loop below.
            if ((this.astInfos.Length < 16)) {
                this.astInfos = new ActivityCanRewardInfo[16];
				for (int i = 0; (i < 16); ++i) {
					if ((this.astInfos[i] == null))
					{
						this.astInfos[i] = tsf4g_tdr_csharp.TPool.Get<ActivityCanRewardInfo>(ActivityCanRewardInfo.CLASS_ID);
					}
				}
			}
            // All 16 records are read, whatever the value of iCount.
            for (int i = 0; (i < 16); ++i) {
                if ((this.astInfos[i] == null)) {
                    this.astInfos[i] = tsf4g_tdr_csharp.TPool.Get<ActivityCanRewardInfo>(ActivityCanRewardInfo.CLASS_ID);
                }
                ret = this.astInfos[i].load(ref srcBuf, cutVer);
                if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return ret;
                }
            }
            return ret;
        }
        
        /// <summary>
        ///可视化打印输出
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
            // A new TdrVisualBuf is used for each call, and its text is returned even when
            // printing fails.
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }
        
        /// <summary>
        ///可视化打印输出
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // The range checks come after the count has been printed, so a bad count still appears
            // in the output before the error.
            if ((0 > this.iCount)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((16 < this.iCount)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; (i < this.iCount); ++i) {
                // Null slots are skipped, so no [astInfos] index line is printed for them.
                if ((this.astInfos[i] == null)) {
                    continue;
                }
                ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astInfos]", i, true);
                if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return ret;
                }
                // A negative indent is passed through unchanged. Otherwise each record is printed
                // one level deeper than this object.
                if ((0 > indent)) {
                    ret = this.astInfos[i].visualize(ref destBuf, indent, separator);
                }
                else {
                    ret = this.astInfos[i].visualize(ref destBuf, (indent + 1), separator);
                }
                if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return ret;
                }
            }
            return ret;
        }
        
        /// <summary>
        ///获取整个对象的sizeinfo信息
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
            // Validates and wraps the array, but the inner overload always returns
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO without assigning sizeInfo.
            if (((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0)))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }
        
        /// <summary>
        ///获取整个对象的sizeinfo信息
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        /// <summary>
        ///获取类的ID
        /// </summary>
        public override int getClassId() {
            return CLASS_ID;
        }

		/// <summary>
		/// Resets the count, then releases and nulls each record while keeping the array and its
		/// length, so later calls refill the slots from the pool.
		/// </summary>
		protected override void onRelease()
		{
			iCount = 0;
			if (astInfos != null)
			{
				for (int i = 0; (i < astInfos.Length); ++i)
				{
					if (astInfos[i] != null)
					{
						astInfos[i].release();
						astInfos[i] = null;
					}
				}
			}
		}

		protected override void onUse()
		{
		}
	}
}
#pragma warning restore 1591
