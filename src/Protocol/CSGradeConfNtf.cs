/*
 * Turns a notification into the TDR binary stream and back, and prints it as text. The wire order
 * is a flag byte, a 32-bit count, the GradeConfEntry records, and a trailing byte. pack and unpack
 * handle only the first iCount records, after checking that iCount lies in 0..32. load reads all
 * 32 records whatever the count says, and does not range-check the count. Whenever a needed slot
 * is null, an entry is taken from TPool by GradeConfEntry.CLASS_ID, and each entry's own pack,
 * unpack, load or visualize handles its bytes or text. onRelease calls release on every non-null
 * entry and then nulls its slot.
 */
#pragma warning disable 1591

namespace Protocol {
    
    
    /// <summary>
    ///CSGradeConfNtf 的TDR元数据类，对应结构定义文件中的结构体
    /// </summary>
    public class CSGradeConfNtf : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
        /// <summary>
        /// Returned by getClassId as this type's pool key.
        /// </summary>
        public static readonly int CLASS_ID = 668;
        /// <summary>
        ///bReset的元数据，类型为byte
        /// </summary>
        public byte bReset;
        /// <summary>
        ///iCount的元数据，类型为int
        /// </summary>
        public int iCount;
        /// <summary>
        ///astArray的元数据，类型为GradeConfEntry
        /// </summary>
        public GradeConfEntry[] astArray;
        /// <summary>
        ///bMore的元数据，类型为byte
        /// </summary>
        public byte bMore;
        public static int usereflection;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public CSGradeConfNtf() {
            // All 32 slots start as null. Entries are taken from the pool only when pack, unpack,
            // load or visualize needs them.
            astArray = new GradeConfEntry[32];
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
            // Rejects a null array, an empty array, or a size larger than the array, before a
            // pooled buffer is taken. In these cases buffer and usedSize are left untouched.
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0))))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            // buffer and usedSize are updated only on success.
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
            // cutVer 0, or any value above CURRVERSION, becomes CURRVERSION (1). This cutVer is
            // then passed to every entry.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The field order written here (bReset, iCount, entries, bMore) is the order unpack,
            // load and visualize read or print in.
            ret = destBuf.writeUInt8(this.bReset);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = destBuf.writeInt32(this.iCount);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // The count is checked only after it has been written. An out-of-range iCount such as
            // -1 or 33 returns an error with the flag and count already in destBuf.
            if ((0 > this.iCount)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((32 < this.iCount)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Stops with VAR_ARRAY_CONFLICT when the array has been replaced by a shorter one. For
            // example, if astArray.Length is 10 and iCount is 12, this fails instead of indexing
            // past the end.
            if ((this.astArray.Length < this.iCount)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            for (int i = 0; (i < this.iCount); ++i) {
                // A null slot inside the counted range is filled from the pool and packed in
                // whatever state the pool gives it.
                if ((this.astArray[i] == null)) {
                    this.astArray[i] = tsf4g_tdr_csharp.TPool.Get<GradeConfEntry>(GradeConfEntry.CLASS_ID);
                }
                ret = this.astArray[i].pack(ref destBuf, cutVer);
                if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return ret;
                }
            }
            ret = destBuf.writeUInt8(this.bMore);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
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
            // Same array validation as pack. usedSize is assigned whether or not unpack succeeds.
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0))))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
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
            ret = srcBuf.readUInt8(ref this.bReset);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iCount);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // Rejects a negative count or one above 32 before any entry is read. iCount has
            // already been overwritten with the bad value by then.
            if ((0 > this.iCount)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((32 < this.iCount)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The array is only ever grown here, to exactly iCount slots, all filled from the
            // pool. For example, if the length is 8 and iCount is 20, a new 20-slot array replaces
            // it. If the array is already 32 long it is kept, and slots at and beyond iCount keep
            // their earlier contents.
            if ((this.astArray.Length < this.iCount)) {
                this.astArray = new GradeConfEntry[this.iCount];
				for (int j = 0; (j < this.iCount); ++j) {
					if ((this.astArray[j] == null))
					{
						this.astArray[j] = tsf4g_tdr_csharp.TPool.Get<GradeConfEntry>(GradeConfEntry.CLASS_ID);
					}
				}
			}
            // Entries are decoded in order. The first failing entry ends the call, and the entries
            // before it are already overwritten.
            for (int i = 0; (i < this.iCount); ++i) {
                if ((this.astArray[i] == null)) {
                    this.astArray[i] = tsf4g_tdr_csharp.TPool.Get<GradeConfEntry>(GradeConfEntry.CLASS_ID);
                }
                ret = this.astArray[i].unpack(ref srcBuf, cutVer);
                if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return ret;
                }
            }
            // bMore is read only after all counted entries have been consumed, so its position
            // depends on iCount and on each entry's encoded size.
            ret = srcBuf.readUInt8(ref this.bMore);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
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
            // Endian conversion is turned off on the read buffer before any field is read.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt8(ref this.bReset);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // iCount is read but not range-checked here. It does not limit how many entries the
            // loop below reads.
            ret = srcBuf.readInt32(ref this.iCount);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // This guarantees a 32-long array. Null slots in an existing array are filled from the
            // pool as they are loaded.
            if ((this.astArray.Length < 32)) {
                this.astArray = new GradeConfEntry[32];
				for (int i = 0; (i < 32); ++i) {
					if ((this.astArray[i] == null))
					{
						this.astArray[i] = tsf4g_tdr_csharp.TPool.Get<GradeConfEntry>(GradeConfEntry.CLASS_ID);
					}
				}
			}
            // Always reads 32 entries. With iCount 3, entries 3 through 31 are still read from the
            // stream through GradeConfEntry.load.
            for (int i = 0; (i < 32); ++i) {
                if ((this.astArray[i] == null)) {
                    this.astArray[i] = tsf4g_tdr_csharp.TPool.Get<GradeConfEntry>(GradeConfEntry.CLASS_ID);
                }
                ret = this.astArray[i].load(ref srcBuf, cutVer);
                if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return ret;
                }
            }
            // The trailing byte comes after all 32 entries.
            ret = srcBuf.readUInt8(ref this.bMore);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }
        
        /// <summary>
        ///可视化打印输出
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
            // A new TdrVisualBuf is used for each call, and its text is returned even when
            // printing stops with an error.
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
            // Byte fields print as two-digit hex, such as 0x01. The count prints in decimal.
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bReset]", "0x{0:x2}", this.bReset);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // The range checks run after the count has been printed, so output for a bad count
            // still contains the [iCount] line.
            if ((0 > this.iCount)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((32 < this.iCount)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; (i < this.iCount); ++i) {
                // Null slots are skipped without printing an index header, so gaps in the printed
                // indices show which entries were missing.
                if ((this.astArray[i] == null)) {
                    continue;
                }
                ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astArray]", i, true);
                if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return ret;
                }
                // A negative indent is passed through unchanged. Otherwise each entry is printed
                // one level deeper than this object.
                if ((0 > indent)) {
                    ret = this.astArray[i].visualize(ref destBuf, indent, separator);
                }
                else {
                    ret = this.astArray[i].visualize(ref destBuf, (indent + 1), separator);
                }
                if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                    return ret;
                }
            }
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bMore]", "0x{0:x2}", this.bMore);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }
        
        /// <summary>
        ///获取整个对象的sizeinfo信息
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
            // Validates and wraps the array, but the inner overload always returns
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never assigned.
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
		/// Clears the scalar fields, then releases and nulls each entry. The array itself keeps its
		/// length, so later pack, unpack or load calls refill the slots from the pool.
		/// </summary>
		protected override void onRelease()
		{
			bReset = 0;
			iCount = 0;
			if (astArray != null)
			{
				for (int i = 0; (i < astArray.Length); ++i)
				{
					if (astArray[i] != null)
					{
						astArray[i].release();
						astArray[i] = null;
					}
				}
			}
			bMore = 0;
		}

		protected override void onUse()
		{
		}
	}
}
#pragma warning restore 1591
