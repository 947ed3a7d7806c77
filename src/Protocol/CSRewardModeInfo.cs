/*
 * Converts a message made of two nested t_CSRewardModeInfo records, the coin record followed by
 * the diamond record, and prints them as indented text. construct, pack, unpack, load and
 * visualize each handle stCoinRewardModeInfo first and stDiamondRewardModeInfo second, stopping at
 * the first error. Both children receive the same buffer and the same normalized cut version. The
 * children are taken from TPool in the constructor, and again in onUse if they are missing.
 * onRelease releases both children and clears their references, so this object owns them between
 * use and release.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
public class CSRewardModeInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public static readonly int CLASS_ID = 522;
	public static readonly uint BASEVERSION = 1;
	/// <summary>
	/// This upper bound is also the cut version passed to both children when the caller gives 0 or
	/// a higher value.
	/// </summary>
	public static readonly uint CURRVERSION = 55;
	public t_CSRewardModeInfo stCoinRewardModeInfo;
	public t_CSRewardModeInfo stDiamondRewardModeInfo;
	public TdrError.ErrorType construct()
	{
		// Constructs the coin child and then the diamond child. If the coin child returns an
		// error, that error is returned at once and the diamond child is not constructed.
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		iRet = stCoinRewardModeInfo.construct();
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = stDiamondRewardModeInfo.construct();
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}

	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		// Both children write through this one pooled writer, so usedSize on success covers the
		// coin and diamond records together.
		TdrWriteBuf tempRefObj60 = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet = pack(ref tempRefObj60, cutVer);
		if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
		{
			buffer = tempRefObj60.getBeginPtr();
			usedSize = tempRefObj60.getUsedSize();
		}

		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// For example, cutVer 0 or 60 becomes 55, while cutVer 20 stays 20. The resulting value is
		// passed to both children.
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// The coin record must come before the diamond record. unpack and load read in the same
		// order, so changing the order here alone would swap the two records.
		iRet = stCoinRewardModeInfo.pack(ref destBuf, cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = stDiamondRewardModeInfo.pack(ref destBuf, cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}


		return iRet;
	}

	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf tempRefObj61 = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = unpack(ref tempRefObj61, cutVer);
		// usedSize is set even when either child fails to read.
		usedSize = tempRefObj61.getUsedSize();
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
		iRet = stCoinRewardModeInfo.unpack(ref srcBuf, cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		// The diamond child reads from the position the coin child left, because both share srcBuf
		// by reference.
		iRet = stDiamondRewardModeInfo.unpack(ref srcBuf, cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}


		return iRet;
	}

	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf tempRefObj62 = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet =  load(ref tempRefObj62, cutVer);
		usedSize = tempRefObj62.getUsedSize();
		return iRet;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// The endian change is made once on the shared reader before either child loads from it.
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
		iRet = stCoinRewardModeInfo.load(ref srcBuf, cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = stDiamondRewardModeInfo.load(ref srcBuf, cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}


		return iRet;
	}

	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf tempRefObj63 = new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize(ref tempRefObj63, indent, separator);
		buffer = tempRefObj63.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


		// Prints a header line for the nested record and then the child's own fields.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCoinRewardModeInfo]", true);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		// A negative indent is passed to the child unchanged. Otherwise the child prints one level
		// deeper, so indent 2 gives the child indent 3.
		if (0 > indent)
		{
			iRet  = stCoinRewardModeInfo.visualize(ref destBuf, indent, separator);
		}
		else
		{
			iRet  = stCoinRewardModeInfo.visualize(ref destBuf, indent + 1, separator);
		}
			
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stDiamondRewardModeInfo]", true);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		if (0 > indent)
		{
			iRet  = stDiamondRewardModeInfo.visualize(ref destBuf, indent, separator);
		}
		else
		{
			iRet  = stDiamondRewardModeInfo.visualize(ref destBuf, indent + 1, separator);
		}
			
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}


		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf tempRefObj64 = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo( tempRefObj64,  ref sizeInfo);
		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		
		// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public static int usereflection;

	public override int getClassId()
	{
		
		return CLASS_ID;
	}


	public CSRewardModeInfo()
	{
		// Gets both children from TPool by the child type's CLASS_ID, so a new instance can be
		// constructed, packed or read right away.
		if (stCoinRewardModeInfo == null)
		{
			stCoinRewardModeInfo =  TPool.Get<t_CSRewardModeInfo>(t_CSRewardModeInfo.CLASS_ID);
		}

		if (stDiamondRewardModeInfo == null)
		{
			stDiamondRewardModeInfo =  TPool.Get<t_CSRewardModeInfo>(t_CSRewardModeInfo.CLASS_ID);
		}

	}


	protected override void onRelease()
	{
		// Calls release on each child and then sets the field to null, so a later onUse gets fresh
		// children.
		if (stCoinRewardModeInfo != null)
		{
			stCoinRewardModeInfo.release();
			stCoinRewardModeInfo = null;
		}

		if (stDiamondRewardModeInfo != null)
		{
			stDiamondRewardModeInfo.release();
			stDiamondRewardModeInfo = null;
		}

	}


	protected override void onUse()
	{
		// Fills in any child that onRelease cleared, so after reuse both fields are non-null
		// again.
		if (stCoinRewardModeInfo == null)
		{
			stCoinRewardModeInfo =  TPool.Get<t_CSRewardModeInfo>(t_CSRewardModeInfo.CLASS_ID);
		}

		if (stDiamondRewardModeInfo == null)
		{
			stDiamondRewardModeInfo =  TPool.Get<t_CSRewardModeInfo>(t_CSRewardModeInfo.CLASS_ID);
		}

	}
}
}
