/*
 * Pairs a 64-bit Uin with an integer Online value in a protobuf-net message: Uin is a fixed 8-byte
 * field under tag 1, and Online is a varint under tag 2.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnlineStateSimple")]
  public partial class OnlineStateSimple : global::ProtoBuf.IExtensible
  {
    public OnlineStateSimple() {}
    
    private ulong _Uin = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong Uin
    {
      get { return _Uin; }
      set { _Uin = value; }
    }
    /// <summary>
    /// Zero is the default and is not written. A record with Online 0 encodes only the Uin field,
    /// or nothing at all when Uin is also 0.
    /// </summary>
    private int _Online = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Online", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Online
    {
      get { return _Online; }
      set { _Online = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
