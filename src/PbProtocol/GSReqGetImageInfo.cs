/*
 * Request holding a single Uid, sent as a fixed 8-byte field 1. A Uid of zero equals the default
 * and is not written, so it produces the same bytes as an empty request.
 */
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSReqGetImageInfo")]
  public partial class GSReqGetImageInfo : global::ProtoBuf.IExtensible
  {
    public GSReqGetImageInfo() {}
    
    private ulong _Uid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uid
    {
      get { return _Uid; }
      set { _Uid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
