/*
 * Moves a count of newly seated players and their NewPlayerJoinTips entries between bytes and
 * objects. pack writes the count and then only the first iCount entries, and unpack reads them
 * back in the same order. load reads a fixed-size form in which all 8 entries are present. Each
 * entry serializes itself through its own pack, unpack or load, so this class only frames the
 * count and walks the array. Entry objects come from TPool on first use and go back to it in
 * onRelease, so the array is the state that pack, unpack, load and release share.
 */
namespace Protocol
{
/// <summary>
/// Join notification: a count then up to 8 NewPlayerJoinTips entries, with no trailing field. The
/// limit of 8 matches the array size set in the constructor.
/// </summary>
public class CSNewPlayerJoinTipsNtf : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
	/// <summary>
	/// Returned by getClassId; TPool.Get takes an id of this kind when it hands out pooled objects,
	/// as the calls for entries below show.
	/// </summary>
	public static readonly int CLASS_ID = 326;
	/// <summary>
	/// Number of valid entries at the front of astTips; pack, unpack and visualize accept only
	/// values from 0 to 8.
	/// </summary>
	public int iCount;	// 个数 
	/// <summary>
	/// May hold more slots than iCount after load or reuse; pack, unpack and visualize ignore the
	/// slots past iCount.
	/// </summary>
	public NewPlayerJoinTips[] astTips;
	public CSNewPlayerJoinTipsNtf()
	{
		// Eight empty slots. Entries are taken from TPool when pack, unpack or load first reaches
		// them.
		astTips = new NewPlayerJoinTips[8];
		// The loop body is empty, so no slot is filled here.
		for (int i = 0; i < 8; i++)
		{
			}
	}


	/// <summary>
	/// cutVer handling: 0, or any value above CURRVERSION, becomes CURRVERSION, and a value below
	/// BASEVERSION is refused with TDR_ERR_CUTVER_TOO_SMALL. With both set to 1, every accepted
	/// call runs as version 1.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// Has nothing to set up and always reports success.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// Wraps the first size bytes of buffer in a pooled TdrWriteBuf and packs into it. The begin
	/// pointer and used size are copied back only when packing succeeds.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

		tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);
		if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return ret;
	}

	/// <summary>
	/// Nested entries get the adjusted cutVer, so they pack at the same version as this message.
	/// Bytes written before a failure stay in destBuf.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

		if (BASEVERSION > cutVer)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;




		// The count is written before the 0..8 check, so a failed check still leaves the count in
		// destBuf.
		ret = destBuf.writeInt32(this.iCount);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;

		if (0 > this.iCount)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

		if (8 < this.iCount)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

		// An array replaced with fewer than iCount slots fails here instead of throwing an index
		// error.
		if (this.astTips.Length < iCount) 
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;

		// Entries are written back to back with no per-entry length, so the receiver relies on
		// iCount to know how many to read.
		for (int i0=0; i0 < this.iCount; ++i0)
		{
			if (this.astTips[i0] == null)
				this.astTips[i0] = tsf4g_tdr_csharp.TPool.Get<NewPlayerJoinTips>(NewPlayerJoinTips.CLASS_ID);

			ret = this.astTips[i0].pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
		}


		return ret;
	}

	/// <summary>
	/// usedSize is set even when unpack fails, so it shows how far reading got.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();

		return ret;
	}

	/// <summary>
	/// Reads the count, checks it against 0..8 and then unpacks that many entries in order. iCount
	/// keeps the wire value even when a later check or entry fails.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

		if (BASEVERSION > cutVer)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		ret = srcBuf.readInt32(ref this.iCount);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;

		if (0 > this.iCount)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

		if (8 < this.iCount)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

		// Grows the array only when needed. An array that is already large enough keeps its old
		// entries past iCount, and those are not cleared.
		if (this.astTips.Length < iCount)
		{
			// Every slot of the new array is filled from TPool at once, so the loop below finds no
			// null in it.
			this.astTips = new NewPlayerJoinTips[iCount];
			for (int i1=0; i1 < this.iCount; ++i1)
			{
				if (this.astTips[i1] == null)
					this.astTips[i1] = tsf4g_tdr_csharp.TPool.Get<NewPlayerJoinTips>(NewPlayerJoinTips.CLASS_ID);
			}
		}

		// Each entry takes its own bytes from srcBuf in turn. If entry k fails, the slots after k
		// keep whatever they held before.
		for (int i0=0; i0 < this.iCount; ++i0)
		{
			if (this.astTips[i0] == null)
				this.astTips[i0] = tsf4g_tdr_csharp.TPool.Get<NewPlayerJoinTips>(NewPlayerJoinTips.CLASS_ID);

			ret = this.astTips[i0].unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
		}


		return ret;
	}

	/// <summary>
	/// Same wrapper as unpack, but it calls the fixed-size load.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();

		return ret;
	}

	/// <summary>
	/// Fixed-size form: exactly 8 entries are always read, each at its fixed 64-byte name width,
	/// regardless of iCount.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		// Set on srcBuf before the count or any entry is read; each entry's load calls it again on
		// the same buffer.
		srcBuf.disableEndian();

		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

		if (BASEVERSION > cutVer)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		ret = srcBuf.readInt32(ref this.iCount);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;



		// A shorter array from unpack is replaced so all 8 fixed slots can be loaded.
		if (this.astTips.Length < 8)
		{
			this.astTips = new NewPlayerJoinTips[8];
			for (int i1=0; i1 < 8; ++i1)
			{
				if (this.astTips[i1] == null)
					this.astTips[i1] = tsf4g_tdr_csharp.TPool.Get<NewPlayerJoinTips>(NewPlayerJoinTips.CLASS_ID);
			}
		}

		for (int i0=0; i0 < 8; ++i0)
		{
			if (this.astTips[i0] == null)
				this.astTips[i0] = tsf4g_tdr_csharp.TPool.Get<NewPlayerJoinTips>(NewPlayerJoinTips.CLASS_ID);

			ret = this.astTips[i0].load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
		}


		return ret;
	}

	/// <summary>
	/// Builds the text in a fresh TdrVisualBuf and returns it through buffer, even when printing
	/// stopped early with an error.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		tsf4g_tdr_csharp.TdrVisualBuf vBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
		tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref vBuf, indent, separator);
		buffer = vBuf.getVisualBuf();
		return ret;
	}

	/// <summary>
	/// Prints iCount, then, for each non-null entry, an indexed [astTips] line followed by that
	/// entry's own fields.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;

		// The range checks come after the count is printed, so an out-of-range count still shows
		// in the output before the error is returned.
		if (0 > this.iCount)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

		if (8 < this.iCount)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

		// Only the first iCount entries are printed, and null slots are skipped.
		for (int i0=0; i0 < this.iCount; ++i0)
		{
			if (this.astTips[i0] == null) continue;
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astTips]", i0, true);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;

			// A negative indent stays as it is; otherwise entries print one level deeper, so
			// indent 0 puts entry fields at 1.
			if (0 > indent)
				ret = this.astTips[i0].visualize(ref destBuf, indent, separator);
			else
				ret = this.astTips[i0].visualize(ref destBuf, indent + 1, separator);


			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
		}


		return ret;
	}

	/// <summary>
	/// Wraps the bytes in a pooled read buffer and defers to the overload below.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
		return ret;
	}

	/// <summary>
	/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo as it was; this message has
	/// no size field.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public static int usereflection;

	public override int getClassId() {
		return CLASS_ID;
	}

	/// <summary>
	/// Releases every slot, not just the first iCount, because load can fill all 8.
	/// </summary>
	protected override void onRelease() {
		// Clears the count so that a reused object starts with no entries.
		iCount = 0;
		if (astTips != null)
		{
			for (int i=0; i<astTips.Length; ++i)
			{
				if (astTips[i] != null) {
					astTips[i].release();
					astTips[i] = null;
				}
			}
		}
	}

	protected override void onUse() {
	}

}
}
