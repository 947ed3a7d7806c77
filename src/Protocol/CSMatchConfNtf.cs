/*
 * Encodes and decodes a message made of a one-byte reset flag, a count, up to 32 MatchConfEntry
 * records and a trailing one-byte flag, always in that field order. pack and unpack handle the
 * counted form: they require iCount to be between 0 and 32 and process only the first iCount
 * entries. load reads a fixed form that walks all 32 slots whatever iCount says. Empty slots are
 * filled with entries taken from TPool, and onRelease gives every held entry back, so astArray
 * owns its entries. visualize prints the same fields as text.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class CSMatchConfNtf: tsf4g_tdr_csharp.WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
  public static int usereflection;
  public        byte   bReset;
  public        int   iCount;    
  /// <summary>
  /// Only the first iCount slots are encoded; slots stay null until pack, unpack or load fills
  /// them.
  /// </summary>
  public   MatchConfEntry[]   astArray;    /* size(iCount) */
  public        byte   bMore;

  public CSMatchConfNtf ()
  {
    // Allocates the full 32 slots so that pack's length check passes for every legal iCount; the
    // entries themselves are created later.
    astArray = new MatchConfEntry[32];
    for (int i=0; i<32; ++i) {
    }
  }
  public static readonly int CLASS_ID = 672;
  public static readonly uint BASEVERSION = 1;
  public static readonly uint CURRVERSION = 1;


  public TdrError.ErrorType construct ()
  {
    return TdrError.ErrorType.TDR_NO_ERROR;
  }

  /// <summary>
  /// Wraps size bytes of the caller's array in a pooled write buffer. The buffer and usedSize are
  /// updated only on success, so after a failure usedSize keeps its old value.
  /// </summary>
  public TdrError.ErrorType pack ( ref  byte[] buffer, int size, 
                    ref int usedSize, uint cutVer )
  {
    if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
    TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);

    if (ret == TdrError.ErrorType.TDR_NO_ERROR) {
      buffer = destBuf.getBeginPtr();
      usedSize = destBuf.getUsedSize();
    }
    return ret;
  }

  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

    // A cutVer of 0 or one above CURRVERSION means the current version, so 0 and 7 both become 1.
    if (cutVer == 0 || cutVer > CURRVERSION) { cutVer = CURRVERSION; }
    if (cutVer < BASEVERSION) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }


    /*pack host*/
    ret = destBuf.writeUInt8(bReset);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    // iCount is written before it is validated, so an out-of-range count returns an error after 5
    // bytes are already in destBuf.
    ret = destBuf.writeInt32(iCount);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    // The count must be between 0 and 32 and no larger than the current array. A shorter array is
    // rejected here rather than resized, unlike in unpack.
    if (iCount < 0) {
      return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
    }
    if (iCount > 32) {
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    if (iCount > astArray.Length) {
      return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
    }

    for (int _i0=0; _i0<iCount; ++_i0) {
      // A null slot below iCount is replaced by a pooled entry and packed, instead of stopping
      // with an error.
      if(astArray[_i0]==null){
        astArray[_i0] = TPool.Get<MatchConfEntry>(MatchConfEntry.CLASS_ID);
      }
      ret = astArray[_i0].pack(ref destBuf, cutVer);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR){
        return ret;
      }
    }

    ret = destBuf.writeUInt8(bMore);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    return ret;

  }

  /// <summary>
  /// usedSize is set even when unpacking fails, so it reports how many bytes were consumed before
  /// the error.
  /// </summary>
  public TdrError.ErrorType unpack ( ref byte[] buffer, int size, 
                    ref int usedSize, uint cutVer )
  {
    if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

    TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);

    usedSize = srcBuf.getUsedSize();
    return ret;
  }

  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

    if (cutVer == 0 || cutVer > CURRVERSION) { cutVer = CURRVERSION; }
    if (cutVer < BASEVERSION) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }


    /*unpack host*/
    ret = srcBuf.readUInt8(ref bReset);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    ret = srcBuf.readInt32(ref iCount);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    // These are the same bounds as pack, checked after iCount has already been overwritten with
    // the received value.
    if (iCount < 0) {
      return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
    }
    if (iCount > 32) {
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    // A too-short array is replaced by one of exactly iCount pooled entries. For example, iCount
    // 20 with a 10-slot array gives 20 new slots.
    if (iCount > astArray.Length) {
      astArray = new MatchConfEntry[iCount];
      for (int i=0; i<iCount; ++i) {
        if(astArray[i]==null){
          astArray[i] = TPool.Get<MatchConfEntry>(MatchConfEntry.CLASS_ID);
        }
      }
    }

    // Slots at iCount and above keep whatever they held before; only the first iCount are
    // overwritten.
    for (int _i0=0; _i0<iCount; ++_i0) {
      if(astArray[_i0]==null){
        astArray[_i0] = TPool.Get<MatchConfEntry>(MatchConfEntry.CLASS_ID);
      }
      ret = astArray[_i0].unpack(ref srcBuf, cutVer);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR){
        return ret;
      }
    }

    ret = srcBuf.readUInt8(ref bMore);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    return ret;
  }

  public TdrError.ErrorType load(ref byte[] buffer, int size, 
                    ref int usedSize, uint cutVer)
  {
    if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

    TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);

    usedSize = srcBuf.getUsedSize();
    return ret;
  }

  public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
  {
    // Endian handling is switched off on the shared srcBuf before any read, so the nested entry
    // loads below also read without it.
    srcBuf.disableEndian();

    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

    if (cutVer == 0 || cutVer > CURRVERSION) { cutVer = CURRVERSION; }
    if (cutVer < BASEVERSION) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }


    /*load host*/
    ret = srcBuf.readUInt8(ref bReset);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    // iCount is read but neither checked nor used to limit the loop; the fixed form always holds
    // 32 entries.
    ret = srcBuf.readInt32(ref iCount);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    // The fixed form needs 32 slots, so a shorter array is replaced by 32 pooled entries.
    if (astArray.Length < 32) {
      astArray = new MatchConfEntry[32];
      for (int i=0; i<32; ++i) {
        if(astArray[i]==null){
          astArray[i] = TPool.Get<MatchConfEntry>(MatchConfEntry.CLASS_ID);
        }
      }
    }
    for (int _i0=0; _i0<32; ++_i0) {
      if(astArray[_i0]==null){
        astArray[_i0] = TPool.Get<MatchConfEntry>(MatchConfEntry.CLASS_ID);
      }
      ret = astArray[_i0].load(ref srcBuf, cutVer);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR){
        return ret;
      }
    }

    ret = srcBuf.readUInt8(ref bMore);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    return ret;
  }

  public TdrError.ErrorType visualize ( ref string buffer, int indent,
                    char separator )
  {
    TdrVisualBuf destBuf = new TdrVisualBuf();

    TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);

    buffer = destBuf.getVisualBuf();
    return ret;
  }

  public TdrError.ErrorType visualize ( ref TdrVisualBuf destBuf, 
                    int indent, char separator )
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

    /*visualize host*/

    ret = TdrBufUtil.printVariable(ref destBuf, indent, 
                   separator, "[bReset]", "0x{0:x2}", bReset);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = TdrBufUtil.printVariable(ref destBuf, indent, 
                   separator, "[iCount]", "{0:d}", iCount);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    // The bounds are checked only after bReset and iCount are printed, so a bad count yields
    // partial text plus an error code.
    if (iCount < 0) {
      return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
    }
    if (iCount > 32) {
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    for (int _i0=0; _i0<iCount; ++_i0) {
      // Null slots are skipped without output, so fewer than iCount entries may be printed.
      if (astArray[_i0]==null) {
        continue;
      }
      ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astArray]", 
                     _i0, true);
      if(ret != TdrError.ErrorType.TDR_NO_ERROR){
        return ret;
      }
      // A negative indent is passed to entries unchanged; otherwise each entry is printed one
      // level deeper.
      if (indent < 0) {
        ret = astArray[_i0].visualize(ref destBuf, indent, separator);
      } else {
        ret = astArray[_i0].visualize(ref destBuf, indent + 1, separator);
      }
      if(ret != TdrError.ErrorType.TDR_NO_ERROR){
        return ret;
      }
    }

    ret = TdrBufUtil.printVariable(ref destBuf, indent, 
                   separator, "[bMore]", "0x{0:x2}", bMore);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }
    return ret;
  }

  public TdrError.ErrorType getSizeInfo ( byte[] buffer, int size,
                      ref uint sizeInfo )
  {
    if (buffer.GetLength(0) == 0 || size > (buffer.GetLength(0))) {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
    TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);

    return ret;
  }

  /// <summary>
  /// Returns this error code unconditionally, so sizeInfo is never set by either overload.
  /// </summary>
  public TdrError.ErrorType getSizeInfo ( TdrReadBuf srcBuf, ref uint sizeInfo )
  {
    return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
  }

  public override int getClassId () 
  {
    return CLASS_ID;
  }

  /// <summary>
  /// Releases and nulls each held entry but keeps the array and its length, so the object can be
  /// reused from the pool.
  /// </summary>
  protected override void onRelease()
  {
    bReset = 0;
    iCount = 0;
    if (astArray!=null) {
      for (int i=0; i<astArray.Length; ++i) {
        if (astArray[i]!=null) {
          astArray[i].release();
          astArray[i] = null;
        }
      }
    }
    bMore = 0;
  }

  protected override void onUse()
  {
  }
};


}
