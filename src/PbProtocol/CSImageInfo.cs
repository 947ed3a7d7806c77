/*
 * Full description of one image: owner Uid, ImageId, URL and tip text, like and view counters,
 * upload time, status and two flags. It appears nested inside CSImageChangeInfo. Each property
 * wraps a plain backing field that protobuf-net maps to field numbers 1 to 10. Because of the
 * DefaultValue attributes, any field still holding its default is left out, so a zero counter and
 * an absent one read back the same.
 */
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSImageInfo")]
  public partial class CSImageInfo : global::ProtoBuf.IExtensible
  {
    public CSImageInfo() {}
    
    private ulong _Uid;
    /// <summary>
    /// FixedSize makes this ulong a fixed 8-byte field on the wire whatever its magnitude, so the
    /// peer's schema has to use the same fixed 64-bit wire type for field 1 or it will misread the
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uid
    {
      get { return _Uid; }
      set { _Uid = value; }
    }
    private int _ImageId;
    /// <summary>
    /// TwosComplement writes the int as a varint: small non-negative ids take one or two bytes,
    /// while a negative value is sign-extended and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ImageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ImageId
    {
      get { return _ImageId; }
      set { _ImageId = value; }
    }
    /// <summary>
    /// The strings start empty rather than null, so reading a message without field 3 or 4 still
    /// yields a non-null string.
    /// </summary>
    private string _ImageUrl = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ImageUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ImageUrl
    {
      get { return _ImageUrl; }
      set { _ImageUrl = value; }
    }
    private string _ImageTips = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ImageTips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ImageTips
    {
      get { return _ImageTips; }
      set { _ImageTips = value; }
    }
    private ulong _ThumbsupTimes;
    /// <summary>
    /// ThumbsupTimes, WatchTimes and UploadTime share the fixed 8-byte encoding of Uid, so each
    /// costs eight bytes plus its tag whenever it is non-zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ThumbsupTimes", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong ThumbsupTimes
    {
      get { return _ThumbsupTimes; }
      set { _ThumbsupTimes = value; }
    }
    private ulong _WatchTimes;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"WatchTimes", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong WatchTimes
    {
      get { return _WatchTimes; }
      set { _WatchTimes = value; }
    }
    private ulong _UploadTime;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"UploadTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong UploadTime
    {
      get { return _UploadTime; }
      set { _UploadTime = value; }
    }
    private int _Status;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Status
    {
      get { return _Status; }
      set { _Status = value; }
    }
    private int _ThumbsupFlag;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ThumbsupFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ThumbsupFlag
    {
      get { return _ThumbsupFlag; }
      set { _ThumbsupFlag = value; }
    }
    private int _WatchFlag;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"WatchFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int WatchFlag
    {
      get { return _WatchFlag; }
      set { _WatchFlag = value; }
    }
    /// <summary>
    /// Holds fields the reader did not recognise. GetExtensionObject creates it only when called
    /// with createIfMissing true, so it stays null for messages without unknown fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
