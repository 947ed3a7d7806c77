/*
 * Response paired by name with GSReqOpenQQMember, holding only the integer Reserve at field 1.
 * Zero is skipped on the wire, and any unknown fields are kept in the extension object for
 * round-tripping.
 */
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSRspOpenQQMember")]
  public partial class GSRspOpenQQMember : global::ProtoBuf.IExtensible
  {
    public GSRspOpenQQMember() {}
    
    private int _Reserve;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Reserve
    {
      get { return _Reserve; }
      set { _Reserve = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
