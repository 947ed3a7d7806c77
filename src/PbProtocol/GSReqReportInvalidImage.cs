/*
 * Request reporting an image by owner Uid and ImageId, with an integer Reason and the image URL.
 * Field numbers do not follow declaration order: Reason is field 3 and ImageUrl is field 4.
 * protobuf-net matches by number, so reordering the properties changes nothing, but renumbering
 * them breaks compatibility with peers.
 */
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSReqReportInvalidImage")]
  public partial class GSReqReportInvalidImage : global::ProtoBuf.IExtensible
  {
    public GSReqReportInvalidImage() {}
    
    /// <summary>
    /// Uid and ImageId use the same numbers and encodings, fixed 8-byte and varint, as fields 1 and
    /// 2 of CSImageInfo, so ids read from one can be copied into the other unchanged.
    /// </summary>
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
    private string _ImageUrl = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ImageUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ImageUrl
    {
      get { return _ImageUrl; }
      set { _ImageUrl = value; }
    }
    /// <summary>
    /// Reason is a varint whose default of zero is not written.
    /// </summary>
    private int _Reason;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Reason
    {
      get { return _Reason; }
      set { _Reason = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
