/*
 * A protobuf-net message for one signal button entry, held in the repeated field of
 * BattleSignalButtonArray. It carries an int id, two strings and an int click cooldown under tags
 * 1 to 4. Members equal to zero or the empty string are left out when encoding.
 */
namespace PbProtocol {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBattleSignalButton")]
  public class CSBattleSignalButton : global::ProtoBuf.IExtensible
  {
    
    private int _ButtonId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ButtonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ButtonId
    {
      get { return _ButtonId; }
      set { _ButtonId = value; }
    }
  
    /// <summary>
    /// Strings are written as length-prefixed UTF-8, so a three-character ASCII text costs one key
    /// byte, one length byte and three data bytes.
    /// </summary>
    private string _Desc = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Desc
    {
      get { return _Desc; }
      set { _Desc = value; }
    }
  
    private string _Conf = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Conf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Conf
    {
      get { return _Conf; }
      set { _Conf = value; }
    }
  
    /// <summary>
    /// As with ButtonId, a negative value here takes ten bytes as a varint, while 0 is not written
    /// at all.
    /// </summary>
    private int _ClickCD = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ClickCD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ClickCD
    {
      get { return _ClickCD; }
      set { _ClickCD = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
