/*
 * Converts a record of three strings, two floats and an int to and from byte buffers through the
 * tsf4g_tdr_csharp library, and renders it as text. pack writes the fields in declared order, each
 * string as a 4-byte length, its text and a trailing zero byte. unpack reads that same order back
 * and checks every length before it trusts it. load reads a different layout in which strings take
 * fixed widths and carry no length. Each byte-array overload checks the array, takes a buffer from
 * TPool and hands the work to its buffer-based twin, and onRelease puts the fields back to their
 * constructor defaults.
 */
namespace Protocol {
public class PriorityDesc : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
	public string szPriorityDescStr;
	public string szPriorityAddUpPrefix;
	public float fPriorityAddUpValue;
	public float fPriorityAddUpPercent;
	public string szPriorityAddUpPostfix;
	public int iPriorityType;

	public static int usereflection = 0;

	/// <summary>
	/// Only the strings need setting here: the float and int fields already start at 0, which
	/// matches what onRelease restores.
	/// </summary>
	public PriorityDesc() {
		szPriorityDescStr = string.Empty;
		szPriorityAddUpPrefix = string.Empty;
		szPriorityAddUpPostfix = string.Empty;
	}


	/// <summary>
	/// getClassId returns this value.
	/// </summary>
	public static readonly int CLASS_ID = 169;

	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// unpack uses these three limits as the largest length prefix it accepts for each string; pack
	/// passes the same numbers as literals.
	/// </summary>
	public static readonly uint LENGTH_szPriorityDescStr = 128;
	public static readonly uint LENGTH_szPriorityAddUpPrefix = 32;
	public static readonly uint LENGTH_szPriorityAddUpPostfix = 32;

	public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	}
	/// <summary>
	/// On success, buffer is replaced with the write buffer's start and usedSize gets the byte
	/// count. On failure, both are left unchanged.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer,
		int size, ref int  usedSize, uint  cutVer) {
		// Rejects a null or empty array and a size larger than the array, so the pooled buffer
		// never spans past its end.
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrWriteBuf destBuf =
			tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);


		tsf4g_tdr_csharp.TdrError.ErrorType  iRet = pack(ref destBuf, cutVer);
		if(iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		// A cutVer of 0 or one above CURRVERSION is clamped to CURRVERSION. With both versions at
		// 1, inputs of 0, 1 and 5 all end as 1.
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// package [szPriorityDescStr]
		{
		// The prefix's offset is saved before the four bytes are reserved, so the size can be
		// written back into that slot once the string length is known.
		int iStringUsedSize4 = destBuf.getUsedSize();
		iRet = destBuf.reserve(4);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		int iStringBegin1 = destBuf.getUsedSize();

		// The string is written with a limit of 128, matching LENGTH_szPriorityDescStr.
		iRet = destBuf.writeCString(ref szPriorityDescStr, 128);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}

		// An explicit zero byte ends the string. unpack requires this byte as the last character
		// it reads.
		iRet = destBuf.writeUInt8(0);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}

		// The size counts every byte written after the prefix, the zero byte included, so it is
		// never less than 1 and unpack's lower bound holds.
		uint iStringSize = (uint)(destBuf.getUsedSize() - iStringBegin1);
		// This overload takes an offset and writes into the reserved slot, so the fields already
		// written keep their places.
		iRet = destBuf.writeUInt32(iStringSize, iStringUsedSize4);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		}

		// package [szPriorityAddUpPrefix]
		{
		// Same prefix, text, zero byte and backfill steps as above, with a limit of 32 for the
		// prefix string.
		int iStringUsedSize18 = destBuf.getUsedSize();
		iRet = destBuf.reserve(4);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		int iStringBegin15 = destBuf.getUsedSize();

		iRet = destBuf.writeCString(ref szPriorityAddUpPrefix, 32);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}

		iRet = destBuf.writeUInt8(0);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}

		uint iStringSize16 = (uint)(destBuf.getUsedSize() - iStringBegin15);
		iRet = destBuf.writeUInt32(iStringSize16, iStringUsedSize18);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		}

		// package [fPriorityAddUpValue]
		iRet = destBuf.writeFloat(fPriorityAddUpValue);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}

		// package [fPriorityAddUpPercent]
		iRet = destBuf.writeFloat(fPriorityAddUpPercent);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}

		// package [szPriorityAddUpPostfix]
		{
		// Same length-prefixed layout for the postfix string, with a limit of 32.
		int iStringUsedSize30 = destBuf.getUsedSize();
		iRet = destBuf.reserve(4);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		int iStringBegin27 = destBuf.getUsedSize();

		iRet = destBuf.writeCString(ref szPriorityAddUpPostfix, 32);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}

		iRet = destBuf.writeUInt8(0);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}

		uint iStringSize28 = (uint)(destBuf.getUsedSize() - iStringBegin27);
		iRet = destBuf.writeUInt32(iStringSize28, iStringUsedSize30);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}
		}

		// package [iPriorityType]
		iRet = destBuf.writeInt32(iPriorityType);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}

		return iRet;
	}

	/// <summary>
	/// usedSize is set even when unpack fails, so it tells how far reading got before the error.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int  usedSize, uint  cutVer) {
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrReadBuf srcBuf =
			tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

		tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	/// <summary>
	/// Fields are read in the exact order pack writes them. A failure leaves the fields read before
	/// it already overwritten.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// unpack [szPriorityDescStr]
		{
			uint netSize = 0;
			// The 4-byte prefix gives the string's byte count, including its zero byte.
			iRet = srcBuf.readUInt32(ref netSize);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			// A prefix that claims more bytes than remain is rejected before any string bytes are
			// read.
			if (netSize > srcBuf.getLeftSize()) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			// Accepted lengths run from 1 to 128. A prefix of 129 gives STR_LEN_TOO_BIG, and 0
			// gives STR_LEN_TOO_SMALL.
			if ((int)netSize > LENGTH_szPriorityDescStr) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			else if (1 > netSize) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szPriorityDescStr, (int)netSize);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}

			// The last character read must be the zero byte pack added. It is then stripped, so
			// the field holds only the text.
			if (szPriorityDescStr[szPriorityDescStr.Length - 1] != '\0') {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			} else {
				szPriorityDescStr = szPriorityDescStr.Remove(szPriorityDescStr.Length - 1, 1);
			}
		}

		// unpack [szPriorityAddUpPrefix]
		{
			uint netSize = 0;
			// The same prefix checks apply here with an upper bound of 32.
			iRet = srcBuf.readUInt32(ref netSize);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			if (netSize > srcBuf.getLeftSize()) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)netSize > LENGTH_szPriorityAddUpPrefix) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			else if (1 > netSize) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szPriorityAddUpPrefix, (int)netSize);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}

			if (szPriorityAddUpPrefix[szPriorityAddUpPrefix.Length - 1] != '\0') {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			} else {
				szPriorityAddUpPrefix = szPriorityAddUpPrefix.Remove(szPriorityAddUpPrefix.Length - 1, 1);
			}
		}

		// unpack [fPriorityAddUpValue]
		iRet = srcBuf.readFloat(ref fPriorityAddUpValue);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}

		// unpack [fPriorityAddUpPercent]
		iRet = srcBuf.readFloat(ref fPriorityAddUpPercent);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}

		// unpack [szPriorityAddUpPostfix]
		{
			uint netSize = 0;
			// The postfix string is checked against its own limit of 32.
			iRet = srcBuf.readUInt32(ref netSize);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			if (netSize > srcBuf.getLeftSize()) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)netSize > LENGTH_szPriorityAddUpPostfix) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			else if (1 > netSize) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			iRet = srcBuf.readCString(ref szPriorityAddUpPostfix, (int)netSize);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}

			if (szPriorityAddUpPostfix[szPriorityAddUpPostfix.Length - 1] != '\0') {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			} else {
				szPriorityAddUpPostfix = szPriorityAddUpPostfix.Remove(szPriorityAddUpPostfix.Length - 1, 1);
			}
		}

		// unpack [iPriorityType]
		iRet = srcBuf.readInt32(ref iPriorityType);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}

		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType
	load(ref byte[] buffer,  int size, ref int usedSize, uint cutVer) {
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrReadBuf srcBuf =
			tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

		tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}


	/// <summary>
	/// load reads a fixed layout: 128, 32 and 32 bytes for the strings, with no length prefix and
	/// no zero-byte check. Its input is not interchangeable with pack's output.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
		// disableEndian is called before the first read, so every field below is read with that
		// setting.
		srcBuf.disableEndian();

		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// unpack [szPriorityDescStr]
		{
			// The full width is always read, however short the text is, so the next field starts
			// at a fixed offset.
			int byteCount = 128;
			iRet = srcBuf.readCString(ref szPriorityDescStr, byteCount);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
		}


		// unpack [szPriorityAddUpPrefix]
		{
			int byteCount9 = 32;
			iRet = srcBuf.readCString(ref szPriorityAddUpPrefix, byteCount9);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
		}


		// unpack [fPriorityAddUpValue]
		iRet = srcBuf.readFloat(ref fPriorityAddUpValue);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}


		// unpack [fPriorityAddUpPercent]
		iRet = srcBuf.readFloat(ref fPriorityAddUpPercent);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}


		// unpack [szPriorityAddUpPostfix]
		{
			int byteCount20 = 32;
			iRet = srcBuf.readCString(ref szPriorityAddUpPostfix, byteCount20);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
		}


		// unpack [iPriorityType]
		iRet = srcBuf.readInt32(ref iPriorityType);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
			return iRet;
		}

		return iRet;
	}

	/// <summary>
	/// buffer is assigned even when visualize fails, so it holds the lines written before the
	/// error.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
		tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

		tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	/// <summary>
	/// Each field is written on its own line, labelled with its bracketed name. Floats use the
	/// general format and the int uses decimal, and the first failing print stops the output.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		// visualize [szPriorityDescStr]
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szPriorityDescStr]", ref szPriorityDescStr);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }

		// visualize [szPriorityAddUpPrefix]
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szPriorityAddUpPrefix]", ref szPriorityAddUpPrefix);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }

		// visualize [fPriorityAddUpValue]
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fPriorityAddUpValue]", "{0:g}", fPriorityAddUpValue);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }

		// visualize [fPriorityAddUpPercent]
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fPriorityAddUpPercent]", "{0:g}", fPriorityAddUpPercent);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }

		// visualize [szPriorityAddUpPostfix]
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szPriorityAddUpPostfix]", ref szPriorityAddUpPostfix);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }

		// visualize [iPriorityType]
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPriorityType]", "{0:d}", iPriorityType);
		if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) { return iRet; }

		return iRet;
	}

	/// <summary>
	/// After checking the array, this returns whatever the other overload gives.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

		tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}

	/// <summary>
	/// This always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint  sizeInfo) {
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public override int getClassId () {
		return CLASS_ID;
	}
	/// <summary>
	/// Every field returns to its constructor value: empty strings and zeros.
	/// </summary>
	protected override void onRelease () {
		szPriorityDescStr = string.Empty;
		szPriorityAddUpPrefix = string.Empty;
		fPriorityAddUpValue = 0;
		fPriorityAddUpPercent = 0;
		szPriorityAddUpPostfix = string.Empty;
		iPriorityType = 0;

		return;
	}
	/// <summary>
	/// Nothing needs to be set up when the object is taken for use.
	/// </summary>
	protected override void onUse () {
		return;
	}
}

}
