/*
 * Slim image record with only owner Uid, ImageId and URL, used as the element of
 * GSUnckeckImageInfoNotiry's list. Its three field numbers and encodings match fields 1 to 3 of
 * CSImageInfo. Bytes written from this class therefore decode as a CSImageInfo with the remaining
 * fields at their defaults. Bytes written from a CSImageInfo decode here with the extra fields
 * kept as extension data.
 */
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSUncheckImageInfo")]
  public partial class CSUncheckImageInfo : global::ProtoBuf.IExtensible
  {
    public CSUncheckImageInfo() {}
    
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
    /// Starts empty rather than null and is omitted on the wire while empty.
    /// </summary>
    private string _ImageUrl = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ImageUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ImageUrl
    {
      get { return _ImageUrl; }
      set { _ImageUrl = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
