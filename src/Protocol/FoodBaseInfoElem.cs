/*
 * Describes one food record with six fields and converts it to and from the TDR binary form in a
 * fixed order: chFoodType (1 byte), iFoodId (4), nRadius (2), nColor (2), fEnergy (4), then
 * iDeadId (4) only when the effective cutVer is at least 50. pack and unpack use the buffers'
 * normal endian handling, while load turns it off and reads the same layout. visualize prints each
 * field with its label, CopyFrom copies all six fields, and onRelease zeroes them so a pooled
 * instance starts clean.
 */
namespace Protocol
{
public class FoodBaseInfoElem : tsf4g_tdr_csharp.WTdrObject,tsf4g_tdr_csharp.IPackable,tsf4g_tdr_csharp.IUnpackable,tsf4g_tdr_csharp.tsf4g_csharp_interface
{
	public FoodBaseInfoElem()
	{
	}
	public readonly static int CLASS_ID = 219;
	public readonly static uint BASEVERSION = 1;
	public readonly static uint CURRVERSION = 50;
	/// <summary>
	/// First version that carries iDeadId; it equals CURRVERSION, so only an effective cutVer of 50
	/// includes the field. Example: cutVer 0 or 80 clamps to 50 and gives 1+4+2+2+4+4 = 17 bytes;
	/// cutVer 49 stops after fEnergy at 13 bytes.
	/// </summary>
	public readonly static uint VERSION_iDeadId = 50;
	public sbyte chFoodType;              /* 食物类型 有符号 size = 1 offset = 0 */
	public int iFoodId;              /* 食物ID size = 4 offset = 4 */
	public short nRadius;              /* 半径 size = 2 offset = 8 */
	public short nColor;              /* 颜色 size = 2 offset = 10 */
	public float fEnergy;              /* 能量 size = 4 offset = 12 */
	public int iDeadId;              /* 吃到这种食物死亡后生成的食物ID size = 4 offset = 16 */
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
		// cutVer 0 means the current version; any value above 50 is also lowered to 50.
		if( cutVer==0 || cutVer>CURRVERSION ) {
			cutVer = CURRVERSION;
		}
		if( cutVer<BASEVERSION ) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// Fields are written in declaration order; unpack and load read in this same order, so
		// reordering one side shifts every later field.
		ret =  destBuf.writeInt8( chFoodType );
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		ret =  destBuf.writeInt32( iFoodId );
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		ret =  destBuf.writeInt16( nRadius );
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		ret =  destBuf.writeInt16( nColor );
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		ret =  destBuf.writeFloat( fEnergy );
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		// For a cutVer below 50 the field is left out entirely, and readers at that version skip
		// it too.
		if( cutVer>=VERSION_iDeadId ) {
			ret =  destBuf.writeInt32( iDeadId );
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
				return ret;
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
		// A failure partway returns at once, leaving fields already read updated and the later
		// ones holding their previous values.
		ret = srcBuf.readInt8( ref chFoodType );
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		ret = srcBuf.readInt32( ref iFoodId );
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		ret = srcBuf.readInt16( ref nRadius );
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		ret = srcBuf.readInt16( ref nColor );
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		ret = srcBuf.readFloat( ref fEnergy );
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		if( cutVer>=VERSION_iDeadId ) {
			ret = srcBuf.readInt32( ref iDeadId );
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
				return ret;
			}
		} else {
			// An older stream carries no iDeadId, so it is reset to 0 instead of keeping a value
			// from earlier use of this object.
			iDeadId = 0;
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
		// Unlike unpack, endian conversion is turned off on srcBuf; the field order and version
		// gate below are identical.
		srcBuf.disableEndian();
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if( cutVer==0 || cutVer>CURRVERSION ) {
			cutVer = CURRVERSION;
		}
		if( cutVer<BASEVERSION ) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = srcBuf.readInt8( ref chFoodType );
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		ret = srcBuf.readInt32( ref iFoodId );
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		ret = srcBuf.readInt16( ref nRadius );
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		ret = srcBuf.readInt16( ref nColor );
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		ret = srcBuf.readFloat( ref fEnergy );
		if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
			return ret;
		}
		if( cutVer>=VERSION_iDeadId ) {
			ret = srcBuf.readInt32( ref iDeadId );
			if( ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR ) {
				return ret;
			}
		} else {
			// Same reset as in unpack: records from versions below 50 always end with iDeadId 0.
			iDeadId = 0;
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
		// chFoodType is shown as two hex digits, so a value of 5 prints as 0x05.
		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chFoodType]", "0x{0:x2}", chFoodType);
		if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFoodId]", "{0:d}", iFoodId);
		if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[nRadius]", "{0:d}", nRadius);
		if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[nColor]", "{0:d}", nColor);
		if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// fEnergy uses the general numeric format, which picks fixed or scientific notation by
		// magnitude.
		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fEnergy]", "{0:g}", fEnergy);
		if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// iDeadId is printed whatever version the data was read at, showing 0 for older records.
		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDeadId]", "{0:d}", iDeadId);
		if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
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
	/// <summary>
	/// Copies all six fields including iDeadId; a null other throws at the first read.
	/// </summary>
	public void CopyFrom( FoodBaseInfoElem other )
	{
		chFoodType = other.chFoodType;
		iFoodId = other.iFoodId;
		nRadius = other.nRadius;
		nColor = other.nColor;
		fEnergy = other.fEnergy;
		iDeadId = other.iDeadId;
	}
	public override int getClassId() {
		return CLASS_ID;
	}

	protected override void onRelease()
	{
		// Every field goes back to its type's default, so a pooled instance reused for an
		// older-version read matches a freshly constructed one.
		chFoodType = default(sbyte);
		iFoodId = default(int);
		nRadius = default(short);
		nColor = default(short);
		fEnergy = default(float);
		iDeadId = default(int);
	}

	protected override void onUse()
	{
	}
}
}
