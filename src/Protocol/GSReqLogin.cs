/*
 * Defines two protocol message types built on a shared base class with release and reuse hooks: a
 * table of integer constants, and a login request that moves between its fields and a byte buffer.
 * GSReqLogin packs, unpacks or loads its three nested objects first and then three plain numbers,
 * always in the same order, so any byte stream it reads must follow that layout. Nested objects
 * are taken from TPool by class id in the constructor and in onUse, and are handed back through
 * release() in onRelease. Every step returns a TdrError code, and the first code other than
 * TDR_NO_ERROR ends the call at once.
 */
namespace Protocol {
	/// <summary>
	/// Holds only compile-time constants plus the class id and empty hooks; it has no fields to
	/// pack.
	/// </summary>
	public class MACROS_PROTOCOL_GAMESVR: tsf4g_tdr_csharp.WTdrObject {
		public const int MAX_GACHAINFO_PERPACKET = 50;
		public const int MAX_GETBATTLEINFO_CNT = 10;
		public const int CS_MAX_RECENT_ROUND_CNT = 10;
		public const int MaxHardLevelConfCount = 20;
		public const int MaxProfConfCount = 64;
		public const int MAX_CHAT_MSG_COUNT = 512;
		public const int MAX_ATTRIBUTE_CHANGE_COUNT = 16;
		public const int MAX_SKIN_PERPACKET_COUNT = 32;
		public const int CS_MAX_ADORN_PERPACKET_COUNT = 32;
		public const int CS_MAX_AVATARFRAME_PERPACKET_COUNT = 32;
		public const int CS_MAX_REWARDMODE_PLAYERCOUNT = 4;
		public const int MAX_SIGNATURE_LEN = 256;
		public const int CS_MAX_IMAGE_COUNT = 30;
		public const int MAX_IMAGEURL_LENGTH = 256;
		public const int MAX_IMAGEURL_TIPS_LENGTH = 256;
		public const int CS_MAX_IMAGECHECKRESULT_COUNT = 100;
		public const int CS_MAX_SHOP_PRODUCT_COUNT_PERPACKET = 30;
		public const int MAX_CHAT_PLAYER_CNT = 128;
		public const int TSS_DATA_MAX_LEN = 65400;
		public const int ShopBox1Draw = 0;
		public const int ShopBox5Draw = 1;
		public const int ShopBoxCostMoney = 0;
		public const int ShopBoxCostTicket = 1;
		public const int SLT_None = 0;
		public const int SLT_New = 1;
		/// <summary>
		/// EGMT_BEGIN and EGMT_END sit on either side of the values 1 to 7, so a loop from BEGIN+1
		/// up to END covers exactly the seven values between them.
		/// </summary>
		public const int EGMT_BEGIN = 0;
		public const int EGMT_ICON = 1;
		public const int EGMT_SLOGAN = 2;
		public const int EGMT_OPEN = 3;
		public const int EGMT_NAME = 4;
		public const int EGMT_LEADER = 5;
		public const int EGMT_COLEADER = 6;
		public const int EGMT_MEMBER = 7;
		public const int EGMT_END = 8;
		public const int GNT_ACCEPT = 0;
		public const int GNT_REJECT = 1;
		public const int GNT_INVITE = 2;
		public const int GNT_KICK = 3;
		public const int GNT_LOGIN = 4;
		public const int GNT_INFOCHANGE = 5;
		/// <summary>
		/// PWT_BEG and PWT_END sit on either side of the values 1 to 3 in the same way.
		/// </summary>
		public const int PWT_BEG = 0;
		public const int PWT_SuperStar = 1;
		public const int PWT_CityFriends = 2;
		public const int PWT_FlowerStar = 3;
		public const int PWT_END = 4;
		public const int PNS_Default = 0;
		public const int PNS_NoNeed = 1;
		public const int PNS_Comfirmed = 2;
		public const int ACS_Default = 0;
		public const int ACS_Allow = 1;
		public const int ACS_NotAllow = 2;

		public MACROS_PROTOCOL_GAMESVR() {
		}

		/// <summary>
		/// getClassId reports this number, and the other classes here pass their own CLASS_ID to
		/// TPool.Get, so each class carries its own id.
		/// </summary>
		static public readonly int CLASS_ID = 346;
		public override int getClassId() {
			return CLASS_ID;
		}

		/// <summary>
		/// There are no nested objects or scalar fields, so the release and reuse hooks have
		/// nothing to clear or refill.
		/// </summary>
		override protected void onRelease() {
		}

		override protected void onUse() {
		}
	}
}

namespace Protocol {
	/// <summary>
	/// Login request holding client details, two OpenAuth blocks and three numbers, which go into a
	/// buffer and come back out in declaration order.
	/// </summary>
	public class GSReqLogin: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
		public ClientInfo stClientInfo;
		public OpenAuth stOpenAuth;
		public OpenAuth stGuestOpenAuth;
		public sbyte chBindingFlag;
		public int iPriorityType;
		public int iSystemLanguage;

		/// <summary>
		/// Fetches the three nested objects from the pool; the scalars keep their default of zero
		/// until construct or unpack sets them.
		/// </summary>
		public GSReqLogin() {
			if (stClientInfo==null) {
				stClientInfo = tsf4g_tdr_csharp.TPool.Get<ClientInfo>(ClientInfo.CLASS_ID);
			}
			if (stOpenAuth==null) {
				stOpenAuth = tsf4g_tdr_csharp.TPool.Get<OpenAuth>(OpenAuth.CLASS_ID);
			}
			if (stGuestOpenAuth==null) {
				stGuestOpenAuth = tsf4g_tdr_csharp.TPool.Get<OpenAuth>(OpenAuth.CLASS_ID);
			}
		}

		static public readonly int CLASS_ID = 347;
		/// <summary>
		/// BASEVERSION and CURRVERSION are both 1, so every cutVer given to pack, unpack or load
		/// ends up as 1.
		/// </summary>
		static public readonly uint BASEVERSION = 1;
		static public readonly uint CURRVERSION = 1;
		/// <summary>
		/// Calls construct on the nested objects first; if one of them fails, the call returns
		/// before the three scalars are zeroed, so those keep their old values.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			ret = stClientInfo.construct();
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = stOpenAuth.construct();
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = stGuestOpenAuth.construct();
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			chBindingFlag = 0;
			iPriorityType = 0;
			iSystemLanguage = 0;
			return ret;
		}

		/// <summary>
		/// Wraps the caller's array in a pooled TdrWriteBuf limited to size bytes. It rejects a
		/// null or empty array, or a size larger than the array.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (buffer== null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) ) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref srcBuf, cutVer);
			// buffer and usedSize are written back only on success; on a failed pack both keep
			// whatever the caller passed in.
			if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				buffer = srcBuf.getBeginPtr();
				usedSize = srcBuf.getUsedSize();
			}
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 or one above CURRVERSION becomes CURRVERSION. For example, 0 becomes 1
			// and 7 becomes 1. Only after this clamp is the value compared with BASEVERSION.
			if (cutVer == 0 || CURRVERSION < cutVer) {
	            cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The write order here fixes the wire layout, and unpack and load read in the same
			// order; reordering one side without the other shifts every later field.
			ret = stClientInfo.pack(ref destBuf, cutVer);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = stOpenAuth.pack(ref destBuf, cutVer);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = stGuestOpenAuth.pack(ref destBuf, cutVer);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			// chBindingFlag goes out as a single signed byte, and the two ints follow as four-byte
			// values.
			ret = destBuf.writeInt8(chBindingFlag);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = destBuf.writeInt32(iPriorityType);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = destBuf.writeInt32(iSystemLanguage);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Unlike pack, it sets usedSize even when unpacking fails, so the caller can see how far
		/// reading got before the error.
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

			// Each nested unpack reads from the same srcBuf, so its position moves forward and the
			// next field starts where the last one ended.
			ret = stClientInfo.unpack(ref srcBuf, cutVer);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = stOpenAuth.unpack(ref srcBuf, cutVer);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = stGuestOpenAuth.unpack(ref srcBuf, cutVer);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = srcBuf.readInt8(ref chBindingFlag);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = srcBuf.readInt32(ref iPriorityType);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = srcBuf.readInt32(ref iSystemLanguage);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

		/// <summary>
		/// Same buffer checks and usedSize handling as unpack, but the work is done by the load
		/// overload below.
		/// </summary>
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
				// The only difference from unpack is that disableEndian is called on srcBuf before
				// reading; the fields are read in the same order.
				srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
	            cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			ret = stClientInfo.load(ref srcBuf, cutVer);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = stOpenAuth.load(ref srcBuf, cutVer);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = stGuestOpenAuth.load(ref srcBuf, cutVer);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = srcBuf.readInt8(ref chBindingFlag);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = srcBuf.readInt32(ref iPriorityType);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = srcBuf.readInt32(ref iSystemLanguage);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

		/// <summary>
		/// Builds a fresh TdrVisualBuf and returns its text in buffer even when an error cut the
		/// output short.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return ret;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stClientInfo]", true);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			// A negative indent is passed to the nested objects unchanged; otherwise each nesting
			// level adds one. For example, indent 2 prints stClientInfo's fields at 3.
			if (0 > indent) {
				ret = stClientInfo.visualize(ref destBuf, indent, separator);
			} else {
				ret = stClientInfo.visualize(ref destBuf, indent+1, separator);
			}
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stOpenAuth]", true);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			if (0 > indent) {
				ret = stOpenAuth.visualize(ref destBuf, indent, separator);
			} else {
				ret = stOpenAuth.visualize(ref destBuf, indent+1, separator);
			}
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGuestOpenAuth]", true);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			if (0 > indent) {
				ret = stGuestOpenAuth.visualize(ref destBuf, indent, separator);
			} else {
				ret = stGuestOpenAuth.visualize(ref destBuf, indent+1, separator);
			}
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			// Printed as two hex digits, so a flag of 5 shows as 0x05.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chBindingFlag]", "0x{0:x2}", chBindingFlag);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPriorityType]", "{0:d}", iPriorityType);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSystemLanguage]", "{0:d}", iSystemLanguage);
			if (ret!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Wraps the bytes in a read buffer and passes it on. The overload it calls always returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never written.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0) ) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}

	    /// <summary>
	    /// Returns the same code for any input and does not read srcBuf.
	    /// </summary>
	    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

        public override int getClassId() {
            return CLASS_ID;
        }

        /// <summary>
        /// Hands each nested object back with release() and nulls the field, then zeroes the
        /// scalars, leaving no nested objects until onUse runs.
        /// </summary>
        override protected void onRelease() {
		    if (stClientInfo!=null) {
		    	stClientInfo.release();
		    	stClientInfo = null;
		    }
		    if (stOpenAuth!=null) {
		    	stOpenAuth.release();
		    	stOpenAuth = null;
		    }
		    if (stGuestOpenAuth!=null) {
		    	stGuestOpenAuth.release();
		    	stGuestOpenAuth = null;
		    }
			chBindingFlag = 0;
			iPriorityType = 0;
			iSystemLanguage = 0;
        }

        /// <summary>
        /// Refills only the nested fields that are null, the same way the constructor does, so a
        /// released object gets new nested objects before it is used again.
        /// </summary>
        override protected void onUse() {
			if (stClientInfo==null) {
				stClientInfo = tsf4g_tdr_csharp.TPool.Get<ClientInfo>(ClientInfo.CLASS_ID);
			}
			if (stOpenAuth==null) {
				stOpenAuth = tsf4g_tdr_csharp.TPool.Get<OpenAuth>(OpenAuth.CLASS_ID);
			}
			if (stGuestOpenAuth==null) {
				stGuestOpenAuth = tsf4g_tdr_csharp.TPool.Get<OpenAuth>(OpenAuth.CLASS_ID);
			}
        }

		static public int usereflection;
	}
}
