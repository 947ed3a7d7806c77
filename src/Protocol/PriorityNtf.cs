/*
 * Carries a counted list of PlatformConf entries in a fixed array of five slots, followed by one
 * integer. pack and unpack handle only the first iCount entries and reject counts outside 0 to 5.
 * load reads all five slots whatever the count. Slots start out null and are filled from TPool on
 * demand by construct, pack, unpack and load. onRelease hands them back, and onUse refills
 * nothing.
 */
namespace Protocol {
	public class PriorityNtf: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
		public int iCount;
		/// <summary>
		/// Only the first iCount slots count in pack, unpack and visualize; load and construct
		/// touch all five.
		/// </summary>
		public PlatformConf[] astPlatformConf;
		public int iCurrentZoneType;

		public PriorityNtf() {
			// Allocates five slots but leaves them null; the loop below has an empty body.
			astPlatformConf = new PlatformConf[5];
			for (int i=0; i<5; ++i)
			{
			}
		}

		static public readonly int CLASS_ID = 348;
		static public readonly uint BASEVERSION = 1;
		/// <summary>
		/// With BASEVERSION 1 and CURRVERSION 55, the cutVer passed to each PlatformConf can be any
		/// value from 1 to 55.
		/// </summary>
		static public readonly uint CURRVERSION = 55;
		public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// Fills any null slot from the pool and constructs all five, not just the counted
			// ones. A failing element returns before iCurrentZoneType is zeroed.
			iCount = 0;
			for (int i=0; i<5; ++i)
			{
				if (astPlatformConf[i]==null) {
					astPlatformConf[i] = tsf4g_tdr_csharp.TPool.Get<PlatformConf>(PlatformConf.CLASS_ID);
				}
				ret = astPlatformConf[i].construct();
				if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return ret;
				}
			}
			iCurrentZoneType = 0;
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (buffer== null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) ) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref srcBuf, cutVer);
			if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				buffer = srcBuf.getBeginPtr();
				usedSize = srcBuf.getUsedSize();
			}
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// For example, a cutVer of 0 or 80 becomes 55, while 30 stays 30 and is passed on
			// unchanged to every PlatformConf.pack.
			if (cutVer == 0 || CURRVERSION < cutVer) {
	            cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The count goes first on the wire, so a reader learns how many entries follow before
			// reading them.
			ret = destBuf.writeInt32(iCount);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			// Counts below 0 or above 5 are rejected, and so is a count larger than the array
			// currently holds.
			if (0 > iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (5 < iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (astPlatformConf.Length < iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			// With iCount 3, slots 0 to 2 are written and slots 3 and 4 are not, so the packed
			// size depends on the count. Null slots in range get a pooled object first.
			for (int i0=0; i0<iCount; ++i0) {
				if (astPlatformConf[i0]==null) {
					astPlatformConf[i0] = tsf4g_tdr_csharp.TPool.Get<PlatformConf>(PlatformConf.CLASS_ID);
				}
				ret = astPlatformConf[i0].pack(ref destBuf, cutVer);
				if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return ret;
				}
			}
			ret = destBuf.writeInt32(iCurrentZoneType);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Sets usedSize whether or not unpacking succeeds, as in the other read wrappers.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (buffer== null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) ) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
	            cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32(ref iCount);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			if (0 > iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (5 < iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// If the array is shorter than the count just read, it is replaced by a new array of
			// exactly iCount slots, each filled from the pool.
			if (astPlatformConf.Length < iCount) {
				astPlatformConf = new PlatformConf[iCount];
				for (int i=0; i<iCount; ++i) {
					if (astPlatformConf[i]==null) {
						astPlatformConf[i] = tsf4g_tdr_csharp.TPool.Get<PlatformConf>(PlatformConf.CLASS_ID);
					}
				}
			}
			// Reads exactly iCount entries, which mirrors the loop in pack, so a buffer written
			// with count 3 is read back as three entries.
			for (int i1=0; i1<iCount; ++i1) {
				if (astPlatformConf[i1]==null) {
					astPlatformConf[i1] = tsf4g_tdr_csharp.TPool.Get<PlatformConf>(PlatformConf.CLASS_ID);
				}
				ret = astPlatformConf[i1].unpack(ref srcBuf, cutVer);
				if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return ret;
				}
			}
			ret = srcBuf.readInt32(ref iCurrentZoneType);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (buffer== null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) ) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
				srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
	            cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The count is stored without the 0 to 5 check that unpack applies, because the loop
			// below reads all five slots in any case.
			ret = srcBuf.readInt32(ref iCount);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			// Makes sure at least five slots exist before the fixed loop below indexes them from 0
			// to 4.
			if (astPlatformConf.Length < 5) {
				astPlatformConf = new PlatformConf[5];
				for (int i=0; i<5; ++i) {
					if (astPlatformConf[i]==null) {
						astPlatformConf[i] = tsf4g_tdr_csharp.TPool.Get<PlatformConf>(PlatformConf.CLASS_ID);
					}
				}
			}
			// Every slot is read whatever iCount says; empty slots are filled from the pool first.
			for (int i2=0; i2<5; ++i2) {
				if (astPlatformConf[i2]==null) {
					astPlatformConf[i2] = tsf4g_tdr_csharp.TPool.Get<PlatformConf>(PlatformConf.CLASS_ID);
				}
				ret = astPlatformConf[i2].load(ref srcBuf, cutVer);
				if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return ret;
				}
			}
			// iCurrentZoneType is read after all five entries, so it comes after them in the byte
			// stream.
			ret = srcBuf.readInt32(ref iCurrentZoneType);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// Prints the count before checking it, so output for an out-of-range count ends right
			// after this line with an error code.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			if (0 > iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (5 < iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Null slots are skipped without printing; each printed slot is labelled with its
			// index i0.
			for (int i0=0; i0<iCount; ++i0) {
				if (astPlatformConf[i0]==null) {
					continue;
				}
				ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astPlatformConf]", i0, true);
				if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return ret;
				}
				if (0 > indent) {
					ret = astPlatformConf[i0].visualize(ref destBuf, indent, separator);
				} else {
					ret = astPlatformConf[i0].visualize(ref destBuf, indent+1, separator);
				}
				if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return ret;
				}
			}
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCurrentZoneType]", "{0:d}", iCurrentZoneType);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0) ) {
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
            return CLASS_ID;
        }

        /// <summary>
        /// Walks the whole array, not just iCount, releasing every non-null slot and nulling it.
        /// The array itself is kept.
        /// </summary>
        override protected void onRelease() {
			iCount = 0;
		    if (astPlatformConf!=null) {
			    for (int i=0; i<astPlatformConf.Length; ++i) {
			    	if (astPlatformConf[i]!=null) {
			    		astPlatformConf[i].release();
			    		astPlatformConf[i] = null;
			    	}
			    }
		    }
			iCurrentZoneType = 0;
        }

        /// <summary>
        /// Refills nothing, so released slots stay null until construct, pack, unpack or load
        /// fetches new ones from the pool.
        /// </summary>
        override protected void onUse() {
        }

		static public int usereflection;
	}
}
