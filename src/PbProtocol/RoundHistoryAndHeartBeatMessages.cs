/*
 * Declares protobuf-net message contracts: property bags whose ProtoMember tag numbers, not the
 * property names, fix the binary wire format, with no logic beyond get and set. CSRoundBaseInfo,
 * CSHistoryRoundInfo and CSSnsInfo are combined as fields 1 to 3 of GSNotifyBattleInfo, and
 * CSHistoryRoundInfo nests t_CSHistoryRoundInfo lists, which in turn hold stRoundInfo entries. The
 * heartbeat response nests a whole request message, and the other messages stand alone. Every
 * class implements IExtensible, so fields with tags it does not declare are kept rather than
 * dropped. All scalar members are optional and are skipped on write when equal to their
 * DefaultValue, so each initializer must stay equal to its attribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
  #region Messages

  /// <summary>
  /// Per-player profile block, sent as field 1 of GSNotifyBattleInfo. Tags run 1 to 26 with 17 left
  /// out. Renumbering or reusing a tag breaks compatibility with peers built against the current
  /// numbering, while renaming a property does not.
  /// </summary>
  [Serializable, ProtoContract(Name = @"CSRoundBaseInfo")]
  public class CSRoundBaseInfo : IExtensible
  {
    /// <summary>
    /// FixedSize writes Uid as fixed64, always 8 bytes. A varint would need 9 bytes for any value
    /// of 2^56 or more and 10 bytes from 2^63 up, so fixed64 is never larger for large ids.
    /// </summary>
    private ulong _Uid;
    [ProtoMember(1, IsRequired = false, Name = @"Uid", DataFormat = DataFormat.FixedSize)]
    [DefaultValue(default(ulong))]
    public ulong Uid
    {
      get { return _Uid; }
      set { _Uid = value; }
    }
    /// <summary>
    /// An empty Nick equals the DefaultValue and is not written. On read an absent field leaves the
    /// initializer's string.Empty, so a receiver never gets null from a message that omitted it and
    /// cannot tell empty from missing.
    /// </summary>
    private string _Nick = string.Empty;
    [ProtoMember(2, IsRequired = false, Name = @"Nick", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string Nick
    {
      get { return _Nick; }
      set { _Nick = value; }
    }
    private string _Face = string.Empty;
    [ProtoMember(3, IsRequired = false, Name = @"Face", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string Face
    {
      get { return _Face; }
      set { _Face = value; }
    }
    /// <summary>
    /// TwosComplement writes a plain varint: 0 is skipped as the default, small positive values
    /// take one byte, and any negative value such as -1 is sign-extended to 64 bits and takes 10
    /// bytes.
    /// </summary>
    private int _Gender = default(int);
    [ProtoMember(4, IsRequired = false, Name = @"Gender", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Gender
    {
      get { return _Gender; }
      set { _Gender = value; }
    }
    /// <summary>
    /// A null sub-message is simply not written, and one absent on the wire stays null after
    /// reading. Code reading BattleCalcInfo or the other nested members must therefore check for
    /// null.
    /// </summary>
    private CSBattleCalcInfo _BattleCalcInfo = null;
    [ProtoMember(5, IsRequired = false, Name = @"BattleCalcInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public CSBattleCalcInfo BattleCalcInfo
    {
      get { return _BattleCalcInfo; }
      set { _BattleCalcInfo = value; }
    }
    /// <summary>
    /// For a uint, TwosComplement is an unsigned varint. For example, 300 encodes in 2 bytes, since
    /// 300 needs 9 bits and each byte carries 7.
    /// </summary>
    private uint _PlatId = default(uint);
    [ProtoMember(6, IsRequired = false, Name = @"PlatId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint PlatId
    {
      get { return _PlatId; }
      set { _PlatId = value; }
    }
    private string _Location = string.Empty;
    [ProtoMember(7, IsRequired = false, Name = @"Location", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string Location
    {
      get { return _Location; }
      set { _Location = value; }
    }
    private int _FromPlatform = default(int);
    [ProtoMember(8, IsRequired = false, Name = @"FromPlatform", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int FromPlatform
    {
      get { return _FromPlatform; }
      set { _FromPlatform = value; }
    }
    /// <summary>
    /// The spelling SnakeAchivementInfo is the contract name of both property and type. Only tag 9
    /// matters on the wire, but the Name string appears in any generated schema.
    /// </summary>
    private SnakeAchivementInfo _SnakeAchivementInfo = null;

    [ProtoMember(9, IsRequired = false, Name = @"SnakeAchivementInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public SnakeAchivementInfo SnakeAchivementInfo
    {
      get { return _SnakeAchivementInfo; }
      set { _SnakeAchivementInfo = value; }
    }

    private PlayerGradeInfo _PlayerGradeInfo = null;
    [ProtoMember(10, IsRequired = false, Name = @"PlayerGradeInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public PlayerGradeInfo PlayerGradeInfo
    {
      get { return _PlayerGradeInfo; }
      set { _PlayerGradeInfo = value; }
    }
    private int _GuildId = default(int);
    [ProtoMember(11, IsRequired = false, Name = @"GuildId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int GuildId
    {
      get { return _GuildId; }
      set { _GuildId = value; }
    }
    private string _GuildName = string.Empty;
    [ProtoMember(12, IsRequired = false, Name = @"GuildName", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string GuildName
    {
      get { return _GuildName; }
      set { _GuildName = value; }
    }
    private CSAllAchiveSimpleInfo _CSAllAchiveSimpleInfo = null;
    [ProtoMember(13, IsRequired = false, Name = @"CSAllAchiveSimpleInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public CSAllAchiveSimpleInfo CSAllAchiveSimpleInfo
    {
      get { return _CSAllAchiveSimpleInfo; }
      set { _CSAllAchiveSimpleInfo = value; }
    }
    private int _GameCenterLoginFlag = default(int);
    [ProtoMember(14, IsRequired = false, Name = @"GameCenterLoginFlag", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int GameCenterLoginFlag
    {
      get { return _GameCenterLoginFlag; }
      set { _GameCenterLoginFlag = value; }
    }
    private int _QQMembershop = default(int);
    [ProtoMember(15, IsRequired = false, Name = @"QQMembershop", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int QQMembershop
    {
      get { return _QQMembershop; }
      set { _QQMembershop = value; }
    }
    private string _VoipOfflineId = string.Empty;
    /// <summary>
    /// Tag 16 is the first tag whose field key no longer fits in one byte. The key is (16 &lt;&lt;
    /// 3) | 2 = 130, which is above 127, so every field from here on pays 2 key bytes.
    /// </summary>
    [ProtoMember(16, IsRequired = false, Name = @"VoipOfflineId", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string VoipOfflineId
    {
      get { return _VoipOfflineId; }
      set { _VoipOfflineId = value; }
    }
    private int _VoipOfflineListenTimes = default(int);
    /// <summary>
    /// Tag 17 is not declared in this class. A field arriving with that number is kept in the
    /// extension object and written back out, so declaring a new member with tag 17 would change
    /// how such data is read.
    /// </summary>
    [ProtoMember(18, IsRequired = false, Name = @"VoipOfflineListenTimes", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int VoipOfflineListenTimes
    {
      get { return _VoipOfflineListenTimes; }
      set { _VoipOfflineListenTimes = value; }
    }
    private string _Signature = string.Empty;
    [ProtoMember(19, IsRequired = false, Name = @"Signature", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string Signature
    {
      get { return _Signature; }
      set { _Signature = value; }
    }
    private int _VoiceLength = default(int);
    [ProtoMember(20, IsRequired = false, Name = @"VoiceLength", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int VoiceLength
    {
      get { return _VoiceLength; }
      set { _VoiceLength = value; }
    }
    private AvatarFrameData _FaceFrame = null;
    [ProtoMember(21, IsRequired = false, Name = @"FaceFrame", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public AvatarFrameData FaceFrame
    {
      get { return _FaceFrame; }
      set { _FaceFrame = value; }
    }
    private int _FlowerRecv = default(int);
    [ProtoMember(22, IsRequired = false, Name = @"FlowerRecv", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int FlowerRecv
    {
      get { return _FlowerRecv; }
      set { _FlowerRecv = value; }
    }
    private int _FlowerSend = default(int);
    [ProtoMember(23, IsRequired = false, Name = @"FlowerSend", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int FlowerSend
    {
      get { return _FlowerSend; }
      set { _FlowerSend = value; }
    }
    private int _FlowerCharm = default(int);
    [ProtoMember(24, IsRequired = false, Name = @"FlowerCharm", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int FlowerCharm
    {
      get { return _FlowerCharm; }
      set { _FlowerCharm = value; }
    }
    private int _FlowerLove = default(int);
    [ProtoMember(25, IsRequired = false, Name = @"FlowerLove", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int FlowerLove
    {
      get { return _FlowerLove; }
      set { _FlowerLove = value; }
    }
    /// <summary>
    /// Tag 26 is the highest tag in this class; a new member should take an unused number, not one
    /// already listed here.
    /// </summary>
    private PriorityDBData _PriorityDBData = null;
    [ProtoMember(26, IsRequired = false, Name = @"PriorityDBData", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public PriorityDBData PriorityDBData
    {
      get { return _PriorityDBData; }
      set { _PriorityDBData = value; }
    }
    /// <summary>
    /// Backing store for unknown fields. It stays null until protobuf-net meets a tag the class
    /// does not declare, or until it is requested with createIfMissing true.
    /// </summary>
    private IExtension extensionObject;

    /// <summary>
    /// Explicit interface implementation, reached only through an IExtensible reference.
    /// Extensible.GetExtensionObject creates the store lazily through the ref field when
    /// createIfMissing is true; otherwise it returns the current value, which may be null.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Follow and fan counters plus two int flags, sent as field 3 of GSNotifyBattleInfo. The flags
  /// are ints, not bools, so any value other than 0 is carried as is, and 0 is never written.
  /// </summary>
  [Serializable, ProtoContract(Name = @"CSSnsInfo")]
  public class CSSnsInfo : IExtensible
  {
    private int _Follow = default(int);
    [ProtoMember(1, IsRequired = false, Name = @"Follow", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Follow
    {
      get { return _Follow; }
      set { _Follow = value; }
    }
    private int _Fans = default(int);
    [ProtoMember(2, IsRequired = false, Name = @"Fans", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Fans
    {
      get { return _Fans; }
      set { _Fans = value; }
    }
    private int _IsFollowed = default(int);
    [ProtoMember(3, IsRequired = false, Name = @"IsFollowed", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int IsFollowed
    {
      get { return _IsFollowed; }
      set { _IsFollowed = value; }
    }
    private int _IsWatched = default(int);
    [ProtoMember(4, IsRequired = false, Name = @"IsWatched", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int IsWatched
    {
      get { return _IsWatched; }
      set { _IsWatched = value; }
    }
    private int _FromPlatform = default(int);
    [ProtoMember(5, IsRequired = false, Name = @"FromPlatform", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int FromPlatform
    {
      get { return _FromPlatform; }
      set { _FromPlatform = value; }
    }
    /// <summary>
    /// The same PlayerGradeInfo type appears as tag 10 of CSRoundBaseInfo. Each is a separate
    /// field, and nothing here keeps the two copies in agreement.
    /// </summary>
    private PlayerGradeInfo _PlayerGradeInfo = null;
    [ProtoMember(6, IsRequired = false, Name = @"PlayerGradeInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public PlayerGradeInfo PlayerGradeInfo
    {
      get { return _PlayerGradeInfo; }
      set { _PlayerGradeInfo = value; }
    }
    private IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// History for one mode: a mode number, a count, and a repeated list of rounds. The contract name
  /// keeps the t_ prefix, so a generated schema uses it as is.
  /// </summary>
  [Serializable, ProtoContract(Name = @"t_CSHistoryRoundInfo")]
  public class t_CSHistoryRoundInfo : IExtensible
  {
    /// <summary>
    /// The DefaultValue attribute is written with its full namespace here, but it is the same
    /// attribute used elsewhere in the class, and 0 is skipped on write.
    /// </summary>
    private uint _Mode = default(uint);
    [ProtoMember(1, IsRequired = false, Name = @"Mode", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(uint))]
    public uint Mode
    {
      get { return _Mode; }
      set { _Mode = value; }
    }

    /// <summary>
    /// count is an independent field. Nothing in this class ties it to RoundInfo.Count, so senders
    /// set it explicitly and readers should not assume the two match.
    /// </summary>
    private int _count = default(int);
    [ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    /// <summary>
    /// Repeated field with a getter only. protobuf-net fills it by calling Add on the existing
    /// list, so deserializing into an instance that already has entries appends to them; an empty
    /// list writes nothing.
    /// </summary>
    private readonly List<stRoundInfo> _RoundInfo = new List<stRoundInfo>();
    [ProtoMember(3, Name = @"RoundInfo", DataFormat = DataFormat.Default)]
    public List<stRoundInfo> RoundInfo
    {
      get { return _RoundInfo; }
    }

    private IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Top level of the round history: a ModeCount plus one t_CSHistoryRoundInfo per mode, nested as
  /// field 2 of GSNotifyBattleInfo.
  /// </summary>
  [Serializable, ProtoContract(Name = @"CSHistoryRoundInfo")]
  public class CSHistoryRoundInfo : IExtensible
  {
    /// <summary>
    /// ModeCount is kept independently of RoundInfo.Count, in the same way as count in
    /// t_CSHistoryRoundInfo.
    /// </summary>
    private int _ModeCount = default(int);
    [ProtoMember(1, IsRequired = false, Name = @"ModeCount", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ModeCount
    {
      get { return _ModeCount; }
      set { _ModeCount = value; }
    }
    /// <summary>
    /// Each element is written as its own length-delimited field 2 entry. Order is kept, and
    /// duplicates of the same Mode are not rejected.
    /// </summary>
    private readonly List<t_CSHistoryRoundInfo> _RoundInfo = new List<t_CSHistoryRoundInfo>();
    [ProtoMember(2, Name = @"RoundInfo", DataFormat = DataFormat.Default)]
    public List<t_CSHistoryRoundInfo> RoundInfo
    {
      get { return _RoundInfo; }
    }

    private IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Aggregate battle-info notification. Each of its 7 members is an optional nested message, any
  /// of which may be null on read, so a receiver should handle partial notifications.
  /// </summary>
  [Serializable, ProtoContract(Name = @"GSNotifyBattleInfo")]
  public class GSNotifyBattleInfo : IExtensible
  {
    private CSRoundBaseInfo _CSRoundBaseInfo = null;
    [ProtoMember(1, IsRequired = false, Name = @"CSRoundBaseInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public CSRoundBaseInfo CSRoundBaseInfo
    {
      get { return _CSRoundBaseInfo; }
      set { _CSRoundBaseInfo = value; }
    }
    private CSHistoryRoundInfo _CSHistoryRoundInfo = null;
    [ProtoMember(2, IsRequired = false, Name = @"CSHistoryRoundInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public CSHistoryRoundInfo CSHistoryRoundInfo
    {
      get { return _CSHistoryRoundInfo; }
      set { _CSHistoryRoundInfo = value; }
    }
    private CSSnsInfo _CSSnsInfo = null;
    [ProtoMember(3, IsRequired = false, Name = @"CSSnsInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public CSSnsInfo CSSnsInfo
    {
      get { return _CSSnsInfo; }
      set { _CSSnsInfo = value; }
    }

    private GradeRecord _GradeRecord = null;
    [ProtoMember(4, IsRequired = false, Name = @"GradeRecord", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public GradeRecord GradeRecord
    {
      get { return _GradeRecord; }
      set { _GradeRecord = value; }
    }

    /// <summary>
    /// The property is named LevelRecord while its type is PlayerLevelInfo; the wire uses only tag
    /// 5.
    /// </summary>
    private PlayerLevelInfo _LevelRecord = null;
    [ProtoMember(5, IsRequired = false, Name = @"LevelRecord", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public PlayerLevelInfo LevelRecord
    {
      get { return _LevelRecord; }
      set { _LevelRecord = value; }
    }

    private PossessSkin _PossessSkin = null;
    [ProtoMember(6, IsRequired = false, Name = @"PossessSkin", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public PossessSkin PossessSkin
    {
      get { return _PossessSkin; }
      set { _PossessSkin = value; }
    }
    private HistoryMatchRecordInfo _HistoryMatchRecordInfo = null;
    [ProtoMember(7, IsRequired = false, Name = @"HistoryMatchRecordInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public HistoryMatchRecordInfo HistoryMatchRecordInfo
    {
      get { return _HistoryMatchRecordInfo; }
      set { _HistoryMatchRecordInfo = value; }
    }
    private IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 

  /// <summary>
  /// Reply with a single int member, Reserve. With Reserve at 0 the message serializes to zero
  /// bytes apart from any extension data.
  /// </summary>
  [Serializable, ProtoContract(Name = @"GSRspGetBattleInfo")]
  public class GSRspGetBattleInfo : IExtensible
  {
    private int _Reserve = default(int);
    [ProtoMember(1, IsRequired = false, Name = @"Reserve", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Reserve
    {
      get { return _Reserve; }
      set { _Reserve = value; }
    }
    private IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Heartbeat request with two int delay fields and a client timestamp. The delays are varints, so
  /// negative values cost 10 bytes each.
  /// </summary>
  [Serializable, ProtoContract(Name = @"CSHeartBeatReq")]
  public class CSHeartBeatReq : IExtensible
  {
    private int _RttDelay = default(int);
    [ProtoMember(1, IsRequired = false, Name = @"RttDelay", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int RttDelay
    {
      get { return _RttDelay; }
      set { _RttDelay = value; }
    }
    private int _FrameDelay = default(int);
    [ProtoMember(2, IsRequired = false, Name = @"FrameDelay", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int FrameDelay
    {
      get { return _FrameDelay; }
      set { _FrameDelay = value; }
    }
    /// <summary>
    /// The timestamp is fixed64 like Uid: always 8 bytes, whatever its magnitude. 0 is the default
    /// and is left out.
    /// </summary>
    private ulong _ClientTimestamp = default(ulong);
    [ProtoMember(3, IsRequired = false, Name = @"ClientTimestamp", DataFormat = DataFormat.FixedSize)]
    [DefaultValue(default(ulong))]
    public ulong ClientTimestamp
    {
      get { return _ClientTimestamp; }
      set { _ClientTimestamp = value; }
    }
    private IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The heartbeat response nests a full CSHeartBeatReq beside its own ServerTimestamp, so both
  /// sets of values travel in one message.
  /// </summary>
  [Serializable, ProtoContract(Name = @"CSHeartBeatRes")]
  public class CSHeartBeatRes : IExtensible
  {
    /// <summary>
    /// Numbering starts at 2, and tag 1 is not declared. Any field 1 that arrives goes to the
    /// extension object.
    /// </summary>
    private CSHeartBeatReq _CSHeartBeatReq = null;

    [ProtoMember(2, IsRequired = false, Name = @"CSHeartBeatReq", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public CSHeartBeatReq CSHeartBeatReq
    {
      get { return _CSHeartBeatReq; }
      set { _CSHeartBeatReq = value; }
    }
    /// <summary>
    /// Encoded as fixed64, the same as ClientTimestamp. Keeping both fixed64 means neither value
    /// changes its encoded size as it grows.
    /// </summary>
    private ulong _ServerTimestamp = default(ulong);
    [ProtoMember(3, IsRequired = false, Name = @"ServerTimestamp", DataFormat = DataFormat.FixedSize)]
    [DefaultValue(default(ulong))]
    public ulong ServerTimestamp
    {
      get { return _ServerTimestamp; }
      set { _ServerTimestamp = value; }
    }
    private IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 


  /// <summary>
  /// Text and two button definitions, each with a label, a URL and an int behaviour code. Empty
  /// strings and 0 codes are omitted on write, so a receiver cannot tell an unset button from one
  /// sent with empty text.
  /// </summary>
  [Serializable, ProtoContract(Name = @"GSNotifyClientConfInfo")]
  public class GSNotifyClientConfInfo : IExtensible
  {
    private string _Title = string.Empty;
    [ProtoMember(1, IsRequired = false, Name = @"Title", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string Title
    {
      get { return _Title; }
      set { _Title = value; }
    }
    private string _Content = string.Empty;
    [ProtoMember(2, IsRequired = false, Name = @"Content", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string Content
    {
      get { return _Content; }
      set { _Content = value; }
    }
    private string _Button1 = string.Empty;
    [ProtoMember(3, IsRequired = false, Name = @"Button1", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string Button1
    {
      get { return _Button1; }
      set { _Button1 = value; }
    }
    private string _Button1Url = string.Empty;
    [ProtoMember(4, IsRequired = false, Name = @"Button1Url", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string Button1Url
    {
      get { return _Button1Url; }
      set { _Button1Url = value; }
    }
    private string _Button2 = string.Empty;
    [ProtoMember(5, IsRequired = false, Name = @"Button2", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string Button2
    {
      get { return _Button2; }
      set { _Button2 = value; }
    }
    private string _Button2Url = string.Empty;
    [ProtoMember(6, IsRequired = false, Name = @"Button2Url", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string Button2Url
    {
      get { return _Button2Url; }
      set { _Button2Url = value; }
    }
    /// <summary>
    /// Button1Behave is a plain int. Nothing in this contract limits its range or links it to
    /// Button1Url.
    /// </summary>
    private int _Button1Behave = default(int);
    [ProtoMember(7, IsRequired = false, Name = @"Button1Behave", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Button1Behave
    {
      get { return _Button1Behave; }
      set { _Button1Behave = value; }
    }
    private int _Button2Behave = default(int);
    [ProtoMember(8, IsRequired = false, Name = @"Button2Behave", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Button2Behave
    {
      get { return _Button2Behave; }
      set { _Button2Behave = value; }
    }
    private IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A set of host strings and int ports, each optional. A port of 0 is never written and reads
  /// back as 0, so 0 also means absent.
  /// </summary>
  [Serializable, ProtoContract(Name = @"GSNotifyAppleViewJumpInfo")]
  public class GSNotifyAppleViewJumpInfo : IExtensible
  {
    private string _GSQQIp = string.Empty;
    [ProtoMember(1, IsRequired = false, Name = @"GSQQIp", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string GSQQIp
    {
      get { return _GSQQIp; }
      set { _GSQQIp = value; }
    }
    /// <summary>
    /// Ports are signed ints in varint form. Values up to 65535 take at most 3 bytes, but a
    /// negative value would take 10, and no range check is made here.
    /// </summary>
    private int _QQPort = default(int);
    [ProtoMember(2, IsRequired = false, Name = @"QQPort", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int QQPort
    {
      get { return _QQPort; }
      set { _QQPort = value; }
    }
    private int _WXPort = default(int);
    [ProtoMember(3, IsRequired = false, Name = @"WXPort", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int WXPort
    {
      get { return _WXPort; }
      set { _WXPort = value; }
    }
    private int _GuestAndroidPort = default(int);
    [ProtoMember(4, IsRequired = false, Name = @"GuestAndroidPort", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int GuestAndroidPort
    {
      get { return _GuestAndroidPort; }
      set { _GuestAndroidPort = value; }
    }
    private int _GuestIOSPort = default(int);
    [ProtoMember(5, IsRequired = false, Name = @"GuestIOSPort", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int GuestIOSPort
    {
      get { return _GuestIOSPort; }
      set { _GuestIOSPort = value; }
    }
    /// <summary>
    /// BattleIp and BattlePort are tags 6 and 7, and the host fields resume at tag 8. Wire order
    /// follows tag numbers, not the order of declaration in this class.
    /// </summary>
    private string _BattleIp = string.Empty;
    [ProtoMember(6, IsRequired = false, Name = @"BattleIp", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string BattleIp
    {
      get { return _BattleIp; }
      set { _BattleIp = value; }
    }

    private int _BattlePort = default(int);
    [ProtoMember(7, IsRequired = false, Name = @"BattlePort", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int BattlePort
    {
      get { return _BattlePort; }
      set { _BattlePort = value; }
    }
    private string _GSWXIp = string.Empty;
    [ProtoMember(8, IsRequired = false, Name = @"GSWXIp", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string GSWXIp
    {
      get { return _GSWXIp; }
      set { _GSWXIp = value; }
    }
    private string _GSGuestIp = string.Empty;
    [ProtoMember(9, IsRequired = false, Name = @"GSGuestIp", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string GSGuestIp
    {
      get { return _GSGuestIp; }
      set { _GSGuestIp = value; }
    }
    /// <summary>
    /// Tag 10 is the last tag in this class; its key still fits in one byte because tags up to 15
    /// do.
    /// </summary>
    private string _GSAndroidGuestIp = string.Empty;
    [ProtoMember(10, IsRequired = false, Name = @"GSAndroidGuestIp", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string GSAndroidGuestIp
    {
      get { return _GSAndroidGuestIp; }
      set { _GSAndroidGuestIp = value; }
    }
    private IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
}
