namespace Protocol
{
public class CSAddScoreTipsNtf : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
	/// <summary>
	/// Class identifier returned by getClassId; the pool Get calls below pass such an id, as with
	/// AddScoreTips.CLASS_ID.
	/// </summary>
	public static readonly int CLASS_ID = 324;
	public int iCount;	// 实际人数 
	public AddScoreTips[] astTips;
	public long llScore;	// 胡牌分值 
	public CSAddScoreTipsNtf()
	{
		// Preallocates the fixed capacity of 16 slots; the elements stay null until pack, unpack
		// or load takes an instance from the pool.
		astTips = new AddScoreTips[16];
		for (int i = 0; i < 16; i++)
		{
			}
	}


	/// <summary>
	/// Pack, unpack and load clamp the requested cut version into BASEVERSION..CURRVERSION; with
	/// both at 1, a cutVer of 0 or of 2 becomes 1.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// Wraps the caller's array in a pooled write buffer and delegates to the buffer-based pack;
	/// buffer and usedSize are updated only when packing succeeds.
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

	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		// A cutVer of 0 means the current version, and a version newer than this class knows is
		// lowered to CURRVERSION.
		if (0 == cutVer || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

		if (BASEVERSION > cutVer)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;










		// The count is written before it is validated, so a rejected count still leaves its four
		// bytes in destBuf.
		ret = destBuf.writeInt32(this.iCount);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;

		// Valid counts are 0 to 16: iCount 17 gives TDR_ERR_REFER_SURPASS_COUNT and -1 gives
		// TDR_ERR_MINUS_REFER_VALUE.
		if (0 > this.iCount)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

		if (16 < this.iCount)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

		// Rejects packing when astTips has been replaced by an array shorter than iCount.
		if (this.astTips.Length < iCount) 
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;

		// Only the first iCount tips are written; a null slot is given a fresh pooled
		// AddScoreTips, which is packed in its place.
		for (int i0=0; i0 < this.iCount; ++i0)
		{
			if (this.astTips[i0] == null)
				this.astTips[i0] = tsf4g_tdr_csharp.TPool.Get<AddScoreTips>(AddScoreTips.CLASS_ID);

			ret = this.astTips[i0].pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
		}

		// Wire layout is an int32 count, then iCount packed tips, then an int64 score; unpack
		// reads the same order.
		ret = destBuf.writeInt64(this.llScore);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;


		return ret;
	}

	/// <summary>
	/// usedSize is set even on failure, reporting how far reading got.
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

		if (16 < this.iCount)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

		// When the array is smaller than the incoming count, it is replaced by one sized exactly
		// iCount and every slot is filled from the pool.
		if (this.astTips.Length < iCount)
		{
			this.astTips = new AddScoreTips[iCount];
			for (int i1=0; i1 < this.iCount; ++i1)
			{
				if (this.astTips[i1] == null)
					this.astTips[i1] = tsf4g_tdr_csharp.TPool.Get<AddScoreTips>(AddScoreTips.CLASS_ID);
			}
		}

		// Slot objects already in the array are reused as unpack targets; only null slots get a
		// pooled instance.
		for (int i0=0; i0 < this.iCount; ++i0)
		{
			if (this.astTips[i0] == null)
				this.astTips[i0] = tsf4g_tdr_csharp.TPool.Get<AddScoreTips>(AddScoreTips.CLASS_ID);

			ret = this.astTips[i0].unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
		}

		ret = srcBuf.readInt64(ref this.llScore);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;


		return ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();

		return ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		// Turns off the read buffer's endian handling before reading, then follows a fixed layout
		// that differs from unpack's.
		srcBuf.disableEndian();

		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

		if (BASEVERSION > cutVer)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		// Here iCount is read but not range-checked, and it does not control how many tips are
		// read.
		ret = srcBuf.readInt32(ref this.iCount);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;



		// Ensures at least 16 slots, building a new array filled from the pool when the current
		// one is shorter.
		if (this.astTips.Length < 16)
		{
			this.astTips = new AddScoreTips[16];
			for (int i1=0; i1 < 16; ++i1)
			{
				if (this.astTips[i1] == null)
					this.astTips[i1] = tsf4g_tdr_csharp.TPool.Get<AddScoreTips>(AddScoreTips.CLASS_ID);
			}
		}

		// Load always reads all 16 tip entries whatever iCount says, so its input holds a fixed
		// 16-entry array before the score.
		for (int i0=0; i0 < 16; ++i0)
		{
			if (this.astTips[i0] == null)
				this.astTips[i0] = tsf4g_tdr_csharp.TPool.Get<AddScoreTips>(AddScoreTips.CLASS_ID);

			ret = this.astTips[i0].load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
		}

		ret = srcBuf.readInt64(ref this.llScore);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;


		return ret;
	}

	/// <summary>
	/// Renders into a fresh visual buffer and returns its text even when an error stops rendering
	/// partway.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		tsf4g_tdr_csharp.TdrVisualBuf vBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
		tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref vBuf, indent, separator);
		buffer = vBuf.getVisualBuf();
		return ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;

		// These checks run after iCount is printed, so an out-of-range count still appears in the
		// output before the error is returned.
		if (0 > this.iCount)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

		if (16 < this.iCount)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

		for (int i0=0; i0 < this.iCount; ++i0)
		{
			// Null slots are skipped without output, so the printed indices can have gaps, e.g. 0,
			// 2, 3.
			if (this.astTips[i0] == null) continue;
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astTips]", i0, true);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;

			// A negative indent is passed to nested tips unchanged; otherwise each tip is printed
			// one level deeper.
			if (0 > indent)
				ret = this.astTips[i0].visualize(ref destBuf, indent, separator);
			else
				ret = this.astTips[i0].visualize(ref destBuf, indent + 1, separator);


			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
		}

		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llScore]", "{0:d}", this.llScore);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;

		return ret;
	}

	/// <summary>
	/// The buffer form checks only length and size, then the inner form returns
	/// TDR_ERR_HAVE_NOT_SET_SIZEINFO in every case.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
		return ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public static int usereflection;

	public override int getClassId() {
		return CLASS_ID;
	}

	/// <summary>
	/// Resets the object for reuse from the pool: each non-null tip is released and its slot set to
	/// null, while the array keeps its length.
	/// </summary>
	protected override void onRelease() {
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
		llScore = 0;
	}

	protected override void onUse() {
	}

}
}
