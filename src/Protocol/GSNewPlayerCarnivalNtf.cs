/*
 * Encodes and decodes a message with the same fields and wire layouts as GSActivityInfoNtf, under
 * its own class id. The fields are up to 32 pooled GSActivityInfo entries, up to 32 int ids and an
 * int flag. pack and unpack write and read only as many entries and ids as the two counts say.
 * load always reads 32 of each after the counts, with byte-order handling turned off on the read
 * buffer. visualize prints the same fields as text, and onRelease hands entries back to the pool
 * so the instance can be filled again.
 */
namespace Protocol {
	using System;
	using tsf4g_tdr_csharp;
	
	public class GSNewPlayerCarnivalNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface   {
		public GSNewPlayerCarnivalNtf() {
			// Slots start null; construct, pack, unpack and load take missing ones from the
			// pool.
			astInfos = new GSActivityInfo[32];
			DelIds = new int[32];
		}
		public static readonly int CLASS_ID = 654;
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// Upper bound for cutVer: any request of 0 or above 55 is treated as 55 in pack, unpack
		/// and load.
		/// </summary>
		public static readonly uint CURRVERSION = 55;
		/// <summary>
		/// Returns on the first entry whose construct fails; iDelCount and iIsFull are reset only
		/// after all 32 succeed, and DelIds is left untouched.
		/// </summary>
		public TdrError.ErrorType construct() {
			TdrError.ErrorType errCode = TdrError.ErrorType.TDR_NO_ERROR;
			iCount = 0;
			for (int i0 = 0; i0 < 32; ++ i0) {
				// Covers all 32 slots, not just iCount; missing entries are taken from the pool.
				if (null == astInfos[i0]) astInfos[i0] =  TPool.Get<GSActivityInfo>(GSActivityInfo.CLASS_ID);
				errCode = astInfos[i0].construct();
				if (errCode!= TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			}
			iDelCount = 0;
			iIsFull = 0;
			return errCode;
		}

		/// <summary>
		/// Packs into the caller's array through a pooled write buffer bounded by size. On failure
		/// buffer and usedSize are left unchanged.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (null== buffer || 0 == buffer.GetLength(0) || size> buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrWriteBuf srcBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType errCode = this.pack(ref srcBuf, cutVer);
			if (errCode == TdrError.ErrorType.TDR_NO_ERROR) {
				buffer = srcBuf.getBeginPtr();
				usedSize = srcBuf.getUsedSize();
			}
			return errCode;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType errCode = TdrError.ErrorType.TDR_NO_ERROR;
			// Example: cutVer 12 is kept and forwarded to each entry, while 0 or 99 becomes 55.
			if (cutVer == 0 || CURRVERSION < cutVer) cutVer = CURRVERSION;
			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The count is emitted before its 0..32 check, so a bad count fails with four bytes
			// already written.
			errCode = destBuf.writeInt32(iCount);
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			if (0 > iCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (32 < iCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			if (astInfos.Length < iCount)
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			// Entries past iCount are not written. A null slot below iCount is taken from the pool
			// and packed as pooled.
			for ( int i0 = 0; (i0 < iCount); ++ i0 ) {
				if (null == astInfos[i0]) astInfos[i0] =  TPool.Get<GSActivityInfo>(GSActivityInfo.CLASS_ID);
				errCode = astInfos[i0].pack(ref destBuf, cutVer);
				if (errCode != TdrError.ErrorType.TDR_NO_ERROR)
					return errCode;
			}
			errCode = destBuf.writeInt32(iDelCount);
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			if (0 > iDelCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (32 < iDelCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			if (DelIds.Length < iDelCount)
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			// A zero id count writes no id bytes. With iDelCount 5, 20 bytes are copied, reordered
			// in 4-byte units, and written as one block.
			if (iDelCount > 0) {
				int iSizeOfType0 = iDelCount * sizeof( Int32 );
				byte[] aucTmpDelIds = new byte[iSizeOfType0]; 
				System.Buffer.BlockCopy(DelIds, 0, aucTmpDelIds, 0, iSizeOfType0);
				TdrBufUtil.covertBytesOrder(aucTmpDelIds, 4);
				errCode = destBuf.writeBytes(ref aucTmpDelIds, iSizeOfType0);
				if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			}
			errCode = destBuf.writeInt32(iIsFull);
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			return errCode;
		}

		/// <summary>
		/// usedSize is set from the read buffer even when unpack returns an error.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType errCode = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return errCode;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType errCode = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) cutVer = CURRVERSION;
			if ( BASEVERSION > cutVer ) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			errCode = srcBuf.readInt32(ref iCount);
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			if (0 > iCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (32 < iCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			// Reallocates only when the array is shorter than iCount, and then to exactly iCount
			// slots. Entries beyond iCount are otherwise left as they were.
			if (astInfos.Length < iCount) { 
				astInfos = new GSActivityInfo[iCount];
				for (int i=0; i<iCount; ++i) {
					if (null == astInfos[i]) astInfos[i] =  TPool.Get<GSActivityInfo>(GSActivityInfo.CLASS_ID);
				} 
			}
			// Each entry is decoded into its existing object; an entry error returns before the id
			// count is read.
			for ( int i0 = 0; (i0 < iCount); ++ i0 ) {
				if (null == astInfos[i0]) astInfos[i0] =  TPool.Get<GSActivityInfo>(GSActivityInfo.CLASS_ID);
				errCode = astInfos[i0].unpack(ref srcBuf, cutVer);
				if (errCode != TdrError.ErrorType.TDR_NO_ERROR)
					return errCode;
			}
			errCode = srcBuf.readInt32(ref iDelCount);
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			if (0 > iDelCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (32 < iDelCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			// Grows DelIds to exactly iDelCount only when needed; ids beyond iDelCount keep old
			// values.
			if (DelIds.Length < iDelCount) DelIds = new int[iDelCount];
			if (iDelCount > 0) {
				int iSizeOfType0 = iDelCount * sizeof( Int32 );
				byte[] aucTmpDelIds = new byte[iSizeOfType0];
				// The block is read first, then byte-reordered, then copied into DelIds, undoing
				// pack's steps in reverse.
				errCode = srcBuf.readBytes(ref aucTmpDelIds, iSizeOfType0);
				if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
				TdrBufUtil.covertBytesOrder(aucTmpDelIds, 4);
				System.Buffer.BlockCopy(aucTmpDelIds, 0, DelIds, 0, iSizeOfType0);
			}
			errCode = srcBuf.readInt32(ref iIsFull);
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			return errCode;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType errCode = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return errCode;
		}

		/// <summary>
		/// Switches off byte-order handling on the passed buffer; nothing here switches it back.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
			srcBuf.disableEndian();
			TdrError.ErrorType errCode = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) cutVer = CURRVERSION;
			if ( BASEVERSION > cutVer ) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			// Neither count is validated in load; they are stored as read and the loops below
			// ignore them.
			errCode = srcBuf.readInt32(ref iCount);
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			if (astInfos.Length < 32) { 
				astInfos = new GSActivityInfo[32];
				for (int i=0; i<32; ++i) {
					if (null == astInfos[i]) astInfos[i] =  TPool.Get<GSActivityInfo>(GSActivityInfo.CLASS_ID);
				} 
			}
			// Always 32 entry records, regardless of iCount.
			for ( int i0 = 0; (i0 < 32); ++ i0 ) {
				if (null == astInfos[i0]) astInfos[i0] =  TPool.Get<GSActivityInfo>(GSActivityInfo.CLASS_ID);
				errCode = astInfos[i0].load(ref srcBuf, cutVer);
				if (errCode != TdrError.ErrorType.TDR_NO_ERROR)
					return errCode;
			}
			errCode = srcBuf.readInt32(ref iDelCount);
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			if (DelIds.Length < 32) DelIds = new int[32];
			// Always 32 int32 ids, 128 bytes, regardless of iDelCount.
			for ( int i0 = 0; (i0 < 32); ++ i0 ) {
				errCode = srcBuf.readInt32(ref DelIds[i0]);
				if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			}
			errCode = srcBuf.readInt32(ref iIsFull);
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			return errCode;
		}

		/// <summary>
		/// The text is returned from a new TdrVisualBuf even if visualizing fails partway.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator ) {
			TdrVisualBuf srcBuf = new TdrVisualBuf();
			TdrError.ErrorType errCode = this.visualize(ref srcBuf, indent, separator);
			buffer = srcBuf.getVisualBuf();
			return errCode;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator ) {
			TdrError.ErrorType errCode = TdrError.ErrorType.TDR_NO_ERROR;
			// The 0..32 checks follow the printing of each count, so an invalid count ends the
			// dump after that line.
			errCode = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount );
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			if (0 > iCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (32 < iCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			for ( int i0 = 0; (i0 < iCount); ++i0 ) {
				// A null slot below iCount produces no output. A negative indent is passed
				// unchanged to nested entries instead of adding one.
				if (null == astInfos[i0]) continue;
				errCode = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astInfos]", i0, true);
				if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
				if ( 0 > indent ) errCode = astInfos[i0].visualize(ref destBuf, indent, separator);
				else errCode = astInfos[i0].visualize(ref destBuf, indent + 1, separator);
				if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			}
			errCode = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDelCount]", "{0:d}", iDelCount );
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			if (0 > iDelCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (32 < iDelCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			// The id row is a printArray header, the iDelCount values, and a closing separator.
			errCode = TdrBufUtil.printArray(ref destBuf, indent, separator, "[DelIds]", iDelCount);
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			for ( int i0 = 0; (i0 < iDelCount); ++ i0 ) {
				errCode = destBuf.sprintf("{0:d}", DelIds[i0]);
				if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			}
			errCode = destBuf.sprintf("{0}", separator);
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			errCode = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsFull]", "{0:d}", iIsFull );
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			return errCode;
		}

		/// <summary>
		/// Neither overload computes a size; the result is always TDR_ERR_HAVE_NOT_SET_SIZEINFO
		/// with sizeInfo unchanged.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType errCode = this.getSizeInfo(srcBuf, ref sizeInfo);
			return errCode;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId() { return GSNewPlayerCarnivalNtf.CLASS_ID; }
		/// <summary>
		/// Walks the full array length, releasing and nulling each non-null entry so later use
		/// draws new ones from the pool. DelIds values survive.
		/// </summary>
		protected override void onRelease() {  
			this.iCount = 0;
			if ( null != this.astInfos) for (int i=0; i<this.astInfos.GetLength(0); ++i ) {
				if ( null != this.astInfos[i] ) {
					this.astInfos[i].release();
					this.astInfos[i] = null;
				}
			}
			this.iDelCount = 0;
			this.iIsFull = 0;
		}
		protected override void onUse(){}

		/// <summary>
		/// Entry count; must be 0 to 32 for pack, unpack and visualize.
		/// </summary>
		public Int32 iCount;
		public GSActivityInfo[] astInfos;
		/// <summary>
		/// Id count, limited to 0 to 32 by the same methods.
		/// </summary>
		public Int32 iDelCount;
		public Int32[] DelIds;
		/// <summary>
		/// Carried as an int32 after the ids and reset to 0 by construct and onRelease.
		/// </summary>
		public Int32 iIsFull;
		public static int usereflection = 0;
	}

}
