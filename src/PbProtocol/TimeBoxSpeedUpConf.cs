/*
 * Holds four integer settings as a protobuf-net message, each a plain varint field with a 0
 * default that is omitted on write. The members are independent and unchecked.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
  [System.SerializableAttribute()]
  [ProtoBuf.ProtoContract(Name=@"TimeBoxSpeedUpConf")]
  public class TimeBoxSpeedUpConf : global::ProtoBuf.IExtensible
  {
    public TimeBoxSpeedUpConf() {}
    
    private int _Type;
    /// <summary>
    /// The tags start at 2, so tag 1 is unmapped. Any tag-1 field in incoming data is kept by the
    /// extension object rather than read into a property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    private int _Money;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Money
    {
      get { return _Money; }
      set { _Money = value; }
    }
    private int _Time;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Time
    {
      get { return _Time; }
      set { _Time = value; }
    }
    private int _Value;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Value
    {
      get { return _Value; }
      set { _Value = value; }
    }
    /// <summary>
    /// Stores fields under tags this class does not declare, including tag 1, so they round-trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
