/*
 * Record pairing an image, named by owner Uid and ImageId, with an integer Status, as fields 1 to
 * 3. Uid and ImageId share numbers and encodings with CSImageInfo and CSUncheckImageInfo. Status,
 * however, is field 3 here but field 8 in CSImageInfo, so a status has to be copied between them
 * by code rather than by reusing the bytes.
 */
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ImageCheckResultInfo")]
  public partial class ImageCheckResultInfo : global::ProtoBuf.IExtensible
  {
    public ImageCheckResultInfo() {}
    
    private ulong _Uid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uid
    {
      get { return _Uid; }
      set { _Uid = value; }
    }
    private int _ImageId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ImageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ImageId
    {
      get { return _ImageId; }
      set { _ImageId = value; }
    }
    /// <summary>
    /// A zero Status equals the default and is not written.
    /// </summary>
    private int _Status;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Status
    {
      get { return _Status; }
      set { _Status = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
