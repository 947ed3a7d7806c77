/*
 * A protobuf-net message contract for a battle room reply: two ports, a start time, an error code,
 * a battle id and four nested messages, each bound to a field tag from 1 to 9. protobuf-net reads
 * and writes the message through these properties. Numeric members left at zero and nested members
 * left null equal their DefaultValue and are not written, so a reader cannot tell them apart from
 * fields the sender left out. Fields under tags this class does not declare are kept in the
 * extension object, so they survive a decode and re-encode.
 */
namespace PbProtocol {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleRoomRsp")]
  public class BattleRoomRsp : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Encoded as a varint under tag 1. A port such as 8080 needs 13 bits, so it takes two bytes
    /// after the one-byte key.
    /// </summary>
    private uint _Port;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Port
    {
      get { return _Port; }
      set { _Port = value; }
    }
  
    private BattleRoomReq _BattleRoomReq = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BattleRoomReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BattleRoomReq BattleRoomReq
    {
      get { return _BattleRoomReq; }
      set { _BattleRoomReq = value; }
    }
  
    /// <summary>
    /// FixedSize makes this a fixed64 field, which is always eight bytes when written, whatever the
    /// size of the value.
    /// </summary>
    private ulong _StartTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"StartTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong StartTime
    {
      get { return _StartTime; }
      set { _StartTime = value; }
    }
  
    /// <summary>
    /// TwosComplement writes negative codes as sign-extended varints, so -1 costs ten bytes while a
    /// small positive code costs one.
    /// </summary>
    private int _ServError = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ServError", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ServError
    {
      get { return _ServError; }
      set { _ServError = value; }
    }
  
    private uint _UdpPort;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"UdpPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint UdpPort
    {
      get { return _UdpPort; }
      set { _UdpPort = value; }
    }
  
    private ulong _BattleId;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong BattleId
    {
      get { return _BattleId; }
      set { _BattleId = value; }
    }
  
    private ExitTips _ExitTips = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ExitTips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ExitTips ExitTips
    {
      get { return _ExitTips; }
      set { _ExitTips = value; }
    }
  
    private BattleNetConfig _BattleNetConfig = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"BattleNetConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BattleNetConfig BattleNetConfig
    {
      get { return _BattleNetConfig; }
      set { _BattleNetConfig = value; }
    }
  
    private ServerAddress _ServerAddress = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ServerAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ServerAddress ServerAddress
    {
      get { return _ServerAddress; }
      set { _ServerAddress = value; }
    }

    /// <summary>
    /// Store for unrecognised fields, created lazily. The explicit interface method passes it by
    /// reference to protobuf-net, which allocates it only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
