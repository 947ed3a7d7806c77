/*
 * Holds one snake-and-food state notification and converts it to and from a byte stream, or dumps
 * it as readable text. The notification is made of a frame id, five nested snake records, a
 * clear-battle flag and four nested food records, always in that fixed order. pack, unpack and
 * load all walk the fields in that same order, so the byte layout depends on it. The nested
 * records are taken from TPool when the object is constructed or reused (onUse) and handed back in
 * onRelease. Every method stops at the first result that is not TDR_NO_ERROR and returns that
 * code, so fields after the failing one are left untouched.
 */
namespace Protocol
{
using tsf4g_tdr_csharp;

// @brief 蛇状态ntf
public class SnakeInfoNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Fetches each nested record from the pool by that record type's own CLASS_ID. The reference
	/// fields have no initializers, so every check here finds null and every record is fetched. The
	/// same checks are repeated in onUse, where a released object actually has null fields.
	/// </summary>
	public SnakeInfoNtf()
	{
		if (null == this.stSnakeBaseInfo)
		{
			this.stSnakeBaseInfo = TPool.Get<SnakeBaseInfo>(SnakeBaseInfo.CLASS_ID);
		}
		
		if (null == this.stSnakeBodyInfo)
		{
			this.stSnakeBodyInfo = TPool.Get<SnakeBodyInfoNew>(SnakeBodyInfoNew.CLASS_ID);
		}
		
		if (null == this.stSnakeMoveStatusInfoElemNtf)
		{
			this.stSnakeMoveStatusInfoElemNtf = TPool.Get<SnakeMoveStatusInfoElemNtf>(SnakeMoveStatusInfoElemNtf.CLASS_ID);
		}
		
		if (null == this.stSnakeHeadPosElemNtf)
		{
			this.stSnakeHeadPosElemNtf = TPool.Get<SnakeHeadPosElemNtf>(SnakeHeadPosElemNtf.CLASS_ID);
		}
		
		if (null == this.stSnakeDel)
		{
			this.stSnakeDel = TPool.Get<SnakeDel>(SnakeDel.CLASS_ID);
		}
		
		if (null == this.stFoodBaseInfoNew)
		{
			this.stFoodBaseInfoNew = TPool.Get<FoodBaseInfoNew>(FoodBaseInfoNew.CLASS_ID);
		}
		
		if (null == this.stFoodPositionInfoNew)
		{
			this.stFoodPositionInfoNew = TPool.Get<FoodPositionInfoNew>(FoodPositionInfoNew.CLASS_ID);
		}
		
		if (null == this.stNormalFoodPositionInfoNew)
		{
			this.stNormalFoodPositionInfoNew = TPool.Get<NormalFoodPositionInfoNew>(NormalFoodPositionInfoNew.CLASS_ID);
		}
		
		if (null == this.stFoodDelNew)
		{
			this.stFoodDelNew = TPool.Get<FoodDelNew>(FoodDelNew.CLASS_ID);
		}
	
	}

	/// <summary>
	/// This is the id that getClassId reports for this type. The nested records are fetched from
	/// the pool by their own ids, not by this one.
	/// </summary>
	public static readonly int CLASS_ID = 242;
	public static readonly uint BASEVERSION = 1u;
	/// <summary>
	/// BASEVERSION and CURRVERSION bound the cutVer that pack, unpack and load accept. A cutVer of
	/// 0 or above 67 is replaced by 67; for example, cutVer 100 becomes 67, while cutVer 40 stays
	/// 40 and is passed unchanged to every nested record.
	/// </summary>
	public static readonly uint CURRVERSION = 67u;
	///<帧id>
	public uint dwFrameId;
	///<蛇的基础信息>
	public SnakeBaseInfo stSnakeBaseInfo;
	///<蛇的身体信息>
	public SnakeBodyInfoNew stSnakeBodyInfo;
	///<蛇头步数上报>
	public SnakeMoveStatusInfoElemNtf stSnakeMoveStatusInfoElemNtf;
	///<蛇坐标同步>
	public SnakeHeadPosElemNtf stSnakeHeadPosElemNtf;
	///<蛇死亡消失>
	public SnakeDel stSnakeDel;
	///<是否清空当前战斗>
	public int iClearBattle;
	///<食物基础信息>
	public FoodBaseInfoNew stFoodBaseInfoNew;
	///<食物坐标>
	public FoodPositionInfoNew stFoodPositionInfoNew;
	///<普通食物坐标>
	public NormalFoodPositionInfoNew stNormalFoodPositionInfoNew;
	///<食物删除>
	public FoodDelNew stFoodDelNew;
	/// <summary>
	/// Zeroes the two scalar fields and asks each nested record to reset itself, in field order. It
	/// depends on the nested records being non-null. After onRelease they are null and this would
	/// throw until onUse refills them. If a nested construct fails, the records after it keep their
	/// earlier contents.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		this.dwFrameId = 0;
		iRet = this.stSnakeBaseInfo.construct();
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeBodyInfo.construct();
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeMoveStatusInfoElemNtf.construct();
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeHeadPosElemNtf.construct();
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeDel.construct();
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		this.iClearBattle = 0;
		iRet = this.stFoodBaseInfoNew.construct();
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stFoodPositionInfoNew.construct();
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stNormalFoodPositionInfoNew.construct();
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stFoodDelNew.construct();
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		return  iRet;
	}

	/// <summary>
	/// Rejects a null or empty array, or a size larger than the array. For example, a 64-byte array
	/// with size 128 fails here without writing anything.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if ((null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		// The write buffer is taken from the pool and limited to the first size bytes of the
		// caller's array.
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		
		TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
		// buffer and usedSize are updated only on success. On any error the caller's usedSize
		// keeps its previous value.
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		
		
		return  iRet;
	}

	/// <summary>
	/// Writes the fields in the fixed wire order. Each nested record writes itself into the same
	/// destBuf, so the bytes it produces follow straight on from the previous field.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		// A cutVer of 0 means "use the newest layout". This normalisation happens here and again
		// in unpack and load, so each entry point accepts 0.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		// The frame id is the first four bytes of the message.
		iRet = destBuf.writeUInt32(this.dwFrameId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeBaseInfo.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeBodyInfo.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeMoveStatusInfoElemNtf.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeHeadPosElemNtf.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeDel.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		// The flag lies between the snake records and the food records. Moving it, in pack or in
		// either reader, would shift every food record's offset.
		iRet = destBuf.writeInt32(this.iClearBattle);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stFoodBaseInfoNew.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stFoodPositionInfoNew.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stNormalFoodPositionInfoNew.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stFoodDelNew.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		return  iRet;
	}

	/// <summary>
	/// Same buffer checks as pack. Unlike pack, usedSize is set even when decoding fails, so it
	/// reports how far the read buffer had got.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if ((null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		
		return  iRet;
	}

	/// <summary>
	/// Reads fields in exactly the order pack writes them. A message packed with one cutVer should
	/// be read with a compatible one, since each nested record receives the same cutVer.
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
		
		// Values are read straight into this object's fields. If a later step fails, the fields
		// before it already hold the new data and the ones after keep old data.
		iRet = srcBuf.readUInt32(ref this.dwFrameId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeBaseInfo.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeBodyInfo.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeMoveStatusInfoElemNtf.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeHeadPosElemNtf.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeDel.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = srcBuf.readInt32(ref this.iClearBattle);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stFoodBaseInfoNew.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stFoodPositionInfoNew.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stNormalFoodPositionInfoNew.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stFoodDelNew.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		return  iRet;
	}

	/// <summary>
	/// Same validation and usedSize behaviour as the unpack wrapper, but it goes through the load
	/// path.
	/// </summary>
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if ((null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		
		return  iRet;
	}

	/// <summary>
	/// Differs from unpack in two ways: it first calls disableEndian on srcBuf, and it calls load
	/// rather than unpack on every nested record. The setting is made on the shared srcBuf, so it
	/// stays in force for all the nested reads that follow.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// @brief load make sure little endian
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
		
		// Same field order as unpack. Only the buffer's byte-order handling differs.
		iRet = srcBuf.readUInt32(ref this.dwFrameId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeBaseInfo.load(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeBodyInfo.load(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeMoveStatusInfoElemNtf.load(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeHeadPosElemNtf.load(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stSnakeDel.load(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = srcBuf.readInt32(ref this.iClearBattle);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stFoodBaseInfoNew.load(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stFoodPositionInfoNew.load(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stNormalFoodPositionInfoNew.load(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = this.stFoodDelNew.load(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		return  iRet;
	}

	/// <summary>
	/// Builds a new text buffer for each call. The caller's string is assigned whatever text was
	/// produced even if an error stopped the dump partway through.
	/// </summary>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
		
		buffer = destBuf.getVisualBuf();
		
		return  iRet;
	}

	/// <summary>
	/// Each scalar is printed as one labelled line. Each nested record is printed as a labelled
	/// header line, then dumped by its own visualize method at the next indent level.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwFrameId]", "{0:d}", this.dwFrameId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeBaseInfo]", true);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		// A negative indent is passed down unchanged rather than increased. For example, indent 2
		// puts the header at 2 and the record's contents at 3, while indent -1 keeps both at -1.
		if (0 > indent)
		{
			iRet = this.stSnakeBaseInfo.visualize(ref destBuf , indent, separator);
		}
		else
		{
			iRet = this.stSnakeBaseInfo.visualize(ref destBuf , indent + 1, separator);
		}
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeBodyInfo]", true);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		if (0 > indent)
		{
			iRet = this.stSnakeBodyInfo.visualize(ref destBuf , indent, separator);
		}
		else
		{
			iRet = this.stSnakeBodyInfo.visualize(ref destBuf , indent + 1, separator);
		}
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeMoveStatusInfoElemNtf]", true);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		if (0 > indent)
		{
			iRet = this.stSnakeMoveStatusInfoElemNtf.visualize(ref destBuf , indent, separator);
		}
		else
		{
			iRet = this.stSnakeMoveStatusInfoElemNtf.visualize(ref destBuf , indent + 1, separator);
		}
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeHeadPosElemNtf]", true);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		if (0 > indent)
		{
			iRet = this.stSnakeHeadPosElemNtf.visualize(ref destBuf , indent, separator);
		}
		else
		{
			iRet = this.stSnakeHeadPosElemNtf.visualize(ref destBuf , indent + 1, separator);
		}
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSnakeDel]", true);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		if (0 > indent)
		{
			iRet = this.stSnakeDel.visualize(ref destBuf , indent, separator);
		}
		else
		{
			iRet = this.stSnakeDel.visualize(ref destBuf , indent + 1, separator);
		}
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		// The clear-battle flag is printed as a decimal integer, like the frame id.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iClearBattle]", "{0:d}", this.iClearBattle);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFoodBaseInfoNew]", true);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		if (0 > indent)
		{
			iRet = this.stFoodBaseInfoNew.visualize(ref destBuf , indent, separator);
		}
		else
		{
			iRet = this.stFoodBaseInfoNew.visualize(ref destBuf , indent + 1, separator);
		}
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFoodPositionInfoNew]", true);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		if (0 > indent)
		{
			iRet = this.stFoodPositionInfoNew.visualize(ref destBuf , indent, separator);
		}
		else
		{
			iRet = this.stFoodPositionInfoNew.visualize(ref destBuf , indent + 1, separator);
		}
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stNormalFoodPositionInfoNew]", true);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		if (0 > indent)
		{
			iRet = this.stNormalFoodPositionInfoNew.visualize(ref destBuf , indent, separator);
		}
		else
		{
			iRet = this.stNormalFoodPositionInfoNew.visualize(ref destBuf , indent + 1, separator);
		}
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFoodDelNew]", true);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		if (0 > indent)
		{
			iRet = this.stFoodDelNew.visualize(ref destBuf , indent, separator);
		}
		else
		{
			iRet = this.stFoodDelNew.visualize(ref destBuf , indent + 1, separator);
		}
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return  iRet;
		}
		
		return  iRet;
	}

	/// <summary>
	/// Checks only for an empty array and an over-large size. The array must be non-null, because
	/// GetLength is called on it directly.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if ((0 == buffer.GetLength(0) || size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		
		TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
		
		return  iRet;
	}

	/// <summary>
	/// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf. sizeInfo is left as the caller
	/// passed it, so once the wrapper's checks pass, the wrapper always returns this code too.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	/// <summary>
	/// Reports CLASS_ID (242) for this type.
	/// </summary>
	public override int getClassId()
	{
		return CLASS_ID;
	}

	/// <summary>
	/// Zeroes the scalars, then calls release on each nested record that is present and clears the
	/// field. This way the released object no longer points at records the pool may hand to someone
	/// else. Until onUse runs, construct, pack, unpack, load and visualize would throw on the null
	/// fields.
	/// </summary>
	protected override void onRelease()
	{
		this.dwFrameId = 0u;
		if (null != this.stSnakeBaseInfo)
		{
			this.stSnakeBaseInfo.release();
			this.stSnakeBaseInfo = null;
		}
		
		if (null != this.stSnakeBodyInfo)
		{
			this.stSnakeBodyInfo.release();
			this.stSnakeBodyInfo = null;
		}
		
		if (null != this.stSnakeMoveStatusInfoElemNtf)
		{
			this.stSnakeMoveStatusInfoElemNtf.release();
			this.stSnakeMoveStatusInfoElemNtf = null;
		}
		
		if (null != this.stSnakeHeadPosElemNtf)
		{
			this.stSnakeHeadPosElemNtf.release();
			this.stSnakeHeadPosElemNtf = null;
		}
		
		if (null != this.stSnakeDel)
		{
			this.stSnakeDel.release();
			this.stSnakeDel = null;
		}
		
		this.iClearBattle = 0;
		if (null != this.stFoodBaseInfoNew)
		{
			this.stFoodBaseInfoNew.release();
			this.stFoodBaseInfoNew = null;
		}
		
		if (null != this.stFoodPositionInfoNew)
		{
			this.stFoodPositionInfoNew.release();
			this.stFoodPositionInfoNew = null;
		}
		
		if (null != this.stNormalFoodPositionInfoNew)
		{
			this.stNormalFoodPositionInfoNew.release();
			this.stNormalFoodPositionInfoNew = null;
		}
		
		if (null != this.stFoodDelNew)
		{
			this.stFoodDelNew.release();
			this.stFoodDelNew = null;
		}
	}

	/// <summary>
	/// Counterpart of onRelease: it fetches a fresh pooled record for every nested field that is
	/// null. Records that are still present are kept as they are, so calling this more than once
	/// does not replace them.
	/// </summary>
	protected override void onUse()
	{
		if (null == this.stSnakeBaseInfo)
		{
			this.stSnakeBaseInfo = TPool.Get<SnakeBaseInfo>(SnakeBaseInfo.CLASS_ID);
		}
		
		if (null == this.stSnakeBodyInfo)
		{
			this.stSnakeBodyInfo = TPool.Get<SnakeBodyInfoNew>(SnakeBodyInfoNew.CLASS_ID);
		}
		
		if (null == this.stSnakeMoveStatusInfoElemNtf)
		{
			this.stSnakeMoveStatusInfoElemNtf = TPool.Get<SnakeMoveStatusInfoElemNtf>(SnakeMoveStatusInfoElemNtf.CLASS_ID);
		}
		
		if (null == this.stSnakeHeadPosElemNtf)
		{
			this.stSnakeHeadPosElemNtf = TPool.Get<SnakeHeadPosElemNtf>(SnakeHeadPosElemNtf.CLASS_ID);
		}
		
		if (null == this.stSnakeDel)
		{
			this.stSnakeDel = TPool.Get<SnakeDel>(SnakeDel.CLASS_ID);
		}
		
		if (null == this.stFoodBaseInfoNew)
		{
			this.stFoodBaseInfoNew = TPool.Get<FoodBaseInfoNew>(FoodBaseInfoNew.CLASS_ID);
		}
		
		if (null == this.stFoodPositionInfoNew)
		{
			this.stFoodPositionInfoNew = TPool.Get<FoodPositionInfoNew>(FoodPositionInfoNew.CLASS_ID);
		}
		
		if (null == this.stNormalFoodPositionInfoNew)
		{
			this.stNormalFoodPositionInfoNew = TPool.Get<NormalFoodPositionInfoNew>(NormalFoodPositionInfoNew.CLASS_ID);
		}
		
		if (null == this.stFoodDelNew)
		{
			this.stFoodDelNew = TPool.Get<FoodDelNew>(FoodDelNew.CLASS_ID);
		}
	}

	
	
	/// <summary>
	/// Static, so a single value is shared by every instance of this type.
	/// </summary>
	public static int usereflection = 0;
}

}
