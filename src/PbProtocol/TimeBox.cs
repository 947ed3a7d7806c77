/*
 * Describes a timed box as a protobuf-net message with an integer Type and two 64-bit times,
 * GetTime and EndTime. Each field is optional and omitted when zero.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimeBox")]
  public partial class TimeBox : global::ProtoBuf.IExtensible
  {
    public TimeBox() {}
    
    /// <summary>
    /// Type is a signed varint, so a value from 0 to 127 costs one byte and a negative value costs
    /// ten.
    /// </summary>
    private int _Type = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    /// <summary>
    /// GetTime and EndTime are both FixedSize and take 8 bytes each whenever they are non-zero.
    /// Nothing here checks that EndTime is not earlier than GetTime.
    /// </summary>
    private ulong _GetTime = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"GetTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong GetTime
    {
      get { return _GetTime; }
      set { _GetTime = value; }
    }
    private ulong _EndTime = default(ulong);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"EndTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong EndTime
    {
      get { return _EndTime; }
      set { _EndTime = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
