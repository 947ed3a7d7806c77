/*
 * Holds a counted list of up to 128 FoodBaseInfoElem records and converts it to and from the tsf4g
 * TDR binary form and a text dump. pack and unpack write or read iCount first, check it against
 * 0..128, then pass the same buffer and version to each of the first iCount elements so their
 * bytes follow the count in order. load instead reads the count and then always reads 128
 * elements. The byte-array overloads wrap the array in a pooled buffer and delegate to the buffer
 * overloads. Null slots are filled from TPool on demand, and onRelease calls release on every held
 * element and clears its slot.
 */
namespace Protocol
{
public class FoodBaseInfo : tsf4g_tdr_csharp.WTdrObject,tsf4g_tdr_csharp.IPackable,tsf4g_tdr_csharp.IUnpackable,tsf4g_tdr_csharp.tsf4g_csharp_interface
{
	public FoodBaseInfo()
	{
		// Starts with 128 null slots; an element object is only created from TPool when pack,
		// unpack or load reaches a null slot.
		astFoodBaseInfoElem = new FoodBaseInfoElem[ 128];
	}
	public readonly static int CLASS_ID = 220;
	/// <summary>
	/// Bounds for cutVer in every method: 0 or a value above CURRVERSION is treated as 50, and the
	/// resulting version is handed down to each element.
	/// </summary>
	public readonly static uint BASEVERSION = 1;
	public readonly static uint CURRVERSION = 50;
	/// <summary>
	/// Number of leading entries of astFoodBaseInfoElem that pack, unpack and visualize treat as
	/// live; they accept only 0 to 128.
	/// </summary>
	public int iCount;              /* size: 4*/
	public FoodBaseInfoElem[] astFoodBaseInfoElem;
	public static int usereflection = 0;
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		// A size up to the array length is accepted; a null or empty array, or a size beyond its
		// length, fails before any pooled buffer is taken.
		if( buffer==null ||  buffer.GetLength(0)==0 || size> buffer.GetLength(0) ) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		tsf4g_tdr_csharp.TdrWriteBuf tWriteBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer,size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref tWriteBuf, cutVer);
		// buffer and usedSize are only reassigned on success; on failure both keep what the caller
		// passed.
		if( ret==tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			buffer = tWriteBuf.getBeginPtr();
			usedSize = tWriteBuf.getUsedSize();
		}
		return ret;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		// Example: cutVer 0 or 99 becomes 50, while cutVer 7 is kept and reaches every element
		// unchanged.
		if( cutVer==0 || cutVer>CURRVERSION ) {
			cutVer = CURRVERSION;
		}
		if( cutVer<BASEVERSION ) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// The count is written before its range is checked, so a rejected count still leaves its
		// four bytes in destBuf.
		ret =  destBuf.writeInt32( iCount );
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		if( iCount<0)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if( iCount>128)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		 // Here a short array is an error; unpack grows the array instead.
		 if( astFoodBaseInfoElem.Length <iCount)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}
		for( int i=0;i<iCount;i++ )
		{
		{
		if(astFoodBaseInfoElem[i]==null)
		{
			astFoodBaseInfoElem[i]=tsf4g_tdr_csharp.TPool.Get<FoodBaseInfoElem>(FoodBaseInfoElem.CLASS_ID);
		}
		ret = astFoodBaseInfoElem[i].pack( ref destBuf,cutVer);
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		}
		}

		return ret;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if( buffer==null ||  buffer.GetLength(0)==0 || size> buffer.GetLength(0) ) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		tsf4g_tdr_csharp.TdrReadBuf tReadBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref tReadBuf, cutVer);
		// usedSize is set even when unpack fails, so it reports how far reading got.
		usedSize = tReadBuf.getUsedSize();
		return ret;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if( cutVer==0 || cutVer>CURRVERSION ) {
			cutVer = CURRVERSION;
		}
		if( cutVer<BASEVERSION ) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = srcBuf.readInt32( ref iCount );
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		if( iCount<0)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if( iCount>128)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		 // With the default 128-slot array this branch cannot run, because iCount above 128 has
		 // already failed; it only applies when the array was replaced by a shorter one, which is
		 // then swapped for exactly iCount pooled elements.
		 if( astFoodBaseInfoElem.Length <iCount)
		{
			astFoodBaseInfoElem = new FoodBaseInfoElem[ iCount];
			for( int i=0;i<iCount;i++ )
			{
				if( astFoodBaseInfoElem[i] == null )
				{
					astFoodBaseInfoElem[i]=tsf4g_tdr_csharp.TPool.Get<FoodBaseInfoElem>(FoodBaseInfoElem.CLASS_ID);
				}
			}

		}
		// Elements are read in slot order; a failure stops at that slot and leaves earlier slots
		// already overwritten.
		for( int i=0;i<iCount;i++ )
		{
		{
		if(astFoodBaseInfoElem[i]==null)
		{
			astFoodBaseInfoElem[i]=tsf4g_tdr_csharp.TPool.Get<FoodBaseInfoElem>(FoodBaseInfoElem.CLASS_ID);
		}
		ret = astFoodBaseInfoElem[i].unpack( ref srcBuf,cutVer);
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		}
		}

		return ret;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if( buffer==null ||  buffer.GetLength(0)==0 || size> buffer.GetLength(0) ) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		tsf4g_tdr_csharp.TdrReadBuf tReadBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref tReadBuf, cutVer);
		usedSize = tReadBuf.getUsedSize();
		return ret;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		// Unlike unpack, endian conversion is turned off on srcBuf before anything is read.
		srcBuf.disableEndian();
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if( cutVer==0 || cutVer>CURRVERSION ) {
			cutVer = CURRVERSION;
		}
		if( cutVer<BASEVERSION ) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// The count read here is not range checked and does not bound the element loop.
		ret = srcBuf.readInt32( ref iCount );
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		 // After this step, the array holds 128 slots. A null slot is filled from the pool
		 // before its element load is called.
		 if( astFoodBaseInfoElem.Length <128)
		{
			astFoodBaseInfoElem = new FoodBaseInfoElem[ 128];
			for( int i=0;i<128;i++ )
			{
				if( astFoodBaseInfoElem[i] == null )
				{
					astFoodBaseInfoElem[i]=tsf4g_tdr_csharp.TPool.Get<FoodBaseInfoElem>(FoodBaseInfoElem.CLASS_ID);
				}
			}

		}
		// Reads exactly 128 element records whatever iCount holds, so the input must carry 128 of
		// them after the count.
		for( int i=0;i<128;i++ )
		{
			{
				if( astFoodBaseInfoElem[i] == null )
				{
					astFoodBaseInfoElem[i]=tsf4g_tdr_csharp.TPool.Get<FoodBaseInfoElem>(FoodBaseInfoElem.CLASS_ID);
				}
				ret = astFoodBaseInfoElem[i].load(ref srcBuf, cutVer );
				if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
					return ret;
				}
			}
		}
		return ret;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		tsf4g_tdr_csharp.TdrVisualBuf tVisualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
		tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref tVisualBuf, indent, separator);
		buffer = tVisualBuf.getVisualBuf();
		return ret;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
		if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// The count is printed before its range is checked, so an out-of-range value still appears
		// in the output.
		if( iCount<0)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if( iCount>128)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for( int i=0;i<iCount;i++ )
		{
			// Null slots among the first iCount are skipped without printing a header.
			if( astFoodBaseInfoElem[i]!=null)
			{
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astFoodBaseInfoElem]", i, true);
			if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// A negative indent is passed on unchanged; otherwise each element is printed one
			// level deeper than the index line above it.
			if( indent < 0 )
			{
				ret =  astFoodBaseInfoElem[i].visualize(ref destBuf, indent, separator );
			}
			else
			{
				ret =  astFoodBaseInfoElem[i].visualize(ref destBuf, indent+1, separator );
			}
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
				return ret;
			}
			}
		}
		return ret;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if( buffer.GetLength(0)==0 || size> buffer.GetLength(0) ) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		tsf4g_tdr_csharp.TdrReadBuf tReadBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(tReadBuf, ref sizeInfo);
		return ret;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// This type defines no size field, so both overloads end in this error.
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	public override int getClassId() {
		return CLASS_ID;
	}

	protected override void onRelease()
	{
		// Walks the whole array, not only the first iCount, and keeps the array itself so a reused
		// instance still has its slots.
		iCount = default(int);
		if( astFoodBaseInfoElem != null )
		{
			for( int i=0;i<astFoodBaseInfoElem.Length;i++ )
			{
				if(astFoodBaseInfoElem[i]!=null)
				{
					astFoodBaseInfoElem[i].release();
					astFoodBaseInfoElem[i] = null;
				}
			}
		}
	}

	protected override void onUse()
	{
	}
}
}
