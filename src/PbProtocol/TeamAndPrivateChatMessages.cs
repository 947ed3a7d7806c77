/*
 * Defines plain protobuf-net message classes that carry team, invitation and chat data between
 * peers, with no logic beyond property accessors. Each class is a ProtoContract whose properties
 * are bound to numbered wire fields, so the serializer writes and reads them by field number
 * rather than by property name or declaration order. Members typed as other contracts, such as
 * PlayerGradeInfo, ScoreTargetList or GSInviteNtf inside SSInviteNtf, travel as embedded
 * length-prefixed messages, and list members travel as repeated fields. Every class implements
 * IExtensible, so fields it does not know are kept through a decode-then-encode round trip instead
 * of being dropped.
 */
namespace PbProtocol
{
  /// <summary>
  /// Message pairing a uint Count (field 1) with a repeated AcceptResult list (field 2);
  /// AcceptResult is an embedded contract, so each list entry is written as its own length-prefixed
  /// sub-message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSInviteResultNtf")]
  public class GSInviteResultNtf : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Stored apart from the list: nothing in this class sets Count from AcceptResult.Count, so a
    /// sender that fills the list must set Count as well if the receiver reads it.
    /// </summary>
    private uint _Count;
    /// <summary>
    /// Readonly and created up front, so the property never returns null; callers fill it with Add,
    /// and the deserializer adds decoded entries into this same instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AcceptResult> _AcceptResult = new global::System.Collections.Generic.List<AcceptResult>();
    /// <summary>
    /// Holds fields whose numbers are not declared on this class; it stays null until something
    /// asks for it with createIfMissing true or the deserializer meets an unknown field.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    public GSInviteResultNtf() {}
    
    /// <summary>
    /// TwosComplement on a uint gives a plain varint: Count = 300 is written as tag byte 0x08
    /// followed by 0xAC 0x02, three bytes in all, while 0 matches the DefaultValue and is left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// Repeated field with no default: an empty list writes nothing, and deserializing into an
    /// instance that already holds entries appends to them rather than replacing them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"AcceptResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AcceptResult> AcceptResult
    {
      get { return _AcceptResult; }
    }
  
    #region IExtensible
    /// <summary>
    /// Explicit interface member, so it is reachable only through an IExtensible reference; the
    /// field is passed by ref so the library helper can store the extension object it creates on
    /// first request.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message with a single ulong TeamId at field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSLeaveTeamNtf")]
  public class GSLeaveTeamNtf : global::ProtoBuf.IExtensible
  {
    
    private ulong _TeamId;
    private global::ProtoBuf.IExtension extensionObject;
    public GSLeaveTeamNtf() {}
    
    /// <summary>
    /// FixedSize makes the ulong a fixed64, so any non-zero TeamId costs eight bytes plus one tag
    /// byte (0x09), nine in all, however small the number; 0 equals the default and is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong TeamId
    {
      get { return _TeamId; }
      set { _TeamId = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message with Uin at field 1, TeamId at field 3 and Reason at field 4; field 2 is not declared
  /// here, so a field 2 arriving on the wire ends up in the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSKickTeamNtf")]
  public class GSKickTeamNtf : global::ProtoBuf.IExtensible
  {
    
    private ulong _Uin;
    private ulong _TeamId;
    /// <summary>
    /// Signed int written as TwosComplement; see the Reason property for how its size on the wire
    /// depends on sign.
    /// </summary>
    private int _Reason;
    private global::ProtoBuf.IExtension extensionObject;
    public GSKickTeamNtf() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong Uin
    {
      get { return _Uin; }
      set { _Uin = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong TeamId
    {
      get { return _TeamId; }
      set { _TeamId = value; }
    }
    /// <summary>
    /// Varint coding of a signed int: Reason = 5 is tag 0x20 then 0x05, two bytes, but a negative
    /// value is sign-extended to 64 bits and takes ten bytes after the tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Reason
    {
      get { return _Reason; }
      set { _Reason = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message with a single fixed64 Uin at field 1; a zero Uin is not written, so the encoded
  /// message is then empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSJoinTeamNtf")]
  public class GSJoinTeamNtf : global::ProtoBuf.IExtensible
  {
    
    private ulong _Uin;
    private global::ProtoBuf.IExtension extensionObject;
    public GSJoinTeamNtf() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong Uin
    {
      get { return _Uin; }
      set { _Uin = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message with a single fixed64 TeamId at field 1, the same shape as GSLeaveTeamNtf and
  /// GSAcceptInviteRes though the contract names differ.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSFlushTeamReq")]
  public class GSFlushTeamReq : global::ProtoBuf.IExtensible
  {
    
    private ulong _TeamId;
    private global::ProtoBuf.IExtension extensionObject;
    public GSFlushTeamReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong TeamId
    {
      get { return _TeamId; }
      set { _TeamId = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message with seven int scalars, a fixed64 Leader, a repeated SearchResult list and an optional
  /// embedded ScoreTargetList, using fields 1 to 10.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSFlushTeamRes")]
  public class GSFlushTeamRes : global::ProtoBuf.IExtensible
  {
    
    private int _Count;
    private ulong _Leader;
    /// <summary>
    /// Readonly list created up front; deserialization appends SearchResult entries to it, and it
    /// is never replaced.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SearchResult> _Member = new global::System.Collections.Generic.List<SearchResult>();
    private int _ActScore;
    private int _ActScoreBase;
    private int _ActScoreNext;
    private int _GuildMemCnt;
    private int _BattleMode;
    /// <summary>
    /// Null until set; a null value is not written, so a receiver must check for null before
    /// reading into it.
    /// </summary>
    private ScoreTargetList _ScoreTargetList = null;
    /// <summary>
    /// Plain int; nothing in this class checks it against the number of entries in ScoreTargetList.
    /// </summary>
    private int _ScoreTargetIndex = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public GSFlushTeamRes() {}
    
    /// <summary>
    /// Independent of Member: the class never derives this value from the list, so the two can
    /// disagree unless the sender keeps them equal.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"Member", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SearchResult> Member
    {
      get { return _Member; }
    }
  
    /// <summary>
    /// Declared after Member in source but numbered 3; the wire uses the field number, so
    /// reordering properties in this file changes nothing on the wire while renumbering breaks
    /// compatibility.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Leader", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong Leader
    {
      get { return _Leader; }
      set { _Leader = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ActScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ActScore
    {
      get { return _ActScore; }
      set { _ActScore = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ActScoreBase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ActScoreBase
    {
      get { return _ActScoreBase; }
      set { _ActScoreBase = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ActScoreNext", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ActScoreNext
    {
      get { return _ActScoreNext; }
      set { _ActScoreNext = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"GuildMemCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int GuildMemCnt
    {
      get { return _GuildMemCnt; }
      set { _GuildMemCnt = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"BattleMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int BattleMode
    {
      get { return _BattleMode; }
      set { _BattleMode = value; }
    }
    /// <summary>
    /// Embedded message at field 9, written as tag, length and nested bytes; the DefaultValue of
    /// null means an unset value produces no bytes at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ScoreTargetList", DataFormat = global::ProtoBuf.DataFormat.Default)]    
    [global::System.ComponentModel.DefaultValueAttribute(default(ScoreTargetList))]
    public ScoreTargetList ScoreTargetList
    {
      get { return _ScoreTargetList; }
      set { _ScoreTargetList = value; }
    }
    /// <summary>
    /// Field 10 is written as a varint; like the other int fields, a negative value takes ten bytes
    /// after the tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ScoreTargetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ScoreTargetIndex
    {
      get { return _ScoreTargetIndex; }
      set { _ScoreTargetIndex = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message with a fixed64 room_id at field 1 and a string name at field 2; the lowercase property
  /// names are used as-is as the contract field names.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSSetChatNameReq")]
  public class GSSetChatNameReq : global::ProtoBuf.IExtensible
  {
    
    private ulong _room_id;
    /// <summary>
    /// Starts as an empty string, so a fresh or decoded instance without field 2 returns a non-null
    /// string; the setter itself accepts null.
    /// </summary>
    private string _name = "";
    private global::ProtoBuf.IExtension extensionObject;
    public GSSetChatNameReq() {}
    
    /// <summary>
    /// fixed64, so a non-zero room_id costs eight bytes plus a one-byte tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"room_id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong room_id
    {
      get { return _room_id; }
      set { _room_id = value; }
    }
    /// <summary>
    /// Written as a length-prefixed UTF-8 string; its length prefix is itself a varint, so a name
    /// longer than 127 bytes takes a two-byte prefix.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message with a single int at field 1; left at 0 it matches the default and is skipped, so an
  /// untouched instance encodes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSSetChatNameRes")]
  public class GSSetChatNameRes : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// The explicit default(int) gives the same zero the field would have without an initialiser.
    /// </summary>
    private int _dummy = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public GSSetChatNameRes() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int dummy
    {
      get { return _dummy; }
      set { _dummy = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message of eight scalars at fields 1 to 8: six varint ints plus two fixed64 ids, TeamId and
  /// Inviter.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSAcceptInviteReq")]
  public class GSAcceptInviteReq : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Plain int with no range check in this class; any value, including negatives, is accepted and
    /// sent.
    /// </summary>
    private int _Accept;
    private ulong _TeamId;
    private ulong _Inviter;
    private int _Score;
    private int _Warm;
    private int _BattleMode;
    private int _FixScore;
    private int _TgwIndex = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public GSAcceptInviteReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Accept", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Accept
    {
      get { return _Accept; }
      set { _Accept = value; }
    }
    /// <summary>
    /// With both TeamId and Inviter non-zero, these two fields alone take eighteen bytes: nine each
    /// for tag plus fixed64 payload.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong TeamId
    {
      get { return _TeamId; }
      set { _TeamId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Inviter", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong Inviter
    {
      get { return _Inviter; }
      set { _Inviter = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Score
    {
      get { return _Score; }
      set { _Score = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Warm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Warm
    {
      get { return _Warm; }
      set { _Warm = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BattleMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int BattleMode
    {
      get { return _BattleMode; }
      set { _BattleMode = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"FixScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int FixScore
    {
      get { return _FixScore; }
      set { _FixScore = value; }
    }
    /// <summary>
    /// Field 8, varint; 0 is not written, so a receiver cannot tell an explicit 0 from an absent
    /// field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"TgwIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int TgwIndex
    {
      get { return _TgwIndex; }
      set { _TgwIndex = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message with a single fixed64 TeamId at field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSAcceptInviteRes")]
  public class GSAcceptInviteRes : global::ProtoBuf.IExtensible
  {
    
    private ulong _TeamId;
    private global::ProtoBuf.IExtension extensionObject;
    public GSAcceptInviteRes() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong TeamId
    {
      get { return _TeamId; }
      set { _TeamId = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message using fields 1 to 5 and 12 to 16; numbers 6 to 11 are not declared here, so any such
  /// fields on the wire are held in the extension object and re-emitted on encode.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSInviteNtf")]
  public class GSInviteNtf : global::ProtoBuf.IExtensible
  {
    
    private ulong _Uin;
    /// <summary>
    /// Both strings start empty, so reading them from a new or decoded instance yields a non-null
    /// value when the field was absent.
    /// </summary>
    private string _NickName = "";
    private string _PicURL = "";
    private int _Gender;
    private ulong _TeamId;
    private int _FromPlatform;
    /// <summary>
    /// PlayerGradeInfo, PlayerLevelInfo and FaceFrame are embedded messages that stay null unless
    /// set or decoded; readers must check each before use.
    /// </summary>
    private PlayerGradeInfo _PlayerGradeInfo = null;
    private int _BattleMode;
    private PlayerLevelInfo _PlayerLevelInfo = null;
    private AvatarFrameData _FaceFrame = null;
    private global::ProtoBuf.IExtension extensionObject;
    public GSInviteNtf() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong Uin
    {
      get { return _Uin; }
      set { _Uin = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string NickName
    {
      get { return _NickName; }
      set { _NickName = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PicURL", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string PicURL
    {
      get { return _PicURL; }
      set { _PicURL = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Gender
    {
      get { return _Gender; }
      set { _Gender = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong TeamId
    {
      get { return _TeamId; }
      set { _TeamId = value; }
    }
    /// <summary>
    /// Field 12 with varint wire type has tag (12 &lt;&lt; 3) | 0 = 96, still below 128, so the tag
    /// is a single byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"FromPlatform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int FromPlatform
    {
      get { return _FromPlatform; }
      set { _FromPlatform = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"PlayerGradeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(PlayerGradeInfo))]
    public PlayerGradeInfo PlayerGradeInfo
    {
      get { return _PlayerGradeInfo; }
      set { _PlayerGradeInfo = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"BattleMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int BattleMode
    {
      get { return _BattleMode; }
      set { _BattleMode = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"PlayerLevelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(PlayerLevelInfo))]
    public PlayerLevelInfo PlayerLevelInfo
    {
      get { return _PlayerLevelInfo; }
      set { _PlayerLevelInfo = value; }
    }
    /// <summary>
    /// Field 16 as an embedded message has tag (16 &lt;&lt; 3) | 2 = 130, which is 128 or more, so
    /// its varint tag takes two bytes, 0x82 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"FaceFrame", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(AvatarFrameData))]
    public AvatarFrameData FaceFrame
    {
      get { return _FaceFrame; }
      set { _FaceFrame = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Wrapper holding an embedded GSInviteNtf at field 1 and an embedded GSInviteReq at field 2;
  /// both start null, and nothing here requires one, the other or both to be set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSInviteNtf")]
  public class SSInviteNtf : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Null until assigned; a null member is simply omitted from the encoded wrapper.
    /// </summary>
    private GSInviteNtf _GSInviteNtf = null;
    private GSInviteReq _GSInviteReq = null;
    private global::ProtoBuf.IExtension extensionObject;
    public SSInviteNtf() {}
    
    /// <summary>
    /// The property shares its type's name, which C# allows; inside this class the bare name
    /// GSInviteNtf binds to the property in expression contexts.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GSInviteNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(GSInviteNtf))]
    public GSInviteNtf GSInviteNtf
    {
      get { return _GSInviteNtf; }
      set { _GSInviteNtf = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"GSInviteReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(GSInviteReq))]
    public GSInviteReq GSInviteReq
    {
      get { return _GSInviteReq; }
      set { _GSInviteReq = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message with fixed64 Uin at field 1 and fixed64 TeamId at field 2; unlike GSKickTeamNtf,
  /// TeamId sits at field 2 and there is no Reason, so bytes from one class do not decode into the
  /// other's TeamId.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSKickMemberNtf")]
  public class GSKickMemberNtf : global::ProtoBuf.IExtensible
  {
    
    private ulong _Uin;
    private ulong _TeamId;
    private global::ProtoBuf.IExtension extensionObject;
    public GSKickMemberNtf() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong Uin
    {
      get { return _Uin; }
      set { _Uin = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong TeamId
    {
      get { return _TeamId; }
      set { _TeamId = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message with a fixed64 ChatTo at field 1 and a string ChatContent at field 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSPrivateChatSendReq")]
  public class GSPrivateChatSendReq : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// fixed64: non-zero values cost nine bytes including tag; 0 is treated as the default and not
    /// written.
    /// </summary>
    private ulong _ChatTo;
    private string _ChatContent = "";
    private global::ProtoBuf.IExtension extensionObject;
    public GSPrivateChatSendReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ChatTo", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong ChatTo
    {
      get { return _ChatTo; }
      set { _ChatTo = value; }
    }
    /// <summary>
    /// Length-prefixed UTF-8; an empty string equals the default and is not written, so the
    /// receiver sees the initial empty value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ChatContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string ChatContent
    {
      get { return _ChatContent; }
      set { _ChatContent = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message with an int dummy at field 1 and a string ChatContent at field 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSPrivateChatSendRes")]
  public class GSPrivateChatSendRes : global::ProtoBuf.IExtensible
  {
    
    private int _dummy = default(int);
    private string _ChatContent = "";
    private global::ProtoBuf.IExtension extensionObject;
    public GSPrivateChatSendRes() {}
    
    /// <summary>
    /// Field 1 here is a varint int, whereas field 1 of GSPrivateChatSendReq is a fixed64, so the
    /// two classes share only field 2's shape.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int dummy
    {
      get { return _dummy; }
      set { _dummy = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ChatContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string ChatContent
    {
      get { return _ChatContent; }
      set { _ChatContent = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message with a single int at field 1; left at 0 it encodes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSPrivateChatGetReq")]
  public class GSPrivateChatGetReq : global::ProtoBuf.IExtensible
  {
    
    private int _dummy = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public GSPrivateChatGetReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int dummy
    {
      get { return _dummy; }
      set { _dummy = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message with a single int at field 1; an instance left at 0 encodes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSPrivateChatGetRes")]
  public class GSPrivateChatGetRes : global::ProtoBuf.IExtensible
  {
    
    private int _dummy = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public GSPrivateChatGetRes() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int dummy
    {
      get { return _dummy; }
      set { _dummy = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message with an int MsgCount at field 1 and a repeated string MsgId at field 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSPrivateChatReadReq")]
  public class GSPrivateChatReadReq : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Kept separately from MsgId; the class does not compute it from the list, so a sender sets
    /// both.
    /// </summary>
    private int _MsgCount;
    /// <summary>
    /// Each string is written as its own tag-plus-length entry under field 2, since strings cannot
    /// be packed; an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _MsgId = new global::System.Collections.Generic.List<string>();
    private global::ProtoBuf.IExtension extensionObject;
    public GSPrivateChatReadReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MsgCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int MsgCount
    {
      get { return _MsgCount; }
      set { _MsgCount = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"MsgId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> MsgId
    {
      get { return _MsgId; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message with a single int at field 1; left at 0 it encodes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSPrivateChatReadRes")]
  public class GSPrivateChatReadRes : global::ProtoBuf.IExtensible
  {
    
    private int _dummy = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public GSPrivateChatReadRes() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int dummy
    {
      get { return _dummy; }
      set { _dummy = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message with a single int Permission at field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSSetChatOptionReq")]
  public class GSSetChatOptionReq : global::ProtoBuf.IExtensible
  {
    
    private int _Permission;
    private global::ProtoBuf.IExtension extensionObject;
    public GSSetChatOptionReq() {}
    
    /// <summary>
    /// No range check: any int is sent, a negative value taking ten varint bytes, and 0 is omitted
    /// so it cannot be told apart from an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Permission", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Permission
    {
      get { return _Permission; }
      set { _Permission = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message with a single int at field 1; an instance left at 0 encodes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSSetChatOptionRes")]
  public class GSSetChatOptionRes : global::ProtoBuf.IExtensible
  {
    
    private int _dummy = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public GSSetChatOptionRes() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int dummy
    {
      get { return _dummy; }
      set { _dummy = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
  /// <summary>
  /// Message with an int MsgCount at field 1 and a repeated embedded ChatMessage list at field 2,
  /// each entry a separate length-prefixed sub-message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSChatNtf")]
  public class GSChatNtf : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Stored apart from the ChatContent list; nothing here keeps it equal to the list's length.
    /// </summary>
    private int _MsgCount;
    private readonly global::System.Collections.Generic.List<ChatMessage> _ChatContent = new global::System.Collections.Generic.List<ChatMessage>();
    private global::ProtoBuf.IExtension extensionObject;
    public GSChatNtf() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MsgCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int MsgCount
    {
      get { return _MsgCount; }
      set { _MsgCount = value; }
    }
    /// <summary>
    /// Repeated field decoded by appending into the readonly list, so decoding into an instance
    /// that already holds messages adds to them rather than replacing them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"ChatContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ChatMessage> ChatContent
    {
      get { return _ChatContent; }
    }
  
    #region IExtensible
    /// <summary>
    /// Same extension hook as the other classes: unknown fields decoded into this message are held
    /// there and written back when it is serialized again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}
