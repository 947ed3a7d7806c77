/*
 * Declares protobuf-net contract classes for the reward-mode messages: each class is a mutable
 * property bag whose ProtoMember tags, not property names or declaration order, fix its wire
 * layout, and protobuf-net reads and fills the properties through reflection. Wrapper messages
 * either nest another message by reference or carry a repeated list of a record type, several of
 * which are declared here. No class holds logic or validation; every field is optional, so an
 * absent field decodes to its C# default and a value equal to its default is left off the wire.
 * Each class also keeps an extension slot where protobuf-net stores fields whose tags it does not
 * know, so they survive a decode and re-encode.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace PbProtocol {

  #region Messages
  /// <summary>
  /// Single optional int at tag 1; when Reserve is 0 the encoded message is zero bytes long, and
  /// decoding zero bytes gives a fresh instance with Reserve 0.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CSReqRewardInfo")]
  [global::System.Serializable]
  public class CSReqRewardInfo : global::ProtoBuf.IExtensible {
    #region _Reserve
    /// <summary>
    /// The initializer and the DefaultValue attribute below must name the same value: if the
    /// initializer were 5 while DefaultValue stayed 0, setting 0 would be skipped on write and the
    /// receiver would read 5.
    /// </summary>
    private int _Reserve = default(int);
    /// <summary>
    /// TwosComplement writes a plain varint: 1 takes one byte after the key, 300 takes two, and any
    /// negative int is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Reserve {
      get { return _Reserve; }
      set { _Reserve = value; }
    }
    #endregion
    #region Implementation of IExtensible
    /// <summary>
    /// Starts null; storage is allocated only when GetExtensionObject is called with
    /// createIfMissing true, as protobuf-net does when it meets a tag this class does not declare,
    /// so messages with only known fields carry no extra buffer.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so the method is reachable only through an IExtensible reference;
    /// passing the field by ref lets the helper store a newly created extension back into it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Same layout as CSReqRewardInfo, an int Reserve at tag 1; protobuf bytes carry no type name, so
  /// which of the two classes a stream decodes into is chosen by the caller alone.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CSRspRewardInfo")]
  [global::System.Serializable]
  public class CSRspRewardInfo : global::ProtoBuf.IExtensible {
    #region _Reserve
    private int _Reserve = default(int);
    /// <summary>
    /// DefaultValueAttribute here and DefaultValue elsewhere are the same attribute class, so the
    /// spelling makes no difference to which values are skipped on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Reserve {
      get { return _Reserve; }
      set { _Reserve = value; }
    }
    #endregion
    #region Implementation of IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Holds two nested messages of the same type under tags 1 and 2; the tag, not the property name,
  /// tells the decoder which slot a sub-message fills.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CSRewardModeInfo")]
  [global::System.Serializable]
  public class CSRewardModeInfo : global::ProtoBuf.IExtensible {
    #region _CoinRewardModeInfo
    /// <summary>
    /// Null means absent: nothing is written for a null reference, and a decoded message lacking
    /// tag 1 leaves this null, so readers must check before use.
    /// </summary>
    private t_CSRewardModeInfo _CoinRewardModeInfo = null;
    /// <summary>
    /// DataFormat.Default for a message type writes a length-prefixed sub-message; if tag 1 appears
    /// twice in one stream, the second copy is merged into the first instead of replacing it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CoinRewardModeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public t_CSRewardModeInfo CoinRewardModeInfo {
      get { return _CoinRewardModeInfo; }
      set { _CoinRewardModeInfo = value; }
    }
    #endregion
    #region _DiamondRewardModeInfo
    /// <summary>
    /// Independent of CoinRewardModeInfo; either, both or neither may be set, and assigning the
    /// same instance to both would encode that object twice.
    /// </summary>
    private t_CSRewardModeInfo _DiamondRewardModeInfo = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"DiamondRewardModeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public t_CSRewardModeInfo DiamondRewardModeInfo {
      get { return _DiamondRewardModeInfo; }
      set { _DiamondRewardModeInfo = value; }
    }
    #endregion
    #region Implementation of IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Two unsigned varints, Mode at tag 1 and Flag at tag 2; with both zero the message encodes to
  /// no bytes at all.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CSReqRewardMode")]
  [global::System.Serializable]
  public class CSReqRewardMode : global::ProtoBuf.IExtensible {
    #region _Mode
    private uint _Mode = default(uint);
    /// <summary>
    /// For uint, TwosComplement is an ordinary unsigned varint: 127 takes one byte, 128 two, and
    /// uint.MaxValue five, with no sign extension.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Mode {
      get { return _Mode; }
      set { _Mode = value; }
    }
    #endregion
    #region _Flag
    private uint _Flag = default(uint);
    /// <summary>
    /// Flag travels as a whole uint; nothing in this class splits, masks or checks its bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Flag {
      get { return _Flag; }
      set { _Flag = value; }
    }
    #endregion
    #region Implementation of IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Count and MatchInfo travel as separate fields and nothing here ties Count to the list length:
  /// a sender may set Count to 3 with an empty list and the receiver sees exactly that.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CSRewardModeMatchInfo")]
  [global::System.Serializable]
  public class CSRewardModeMatchInfo : global::ProtoBuf.IExtensible {
    #region _Count
    private int _Count = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Count {
      get { return _Count; }
      set { _Count = value; }
    }
    #endregion
    #region _MatchInfo
    /// <summary>
    /// Readonly and created with the instance, so the list is never null; protobuf-net fills it
    /// through the getter by appending each decoded tag-2 element, so decoding into an instance
    /// that already holds items adds to them instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<t_CSRewardModeMatchInfo> _MatchInfo = new global::System.Collections.Generic.List<t_CSRewardModeMatchInfo>();
    /// <summary>
    /// Each element is written as its own tag-2 length-prefixed entry in list order; an empty list
    /// writes nothing and decodes back to an empty list, not null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"MatchInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<t_CSRewardModeMatchInfo> MatchInfo {
      // Getter only: callers change the contents with Add, Clear and similar calls, but cannot
      // swap in a different list object.
      get { return _MatchInfo; }
    }
    #endregion
    #region Implementation of IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Encodes like the Reserve of CSReqRewardInfo: one int at tag 1, omitted entirely when it is 0.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CSRspRewardMode")]
  [global::System.Serializable]
  public class CSRspRewardMode : global::ProtoBuf.IExtensible {
    #region _Reserve
    private int _Reserve = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Reserve {
      get { return _Reserve; }
      set { _Reserve = value; }
    }
    #endregion
    #region Implementation of IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Per-entry record held in SSRewardModeMatchInfo.MatchInfo, mixing length-prefixed strings,
  /// fixed 64-bit ids, varint ints and one nested message under tags 1 to 10.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"t_SSRewardModeMatchInfo")]
  [global::System.Serializable]
  public class t_SSRewardModeMatchInfo : global::ProtoBuf.IExtensible {
    #region _NickName
    /// <summary>
    /// Initializer and DefaultValue both use the empty string, so a record decoded without tag 1
    /// reads NickName as empty, never null.
    /// </summary>
    private string _NickName = "";
    /// <summary>
    /// Strings go on the wire as UTF-8 bytes after a length prefix, so size follows the byte count:
    /// two non-ASCII characters may take six bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string NickName {
      get { return _NickName; }
      set { _NickName = value; }
    }
    #endregion
    #region _PicURL
    private string _PicURL = "";
    /// <summary>
    /// Stored as plain text like NickName; nothing in this class checks its form or length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PicURL", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PicURL {
      get { return _PicURL; }
      set { _PicURL = value; }
    }
    #endregion
    #region _Uid
    private ulong _Uid = default(ulong);
    /// <summary>
    /// FixedSize writes a ulong as eight little-endian bytes whatever its value, so Uid 1 costs as
    /// much as ulong.MaxValue; both sides must use fixed64 for tag 3 or the value is misread.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uid {
      get { return _Uid; }
      set { _Uid = value; }
    }
    #endregion
    #region _MatchKey
    private ulong _MatchKey = default(ulong);
    /// <summary>
    /// Also fixed64; a key with its top bit set stays at eight bytes, where a varint would grow to
    /// ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MatchKey", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong MatchKey {
      get { return _MatchKey; }
      set { _MatchKey = value; }
    }
    #endregion
    #region _RoomId
    private ulong _RoomId = default(ulong);
    /// <summary>
    /// Same fixed64 encoding as Uid and MatchKey, under tag 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"RoomId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong RoomId {
      get { return _RoomId; }
      set { _RoomId = value; }
    }
    #endregion
    #region _Gender
    private int _Gender = default(int);
    /// <summary>
    /// Signed varint with no range check, so any int round-trips; a negative value costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Gender {
      get { return _Gender; }
      set { _Gender = value; }
    }
    #endregion
    #region _SkinId
    private int _SkinId = default(int);
    /// <summary>
    /// Plain int varint; 0 is the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"SkinId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int SkinId {
      get { return _SkinId; }
      set { _SkinId = value; }
    }
    #endregion
    #region _Platform
    private uint _Platform = default(uint);
    /// <summary>
    /// Unsigned varint; unlike the int fields beside it, it cannot hold a negative value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint Platform {
      get { return _Platform; }
      set { _Platform = value; }
    }
    #endregion
    #region _FaceFrame
    /// <summary>
    /// Nested message, null when absent; unlike the value fields it has no zero to fall back on, so
    /// readers must test it first.
    /// </summary>
    private AvatarFrameData _FaceFrame = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"FaceFrame", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AvatarFrameData FaceFrame {
      get { return _FaceFrame; }
      set { _FaceFrame = value; }
    }
    #endregion
    #region _SkinLevel
    private int _SkinLevel = default(int);
    /// <summary>
    /// Tag 10 still fits a one-byte key, since keys stay single-byte up to tag 15: for a varint
    /// field the key is 10 × 8 + 0 = 80.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"SkinLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkinLevel {
      get { return _SkinLevel; }
      set { _SkinLevel = value; }
    }
    #endregion
    #region Implementation of IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Wraps a Mode, a Count, a list of t_SSRewardModeMatchInfo records and three more scalars;
  /// fields may arrive in any order, and each is assigned by its tag.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SSRewardModeMatchInfo")]
  [global::System.Serializable]
  public class SSRewardModeMatchInfo : global::ProtoBuf.IExtensible {
    #region _Mode
    private uint _Mode = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Mode {
      get { return _Mode; }
      set { _Mode = value; }
    }
    #endregion
    #region _Count
    /// <summary>
    /// Travels on its own at tag 2; the receiver gets whatever the sender set, whether or not it
    /// equals MatchInfo.Count.
    /// </summary>
    private int _Count = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count {
      get { return _Count; }
      set { _Count = value; }
    }
    #endregion
    #region _MatchInfo
    /// <summary>
    /// Never null and appended to on decode, as with CSRewardModeMatchInfo.MatchInfo; tag 3 here,
    /// not tag 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<t_SSRewardModeMatchInfo> _MatchInfo = new global::System.Collections.Generic.List<t_SSRewardModeMatchInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"MatchInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<t_SSRewardModeMatchInfo> MatchInfo {
      get { return _MatchInfo; }
    }
    #endregion
    #region _PayFlag
    private uint _PayFlag = default(uint);
    /// <summary>
    /// Unsigned varint at tag 4, omitted when 0 like the other scalar fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PayFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint PayFlag {
      get { return _PayFlag; }
      set { _PayFlag = value; }
    }
    #endregion
    #region _RoomId
    private ulong _RoomId = default(ulong);
    /// <summary>
    /// Fixed 64-bit, eight bytes whenever it is non-zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"RoomId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong RoomId {
      get { return _RoomId; }
      set { _RoomId = value; }
    }
    #endregion
    #region _Flag
    private uint _Flag = default(uint);
    /// <summary>
    /// Sits at tag 6 after RoomId; the encoding is the same unsigned varint as PayFlag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint Flag {
      get { return _Flag; }
      set { _Flag = value; }
    }
    #endregion
    #region Implementation of IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion

  #region Messages
  /// <summary>
  /// Record of one battle's totals, carried in CSReqReportRewardModeInfo.Info; tags run 1 to 3 and
  /// then 5 to 14, so tag 4 is unused and any tag-4 field in an incoming stream lands in the
  /// extension slot rather than a property.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"t_CSRewardModeBattleInfoReq")]
  [global::System.Serializable]
  public class t_CSRewardModeBattleInfoReq : global::ProtoBuf.IExtensible {
    #region _RoomId
    private ulong _RoomId = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RoomId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong RoomId {
      get { return _RoomId; }
      set { _RoomId = value; }
    }
    #endregion
    #region _Score
    /// <summary>
    /// Unsigned varint: a score of 1000 takes two bytes after the key, and 0 is not written.
    /// </summary>
    private uint _Score = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint Score {
      get { return _Score; }
      set { _Score = value; }
    }
    #endregion
    #region _Flag
    private uint _Flag = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint Flag {
      get { return _Flag; }
      set { _Flag = value; }
    }
    #endregion
    #region _NormalFood
    /// <summary>
    /// The food counters at tags 5 to 8 and the two Dec fields at tags 9 and 10 are independent
    /// signed varints; no sum or relation among them is enforced here.
    /// </summary>
    private int _NormalFood = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"NormalFood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int NormalFood {
      get { return _NormalFood; }
      set { _NormalFood = value; }
    }
    #endregion
    #region _MoveFood
    private int _MoveFood = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"MoveFood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MoveFood {
      get { return _MoveFood; }
      set { _MoveFood = value; }
    }
    #endregion
    #region _DeadFood
    private int _DeadFood = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"DeadFood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DeadFood {
      get { return _DeadFood; }
      set { _DeadFood = value; }
    }
    #endregion
    #region _AccFood
    private int _AccFood = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"AccFood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AccFood {
      get { return _AccFood; }
      set { _AccFood = value; }
    }
    #endregion
    #region _AccDec
    private int _AccDec = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"AccDec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AccDec {
      get { return _AccDec; }
      set { _AccDec = value; }
    }
    #endregion
    #region _DeadDec
    private int _DeadDec = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"DeadDec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DeadDec {
      get { return _DeadDec; }
      set { _DeadDec = value; }
    }
    #endregion
    #region _ScoreCRC
    /// <summary>
    /// Carried as a plain int like the counters; nothing in this class computes it or compares it
    /// with Score or any other field.
    /// </summary>
    private int _ScoreCRC = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ScoreCRC", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ScoreCRC {
      get { return _ScoreCRC; }
      set { _ScoreCRC = value; }
    }
    #endregion
    #region _RoomMode
    /// <summary>
    /// Typed as int while the Mode fields elsewhere are uint; both are varints, but a negative
    /// value here takes ten bytes and nothing above int.MaxValue fits.
    /// </summary>
    private int _RoomMode = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"RoomMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int RoomMode {
      get { return _RoomMode; }
      set { _RoomMode = value; }
    }
    #endregion
    #region _TimePlay
    /// <summary>
    /// The class fixes no unit; whatever int the sender sets is what the receiver reads.
    /// </summary>
    private int _TimePlay = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"TimePlay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TimePlay {
      get { return _TimePlay; }
      set { _TimePlay = value; }
    }
    #endregion
    #region _InitLen
    /// <summary>
    /// Highest tag in the record; at 14 its key is still one byte, 14 × 8 = 112.
    /// </summary>
    private int _InitLen = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"InitLen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int InitLen {
      get { return _InitLen; }
      set { _InitLen = value; }
    }
    #endregion
    #region Implementation of IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Element of CSRewardModeBattleInfoNtf.BattleInfo; tags 1 to 4 match t_SSReqReportRewardModeInfo
  /// in number and format, so that record's bytes decode here with IsFollow 0, and this record's
  /// bytes decode there with IsFollow kept in the extension slot.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"t_CSRewardModeBattleInfoNtf")]
  [global::System.Serializable]
  public class t_CSRewardModeBattleInfoNtf : global::ProtoBuf.IExtensible {
    #region _Uid
    private ulong _Uid = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uid {
      get { return _Uid; }
      set { _Uid = value; }
    }
    #endregion
    #region _RoomId
    private ulong _RoomId = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RoomId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong RoomId {
      get { return _RoomId; }
      set { _RoomId = value; }
    }
    #endregion
    #region _Score
    private uint _Score = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint Score {
      get { return _Score; }
      set { _Score = value; }
    }
    #endregion
    #region _Flag
    private uint _Flag = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint Flag {
      get { return _Flag; }
      set { _Flag = value; }
    }
    #endregion
    #region _IsFollow
    /// <summary>
    /// Plain int varint under tag 5; 0 is the default and is left off the wire.
    /// </summary>
    private int _IsFollow = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"IsFollow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int IsFollow {
      get { return _IsFollow; }
      set { _IsFollow = value; }
    }
    #endregion
    #region Implementation of IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Single nested Info at tag 1; encoding with Info null gives zero bytes, the same as a report
  /// whose Info was never set.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CSReqReportRewardModeInfo")]
  [global::System.Serializable]
  public class CSReqReportRewardModeInfo : global::ProtoBuf.IExtensible {
    #region _Info
    /// <summary>
    /// Starts null; after decoding a stream that lacks tag 1 it is still null.
    /// </summary>
    private t_CSRewardModeBattleInfoReq _Info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public t_CSRewardModeBattleInfoReq Info {
      get { return _Info; }
      set { _Info = value; }
    }
    #endregion
    #region Implementation of IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Holds Uid and RoomId as fixed64 and Score and Flag as unsigned varints, the same first four
  /// fields as t_CSRewardModeBattleInfoNtf.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"t_SSReqReportRewardModeInfo")]
  [global::System.Serializable]
  public class t_SSReqReportRewardModeInfo : global::ProtoBuf.IExtensible {
    #region _Uid
    private ulong _Uid = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uid {
      get { return _Uid; }
      set { _Uid = value; }
    }
    #endregion
    #region _RoomId
    private ulong _RoomId = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RoomId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong RoomId {
      get { return _RoomId; }
      set { _RoomId = value; }
    }
    #endregion
    #region _Score
    private uint _Score = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint Score {
      get { return _Score; }
      set { _Score = value; }
    }
    #endregion
    #region _Flag
    private uint _Flag = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint Flag {
      get { return _Flag; }
      set { _Flag = value; }
    }
    #endregion
    #region Implementation of IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Flag, Count and the BattleInfo list use tags 1 to 3 in the same formats as
  /// CSRewardModeBattleInfoNtf, so its bytes decode there too, with RewardFlag and Mode kept in
  /// that class's extension slot.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SSReqReportRewardModeInfo")]
  [global::System.Serializable]
  public class SSReqReportRewardModeInfo : global::ProtoBuf.IExtensible {
    #region _Flag
    private uint _Flag = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint Flag {
      get { return _Flag; }
      set { _Flag = value; }
    }
    #endregion
    #region _Count
    /// <summary>
    /// Independent of BattleInfo.Count; the two can differ on the wire.
    /// </summary>
    private int _Count = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count {
      get { return _Count; }
      set { _Count = value; }
    }
    #endregion
    #region _BattleInfo
    /// <summary>
    /// Never null; each tag-3 entry is appended in stream order, so element order is preserved end
    /// to end.
    /// </summary>
    private readonly global::System.Collections.Generic.List<t_SSReqReportRewardModeInfo> _BattleInfo = new global::System.Collections.Generic.List<t_SSReqReportRewardModeInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"BattleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<t_SSReqReportRewardModeInfo> BattleInfo {
      get { return _BattleInfo; }
    }
    #endregion
    #region _RewardFlag
    private uint _RewardFlag = default(uint);
    /// <summary>
    /// Unsigned varint at tag 4, separate from Flag at tag 1; each is skipped when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"RewardFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint RewardFlag {
      get { return _RewardFlag; }
      set { _RewardFlag = value; }
    }
    #endregion
    #region _Mode
    private uint _Mode = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Mode {
      get { return _Mode; }
      set { _Mode = value; }
    }
    #endregion
    #region Implementation of IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Flag, Count and a list of t_CSRewardModeBattleInfoNtf records; no Count check is made against
  /// the list.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CSRewardModeBattleInfoNtf")]
  [global::System.Serializable]
  public class CSRewardModeBattleInfoNtf : global::ProtoBuf.IExtensible {
    #region _Flag
    private uint _Flag = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint Flag {
      get { return _Flag; }
      set { _Flag = value; }
    }
    #endregion
    #region _Count
    private int _Count = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count {
      get { return _Count; }
      set { _Count = value; }
    }
    #endregion
    #region _BattleInfo
    /// <summary>
    /// Readonly list filled by appending; an empty list writes nothing and decodes back empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<t_CSRewardModeBattleInfoNtf> _BattleInfo = new global::System.Collections.Generic.List<t_CSRewardModeBattleInfoNtf>();
    [global::ProtoBuf.ProtoMember(3, Name=@"BattleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<t_CSRewardModeBattleInfoNtf> BattleInfo {
      get { return _BattleInfo; }
    }
    #endregion
    #region Implementation of IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Flag plus a fixed64 RoomId; SSRewardResultStatusReport shares these two tags and formats and
  /// adds Uid at tag 3.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CSRewardModeResultStatusReport")]
  [global::System.Serializable]
  public class CSRewardModeResultStatusReport : global::ProtoBuf.IExtensible {
    #region _Flag
    private uint _Flag = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Flag {
      get { return _Flag; }
      set { _Flag = value; }
    }
    #endregion
    #region _RoomId
    private ulong _RoomId = default(ulong);
    /// <summary>
    /// Eight bytes whenever non-zero; RoomId 0 is omitted and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RoomId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong RoomId {
      get { return _RoomId; }
      set { _RoomId = value; }
    }
    #endregion
    #region Implementation of IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Decoding CSRewardModeResultStatusReport bytes into this class gives Uid 0; the reverse keeps
  /// Uid in the extension slot.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SSRewardResultStatusReport")]
  [global::System.Serializable]
  public class SSRewardResultStatusReport : global::ProtoBuf.IExtensible {
    #region _Flag
    private uint _Flag = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint Flag {
      get { return _Flag; }
      set { _Flag = value; }
    }
    #endregion
    #region _RoomId
    private ulong _RoomId = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RoomId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong RoomId {
      get { return _RoomId; }
      set { _RoomId = value; }
    }
    #endregion
    #region _Uid
    private ulong _Uid = default(ulong);
    /// <summary>
    /// Fixed64 like RoomId, so any non-zero Uid costs exactly eight bytes after its key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uid {
      get { return _Uid; }
      set { _Uid = value; }
    }
    #endregion
    #region Implementation of IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  /// <summary>
  /// Mode as an unsigned varint and Rank as a signed one; Rank 0 is the default and is not written,
  /// so a receiver cannot tell an explicit rank 0 from a missing one.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SSRewardModeRankInfo")]
  [global::System.Serializable]
  public class SSRewardModeRankInfo : global::ProtoBuf.IExtensible {
    #region _Mode
    private uint _Mode = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Mode {
      get { return _Mode; }
      set { _Mode = value; }
    }
    #endregion
    #region _Rank
    private int _Rank = default(int);
    /// <summary>
    /// A negative rank would round-trip, but at ten bytes, since ints are sign-extended.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Rank {
      get { return _Rank; }
      set { _Rank = value; }
    }
    #endregion
    #region Implementation of IExtensible
    /// <summary>
    /// Same lazily created extension slot as every other class here, so unknown tags sent with a
    /// rank message are kept on re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  #endregion
}
#pragma warning restore 1591, 0612, 3021
#endregion
