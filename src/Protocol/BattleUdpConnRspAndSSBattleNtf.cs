/*
 * Two network message types are encoded and decoded with the TDR runtime. BattleUdpConnRsp holds
 * one nested BattleUdpConnReq and passes every pack, unpack, load and visualize call on to it.
 * SSBattleNtf writes and reads ten fixed-width numeric fields in one fixed order. In both classes
 * the byte-array overloads check the buffer, take a pooled TdrWriteBuf or TdrReadBuf from TPool,
 * and call the buffer overload, which normalizes cutVer before any field is touched. Instances are
 * pooled, so onUse and onRelease set up and tear down per-use state between reuses.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
/// <summary>
/// This message has no fields of its own, so its wire bytes are exactly the bytes of
/// stBattleUdpConnReq.
/// </summary>
public class BattleUdpConnRsp : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// The nested request is taken from the pool here so that a new instance can be packed or
	/// unpacked at once; onUse repeats this for instances that come back out of the pool after
	/// onRelease set the field to null.
	/// </summary>
	public BattleUdpConnRsp () 
	{
		if (stBattleUdpConnReq == null)
		{
			stBattleUdpConnReq = TPool.Get<Protocol.BattleUdpConnReq>(Protocol.BattleUdpConnReq.CLASS_ID);
		}
	}
	/// <summary>
	/// CLASS_ID is returned by getClassId and is the key given to TPool.Get, as the constructor
	/// does with BattleUdpConnReq.CLASS_ID.
	/// </summary>
	public static readonly int CLASS_ID = 308;
	/// <summary>
	/// BASEVERSION and CURRVERSION are both 1, so every cutVer that is accepted becomes 1 before
	/// encoding.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	/// <summary>
	/// There is nothing to initialize here, because the nested object is set up by the constructor
	/// and onUse.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// The call fails when buffer is null, buffer is empty, or size is larger than the array.
	/// buffer and usedSize are written only on success, from the write buffer's start pointer and
	/// used size; after a failure the caller's values are left unchanged.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

		TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
		if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return iRet;
	}


	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// A cutVer of 0 means the current version, and larger values are clamped. For example, 0
		// becomes 1 and 5 becomes 1. While BASEVERSION equals CURRVERSION the too-small check
		// below cannot fire; it only comes into play if BASEVERSION is raised.
		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// The normalized cutVer is passed on, so the nested request encodes at the version this
		// message settled on.
		iRet = stBattleUdpConnReq.pack(ref destBuf, cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}


	/// <summary>
	/// Unlike pack, usedSize is assigned from the read buffer whatever iRet is, so a failed decode
	/// still reports the read buffer's used size.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

		usedSize = srcBuf.getUsedSize();

		return iRet;
	}


	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// The decode fills the existing pooled request in place. stBattleUdpConnReq must not be
		// null, which means the constructor or onUse must have run since the last onRelease.
		iRet = stBattleUdpConnReq.unpack(ref srcBuf, cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}


	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

		usedSize = srcBuf.getUsedSize();

		return iRet;
	}


	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// The read buffer's endian handling is turned off before decoding, and this is the only
		// difference from unpack. The change stays on srcBuf after the method returns.
		srcBuf.disableEndian();

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = stBattleUdpConnReq.load(ref srcBuf, cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}


	/// <summary>
	/// A fresh TdrVisualBuf is used, and its text is copied to buffer even when iRet reports an
	/// error, so a failure can leave partial output.
	/// </summary>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf visualBuf = new TdrVisualBuf();

		TdrError.ErrorType iRet = visualize(ref visualBuf, indent, separator);

		buffer = visualBuf.getVisualBuf();

		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// The true flag prints the label as a header with no value. The nested fields are then
		// printed at indent + 1 so they appear under it. A negative indent is passed on unchanged;
		// for example, -1 stays -1 instead of becoming 0.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleUdpConnReq]",
		                                true);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		if (0 > indent)
		{
			iRet = stBattleUdpConnReq.visualize(ref destBuf, indent, separator);
		} else
		{
			iRet = stBattleUdpConnReq.visualize(ref destBuf, indent + 1, separator);
		}
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}


	/// <summary>
	/// After the length checks the call goes to the overload below, which always returns
	/// TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never written.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	#region field
	/// <summary>
	/// This object owns the nested request. It is obtained from TPool and handed back through
	/// release in onRelease.
	/// </summary>
	public BattleUdpConnReq stBattleUdpConnReq;
	#endregion

	public override int getClassId()
	{
		return CLASS_ID;
	}

	/// <summary>
	/// The nested request is released back to its pool and the reference is set to null, so a
	/// reused instance never shares it; onUse fetches a fresh one.
	/// </summary>
	protected override void onRelease()
	{
		if (null != stBattleUdpConnReq)
		{
			stBattleUdpConnReq.release();
			stBattleUdpConnReq = null;
		}
	}

	protected override void onUse()
	{
		if (stBattleUdpConnReq == null)
		{
			stBattleUdpConnReq = TPool.Get<Protocol.BattleUdpConnReq>(Protocol.BattleUdpConnReq.CLASS_ID);
		}
	}

	public static int usereflection = 0;
}

// @brief 战斗服通知战斗准备服开始战斗，战斗准备服也通过此结构体返回战斗结果
public class SSBattleNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// No setup is needed because every field is a value type that defaults to 0.
	/// </summary>
	public SSBattleNtf () 
	{}
	public static readonly int CLASS_ID = 309;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

		TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
		if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return iRet;
	}


	/// <summary>
	/// The fields are written in declaration order. If each write uses its type's natural width the
	/// payload is 8+4+4+4+4+4+4+8+4+8 = 52 bytes. unpack and load must read in this same order.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Each write returns at the first failure. Fields already written stay in destBuf, and the
		// byte-array overload then leaves buffer and usedSize untouched.
		iRet = destBuf.writeUInt64(ullBattleId);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iCanJoinCount);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iRoomMatchScoreId);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iBattleMode);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iRoomConfId);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iWarm);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwClientver);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt64(ullBattleStartTime);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iCanOnceJoinCount);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt64(ullHashKey);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}


	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

		usedSize = srcBuf.getUsedSize();

		return iRet;
	}


	/// <summary>
	/// Reads run in the same order as pack. If a read fails partway, the fields read before it have
	/// already been overwritten while the later ones keep their old values.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt64(ref ullBattleId);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iCanJoinCount);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iRoomMatchScoreId);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iBattleMode);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iRoomConfId);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iWarm);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwClientver);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt64(ref ullBattleStartTime);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iCanOnceJoinCount);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt64(ref ullHashKey);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}


	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

		usedSize = srcBuf.getUsedSize();

		return iRet;
	}


	/// <summary>
	/// This matches BattleUdpConnRsp.load: the endian handling is disabled on srcBuf, and the field
	/// sequence is otherwise identical to unpack.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		srcBuf.disableEndian();

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt64(ref ullBattleId);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iCanJoinCount);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iRoomMatchScoreId);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iBattleMode);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iRoomConfId);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iWarm);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwClientver);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt64(ref ullBattleStartTime);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iCanOnceJoinCount);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt64(ref ullHashKey);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}


	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf visualBuf = new TdrVisualBuf();

		TdrError.ErrorType iRet = visualize(ref visualBuf, indent, separator);

		buffer = visualBuf.getVisualBuf();

		return iRet;
	}

	/// <summary>
	/// Each field is printed in decimal with "{0:d}" under its bracketed name, in wire order, and
	/// printing stops at the first failure.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullBattleId]",
		                                "{0:d}", ullBattleId);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCanJoinCount]",
		                                "{0:d}", iCanJoinCount);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRoomMatchScoreId]",
		                                "{0:d}", iRoomMatchScoreId);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleMode]",
		                                "{0:d}", iBattleMode);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRoomConfId]",
		                                "{0:d}", iRoomConfId);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWarm]",
		                                "{0:d}", iWarm);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwClientver]",
		                                "{0:d}", dwClientver);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullBattleStartTime]",
		                                "{0:d}", ullBattleStartTime);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCanOnceJoinCount]",
		                                "{0:d}", iCanOnceJoinCount);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullHashKey]",
		                                "{0:d}", ullHashKey);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}


	/// <summary>
	/// As in the other class, this always ends in TDR_ERR_HAVE_NOT_SET_SIZEINFO from the overload
	/// below, and sizeInfo is never set.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	#region field
	/// <summary>
	/// The declaration order here matches the encoding order in pack, unpack and load. A new field
	/// has to be added to all three, to visualize and to onRelease.
	/// </summary>
	public System.UInt64 ullBattleId;
	public System.Int32 iCanJoinCount;
	public System.Int32 iRoomMatchScoreId;
	public System.Int32 iBattleMode;
	public System.Int32 iRoomConfId;
	public System.Int32 iWarm;
	public System.UInt32 dwClientver;
	public System.UInt64 ullBattleStartTime;
	public System.Int32 iCanOnceJoinCount;
	public System.UInt64 ullHashKey;
	#endregion

	public override int getClassId()
	{
		return CLASS_ID;
	}

	/// <summary>
	/// Every field is reset to 0 so that an instance taken from the pool does not carry values from
	/// its previous use.
	/// </summary>
	protected override void onRelease()
	{
		ullBattleId = 0;
		iCanJoinCount = 0;
		iRoomMatchScoreId = 0;
		iBattleMode = 0;
		iRoomConfId = 0;
		iWarm = 0;
		dwClientver = 0;
		ullBattleStartTime = 0;
		iCanOnceJoinCount = 0;
		ullHashKey = 0;
	}

	/// <summary>
	/// No reference-type members exist, so there is nothing to acquire when the instance is taken
	/// from the pool.
	/// </summary>
	protected override void onUse()
	{
	}

	public static int usereflection = 0;
}
}
