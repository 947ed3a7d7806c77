/*
 * Holds one flat record of per-battle network, frame-rate, delay, pause and heartbeat figures, and
 * converts it to and from bytes with the tsf4g TDR buffer types. pack writes every field in
 * declaration order into a TdrWriteBuf, storing each string behind a 4-byte length prefix. unpack
 * reads that same layout back and checks each string's length and terminator. load reads a
 * different, fixed-width layout in which each string takes a 64-byte slot. visualize renders the
 * fields as labelled text, and onRelease resets them to their construction defaults; every byte[]
 * overload checks the array, takes a buffer wrapper from TPool and delegates, and every step stops
 * at the first error code and returns it.
 */
using System.Collections.Generic;
using tsf4g_tdr_csharp;
using Protocol;

namespace Protocol 
{ 
	 /// <summary>
	 /// The four base types let the TDR runtime treat this record as a packable and unpackable
	 /// object; getClassId, onRelease and onUse override members of WTdrObject, so the base class
	 /// decides when those three are called.
	 /// </summary>
	 public class BattleQualityReport : tsf4g_tdr_csharp.WTdrObject , tsf4g_tdr_csharp.IPackable , tsf4g_tdr_csharp.IUnpackable , tsf4g_tdr_csharp.tsf4g_csharp_interface 
	{ 
 		/// <summary>
 		/// String fields would otherwise start as null. The constructor and onRelease both set them
 		/// to string.Empty, so pack and visualize, which pass them by ref to the buffer helpers,
 		/// always start from non-null strings on a new or released instance.
 		/// </summary>
 		public BattleQualityReport()
		{
			
			szNetwork = string.Empty;
			szDevice = string.Empty;
			szClientVersion = string.Empty;
		} 

		/// <summary>
		/// Returned unchanged by getClassId, so it is the only value that identifies this type
		/// through the base-class call.
		/// </summary>
		public static readonly int CLASS_ID = 617;
		/// <summary>
		/// pack, unpack and load all normalise the requested cutVer the same way. A cutVer of 0, or
		/// any value above CURRVERSION, becomes CURRVERSION; a result below BASEVERSION is rejected
		/// with TDR_ERR_CUTVER_TOO_SMALL. With both constants at 1, cutVer 0 becomes 1 and cutVer 7
		/// becomes 1, so every call goes on with version 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Each 64 is the largest byte count a string may occupy on the wire, terminator included.
		/// pack passes it to writeCString as the bound, and unpack rejects a length prefix above
		/// it. load uses a literal 64 rather than these constants, so changing one of them does not
		/// change load's slot size. Example for unpack: a prefix of 64 is accepted and a prefix of
		/// 65 gives TDR_ERR_STR_LEN_TOO_BIG.
		/// </summary>
		public static readonly uint LENGTH_szNetwork = 64;
		public static readonly uint LENGTH_szDevice = 64;
		public static readonly uint LENGTH_szClientVersion = 64;
		/// <summary>
		/// First field on the wire in pack, unpack and load. It is the only 8-byte value, moved
		/// with writeUInt64 and readUInt64.
		/// </summary>
		public ulong ullBattleId = 0;
		public string szNetwork;
		public string szDevice;
		/// <summary>
		/// The int fields from here on are each moved with writeInt32 or readInt32. pack, unpack,
		/// load, visualize and onRelease all handle the fields in this declaration order. The wire
		/// format depends only on the order inside those methods, so a field added or moved must
		/// change in every one of them together.
		/// </summary>
		public int iViewPingHigh = 0;
		public int iViewPingLow = 0;
		public int iViewPingAvg = 0;
		public int iRealPingHigh = 0;
		public int iRealPingLow = 0;
		public int iRealPingAvg = 0;
		public int iFPSHigh = 0;
		public int iFPSLow = 0;
		public int iFPSAvg = 0;
		public int iNetFlowHigh = 0;
		public int iNetFlowLow = 0;
		public int iNetFlowAvg = 0;
		public int iStopTimes = 0;
		public int iCorrectTimes = 0;
		public int iReconnectTimes = 0;
		public int iDeadTimes = 0;
		public int iReviveTimes = 0;
		/// <summary>
		/// The only unsigned 32-bit field after the id. It is moved with writeUInt32 and
		/// readUInt32, not the signed int calls used by its neighbours.
		/// </summary>
		public uint dwWaitFrameId = 0;
		/// <summary>
		/// The third string sits in the middle of the record, after dwWaitFrameId. In the packed
		/// layout its variable-length prefix and bytes lie between the fixed-width fields, so the
		/// offset of every later field depends on this string's length.
		/// </summary>
		public string szClientVersion;
		public int iMaxFrameDelay = 0;
		public int iMinFrameDelay = 0;
		public int iTotalFrameDelay = 0;
		public int iStatFrameCount = 0;
		/// <summary>
		/// One of two float fields, with fMaxSyncDist. Both use writeFloat and readFloat. visualize
		/// prints them with the "{0:g}" format, because .NET's "d" format applies only to integral
		/// types and would throw on a float.
		/// </summary>
		public float fFrameDelayVariance = 0;
		public int iFrameDelayScore = 0;
		public int iViewDelayTimes = 0;
		public float fMaxSyncDist = 0;
		public int iMaxOpDelay = 0;
		public int iMinOpDelay = 0;
		public int iTotalOpDelay = 0;
		public int iSendOpCnt = 0;
		public int iRcvOpCnt = 0;
		public int iTotalSendOpCnt = 0;
		public int iTotalRecvOpCnt = 0;
		public int iMaxWaitDelay = 0;
		public int iMinWaitDelay = 0;
		public int iTotalWaitDelay = 0;
		public int iWaitDelayCount = 0;
		public int iConnectStatus = 0;
		public int iStartPauseCnt = 0;
		public int iFinishPauseCnt = 0;
		public int iMinPauseFrameCnt = 0;
		public int iMaxPauseFrameCnt = 0;
		public int iTotalPauseFrameCnt = 0;
		public int iMaxOpNetDelay = 0;
		public int iMinOpNetDelay = 0;
		public int iTotalOpNetDelay = 0;
		public int iRecvOpNetCnt = 0;
		public int iHeartBeatSendCnt = 0;
		public int iHeartBeatRecvCnt = 0;
		public int iTotalHeartBeatSendCnt = 0;
		public int iTotalHeartBeatRecvCnt = 0;
		public int iNetMode = 0;

		/// <summary>
		/// Does no work and always reports success. All initial values come from the field
		/// initializers and the constructor.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Entry point for packing into a caller's array. size is the limit handed to the pooled
		/// write buffer, and usedSize receives the number of bytes written.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint	cutVer)
		{
			// Rejects a null array, an empty array, or a size larger than the array before
			// anything is taken from the pool. Example: for a 100-byte array, size 100 passes and
			// size 128 returns TDR_ERR_INVALID_BUFFER_PARAMETER.
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			// The write buffer comes from TPool, bound to this array and limited to size bytes,
			// and the overload below fills it.
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				// Only on success is the caller's reference replaced with the buffer's begin
				// pointer and usedSize updated. After a failed pack, usedSize keeps whatever value
				// the caller passed in.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		} // end of pack

		/// <summary>
		/// Writes every field in order and returns at the first write that does not report
		/// TDR_NO_ERROR, so a failed call leaves a partial record in destBuf. After the version
		/// check, cutVer is not read again, so the same fields are written for any accepted
		/// version. The fixed-width fields come to 216 bytes: one 8-byte id and 52 four-byte
		/// values. Each string adds a 4-byte prefix plus the bytes it counts.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The battle id goes first, so unpack and load, which both read it first, stay aligned
			// with this layout.
			iRet = destBuf.writeUInt64(	ullBattleId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Strings are written length-first in five steps. Save the current position, reserve 4
			// bytes for the prefix, and note where the string starts. Then write the string
			// bounded by LENGTH_szNetwork, add a NUL byte, and write the number of bytes since the
			// start back into the reserved slot. Example: if writeCString emits 4 bytes for
			// "wifi", the count is 4 + 1 = 5 and the prefix holds 5. The prefix does not count its
			// own 4 bytes.
			int _curpos_szNetwork = destBuf.getUsedSize();
			iRet = destBuf.reserve((uint)(4));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int _pkg_len_szNetwork = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szNetwork, LENGTH_szNetwork);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// This explicit terminator is the byte unpack later finds at the end of the string;
			// without it unpack returns TDR_ERR_STR_LEN_CONFLICT. It also makes any string, even
			// an empty one, produce a count of at least 1, which unpack's minimum-length check
			// needs.
			iRet = destBuf.writeUInt8(	(byte)('\0'));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The count is measured only after the terminator is written, so it includes that
			// byte. Writing the prefix back any earlier would leave unpack one byte short and its
			// terminator check would fail.
			int src_len_szNetwork = destBuf.getUsedSize() - _pkg_len_szNetwork;
			// Writes the count at the saved position _curpos_szNetwork, into the 4 bytes reserved
			// earlier, not at the end of the buffer.
			iRet = destBuf.writeUInt32((uint)(src_len_szNetwork),	_curpos_szNetwork);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// szDevice uses the same reserve, write, terminate and backfill steps as szNetwork,
			// with its own saved positions so the two prefixes do not overwrite each other.
			int _curpos_szDevice = destBuf.getUsedSize();
			iRet = destBuf.reserve((uint)(4));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int _pkg_len_szDevice = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szDevice, LENGTH_szDevice);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(	(byte)('\0'));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int src_len_szDevice = destBuf.getUsedSize() - _pkg_len_szDevice;
			iRet = destBuf.writeUInt32((uint)(src_len_szDevice),	_curpos_szDevice);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// From here the ping, frame-rate, flow and event counters are written as plain 4-byte
			// values with no prefixes, in exactly the order unpack and load read them.
			iRet = destBuf.writeInt32(	iViewPingHigh);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iViewPingLow);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iViewPingAvg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iRealPingHigh);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iRealPingLow);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iRealPingAvg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iFPSHigh);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iFPSLow);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iFPSAvg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iNetFlowHigh);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iNetFlowLow);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iNetFlowAvg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iStopTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iCorrectTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iReconnectTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iDeadTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iReviveTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Unsigned, so it goes through writeUInt32 to match unpack's readUInt32 for the same
			// slot.
			iRet = destBuf.writeUInt32(	dwWaitFrameId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Third length-prefixed string, encoded with the same five steps. Its variable length
			// shifts the offset of every field written after it.
			int _curpos_szClientVersion = destBuf.getUsedSize();
			iRet = destBuf.reserve((uint)(4));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int _pkg_len_szClientVersion = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szClientVersion, LENGTH_szClientVersion);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(	(byte)('\0'));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int src_len_szClientVersion = destBuf.getUsedSize() - _pkg_len_szClientVersion;
			iRet = destBuf.writeUInt32((uint)(src_len_szClientVersion),	_curpos_szClientVersion);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iMaxFrameDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iMinFrameDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iTotalFrameDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iStatFrameCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// The first float in the record; writeFloat here must match readFloat at the same
			// position in unpack and load.
			iRet = destBuf.writeFloat(	fFrameDelayVariance);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iFrameDelayScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iViewDelayTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Second float, again paired with readFloat at the same position in both readers.
			iRet = destBuf.writeFloat(	fMaxSyncDist);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iMaxOpDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iMinOpDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iTotalOpDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iSendOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iRcvOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iTotalSendOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iTotalRecvOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iMaxWaitDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iMinWaitDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iTotalWaitDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iWaitDelayCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iConnectStatus);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iStartPauseCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iFinishPauseCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iMinPauseFrameCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iMaxPauseFrameCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iTotalPauseFrameCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iMaxOpNetDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iMinOpNetDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iTotalOpNetDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iRecvOpNetCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iHeartBeatSendCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iHeartBeatRecvCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iTotalHeartBeatSendCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeInt32(	iTotalHeartBeatRecvCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Last field. On success iRet is still TDR_NO_ERROR from this write, which is what the
			// method returns.
			iRet = destBuf.writeInt32(	iNetMode);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		} // end of pack

		/// <summary>
		/// Entry point for reading the length-prefixed layout from a caller's array. It uses the
		/// same array checks as pack.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint	cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);	
			TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
			// usedSize is set whether or not the read succeeded, so after a failure it reports how
			// far reading got before the failing field.
			usedSize = srcBuf.getUsedSize();

			return iRet;
		} // end of unpack

		/// <summary>
		/// Reads fields in pack's order and returns at the first failed read or check. Fields read
		/// before the failure keep their new values and later fields keep their old ones, so after
		/// an error the object can mix two records.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Reading the 8-byte id first mirrors pack, so the string prefix that follows is read
			// from the right offset.
			iRet = srcBuf.readUInt64(ref	ullBattleId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Reads the 4-byte count pack wrote into its reserved slot. That count covers the
			// string bytes plus their NUL terminator.
			uint len_szNetwork = 0;
			iRet = srcBuf.readUInt32(ref len_szNetwork);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The checks run in a fixed order: bytes remaining first, then the LENGTH_szNetwork
			// cap, then the minimum of 1. Example: a prefix of 70 with 200 bytes left gives
			// TDR_ERR_STR_LEN_TOO_BIG. The same prefix with 30 bytes left gives
			// TDR_ERR_SHORT_BUF_FOR_READ, because that check comes first. A prefix of 0 gives
			// TDR_ERR_STR_LEN_TOO_SMALL.
			if (len_szNetwork > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (len_szNetwork > LENGTH_szNetwork)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > len_szNetwork)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			// Reads exactly the byte count taken from the prefix, so the position after this call
			// lines up with the next field pack wrote.
			iRet = srcBuf.readCString(	ref szNetwork, (int)(len_szNetwork));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The last character must be the NUL that pack appended; anything else means the
			// prefix and the content disagree, and TDR_ERR_STR_LEN_CONFLICT is returned.
			if (szNetwork[szNetwork.Length - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Strips the terminator so the field holds only the text. Round trip: "wifi" packs
			// with prefix 5, unpack reads "wifi\0", the check passes, and the field becomes "wifi"
			// again.
			szNetwork = szNetwork.Remove(szNetwork.Length - 1);

			// szDevice goes through the same prefix read, the three range checks in the same
			// order, the terminator check and the trim.
			uint len_szDevice = 0;
			iRet = srcBuf.readUInt32(ref len_szDevice);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (len_szDevice > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (len_szDevice > LENGTH_szDevice)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > len_szDevice)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(	ref szDevice, (int)(len_szDevice));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (szDevice[szDevice.Length - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szDevice = szDevice.Remove(szDevice.Length - 1);

			// Fixed-width fields follow in pack's order. Each read moves the position by one
			// value, so a missing or extra read would shift every field after it.
			iRet = srcBuf.readInt32(ref	iViewPingHigh);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iViewPingLow);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iViewPingAvg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iRealPingHigh);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iRealPingLow);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iRealPingAvg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iFPSHigh);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iFPSLow);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iFPSAvg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iNetFlowHigh);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iNetFlowLow);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iNetFlowAvg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iStopTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iCorrectTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iReconnectTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iDeadTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iReviveTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Unsigned read, matching pack's writeUInt32 for this slot.
			iRet = srcBuf.readUInt32(ref	dwWaitFrameId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Third string, with the same checks and trim. It must be read here, between
			// dwWaitFrameId and iMaxFrameDelay, because that is where pack placed it.
			uint len_szClientVersion = 0;
			iRet = srcBuf.readUInt32(ref len_szClientVersion);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (len_szClientVersion > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (len_szClientVersion > LENGTH_szClientVersion)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > len_szClientVersion)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(	ref szClientVersion, (int)(len_szClientVersion));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (szClientVersion[szClientVersion.Length - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szClientVersion = szClientVersion.Remove(szClientVersion.Length - 1);

			iRet = srcBuf.readInt32(ref	iMaxFrameDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMinFrameDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iTotalFrameDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iStatFrameCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Float read, paired with pack's writeFloat at the same position.
			iRet = srcBuf.readFloat(ref	fFrameDelayVariance);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iFrameDelayScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iViewDelayTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readFloat(ref	fMaxSyncDist);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMaxOpDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMinOpDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iTotalOpDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iSendOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iRcvOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iTotalSendOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iTotalRecvOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMaxWaitDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMinWaitDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iTotalWaitDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iWaitDelayCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iConnectStatus);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iStartPauseCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iFinishPauseCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMinPauseFrameCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMaxPauseFrameCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iTotalPauseFrameCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMaxOpNetDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMinOpNetDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iTotalOpNetDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iRecvOpNetCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iHeartBeatSendCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iHeartBeatRecvCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iTotalHeartBeatSendCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iTotalHeartBeatRecvCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Last field. On success usedSize in the wrapper then covers the whole record.
			iRet = srcBuf.readInt32(ref	iNetMode);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		} // end of unpack

		
		/// <summary>
		/// Entry point for the fixed-width layout. It has the same array checks and the same
		/// usedSize behaviour as the unpack wrapper, including setting usedSize after a failure.
		/// </summary>
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet	= this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		} // end of load

		/// <summary>
		/// Reads the same fields in the same order as unpack, but with no length prefixes. Each
		/// string is read from a fixed 64-byte slot, so this layout is not interchangeable with
		/// pack's output.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// Called on the read buffer before any field is read, so the setting holds for every
			// read in load. unpack never calls it.
			srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt64(ref	ullBattleId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// A literal 64, not LENGTH_szNetwork, with no prefix read, no range checks, no
			// terminator check and no trim. What ends up in szNetwork depends on readCString
			// alone.
			int len_szNetwork = 64;
			iRet = srcBuf.readCString(	ref szNetwork, len_szNetwork);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Same fixed 64-byte slot for szDevice, read directly after szNetwork's slot.
			int len_szDevice = 64;
			iRet = srcBuf.readCString(	ref szDevice, len_szDevice);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// From here the fixed-width reads repeat unpack's sequence exactly; only the three
			// string reads differ between the two methods.
			iRet = srcBuf.readInt32(ref	iViewPingHigh);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iViewPingLow);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iViewPingAvg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iRealPingHigh);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iRealPingLow);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iRealPingAvg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iFPSHigh);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iFPSLow);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iFPSAvg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iNetFlowHigh);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iNetFlowLow);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iNetFlowAvg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iStopTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iCorrectTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iReconnectTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iDeadTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iReviveTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref	dwWaitFrameId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// The third fixed 64-byte string slot, placed between dwWaitFrameId and iMaxFrameDelay
			// as in the other layouts.
			int len_szClientVersion = 64;
			iRet = srcBuf.readCString(	ref szClientVersion, len_szClientVersion);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMaxFrameDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMinFrameDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iTotalFrameDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iStatFrameCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readFloat(ref	fFrameDelayVariance);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iFrameDelayScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iViewDelayTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readFloat(ref	fMaxSyncDist);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMaxOpDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMinOpDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iTotalOpDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iSendOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iRcvOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iTotalSendOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iTotalRecvOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMaxWaitDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMinWaitDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iTotalWaitDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iWaitDelayCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iConnectStatus);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iStartPauseCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iFinishPauseCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMinPauseFrameCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMaxPauseFrameCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iTotalPauseFrameCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMaxOpNetDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iMinOpNetDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iTotalOpNetDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iRecvOpNetCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iHeartBeatSendCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iHeartBeatRecvCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iTotalHeartBeatSendCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readInt32(ref	iTotalHeartBeatRecvCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Last field of the fixed-width layout. A failed read anywhere above returns early and
			// leaves the fields that were already read updated.
			iRet = srcBuf.readInt32(ref	iNetMode);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		} // end of load

		public static int usereflection;
		/// <summary>
		/// Builds text in a new TdrVisualBuf on each call. buffer is assigned even when iRet is an
		/// error, so a failed call still returns the text printed before the failing field.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet	= this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();

			return iRet;
		} // end of visualize
		
		/// <summary>
		/// Prints each field as a "[name]" label with its value, at the given indent and with the
		/// given separator, in wire order. It stops at the first helper call that does not report
		/// TDR_NO_ERROR.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// "{0:d}" is valid here because ullBattleId is an integral type.
			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[ullBattleId]", "{0:d}", ullBattleId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Strings go through printString by ref rather than printVariable, so they need no
			// format string.
			iRet = TdrBufUtil.printString(ref destBuf, (indent + 0), separator, "[szNetwork]", ref szNetwork);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf, (indent + 0), separator, "[szDevice]", ref szDevice);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iViewPingHigh]", "{0:d}", iViewPingHigh);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iViewPingLow]", "{0:d}", iViewPingLow);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iViewPingAvg]", "{0:d}", iViewPingAvg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iRealPingHigh]", "{0:d}", iRealPingHigh);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iRealPingLow]", "{0:d}", iRealPingLow);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iRealPingAvg]", "{0:d}", iRealPingAvg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iFPSHigh]", "{0:d}", iFPSHigh);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iFPSLow]", "{0:d}", iFPSLow);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iFPSAvg]", "{0:d}", iFPSAvg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iNetFlowHigh]", "{0:d}", iNetFlowHigh);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iNetFlowLow]", "{0:d}", iNetFlowLow);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iNetFlowAvg]", "{0:d}", iNetFlowAvg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iStopTimes]", "{0:d}", iStopTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iCorrectTimes]", "{0:d}", iCorrectTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iReconnectTimes]", "{0:d}", iReconnectTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iDeadTimes]", "{0:d}", iDeadTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iReviveTimes]", "{0:d}", iReviveTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// dwWaitFrameId is unsigned but still integral, so "{0:d}" applies to it as to the
			// signed fields.
			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[dwWaitFrameId]", "{0:d}", dwWaitFrameId);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printString(ref destBuf, (indent + 0), separator, "[szClientVersion]", ref szClientVersion);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iMaxFrameDelay]", "{0:d}", iMaxFrameDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iMinFrameDelay]", "{0:d}", iMinFrameDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iTotalFrameDelay]", "{0:d}", iTotalFrameDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iStatFrameCount]", "{0:d}", iStatFrameCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// "{0:g}" for the float; a "d" format here would throw a FormatException.
			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[fFrameDelayVariance]", "{0:g}", fFrameDelayVariance);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iFrameDelayScore]", "{0:d}", iFrameDelayScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iViewDelayTimes]", "{0:d}", iViewDelayTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Second float, printed with the same "{0:g}" format.
			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[fMaxSyncDist]", "{0:g}", fMaxSyncDist);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iMaxOpDelay]", "{0:d}", iMaxOpDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iMinOpDelay]", "{0:d}", iMinOpDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iTotalOpDelay]", "{0:d}", iTotalOpDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iSendOpCnt]", "{0:d}", iSendOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iRcvOpCnt]", "{0:d}", iRcvOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iTotalSendOpCnt]", "{0:d}", iTotalSendOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iTotalRecvOpCnt]", "{0:d}", iTotalRecvOpCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iMaxWaitDelay]", "{0:d}", iMaxWaitDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iMinWaitDelay]", "{0:d}", iMinWaitDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iTotalWaitDelay]", "{0:d}", iTotalWaitDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iWaitDelayCount]", "{0:d}", iWaitDelayCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iConnectStatus]", "{0:d}", iConnectStatus);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iStartPauseCnt]", "{0:d}", iStartPauseCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iFinishPauseCnt]", "{0:d}", iFinishPauseCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iMinPauseFrameCnt]", "{0:d}", iMinPauseFrameCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iMaxPauseFrameCnt]", "{0:d}", iMaxPauseFrameCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iTotalPauseFrameCnt]", "{0:d}", iTotalPauseFrameCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iMaxOpNetDelay]", "{0:d}", iMaxOpNetDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iMinOpNetDelay]", "{0:d}", iMinOpNetDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iTotalOpNetDelay]", "{0:d}", iTotalOpNetDelay);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iRecvOpNetCnt]", "{0:d}", iRecvOpNetCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iHeartBeatSendCnt]", "{0:d}", iHeartBeatSendCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iHeartBeatRecvCnt]", "{0:d}", iHeartBeatRecvCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iTotalHeartBeatSendCnt]", "{0:d}", iTotalHeartBeatSendCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iTotalHeartBeatRecvCnt]", "{0:d}", iTotalHeartBeatRecvCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Last field printed; a success here returns TDR_NO_ERROR to the wrapper.
			iRet = TdrBufUtil.printVariable(ref destBuf, (indent + 0), separator, "[iNetMode]", "{0:d}", iNetMode);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		} // end of visualize
		/// <summary>
		/// Checks only for an empty array and a size larger than the array. Once those pass, the
		/// result comes from the overload below.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet	= this.getSizeInfo(srcBuf, ref sizeInfo);

			return iRet;
		} // end of getSizeInfo

		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo, so callers
		/// cannot learn this record's size from this method.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}// end of getSizeInfo

		/// <summary>
		/// Returns CLASS_ID (617), the value by which the base class identifies this type.
		/// </summary>
		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Resets every field to the value it has on a new instance: numbers to 0, strings to
		/// string.Empty. A field added to the class must be added here too, or it keeps its value
		/// from the previous record.
		/// </summary>
		protected override void onRelease()
		{
			ullBattleId = 0;
			szNetwork = string.Empty;
			szDevice = string.Empty;
			iViewPingHigh = 0;
			iViewPingLow = 0;
			iViewPingAvg = 0;
			iRealPingHigh = 0;
			iRealPingLow = 0;
			iRealPingAvg = 0;
			iFPSHigh = 0;
			iFPSLow = 0;
			iFPSAvg = 0;
			iNetFlowHigh = 0;
			iNetFlowLow = 0;
			iNetFlowAvg = 0;
			iStopTimes = 0;
			iCorrectTimes = 0;
			iReconnectTimes = 0;
			iDeadTimes = 0;
			iReviveTimes = 0;
			dwWaitFrameId = 0;
			szClientVersion = string.Empty;
			iMaxFrameDelay = 0;
			iMinFrameDelay = 0;
			iTotalFrameDelay = 0;
			iStatFrameCount = 0;
			fFrameDelayVariance = 0;
			iFrameDelayScore = 0;
			iViewDelayTimes = 0;
			fMaxSyncDist = 0;
			iMaxOpDelay = 0;
			iMinOpDelay = 0;
			iTotalOpDelay = 0;
			iSendOpCnt = 0;
			iRcvOpCnt = 0;
			iTotalSendOpCnt = 0;
			iTotalRecvOpCnt = 0;
			iMaxWaitDelay = 0;
			iMinWaitDelay = 0;
			iTotalWaitDelay = 0;
			iWaitDelayCount = 0;
			iConnectStatus = 0;
			iStartPauseCnt = 0;
			iFinishPauseCnt = 0;
			iMinPauseFrameCnt = 0;
			iMaxPauseFrameCnt = 0;
			iTotalPauseFrameCnt = 0;
			iMaxOpNetDelay = 0;
			iMinOpNetDelay = 0;
			iTotalOpNetDelay = 0;
			iRecvOpNetCnt = 0;
			iHeartBeatSendCnt = 0;
			iHeartBeatRecvCnt = 0;
			iTotalHeartBeatSendCnt = 0;
			iTotalHeartBeatRecvCnt = 0;
			iNetMode = 0;
		} // end of onRelease

		/// <summary>
		/// Does nothing, so the instance's state depends on the constructor or on onRelease having
		/// reset it.
		/// </summary>
		protected override void onUse()
		{
		} // end of onUse
	}; // end of class BattleQualityReport
} // end of namespace Protocol
