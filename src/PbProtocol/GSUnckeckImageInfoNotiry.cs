/*
 * Notification carrying a Count and a repeated list of CSUncheckImageInfo records, laid out like
 * GSImageInfoNotify but with the slimmer element type.
 */
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSUnckeckImageInfoNotiry")]
  public partial class GSUnckeckImageInfoNotiry : global::ProtoBuf.IExtensible
  {
    public GSUnckeckImageInfoNotiry() {}
    
    /// <summary>
    /// Count is written separately as field 1 and is not derived from the list, so the two values
    /// can differ.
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
    /// The getter-only list is filled in place by the deserializer, one element per field-2 entry
    /// in wire order. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PbProtocol.CSUncheckImageInfo> _ImageInfo = new global::System.Collections.Generic.List<PbProtocol.CSUncheckImageInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"ImageInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PbProtocol.CSUncheckImageInfo> ImageInfo
    {
      get { return _ImageInfo; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
