/*
 * Declares protobuf-net message contracts for snake battle state and for a battle room request. A
 * SnakePosNtf groups two times, a SnakeSimpleBase list of per-snake base entries, two
 * SnakeSelfSimpleInfo snapshots (each nesting one base entry and one SnakeSimplePosInfo position),
 * a follow flag and a BattleTargetNotify. BattleRoomReq bundles account, version, match, cosmetic
 * and item-pick data, nesting BattleRoomMatchInfo, EquipAdornConfigId and PickBattleItem, whose
 * list holds BattleItemState entries. The classes hold no logic: protobuf-net reads and writes
 * each property by its field number, and each class keeps fields it does not declare in a lazily
 * created extension store.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;
namespace PbProtocol
{
  /// <summary>
  /// Holds a count plus a repeated list of SnakeSimpleBaseInfo entries. Nothing here ties Count to
  /// the list's length, so a sender that fills the list must set Count itself, and a receiver gets
  /// whatever Count arrived on the wire.
  /// </summary>
  [Serializable, ProtoContract(Name="SnakeSimpleBase")]
  public class SnakeSimpleBase : IExtensible
  {
    private int _Count = default(int);
    /// <summary>
    /// Field 1 is written as a varint. With IsRequired false and a default of 0, protobuf-net
    /// leaves the field off the wire when Count is 0, so a receiver cannot tell a sent zero from an
    /// absent field. For example, Count = 3 encodes as two bytes: tag 0x08 ((1 &lt;&lt; 3) | 0),
    /// then 0x03. A negative value takes ten bytes, because TwosComplement sign-extends it to 64
    /// bits.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name="Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// The list is created once and has no setter. Deserialization adds each incoming element to
    /// this same instance, so reading into an object that already holds entries appends to them
    /// rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SnakeSimpleBaseInfo> _SnakeSimpleBaseInfo = new global::System.Collections.Generic.List<SnakeSimpleBaseInfo>();
    /// <summary>
    /// Repeated field 2 writes each entry in list order as its own length-prefixed sub-message with
    /// its own tag. An empty list writes nothing.
    /// </summary>
    [ProtoMember(2, Name="SnakeSimpleBaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SnakeSimpleBaseInfo> SnakeSimpleBaseInfo
    {
      get { return _SnakeSimpleBaseInfo; }
    }
  
    /// <summary>
    /// Store for fields this contract does not declare. It stays null until it is requested with
    /// createIfMissing true, which lets unknown fields read from the wire be written back out when
    /// the object is serialized again.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Explicit interface member shared in the same form by every class here. With createIfMissing
    /// false it returns the current store, which may be null, without allocating; with true it
    /// creates the store on first use through the ref to extensionObject.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One snake's identifier and position. SnakeSelfSimpleInfo nests this type as field 4, and
  /// SnakeSimplePos keeps a list of it.
  /// </summary>
  [Serializable, ProtoContract(Name="SnakeSimplePosInfo")]
  public class SnakeSimplePosInfo : IExtensible
  {
    private ulong _Uin = default(ulong);
    /// <summary>
    /// Fixed64 field: any nonzero Uin costs 9 bytes, tag 0x09 ((1 &lt;&lt; 3) | 1) plus eight
    /// little-endian bytes, whatever its magnitude. A Uin of 0 is omitted.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name="Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [DefaultValue(default(ulong))]
    public ulong Uin
    {
      get { return _Uin; }
      set { _Uin = value; }
    }
    /// <summary>
    /// Nested field 2. When it is absent from the wire, deserialization leaves Position at its
    /// default, so readers should not assume it was filled.
    /// </summary>
    private FloatPoint _Position = default(FloatPoint);
    [ProtoMember(2, IsRequired = false, Name="Position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public FloatPoint Position
    {
      get { return _Position; }
      set { _Position = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same count-plus-list shape as SnakeSimpleBase, with SnakeSimplePosInfo entries. Count here is
  /// likewise independent of the list's own Count.
  /// </summary>
  [Serializable, ProtoContract(Name="SnakeSimplePos")]
  public class SnakeSimplePos : IExtensible
  {
    private int _Count = default(int);
    [ProtoMember(1, IsRequired = false, Name="Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// Read-only list that deserialization appends to, as in SnakeSimpleBase.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SnakeSimplePosInfo> _SnakeSimplePosInfo = new global::System.Collections.Generic.List<SnakeSimplePosInfo>();
    [ProtoMember(2, Name="SnakeSimplePosInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SnakeSimplePosInfo> SnakeSimplePosInfo
    {
      get { return _SnakeSimplePosInfo; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Per-snake snapshot used for both the own slot and the enemy slot of SnakePosNtf. Fields 3 and
  /// 4 nest a base entry and a position entry, while fields 1, 2, 5 and 6 are scalars that are
  /// omitted when zero.
  /// </summary>
  [Serializable, ProtoContract(Name="SnakeSelfSimpleInfo")]
  public class SnakeSelfSimpleInfo : IExtensible
  {
    private ulong _Uid = default(ulong);
    /// <summary>
    /// Fixed 8-byte encoding, so a nonzero Uid always costs 9 bytes on the wire, the same as Uin.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name="Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [DefaultValue(default(ulong))]
    public ulong Uid
    {
      get { return _Uid; }
      set { _Uid = value; }
    }
    private int _Rank = default(int);
    /// <summary>
    /// A Rank of 0 is never written, so a receiver sees 0 both for an explicit zero and for a
    /// missing field; code that treats 0 as a real rank cannot tell the two apart.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name="Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Rank
    {
      get { return _Rank; }
      set { _Rank = value; }
    }
    /// <summary>
    /// Class-typed nested message that starts null. If field 3 is absent it remains null after
    /// reading, so readers of a snapshot must check it before touching its members.
    /// </summary>
    private SnakeSimpleBaseInfo _SnakeSimpleBaseInfo = default(SnakeSimpleBaseInfo);
    [ProtoMember(3, IsRequired = false, Name="SnakeSimpleBaseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public SnakeSimpleBaseInfo SnakeSimpleBaseInfo
    {
      get { return _SnakeSimpleBaseInfo; }
      set { _SnakeSimpleBaseInfo = value; }
    }
    /// <summary>
    /// Starts null and stays null when field 4 is absent. A non-null but empty object is still
    /// written: a tag byte (34, from (4 &lt;&lt; 3) | 2) followed by a zero length.
    /// </summary>
    private SnakeSimplePosInfo _SnakeSimplePosInfo = default(SnakeSimplePosInfo);
    [ProtoMember(4, IsRequired = false, Name="SnakeSimplePosInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public SnakeSimplePosInfo SnakeSimplePosInfo
    {
      get { return _SnakeSimplePosInfo; }
      set { _SnakeSimplePosInfo = value; }
    }
    private int _MvpScore = default(int);
    [ProtoMember(5, IsRequired = false, Name="MvpScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int MvpScore
    {
      get { return _MvpScore; }
      set { _MvpScore = value; }
    }
    private int _MvpRank = default(int);
    [ProtoMember(6, IsRequired = false, Name="MvpRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int MvpRank
    {
      get { return _MvpRank; }
      set { _MvpRank = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Top-level notification message. The two times are fixed 64-bit values, and the nested
  /// SnakeSimpleBase and both snapshots may each be absent and then read back as null.
  /// </summary>
  [Serializable, ProtoContract(Name="SnakePosNtf")]
  public class SnakePosNtf : IExtensible
  {
    /// <summary>
    /// ServerTime and BattleEndTime use fixed 8-byte encoding, so each nonzero value costs 9 bytes.
    /// This contract does not fix their unit, so both sides must agree on it.
    /// </summary>
    private ulong _ServerTime = default(ulong);
    [ProtoMember(1, IsRequired = false, Name="ServerTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [DefaultValue(default(ulong))]
    public ulong ServerTime
    {
      get { return _ServerTime; }
      set { _ServerTime = value; }
    }
    private ulong _BattleEndTime = default(ulong);
    [ProtoMember(2, IsRequired = false, Name="BattleEndTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [DefaultValue(default(ulong))]
    public ulong BattleEndTime
    {
      get { return _BattleEndTime; }
      set { _BattleEndTime = value; }
    }
    /// <summary>
    /// The constructor does not create this nested object, so a new SnakePosNtf has SnakeSimpleBase
    /// null. Adding base entries requires assigning a SnakeSimpleBase first.
    /// </summary>
    private SnakeSimpleBase _SnakeSimpleBase = default(SnakeSimpleBase);
    [ProtoMember(3, IsRequired = false, Name="SnakeSimpleBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public SnakeSimpleBase SnakeSimpleBase
    {
      get { return _SnakeSimpleBase; }
      set { _SnakeSimpleBase = value; }
    }
    private SnakeSelfSimpleInfo _SnakeSelfSimpleInfo = default(SnakeSelfSimpleInfo);
    [ProtoMember(4, IsRequired = false, Name="SnakeSelfSimpleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public SnakeSelfSimpleInfo SnakeSelfSimpleInfo
    {
      get { return _SnakeSelfSimpleInfo; }
      set { _SnakeSelfSimpleInfo = value; }
    }
    /// <summary>
    /// Reuses the SnakeSelfSimpleInfo contract, so the self and enemy snapshots share one wire
    /// layout and differ only in field number, 4 versus 5. Exchanging those numbers would make
    /// peers that keep the current numbers read the two snapshots swapped.
    /// </summary>
    private SnakeSelfSimpleInfo _SnakeEnemyfSimpleInfo = default(SnakeSelfSimpleInfo);
    [ProtoMember(5, IsRequired = false, Name="SnakeEnemyfSimpleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public SnakeSelfSimpleInfo SnakeEnemyfSimpleInfo
    {
      get { return _SnakeEnemyfSimpleInfo; }
      set { _SnakeEnemyfSimpleInfo = value; }
    }
    /// <summary>
    /// Varint flag that is omitted when 0, so "not sent" and 0 look the same to a receiver.
    /// </summary>
    private int _FollowFlag = default(int);
    [ProtoMember(6, IsRequired = false, Name="FollowFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int FollowFlag
    {
      get { return _FollowFlag; }
      set { _FollowFlag = value; }
    }
    /// <summary>
    /// Optional field 7. When it is absent, the property keeps its default after reading.
    /// </summary>
    private BattleTargetNotify _BattleTargetNotify = default(BattleTargetNotify);
    [ProtoMember(7, IsRequired = false, Name="BattleTargetNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public BattleTargetNotify BattleTargetNotify
    {
      get { return _BattleTargetNotify; }
      set { _BattleTargetNotify = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Matching parameters nested in BattleRoomReq as field 11. Its uint fields use TwosComplement,
  /// which for uint writes a plain varint: values under 128 take one byte, and 4294967295 takes
  /// five.
  /// </summary>
  [Serializable, ProtoContract(Name="BattleRoomMatchInfo")]
  public class BattleRoomMatchInfo : IExtensible
  {
    private uint _GsId = default(uint);
    [ProtoMember(1, IsRequired = false, Name="GsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint GsId
    {
      get { return _GsId; }
      set { _GsId = value; }
    }
    private int _Score = default(int);
    [ProtoMember(2, IsRequired = false, Name="Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Score
    {
      get { return _Score; }
      set { _Score = value; }
    }
    private int _RoomMatchScoreId = default(int);
    [ProtoMember(3, IsRequired = false, Name="RoomMatchScoreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int RoomMatchScoreId
    {
      get { return _RoomMatchScoreId; }
      set { _RoomMatchScoreId = value; }
    }
    private uint _BsId = default(uint);
    [ProtoMember(4, IsRequired = false, Name="BsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint BsId
    {
      get { return _BsId; }
      set { _BsId = value; }
    }
    private ulong _RecommendBattleId = default(ulong);
    /// <summary>
    /// Fixed 8-byte field like the times in SnakePosNtf: 9 bytes whenever it is nonzero, and
    /// nothing when it is 0.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name="RecommendBattleId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [DefaultValue(default(ulong))]
    public ulong RecommendBattleId
    {
      get { return _RecommendBattleId; }
      set { _RecommendBattleId = value; }
    }
    private int _AvailCount = default(int);
    [ProtoMember(6, IsRequired = false, Name="AvailCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int AvailCount
    {
      get { return _AvailCount; }
      set { _AvailCount = value; }
    }
    private int _RoomConfId = default(int);
    [ProtoMember(7, IsRequired = false, Name="RoomConfId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int RoomConfId
    {
      get { return _RoomConfId; }
      set { _RoomConfId = value; }
    }
    private int _Warm = default(int);
    [ProtoMember(8, IsRequired = false, Name="Warm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Warm
    {
      get { return _Warm; }
      set { _Warm = value; }
    }
    private uint _Clientver = default(uint);
    [ProtoMember(9, IsRequired = false, Name="Clientver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint Clientver
    {
      get { return _Clientver; }
      set { _Clientver = value; }
    }
    private int _OnceAvailCount = default(int);
    [ProtoMember(10, IsRequired = false, Name="OnceAvailCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int OnceAvailCount
    {
      get { return _OnceAvailCount; }
      set { _OnceAvailCount = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Count plus a repeated int list. As elsewhere, Count is not derived from ServerSideId.Count.
  /// </summary>
  [Serializable, ProtoContract(Name="EquipAdornConfigId")]
  public class EquipAdornConfigId : IExtensible
  {
    private int _Count = default(int);
    [ProtoMember(1, IsRequired = false, Name="Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _ServerSideId = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// The repeated ints are written without IsPacked, so each value gets its own tag. A list of 2
    /// and 5 therefore writes 0x10 0x02 0x10 0x05, four bytes, where 0x10 is (2 &lt;&lt; 3) | 0.
    /// </summary>
    [ProtoMember(2, Name="ServerSideId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ServerSideId
    {
      get { return _ServerSideId; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One battle item's id, per-round limit, remaining count and string parameter. PickBattleItem
  /// carries these entries in its Array list.
  /// </summary>
  [Serializable, ProtoContract(Name="BattleItemState")]
  public class BattleItemState : IExtensible
  {
    private int _BattleItemId = default(int);
    [ProtoMember(1, IsRequired = false, Name="BattleItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int BattleItemId
    {
      get { return _BattleItemId; }
      set { _BattleItemId = value; }
    }
    private int _LimitPerRound = default(int);
    [ProtoMember(2, IsRequired = false, Name="LimitPerRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int LimitPerRound
    {
      get { return _LimitPerRound; }
      set { _LimitPerRound = value; }
    }
    private int _RemainCount = default(int);
    [ProtoMember(3, IsRequired = false, Name="RemainCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int RemainCount
    {
      get { return _RemainCount; }
      set { _RemainCount = value; }
    }
    /// <summary>
    /// The field starts as string.Empty, and DefaultValue("") matches it. An empty parameter is
    /// therefore not written, and a missing field leaves it empty rather than null. Non-empty
    /// strings go out as length-prefixed UTF-8.
    /// </summary>
    private string _BattleItemParam = string.Empty;
    [ProtoMember(4, IsRequired = false, Name="BattleItemParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string BattleItemParam
    {
      get { return _BattleItemParam; }
      set { _BattleItemParam = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Item picks: Count and Again are uint varints, and Array holds BattleItemState entries. Count
  /// is not kept equal to Array.Count by this class.
  /// </summary>
  [Serializable, ProtoContract(Name="PickBattleItem")]
  public class PickBattleItem : IExtensible
  {
    private uint _Count = default(uint);
    [ProtoMember(1, IsRequired = false, Name="Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// Read-only list that deserialization appends to; its entries keep their list order on the
    /// wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleItemState> _Array = new global::System.Collections.Generic.List<BattleItemState>();
    [ProtoMember(2, Name="Array", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleItemState> Array
    {
      get { return _Array; }
    }

    private uint _Again = default(uint);
    [ProtoMember(3, IsRequired = false, Name="Again", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint Again
    {
      get { return _Again; }
      set { _Again = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request message carrying the player's account, version, mode, network, match, cosmetic and
  /// item-pick data. Its field numbers are not contiguous, and each number is part of the wire
  /// format: renumbering a member or reusing a number changes how existing peers read the message.
  /// </summary>
  [Serializable, ProtoContract(Name="BattleRoomReq")]
  public class BattleRoomReq : IExtensible
  {
    private AccountInfo _AccountInfo = default(AccountInfo);
    /// <summary>
    /// Nested field 2. Like every class-typed member here, it is null until assigned and is left
    /// out of the message while null.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name="AccountInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public AccountInfo AccountInfo
    {
      get { return _AccountInfo; }
      set { _AccountInfo = value; }
    }
    private uint _VOIPFlag = default(uint);
    [ProtoMember(3, IsRequired = false, Name="VOIPFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint VOIPFlag
    {
      get { return _VOIPFlag; }
      set { _VOIPFlag = value; }
    }
    private int _BattleMode = default(int);
    [ProtoMember(4, IsRequired = false, Name="BattleMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int BattleMode
    {
      get { return _BattleMode; }
      set { _BattleMode = value; }
    }
    private uint _ClientVersion = default(uint);
    [ProtoMember(5, IsRequired = false, Name="ClientVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint ClientVersion
    {
      get { return _ClientVersion; }
      set { _ClientVersion = value; }
    }
    private ulong _PlayWithUin = default(ulong);
    [ProtoMember(6, IsRequired = false, Name="PlayWithUin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [DefaultValue(default(ulong))]
    public ulong PlayWithUin
    {
      get { return _PlayWithUin; }
      set { _PlayWithUin = value; }
    }
    private int _NetType = default(int);
    [ProtoMember(7, IsRequired = false, Name="NetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int NetType
    {
      get { return _NetType; }
      set { _NetType = value; }
    }
    private BoxInfo _BoxInfo = default(BoxInfo);
    [ProtoMember(9, IsRequired = false, Name="BoxInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public BoxInfo BoxInfo
    {
      get { return _BoxInfo; }
      set { _BoxInfo = value; }
    }
    private MoneyInfo _MoneyInfo = default(MoneyInfo);
    [ProtoMember(10, IsRequired = false, Name="MoneyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public MoneyInfo MoneyInfo
    {
      get { return _MoneyInfo; }
      set { _MoneyInfo = value; }
    }
    private BattleRoomMatchInfo _MatchInfo = default(BattleRoomMatchInfo);
    [ProtoMember(11, IsRequired = false, Name="MatchInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public BattleRoomMatchInfo MatchInfo
    {
      get { return _MatchInfo; }
      set { _MatchInfo = value; }
    }
    private GradeInfo _GradeInfo = default(GradeInfo);
    [ProtoMember(12, IsRequired = false, Name="GradeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public GradeInfo GradeInfo
    {
      get { return _GradeInfo; }
      set { _GradeInfo = value; }
    }
    private int _EquipSkinConfigId = default(int);
    [ProtoMember(13, IsRequired = false, Name="EquipSkinConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int EquipSkinConfigId
    {
      get { return _EquipSkinConfigId; }
      set { _EquipSkinConfigId = value; }
    }
    private int _HistoryRound = default(int);
    [ProtoMember(14, IsRequired = false, Name="HistoryRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int HistoryRound
    {
      get { return _HistoryRound; }
      set { _HistoryRound = value; }
    }
    private int _SwingId = default(int);
    /// <summary>
    /// Field numbers from 16 upward need a two-byte tag. SwingId is field 33, so its tag is (33
    /// &lt;&lt; 3) | 0 = 264, encoded as 0x88 0x02, and SwingId = 7 costs three bytes in total.
    /// </summary>
    [ProtoMember(33, IsRequired = false, Name="SwingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int SwingId
    {
      get { return _SwingId; }
      set { _SwingId = value; }
    }
    private int _TailId = default(int);
    [ProtoMember(34, IsRequired = false, Name="TailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int TailId
    {
      get { return _TailId; }
      set { _TailId = value; }
    }
    private int _NeckId = default(int);
    [ProtoMember(35, IsRequired = false, Name="NeckId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int NeckId
    {
      get { return _NeckId; }
      set { _NeckId = value; }
    }
    private int _AcceId = default(int);
    [ProtoMember(36, IsRequired = false, Name="AcceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int AcceId
    {
      get { return _AcceId; }
      set { _AcceId = value; }
    }
    /// <summary>
    /// Empty string by default, matching DefaultValue(""), so an empty NetTypeConf is not sent and
    /// reads back as empty.
    /// </summary>
    private string _NetTypeConf = string.Empty;
    [ProtoMember(37, IsRequired = false, Name="NetTypeConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string NetTypeConf
    {
      get { return _NetTypeConf; }
      set { _NetTypeConf = value; }
    }
    private LevelInfo _LevelInfo = default(LevelInfo);
    [ProtoMember(38, IsRequired = false, Name="LevelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public LevelInfo LevelInfo
    {
      get { return _LevelInfo; }
      set { _LevelInfo = value; }
    }
    private EquipAdornConfigId _EquipAdornConfigId = default(EquipAdornConfigId);
    [ProtoMember(39, IsRequired = false, Name="EquipAdornConfigId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public EquipAdornConfigId EquipAdornConfigId
    {
      get { return _EquipAdornConfigId; }
      set { _EquipAdornConfigId = value; }
    }
    private int _DeadId = default(int);
    [ProtoMember(40, IsRequired = false, Name="DeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int DeadId
    {
      get { return _DeadId; }
      set { _DeadId = value; }
    }
    /// <summary>
    /// Fixed 8-byte encoding: any nonzero hash key costs 9 bytes, while 0 is omitted.
    /// </summary>
    private ulong _HashKeyToMatchsvr = default(ulong);
    [ProtoMember(41, IsRequired = false, Name="HashKeyToMatchsvr", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [DefaultValue(default(ulong))]
    public ulong HashKeyToMatchsvr
    {
      get { return _HashKeyToMatchsvr; }
      set { _HashKeyToMatchsvr = value; }
    }
    private AvatarFrameData _FaceFrame = default(AvatarFrameData);
    [ProtoMember(42, IsRequired = false, Name="FaceFrame", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public AvatarFrameData FaceFrame
    {
      get { return _FaceFrame; }
      set { _FaceFrame = value; }
    }
    private int _SkinLevel = default(int);
    [ProtoMember(43, IsRequired = false, Name="SkinLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int SkinLevel
    {
      get { return _SkinLevel; }
      set { _SkinLevel = value; }
    }
    /// <summary>
    /// Assigning a PickBattleItem writes it as a length-prefixed sub-message. Even an empty one
    /// costs three bytes: the two-byte tag for field 44 ((44 &lt;&lt; 3) | 2 = 354) plus a zero
    /// length.
    /// </summary>
    private PickBattleItem _PickBattleItem = default(PickBattleItem);
    [ProtoMember(44, IsRequired = false, Name="PickBattleItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public PickBattleItem PickBattleItem
    {
      get { return _PickBattleItem; }
      set { _PickBattleItem = value; }
    }
    private int _ClientLanguage = default(int);
    [ProtoMember(45, IsRequired = false, Name="ClientLanguage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ClientLanguage
    {
      get { return _ClientLanguage; }
      set { _ClientLanguage = value; }
    }
    private ulong _SessionId = default(ulong);
    [ProtoMember(46, IsRequired = false, Name="SessionId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [DefaultValue(default(ulong))]
    public ulong SessionId
    {
      get { return _SessionId; }
      set { _SessionId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Title and content text pair. Both default to the empty string and are omitted from the wire
  /// when empty.
  /// </summary>
  [Serializable, ProtoContract(Name="ExitTips")]
  public class ExitTips : IExtensible
  {
    /// <summary>
    /// Starts as string.Empty rather than null, so reading a message without field 1 leaves Title
    /// empty.
    /// </summary>
    private string _Title = string.Empty;
    [ProtoMember(1, IsRequired = false, Name="Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string Title
    {
      get { return _Title; }
      set { _Title = value; }
    }
    private string _Content = string.Empty;
    [ProtoMember(2, IsRequired = false, Name="Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string Content
    {
      get { return _Content; }
      set { _Content = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
