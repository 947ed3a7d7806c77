/*
 * Defines a protobuf-net message that carries a list of BattleItemConf entries along with three
 * scalar fields, Full, More and Count, at tags 1 to 3. Each scalar left at 0 is omitted when
 * serialized, so a fresh instance with an empty list encodes to zero bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
  [Serializable(), ProtoContract(Name = @"BattleItemConfNtf")]
  public class BattleItemConfNtf : IExtensible
  {
    public BattleItemConfNtf() { }
   
    private uint _Full = default(uint);
    [ProtoMember(1, IsRequired = false, Name = @"Full", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint Full
    {
      get { return _Full; }
      set { _Full = value; }
    }

    private uint _More = default(uint);
    [ProtoMember(2, IsRequired = false, Name = @"More", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint More
    {
      get { return _More; }
      set { _More = value; }
    }

    private int _Count = default(int);
    [ProtoMember(3, IsRequired = false, Name = @"Count", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }

    /// <summary>
    /// Read-only list: when decoding, protobuf-net fills it through the getter, adding one element
    /// per field-4 entry. Nothing in the class ties its length to Count.
    /// </summary>
    private readonly List<BattleItemConf> _Array = new List<BattleItemConf>();
    [ProtoMember(4, Name = @"Array", DataFormat = DataFormat.Default)]
    public List<BattleItemConf> Array
    {
      get { return _Array; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
