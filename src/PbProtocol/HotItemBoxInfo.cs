/*
 * Describes one hot-item box round as a protobuf-net message: a round id, a reward count and a
 * repeated list of integer rewards. The scalar fields are varints that are omitted when zero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HotItemBoxInfo")]
  public partial class HotItemBoxInfo : global::ProtoBuf.IExtensible
  {
    public HotItemBoxInfo() {}
    
    private int _RoundId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RoundId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int RoundId
    {
      get { return _RoundId; }
      set { _RoundId = value; }
    }
    private int _RewardCount = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RewardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int RewardCount
    {
      get { return _RewardCount; }
      set { _RewardCount = value; }
    }
    /// <summary>
    /// The list is created once and has no setter. Callers add to it, protobuf-net adds decoded
    /// elements into this same instance, and nothing here keeps RewardCount equal to
    /// RewardArray.Count.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _RewardArray = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Without IsPacked, each element is written behind its own tag 3 key, so three rewards produce
    /// three separate fields rather than one packed block.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"RewardArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> RewardArray
    {
      get { return _RewardArray; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
