/*
 * Converts a response holding a signed-byte count and two index-paired arrays, Friends and
 * Relations, to and from TDR buffers. pack and unpack treat chFriendCnt as the number of live
 * entries in both arrays. They write or read the count byte, then count×8 bytes of Friends, then
 * count×4 bytes of Relations, each block passed through TdrBufUtil.covertBytesOrder. load uses a
 * different layout: after disableEndian it reads the count and then always four Friends and four
 * Relations, one element at a time. The byte[] overloads wrap the array through TPool and
 * delegate.
 */
namespace Protocol{
	using System;
	using System.Runtime.CompilerServices;
	using tsf4g_tdr_csharp;


	public unsafe class FocusAllTeamFriendsRsp : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
		// members
		public		sbyte	chFriendCnt;
		/// <summary>
		/// Friends[i] pairs with Relations[i]. pack, unpack and visualize use only the first
		/// chFriendCnt entries.
		/// </summary>
		public		UInt64[]	Friends;
		public		int[]	Relations;
		public static	int	usereflection;

		// constuctor
		public FocusAllTeamFriendsRsp() {
			{
				// Both arrays start with four elements, matching the upper bound of 4 that every
				// count check enforces.
				Friends		=	new	UInt64[4];
				Relations		=	new	int[4];
			}
		}

		public static readonly	int	CLASS_ID = 783;
		public static readonly	uint	BASEVERSION = 1;
		public static readonly	uint	CURRVERSION = 1;


#region tsf4g_csharp_interface
		public TdrError.ErrorType	construct() {
			var	ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		public TdrError.ErrorType	pack(ref byte[] buffer, int size, ref int usedSize,
			uint cutVer) {
			if(null == buffer || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			var	destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			var	ret = 
			pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR == ret) {
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}

		public TdrError.ErrorType	pack(ref TdrWriteBuf destBuf,
			uint cutVer) {
			TdrError.ErrorType		ret = TdrError.ErrorType.TDR_NO_ERROR;
			if((cutVer == 0) || (cutVer > CURRVERSION)) {
				cutVer = CURRVERSION;
			}

			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The count byte is written before it is range-checked. If a check below fails, that
			// byte is already in destBuf.
			ret = destBuf.writeInt8(chFriendCnt);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			// Valid counts are 0 to 4. The sbyte type itself allows -128 to 127.
			if(0 > chFriendCnt) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if(4 < chFriendCnt) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// pack never resizes. If Friends is shorter than the count, it returns a conflict
			// error instead.
			if(Friends.Length < chFriendCnt) {
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

			if(0 < chFriendCnt) {
				// With a count of 3, this is 24 bytes. BlockCopy copies the raw memory of
				// Friends[0..2] into the byte array, which covertBytesOrder then processes with an
				// element width of 8 before it is written.
				var	len_0 = chFriendCnt * sizeof(UInt64);
				var	bytes_0 = new byte[len_0];
				Buffer.BlockCopy(Friends, 0, bytes_0, 0, len_0);
				TdrBufUtil.covertBytesOrder(bytes_0, sizeof(UInt64));
				ret = destBuf.writeBytes(ref bytes_0, len_0);
				if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
					return ret;
				}
			}

			// The same range and length checks are repeated for Relations before its block.
			if(0 > chFriendCnt) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if(4 < chFriendCnt) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			if(Relations.Length < chFriendCnt) {
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

			if(0 < chFriendCnt) {
				// With a count of 3, this is 12 bytes, processed with an element width of 4.
				var	len_1 = chFriendCnt * sizeof(Int32);
				var	bytes_1 = new byte[len_1];
				Buffer.BlockCopy(Relations, 0, bytes_1, 0, len_1);
				TdrBufUtil.covertBytesOrder(bytes_1, sizeof(Int32));
				ret = destBuf.writeBytes(ref bytes_1, len_1);
				if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
					return ret;
				}
			}

			return ret;
		}

		public TdrError.ErrorType	unpack(ref byte[] buffer, int size, ref int usedSize,
			uint cutVer) {
			if(null == buffer || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			var	srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			var	ret = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;

		}

		public TdrError.ErrorType	unpack(ref TdrReadBuf srcBuf,
			uint cutVer) {
			var	ret = TdrError.ErrorType.TDR_NO_ERROR;
			if((cutVer == 0) || (cutVer > CURRVERSION)) {
				cutVer = CURRVERSION;
			}

			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The count is range-checked before any array is touched, so a bad count byte fails
			// early.
			ret = srcBuf.readInt8(ref chFriendCnt);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			if(0 > chFriendCnt) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if(4 < chFriendCnt) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// The array grows only when it is too short and is never shrunk. After unpacking 2
			// entries into a 4-element array, entries 2 and 3 keep their earlier values.
			if(Friends.Length < chFriendCnt) {
				Friends = new UInt64[chFriendCnt];
			}

			if(0 < chFriendCnt) {
				var	len_0 = chFriendCnt * sizeof(UInt64);
				var	bytes_0 = new byte[len_0];
				// This mirrors pack in reverse: raw bytes are read, passed through
				// covertBytesOrder, then copied into the array.
				ret = srcBuf.readBytes(ref bytes_0, len_0);
				if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
					return ret;
				}
				TdrBufUtil.covertBytesOrder(bytes_0, sizeof(UInt64));
				Buffer.BlockCopy(bytes_0, 0, Friends, 0, len_0);
			}

			if(0 > chFriendCnt) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if(4 < chFriendCnt) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			if(Relations.Length < chFriendCnt) {
				// Relations is grown under the same rule as Friends.
				Relations = new int[chFriendCnt];
			}

			if(0 < chFriendCnt) {
				var	len_1 = chFriendCnt * sizeof(Int32);
				var	bytes_1 = new byte[len_1];
				ret = srcBuf.readBytes(ref bytes_1, len_1);
				if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
					return ret;
				}
				TdrBufUtil.covertBytesOrder(bytes_1, sizeof(Int32));
				Buffer.BlockCopy(bytes_1, 0, Relations, 0, len_1);
			}

			return ret;
		}

		public TdrError.ErrorType	load(ref byte[] buffer, int size, ref int usedSize,
			uint cutVer) {
			if(null == buffer || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			var	srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			var	ret = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		public TdrError.ErrorType	load(ref TdrReadBuf srcBuf,
			uint cutVer) {
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if((cutVer == 0) || (cutVer > CURRVERSION)) {
				cutVer = CURRVERSION;
			}

			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// load does not range-check the count, and the count does not control how many
			// elements are read.
			ret = srcBuf.readInt8(ref chFriendCnt);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			// Exactly four entries of each array are read whatever chFriendCnt holds. That is 1 +
			// 4×8 + 4×4 = 49 bytes.
			if(Friends.Length < 4 ) {
				Friends = new UInt64[4];
			}
			for(int i0 = 0; i0 < 4; ++i0) {
				ret = srcBuf.readUInt64(ref Friends[i0]);
				if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
					return ret;
				}
			} // end of for

			if(Relations.Length < 4 ) {
				Relations = new int[4];
			}
			for(int i0 = 0; i0 < 4; ++i0) {
				ret = srcBuf.readInt32(ref Relations[i0]);
				if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
					return ret;
				}
			} // end of for

			return ret;
		}

		public TdrError.ErrorType	visualize(ref string	buffer, int indent, char separator) {
			var	destBuf = new TdrVisualBuf();
			var	ret =
				visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return ret;
		}

		public TdrError.ErrorType	visualize(ref TdrVisualBuf	destBuf, int indent, char separator) {
			var	ret = TdrError.ErrorType.TDR_NO_ERROR;
			// The count prints as hex, so 3 shows as 0x03.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chFriendCnt]", "0x{0:x2}", chFriendCnt);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			// The range checks run before indexing, so the loop below stays within the four-entry
			// bound.
			if(0 > chFriendCnt) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if(4 < chFriendCnt) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Friends]", chFriendCnt);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			// Only the first chFriendCnt Friends are printed, each in decimal.
			for(int i0 = 0; i0 < chFriendCnt; ++i0) {
				ret = destBuf.sprintf("{0:d}", Friends[i0]);
				if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
					return ret;
				}
			} // end of for

			// A separator closes each array's line of values.
			ret = destBuf.sprintf("{0}", separator);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			if(0 > chFriendCnt) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if(4 < chFriendCnt) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Relations]", chFriendCnt);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			for(int i0 = 0; i0 < chFriendCnt; ++i0) {
				ret = destBuf.sprintf("{0:d}", Relations[i0]);
				if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
					return ret;
				}
			} // end of for

			ret = destBuf.sprintf("{0}", separator);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}

		public TdrError.ErrorType	getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			var	srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			var	ret = getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}

		/// <summary>
		/// Always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO.
		/// </summary>
		public TdrError.ErrorType	getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
#endregion //tsf4g_csharp_interface

#region WTdrObject
		public override int	getClassId() {
			return CLASS_ID;
		}

		/// <summary>
		/// Only the count is reset. Array contents remain, but pack and visualize with a count of 0
		/// emit none of them.
		/// </summary>
		protected override void	onRelease() {
			chFriendCnt = 0;
		}
		protected override void onUse() {
		}
#endregion //WTdrObject
	} // end of public unsafe class FocusAllTeamFriendsRsp
} // end of namespace Protocol
