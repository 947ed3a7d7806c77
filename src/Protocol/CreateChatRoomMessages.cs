/*
 * Three message classes for the TDR binary format: a battle-control reply holding one int, a
 * chat-room creation request, and its reply carrying a room id. Each class has two overloads of
 * pack, unpack and load. The byte-array overload checks the buffer, takes a reader or writer from
 * TPool and hands it to the TdrReadBuf/TdrWriteBuf overload, which does the field-by-field work.
 * Fields are written and read in one fixed order, and each step stops at the first error code.
 * visualize renders the fields as text, and onRelease sets the scalar fields back to their
 * defaults.
 */
using System;
using System.Security.Cryptography;
using tsf4g_tdr_csharp;
namespace Protocol {
/// <summary>
/// Single-field message whose wire form is just iGhostModeOpen as a 4-byte int32, so a successful
/// pack reports a usedSize equal to what writeInt32 emitted.
/// </summary>
public class GSBtlControlInfoRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
	public static readonly int CLASS_ID = 625;
	public static readonly uint BASEVERSION = 1u;
	public static readonly uint CURRVERSION = 1u;
	public int iGhostModeOpen;

	public static int usereflection;

	public TdrError.ErrorType construct() {
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// Rejects a null or empty buffer, or a size larger than the array, before any writing happens;
	/// after that, all field work runs in the writer overload below.
	/// </summary>
	public TdrError.ErrorType pack(
		ref byte[] buffer,
		int size, 
		ref int usedSize,
		uint cutVer)
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		// The writer comes from TPool and covers the first size bytes of buffer; the caller's
		// array is passed by ref so the pool can bind to it.
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			// buffer and usedSize change only on success; after a failed pack the caller's ref
			// arguments are left exactly as they were passed in.
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) 
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0 means "current", and any value above CURRVERSION is capped, so with both
		// version constants at 1 every input becomes 1 here.
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
	
		iRet = destBuf.writeInt32(this.iGhostModeOpen);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}
	/// <summary>
	/// Same buffer checks as pack, but usedSize is set whether or not the read succeeds, so after a
	/// failure it shows how far the reader got.
	/// </summary>
	public TdrError.ErrorType unpack(
		ref byte[] buffer,
		int size, 
		ref int usedSize,
		uint cutVer) 
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) 
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref this.iGhostModeOpen);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}
		

	public TdrError.ErrorType load(
		ref byte[] buffer,
		int size, 
		ref int usedSize,
		uint cutVer) 
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	/// <summary>
	/// load reads the same field as unpack, but it first calls disableEndian on the reader; unpack
	/// never makes that call.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) 
	{
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref this.iGhostModeOpen);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}
	/// <summary>
	/// Builds a fresh TdrVisualBuf for every call and copies its text into buffer even when the
	/// inner call returns an error, so partial output is still delivered.
	/// </summary>
	public TdrError.ErrorType visualize(
		ref string buffer,
		int indent, 
		char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGhostModeOpen]", "{0:d}", this.iGhostModeOpen);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}

	/// <summary>
	/// Unlike pack and unpack this overload has no null check on buffer, and it only reaches the
	/// reader overload, which does not inspect the data.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) 
	{
		// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input and leaves sizeInfo untouched.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	/// <summary>
	/// Puts the field back to 0; onUse does nothing, so a reused object starts from this reset
	/// state.
	/// </summary>
	override protected void onRelease() {
		this.iGhostModeOpen = 0;
	}

	override protected void onUse() {
	}

	public override int getClassId() {
		return CLASS_ID;
	}
}
/// <summary>
/// Chat-room creation request with two variable-length arrays, each tied to a count field, a
/// length-prefixed name string, a type and a room id.
/// </summary>
public class GSCreateChatRoomReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
	public static readonly int CLASS_ID = 626;
	public static readonly uint BASEVERSION = 1u;
	public static readonly uint CURRVERSION = 1u;
	/// <summary>
	/// Number of valid leading entries in players; pack, unpack and visualize accept only 0 to 128.
	/// </summary>
	public int iPlayer_cnt;
	public ulong[] players;
	public int iType;
	/// <summary>
	/// Upper bound on the name's length prefix in unpack; that prefix counts the trailing NUL byte
	/// as well as the characters.
	/// </summary>
	public static readonly uint LENGTH_szName = 128u;
	public string szName;
	public ulong ullRoom_id;
	/// <summary>
	/// Number of valid leading bytes in szUser_data, limited to 0 to 256 in the same way as
	/// iPlayer_cnt.
	/// </summary>
	public int iUser_data_len;
	public sbyte[] szUser_data;

	public static int usereflection;

	/// <summary>
	/// Allocates both arrays at full capacity, so a new object can pack any count up to its limit
	/// without reallocating.
	/// </summary>
	public GSCreateChatRoomReq () {
		this.players= new ulong[128];
		this.szName= string.Empty;
		this.szUser_data= new sbyte[256];
	}

	public TdrError.ErrorType construct() {
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	public TdrError.ErrorType pack(
		ref byte[] buffer,
		int size, 
		ref int usedSize,
		uint cutVer)
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		
		return iRet;
	}

	/// <summary>
	/// Wire order: int32 player count, count×8 player bytes, int32 iType, uint32 name length, name
	/// bytes plus a NUL, uint64 room id, int32 data length, then the data bytes.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) 
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
	
		iRet = destBuf.writeInt32(this.iPlayer_cnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The count has already been written above; these checks then make sure it lies in 0..128
		// and that players really holds that many entries before any of them are copied.
		if (0 > this.iPlayer_cnt)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (128 < this.iPlayer_cnt)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		if (this.players.Length < this.iPlayer_cnt)
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}
		
		if (this.iPlayer_cnt > 0)
		{
			// For a count of 3, 24 bytes are block-copied out of players, byte-swapped in 8-byte
			// groups by covertBytesOrder, and written as one run.
			int iPackNetLen = this.iPlayer_cnt * sizeof(ulong);
			byte[] valueArray = new byte[iPackNetLen];
			Buffer.BlockCopy(this.players, 0, valueArray, 0, iPackNetLen);
			TdrBufUtil.covertBytesOrder(valueArray, sizeof(ulong));
			iRet = destBuf.writeBytes(ref valueArray, iPackNetLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		iRet = destBuf.writeInt32(this.iType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// Notes the offset and reserves a 4-byte slot for the name length, which cannot be known
		// until the string has been written.
		int iFreeSzName = destBuf.getUsedSize();
		iRet = destBuf.reserve(4);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		int iSzNameStart = destBuf.getUsedSize();
		iRet = destBuf.writeCString(ref this.szName, 128);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// Appends the NUL that unpack looks for as the last character of the name.
		iRet = destBuf.writeUInt8(0);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// The length is the distance from the string's start to the current position, NUL
		// included; when writeCString emits the three characters of "abc", this gives 4, which is
		// then patched into the reserved slot.
		int iSzNameRealSize = destBuf.getUsedSize() - iSzNameStart;
		iRet = destBuf.writeUInt32((uint)iSzNameRealSize, iFreeSzName);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt64(this.ullRoom_id);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(this.iUser_data_len);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (0 > this.iUser_data_len)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (256 < this.iUser_data_len)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		if (this.szUser_data.Length < this.iUser_data_len)
		{
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}
		
		// A length of 0 writes nothing after the length field, so the message ends right after it.
		if (this.iUser_data_len > 0)
		{
			int iPackNetLen = this.iUser_data_len * sizeof(sbyte);
			byte[] valueArray = new byte[iPackNetLen];
			Buffer.BlockCopy(this.szUser_data, 0, valueArray, 0, iPackNetLen);
			TdrBufUtil.covertBytesOrder(valueArray, sizeof(sbyte));
			iRet = destBuf.writeBytes(ref valueArray, iPackNetLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}

		return iRet;
	}
	public TdrError.ErrorType unpack(
		ref byte[] buffer,
		int size, 
		ref int usedSize,
		uint cutVer) 
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	/// <summary>
	/// Reverses pack, field for field. Each count is checked against its limit before any bytes are
	/// read, so a bad count fails early and never leads to an oversized allocation.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) 
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref this.iPlayer_cnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (0 > this.iPlayer_cnt)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (128 < this.iPlayer_cnt)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		// Instead of failing as pack does, the array grows when it is shorter than the incoming
		// count; entries past the count keep whatever values they had before.
		if (this.players.Length < this.iPlayer_cnt)
		{
			this.players = new ulong[this.iPlayer_cnt];
		}
		
		if (this.iPlayer_cnt > 0)
		{
			int iPackNetLen = this.iPlayer_cnt * sizeof(ulong);
			byte[] valueArray = new byte[iPackNetLen];
			iRet = srcBuf.readBytes(ref valueArray, iPackNetLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			TdrBufUtil.covertBytesOrder(valueArray, sizeof(ulong));
			Buffer.BlockCopy(valueArray, 0, this.players, 0, iPackNetLen);
		}

		iRet = srcBuf.readInt32(ref this.iType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		uint unLenSzName = 0;
		iRet = srcBuf.readUInt32(ref unLenSzName);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// The length prefix has to fit both the bytes left in the reader and LENGTH_szName before
		// any string data is read.
		if (unLenSzName > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if (unLenSzName > LENGTH_szName)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}

		// A zero length is rejected because at least the NUL byte must be present; without this
		// check the index check below would access position -1.
		if (1 > unLenSzName)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		iRet = srcBuf.readCString(ref this.szName, (int)unLenSzName);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// The last character read has to be the NUL that pack appended; a prefix of 4 covering
		// "abc" and its NUL passes, and after the Remove below szName is "abc".
		if (szName[szName.Length - 1] != 0)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		this.szName = this.szName.Remove(this.szName.Length - 1 , 1);

		iRet = srcBuf.readUInt64(ref this.ullRoom_id);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref this.iUser_data_len);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (0 > this.iUser_data_len)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (256 < this.iUser_data_len)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		// Grows the array the same way players does, so a replaced shorter szUser_data does not
		// cause an out-of-range copy.
		if (this.szUser_data.Length < this.iUser_data_len)
		{
			this.szUser_data = new sbyte[this.iUser_data_len];
		}
		
		if (this.iUser_data_len > 0)
		{
			int iPackNetLen = this.iUser_data_len * sizeof(sbyte);
			byte[] valueArray = new byte[iPackNetLen];
			iRet = srcBuf.readBytes(ref valueArray, iPackNetLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			TdrBufUtil.covertBytesOrder(valueArray, sizeof(sbyte));
			Buffer.BlockCopy(valueArray, 0, this.szUser_data, 0, iPackNetLen);
		}

		return iRet;
	}
		
	public TdrError.ErrorType load(
		ref byte[] buffer,
		int size, 
		ref int usedSize,
		uint cutVer) 
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	/// <summary>
	/// Reads a fixed-size layout: every array slot and a fixed 128-byte name, with no length
	/// prefixes and with the counts only stored, never used to limit reading.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) 
	{
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref this.iPlayer_cnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Brings the array back to full capacity, because the loop below writes every one of the
		// 128 slots.
		if (this.players.Length < 128)
		{
			this.players = new ulong[128];
		}
		// Reads all 128 players as separate uint64 values no matter what iPlayer_cnt says, so the
		// input must contain the full array.
		for (int i = 0;i < 128;i++)
		{
			iRet = srcBuf.readUInt64(ref this.players[i]);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		iRet = srcBuf.readInt32(ref this.iType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// The name takes exactly 128 bytes here, not the length-prefixed form that unpack uses.
		int szNameSize = 128;
		iRet = srcBuf.readCString(ref this.szName, szNameSize);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt64(ref this.ullRoom_id);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref this.iUser_data_len);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (this.szUser_data.Length < 256)
		{
			this.szUser_data = new sbyte[256];
		}
		// Reads all 256 user-data bytes one at a time as int8, again without regard to
		// iUser_data_len.
		for (int i = 0;i < 256;i++)
		{
			iRet = srcBuf.readInt8(ref this.szUser_data[i]);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		return iRet;
	}
	public TdrError.ErrorType visualize(
		ref string buffer,
		int indent, 
		char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	/// <summary>
	/// Prints each count before its array and checks the count's range before looping, so the loops
	/// index only up to the array's declared capacity.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPlayer_cnt]", "{0:d}", this.iPlayer_cnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (0 > this.iPlayer_cnt)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (128 < this.iPlayer_cnt)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		

		iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[players]", this.iPlayer_cnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		for (int i=0;i<this.iPlayer_cnt;i++){
			iRet = destBuf.sprintf("{0:d}", players[i]);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		// A single separator closes the array line, because the elements printed above are written
		// without separators between them.
		iRet = destBuf.sprintf("{0}", separator);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", this.iType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", ref this.szName);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRoom_id]", "{0:d}", this.ullRoom_id);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iUser_data_len]", "{0:d}", this.iUser_data_len);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (0 > this.iUser_data_len)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (256 < this.iUser_data_len)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		

		iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[szUser_data]", this.iUser_data_len);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		for (int i=0;i<this.iUser_data_len;i++){
			// User-data bytes print as hexadecimal with an 0x prefix and at least two digits,
			// while players print in decimal.
			iRet = destBuf.sprintf("0x{0:x2}", szUser_data[i]);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		iRet = destBuf.sprintf("{0}", separator);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) 
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	/// <summary>
	/// Resets the counts and scalars only; the arrays keep their old contents, but with both counts
	/// at 0 pack writes none of those entries.
	/// </summary>
	override protected void onRelease() {
		this.iPlayer_cnt = 0;
		this.iType = 0;
		this.szName = string.Empty;
		this.ullRoom_id = 0;
		this.iUser_data_len = 0;
	}

	override protected void onUse() {
	}

	public override int getClassId() {
		return CLASS_ID;
	}
}
/// <summary>
/// Reply to a chat-room creation carrying only the room id, laid out on the wire as one uint64 of 8
/// bytes.
/// </summary>
public class GSCreateChatRoomRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
	public static readonly int CLASS_ID = 627;
	public static readonly uint BASEVERSION = 1u;
	public static readonly uint CURRVERSION = 1u;
	public ulong ullRoom_id;

	public static int usereflection;

	public TdrError.ErrorType construct() {
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	public TdrError.ErrorType pack(
		ref byte[] buffer,
		int size, 
		ref int usedSize,
		uint cutVer)
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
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
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
	
		// The only field, so the byte-array pack reports a usedSize equal to what writeUInt64
		// emitted.
		iRet = destBuf.writeUInt64(this.ullRoom_id);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}
	public TdrError.ErrorType unpack(
		ref byte[] buffer,
		int size, 
		ref int usedSize,
		uint cutVer) 
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) 
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt64(ref this.ullRoom_id);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}
		

	public TdrError.ErrorType load(
		ref byte[] buffer,
		int size, 
		ref int usedSize,
		uint cutVer) 
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) 
	{
		// Just as in the other two classes, load calls disableEndian on the reader before the
		// version handling, and unpack does not.
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt64(ref this.ullRoom_id);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}
	public TdrError.ErrorType visualize(
		ref string buffer,
		int indent, 
		char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRoom_id]", "{0:d}", this.ullRoom_id);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) 
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	/// <summary>
	/// Puts the room id back to 0 so a reused object cannot keep a previous value.
	/// </summary>
	override protected void onRelease() {
		this.ullRoom_id = 0;
	}

	override protected void onUse() {
	}

	public override int getClassId() {
		return CLASS_ID;
	}
}
}
