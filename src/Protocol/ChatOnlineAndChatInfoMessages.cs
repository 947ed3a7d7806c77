/*
 * Defines three fixed-layout chat messages that are serialized with the tsf4g TDR buffer types: a
 * request holding a room id, a response holding one 32-bit integer, and a second request holding a
 * room id. Each class follows the same pattern. Byte-array overloads of pack, unpack, load and
 * getSizeInfo check the array, get a TdrWriteBuf or TdrReadBuf for it from TPool, and pass it to
 * the buffer overload. The buffer overloads clamp the requested cut version and then read or write
 * the single field. The buffer overloads can also be called directly by code that already holds a
 * TDR buffer.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
/// <summary>
/// Message whose whole content is one unsigned 64-bit room id, written with no header, length or
/// version prefix.
/// </summary>
public class GSChatOnlineReq : WTdrObject , IPackable , IUnpackable , tsf4g_csharp_interface
{
	/// <summary>
	/// Sole serialized field; pack writes it, unpack and load overwrite it, and onRelease resets it
	/// to zero.
	/// </summary>
	public ulong  ullRoom_id;
	public static int usereflection;
	
	public GSChatOnlineReq() {
	}
	
	/// <summary>
	/// Returned by getClassId; the three classes here use 633, 634 and 635, which is the only thing
	/// that tells the two room-id requests apart.
	/// </summary>
	public static readonly int CLASS_ID = 633;
	
	/// <summary>
	/// Both bounds are 1, so every accepted cut version is clamped down to 1.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	
	/// <summary>
	/// Validates the array, packs into a write buffer over it, and copies the buffer start and used
	/// byte count back to the caller only when packing succeeds.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		// A null array, an empty array or a size larger than the array is rejected before any
		// buffer is obtained; a size smaller than the array is allowed and limits the writable
		// area.
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		
		TdrWriteBuf hostBuf = TPool.TdrWriteBufGet (ref buffer, size);
		TdrError.ErrorType iRet = pack(ref hostBuf, cutVer);
		
		if (iRet == TdrError.ErrorType.TDR_NO_ERROR) { 
			// On failure, buffer and usedSize keep the values the caller passed in.
			buffer = hostBuf.getBeginPtr();
			usedSize = hostBuf.getUsedSize();
		}
		
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// A cut version of 0 means "current", and anything above CURRVERSION is clamped; for
		// example, 0 becomes 1 and 5 becomes 1.
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		// After the clamp above, cutVer is always 1 here, so with the current constants this error
		// cannot be returned.
		if (BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		// Writes eight bytes for the room id; any error from the write buffer is passed straight
		// back to the caller.
		iRet = destBuf.writeUInt64 (ullRoom_id);
		
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		
		return iRet;
	}
	
	
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet (ref buffer, size);
		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

		// usedSize is assigned even when unpacking fails, so it reports how far the read got
		// before stopping.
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
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = srcBuf.readUInt64 (ref (ullRoom_id));
		
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		
		return iRet;
	}
	
	
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet (ref buffer, size);
		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

		usedSize = srcBuf.getUsedSize();		

		return iRet;

	}
	
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Disabling endian handling on the read buffer is the only step that separates load from
		// unpack; the version clamp and the field read are the same.
		srcBuf.disableEndian();
		
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = srcBuf.readUInt64 (ref (ullRoom_id));
		
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		
		return iRet;
	}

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
		
		// Appends one line labelled [ullRoom_id] with the value in decimal, indented and separated
		// as the caller asks.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRoom_id]", "{0:d}", ullRoom_id);
		
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		
		
		return iRet;
	}
	
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		// Unlike the other wrappers, this one does not test buffer for null before reading its
		// length.
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet (ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}
	
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// Size info is not defined for this message, so this always returns the not-set error and
		// leaves sizeInfo unchanged.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	
	public override int getClassId()
	{
		return CLASS_ID;
	}
	
	protected override void onRelease()
	{
		// Clears the room id so the object carries no value from its previous use.
		ullRoom_id = 0;
		
	}
	
	protected override void onUse()
	{
	}
}
	
/// <summary>
/// Message whose wire form is a single signed 32-bit integer and nothing else; it uses the same
/// wrapper, version and error handling as the request above.
/// </summary>
public class GSChatOnlineRes : WTdrObject , IPackable , IUnpackable , tsf4g_csharp_interface
{
	/// <summary>
	/// Sole serialized field, four bytes on the wire; pack, unpack, load and visualize touch
	/// nothing else.
	/// </summary>
	public int  iDummy;
	public static int usereflection;
	
	public GSChatOnlineRes() {
	}

	public static readonly int CLASS_ID = 634;
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		
		TdrWriteBuf hostBuf = TPool.TdrWriteBufGet (ref buffer, size);
		TdrError.ErrorType iRet = pack(ref hostBuf, cutVer);
		
		// The caller's array and used size are updated only on success, as in the request's pack.
		if (iRet == TdrError.ErrorType.TDR_NO_ERROR) { 
			buffer = hostBuf.getBeginPtr();
			usedSize = hostBuf.getUsedSize();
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
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		// Writes the four-byte integer; an overflow or other write error is returned as it is.
		iRet = destBuf.writeInt32 (iDummy);
		
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		
		return iRet;
	}
	
	
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet (ref buffer, size);
		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

		// As with the request, the consumed byte count is reported even when the read fails.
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
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = srcBuf.readInt32 (ref (iDummy));
		
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		
		return iRet;
	}
	
	
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet (ref buffer, size);
		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

		usedSize = srcBuf.getUsedSize();		

		return iRet;

	}
	
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Same divergence from unpack as in the request: endian handling is turned off before the
		// field is read.
		srcBuf.disableEndian();
		
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = srcBuf.readInt32 (ref (iDummy));
		
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		
		return iRet;
	}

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
		
		// Prints the field in decimal under the label [iDummy].
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", iDummy);
		
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		
		
		return iRet;
	}
	
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet (ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}
	
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// Always reports that no size info is set; the byte-array overload above only adds buffer
		// checks before reaching this.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	
	public override int getClassId()
	{
		return CLASS_ID;
	}
	
	protected override void onRelease()
	{
		// Resets the only field to zero on release.
		iDummy = 0;
		
	}
	
	protected override void onUse()
	{
	}
}
	
/// <summary>
/// Has the same eight-byte layout and logic as GSChatOnlineReq, so the two serialize to identical
/// bytes for the same room id; only CLASS_ID separates them.
/// </summary>
public class GSGetChatInfoReq : WTdrObject , IPackable , IUnpackable , tsf4g_csharp_interface
{
	public ulong  ullRoom_id;
	public static int usereflection;
	
	public GSGetChatInfoReq() {
	}

	public static readonly int CLASS_ID = 635;
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		
		TdrWriteBuf hostBuf = TPool.TdrWriteBufGet (ref buffer, size);
		TdrError.ErrorType iRet = pack(ref hostBuf, cutVer);
		
		// Buffer and used size change only after a successful pack.
		if (iRet == TdrError.ErrorType.TDR_NO_ERROR) { 
			buffer = hostBuf.getBeginPtr();
			usedSize = hostBuf.getUsedSize();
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
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		// Writes the room id as eight bytes; the version check above cannot fail while both
		// version constants are 1.
		iRet = destBuf.writeUInt64 (ullRoom_id);
		
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		
		return iRet;
	}
	
	
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet (ref buffer, size);
		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

		// usedSize reflects the bytes read even if readUInt64 returned an error.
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
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = srcBuf.readUInt64 (ref (ullRoom_id));
		
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		
		return iRet;
	}
	
	
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet (ref buffer, size);
		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

		usedSize = srcBuf.getUsedSize();		

		return iRet;

	}
	
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Turns off endian handling before the same read that unpack performs.
		srcBuf.disableEndian();
		
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = srcBuf.readUInt64 (ref (ullRoom_id));
		
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		
		return iRet;
	}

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
		
		// Output uses the same [ullRoom_id] label and decimal format as the other room-id request.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRoom_id]", "{0:d}", ullRoom_id);
		
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		
		
		return iRet;
	}
	
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet (ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}
	
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// No size info is available for this message either, so callers always get the not-set
		// error.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	
	public override int getClassId()
	{
		return CLASS_ID;
	}
	
	protected override void onRelease()
	{
		// Clears the room id when the object is released.
		ullRoom_id = 0;
		
	}
	
	protected override void onUse()
	{
	}
}
	
}
