/*
 * Serializes a message of up to 32 GSActivityInfo entries, up to 32 int ids and an int flag, both
 * to binary and to a text dump. pack and unpack use a variable layout. That layout is an int32
 * count, that many entries, an int32 id count, that many ids, and then the int32 flag. load reads
 * a fixed layout instead: 32 entries and 32 ids always follow each count, and byte-order handling
 * is switched off on the read buffer. Entries come from TPool and go back through release in
 * onRelease, so one instance can be reused for many messages.
 */
namespace Protocol {
	using System;
	using tsf4g_tdr_csharp;
	
	public class GSActivityInfoNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface   {
		public GSActivityInfoNtf() {
			// Slots start null; construct(), load, pack and unpack fill missing slots from the pool
			// on demand.
			astInfos = new GSActivityInfo[32];
			DelIds = new int[32];
		}
		public static readonly int CLASS_ID = 653;
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// Each pack, unpack and load first clamps cutVer to this value when it is 0 or larger, so
		/// passing 0 selects the newest layout.
		/// </summary>
		public static readonly uint CURRVERSION = 55;
		/// <summary>
		/// A failing entry construct returns at once, leaving iDelCount and iIsFull not yet reset.
		/// DelIds values are never touched here.
		/// </summary>
		public TdrError.ErrorType construct() {
			TdrError.ErrorType errCode = TdrError.ErrorType.TDR_NO_ERROR;
			iCount = 0;
			for (int i0 = 0; i0 < 32; ++ i0) {
				// Walks all 32 slots rather than iCount, filling any empty slot from the pool first.
				if (null == astInfos[i0]) astInfos[i0] =  TPool.Get<GSActivityInfo>(GSActivityInfo.CLASS_ID);
				errCode = astInfos[i0].construct();
				if (errCode!= TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			}
			iDelCount = 0;
			iIsFull = 0;
			return errCode;
		}

		/// <summary>
		/// Wraps the caller's array in a pooled TdrWriteBuf limited to size bytes. buffer and
		/// usedSize are replaced only on success, so after a failure both keep their old values.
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
			// Example: cutVer 0 or 70 becomes 55, while 30 stays 30 and is handed unchanged to
			// every entry's pack.
			if (cutVer == 0 || CURRVERSION < cutVer) cutVer = CURRVERSION;
			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The count is written before it is range-checked, so a count outside 0..32 returns an
			// error with those four bytes already in destBuf.
			errCode = destBuf.writeInt32(iCount);
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			if (0 > iCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (32 < iCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			if (astInfos.Length < iCount)
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			// Only the first iCount slots go out. A null slot in that range is filled from the
			// pool and packed in its freshly pooled state.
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
			if (iDelCount > 0) {
				// Ids travel as one block. With iDelCount 3, 12 bytes are copied out of DelIds,
				// passed through covertBytesOrder in 4-byte units, then written. With iDelCount 0
				// nothing sits between the id count and the flag.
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
		/// usedSize is taken from the read buffer whether or not unpacking succeeded.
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
			// The array only grows, and then to exactly iCount slots. A smaller count keeps the
			// longer array, and slots at or past iCount keep whatever they held before.
			if (astInfos.Length < iCount) { 
				astInfos = new GSActivityInfo[iCount];
				for (int i=0; i<iCount; ++i) {
					if (null == astInfos[i]) astInfos[i] =  TPool.Get<GSActivityInfo>(GSActivityInfo.CLASS_ID);
				} 
			}
			// Entries are decoded into the existing objects. The first failing entry stops the
			// read with the later fields left unread.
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
			// DelIds likewise grows to exactly iDelCount only when too short; values past
			// iDelCount stay as they were.
			if (DelIds.Length < iDelCount) DelIds = new int[iDelCount];
			if (iDelCount > 0) {
				int iSizeOfType0 = iDelCount * sizeof( Int32 );
				byte[] aucTmpDelIds = new byte[iSizeOfType0];
				// Read, then byte-reordered, then copied into DelIds: the reverse of pack's copy,
				// reorder, write.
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
		/// disableEndian is applied to the caller's buffer and this method never re-enables it.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
			srcBuf.disableEndian();
			TdrError.ErrorType errCode = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) cutVer = CURRVERSION;
			if ( BASEVERSION > cutVer ) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			// Unlike unpack, neither count is range-checked here. Both are stored as read and do
			// not limit how much is loaded.
			errCode = srcBuf.readInt32(ref iCount);
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			if (astInfos.Length < 32) { 
				astInfos = new GSActivityInfo[32];
				for (int i=0; i<32; ++i) {
					if (null == astInfos[i]) astInfos[i] =  TPool.Get<GSActivityInfo>(GSActivityInfo.CLASS_ID);
				} 
			}
			// All 32 entries are loaded whatever iCount says, so this layout always carries 32
			// entry records.
			for ( int i0 = 0; (i0 < 32); ++ i0 ) {
				if (null == astInfos[i0]) astInfos[i0] =  TPool.Get<GSActivityInfo>(GSActivityInfo.CLASS_ID);
				errCode = astInfos[i0].load(ref srcBuf, cutVer);
				if (errCode != TdrError.ErrorType.TDR_NO_ERROR)
					return errCode;
			}
			errCode = srcBuf.readInt32(ref iDelCount);
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			if (DelIds.Length < 32) DelIds = new int[32];
			// Likewise 32 ids are read one int32 at a time, a fixed 128-byte span.
			for ( int i0 = 0; (i0 < 32); ++ i0 ) {
				errCode = srcBuf.readInt32(ref DelIds[i0]);
				if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			}
			errCode = srcBuf.readInt32(ref iIsFull);
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			return errCode;
		}

		/// <summary>
		/// Builds the text in a fresh TdrVisualBuf and hands it back even when errCode reports
		/// failure.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator ) {
			TdrVisualBuf srcBuf = new TdrVisualBuf();
			TdrError.ErrorType errCode = this.visualize(ref srcBuf, indent, separator);
			buffer = srcBuf.getVisualBuf();
			return errCode;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator ) {
			TdrError.ErrorType errCode = TdrError.ErrorType.TDR_NO_ERROR;
			// Fields print in wire order. Each count is checked only after being printed, so an
			// out-of-range count leaves a partial dump.
			errCode = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount );
			if (errCode != TdrError.ErrorType.TDR_NO_ERROR) return errCode;
			if (0 > iCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			if (32 < iCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			for ( int i0 = 0; (i0 < iCount); ++i0 ) {
				// Null slots within iCount are skipped without output. Nested entries get
				// indent+1, but a negative indent is passed through unchanged.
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
			// printArray writes the header for iDelCount ids, the values follow, and a single
			// separator then closes the row.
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
		/// Both overloads end with TDR_ERR_HAVE_NOT_SET_SIZEINFO and never write sizeInfo.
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

		public override int getClassId() { return GSActivityInfoNtf.CLASS_ID; }
		/// <summary>
		/// Releases every non-null entry over the whole array length, not just iCount. It nulls
		/// each slot so the next construct or read takes fresh pooled objects. DelIds contents are
		/// kept.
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
		/// Number of meaningful astInfos entries; pack, unpack and visualize accept 0 to 32.
		/// </summary>
		public Int32 iCount;
		public GSActivityInfo[] astInfos;
		/// <summary>
		/// Number of meaningful DelIds values, with the same 0 to 32 range outside load.
		/// </summary>
		public Int32 iDelCount;
		public Int32[] DelIds;
		/// <summary>
		/// Written as a plain int32 after the ids; this code only copies it and resets it to 0.
		/// </summary>
		public Int32 iIsFull;
		public static int usereflection = 0;
	}

}
