/*
 * Holds an entry made of an id, a count and up to eight nested ProgressiveVedioRewardItem records,
 * and converts it to and from a byte buffer. pack and unpack write or read iId and iItemCnt, check
 * that the count lies in 0..8, and then handle only the first iItemCnt items, each through the
 * item's own pack or unpack. load instead reads all eight item slots whatever the count says.
 * Empty slots are filled from TPool on demand, so packing or reading can add items to astItems,
 * and onRelease calls release on every item and empties the slots.
 */
namespace Protocol
{
	using System;
	using System.Runtime.CompilerServices;

	public class ProgressiveVedioRewardConf: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
		public ProgressiveVedioRewardConf() {
			// Eight slots match the upper bound on iItemCnt checked in pack, unpack and visualize,
			// and the fixed item count that load reads; the slots start null and are filled
			// lazily.
			astItems = new ProgressiveVedioRewardItem[8];
		}
		public static readonly int CLASS_ID = 183;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public int iId;
		/// <summary>
		/// Number of leading astItems entries that pack, unpack and visualize treat as live; it
		/// must be 0..8 and no larger than astItems.Length.
		/// </summary>
		public int iItemCnt;
		public ProgressiveVedioRewardItem[] astItems;
		public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		///<summary>Pack to buffer</summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if ((buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
	
			if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}

		///<summary>Pack to destbuf</summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
			//when err no surpass tdr err, it means success 
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	
			//Check input parameter
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION; 
			}
			//Check base version
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = destBuf.writeInt32(iId);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			// iItemCnt is written before it is validated, so on the three count errors below
			// destBuf already holds iId and the count.
			ret = destBuf.writeInt32(iItemCnt);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			if (0 > iItemCnt) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (8 < iItemCnt) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// With the constructor's eight-slot array, any count that passed the 0..8 check also
			// passes here. A shorter array assigned to the public field can fail it, for example
			// length 2 with iItemCnt 3.
			if ((astItems.Length < iItemCnt)) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			// Only items 0..iItemCnt-1 are written: a count of 3 writes items 0, 1 and 2 and
			// nothing for slots 3..7. A null slot is first given a pooled item whose contents are
			// then packed, so pack can change astItems.
			for(int i=0; i<this.iItemCnt; ++i) {
				if (this.astItems[i] == null) {
					this.astItems[i] = tsf4g_tdr_csharp.TPool.Get<ProgressiveVedioRewardItem>(ProgressiveVedioRewardItem.CLASS_ID);
				}
				ret = this.astItems[i].pack(ref destBuf, cutVer);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return ret;
				}
			}

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if ((buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
	
		//Unpack from buffer
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
			//when err no surpass tdr err, it means success 
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	
			//Check input parameter
			if(cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION; 
			}
			//Check base version
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
			ret = srcBuf.readInt32(ref this.iId);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = srcBuf.readInt32(ref this.iItemCnt);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			// The count read from the buffer is checked before any item is read, so a value such
			// as 9 or -1 stops unpacking with iId and iItemCnt already overwritten.
			if (0 > this.iItemCnt) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (8 < this.iItemCnt) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// If the array is shorter than the count, it is replaced by one of exactly iItemCnt
			// slots, each filled from the pool. For example, length 2 and count 5 gives a new
			// five-slot array, and the old array's items are not carried over.
			if (this.astItems.Length < this.iItemCnt) {
				this.astItems = new ProgressiveVedioRewardItem[this.iItemCnt];
				for (int i_astItems=0; i_astItems<iItemCnt; ++i_astItems) {
					if (this.astItems[i_astItems] == null) {
						this.astItems[i_astItems] = tsf4g_tdr_csharp.TPool.Get<ProgressiveVedioRewardItem>(ProgressiveVedioRewardItem.CLASS_ID);
					}
				}
			}
			// Reads items 0..iItemCnt-1 in the same order pack wrote them; slots beyond the count
			// keep whatever they held before.
			for (int i=0; i<this.iItemCnt; ++i) {
				if (this.astItems[i] == null) {
					this.astItems[i] = tsf4g_tdr_csharp.TPool.Get<ProgressiveVedioRewardItem>(ProgressiveVedioRewardItem.CLASS_ID);
				}
				ret = this.astItems[i].unpack(ref srcBuf, cutVer);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return ret;
				}
			}
			return ret;
		}

		/// <summary>Load from Specified buffer without pool </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			
			if ((buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		///<summary>Load from Specified buffer without pool </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
			
			// disableEndian is the one step here that unpack lacks.
			srcBuf.disableEndian();

			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	
			//Check input parameter
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION; 
			}
			//Check base version
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32(ref this.iId);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			// Unlike unpack, load does not range-check iItemCnt; the value read is stored as is
			// and does not control how many items follow.
			ret = srcBuf.readInt32(ref this.iItemCnt);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			// load treats astItems as a fixed block of eight, so a shorter array is replaced by a
			// new eight-slot array filled from the pool.
			if (this.astItems.Length < 8) {
				this.astItems = new ProgressiveVedioRewardItem[8];
				for (int i_astItems=0; i_astItems<8; ++i_astItems) {
					if (this.astItems[i_astItems] == null) {
						this.astItems[i_astItems] = tsf4g_tdr_csharp.TPool.Get<ProgressiveVedioRewardItem>(ProgressiveVedioRewardItem.CLASS_ID);
					}
				}
			}
			// Always loads eight items regardless of iItemCnt. A count of 3 still reads eight item
			// records, so a buffer written by pack with fewer items is laid out differently from
			// what load expects.
			for(int i=0; i<8; ++i) {
				if (this.astItems[i] == null) {
					this.astItems[i] = tsf4g_tdr_csharp.TPool.Get<ProgressiveVedioRewardItem>(ProgressiveVedioRewardItem.CLASS_ID);
				}
				ret = this.astItems[i].load(ref srcBuf, cutVer);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return ret;
				}
			}

			return ret;
		}

		//Print to a string
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref String buffer, int indent, char separator) {

			tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref visualBuf, indent, separator);
			buffer = visualBuf.getVisualBuf();
			return ret;
		}

		//Print to a buffer
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
			//when err no surpass tdr err, it means success 
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", this.iId);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iItemCnt]", "{0:d}", this.iItemCnt);

			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			// The same 0..8 range check runs after the count is printed, so an out-of-range count
			// still appears in the output before the error is returned.
			if (0 > this.iItemCnt) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (8 < this.iItemCnt) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i=0; i<this.iItemCnt; ++i) {
				// Null slots within the count are skipped rather than printed.
				if (this.astItems[i] == null) {
					continue;
				}
				// Prints an "[astItems]" header with index i before the nested item's own fields.
				ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astItems]", i, true);
			
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return ret;
				}
				// A negative indent is passed to the nested item unchanged; otherwise the item is
				// printed one level deeper, so indent 2 becomes 3.
				if(indent < 0) {
					ret = this.astItems[i].visualize(ref destBuf, indent, separator);
				} else {
					ret = this.astItems[i].visualize(ref destBuf, indent+1, separator);
				}
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return ret;
				}
			}

			return ret;
		}

		//Get SizeInfo
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if ((buffer.GetLength(0) == 0 || size > buffer.GetLength(0))) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}


		public override int getClassId() {
			return ProgressiveVedioRewardConf.CLASS_ID;
		}

		protected override void onRelease() {
			this.iId = 0;
			this.iItemCnt = 0;
			//释放各结构的原有空间，防止内存泄漏
			if (this.astItems != null) {
				// Walks the full array length, not just the first iItemCnt entries, so items added
				// by load or by filling null slots are released too; the array itself is kept with
				// its length.
				for (int i_astItems=0; i_astItems<astItems.Length; ++i_astItems) {
					if (this.astItems[i_astItems] != null) {
						this.astItems[i_astItems].release();
						this.astItems[i_astItems] = null;
					}
				}
			}
		}

		protected override void onUse() {

		}
		public static int usereflection = 0;
	}// end of class ProgressiveVedioRewardConf
}// end of namespace Protocol
