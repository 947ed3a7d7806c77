/*
 * Converts a two-field record, iId then iType, to and from 4-byte ints. pack, unpack and load all
 * use the same order, and load first turns endian conversion off. The byte[] overloads borrow a
 * pooled read or write buffer and hand off to the buffer overloads. The record has no pooled
 * children, so onUse does nothing and onRelease only zeroes both fields.
 */
using Protocol;
using tsf4g_tdr_csharp;
namespace Protocol {
public class GSRspChangeAdorn:WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
	/// <summary>
	/// Pool key returned by getClassId.
	/// </summary>
	public static readonly int CLASS_ID = 507;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public int iId;
	public int iType;

	/// <summary>
	/// Does no work; both fields start at 0 by default.
	/// </summary>
	public TdrError.ErrorType construct() {
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// Rejects a null or empty buffer, or a size larger than the array. buffer and usedSize change
	/// only on success.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.pack(ref destBuf,cutVer);
		if (iRet == TdrError.ErrorType.TDR_NO_ERROR) {
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return iRet; 

	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// cutVer 0 or above CURRVERSION becomes 1. Since BASEVERSION is also 1, the rejection
		// below cannot trigger once this clamp has run.
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// Exactly 8 bytes are written: iId, then iType.
		iRet = destBuf.writeInt32(this.iId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = destBuf.writeInt32(this.iType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		return iRet;
	}

	/// <summary>
	/// usedSize is set even when reading fails, showing how far reading got.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet; 
	}

	/// <summary>
	/// Reads in pack's order. If iType fails, iId still holds its newly read value.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readInt32(ref this.iId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = srcBuf.readInt32(ref this.iType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		return iRet;
	}

	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
		// Turns off endian conversion on the shared buffer before reading. Its effect on later use
		// of that buffer is decided by TdrReadBuf.
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readInt32(ref this.iId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = srcBuf.readInt32(ref this.iType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		return iRet;
	}

	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	/// <summary>
	/// Prints both fields in wire order and stops at the first error.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iId]","{0:d}",new object[]{this.iId});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iType]","{0:d}",new object[]{this.iType});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		return iRet;
	}

	/// <summary>
	/// Validates the buffer and defers to the overload below, so it only ever returns an error.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}

	/// <summary>
	/// No size-info field exists for this record.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	override public int getClassId() {
		return CLASS_ID;
	}
	/// reset members to initial values
	protected override void onRelease() {
		this.iId = 0;
		this.iType = 0;
	}
    protected override void onUse() {}
    public static int usereflection = 0;
}

}
