/*
 * Holds reward history as three nested protobuf-net messages. RewardModeInfo carries two optional
 * t_HistoryRewardRoundInfo blocks, CoinRewardModeInfo and DiamondRewardModeInfo. Each block holds
 * two counters and a list of t_RewardModeInfo entries that give a rank, points and a room id. A
 * reader checks each block for null and then walks its Info list. The ProtoContract names match
 * the class names, t_ prefix included.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"t_RewardModeInfo")]
  public partial class t_RewardModeInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Rank and Points are signed varints, so a negative value encodes in ten bytes. RoomId is a
    /// fixed 8-byte field, and all three are omitted when zero.
    /// </summary>
    public t_RewardModeInfo() {}
    
    private int _Rank = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Rank
    {
      get { return _Rank; }
      set { _Rank = value; }
    }
    private int _Points = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Points
    {
      get { return _Points; }
      set { _Points = value; }
    }
    private ulong _RoomId = default(ulong);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RoomId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong RoomId
    {
      get { return _RoomId; }
      set { _RoomId = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"t_HistoryRewardRoundInfo")]
  public partial class t_HistoryRewardRoundInfo : global::ProtoBuf.IExtensible
  {
    public t_HistoryRewardRoundInfo() {}
    
    /// <summary>
    /// totalcount is unsigned and count is signed. Both are plain varints, and this class ties
    /// neither of them to Info.Count.
    /// </summary>
    private uint _totalcount = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"totalcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint totalcount
    {
      get { return _totalcount; }
      set { _totalcount = value; }
    }
    private int _count = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    /// <summary>
    /// Info is created once and has no setter. protobuf-net fills this same list and writes each
    /// entry as its own length-delimited tag 3 field, so merging into an existing instance appends
    /// entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<t_RewardModeInfo> _Info = new global::System.Collections.Generic.List<t_RewardModeInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"Info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<t_RewardModeInfo> Info
    {
      get { return _Info; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardModeInfo")]
  public partial class RewardModeInfo : global::ProtoBuf.IExtensible
  {
    public RewardModeInfo() {}
    
    /// <summary>
    /// Both blocks start as null and are skipped on write while null. Decoding data that holds only
    /// one of them leaves the other null.
    /// </summary>
    private t_HistoryRewardRoundInfo _CoinRewardModeInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CoinRewardModeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public t_HistoryRewardRoundInfo CoinRewardModeInfo
    {
      get { return _CoinRewardModeInfo; }
      set { _CoinRewardModeInfo = value; }
    }
    private t_HistoryRewardRoundInfo _DiamondRewardModeInfo = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"DiamondRewardModeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public t_HistoryRewardRoundInfo DiamondRewardModeInfo
    {
      get { return _DiamondRewardModeInfo; }
      set { _DiamondRewardModeInfo = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
