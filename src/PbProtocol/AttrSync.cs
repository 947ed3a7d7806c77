/*
 * Carries one attribute synchronisation record as a protobuf-net message made of a flag, a type
 * code, a 64-bit key and two optional nested messages, AttrData and AttrInfo. Every member is
 * optional, and a member still at its default (zero or null) is left out of the encoded output, so
 * a reader cannot tell an unset field from one set to zero.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AttrSync")]
  public partial class AttrSync : global::ProtoBuf.IExtensible
  {
    public AttrSync() {}
    
    private uint _Flag = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint Flag
    {
      get { return _Flag; }
      set { _Flag = value; }
    }
    private int _Type = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    private ulong _Key = default(ulong);
    /// <summary>
    /// FixedSize writes Key as 8 bytes whatever its value, unlike the varint Flag and Type. A key
    /// of 1 still costs 8 bytes, but a key near the top of the 64-bit range never costs more than
    /// 8, where a varint could need 10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Key", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong Key
    {
      get { return _Key; }
      set { _Key = value; }
    }
    private AttrData _Data = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public AttrData Data
    {
      get { return _Data; }
      set { _Data = value; }
    }
    private AttrInfo _Info = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public AttrInfo Info
    {
      get { return _Info; }
      set { _Info = value; }
    }
    /// <summary>
    /// Holds fields decoded from the wire whose tags match no member here, so re-encoding the
    /// object keeps them. GetExtensionObject creates this store lazily, and only when
    /// createIfMissing is true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
