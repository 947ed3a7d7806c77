/*
 * A protobuf-net message carrying a battle start request: a nickname, a Start value, client ip,
 * net type, hardware and device strings, and two unsigned values, under tags 1, 2 and 17 to 22.
 * Strings start empty and numbers start at zero, and protobuf-net skips any member still equal to
 * its DefaultValue. Tags 3 to 16 are not declared here, so incoming data under those numbers lands
 * in the extension object instead of a property.
 */
namespace PbProtocol {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleStartReq")]
  public class BattleStartReq : global::ProtoBuf.IExtensible
  {
    
    private string _NickName = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string NickName
    {
      get { return _NickName; }
      set { _NickName = value; }
    }
  
    private int _Start = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Start
    {
      get { return _Start; }
      set { _Start = value; }
    }
  
    /// <summary>
    /// Tags 17 and above need a two-byte key, because only tags 1 to 15 fit in one byte. Tag 17
    /// with the string wire type gives key 138, which is encoded as 0x8A 0x01.
    /// </summary>
    private string _ClientIp = "";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"ClientIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ClientIp
    {
      get { return _ClientIp; }
      set { _ClientIp = value; }
    }

    private string _NetTypeConf = "";
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"NetTypeConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string NetTypeConf
    {
      get { return _NetTypeConf; }
      set { _NetTypeConf = value; }
    }
  
    private string _SystemHardware = "";
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"SystemHardware", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SystemHardware
    {
      get { return _SystemHardware; }
      set { _SystemHardware = value; }
    }
  
    private string _DeviceId = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"DeviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string DeviceId
    {
      get { return _DeviceId; }
      set { _DeviceId = value; }
    }
  
    /// <summary>
    /// A uint varint, so values up to 127 fit in one byte. Zero is not sent and reads back as zero.
    /// </summary>
    private uint _NeedFrame;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"NeedFrame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint NeedFrame
    {
      get { return _NeedFrame; }
      set { _NeedFrame = value; }
    }
  
    private uint _NeedSnakeInfoServerId;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"NeedSnakeInfoServerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint NeedSnakeInfoServerId
    {
      get { return _NeedSnakeInfoServerId; }
      set { _NeedSnakeInfoServerId = value; }
    }

    /// <summary>
    /// Holds the undeclared tags described above. protobuf-net creates it on demand through the
    /// interface method below.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
