/*
 * Pairs two optional signed integers, PoolQuality and SliceId, in a protobuf-net message encoded
 * as varints under tags 1 and 2. A zero value is omitted when written and reads back as zero.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoxFlag")]
  public partial class BoxFlag : global::ProtoBuf.IExtensible
  {
    public BoxFlag() {}
    
    private int _PoolQuality = default(int);
    /// <summary>
    /// TwosComplement is plain varint encoding, so a negative PoolQuality costs ten bytes on the
    /// wire, while a value from 0 to 127 costs one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PoolQuality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int PoolQuality
    {
      get { return _PoolQuality; }
      set { _PoolQuality = value; }
    }
    private int _SliceId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SliceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int SliceId
    {
      get { return _SliceId; }
      set { _SliceId = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
