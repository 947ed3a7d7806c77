/*
 * Defines protobuf-net message contracts for guild data, guild logs and applications, award tips,
 * chat channel messages, owned skins, flower statistics and logs, secret shop items, notices and
 * guild donations. Each class holds data and has no logic: a parameterless constructor, one
 * private field per property, and ProtoMember attributes whose numbers decide the wire layout, not
 * the property names. Repeated fields are get-only lists created with the object, so both callers
 * and the deserializer add to them instead of replacing them. Some messages nest others:
 * GuildApply holds GuildApplyItem entries, the send and receive logs share FlowerLog, and
 * SecretShopInfo holds SecretShopItem entries. Every class also keeps unrecognised fields in an
 * extension object, so those fields survive when a message is read and written again.
 */
namespace PbProtocol
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  /// <summary>
  /// Guild summary message. Tag 4 is not declared here, so incoming data carrying tag 4 is kept in
  /// the extension object and not dropped. Changing any tag number breaks compatibility with peers
  /// that still use the old number, but renaming a property does not, because the wire format
  /// carries only numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildInfo")]
  public class GuildInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field initializers run through this constructor. A freshly deserialized instance therefore
    /// starts with zero numbers, empty strings, a null captain and an empty SeasonHonor list, and
    /// the incoming fields then overwrite those values.
    /// </summary>
    public GuildInfo() {}
    
    private int _Id = default(int);
    /// <summary>
    /// TwosComplement makes this a plain varint. A small positive Id such as 5 takes one byte, but
    /// a negative Id is sign-extended to 64 bits and takes ten bytes. Because IsRequired is false
    /// and DefaultValue is 0, an Id of 0 is not written, so a reader cannot tell an explicit 0 from
    /// a missing field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private ulong _CreateTime = default(ulong);
    /// <summary>
    /// FixedSize encodes this as a fixed 64-bit value. Any non-zero CreateTime costs eight bytes
    /// plus a one-byte key, even a value of 1. A value of 0 matches DefaultValue and is left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CreateTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong CreateTime
    {
      get { return _CreateTime; }
      set { _CreateTime = value; }
    }
    private string _Name = "";
    /// <summary>
    /// Strings are written as length-prefixed UTF-8. The empty-string default matches DefaultValue,
    /// so an empty Name is not sent, and a reader that gets nothing for tag 3 keeps the
    /// initializer's "".
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    private string _Slogan = "";
    /// <summary>
    /// Slogan uses tag 5, not 4. That gap is why tag 4 goes to the extension object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Slogan", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Slogan
    {
      get { return _Slogan; }
      set { _Slogan = value; }
    }
    private int _MemberCount = default(int);
    /// <summary>
    /// MemberCount and MaxMemberCnt are separate fields, and neither setter checks the other. Any
    /// relation between them, such as a count staying at or below the maximum, is enforced only by
    /// whatever code fills the message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"MemberCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MemberCount
    {
      get { return _MemberCount; }
      set { _MemberCount = value; }
    }
    private int _TotalCup = default(int);
    /// <summary>
    /// TotalCup and SeasonCup are independent varints. Nothing here derives one from the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"TotalCup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TotalCup
    {
      get { return _TotalCup; }
      set { _TotalCup = value; }
    }
    private int _SeasonCup = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"SeasonCup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SeasonCup
    {
      get { return _SeasonCup; }
      set { _SeasonCup = value; }
    }
    private int _Fans = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Fans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Fans
    {
      get { return _Fans; }
      set { _Fans = value; }
    }
    private int _Open = default(int);
    /// <summary>
    /// Open is carried as a plain int. The class does not limit it to any set of values, so any int
    /// round-trips unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Open
    {
      get { return _Open; }
      set { _Open = value; }
    }
    private GuildMemberItem _GuildCaptain = null;
    /// <summary>
    /// A nested message is written as a length-prefixed block only when the reference is non-null.
    /// With the null default, a guild without a captain sends nothing for tag 11, and a reader
    /// leaves the property null. Callers must therefore null-check before reading members of
    /// GuildCaptain.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"GuildCaptain", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GuildMemberItem GuildCaptain
    {
      get { return _GuildCaptain; }
      set { _GuildCaptain = value; }
    }
    private string _Icon = "";
    /// <summary>
    /// Icon travels as an opaque string. The contract does not check its format.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Icon
    {
      get { return _Icon; }
      set { _Icon = value; }
    }
    private int _MaxMemberCnt = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"MaxMemberCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MaxMemberCnt
    {
      get { return _MaxMemberCnt; }
      set { _MaxMemberCnt = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so it is never null and cannot be replaced. Callers
    /// add to it or clear it. IsPacked is not set, so each element is written with its own key.
    /// Deserializing appends to the existing contents, which means merging into an instance that
    /// already has entries adds to them and does not overwrite them.
    /// </summary>
    private readonly List<int> _SeasonHonor = new List<int>();
    [global::ProtoBuf.ProtoMember(14, Name=@"SeasonHonor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> SeasonHonor
    {
      get { return _SeasonHonor; }
    }
  
    private int _Rank = default(int);
    /// <summary>
    /// Rank is a plain varint with a default of 0. A rank of 0 is therefore indistinguishable from
    /// no rank being sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Rank
    {
      get { return _Rank; }
      set { _Rank = value; }
    }
    private ulong _ChatRoomId = default(ulong);
    /// <summary>
    /// ChatRoomId is fixed64 like CreateTime: eight bytes when non-zero, omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"ChatRoomId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong ChatRoomId
    {
      get { return _ChatRoomId; }
      set { _ChatRoomId = value; }
    }
    private int _ActPtTotal = default(int);
    /// <summary>
    /// ActPtTotal and ActPtSeason use tags 17 and 18. Field numbers from 16 upward need a two-byte
    /// key, so each of these costs one byte more than the fields numbered below 16.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"ActPtTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ActPtTotal
    {
      get { return _ActPtTotal; }
      set { _ActPtTotal = value; }
    }
    private int _ActPtSeason = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"ActPtSeason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ActPtSeason
    {
      get { return _ActPtSeason; }
      set { _ActPtSeason = value; }
    }
      /// <summary>
      /// Lazily created holder for fields this class does not declare. It stays null until
      /// protobuf-net asks for it with createIfMissing true.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is hidden from the public surface of GuildInfo. It
    /// delegates to Extensible.GetExtensionObject, which returns the stored extension. When none
    /// exists and createIfMissing is true, that call creates one and stores it back through the ref
    /// parameter.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Guild log entry with a fixed64 timestamp, an int glt, an int datlen and a string usrdat. Every
  /// field is optional and omitted at its default.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildLogData")]
  public class GuildLogData : global::ProtoBuf.IExtensible
  {
    public GuildLogData() {}
    
    private ulong _time = default(ulong);
    /// <summary>
    /// The wire name here is lowercase "time", unlike Time in the other messages. Only tag 1 and
    /// its fixed64 encoding matter on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong time
    {
      get { return _time; }
      set { _time = value; }
    }
    private int _glt = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"glt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int glt
    {
      get { return _glt; }
      set { _glt = value; }
    }
    private int _datlen = default(int);
    /// <summary>
    /// datlen is stored exactly as set. Nothing in this class computes it from usrdat, so the two
    /// agree only if the sender keeps them in step.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"datlen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int datlen
    {
      get { return _datlen; }
      set { _datlen = value; }
    }
    private string _usrdat = "";
    /// <summary>
    /// usrdat is an opaque string payload. An empty value is not written and comes back as "" on
    /// the reading side.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"usrdat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string usrdat
    {
      get { return _usrdat; }
      set { _usrdat = value; }
    }
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Single application entry: a fixed64 Time and an optional nested FollowElement. GuildApply
  /// carries these entries as its repeated field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildApplyItem")]
  public class GuildApplyItem : global::ProtoBuf.IExtensible
  {
    public GuildApplyItem() {}
    
    private ulong _Time = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Time
    {
      get { return _Time; }
      set { _Time = value; }
    }
    private FollowElement _FollowElement = null;
    /// <summary>
    /// The property has the same name as its type. In the declaration, C# resolves the name to the
    /// type, and in member access, to the property. A null FollowElement is not written, and a
    /// reader leaves it null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FollowElement", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FollowElement FollowElement
    {
      get { return _FollowElement; }
      set { _FollowElement = value; }
    }
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wrapper for a batch of applications. Count and the GuildApplyItem list are separate wire
  /// fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildApply")]
  public class GuildApply : global::ProtoBuf.IExtensible
  {
    public GuildApply() {}
    
    private int _Count = default(int);
    /// <summary>
    /// Count is independent of GuildApplyItem.Count. Setting it does not resize the list, and
    /// filling the list does not update it. A sender that adds 3 items and leaves Count at 0 sends
    /// no tag 1, so the reader sees Count 0 and three items.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// Each GuildApplyItem is written as its own length-prefixed entry under tag 2. Deserializing
    /// appends to this list in wire order.
    /// </summary>
    private readonly List<GuildApplyItem> _GuildApplyItem = new List<GuildApplyItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"GuildApplyItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GuildApplyItem> GuildApplyItem
    {
      get { return _GuildApplyItem; }
    }
  
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds a count, a list of text lines and a summary string. As in GuildApply, the count is a
  /// separate field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CalcuAwardTips")]
  public class CalcuAwardTips : global::ProtoBuf.IExtensible
  {
    public CalcuAwardTips() {}
    
    /// <summary>
    /// Like GuildApply.Count, this value is not tied to Text.Count. Code that fills the message
    /// sets both.
    /// </summary>
    private int _Count = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// Each string in Text becomes its own tag-2 entry. Order is preserved, and an empty string in
    /// the list is still written as an entry of length zero.
    /// </summary>
    private readonly List<string> _Text = new List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"Text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> Text
    {
      get { return _Text; }
    }
  
    /// <summary>
    /// Summary is sent only when it is not empty.
    /// </summary>
    private string _Summary = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Summary
    {
      get { return _Summary; }
      set { _Summary = value; }
    }
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Chat message on a channel. ChannelId, Sender, SendTime and MsgSeqNum are fixed64, and the text
  /// and extra data are strings.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatChannelMsg")]
  public class ChatChannelMsg : global::ProtoBuf.IExtensible
  {
    public ChatChannelMsg() {}
    
    private ulong _ChannelId = default(ulong);
    /// <summary>
    /// ChannelId and Sender are fixed64, so each non-zero id costs eight bytes whatever its size. A
    /// zero id is omitted and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ChannelId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong ChannelId
    {
      get { return _ChannelId; }
      set { _ChannelId = value; }
    }
    private ulong _Sender = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Sender", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Sender
    {
      get { return _Sender; }
      set { _Sender = value; }
    }
    private ulong _SendTime = default(ulong);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SendTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong SendTime
    {
      get { return _SendTime; }
      set { _SendTime = value; }
    }
    private string _TextMsg = "";
    /// <summary>
    /// TextMsg and ExtData are independent strings. A message can carry either one, both or
    /// neither.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"TextMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string TextMsg
    {
      get { return _TextMsg; }
      set { _TextMsg = value; }
    }
    private int _ExtDataType = default(int);
    /// <summary>
    /// ExtDataType is stored as sent. This class does not read it to decide how ExtData is handled.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ExtDataType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ExtDataType
    {
      get { return _ExtDataType; }
      set { _ExtDataType = value; }
    }
    private int _ExtDataSize = default(int);
    /// <summary>
    /// ExtDataSize is not computed from ExtData. If a sender sets ExtData and leaves the size at 0,
    /// the reader gets the data with no size field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ExtDataSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ExtDataSize
    {
      get { return _ExtDataSize; }
      set { _ExtDataSize = value; }
    }
    private string _ExtData = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ExtData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ExtData
    {
      get { return _ExtData; }
      set { _ExtData = value; }
    }
    private ulong _MsgSeqNum = default(ulong);
    /// <summary>
    /// MsgSeqNum is fixed64, omitted at 0. A sequence number of 0 therefore reads back the same as
    /// an absent one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"MsgSeqNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong MsgSeqNum
    {
      get { return _MsgSeqNum; }
      set { _MsgSeqNum = value; }
    }
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Skin ownership message: a count plus a list of 64-bit skin ids.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PossessSkin")]
  public class PossessSkin : global::ProtoBuf.IExtensible
  {
    public PossessSkin() {}
    
    private int _SkinCount = default(int);
    /// <summary>
    /// SkinCount is set separately from the SkinId list and is not checked against it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SkinCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkinCount
    {
      get { return _SkinCount; }
      set { _SkinCount = value; }
    }
    private readonly List<ulong> _SkinId = new List<ulong>();
    /// <summary>
    /// The ids are fixed64 and unpacked, so each takes a one-byte key plus eight bytes. Three ids,
    /// for example, take 3 × 9 = 27 bytes. Reading appends ids to the existing list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"SkinId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public List<ulong> SkinId
    {
      get { return _SkinId; }
    }
  
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Counters of flowers received in total, by week and by month, plus a fixed64 update time.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FlowerStatistic")]
  public class FlowerStatistic : global::ProtoBuf.IExtensible
  {
    public FlowerStatistic() {}
    
    private int _RecvTotal = default(int);
    /// <summary>
    /// The three receive counters are independent int varints. Nothing here keeps RecvWeek or
    /// RecvMonth at or below RecvTotal, or resets them when UpdateTime changes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RecvTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RecvTotal
    {
      get { return _RecvTotal; }
      set { _RecvTotal = value; }
    }
    private int _RecvWeek = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RecvWeek", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RecvWeek
    {
      get { return _RecvWeek; }
      set { _RecvWeek = value; }
    }
    private int _RecvMonth = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RecvMonth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RecvMonth
    {
      get { return _RecvMonth; }
      set { _RecvMonth = value; }
    }
    private ulong _UpdateTime = default(ulong);
    /// <summary>
    /// UpdateTime is fixed64 and omitted at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"UpdateTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong UpdateTime
    {
      get { return _UpdateTime; }
      set { _UpdateTime = value; }
    }
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One flower transfer record: a fixed64 Uin, an int FlowerCount, an int Charm and a fixed64
  /// Time. FlowerSendLog and FlowerRecvLog both reuse it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FlowerLog")]
  public class FlowerLog : global::ProtoBuf.IExtensible
  {
    public FlowerLog() {}
    
    private ulong _Uin = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uin
    {
      get { return _Uin; }
      set { _Uin = value; }
    }
    private int _FlowerCount = default(int);
    /// <summary>
    /// FlowerCount and Charm are signed varints. Negative values are legal on the wire and take ten
    /// bytes each.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FlowerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FlowerCount
    {
      get { return _FlowerCount; }
      set { _FlowerCount = value; }
    }
    private int _Charm = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Charm
    {
      get { return _Charm; }
      set { _Charm = value; }
    }
    private ulong _Time = default(ulong);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Time
    {
      get { return _Time; }
      set { _Time = value; }
    }
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Send-side log: a count plus the FlowerLog entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FlowerSendLog")]
  public class FlowerSendLog : global::ProtoBuf.IExtensible
  {
    public FlowerSendLog() {}
    
    private int _SendLogCount = default(int);
    /// <summary>
    /// SendLogCount is not derived from SendLog, so the two can differ.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SendLogCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SendLogCount
    {
      get { return _SendLogCount; }
      set { _SendLogCount = value; }
    }
    private readonly List<FlowerLog> _SendLog = new List<FlowerLog>();
    /// <summary>
    /// Entries are written in list order as separate tag-2 messages and appended on read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"SendLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<FlowerLog> SendLog
    {
      get { return _SendLog; }
    }
  
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Receive-side log. It has the same layout as FlowerSendLog, with its own field names.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FlowerRecvLog")]
  public class FlowerRecvLog : global::ProtoBuf.IExtensible
  {
    public FlowerRecvLog() {}
    
    private int _RecvLogCount = default(int);
    /// <summary>
    /// RecvLogCount is independent of RecvLog.Count, as in the send-side log.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RecvLogCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RecvLogCount
    {
      get { return _RecvLogCount; }
      set { _RecvLogCount = value; }
    }
    private readonly List<FlowerLog> _RecvLog = new List<FlowerLog>();
    [global::ProtoBuf.ProtoMember(2, Name=@"RecvLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<FlowerLog> RecvLog
    {
      get { return _RecvLog; }
    }
  
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Shop entry pairing an int Id with an unsigned availability value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SecretShopItem")]
  public class SecretShopItem : global::ProtoBuf.IExtensible
  {
    public SecretShopItem() {}
    
    private int _Id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private uint _Available = default(uint);
    /// <summary>
    /// For a uint, TwosComplement is a plain unsigned varint. Values up to 127 take one byte, and
    /// the largest uint takes five. A value of 0 is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Available", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Available
    {
      get { return _Available; }
      set { _Available = value; }
    }
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Shop state: refresh time and count, a selling-item count and the items themselves. Tags 1 and
  /// 2 are not declared, so data sent under them goes to the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SecretShopInfo")]
  public class SecretShopInfo : global::ProtoBuf.IExtensible
  {
    public SecretShopInfo() {}
    
    private ulong _SystemRefreshTime = default(ulong);
    /// <summary>
    /// SystemRefreshTime is fixed64 and omitted at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SystemRefreshTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong SystemRefreshTime
    {
      get { return _SystemRefreshTime; }
      set { _SystemRefreshTime = value; }
    }
    private int _PlayerRefreshCount = default(int);
    /// <summary>
    /// PlayerRefreshCount is a plain int. This class does not limit or reset it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PlayerRefreshCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PlayerRefreshCount
    {
      get { return _PlayerRefreshCount; }
      set { _PlayerRefreshCount = value; }
    }
    private int _SellingItemsCount = default(int);
    /// <summary>
    /// SellingItemsCount is separate from SellingItemsArray and not kept equal to its length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"SellingItemsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SellingItemsCount
    {
      get { return _SellingItemsCount; }
      set { _SellingItemsCount = value; }
    }
    private readonly List<SecretShopItem> _SellingItemsArray = new List<SecretShopItem>();
    /// <summary>
    /// Each SecretShopItem is a length-prefixed entry under tag 6, appended to the list in wire
    /// order on read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"SellingItemsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SecretShopItem> SellingItemsArray
    {
      get { return _SellingItemsArray; }
    }
  
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Notice definition: a fixed64 Id, several int settings and a text string.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NoticeMsg")]
  public class NoticeMsg : global::ProtoBuf.IExtensible
  {
    public NoticeMsg() {}
    
    private ulong _Id = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _Type = default(int);
    /// <summary>
    /// Type, Pos, Prio, Rate and Freq are plain ints. The class gives them no ranges, so any int
    /// round-trips unchanged, and 0 is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    private int _Pos = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Pos
    {
      get { return _Pos; }
      set { _Pos = value; }
    }
    private int _Prio = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Prio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Prio
    {
      get { return _Prio; }
      set { _Prio = value; }
    }
    private int _Time = default(int);
    /// <summary>
    /// Unlike the time fields in the other messages, this Time is a 32-bit int varint, not fixed64.
    /// Converting between them needs an explicit cast, and values outside the int range cannot be
    /// stored.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Time
    {
      get { return _Time; }
      set { _Time = value; }
    }
    private int _Rate = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Rate
    {
      get { return _Rate; }
      set { _Rate = value; }
    }
    private int _Freq = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Freq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Freq
    {
      get { return _Freq; }
      set { _Freq = value; }
    }
    private string _Text = "";
    /// <summary>
    /// Text is sent only when it is not empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Text
    {
      get { return _Text; }
      set { _Text = value; }
    }
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Guild donation record: a fixed64 Uin and DonateTime, an optional nested AttrItem and an
  /// unsigned IsRead value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildDonation")]
  public class GuildDonation : global::ProtoBuf.IExtensible
  {
    public GuildDonation() {}
    
    private ulong _Uin = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uin
    {
      get { return _Uin; }
      set { _Uin = value; }
    }
    private ulong _DonateTime = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"DonateTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong DonateTime
    {
      get { return _DonateTime; }
      set { _DonateTime = value; }
    }
    private AttrItem _DonateItem = null;
    /// <summary>
    /// DonateItem is null by default and written only when set. Readers must null-check it before
    /// using its members.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DonateItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AttrItem DonateItem
    {
      get { return _DonateItem; }
      set { _DonateItem = value; }
    }
    private uint _IsRead = default(uint);
    /// <summary>
    /// IsRead is an unsigned varint. The contract does not restrict it to 0 and 1, and a value of 0
    /// is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IsRead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint IsRead
    {
      get { return _IsRead; }
      set { _IsRead = value; }
    }
      private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
}
