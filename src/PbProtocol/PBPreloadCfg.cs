/*
 * Defines protobuf-net message contracts for a set of configuration records. GlobalMgrConfig
 * gathers scalar settings, repeated lists and nested records (GameAppInfo, RouteMgrCfg, FreqLimit,
 * VoipConfig, AppBusInfo, ImsdkProxyConf and others) into one tree that is read and written as a
 * single message. The serializer matches each property by its ProtoMember tag, not by its C# name,
 * so the tag numbers and DataFormat choices are the wire contract; the Name arguments only label
 * fields. Every class holds plain get/set state with no logic or validation, and keeps
 * unrecognised fields in a lazily created extension object so a read-then-write round trip does
 * not drop them. ServerAddress, ServerAddressArr and TimeDate are not referenced by
 * GlobalMgrConfig or any other class here, so they travel as messages of their own.
 */
namespace PbProtocol {
  /// <summary>
  /// One element of GlobalMgrConfig.GameAppInfo: a ZoneType paired with an id and key string. Every
  /// field is optional, and a field equal to its DefaultValue is left off the wire, so an
  /// all-default instance serializes to zero bytes.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"GameAppInfo")]
  public class GameAppInfo : global::ProtoBuf.IExtensible {
    public GameAppInfo() {}
    /// <summary>
    /// Tag 1 is encoded as a plain varint because of TwosComplement, so 5 takes one value byte
    /// after the one-byte key (0x08), while any negative number always costs ten value bytes, since
    /// its sign bits are kept. A reader that finds no tag 1 leaves this at 0, so an explicit 0 and
    /// an absent field cannot be told apart.
    /// </summary>
    private int _ZoneType = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ZoneType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int ZoneType
      {
      get { return _ZoneType; }
      set { _ZoneType = value; }
      }
    /// <summary>
    /// Strings start as "" rather than null, so a message read without tag 2 still returns an empty
    /// string. Assigning null makes the serializer skip the field, and a reader then gets "" back,
    /// so null does not survive a round trip. "ab" is written as key 0x12, length 2 and two UTF-8
    /// bytes: four bytes in all.
    /// </summary>
    private string _GameAppId = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"GameAppId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string GameAppId
      {
      get { return _GameAppId; }
      set { _GameAppId = value; }
      }
    /// <summary>
    /// Same rules as GameAppId, but under tag 3 (key 0x1A). The contract applies no transformation
    /// to the text; it is stored as an ordinary length-prefixed string.
    /// </summary>
    private string _GameAppKey = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"GameAppKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string GameAppKey
      {
      get { return _GameAppKey; }
      set { _GameAppKey = value; }
      }
    /// <summary>
    /// Holds fields whose tags this contract does not declare, so a newer writer's extra data is
    /// kept and written back out. The explicit interface method passes the field by ref, so
    /// protobuf-net's Extensible can create the buffer and store it here on first use when
    /// createIfMissing is true. When nothing extra has been read and createIfMissing is false, the
    /// method returns null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Single-setting record carried under tag 8 of GlobalMgrConfig. When that tag is absent the
  /// parent's RouteMgrCfg property stays null, rather than becoming an instance whose
  /// MaxRouteTableCount is 0.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"RouteMgrCfg")]
  public class RouteMgrCfg : global::ProtoBuf.IExtensible {
    public RouteMgrCfg() {}
    /// <summary>
    /// No range check is made; negative values are accepted and cost ten bytes on the wire. A value
    /// of 0 is not written at all.
    /// </summary>
    private int _MaxRouteTableCount = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MaxRouteTableCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int MaxRouteTableCount
      {
      get { return _MaxRouteTableCount; }
      set { _MaxRouteTableCount = value; }
      }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Four integer settings carried under tag 14 of GlobalMgrConfig. The class only stores them;
  /// nothing here counts or blocks anything, so code that reads these values decides what they
  /// mean.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"FreqLimit")]
  public class FreqLimit : global::ProtoBuf.IExtensible {
    public FreqLimit() {}
    /// <summary>
    /// Open is an int rather than a bool, so the wire carries a varint and any integer is accepted.
    /// The code that reads it decides which values count as enabled.
    /// </summary>
    private int _Open = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int Open
      {
      get { return _Open; }
      set { _Open = value; }
      }
    /// <summary>
    /// Interval has no unit or lower bound in this contract. Zero is the default, so it is omitted
    /// on write and indistinguishable from "not set" after a read.
    /// </summary>
    private int _Interval = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int Interval
      {
      get { return _Interval; }
      set { _Interval = value; }
      }
    /// <summary>
    /// LimitNum follows the same varint and default-omission rules as Interval. No relation between
    /// the two is enforced by the setters.
    /// </summary>
    private int _LimitNum = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"LimitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int LimitNum
      {
      get { return _LimitNum; }
      set { _LimitNum = value; }
      }
    /// <summary>
    /// LimitAllMsg is a plain int like Open; its meaning is defined by the code that reads it.
    /// </summary>
    private int _LimitAllMsg = default(int);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"LimitAllMsg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int LimitAllMsg
      {
      get { return _LimitAllMsg; }
      set { _LimitAllMsg = value; }
      }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Record carried under tag 24 of GlobalMgrConfig. It mixes unsigned ids, strings, an integer
  /// count and a repeated string list under tags 1 to 6.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"VoipConfig")]
  public class VoipConfig : global::ProtoBuf.IExtensible {
    public VoipConfig() {}
    /// <summary>
    /// uint with TwosComplement is written as an unsigned varint, so there is no negative range. As
    /// a worked case, 127 takes one byte and 4294967295 takes five.
    /// </summary>
    private uint _CapacityDiv = default(uint);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CapacityDiv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint CapacityDiv
      {
      get { return _CapacityDiv; }
      set { _CapacityDiv = value; }
      }
    /// <summary>
    /// Same encoding as CapacityDiv under tag 2. A 0 id is the default and is not written.
    /// </summary>
    private uint _VoipBusinessID = default(uint);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"VoipBusinessID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint VoipBusinessID
      {
      get { return _VoipBusinessID; }
      set { _VoipBusinessID = value; }
      }
    /// <summary>
    /// Carried as a length-prefixed string under tag 3. Null and "" both read back as "", as
    /// described for the other string fields.
    /// </summary>
    private string _VoipBusinessKey = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"VoipBusinessKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string VoipBusinessKey
      {
      get { return _VoipBusinessKey; }
      set { _VoipBusinessKey = value; }
      }
    private string _VoipBusinessName = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"VoipBusinessName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string VoipBusinessName
      {
      get { return _VoipBusinessName; }
      set { _VoipBusinessName = value; }
      }
    /// <summary>
    /// Nothing ties this count to VoipDirUrl.Count: the setter does not look at the list, and the
    /// list does not update it. After a read, each holds whatever the writer sent.
    /// </summary>
    private int _VoipDirUrlCount = default(int);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"VoipDirUrlCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int VoipDirUrlCount
      {
      get { return _VoipDirUrlCount; }
      set { _VoipDirUrlCount = value; }
      }
    /// <summary>
    /// The list is readonly with only a getter, so callers change it with Add, Clear and similar
    /// methods, and the serializer adds each received entry into this same instance. Every element
    /// is written under its own tag 6 key, and an empty list writes nothing. Merging a message
    /// holding three URLs into an object that already holds two leaves five entries, because
    /// merging appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _VoipDirUrl = new global::System.Collections.Generic.List<string>();
      [global::ProtoBuf.ProtoMember(6, Name=@"VoipDirUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<string> VoipDirUrl
      {
          get { return _VoipDirUrl; }
      }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Address record with a host name string, an IP string and an integer Index. Within this file it
  /// appears only as the element type of ServerAddressArr.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"ServerAddress")]
  public class ServerAddress : global::ProtoBuf.IExtensible {
    public ServerAddress() {}
    /// <summary>
    /// Neither DNS nor IP is parsed or validated here, so any text, including an empty string, is
    /// accepted.
    /// </summary>
    private string _DNS = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"DNS", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string DNS
      {
      get { return _DNS; }
      set { _DNS = value; }
      }
    private string _IP = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"IP", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string IP
      {
      get { return _IP; }
      set { _IP = value; }
      }
    /// <summary>
    /// Index is a plain int; nothing checks it against the element's position in
    /// ServerAddressArr.ServerAddress or against duplicates.
    /// </summary>
    private int _Index = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int Index
      {
      get { return _Index; }
      set { _Index = value; }
      }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wraps a list of ServerAddress records together with a separate Count field.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"ServerAddressArr")]
  public class ServerAddressArr : global::ProtoBuf.IExtensible {
    public ServerAddressArr() {}
    /// <summary>
    /// Count is independent of ServerAddress.Count; setting one never changes the other.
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
    /// Each element is written as a length-delimited sub-message under tag 2, in list order, and
    /// read back in the same order. The same append-on-merge rule as VoipDirUrl applies.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::PbProtocol.ServerAddress> _ServerAddress = new global::System.Collections.Generic.List<global::PbProtocol.ServerAddress>();
      [global::ProtoBuf.ProtoMember(2, Name=@"ServerAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::PbProtocol.ServerAddress> ServerAddress
      {
          get { return _ServerAddress; }
      }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Four integer coordinates carried under tag 28 of GlobalMgrConfig. All default to 0, so an
  /// instance with every field 0 serializes to zero bytes, though the parent still writes an empty
  /// entry for it.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"AppBusInfo")]
  public class AppBusInfo : global::ProtoBuf.IExtensible {
    public AppBusInfo() {}
    private int _World = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"World", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int World
      {
      get { return _World; }
      set { _World = value; }
      }
    private int _Zone = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Zone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int Zone
      {
      get { return _Zone; }
      set { _Zone = value; }
      }
    private int _Function = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Function", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int Function
      {
      get { return _Function; }
      set { _Function = value; }
      }
    private int _Instance = default(int);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Instance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int Instance
      {
      get { return _Instance; }
      set { _Instance = value; }
      }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Id and address pair carried under tag 29 of GlobalMgrConfig. ProxyAddr is kept as raw text and
  /// is not parsed here.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"ImsdkProxyConf")]
  public class ImsdkProxyConf : global::ProtoBuf.IExtensible {
    public ImsdkProxyConf() {}
    private int _GameId = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int GameId
      {
      get { return _GameId; }
      set { _GameId = value; }
      }
    private string _ProxyAddr = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ProxyAddr", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string ProxyAddr
      {
      get { return _ProxyAddr; }
      set { _ProxyAddr = value; }
      }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The root configuration record, with tags 1 to 33 assigned in declaration order. Adding a field
  /// needs an unused tag number. Reusing or renumbering an existing tag would make older data be
  /// read into the wrong property.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"GlobalMgrConfig")]
  public class GlobalMgrConfig : global::ProtoBuf.IExtensible {
    public GlobalMgrConfig() {}
    /// <summary>
    /// Repeated GameAppInfo entries under tag 1, exposed only through a getter. The list starts
    /// empty, not null, so callers can iterate it without a null check.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::PbProtocol.GameAppInfo> _GameAppInfo = new global::System.Collections.Generic.List<global::PbProtocol.GameAppInfo>();
      [global::ProtoBuf.ProtoMember(1, Name=@"GameAppInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::PbProtocol.GameAppInfo> GameAppInfo
      {
          get { return _GameAppInfo; }
      }

    /// <summary>
    /// Nested records default to null, and DefaultValue(null) means nothing is written while they
    /// are null. A message without tag 2 leaves this null, so callers must check it before reading
    /// its members.
    /// </summary>
    private global::PbProtocol.TCaplusCfg _TCaplusCfg = null;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TCaplusCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(global::PbProtocol.TCaplusCfg))]
      public global::PbProtocol.TCaplusCfg TCaplusCfg
      {
      get { return _TCaplusCfg; }
      set { _TCaplusCfg = value; }
      }
    /// <summary>
    /// Like TCaplusCfg, this is null unless tag 3 was present.
    /// </summary>
    private global::PbProtocol.HeartBeatConf _HeartBeatConf = null;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"HeartBeatConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(global::PbProtocol.HeartBeatConf))]
      public global::PbProtocol.HeartBeatConf HeartBeatConf
      {
      get { return _HeartBeatConf; }
      set { _HeartBeatConf = value; }
      }
    /// <summary>
    /// Null unless tag 4 was present; it is separate from the MtoSizeArray list under tag 23.
    /// </summary>
    private global::PbProtocol.MtoConfig _MtoConfig = null;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MtoConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(global::PbProtocol.MtoConfig))]
      public global::PbProtocol.MtoConfig MtoConfig
      {
      get { return _MtoConfig; }
      set { _MtoConfig = value; }
      }
    private global::PbProtocol.CoroConfig _CoroConfig = null;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"CoroConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(global::PbProtocol.CoroConfig))]
      public global::PbProtocol.CoroConfig CoroConfig
      {
      get { return _CoroConfig; }
      set { _CoroConfig = value; }
      }
    private global::PbProtocol.ApolloConf _ApolloConf = null;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ApolloConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(global::PbProtocol.ApolloConf))]
      public global::PbProtocol.ApolloConf ApolloConf
      {
      get { return _ApolloConf; }
      set { _ApolloConf = value; }
      }
    /// <summary>
    /// Nested records under tags 5 to 7 share the null-when-absent rule. For example,
    /// cfg.ServerLoadConf.ToString() throws NullReferenceException if tag 7 was missing.
    /// </summary>
    private global::PbProtocol.ServerLoadConf _ServerLoadConf = null;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ServerLoadConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(global::PbProtocol.ServerLoadConf))]
      public global::PbProtocol.ServerLoadConf ServerLoadConf
      {
      get { return _ServerLoadConf; }
      set { _ServerLoadConf = value; }
      }
    /// <summary>
    /// The same RouteMgrCfg contract described above, under tag 8 here.
    /// </summary>
    private global::PbProtocol.RouteMgrCfg _RouteMgrCfg = null;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"RouteMgrCfg", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(global::PbProtocol.RouteMgrCfg))]
      public global::PbProtocol.RouteMgrCfg RouteMgrCfg
      {
      get { return _RouteMgrCfg; }
      set { _RouteMgrCfg = value; }
      }
    /// <summary>
    /// Unsigned varint under tag 9; the contract states no unit, and 0 is omitted on write.
    /// </summary>
    private uint _MemPoolSize = default(uint);
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"MemPoolSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint MemPoolSize
      {
      get { return _MemPoolSize; }
      set { _MemPoolSize = value; }
      }
    /// <summary>
    /// ServerName carries an int, not text, so it is written as a varint under tag 10.
    /// </summary>
    private int _ServerName = default(int);
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ServerName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int ServerName
      {
      get { return _ServerName; }
      set { _ServerName = value; }
      }
    private int _Alivematchcnt = default(int);
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Alivematchcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int Alivematchcnt
      {
      get { return _Alivematchcnt; }
      set { _Alivematchcnt = value; }
      }
    private int _Alivebattlecnt = default(int);
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Alivebattlecnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int Alivebattlecnt
      {
      get { return _Alivebattlecnt; }
      set { _Alivebattlecnt = value; }
      }
    /// <summary>
    /// Integer flag under tag 13; any value is accepted, and 0 is the unwritten default.
    /// </summary>
    private int _IsPressTest = default(int);
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"IsPressTest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int IsPressTest
      {
      get { return _IsPressTest; }
      set { _IsPressTest = value; }
      }
    /// <summary>
    /// FreqLimit under tag 14; null when absent, so reading Open or Interval needs a null check
    /// first.
    /// </summary>
    private global::PbProtocol.FreqLimit _FreqLimit = null;
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"FreqLimit", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(global::PbProtocol.FreqLimit))]
      public global::PbProtocol.FreqLimit FreqLimit
      {
      get { return _FreqLimit; }
      set { _FreqLimit = value; }
      }
    /// <summary>
    /// This ZoneType is separate from GameAppInfo.ZoneType; no code here keeps the two in step.
    /// </summary>
    private int _ZoneType = default(int);
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"ZoneType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int ZoneType
      {
      get { return _ZoneType; }
      set { _ZoneType = value; }
      }
    /// <summary>
    /// Stored as a plain string; nothing in this class splits or parses it.
    /// </summary>
    private string _MatchVerSeparate = "";
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"MatchVerSeparate", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string MatchVerSeparate
      {
      get { return _MatchVerSeparate; }
      set { _MatchVerSeparate = value; }
      }
    private int _Curlclientcnt = default(int);
      [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"Curlclientcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int Curlclientcnt
      {
      get { return _Curlclientcnt; }
      set { _Curlclientcnt = value; }
      }
    private int _XGHashcnt = default(int);
      [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"XGHashcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int XGHashcnt
      {
      get { return _XGHashcnt; }
      set { _XGHashcnt = value; }
      }
    private int _CloseShmFlag = default(int);
      [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"CloseShmFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int CloseShmFlag
      {
      get { return _CloseShmFlag; }
      set { _CloseShmFlag = value; }
      }
    /// <summary>
    /// TimeOffset and ServTimeZone may be negative, and under TwosComplement -8 costs ten bytes
    /// where ZigZag would take one. Switching DataFormat is not a compatible change, because
    /// existing readers would decode the bytes differently.
    /// </summary>
    private int _TimeOffset = default(int);
      [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"TimeOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int TimeOffset
      {
      get { return _TimeOffset; }
      set { _TimeOffset = value; }
      }
    private int _ServTimeZone = default(int);
      [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"ServTimeZone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int ServTimeZone
      {
      get { return _ServTimeZone; }
      set { _ServTimeZone = value; }
      }
    /// <summary>
    /// Integer setting under tag 22, handled like the other flag-style ints, with 0 as the
    /// unwritten default.
    /// </summary>
    private int _UseApolloApi = default(int);
      [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"UseApolloApi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int UseApolloApi
      {
      get { return _UseApolloApi; }
      set { _UseApolloApi = value; }
      }
    /// <summary>
    /// Repeated ints, not marked packed, so each element gets its own key. The tag 23 key is 184, a
    /// two-byte varint. A list of 64 and 128 is therefore written as key, one byte, key, two bytes:
    /// seven bytes in all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _MtoSizeArray = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(23, Name=@"MtoSizeArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> MtoSizeArray
      {
          get { return _MtoSizeArray; }
      }

    /// <summary>
    /// VoipConfig under tag 24; null when absent, in which case its VoipDirUrl list is not
    /// available at all.
    /// </summary>
    private global::PbProtocol.VoipConfig _VoipConfig = null;
      [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"VoipConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(global::PbProtocol.VoipConfig))]
      public global::PbProtocol.VoipConfig VoipConfig
      {
      get { return _VoipConfig; }
      set { _VoipConfig = value; }
      }
    /// <summary>
    /// Integer under tag 25, with 0 as the unwritten default.
    /// </summary>
    private int _ServerUpdating = default(int);
      [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"ServerUpdating", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int ServerUpdating
      {
      get { return _ServerUpdating; }
      set { _ServerUpdating = value; }
      }
    /// <summary>
    /// RankClearOffset and RankTypeOffset are unchecked ints. Negative values are allowed and cost
    /// ten bytes each on the wire.
    /// </summary>
    private int _RankClearOffset = default(int);
      [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"RankClearOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int RankClearOffset
      {
      get { return _RankClearOffset; }
      set { _RankClearOffset = value; }
      }
    private int _RankTypeOffset = default(int);
      [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"RankTypeOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int RankTypeOffset
      {
      get { return _RankTypeOffset; }
      set { _RankTypeOffset = value; }
      }
    /// <summary>
    /// AppBusInfo under tag 28; null when absent, which is distinct from an instance whose four
    /// fields are all 0.
    /// </summary>
    private global::PbProtocol.AppBusInfo _AppBusInfo = null;
      [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"AppBusInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(global::PbProtocol.AppBusInfo))]
      public global::PbProtocol.AppBusInfo AppBusInfo
      {
      get { return _AppBusInfo; }
      set { _AppBusInfo = value; }
      }
    /// <summary>
    /// ImsdkProxyConf under tag 29; null when the tag is missing.
    /// </summary>
    private global::PbProtocol.ImsdkProxyConf _ImsdkProxyConf = null;
      [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"ImsdkProxyConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(global::PbProtocol.ImsdkProxyConf))]
      public global::PbProtocol.ImsdkProxyConf ImsdkProxyConf
      {
      get { return _ImsdkProxyConf; }
      set { _ImsdkProxyConf = value; }
      }
    /// <summary>
    /// URL strings under tags 30 and 31 are kept as raw text; nothing here checks their format or
    /// whether they are reachable.
    /// </summary>
    private string _IpLocationUrl = "";
      [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"IpLocationUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string IpLocationUrl
      {
      get { return _IpLocationUrl; }
      set { _IpLocationUrl = value; }
      }
    private string _GoliathUrl = "";
      [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"GoliathUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string GoliathUrl
      {
      get { return _GoliathUrl; }
      set { _GoliathUrl = value; }
      }
    /// <summary>
    /// Tags 32 and 33 are ordinary length-prefixed strings. They appear in the serialized bytes
    /// exactly as assigned.
    /// </summary>
    private string _GoliathAppKey = "";
      [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"GoliathAppKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string GoliathAppKey
      {
      get { return _GoliathAppKey; }
      set { _GoliathAppKey = value; }
      }
    private string _GoliathAppSecret = "";
      [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"GoliathAppSecret", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string GoliathAppSecret
      {
      get { return _GoliathAppSecret; }
      set { _GoliathAppSecret = value; }
      }
    /// <summary>
    /// Unknown tags above 33, or any tags a newer schema adds, end up here and are written back
    /// when this object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Seven separate integer fields for a calendar time. Nothing converts them to or from DateTime
  /// or checks any range, and an empty message reads back with all seven fields set to 0.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"TimeDate")]
  public class TimeDate : global::ProtoBuf.IExtensible {
    public TimeDate() {}
    private int _Year = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Year", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int Year
      {
      get { return _Year; }
      set { _Year = value; }
      }
    private int _Month = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Month", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int Month
      {
      get { return _Month; }
      set { _Month = value; }
      }
    /// <summary>
    /// WeekDay is stored on its own; nothing keeps it consistent with Year, Month and Date.
    /// </summary>
    private int _WeekDay = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"WeekDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int WeekDay
      {
      get { return _WeekDay; }
      set { _WeekDay = value; }
      }
    private int _Date = default(int);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int Date
      {
      get { return _Date; }
      set { _Date = value; }
      }
    private int _Hour = default(int);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Hour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int Hour
      {
      get { return _Hour; }
      set { _Hour = value; }
      }
    private int _Min = default(int);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int Min
      {
      get { return _Min; }
      set { _Min = value; }
      }
    /// <summary>
    /// Second has the same varint and default rules as the other six fields. A value of 0 is not
    /// written, so midnight values read back correctly as the 0 default.
    /// </summary>
    private int _Second = default(int);
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int Second
      {
      get { return _Second; }
      set { _Second = value; }
      }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
