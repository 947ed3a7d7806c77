/*
 * Serializes one activity sub-entry to and from the TDR binary layout and renders it as text.
 * pack, unpack and load each walk the same order: iSubId, iDataType, llTime, then
 * stSubActivityDataUnion, then nFinishNum, chStatus and llResetTime, stopping at the first code
 * other than TDR_NO_ERROR. iDataType must come before the union, because its value, widened to
 * Int64, is passed to the union as the selector for every operation. The union is obtained from
 * TPool; onRelease gives it back through release and onUse fetches a new one.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol {
/// <summary>
/// The fixed fields around the union take 27 bytes (4+4+8+2+1+8); the union adds whatever its own
/// pack writes for the given selector.
/// </summary>
public class SubActivityData : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {

  public static int usereflection = 0;
    
  /// <summary>
  /// The field is always null at this point, so every new instance gets a union from TPool here.
  /// </summary>
  public SubActivityData(){
    if (null == stSubActivityDataUnion) {
      stSubActivityDataUnion = TPool.Get<SubActivityDataUnion>(SubActivityDataUnion.CLASS_ID);
    }
  }

  /// <summary>
  /// Returned by getClassId, and passed to TPool.Get when ActivityData creates entries.
  /// </summary>
  public static readonly int CLASS_ID = 69; 
  /// <summary>
  /// Both version constants are 1, so the clamp in pack, unpack and load maps every cutVer to 1.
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
    // A null or empty array, or a size larger than the array, is rejected before a buffer is taken
    // from TPool.
    if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
    TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
    // On failure buffer and usedSize are left unchanged.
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
      // A cutVer of 0, or above 1, becomes 1; when ActivityData calls in, the value has already
      // been clamped there.
      cutVer = CURRVERSION;
    }

    if (BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    /* pack iSubId */
    iRet = destBuf.writeInt32(this.iSubId);
    // Each write is checked, and the first failure returns with the bytes written so far left in
    // destBuf.
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    /* pack iDataType */
    iRet = destBuf.writeInt32(this.iDataType);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    /* pack llTime */
    iRet = destBuf.writeInt64(this.llTime);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    {
      /* pack select 引用的变量iDataType */
      Int64 selector = this.iDataType;

      // The union's pack receives iDataType, widened to Int64, as its selector, so the bytes it
      // writes follow iDataType; keep the two consistent when changing either.
      iRet = this.stSubActivityDataUnion.pack(selector, ref destBuf, cutVer);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }
    }



    /* pack nFinishNum */
    iRet = destBuf.writeInt16(this.nFinishNum);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    /* pack chStatus */
    iRet = destBuf.writeInt8(this.chStatus);
    // chStatus is a signed byte and goes out as a single byte.
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    /* pack llResetTime */
    iRet = destBuf.writeInt64(this.llResetTime);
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

    // usedSize is set even on failure and reports the buffer's used size where reading stopped.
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

    /* unpack iSubId */
    iRet = srcBuf.readInt32(ref this.iSubId);    
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    /* unpack iDataType */
    iRet = srcBuf.readInt32(ref this.iDataType);    
    // iDataType has to be read before the union, because the value just read becomes the union's
    // selector.
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    /* unpack llTime */
    iRet = srcBuf.readInt64(ref this.llTime);    
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    {
      /* unpack select 引用的变量iDataType */
      Int64 selector = this.iDataType;

      // The union reads from srcBuf at the current position, and the trailing fields are read only
      // if it returns TDR_NO_ERROR.
      iRet = this.stSubActivityDataUnion.unpack(selector, ref srcBuf, cutVer);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }
    }



    /* unpack nFinishNum */
    iRet = srcBuf.readInt16(ref this.nFinishNum);    
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    /* unpack chStatus */
    iRet = srcBuf.readInt8(ref this.chStatus);    
    // Reads one signed byte, matching the single byte written by pack.
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    /* unpack llResetTime */
    iRet = srcBuf.readInt64(ref this.llResetTime);    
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
    // load reads with endian handling switched off through disableEndian, which sets it apart from
    // unpack; it is not switched back on here.
    srcBuf.disableEndian();
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    
    /* 版本裁剪: 用根元素的实际版本信息代替cutVer参数 */    
    if (0 == cutVer || CURRVERSION < cutVer) { 
      cutVer = CURRVERSION;
    }

    if (BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    /* load iSubId */
    iRet = srcBuf.readInt32(ref this.iSubId);    
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    /* load iDataType */
    iRet = srcBuf.readInt32(ref this.iDataType);    
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    /* load llTime */
    iRet = srcBuf.readInt64(ref this.llTime);    
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    {
      /* load select 引用的变量iDataType */
      Int64 selector = this.iDataType;

      // Same selector rule as unpack, applied to the union's load method.
      iRet = this.stSubActivityDataUnion.load(selector, ref srcBuf, cutVer);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }
    }



    /* load nFinishNum */
    iRet = srcBuf.readInt16(ref this.nFinishNum);    
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    /* load chStatus */
    iRet = srcBuf.readInt8(ref this.chStatus);    
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
      return iRet; 
    }

    /* load llResetTime */
    iRet = srcBuf.readInt64(ref this.llResetTime);    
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
    // A fresh visual buffer is used on each call, and its text reaches buffer even when an error
    // is returned, so partial output is possible.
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


    // Each field is printed with its bracketed name, indent and separator, and any failing print
    // ends the output there.
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSubId]", "{0:d}", this.iSubId);

    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
    {
      return iRet;
    }


    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDataType]", "{0:d}", this.iDataType);

    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
    {
      return iRet;
    }


    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llTime]", "{0:d}", this.llTime);

    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
    {
      return iRet;
    }




    {
      // The selector for the union's text form is taken from iDataType, the same way as in pack.
      Int64 selector = this.iDataType;

      // Prints the union's label line before the union prints its own content.
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSubActivityDataUnion]", true);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }

      // A negative indent is passed unchanged to the union; otherwise the union is indented one
      // level deeper, so indent 0 becomes 1.
      if (0 > indent) { 
        iRet = this.stSubActivityDataUnion.visualize(selector, ref destBuf, indent, separator);
      } else {
        iRet = this.stSubActivityDataUnion.visualize(selector, ref destBuf, indent + 1, separator);
      }
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
      {
        return iRet;
      }
    }





    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[nFinishNum]", "{0:d}", this.nFinishNum);

    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
    {
      return iRet;
    }


    // The format string asks for two hex digits, so chStatus 5 is shown as 0x05, while the other
    // fields are decimal.
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chStatus]", "0x{0:x2}", this.chStatus);

    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
    {
      return iRet;
    }


    // The return code of this last print is the method's result.
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llResetTime]", "{0:d}", this.llResetTime);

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
    // Returns this code for every input, so sizeInfo is never written.
    return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
  }


  public override int getClassId() {
    return CLASS_ID;
  }

  /// <summary>
  /// Clears every field and hands the union back through release, leaving it null. pack, unpack,
  /// load and visualize use the union without a null test, so onUse must run before they are called
  /// again.
  /// </summary>
  protected override void onRelease() {    
    this.iSubId = 0;
    this.iDataType = 0;
    this.llTime = 0;
    if (null != this.stSubActivityDataUnion) {
      this.stSubActivityDataUnion.release();
      this.stSubActivityDataUnion = null;
    }
    this.nFinishNum = 0;
    this.chStatus = 0;
    this.llResetTime = 0;
  }

  protected override void onUse() {
    // Fetches a new union only when onRelease has cleared it, so an instance fresh from the
    // constructor keeps its first union.
    if (null == this.stSubActivityDataUnion) {
      this.stSubActivityDataUnion = TPool.Get<SubActivityDataUnion>(SubActivityDataUnion.CLASS_ID);
    }
  }


  public Int32 iSubId;
  /// <summary>
  /// The selector handed to stSubActivityDataUnion in pack, unpack, load and visualize.
  /// </summary>
  public Int32 iDataType;
  public Int64 llTime;
  /// <summary>
  /// Held from TPool; it is null between onRelease and the next onUse.
  /// </summary>
  public SubActivityDataUnion stSubActivityDataUnion;
  public Int16 nFinishNum;
  /// <summary>
  /// Signed byte, printed in hex by visualize.
  /// </summary>
  public SByte chStatus;
  public Int64 llResetTime;
}

}
