/*
 * Defines two pooled TDR message types that copy themselves into and out of binary buffers: one
 * holds up to 2 GradeInfo entries plus a last-term period time and count, and the other holds up
 * to 128 MatchRecordInfo entries. In each type, the byte-array overloads of pack, unpack, load and
 * getSizeInfo wrap the array in a TPool buffer and hand it to the buffer overloads. Those
 * overloads clamp cutVer, then handle a count, then the array elements, then any trailing scalars,
 * in that order. Each element recurses into its own pack/unpack/load, and the first error code
 * stops the whole call. unpack reads only iCount elements, while load calls disableEndian and
 * reads every slot of the fixed capacity. onRelease calls release on each element and clears the
 * fields so the pooled instance can be reused.
 */
using Protocol;
using tsf4g_tdr_csharp;
//THIS FILE IS GENERATE BY TOOL ,PLEASE DO NOT MODIFY !!!
namespace Protocol 
{
public class CurrentGradeInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Allocates a 2-slot array whose slots start null; pack, unpack and load fill null slots from
	/// TPool when they reach them.
	/// </summary>
	public CurrentGradeInfo()//set default value and construct array num
	{
    astGradeInfo= new GradeInfo[2];
	}

  /// <summary>
  /// Used both as the TPool key and as the getClassId result; the new modifier hides a base member
  /// of the same name.
  /// </summary>
  public new static  readonly int CLASS_ID = 18;
  public static readonly uint BASEVERSION = 1;
  /// <summary>
  /// cutVer is clamped to this value: 0 becomes 51, 60 becomes 51, and 20 stays 20, which is then
  /// passed unchanged to every GradeInfo.
  /// </summary>
  public static readonly uint CURRVERSION = 51;
  // 对象初始化
  public TdrError.ErrorType construct()
  {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    return iRet;


  }
  // tdr buf协议转为csharp buf协议
  public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
  {
    // Rejects a null or empty array, or a size larger than the array; a size of 0 on a non-empty
    // array passes this check.
    if(buffer==null||buffer.GetLength(0)==0||size>buffer.GetLength(0))
    {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }
    // The write buffer is limited to the first size bytes of buffer.
    TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
    TdrError.ErrorType iRet = pack(ref destBuf,cutVer);
    if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
    {
      // buffer and usedSize are assigned only on success, so a failed pack leaves usedSize as the
      // caller passed it.
      buffer = destBuf.getBeginPtr();
      usedSize = destBuf.getUsedSize();
    }
    return iRet;
  }
  // 打包
  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
  {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

    // A cutVer of 0 means "use the newest layout", as does any value newer than this type knows.
    if (cutVer == 0 || CurrentGradeInfo.CURRVERSION < cutVer)
    {
      cutVer = CurrentGradeInfo.CURRVERSION;
    }

    if (CurrentGradeInfo.BASEVERSION > cutVer)
    {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    // iCount
    {
      // The count is written before it is range-checked, so a rejected count still leaves its
      // bytes in destBuf.
      iRet = destBuf.writeInt32(iCount);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }
    // check REFER
    if (0 > iCount)
    {
      return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
    }

    if (2 < iCount)
    {
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    if (astGradeInfo.Length < iCount)
    {
      return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
    }
    // astGradeInfo
    for (int i1 = 0; i1 < iCount; ++i1)
    {
      // A null slot below iCount is replaced with a pooled GradeInfo, so it is written as that
      // instance's default state rather than failing.
      if (astGradeInfo[i1]==null)astGradeInfo[i1] =TPool.Get<GradeInfo>(GradeInfo.CLASS_ID);
      iRet = astGradeInfo[i1].pack(ref destBuf, cutVer);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }
    // ullLastTermBattlePeriodTime
    {
      // The trailing scalars follow the variable-length array, so their offset in the stream
      // depends on iCount.
      iRet = destBuf.writeUInt64(ullLastTermBattlePeriodTime);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }
    // iLastTermBattlePeriodCount
    {
      iRet = destBuf.writeInt32(iLastTermBattlePeriodCount);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }

    return iRet;
  }

  // csharp buf协议转为tdr buf协议
  public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
  {
    if(buffer==null||buffer.GetLength(0)==0||size>buffer.GetLength(0))
    {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }
    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
    TdrError.ErrorType iRet =  unpack(ref srcBuf, cutVer);
    // Unlike pack, usedSize is set even when unpacking fails, which reports how far reading got.
    usedSize = srcBuf.getUsedSize();
    return iRet;
  }
  // 解包
  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
  {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

    if (cutVer == 0 || CurrentGradeInfo.CURRVERSION < cutVer)
    {
      cutVer = CurrentGradeInfo.CURRVERSION;
    }

    if (CurrentGradeInfo.BASEVERSION > cutVer)
    {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    // iCount
    {
      // The value read overwrites iCount before validation, so a rejected count stays in the
      // field.
      iRet = srcBuf.readInt32(ref iCount);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }
    // check REFER
    if (0 > iCount)
    {
      return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
    }

    if (2 < iCount)
    {
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    // The array is replaced only when it is too short, by one of exactly iCount pooled slots. A
    // longer array is kept, so its slots past iCount retain their earlier contents.
    if (astGradeInfo.Length < iCount)
    {
      astGradeInfo =  new GradeInfo[iCount];
      for(int i = 0; i < iCount; ++ i)
      {
        if(astGradeInfo[i] == null)
        {
          astGradeInfo[i] = TPool.Get<GradeInfo>(GradeInfo.CLASS_ID);
        }
      }
    }
    // astGradeInfo
    for (int j1 = 0; j1 < iCount; ++j1)
    {
      // Each of the first iCount slots is filled in place by the element's own unpack, using the
      // same clamped cutVer.
      if (astGradeInfo[j1]==null)astGradeInfo[j1] =TPool.Get<GradeInfo>(GradeInfo.CLASS_ID);
      iRet = astGradeInfo[j1].unpack(ref srcBuf, cutVer);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }
    // ullLastTermBattlePeriodTime
    {
      iRet = srcBuf.readUInt64(ref ullLastTermBattlePeriodTime);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }
    // iLastTermBattlePeriodCount
    {
      iRet = srcBuf.readInt32(ref iLastTermBattlePeriodCount);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }

    return iRet;
  }

  // csharp buf协议转为tdr buf协议
  public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
  {
    if(buffer==null||buffer.GetLength(0)==0||size>buffer.GetLength(0))
    {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }
    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
    TdrError.ErrorType iRet =  load(ref srcBuf, cutVer);
    usedSize = srcBuf.getUsedSize();
    return iRet;
  }
  // 解包
  public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
  {
    // load calls disableEndian on the read buffer and, unlike unpack, never range-checks iCount.
    srcBuf.disableEndian();
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

    if (cutVer == 0 || CurrentGradeInfo.CURRVERSION < cutVer)
    {
      cutVer = CurrentGradeInfo.CURRVERSION;
    }

    if (CurrentGradeInfo.BASEVERSION > cutVer)
    {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    // iCount
    {
      iRet = srcBuf.readInt32(ref iCount);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }

    // Ensures at least 2 slots exist, because load reads the full fixed capacity.
    if (astGradeInfo.Length < 2)
    {
      astGradeInfo =  new GradeInfo[2];
      for(int i = 0; i < 2; ++ i)
      {
        if(astGradeInfo[i] == null)
        {
          astGradeInfo[i] = TPool.Get<GradeInfo>(GradeInfo.CLASS_ID);
        }
      }
    }
    // astGradeInfo
    for (int i1 = 0; i1 < 2; ++i1)
    {
      // Every slot is loaded regardless of iCount, so the record is fixed length; iCount 1 still
      // consumes two GradeInfo records.
      if (astGradeInfo[i1]==null)astGradeInfo[i1] =TPool.Get<GradeInfo>(GradeInfo.CLASS_ID);
      iRet = astGradeInfo[i1].load(ref srcBuf, cutVer);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }
    // ullLastTermBattlePeriodTime
    {
      iRet = srcBuf.readUInt64(ref ullLastTermBattlePeriodTime);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }
    // iLastTermBattlePeriodCount
    {
      iRet = srcBuf.readInt32(ref iLastTermBattlePeriodCount);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }

    return iRet;
  }
  // csharp buf协议打印为可视化数据
  public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
  {
    // A fresh visual buffer is used, and its text is copied out even when visualization fails part
    // way, giving partial output.
    TdrVisualBuf destBuf = new TdrVisualBuf();
    TdrError.ErrorType iRet = visualize(ref destBuf, indent,  separator);
    buffer = destBuf.getVisualBuf();
    return iRet;
  }

  public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
  {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

    // iCount
    {
      // The count is printed before its range check, so an out-of-range value still appears in the
      // output before the error returns.
      iRet = TdrBufUtil.printVariable(ref destBuf, indent,  separator, "[iCount]", "{0:d}", iCount);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }
    // check REFER
    if (0 > iCount)
    {
      return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
    }

    if (2 < iCount)
    {
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    // astGradeInfo
    for (int i1 = 0; i1 < iCount; i1++)
    {
      // Null slots are skipped without printing their index header.
      if (astGradeInfo[i1]==null)continue;
      iRet = TdrBufUtil.printVariable(ref destBuf, indent,  separator, "[astGradeInfo]", i1, true);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
      // A negative indent is passed down unchanged. Otherwise each nesting level adds one, so
      // indent 2 prints elements at 3.
      if (indent < 0)
      {
        iRet = astGradeInfo[i1].visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = astGradeInfo[i1].visualize(ref destBuf, indent + 1, separator);
      }
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }
    // ullLastTermBattlePeriodTime
    {
      iRet = TdrBufUtil.printVariable(ref destBuf, indent,  separator, "[ullLastTermBattlePeriodTime]", "{0:d}", ullLastTermBattlePeriodTime);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }
    // iLastTermBattlePeriodCount
    {
      iRet = TdrBufUtil.printVariable(ref destBuf, indent,  separator, "[iLastTermBattlePeriodCount]", "{0:d}", iLastTermBattlePeriodCount);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }

    return iRet;
  }
  // csharp buf协议获取字段SizeInfo字段的值
  public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
  {
    if(buffer==null||buffer.GetLength(0)==0||size>buffer.GetLength(0))
    {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }
    // The wrapped buffer is only handed on; the delegate never reads it.
    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
    TdrError.ErrorType iRet =  getSizeInfo(srcBuf, ref sizeInfo); 
    return iRet;
  }
  // 获取字段SizeInfo字段的值
  public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
  {
    // This type defines no size-info field, so the call always fails and sizeInfo is left
    // untouched.
    return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
  }
  public override int getClassId()
  {
    return CurrentGradeInfo.CLASS_ID;
  }
  protected override void onRelease()
  {
    // Elements are released and their slots nulled, but the array itself is kept, so any length
    // grown by unpack carries into the next use.
    iCount = 0;
    if(astGradeInfo != null)
    {
      for(var i = 0 ; i < astGradeInfo.Length ; i ++)
      {
        if(astGradeInfo[i] != null)
        {
          astGradeInfo[i].release();
          astGradeInfo[i] = null;
        }
      }
    }
    ullLastTermBattlePeriodTime = 0;
    iLastTermBattlePeriodCount = 0;
  }
  protected override void onUse()
  {
  }
  public static int usereflection = 0;
  /// <summary>
  /// The number of leading valid entries in astGradeInfo used by pack, unpack and visualize; they
  /// accept only 0..2.
  /// </summary>
  public int iCount;
  public GradeInfo[] astGradeInfo;
  /// <summary>
  /// Written and read after the grade array, and reset to 0 on release along with
  /// iLastTermBattlePeriodCount.
  /// </summary>
  public ulong ullLastTermBattlePeriodTime;
  public int iLastTermBattlePeriodCount;
} /// struct CurrentGradeInfo

/// <summary>
/// Follows the same pooled pack/unpack/load pattern as CurrentGradeInfo, with a 128-entry match
/// record array and no trailing scalar fields.
/// </summary>
public class HistoryMatchRecordInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public HistoryMatchRecordInfo()//set default value and construct array num
	{
    // Allocates 128 null slots, which are filled lazily from TPool.
    astMatchRecordInfo= new MatchRecordInfo[128];
	}

  public new static  readonly int CLASS_ID = 19;
  public static readonly uint BASEVERSION = 1;
  /// <summary>
  /// With both bounds at 1, every cutVer clamps to 1: both 0 and 5 become 1 before being passed to
  /// each MatchRecordInfo.
  /// </summary>
  public static readonly uint CURRVERSION = 1;
  // 对象初始化
  public TdrError.ErrorType construct()
  {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    return iRet;


  }
  // tdr buf协议转为csharp buf协议
  public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
  {
    if(buffer==null||buffer.GetLength(0)==0||size>buffer.GetLength(0))
    {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }
    TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
    TdrError.ErrorType iRet = pack(ref destBuf,cutVer);
    if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
    {
      buffer = destBuf.getBeginPtr();
      usedSize = destBuf.getUsedSize();
    }
    return iRet;
  }
  // 打包
  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
  {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

    if (cutVer == 0 || HistoryMatchRecordInfo.CURRVERSION < cutVer)
    {
      cutVer = HistoryMatchRecordInfo.CURRVERSION;
    }

    if (HistoryMatchRecordInfo.BASEVERSION > cutVer)
    {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    // iCount
    {
      iRet = destBuf.writeInt32(iCount);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }
    // check REFER
    if (0 > iCount)
    {
      return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
    }

    // Counts above the 128-slot capacity are rejected before any element is written.
    if (128 < iCount)
    {
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    if (astMatchRecordInfo.Length < iCount)
    {
      return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
    }
    // astMatchRecordInfo
    for (int i1 = 0; i1 < iCount; ++i1)
    {
      // A null slot below iCount is packed as a fresh pooled MatchRecordInfo.
      if (astMatchRecordInfo[i1]==null)astMatchRecordInfo[i1] =TPool.Get<MatchRecordInfo>(MatchRecordInfo.CLASS_ID);
      iRet = astMatchRecordInfo[i1].pack(ref destBuf, cutVer);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }

    return iRet;
  }

  // csharp buf协议转为tdr buf协议
  public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
  {
    if(buffer==null||buffer.GetLength(0)==0||size>buffer.GetLength(0))
    {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }
    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
    TdrError.ErrorType iRet =  unpack(ref srcBuf, cutVer);
    usedSize = srcBuf.getUsedSize();
    return iRet;
  }
  // 解包
  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
  {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

    if (cutVer == 0 || HistoryMatchRecordInfo.CURRVERSION < cutVer)
    {
      cutVer = HistoryMatchRecordInfo.CURRVERSION;
    }

    if (HistoryMatchRecordInfo.BASEVERSION > cutVer)
    {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    // iCount
    {
      iRet = srcBuf.readInt32(ref iCount);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }
    // check REFER
    if (0 > iCount)
    {
      return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
    }

    if (128 < iCount)
    {
      // Counts above 128 are rejected, and the count read stays in iCount.
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    // Since the constructor allocates 128 and larger counts are rejected above, growth happens
    // only when the public array was replaced by a shorter one. The new array then has exactly
    // iCount pooled slots.
    if (astMatchRecordInfo.Length < iCount)
    {
      astMatchRecordInfo =  new MatchRecordInfo[iCount];
      for(int i = 0; i < iCount; ++ i)
      {
        if(astMatchRecordInfo[i] == null)
        {
          astMatchRecordInfo[i] = TPool.Get<MatchRecordInfo>(MatchRecordInfo.CLASS_ID);
        }
      }
    }
    // astMatchRecordInfo
    for (int j1 = 0; j1 < iCount; ++j1)
    {
      if (astMatchRecordInfo[j1]==null)astMatchRecordInfo[j1] =TPool.Get<MatchRecordInfo>(MatchRecordInfo.CLASS_ID);
      // Only the first iCount records are read; later slots keep whatever they held.
      iRet = astMatchRecordInfo[j1].unpack(ref srcBuf, cutVer);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }

    return iRet;
  }

  // csharp buf协议转为tdr buf协议
  public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
  {
    if(buffer==null||buffer.GetLength(0)==0||size>buffer.GetLength(0))
    {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }
    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
    TdrError.ErrorType iRet =  load(ref srcBuf, cutVer);
    usedSize = srcBuf.getUsedSize();
    return iRet;
  }
  // 解包
  public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
  {
    // As in CurrentGradeInfo.load, iCount is read but not validated, and all 128 slots are read
    // after disableEndian.
    srcBuf.disableEndian();
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

    if (cutVer == 0 || HistoryMatchRecordInfo.CURRVERSION < cutVer)
    {
      cutVer = HistoryMatchRecordInfo.CURRVERSION;
    }

    if (HistoryMatchRecordInfo.BASEVERSION > cutVer)
    {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    // iCount
    {
      iRet = srcBuf.readInt32(ref iCount);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }

    // Ensures the full 128 slots exist before the fixed-length read.
    if (astMatchRecordInfo.Length < 128)
    {
      astMatchRecordInfo =  new MatchRecordInfo[128];
      for(int i = 0; i < 128; ++ i)
      {
        if(astMatchRecordInfo[i] == null)
        {
          astMatchRecordInfo[i] = TPool.Get<MatchRecordInfo>(MatchRecordInfo.CLASS_ID);
        }
      }
    }
    // astMatchRecordInfo
    for (int i1 = 0; i1 < 128; ++i1)
    {
      if (astMatchRecordInfo[i1]==null)astMatchRecordInfo[i1] =TPool.Get<MatchRecordInfo>(MatchRecordInfo.CLASS_ID);
      // Every record is loaded whether or not its index is below iCount, so the stream always
      // holds 128 MatchRecordInfo entries.
      iRet = astMatchRecordInfo[i1].load(ref srcBuf, cutVer);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }

    return iRet;
  }
  // csharp buf协议打印为可视化数据
  public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
  {
    TdrVisualBuf destBuf = new TdrVisualBuf();
    TdrError.ErrorType iRet = visualize(ref destBuf, indent,  separator);
    buffer = destBuf.getVisualBuf();
    return iRet;
  }

  public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
  {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

    // iCount
    {
      // The count is printed before its range check.
      iRet = TdrBufUtil.printVariable(ref destBuf, indent,  separator, "[iCount]", "{0:d}", iCount);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }
    // check REFER
    if (0 > iCount)
    {
      return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
    }

    if (128 < iCount)
    {
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    // astMatchRecordInfo
    for (int i1 = 0; i1 < iCount; i1++)
    {
      // Null slots are skipped, so the printed indexes may have gaps.
      if (astMatchRecordInfo[i1]==null)continue;
      iRet = TdrBufUtil.printVariable(ref destBuf, indent,  separator, "[astMatchRecordInfo]", i1, true);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
      // A negative indent is kept for nested records; otherwise it increases by one per level.
      if (indent < 0)
      {
        iRet = astMatchRecordInfo[i1].visualize(ref destBuf, indent, separator);
      }
      else
      {
        iRet = astMatchRecordInfo[i1].visualize(ref destBuf, indent + 1, separator);
      }
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }

    return iRet;
  }
  // csharp buf协议获取字段SizeInfo字段的值
  public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
  {
    if(buffer==null||buffer.GetLength(0)==0||size>buffer.GetLength(0))
    {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }
    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
    TdrError.ErrorType iRet =  getSizeInfo(srcBuf, ref sizeInfo); 
    return iRet;
  }
  // 获取字段SizeInfo字段的值
  public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
  {
    // No size-info field exists, so this always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO.
    return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
  }
  public override int getClassId()
  {
    return HistoryMatchRecordInfo.CLASS_ID;
  }
  protected override void onRelease()
  {
    // Resets the count and releases each record, nulling its slot; the array object itself is
    // reused by the next owner.
    iCount = 0;
    if(astMatchRecordInfo != null)
    {
      for(var i = 0 ; i < astMatchRecordInfo.Length ; i ++)
      {
        if(astMatchRecordInfo[i] != null)
        {
          astMatchRecordInfo[i].release();
          astMatchRecordInfo[i] = null;
        }
      }
    }
  }
  protected override void onUse()
  {
  }
  public static int usereflection = 0;
  /// <summary>
  /// The number of leading valid entries in astMatchRecordInfo, limited to 0..128 by pack, unpack
  /// and visualize.
  /// </summary>
  public int iCount;
  public MatchRecordInfo[] astMatchRecordInfo;
} /// struct HistoryMatchRecordInfo
} // namespace Protocol
