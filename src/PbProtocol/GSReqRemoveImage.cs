/*
 * Request naming one image by ImageId, field 1, encoded as a varint. An ImageId of zero is not
 * written and so cannot be told apart from an absent field, while a negative id costs ten bytes.
 */
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSReqRemoveImage")]
  public partial class GSReqRemoveImage : global::ProtoBuf.IExtensible
  {
    public GSReqRemoveImage() {}
    
    private int _ImageId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ImageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ImageId
    {
      get { return _ImageId; }
      set { _ImageId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
