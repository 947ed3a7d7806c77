/*
 * Defines the protobuf-net messages that make up a player's login record. OnlineInfo holds
 * registration, login and logout times with login counters, and IdipInfo holds ban, chat-ban and
 * rank-ban expiry times with reasons, plus a list of RankBanInfo entries. XGPushInfo groups a list
 * of XGPushSummary records with one XGPushSetting, and LoginInfo joins an AccountInfo to an
 * OnlineInfo. Every ulong field is written as a fixed 8-byte value and every integer counter as a
 * varint, and members left at zero, an empty string or null are omitted on write. Each class keeps
 * an extension store, so unrecognised tags survive a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnlineInfo")]
  public partial class OnlineInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// OnlineInfo numbers its members from tag 2. A tag 1 field in incoming data binds to no
    /// property and is kept only in the extension object.
    /// </summary>
    public OnlineInfo() {}
    
    private ulong _RegisterTime = default(ulong);
    /// <summary>
    /// This member alone uses DefaultValue rather than DefaultValueAttribute. Both name the same
    /// attribute, so a zero RegisterTime is still skipped on write like the others.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RegisterTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong RegisterTime
    {
      get { return _RegisterTime; }
      set { _RegisterTime = value; }
    }
    private ulong _LastLoginTime = default(ulong);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"LastLoginTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong LastLoginTime
    {
      get { return _LastLoginTime; }
      set { _LastLoginTime = value; }
    }
    private ulong _LastLogoutTime = default(ulong);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"LastLogoutTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong LastLogoutTime
    {
      get { return _LastLogoutTime; }
      set { _LastLogoutTime = value; }
    }
    private ulong _OnlineTime = default(ulong);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"OnlineTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong OnlineTime
    {
      get { return _OnlineTime; }
      set { _OnlineTime = value; }
    }
    /// <summary>
    /// LoginDays is unsigned and LoginTimes is signed. Both encode as varints, but a negative
    /// LoginTimes would take ten bytes.
    /// </summary>
    private uint _LoginDays = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"LoginDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint LoginDays
    {
      get { return _LoginDays; }
      set { _LoginDays = value; }
    }
    private int _LoginTimes = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"LoginTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int LoginTimes
    {
      get { return _LoginTimes; }
      set { _LoginTimes = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankBanInfo")]
  public partial class RankBanInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A single ranking ban entry with an expiry time and a reason, numbered from tag 2 like
    /// OnlineInfo. Reason defaults to the empty string, which is not written, so a reader cannot
    /// tell an empty reason from an absent one.
    /// </summary>
    public RankBanInfo() {}
    
    private ulong _ExpireTime = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ExpireTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong ExpireTime
    {
      get { return _ExpireTime; }
      set { _ExpireTime = value; }
    }
    private string _Reason = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string Reason
    {
      get { return _Reason; }
      set { _Reason = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IdipInfo")]
  public partial class IdipInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tags run from 5 to 12. Each ban kind pairs a FixedSize expiry time with a reason string that
    /// defaults to empty and is omitted while empty.
    /// </summary>
    public IdipInfo() {}
    
    private ulong _BanExpireTime = default(ulong);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"BanExpireTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong BanExpireTime
    {
      get { return _BanExpireTime; }
      set { _BanExpireTime = value; }
    }
    private string _BanReason = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BanReason", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string BanReason
    {
      get { return _BanReason; }
      set { _BanReason = value; }
    }
    private ulong _ChatBanExpireTime = default(ulong);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ChatBanExpireTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong ChatBanExpireTime
    {
      get { return _ChatBanExpireTime; }
      set { _ChatBanExpireTime = value; }
    }
    private string _ChatBanReason = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ChatBanReason", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string ChatBanReason
    {
      get { return _ChatBanReason; }
      set { _ChatBanReason = value; }
    }
    /// <summary>
    /// RankBanCount is stored on its own. Nothing here updates it when entries are added to or
    /// removed from the RankBanInfo list.
    /// </summary>
    private int _RankBanCount = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"RankBanCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int RankBanCount
    {
      get { return _RankBanCount; }
      set { _RankBanCount = value; }
    }
    /// <summary>
    /// The list reference never changes, and protobuf-net fills this same instance, so merging data
    /// into an existing IdipInfo appends to its entries rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RankBanInfo> _RankBanInfo = new global::System.Collections.Generic.List<RankBanInfo>();
    /// <summary>
    /// Each RankBanInfo is written as its own length-delimited tag 10 field, in list order. An
    /// empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name=@"RankBanInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RankBanInfo> RankBanInfo
    {
      get { return _RankBanInfo; }
    }
  
    /// <summary>
    /// AllRankBanExpireTime and AllRankBanReason are kept apart from the per-entry list, and
    /// nothing in this class combines the two.
    /// </summary>
    private ulong _AllRankBanExpireTime = default(ulong);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"AllRankBanExpireTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong AllRankBanExpireTime
    {
      get { return _AllRankBanExpireTime; }
      set { _AllRankBanExpireTime = value; }
    }
    private string _AllRankBanReason = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"AllRankBanReason", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string AllRankBanReason
    {
      get { return _AllRankBanReason; }
      set { _AllRankBanReason = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XGPushSummary")]
  public partial class XGPushSummary : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A single push record with a varint PushType and a FixedSize TimeId. Both are omitted when
    /// zero.
    /// </summary>
    public XGPushSummary() {}
    
    private int _PushType = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PushType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int PushType
    {
      get { return _PushType; }
      set { _PushType = value; }
    }
    private ulong _TimeId = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TimeId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong TimeId
    {
      get { return _TimeId; }
      set { _TimeId = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XGPushSetting")]
  public partial class XGPushSetting : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Both settings default to zero and are omitted while zero, so a newly created XGPushSetting
    /// encodes to an empty message body.
    /// </summary>
    public XGPushSetting() {}
    
    private int _NoDisturb = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NoDisturb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int NoDisturb
    {
      get { return _NoDisturb; }
      set { _NoDisturb = value; }
    }
    private int _PushBox = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PushBox", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int PushBox
    {
      get { return _PushBox; }
      set { _PushBox = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XGPushInfo")]
  public partial class XGPushInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// PushCount is stored apart from PushSummary and is not derived from the length of that list.
    /// </summary>
    public XGPushInfo() {}
    
    private int _PushCount = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PushCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int PushCount
    {
      get { return _PushCount; }
      set { _PushCount = value; }
    }
    /// <summary>
    /// Created once and exposed without a setter. Decoded summaries are added into this same list,
    /// each as a length-delimited tag 2 field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<XGPushSummary> _PushSummary = new global::System.Collections.Generic.List<XGPushSummary>();
    [global::ProtoBuf.ProtoMember(2, Name=@"PushSummary", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<XGPushSummary> PushSummary
    {
      get { return _PushSummary; }
    }
  
    /// <summary>
    /// PushSetting stays null until it is assigned. A null value is not written, and a message
    /// without tag 3 decodes with PushSetting still null, so a reader must check it before use.
    /// </summary>
    private XGPushSetting _PushSetting = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PushSetting", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public XGPushSetting PushSetting
    {
      get { return _PushSetting; }
      set { _PushSetting = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginInfo")]
  public partial class LoginInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Both nested members start as null and are written only when set. Decoding data that lacks
    /// either one leaves that member null.
    /// </summary>
    public LoginInfo() {}
    
    private AccountInfo _AccountInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AccountInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public AccountInfo AccountInfo
    {
      get { return _AccountInfo; }
      set { _AccountInfo = value; }
    }
    private OnlineInfo _OnlineInfo = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"OnlineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public OnlineInfo OnlineInfo
    {
      get { return _OnlineInfo; }
      set { _OnlineInfo = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
