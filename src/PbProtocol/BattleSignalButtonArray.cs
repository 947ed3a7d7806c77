/*
 * A protobuf-net message that pairs a Count field (tag 1) with a repeated CSBattleSignalButton
 * field (tag 2). Nothing in the class keeps Count equal to the list's length.
 */
namespace PbProtocol {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleSignalButtonArray")]
  public class BattleSignalButtonArray : global::ProtoBuf.IExtensible
  {
    
    private int _Count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
  
    /// <summary>
    /// The list is created once and has no setter. Decoding appends each tag-2 record to this same
    /// instance, and callers fill it with Add rather than assigning a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CSBattleSignalButton> _CSBattleSignalButton = new global::System.Collections.Generic.List<CSBattleSignalButton>();
    [global::ProtoBuf.ProtoMember(2, Name=@"CSBattleSignalButton", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CSBattleSignalButton> CSBattleSignalButton
    {
      get { return _CSBattleSignalButton; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
