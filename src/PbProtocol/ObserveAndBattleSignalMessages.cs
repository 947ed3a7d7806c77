#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace PbProtocol {
  #region Messages
  /// <summary>
  /// Pairs a Count scalar with a repeated KillReflectionElem field. Nothing in the class ties Count
  /// to the list's length, so after adding three elements a sender that wants them to agree must
  /// also set Count = 3 itself.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KillReflectionArray")]
  public class KillReflectionArray : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor while decoding, and
    /// the field initializers then supply every starting value.
    /// </summary>
    public KillReflectionArray() {}
    
    /// <summary>
    /// TwosComplement on an int is a plain varint. A value of 3 encodes as one byte after the key
    /// 0x08, while any negative value takes ten bytes because it is sign-extended to 64 bits.
    /// </summary>
    private int _Count;
    /// <summary>
    /// With IsRequired false and a DefaultValue of 0, a zero Count is left out of the output. A
    /// message without tag 1 decodes to 0, so a receiver cannot tell a sent zero from an absent
    /// one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// The list is created once and has no setter. Decoding adds each tag-2 entry to this same
    /// instance, so deserializing into an object that already holds items appends to them rather
    /// than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<KillReflectionElem> _KillReflectionElem = new global::System.Collections.Generic.List<KillReflectionElem>();
    /// <summary>
    /// Each element is written as its own length-delimited record under key 0x12 ((2 &lt;&lt; 3) |
    /// 2), in list order. An empty list writes nothing at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"KillReflectionElem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<KillReflectionElem> KillReflectionElem
    {
      get { return _KillReflectionElem; }
    }
  
    /// <summary>
    /// Stays null until an extension is needed. protobuf-net keeps fields with unrecognized tags
    /// here during decoding, so they are written back out when the same object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation. Extensible.GetExtensionObject creates the backing
    /// object through the ref parameter only when createIfMissing is true; otherwise it may return
    /// null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Three optional scalars under tags 1 to 3. An instance left at its defaults serializes to zero
  /// bytes, because every member equals its declared default.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSStartObserveReq")]
  public class CSStartObserveReq : global::ProtoBuf.IExtensible
  {
    public CSStartObserveReq() {}
    
    private ulong _Uin;
    /// <summary>
    /// FixedSize makes the ulong a fixed64: key 0x09 ((1 &lt;&lt; 3) | 1) followed by exactly eight
    /// little-endian bytes. Uin = 5 therefore costs nine bytes where a varint would need two, but
    /// large values never cost more than nine.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong Uin
    {
      get { return _Uin; }
      set { _Uin = value; }
    }
    private uint _ToNext;
    /// <summary>
    /// On a uint, TwosComplement is an unsigned varint. A value of 300 encodes as the two bytes
    /// 0xAC 0x02 after the key 0x10 ((2 &lt;&lt; 3) | 0).
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ToNext", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint ToNext
    {
      get { return _ToNext; }
      set { _ToNext = value; }
    }
    private uint _LoadOK;
    /// <summary>
    /// Written under key 0x18 ((3 &lt;&lt; 3) | 0). Only nonzero values reach the wire, and the
    /// class places no limit on which values are allowed.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"LoadOK", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint LoadOK
    {
      get { return _LoadOK; }
      set { _LoadOK = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The widest contract here, with eleven optional tags from 1 to 11. It mixes a fixed64 id, three
  /// strings, signed and unsigned varints, and one nested message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSStartObserveRsp")]
  public class CSStartObserveRsp : global::ProtoBuf.IExtensible
  {
    public CSStartObserveRsp() {}
    
    private ulong _Uin;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong Uin
    {
      get { return _Uin; }
      set { _Uin = value; }
    }
    /// <summary>
    /// Strings are written length-prefixed as UTF-8 under wire type 2. The initializer and
    /// DefaultValue agree, so a decoded message lacking tag 2 keeps the initial value rather than
    /// null.
    /// </summary>
    private string _Face = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Face", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string Face
    {
      get { return _Face; }
      set { _Face = value; }
    }
    private int _Gender;
    /// <summary>
    /// A signed varint at tag 3. The contract places no range on it, so any value an int can hold
    /// is accepted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Gender
    {
      get { return _Gender; }
      set { _Gender = value; }
    }
    private string _NickName = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string NickName
    {
      get { return _NickName; }
      set { _NickName = value; }
    }
    private string _GameName = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"GameName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string GameName
    {
      get { return _GameName; }
      set { _GameName = value; }
    }
    private int _GameMode;
    /// <summary>
    /// GameMode, MapSize, WinningSoonLength and EverySnakeLength are independent int varints at
    /// tags 6, 7, 9 and 10. A negative value in any of them is legal here but costs ten bytes on
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"GameMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int GameMode
    {
      get { return _GameMode; }
      set { _GameMode = value; }
    }
    private int _MapSize;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MapSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int MapSize
    {
      get { return _MapSize; }
      set { _MapSize = value; }
    }
    private uint _Follow;
    /// <summary>
    /// Follow is an unsigned varint at tag 8, so it can never be negative. Small values such as 1
    /// take a single byte after the key 0x40.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Follow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint Follow
    {
      get { return _Follow; }
      set { _Follow = value; }
    }
    private int _WinningSoonLength;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"WinningSoonLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int WinningSoonLength
    {
      get { return _WinningSoonLength; }
      set { _WinningSoonLength = value; }
    }
    private int _EverySnakeLength;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"EverySnakeLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int EverySnakeLength
    {
      get { return _EverySnakeLength; }
      set { _EverySnakeLength = value; }
    }
    /// <summary>
    /// A nested message at tag 11, null by default. A null reference is skipped on write, and a
    /// response without tag 11 leaves it null, so readers must check it before dereferencing.
    /// </summary>
    private BattleStartRsp _BattleConfig = null;
    /// <summary>
    /// When present, the nested message is written under key 0x5A ((11 &lt;&lt; 3) | 2), followed
    /// by its byte length and then its own encoded fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"BattleConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public BattleStartRsp BattleConfig
    {
      get { return _BattleConfig; }
      set { _BattleConfig = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries one int placeholder. At its default the whole message encodes to zero bytes, which is
  /// still a valid protocol buffer payload.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSStopObserveReq")]
  public class CSStopObserveReq : global::ProtoBuf.IExtensible
  {
    public CSStopObserveReq() {}
    
    private int _Reserve;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Reserve
    {
      get { return _Reserve; }
      set { _Reserve = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Has the same single-tag shape as CSStopObserveReq, so the two produce identical bytes for the
  /// same Reserve. They are still distinct types and cannot be swapped at the type level.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSStopObserveRsp")]
  public class CSStopObserveRsp : global::ProtoBuf.IExtensible
  {
    public CSStopObserveRsp() {}
    
    private int _Reserve;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Reserve
    {
      get { return _Reserve; }
      set { _Reserve = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs a fixed64 Uin with an unsigned varint Reason. This class does not define what the Reason
  /// values mean.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTermObserveNtf")]
  public class CSTermObserveNtf : global::ProtoBuf.IExtensible
  {
    public CSTermObserveNtf() {}
    
    private ulong _Uin;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong Uin
    {
      get { return _Uin; }
      set { _Uin = value; }
    }
    private uint _Reason;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint Reason
    {
      get { return _Reason; }
      set { _Reason = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A single signed Count. Because zero is omitted, a count of zero arrives as an empty message
  /// and decodes back to 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSObserverCountNtf")]
  public class CSObserverCountNtf : global::ProtoBuf.IExtensible
  {
    public CSObserverCountNtf() {}
    
    private int _Count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds only ButtonId as a signed varint at tag 1. Leaving it at 0 sends an empty message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleSignalReq")]
  public class BattleSignalReq : global::ProtoBuf.IExtensible
  {
    public BattleSignalReq() {}
    
    private int _ButtonId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ButtonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ButtonId
    {
      get { return _ButtonId; }
      set { _ButtonId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Four optional fields: a fixed64 SenderUin, two strings Title and Conf, and ConfId as a signed
  /// varint. The class does not link Conf and ConfId, so either may be set without the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleSignalNtf")]
  public class BattleSignalNtf : global::ProtoBuf.IExtensible
  {
    public BattleSignalNtf() {}
    
    private ulong _SenderUin;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SenderUin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong SenderUin
    {
      get { return _SenderUin; }
      set { _SenderUin = value; }
    }
    private string _Title = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string Title
    {
      get { return _Title; }
      set { _Title = value; }
    }
    private string _Conf = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Conf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string Conf
    {
      get { return _Conf; }
      set { _Conf = value; }
    }
    private int _ConfId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ConfId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ConfId
    {
      get { return _ConfId; }
      set { _ConfId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Combines a fixed64 TeamId, the signed varints BattleMode, Action and TgwIndex, and a nested
  /// BattleRoomMatchInfo that stays null unless assigned or decoded.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleTeamReadyNtf")]
  public class BattleTeamReadyNtf : global::ProtoBuf.IExtensible
  {
    public BattleTeamReadyNtf() {}
    
    private ulong _TeamId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong TeamId
    {
      get { return _TeamId; }
      set { _TeamId = value; }
    }
    private int _BattleMode;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BattleMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int BattleMode
    {
      get { return _BattleMode; }
      set { _BattleMode = value; }
    }
    /// <summary>
    /// If the object being decoded into already has MatchInfo set, protobuf-net merges the incoming
    /// tag 3 into that existing instance rather than replacing it.
    /// </summary>
    private BattleRoomMatchInfo _MatchInfo = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MatchInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public BattleRoomMatchInfo MatchInfo
    {
      get { return _MatchInfo; }
      set { _MatchInfo = value; }
    }
    private int _Action;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Action
    {
      get { return _Action; }
      set { _Action = value; }
    }
    private int _TgwIndex;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"TgwIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int TgwIndex
    {
      get { return _TgwIndex; }
      set { _TgwIndex = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Contains only a placeholder int named dummy at tag 1. With the default 0, the serialized
  /// message is empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBattleTeamReadyRes")]
  public class CSBattleTeamReadyRes : global::ProtoBuf.IExtensible
  {
    public CSBattleTeamReadyRes() {}
    
    private int _dummy;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int dummy
    {
      get { return _dummy; }
      set { _dummy = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Describes one team entry, as used in BattleTeamMemberReadyNtf.ReadyTeam. Count and
  /// TeamMemberCount are separately stored integers, and neither is computed from Uin.Count.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReadyTeam")]
  public class ReadyTeam : global::ProtoBuf.IExtensible
  {
    public ReadyTeam() {}
    
    private int _Count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// Getter-only like the other lists, so decoding appends ids to whatever the list already
    /// holds. Call Clear before reusing an instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _Uin = new global::System.Collections.Generic.List<ulong>();
    /// <summary>
    /// A repeated fixed64 without IsPacked, so each id gets its own key 0x11 ((2 &lt;&lt; 3) | 1)
    /// plus eight bytes. Four ids therefore take 36 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<ulong> Uin
    {
      get { return _Uin; }
    }
  	
    private ulong _TeamId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong TeamId
    {
      get { return _TeamId; }
      set { _TeamId = value; }
    }
    private ulong _TeamLeader;
    /// <summary>
    /// TeamLeader is a separate fixed64, and nothing here checks that its value also appears in
    /// Uin.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"TeamLeader", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong TeamLeader
    {
      get { return _TeamLeader; }
      set { _TeamLeader = value; }
    }
    private int _TeamMemberCount;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"TeamMemberCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int TeamMemberCount
    {
      get { return _TeamMemberCount; }
      set { _TeamMemberCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Tags run from 1 to 5 and then 7 to 11; tag 6 is not assigned in this class. Tag numbers, not
  /// property names, identify fields on the wire. Renaming a property is harmless, but changing or
  /// reusing a tag changes how existing payloads decode.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleTeamMemberReadyNtf")]
  public class BattleTeamMemberReadyNtf : global::ProtoBuf.IExtensible
  {
    public BattleTeamMemberReadyNtf() {}
    
    private ulong _RecommendBattleId;
    /// <summary>
    /// Like the other ulong ids, this is written as a fixed64 of eight bytes whatever its size. The
    /// default 0 is not sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RecommendBattleId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong RecommendBattleId
    {
      get { return _RecommendBattleId; }
      set { _RecommendBattleId = value; }
    }
    private int _RoomMatchScoreId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RoomMatchScoreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int RoomMatchScoreId
    {
      get { return _RoomMatchScoreId; }
      set { _RoomMatchScoreId = value; }
    }
    private int _RoomConfId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RoomConfId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int RoomConfId
    {
      get { return _RoomConfId; }
      set { _RoomConfId = value; }
    }
    private int _Warm;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Warm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Warm
    {
      get { return _Warm; }
      set { _Warm = value; }
    }
    private int _BattleMode;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"BattleMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int BattleMode
    {
      get { return _BattleMode; }
      set { _BattleMode = value; }
    }
    private int _ScoreTargetIdx;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ScoreTargetIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ScoreTargetIdx
    {
      get { return _ScoreTargetIdx; }
      set { _ScoreTargetIdx = value; }
    }
    private ulong _HashKeyToMatchsvr;
    /// <summary>
    /// Another fixed64 at tag 8. A value of 1 and a value near ulong.MaxValue both cost nine bytes
    /// with the key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"HashKeyToMatchsvr", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong HashKeyToMatchsvr
    {
      get { return _HashKeyToMatchsvr; }
      set { _HashKeyToMatchsvr = value; }
    }
    private int _TeamCount;
    /// <summary>
    /// TeamCount at tag 9 is stored independently of the ReadyTeam list at tag 10. A sender filling
    /// two teams that wants them to match must set TeamCount = 2 explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"TeamCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int TeamCount
    {
      get { return _TeamCount; }
      set { _TeamCount = value; }
    }
    private readonly global::System.Collections.Generic.List<ReadyTeam> _ReadyTeam = new global::System.Collections.Generic.List<ReadyTeam>();
    /// <summary>
    /// Each ReadyTeam is nested as a length-delimited record under key 0x52 ((10 &lt;&lt; 3) | 2),
    /// and element order is kept on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name=@"ReadyTeam", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ReadyTeam> ReadyTeam
    {
      get { return _ReadyTeam; }
    }
  
    private int _Action;
    /// <summary>
    /// Action follows the list at tag 11, key 0x58. Decoders accept tags in any order, so the order
    /// of members in the class does not affect compatibility.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Action
    {
      get { return _Action; }
      set { _Action = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds Count, a repeated AttrItem list and a Reason, all optional, and Count is not derived
  /// from the list. Inside this class the simple name Array refers to the property, so any use of
  /// the System.Array type here needs qualifying.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PayInBattle")]
  public class PayInBattle : global::ProtoBuf.IExtensible
  {
    public PayInBattle() {}
    
    private int _Count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    private readonly global::System.Collections.Generic.List<AttrItem> _Array = new global::System.Collections.Generic.List<AttrItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"Array", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AttrItem> Array
    {
      get { return _Array; }
    }
  
    private int _Reason;
    /// <summary>
    /// Reason is a signed varint at tag 3, distinct from the unsigned Reason in CSTermObserveNtf.
    /// The two must not be assumed to share a range.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Reason
    {
      get { return _Reason; }
      set { _Reason = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// ArgCount and the CmdArg list are kept separate. For example, ArgCount = 2 with three CmdArg
  /// entries serializes exactly as given, and nothing reconciles the two.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleGMCmd")]
  public class BattleGMCmd : global::ProtoBuf.IExtensible
  {
    public BattleGMCmd() {}
    
    private int _ArgCount;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ArgCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ArgCount
    {
      get { return _ArgCount; }
      set { _ArgCount = value; }
    }
    private readonly global::System.Collections.Generic.List<CmdArg> _CmdArg = new global::System.Collections.Generic.List<CmdArg>();
    /// <summary>
    /// Each CmdArg is written as a length-delimited record under key 0x12. Decoding into a reused
    /// instance appends to the existing entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"CmdArg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CmdArg> CmdArg
    {
      get { return _CmdArg; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries a single fixed64 Uin. With Uin = 0 the message encodes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleUdpConnReq")]
  public class BattleUdpConnReq : global::ProtoBuf.IExtensible
  {
    public BattleUdpConnReq() {}
    
    private ulong _Uin;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong Uin
    {
      get { return _Uin; }
      set { _Uin = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps a complete BattleUdpConnReq at tag 1 as a nested message. With an inner Uin = 5 it
  /// encodes as key 0x0A, a length of 9, then the inner 0x09 and eight bytes, eleven bytes in
  /// total. If the inner object is left null, the response is empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleUdpConnRsp")]
  public class BattleUdpConnRsp : global::ProtoBuf.IExtensible
  {
    public BattleUdpConnRsp() {}
    
    private BattleUdpConnReq _BattleUdpConnReq = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BattleUdpConnReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public BattleUdpConnReq BattleUdpConnReq
    {
      get { return _BattleUdpConnReq; }
      set { _BattleUdpConnReq = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
  #endregion
  
}

#endregion Designer generated code
