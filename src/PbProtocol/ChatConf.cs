/*
 * Carries three integer settings as a protobuf-net message. Each one is mapped to a fixed tag and
 * sent as a plain varint, so every value round-trips as given, with no range check here.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
  [System.SerializableAttribute()]
  [ProtoBuf.ProtoContract(Name=@"ChatConf")]
  public class ChatConf : global::ProtoBuf.IExtensible
  {
    public ChatConf() {}
    
    private int _ID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    private int _MaxPlayer;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MaxPlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int MaxPlayer
    {
      get { return _MaxPlayer; }
      set { _MaxPlayer = value; }
    }
    private int _MaxMsg;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MaxMsg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int MaxMsg
    {
      get { return _MaxMsg; }
      set { _MaxMsg = value; }
    }
    /// <summary>
    /// Holds wire fields whose tags are not 1 to 3. protobuf-net fills it during a read and writes
    /// it back out. GetExtensionObject only allocates it when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
