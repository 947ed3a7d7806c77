/*
 * Response with only the integer Reserve at field 1, encoded as a varint. Values from 1 to 127
 * take one byte after the tag, zero is not written at all, and negative values take ten bytes.
 */
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSResWatchImage")]
  public partial class GSResWatchImage : global::ProtoBuf.IExtensible
  {
    public GSResWatchImage() {}
    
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
