/*
 * Serializes an activity record to and from the TDR binary layout and renders it as text. The
 * layout is iId, iCount, a run of SubActivityData entries, then llBeginTime and llConfigTime.
 * pack, unpack and load each follow that field order, hand every entry to the entry's own method
 * of the same kind, and stop at the first code other than TDR_NO_ERROR. The byte-array overloads
 * wrap the array in a buffer from TPool and forward to the buffer overloads. pack, unpack and
 * visualize honour iCount, while load always walks all 16 slots.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol {
/// <summary>
/// Entries in astSubActivityData come from TPool; onRelease returns each one through release and
/// clears its slot, and the pack and unpack paths refill null slots on demand.
/// </summary>
public class ActivityData : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {

  public static int usereflection = 0;
    
  public ActivityData(){
    // The array starts with 16 slots, all null; entries are created lazily by pack, unpack and
    // load, and visualize skips slots that were never filled.
    this.astSubActivityData = new SubActivityData[16];
    for(int i = 0; i < 16; i++){
    }
   }

  /// <summary>
  /// Returned by getClassId; entries are fetched from TPool with SubActivityData.CLASS_ID, not this
  /// value.
  /// </summary>
  public static readonly int CLASS_ID = 70; 
  /// <summary>
  /// Both version constants are 1, so the clamp in pack, unpack and load turns any cutVer into 1.
  /// </summary>
  public static readonly uint BASEVERSION = 1;
  public static readonly uint CURRVERSION = 1;

  public TdrError.ErrorType construct() {
    return TdrError.ErrorType.TDR_NO_ERROR;
  }

  /** 打包函数
      @param[out] buffer     存储打包后数据的缓冲区
      @param[in] size        缓冲区长度
      @param[out] usedSize   打包后数据在缓冲区中的长度
      @param[in] cutVer      目标版本, 0代表当前版本
  */
  public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
    // A null or empty array, or a size larger than the array, is rejected before any buffer is
    // taken from TPool.
    if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    // destBuf writes into buffer and is limited to size bytes.
    TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
    TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
    // buffer and usedSize change only on success; after a failure the caller's values are left as
    // they were.
    if (iRet == TdrError.ErrorType.TDR_NO_ERROR) {
      buffer = destBuf.getBeginPtr();
      usedSize = destBuf.getUsedSize();
    }    
    return iRet;
  }

  /** 打包函数
      @param[out] destBuf    写入缓冲区
      @param[in] cutVer      目标版本, 0代表当前版本
  */
  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    
    /* 版本裁剪: 用根元素的实际版本信息代替cutVer参数 */    
    if (0 == cutVer || CURRVERSION < cutVer) { 
      // A cutVer of 0, or above CURRVERSION such as 7, becomes 1 here; the clamped value is then
      // passed to every entry.
      cutVer = CURRVERSION;
    }

    // With both constants at 1, the clamped value always passes this check.
    if (BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    /* pack iId */
    iRet = destBuf.writeInt32(this.iId);
    // Any failing write stops packing at once, and the bytes written so far stay in destBuf.
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    /* pack iCount */
    iRet = destBuf.writeInt32(this.iCount);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }
    // These range checks run after iCount has been written, so an out-of-range count fails with
    // iId and iCount already in destBuf; valid counts are 0 through 16.
    if (this.iCount < 0) {
      return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
    }

    if (this.iCount > 16) {
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    // The array must hold at least iCount slots; a shorter array is an error here, whereas unpack
    // replaces it.
    if (this.astSubActivityData.Length < this.iCount){
      return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;    
    }
    // Only the first iCount entries go on the wire, so iCount 3 writes slots 0 to 2 and ignores
    // slots 3 to 15. A null slot gets a fresh TPool instance, which is packed in whatever state it
    // comes with.
    for (int i = 0; i < this.iCount; i++) {
      if (null == this.astSubActivityData[i]) {
        this.astSubActivityData[i] = TPool.Get<SubActivityData>(SubActivityData.CLASS_ID);
      }
      iRet = this.astSubActivityData[i].pack(ref destBuf, cutVer);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet; 
      }
    }

    /* pack llBeginTime */
    iRet = destBuf.writeInt64(this.llBeginTime);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    /* pack llConfigTime */
    iRet = destBuf.writeInt64(this.llConfigTime);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }
    
    return iRet;
  }


  /** 解包函数
      @param[in] buffer      待解包数据缓冲区
      @param[in] size        待解包数据缓冲区长度
      @param[out] usedSize   解包用掉的缓冲区长度
      @param[in] cutVer      源版本, 0代表当前版本
  */
  public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer){
    // Same buffer checks as the pack overload.
    if ((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))) {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
    TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);

    // usedSize is set even when unpack fails, so it reports the buffer's used size at the point
    // reading stopped.
    usedSize = srcBuf.getUsedSize();
    return iRet;
  }

  /** 解包函数
      @param[in] srcBuf      待解包数据缓冲区
      @param[in] cutVer      源版本, 0代表当前版本
  */
  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    
    /* 版本裁剪: 用根元素的实际版本信息代替cutVer参数 */    
    if (0 == cutVer || CURRVERSION < cutVer) { 
      cutVer = CURRVERSION;
    }

    if (BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    /* unpack iId */
    iRet = srcBuf.readInt32(ref this.iId);    
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    /* unpack iCount */
    iRet = srcBuf.readInt32(ref this.iCount);    
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }
    // A negative count or one above 16 ends the read before any entry is decoded, with iId and
    // iCount already overwritten.
    if (this.iCount < 0) {
      return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
    }

    if (this.iCount > 16) {
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    // A too-short array is replaced by a new one of exactly iCount entries, each fetched from
    // TPool. For example, a 2-slot array and iCount 5 give a 5-slot array. The constructor's
    // 16-slot array never takes this branch.
    if (this.astSubActivityData.Length < this.iCount){
      SubActivityData[] tmpArray = new SubActivityData[this.iCount];
      for (int i = 0; i < this.iCount; i++) {
        if (null == tmpArray[i]) {
          tmpArray[i] = TPool.Get<SubActivityData>(SubActivityData.CLASS_ID);
        }
      }
      this.astSubActivityData = tmpArray;
    }
    // Slots from iCount upward are not touched, so they keep whatever they held before.
    for (int i = 0; i < this.iCount; i++) {
      if (null == this.astSubActivityData[i]) {
        this.astSubActivityData[i] = TPool.Get<SubActivityData>(SubActivityData.CLASS_ID);
      }
      iRet = this.astSubActivityData[i].unpack(ref srcBuf, cutVer);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet; 
      }
    }

    /* unpack llBeginTime */
    iRet = srcBuf.readInt64(ref this.llBeginTime);    
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    /* unpack llConfigTime */
    iRet = srcBuf.readInt64(ref this.llConfigTime);    
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }
    return iRet;
  }
  
  /** load函数
      @param[in] buffer      待解包数据缓冲区
      @param[in] size        buffer中的数据长度
      @param[out] usedSize   解包用掉的数据缓冲区长度
      @param[in] cutVer      源版本, 0代表当前版本
  */
  public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
    if ((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))) {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
    TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);

    usedSize = srcBuf.getUsedSize();
    return iRet;
  }

  /** load函数
      @param[in] srcBuf      待解包数据缓冲区
      @param[in] cutVer      源版本, 0代表当前版本
  */
  public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
    // load differs from unpack by reading with endian handling switched off through disableEndian;
    // this method does not switch it back on.
    srcBuf.disableEndian();
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    
    /* 版本裁剪: 用根元素的实际版本信息代替cutVer参数 */    
    if (0 == cutVer || CURRVERSION < cutVer) { 
      cutVer = CURRVERSION;
    }

    if (BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    /* load iId */
    iRet = srcBuf.readInt32(ref this.iId);    
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    /* load iCount */
    iRet = srcBuf.readInt32(ref this.iCount);    
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    // load does not range-check iCount and always reads 16 entries, growing the array to 16 pooled
    // slots if it is shorter. For example, iCount 2 still consumes 16 SubActivityData records from
    // srcBuf.
    if (this.astSubActivityData.Length < 16){
      SubActivityData[] tmpArray = new SubActivityData[16];
      for (int i = 0; i < 16; i++) {
        if (null == tmpArray[i]) {
          tmpArray[i] = TPool.Get<SubActivityData>(SubActivityData.CLASS_ID);
        }
      }
      this.astSubActivityData = tmpArray;
    }
    for (int i = 0; i < 16; i++) {
      if (null == this.astSubActivityData[i]) {
        this.astSubActivityData[i] = TPool.Get<SubActivityData>(SubActivityData.CLASS_ID);
      }
      iRet = this.astSubActivityData[i].load(ref srcBuf, cutVer);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet; 
      }
    }

    /* load llBeginTime */
    iRet = srcBuf.readInt64(ref this.llBeginTime);    
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    /* load llConfigTime */
    iRet = srcBuf.readInt64(ref this.llConfigTime);    
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }
    
    return iRet;
  }  
  
  /** visual函数
      @param[out] buffer     保存打印结果的缓冲区
      @param[in] indent      打印时的缩进值
      @param[in] separator   每个数据打印的分隔符
   */  
  public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
    // A fresh visual buffer is used on each call, and its text is copied to buffer even when
    // visualize returns an error, so buffer may hold partial output.
    TdrVisualBuf destBuf = new TdrVisualBuf();
    TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
    buffer = destBuf.getVisualBuf();
    return iRet;
  }


  /** visual函数
      @param[out] destBuf    保存打印结果的缓冲区
      @param[in] indent      打印时的缩进值
      @param[in] separator   每个数据打印的分隔符
   */
  public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;    


    // Each field is printed with its bracketed name, indent and separator; a failing printVariable
    // ends the output at that field.
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", this.iId);

    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
    {
      return iRet;
    }


    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);

    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
    {
      return iRet;
    }

    // A count outside 0 to 16 stops the output right after iCount is printed.
    if (this.iCount < 0) {
      return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
    }

    if (this.iCount > 16) {
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    // Null slots among the first iCount print nothing, so index labels can have gaps. For example,
    // with slot 1 null and slots 0 and 2 set, only indices 0 and 2 appear.
    for (int i = 0; i < this.iCount; i++) {
      if (null == this.astSubActivityData[i]) {
        continue;
      }
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astSubActivityData]", i, true);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
      // A negative indent is passed unchanged to the entries; otherwise entries go one level
      // deeper, so indent 2 becomes 3.
      if (0 > indent) { 
        iRet = this.astSubActivityData[i].visualize(ref destBuf, indent, separator);
      } else {
        iRet = this.astSubActivityData[i].visualize(ref destBuf, indent + 1, separator);
      }
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }


    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llBeginTime]", "{0:d}", this.llBeginTime);

    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
    {
      return iRet;
    }


    // The return code of this last print is the method's result.
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llConfigTime]", "{0:d}", this.llConfigTime);

    return iRet;
  }


  /** 获取TDR文件中meta对应的最小版本支持信息
      @param[in] buffer           待getSizeInfo的数据区
      @param[in] size             待getSizeInfo的数据区大小
      @param[out] sizeInfo        getSizeInfo生成的sizeinfo信息
  */
  public TdrError.ErrorType getSizeInfo(byte[] buffer,
                                        int size,
                                        ref uint sizeInfo) {
    // An empty array, or a size larger than the array, is rejected before forwarding.
    if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
    TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
    return iRet;
  }

  /** 获取TDR文件中meta对应的最小版本支持信息
      @param[in] srcBuf           待getSizeInfo的数据区
      @param[out] sizeInfo        getSizeInfo生成的sizeinfo信息
  */
  public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,
                                        ref uint sizeInfo) {
    // Returns this code for every input, so sizeInfo is never written and callers always get a
    // result other than TDR_NO_ERROR.
    return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
  }


  public override int getClassId() {
    return CLASS_ID;
  }

  /// <summary>
  /// Resets every field for reuse. Each non-null entry is released and its slot set to null, but
  /// the array and its length are kept, so a later pack or unpack refills slots from TPool.
  /// </summary>
  protected override void onRelease() {    
    this.iId = 0;
    this.iCount = 0;
    if (null != this.astSubActivityData) {
      for (int i = 0; i < this.astSubActivityData.Length; i++) {
        if (null == this.astSubActivityData[i]) {
          continue;
        }
        this.astSubActivityData[i].release();
        this.astSubActivityData[i] = null;
      }
    }
    this.llBeginTime = 0;
    this.llConfigTime = 0;
  }

  /// <summary>
  /// Nothing to prepare here, because entries are fetched lazily by pack, unpack and load.
  /// </summary>
  protected override void onUse() {
  }


  public Int32 iId;
  /// <summary>
  /// Number of leading astSubActivityData entries that pack, unpack and visualize process; the
  /// valid range is 0 to 16.
  /// </summary>
  public Int32 iCount;
  /// <summary>
  /// Fixed-capacity storage for entries; slots at or beyond iCount may be null or hold values from
  /// earlier use.
  /// </summary>
  public SubActivityData[] astSubActivityData;
  public Int64 llBeginTime;
  public Int64 llConfigTime;
}

}
