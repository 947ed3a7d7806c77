/*
 * Defines four pooled message types for the TDR binary protocol: two wrap a single TSSInfo
 * structure, one carries a single 32-bit integer, and one carries a single signed byte. Each type
 * offers the same call pairs. The byte-array overloads check the buffer, get a read or write
 * buffer from TPool and delegate to the buffer overload. That overload normalizes the cut version
 * and then writes or reads the fields in order. Instances are taken from and returned to TPool:
 * onRelease releases or zeroes the fields, and onUse reacquires any pooled child before the
 * instance is used again.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
  /// <summary>
  /// Request message whose wire form is exactly what its one TSSInfo field packs; no header or
  /// field of its own is written, so its packed size equals the child's packed size.
  /// </summary>
  public class GSTssReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
    static public int usereflection;
    /// <summary>
    /// Returned by getClassId; TPool.Get is keyed by such identifiers, as the TSSInfo lookup below
    /// shows.
    /// </summary>
    public static readonly int CLASS_ID = 676;
    /// <summary>
    /// BASEVERSION and CURRVERSION bound the cut version used by pack, unpack and load; both are 1
    /// here, so every call ends up working at version 1.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Owned child taken from TPool; pack, unpack, load and visualize all dereference it, so it
    /// must be non-null between onUse and onRelease.
    /// </summary>
    public TSSInfo stTSSInfo;
    /// <summary>
    /// A new object's reference fields start as null, so the check always passes here; it matches
    /// the same step in onUse, which runs when a pooled instance is handed out again.
    /// </summary>
    public GSTssReq () {
      if (stTSSInfo == null) {
        stTSSInfo = TPool.Get<TSSInfo>(TSSInfo.CLASS_ID);
      }
    }
    /// <summary>
    /// Does no setup and reports success; the child is already obtained by the constructor or
    /// onUse.
    /// </summary>
    public TdrError.ErrorType construct() {
      
      return TdrError.ErrorType.TDR_NO_ERROR;
    }
    /// <summary>
    /// Rejects a null or empty array, or a size larger than the array, then gets a pooled
    /// TdrWriteBuf for buffer and size and packs into it. buffer and usedSize are updated only on
    /// success, so after a failure usedSize still holds the caller's value.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
      if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
      TdrWriteBuf hTorWriteBufObj = TPool.TdrWriteBufGet(ref buffer, size);

      TdrError.ErrorType iRet = pack(ref hTorWriteBufObj, cutVer);
      if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
      {
        // buffer is reassigned from the write buffer's start, so callers should use the reference
        // they get back rather than rely on the array they passed in.
        buffer = hTorWriteBufObj.getBeginPtr();
        usedSize = hTorWriteBufObj.getUsedSize();
      }

      return iRet;
    }
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      
      // Normalizes the cut version: 0 means current, and anything newer than CURRVERSION is
      // lowered to it; e.g. 0 becomes 1, 1 stays 1, 7 becomes 1. With both versions at 1, the
      // too-small check below cannot trigger unless BASEVERSION is raised.
      if (cutVer == 0 || CURRVERSION < cutVer) {
        cutVer = CURRVERSION;
      }
      if (BASEVERSION > cutVer) {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }
      // The normalized cut version is passed down, so the child serializes at the same version as
      // this message.
      iRet = stTSSInfo.pack(ref destBuf, cutVer);

      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }

      return iRet;
    }
    /// <summary>
    /// Same checks as pack, but usedSize is written even when unpacking fails, so it then reports
    /// the read buffer's used size at the point of the error.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
      if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
      TdrReadBuf hTorReadBufObj = TPool.TdrReadBufGet(ref buffer, size);

      TdrError.ErrorType iRet = unpack(ref hTorReadBufObj, cutVer);
      // Assigned unconditionally, unlike the success-only update in pack.
      usedSize = hTorReadBufObj.getUsedSize();

      return iRet;
    }
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      if (cutVer == 0 || CURRVERSION < cutVer) {
        cutVer = CURRVERSION;
      }
      if (BASEVERSION > cutVer) {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }
      // The child reads its own fields; any error it returns is passed back unchanged.
      iRet = stTSSInfo.unpack(ref srcBuf, cutVer);

      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }

      return iRet;
    }
    /// <summary>
    /// Same checks and usedSize behaviour as unpack, but dispatches to load.
    /// </summary>
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
      if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
      TdrReadBuf hTorReadBufObj = TPool.TdrReadBufGet(ref buffer, size);

      TdrError.ErrorType iRet = load(ref hTorReadBufObj, cutVer);
      usedSize = hTorReadBufObj.getUsedSize();

      return iRet;
    }
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
      // This is the only difference from unpack: disableEndian is called on the read buffer before
      // the version check and before any field is read, so it has run even when
      // TDR_ERR_CUTVER_TOO_SMALL is returned.
      srcBuf.disableEndian();
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      if (cutVer == 0 || CURRVERSION < cutVer) {
        cutVer = CURRVERSION;
      }
      if (BASEVERSION > cutVer) {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }
      iRet = stTSSInfo.load(ref srcBuf, cutVer);

      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }

      return iRet;
    }
    /// <summary>
    /// Builds the text in a new TdrVisualBuf and copies it to buffer even when an error was
    /// returned, so partial output can come back together with the error code.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
      TdrVisualBuf hTorVisualBufObj = new TdrVisualBuf();

      TdrError.ErrorType iRet = visualize(ref hTorVisualBufObj, indent, separator);

      buffer = hTorVisualBufObj.getVisualBuf();

      return iRet;
    }
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      // Writes a label line for the nested structure before the child prints its own fields.
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stTSSInfo]", true);

      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }

      // A negative indent is passed through unchanged, while a non-negative one is deepened by one
      // level; e.g. indent 2 prints the child at 3, and indent -1 prints it at -1.
      if (0 > indent) {
        iRet = stTSSInfo.visualize(ref destBuf, indent, separator);
      }
      else {
        iRet = stTSSInfo.visualize(ref destBuf, indent + 1, separator);
      }

      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }
      return iRet;
    }
    /// <summary>
    /// Length checks match the other wrappers; whenever they pass, the result is
    /// TDR_ERR_HAVE_NOT_SET_SIZEINFO, because the overload below never reads the buffer.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
      if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
      TdrReadBuf hTorReadBufObj = TPool.TdrReadBufGet(ref buffer, size);

      TdrError.ErrorType iRet = getSizeInfo(hTorReadBufObj, ref sizeInfo);

      return iRet;
    }
    /// <summary>
    /// Returns the error unconditionally and leaves both srcBuf and sizeInfo untouched.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
      return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    public override int getClassId() {
      return CLASS_ID;
    }
    /// <summary>
    /// Returns the child to the pool, then clears the reference so a second release does not
    /// release it again; onUse must run before this instance is serialized again.
    /// </summary>
    protected override void onRelease() {
      if (stTSSInfo != null) {
        stTSSInfo.release();
        stTSSInfo = null;
      }
    }
    /// <summary>
    /// Called when the pool hands this instance out again; reacquires the TSSInfo that onRelease
    /// dropped.
    /// </summary>
    protected override void onUse() {
      if (stTSSInfo == null) {
        stTSSInfo = TPool.Get<TSSInfo>(TSSInfo.CLASS_ID);
      }
    }
  }
  /// <summary>
  /// Response message whose whole wire form is one 32-bit integer, written by pack and read back by
  /// unpack and load.
  /// </summary>
  public class GSTssRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
    static public int usereflection;
    public static readonly int CLASS_ID = 677;
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Sole payload field; onRelease sets it to 0 so a reused instance does not carry an earlier
    /// value.
    /// </summary>
    public int iDummy;
    public GSTssRes () {
    }
    public TdrError.ErrorType construct() {
      
      return TdrError.ErrorType.TDR_NO_ERROR;
    }
    /// <summary>
    /// Same wrapper behaviour as GSTssReq.pack: buffer and usedSize change only when packing
    /// succeeds.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
      if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
      TdrWriteBuf hTorWriteBufObj = TPool.TdrWriteBufGet(ref buffer, size);

      TdrError.ErrorType iRet = pack(ref hTorWriteBufObj, cutVer);
      if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
      {
        buffer = hTorWriteBufObj.getBeginPtr();
        usedSize = hTorWriteBufObj.getUsedSize();
      }

      return iRet;
    }
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      
      // Same normalization as the other types; any input cut version ends as 1.
      if (cutVer == 0 || CURRVERSION < cutVer) {
        cutVer = CURRVERSION;
      }
      if (BASEVERSION > cutVer) {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }
      // This single write is the entire message body; its error code is returned unchanged.
      iRet = destBuf.writeInt32(iDummy);

      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }

      return iRet;
    }
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
      if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
      TdrReadBuf hTorReadBufObj = TPool.TdrReadBufGet(ref buffer, size);

      TdrError.ErrorType iRet = unpack(ref hTorReadBufObj, cutVer);
      usedSize = hTorReadBufObj.getUsedSize();

      return iRet;
    }
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      if (cutVer == 0 || CURRVERSION < cutVer) {
        cutVer = CURRVERSION;
      }
      if (BASEVERSION > cutVer) {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }
      // Reads directly into iDummy through ref; the returned code is the only signal that the read
      // failed.
      iRet = srcBuf.readInt32(ref iDummy);

      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }

      return iRet;
    }
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
      if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
      TdrReadBuf hTorReadBufObj = TPool.TdrReadBufGet(ref buffer, size);

      TdrError.ErrorType iRet = load(ref hTorReadBufObj, cutVer);
      usedSize = hTorReadBufObj.getUsedSize();

      return iRet;
    }
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
      // As in the other load methods, disableEndian is applied to srcBuf before the version check
      // and the read.
      srcBuf.disableEndian();
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      if (cutVer == 0 || CURRVERSION < cutVer) {
        cutVer = CURRVERSION;
      }
      if (BASEVERSION > cutVer) {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }
      iRet = srcBuf.readInt32(ref iDummy);

      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }

      return iRet;
    }
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
      TdrVisualBuf hTorVisualBufObj = new TdrVisualBuf();

      TdrError.ErrorType iRet = visualize(ref hTorVisualBufObj, indent, separator);

      buffer = hTorVisualBufObj.getVisualBuf();

      return iRet;
    }
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      // The {0:d} format prints the value in decimal, e.g. 42 as 42.
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", iDummy);

      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }
      return iRet;
    }
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
      if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
      TdrReadBuf hTorReadBufObj = TPool.TdrReadBufGet(ref buffer, size);

      TdrError.ErrorType iRet = getSizeInfo(hTorReadBufObj, ref sizeInfo);

      return iRet;
    }
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
      return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    public override int getClassId() {
      return CLASS_ID;
    }
    /// <summary>
    /// This is the only state to reset; there is no pooled child, so onUse has nothing to restore.
    /// </summary>
    protected override void onRelease() {
      iDummy = 0;
    }
    protected override void onUse() {
    }
  }
  /// <summary>
  /// Notification with the same single-TSSInfo layout and pooling rules as GSTssReq; the two types
  /// differ only in their CLASS_ID, 677 versus 678.
  /// </summary>
  public class GSTssNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
    static public int usereflection;
    public static readonly int CLASS_ID = 678;
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Owned pooled child; it must be non-null whenever pack, unpack, load or visualize runs, which
    /// the constructor and onUse ensure.
    /// </summary>
    public TSSInfo stTSSInfo;
    public GSTssNtf () {
      if (stTSSInfo == null) {
        stTSSInfo = TPool.Get<TSSInfo>(TSSInfo.CLASS_ID);
      }
    }
    public TdrError.ErrorType construct() {
      
      return TdrError.ErrorType.TDR_NO_ERROR;
    }
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
      if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
      // Gets a pooled write buffer for the caller's array; the array is checked above before it is
      // used here.
      TdrWriteBuf hTorWriteBufObj = TPool.TdrWriteBufGet(ref buffer, size);

      TdrError.ErrorType iRet = pack(ref hTorWriteBufObj, cutVer);
      if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
      {
        buffer = hTorWriteBufObj.getBeginPtr();
        usedSize = hTorWriteBufObj.getUsedSize();
      }

      return iRet;
    }
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      
      // Cut version 0 or any value above 1 is treated as 1, e.g. 3 becomes 1.
      if (cutVer == 0 || CURRVERSION < cutVer) {
        cutVer = CURRVERSION;
      }
      if (BASEVERSION > cutVer) {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }
      // Serialization is delegated entirely to the child at the normalized cut version.
      iRet = stTSSInfo.pack(ref destBuf, cutVer);

      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }

      return iRet;
    }
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
      if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
      TdrReadBuf hTorReadBufObj = TPool.TdrReadBufGet(ref buffer, size);

      TdrError.ErrorType iRet = unpack(ref hTorReadBufObj, cutVer);
      // Set whether or not unpacking succeeded.
      usedSize = hTorReadBufObj.getUsedSize();

      return iRet;
    }
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      if (cutVer == 0 || CURRVERSION < cutVer) {
        cutVer = CURRVERSION;
      }
      if (BASEVERSION > cutVer) {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }
      iRet = stTSSInfo.unpack(ref srcBuf, cutVer);

      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }

      return iRet;
    }
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
      if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
      TdrReadBuf hTorReadBufObj = TPool.TdrReadBufGet(ref buffer, size);

      TdrError.ErrorType iRet = load(ref hTorReadBufObj, cutVer);
      usedSize = hTorReadBufObj.getUsedSize();

      return iRet;
    }
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
      // Applied before any other step, so the read buffer's endian setting is changed even if the
      // call then returns an error.
      srcBuf.disableEndian();
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      if (cutVer == 0 || CURRVERSION < cutVer) {
        cutVer = CURRVERSION;
      }
      if (BASEVERSION > cutVer) {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }
      iRet = stTSSInfo.load(ref srcBuf, cutVer);

      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }

      return iRet;
    }
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
      TdrVisualBuf hTorVisualBufObj = new TdrVisualBuf();

      TdrError.ErrorType iRet = visualize(ref hTorVisualBufObj, indent, separator);

      buffer = hTorVisualBufObj.getVisualBuf();

      return iRet;
    }
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stTSSInfo]", true);

      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }

      // Negative indents go to the child unchanged and others increase by one, e.g. 0 becomes 1.
      if (0 > indent) {
        iRet = stTSSInfo.visualize(ref destBuf, indent, separator);
      }
      else {
        iRet = stTSSInfo.visualize(ref destBuf, indent + 1, separator);
      }

      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }
      return iRet;
    }
    /// <summary>
    /// Once the length checks pass, always ends with TDR_ERR_HAVE_NOT_SET_SIZEINFO from the
    /// overload below.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
      if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
      TdrReadBuf hTorReadBufObj = TPool.TdrReadBufGet(ref buffer, size);

      TdrError.ErrorType iRet = getSizeInfo(hTorReadBufObj, ref sizeInfo);

      return iRet;
    }
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
      return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    public override int getClassId() {
      return CLASS_ID;
    }
    /// <summary>
    /// Releases the child before clearing the reference, so the TSSInfo goes back to the pool
    /// instead of only being dropped.
    /// </summary>
    protected override void onRelease() {
      if (stTSSInfo != null) {
        stTSSInfo.release();
        stTSSInfo = null;
      }
    }
    /// <summary>
    /// Restores the child that onRelease cleared, so the instance can be serialized again.
    /// </summary>
    protected override void onUse() {
      if (stTSSInfo == null) {
        stTSSInfo = TPool.Get<TSSInfo>(TSSInfo.CLASS_ID);
      }
    }
  }
  /// <summary>
  /// Request message whose whole wire form is one signed byte.
  /// </summary>
  public class GSFollowListReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
    static public int usereflection;
    public static readonly int CLASS_ID = 679;
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Sole payload field; it is packed as one Int8 and set to 0 by onRelease.
    /// </summary>
    public sbyte chOnlyFo;
    public GSFollowListReq () {
    }
    public TdrError.ErrorType construct() {
      
      return TdrError.ErrorType.TDR_NO_ERROR;
    }
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
      if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
      // Uses a pooled write buffer; buffer and usedSize are updated below only if packing
      // succeeds.
      TdrWriteBuf hTorWriteBufObj = TPool.TdrWriteBufGet(ref buffer, size);

      TdrError.ErrorType iRet = pack(ref hTorWriteBufObj, cutVer);
      if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
      {
        buffer = hTorWriteBufObj.getBeginPtr();
        usedSize = hTorWriteBufObj.getUsedSize();
      }

      return iRet;
    }
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      
      if (cutVer == 0 || CURRVERSION < cutVer) {
        cutVer = CURRVERSION;
      }
      if (BASEVERSION > cutVer) {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }
      // Writes the single 8-bit value that makes up the entire message body.
      iRet = destBuf.writeInt8(chOnlyFo);

      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }

      return iRet;
    }
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
      if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
      TdrReadBuf hTorReadBufObj = TPool.TdrReadBufGet(ref buffer, size);

      TdrError.ErrorType iRet = unpack(ref hTorReadBufObj, cutVer);
      // usedSize is set even after a failed read, matching the other unpack wrappers.
      usedSize = hTorReadBufObj.getUsedSize();

      return iRet;
    }
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      if (cutVer == 0 || CURRVERSION < cutVer) {
        cutVer = CURRVERSION;
      }
      if (BASEVERSION > cutVer) {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }
      // Reads one byte directly into chOnlyFo through ref.
      iRet = srcBuf.readInt8(ref chOnlyFo);

      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }

      return iRet;
    }
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
      if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
      TdrReadBuf hTorReadBufObj = TPool.TdrReadBufGet(ref buffer, size);

      TdrError.ErrorType iRet = load(ref hTorReadBufObj, cutVer);
      usedSize = hTorReadBufObj.getUsedSize();

      return iRet;
    }
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
      // disableEndian is applied before the single-byte read, as in every load in this file.
      srcBuf.disableEndian();
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      if (cutVer == 0 || CURRVERSION < cutVer) {
        cutVer = CURRVERSION;
      }
      if (BASEVERSION > cutVer) {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }
      iRet = srcBuf.readInt8(ref chOnlyFo);

      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }

      return iRet;
    }
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
      TdrVisualBuf hTorVisualBufObj = new TdrVisualBuf();

      TdrError.ErrorType iRet = visualize(ref hTorVisualBufObj, indent, separator);

      buffer = hTorVisualBufObj.getVisualBuf();

      return iRet;
    }
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      // The 0x{0:x2} format prints two hex digits after a 0x prefix, e.g. 5 as 0x05 and 26 as
      // 0x1a.
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chOnlyFo]", "0x{0:x2}", chOnlyFo);

      if (iRet != TdrError.ErrorType.TDR_NO_ERROR) {
        return iRet;
      }
      return iRet;
    }
    /// <summary>
    /// Once its length checks pass, returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, because the overload
    /// below does not inspect the buffer.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
      if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
      TdrReadBuf hTorReadBufObj = TPool.TdrReadBufGet(ref buffer, size);

      TdrError.ErrorType iRet = getSizeInfo(hTorReadBufObj, ref sizeInfo);

      return iRet;
    }
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
      return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    public override int getClassId() {
      return CLASS_ID;
    }
    /// <summary>
    /// Zeroes the only field so a reused instance starts clean; there is no pooled child to
    /// release.
    /// </summary>
    protected override void onRelease() {
      chOnlyFo = 0;
    }
    protected override void onUse() {
    }
  }
}
