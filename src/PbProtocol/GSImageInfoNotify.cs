/*
 * Notification carrying a Count and a repeated list of CSImageChangeInfo entries.
 */
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSImageInfoNotify")]
  public partial class GSImageInfoNotify : global::ProtoBuf.IExtensible
  {
    public GSImageInfoNotify() {}
    
    /// <summary>
    /// Count is its own field 1, and nothing here keeps it equal to ImageInfo.Count, so the two
    /// values can disagree.
    /// </summary>
    private int _Count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// The list is created once and exposed without a setter. protobuf-net fills it by adding to
    /// this same instance, one element per field-2 entry in wire order. An empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PbProtocol.CSImageChangeInfo> _ImageInfo = new global::System.Collections.Generic.List<PbProtocol.CSImageChangeInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"ImageInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PbProtocol.CSImageChangeInfo> ImageInfo
    {
      get { return _ImageInfo; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
