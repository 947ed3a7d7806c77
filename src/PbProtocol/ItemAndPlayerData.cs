/*
 * Declares nested protobuf-net message contracts that are written to and read from the protobuf
 * wire format. Each class keeps private backing fields behind properties. The ProtoMember tag
 * number on each property identifies the field on the wire; its name and declaration order do not.
 * Scalar members are left out of the output when they equal their DefaultValueAttribute value, and
 * reference members are left out when null. AttrData gathers the smaller messages as optional
 * nested members, AttrItem wraps one AttrData with a type and a key, and AttrItemArray and
 * PriorityBonus carry lists of those items. Every class keeps unrecognised fields in its own
 * extension object, so they survive a read followed by a write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace PbProtocol {
  
  [global::System.Serializable, pb::ProtoContract(Name=@"AdornData")]
  public partial class AdornData : pb::IExtensible {
    /// <summary>
    /// Backing field for tag 1; the tag numbers 1 to 5 in this class must match the peer's
    /// definition, because renumbering a member silently changes which value the other side reads.
    /// </summary>
    private int _Id;
    /// <summary>
    /// Because the default is 0, an Id of 0 is not written at all, and a reader merging into an
    /// existing object with Id 7 keeps 7; a sent 0 and an absent field cannot be told apart.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = pb::DataFormat.TwosComplement)]
    public int Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _Type;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = pb::DataFormat.TwosComplement)]
    public int Type {
      get { return _Type; }
      set { _Type = value; }
    }
    /// <summary>
    /// Status is unsigned but still uses TwosComplement, which for uint gives a plain varint:
    /// values below 128 take one byte, and values of 2^28 or more take five.
    /// </summary>
    private uint _Status;
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"Status", DataFormat = pb::DataFormat.TwosComplement)]
    public uint Status {
      get { return _Status; }
      set { _Status = value; }
    }
    /// <summary>
    /// FixedSize makes this a fixed64 field, so any non-zero ExpireTime costs 8 bytes plus a
    /// one-byte key whatever its size, while 0 is skipped by the default rule.
    /// </summary>
    private ulong _ExpireTime;
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    [pb::ProtoMember(4, IsRequired = false, Name=@"ExpireTime", DataFormat = pb::DataFormat.FixedSize)]
    public ulong ExpireTime {
      get { return _ExpireTime; }
      set { _ExpireTime = value; }
    }
    private ulong _GetTime;
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    [pb::ProtoMember(5, IsRequired = false, Name=@"GetTime", DataFormat = pb::DataFormat.FixedSize)]
    public ulong GetTime {
      get { return _GetTime; }
      set { _GetTime = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare; it stays null until protobuf-net asks
    /// for it with createIfMissing set, and it is written back out on the next serialization.
    /// </summary>
    private pb::IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so the extension store is reachable only through an
    /// IExtensible reference; Extensible.GetExtensionObject creates the store lazily through the
    /// ref parameter.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, pb::ProtoContract(Name=@"SliceData")]
  public partial class SliceData : pb::IExtensible {
    /// <summary>
    /// SliceData uses the same tags and formats as GiftItemLimit (int Id 1, int Type 2, int Count
    /// 3), and the wire carries no type names, so bytes written from one parse as the other.
    /// </summary>
    private int _Id;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = pb::DataFormat.TwosComplement)]
    public int Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _Type;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = pb::DataFormat.TwosComplement)]
    public int Type {
      get { return _Type; }
      set { _Type = value; }
    }
    /// <summary>
    /// Count is a signed varint; a negative count would be written as a ten-byte varint, while a
    /// count of 300 takes two bytes.
    /// </summary>
    private int _Count;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"Count", DataFormat = pb::DataFormat.TwosComplement)]
    public int Count {
      get { return _Count; }
      set { _Count = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, pb::ProtoContract(Name=@"GiftItemLimit")]
  public partial class GiftItemLimit : pb::IExtensible {
    /// <summary>
    /// Element type of GiftData.ItemLimits; each instance there is written as its own
    /// length-prefixed nested message.
    /// </summary>
    private int _Id;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = pb::DataFormat.TwosComplement)]
    public int Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _Type;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = pb::DataFormat.TwosComplement)]
    public int Type {
      get { return _Type; }
      set { _Type = value; }
    }
    private int _Count;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"Count", DataFormat = pb::DataFormat.TwosComplement)]
    public int Count {
      get { return _Count; }
      set { _Count = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, pb::ProtoContract(Name=@"GiftData")]
  public partial class GiftData : pb::IExtensible {
    /// <summary>
    /// GiftData combines scalar counters, a list of GiftItemLimit messages and two fixed64 time
    /// fields under tags 1 to 9.
    /// </summary>
    private int _Id;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = pb::DataFormat.TwosComplement)]
    public int Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _Count;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = pb::DataFormat.TwosComplement)]
    public int Count {
      get { return _Count; }
      set { _Count = value; }
    }
    private int _CritOpenCount;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"CritOpenCount", DataFormat = pb::DataFormat.TwosComplement)]
    public int CritOpenCount {
      get { return _CritOpenCount; }
      set { _CritOpenCount = value; }
    }
    /// <summary>
    /// ItemLimitCount is a separate wire field at tag 4; the class does not set it from
    /// ItemLimits.Count, so any agreement between the two is up to the caller.
    /// </summary>
    private int _ItemLimitCount;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(4, IsRequired = false, Name=@"ItemLimitCount", DataFormat = pb::DataFormat.TwosComplement)]
    public int ItemLimitCount {
      get { return _ItemLimitCount; }
      set { _ItemLimitCount = value; }
    }
    /// <summary>
    /// Readonly and exposed without a setter: the deserializer adds elements to this existing list,
    /// so merging a message into an object that already has items appends to them rather than
    /// replacing them.
    /// </summary>
    private readonly scg::List<global::PbProtocol.GiftItemLimit> _ItemLimits = new scg::List<global::PbProtocol.GiftItemLimit>();
    [pb::ProtoMember(5, Name=@"ItemLimits", DataFormat = pb::DataFormat.Default)]
    public scg::List<global::PbProtocol.GiftItemLimit> ItemLimits {
      get { return _ItemLimits; }
    }
  
    /// <summary>
    /// Stored as fixed64 like the other ulong times here; its unit is not set by this class, only
    /// its 8-byte encoding.
    /// </summary>
    private ulong _ItemLimitRstTime;
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    [pb::ProtoMember(6, IsRequired = false, Name=@"ItemLimitRstTime", DataFormat = pb::DataFormat.FixedSize)]
    public ulong ItemLimitRstTime {
      get { return _ItemLimitRstTime; }
      set { _ItemLimitRstTime = value; }
    }
    private ulong _LastGotTime;
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    [pb::ProtoMember(7, IsRequired = false, Name=@"LastGotTime", DataFormat = pb::DataFormat.FixedSize)]
    public ulong LastGotTime {
      get { return _LastGotTime; }
      set { _LastGotTime = value; }
    }
    private int _DayCount;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(8, IsRequired = false, Name=@"DayCount", DataFormat = pb::DataFormat.TwosComplement)]
    public int DayCount {
      get { return _DayCount; }
      set { _DayCount = value; }
    }
    /// <summary>
    /// Repeated int without IsPacked, so each element is written with its own one-byte key (tag 9,
    /// varint); three values of 1 cost six bytes.
    /// </summary>
    private readonly scg::List<int> _GotInDay = new scg::List<int>();
    [pb::ProtoMember(9, Name=@"GotInDay", DataFormat = pb::DataFormat.TwosComplement)]
    public scg::List<int> GotInDay {
      get { return _GotInDay; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, pb::ProtoContract(Name=@"ActItemData")]
  public partial class ActItemData : pb::IExtensible {
    /// <summary>
    /// ActItemData has fields with the same names as GiftData, but under tags 1 to 5 instead of 1,
    /// 2, 7, 8 and 9, so the two messages are not wire-compatible past Id and Count.
    /// </summary>
    private int _Id;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = pb::DataFormat.TwosComplement)]
    public int Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _Count;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = pb::DataFormat.TwosComplement)]
    public int Count {
      get { return _Count; }
      set { _Count = value; }
    }
    private ulong _LastGotTime;
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"LastGotTime", DataFormat = pb::DataFormat.FixedSize)]
    public ulong LastGotTime {
      get { return _LastGotTime; }
      set { _LastGotTime = value; }
    }
    private int _DayCount;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(4, IsRequired = false, Name=@"DayCount", DataFormat = pb::DataFormat.TwosComplement)]
    public int DayCount {
      get { return _DayCount; }
      set { _DayCount = value; }
    }
    /// <summary>
    /// Like GiftData.GotInDay this list has no setter; to replace its contents, call Clear and then
    /// add, not assign a new list.
    /// </summary>
    private readonly scg::List<int> _GotInDay = new scg::List<int>();
    [pb::ProtoMember(5, Name=@"GotInDay", DataFormat = pb::DataFormat.TwosComplement)]
    public scg::List<int> GotInDay {
      get { return _GotInDay; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"MoneyInfo")]
  public partial class MoneyInfo : pb::IExtensible {
    /// <summary>
    /// Array is declared first but carries tag 2 while Count carries tag 1; only the tags decide
    /// the wire layout, so reordering these declarations changes nothing on the wire.
    /// </summary>
    private readonly scg::List<global::PbProtocol.GameMoney> _Array = new scg::List<global::PbProtocol.GameMoney>();
    [pb::ProtoMember(2, Name=@"Array", DataFormat = pb::DataFormat.Default)]
    public scg::List<global::PbProtocol.GameMoney> Array {
      get { return _Array; }
    }
  
    /// <summary>
    /// Count is its own field and is not updated when Array changes; a Count of 0 is omitted,
    /// leaving whatever value the reader already had.
    /// </summary>
    private uint _Count;
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = pb::DataFormat.TwosComplement)]
    public uint Count {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// SaveAmount is a fixed64, so amounts above 2^56 cost no more than small ones, but 0 is not
    /// written.
    /// </summary>
    private ulong _SaveAmount;
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"SaveAmount", DataFormat = pb::DataFormat.FixedSize)]
    public ulong SaveAmount {
      get { return _SaveAmount; }
      set { _SaveAmount = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, pb::ProtoContract(Name=@"AchievementLevel")]
  public partial class AchievementLevel : pb::IExtensible {
    /// <summary>
    /// With Level equal to 0 the default rule writes no fields, so the message body is empty and a
    /// parent writes only its key and a zero length.
    /// </summary>
    private int _Level;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"Level", DataFormat = pb::DataFormat.TwosComplement)]
    public int Level {
      get { return _Level; }
      set { _Level = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, pb::ProtoContract(Name=@"GradeInfo")]
  public partial class GradeInfo : pb::IExtensible {
    /// <summary>
    /// Score, Session and BestScore are independent varints; the class does not compare Score
    /// against BestScore or update one from the other.
    /// </summary>
    private int _Score;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"Score", DataFormat = pb::DataFormat.TwosComplement)]
    public int Score {
      get { return _Score; }
      set { _Score = value; }
    }
    private int _Session;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"Session", DataFormat = pb::DataFormat.TwosComplement)]
    public int Session {
      get { return _Session; }
      set { _Session = value; }
    }
    private int _BestScore;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"BestScore", DataFormat = pb::DataFormat.TwosComplement)]
    public int BestScore {
      get { return _BestScore; }
      set { _BestScore = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, pb::ProtoContract(Name=@"LevelInfo")]
  public partial class LevelInfo : pb::IExtensible {
    /// <summary>
    /// TotalExp and LevelExp are stored separately and neither is computed from Level here, so
    /// callers must keep all three consistent themselves.
    /// </summary>
    private int _Level;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"Level", DataFormat = pb::DataFormat.TwosComplement)]
    public int Level {
      get { return _Level; }
      set { _Level = value; }
    }
    private int _TotalExp;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"TotalExp", DataFormat = pb::DataFormat.TwosComplement)]
    public int TotalExp {
      get { return _TotalExp; }
      set { _TotalExp = value; }
    }
    private int _LevelExp;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"LevelExp", DataFormat = pb::DataFormat.TwosComplement)]
    public int LevelExp {
      get { return _LevelExp; }
      set { _LevelExp = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"AvatarFrameData")]
  public partial class AvatarFrameData : pb::IExtensible {
    /// <summary>
    /// Pairs an Id with a fixed64 ExpireTime; both are optional, so an all-default instance
    /// serializes to an empty body.
    /// </summary>
    private int _Id;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = pb::DataFormat.TwosComplement)]
    public int Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private ulong _ExpireTime;
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"ExpireTime", DataFormat = pb::DataFormat.FixedSize)]
    public ulong ExpireTime {
      get { return _ExpireTime; }
      set { _ExpireTime = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, pb::ProtoContract(Name=@"ShopGoods")]
  public partial class ShopGoods : pb::IExtensible {
    /// <summary>
    /// PurchaseTimes is a signed varint at tag 2; values are stored as given, with no clamping.
    /// </summary>
    private int _Id;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = pb::DataFormat.TwosComplement)]
    public int Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _PurchaseTimes;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"PurchaseTimes", DataFormat = pb::DataFormat.TwosComplement)]
    public int PurchaseTimes {
      get { return _PurchaseTimes; }
      set { _PurchaseTimes = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, pb::ProtoContract(Name=@"ItemsPackage")]
  public partial class ItemsPackage : pb::IExtensible {
    /// <summary>
    /// ItemsPackage and BattleItem share the same layout of int Id at tag 1 and int Count at tag 2.
    /// </summary>
    private int _Id;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = pb::DataFormat.TwosComplement)]
    public int Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _Count;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = pb::DataFormat.TwosComplement)]
    public int Count {
      get { return _Count; }
      set { _Count = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, pb::ProtoContract(Name=@"BattleItem")]
  public partial class BattleItem : pb::IExtensible {
    private int _Id;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = pb::DataFormat.TwosComplement)]
    public int Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _Count;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = pb::DataFormat.TwosComplement)]
    public int Count {
      get { return _Count; }
      set { _Count = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, pb::ProtoContract(Name=@"AttrData")]
  public partial class AttrData : pb::IExtensible {
    /// <summary>
    /// AttrData carries up to sixteen optional nested messages at tags 1 to 16; the class does not
    /// limit how many are set, so every non-null member is written as a length-prefixed
    /// sub-message.
    /// </summary>
    private global::PbProtocol.GameMoney _GameMoney;
    /// <summary>
    /// A null default means a null GameMoney is simply not written; the reader then leaves its own
    /// member as it was, null on a fresh object.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(1, IsRequired = false, Name=@"GameMoney", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.GameMoney GameMoney {
      get { return _GameMoney; }
      set { _GameMoney = value; }
    }

    private global::PbProtocol.SkinData _SkinInfo;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(2, IsRequired = false, Name=@"SkinInfo", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.SkinData SkinInfo {
      get { return _SkinInfo; }
      set { _SkinInfo = value; }
    }

    /// <summary>
    /// The explicit null initializer gives the same starting state as the uninitialized GameMoney
    /// and SkinInfo fields above.
    /// </summary>
    private global::PbProtocol.SkinSliceData _SkinSliceInfo = null;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(3, IsRequired = false, Name=@"SkinSliceInfo", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.SkinSliceData SkinSliceInfo {
      get { return _SkinSliceInfo; }
      set { _SkinSliceInfo = value; }
    }

    private global::PbProtocol.GachaInfo _GachaInfo = null;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(4, IsRequired = false, Name=@"GachaInfo", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.GachaInfo GachaInfo {
      get { return _GachaInfo; }
      set { _GachaInfo = value; }
    }

    private global::PbProtocol.ShopGoods _ShopGoods = null;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(5, IsRequired = false, Name=@"ShopGoods", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.ShopGoods ShopGoods {
      get { return _ShopGoods; }
      set { _ShopGoods = value; }
    }

    private global::PbProtocol.GradeInfo _GradeInfo = null;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(6, IsRequired = false, Name=@"GradeInfo", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.GradeInfo GradeInfo {
      get { return _GradeInfo; }
      set { _GradeInfo = value; }
    }

    /// <summary>
    /// The nested GiftData brings its own lists; reading an AttrData into an object whose GiftInfo
    /// is already set merges into that instance, so its ItemLimits and GotInDay lists can gain
    /// duplicate elements.
    /// </summary>
    private global::PbProtocol.GiftData _GiftInfo = null;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(7, IsRequired = false, Name=@"GiftInfo", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.GiftData GiftInfo {
      get { return _GiftInfo; }
      set { _GiftInfo = value; }
    }

    private global::PbProtocol.ActItemData _ActItemInfo = null;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(8, IsRequired = false, Name=@"ActItemInfo", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.ActItemData ActItemInfo {
      get { return _ActItemInfo; }
      set { _ActItemInfo = value; }
    }

    private global::PbProtocol.AdornData _AdornInfo = null;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(9, IsRequired = false, Name=@"AdornInfo", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.AdornData AdornInfo {
      get { return _AdornInfo; }
      set { _AdornInfo = value; }
    }

    private global::PbProtocol.SliceData _SliceInfo = null;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(10, IsRequired = false, Name=@"SliceInfo", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.SliceData SliceInfo {
      get { return _SliceInfo; }
      set { _SliceInfo = value; }
    }

    private global::PbProtocol.LevelInfo _LevelInfo = null;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(11, IsRequired = false, Name=@"LevelInfo", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.LevelInfo LevelInfo {
      get { return _LevelInfo; }
      set { _LevelInfo = value; }
    }

    private global::PbProtocol.ShopRedPointInfo _ShopRedPointInfo = null;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(12, IsRequired = false, Name=@"ShopRedPointInfo", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.ShopRedPointInfo ShopRedPointInfo {
      get { return _ShopRedPointInfo; }
      set { _ShopRedPointInfo = value; }
    }

    private global::PbProtocol.AchievementLevel _AchievementLevel = null;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(13, IsRequired = false, Name=@"AchievementLevel", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.AchievementLevel AchievementLevel {
      get { return _AchievementLevel; }
      set { _AchievementLevel = value; }
    }

    private global::PbProtocol.AvatarFrameData _AvatarFrameInfo = null;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(14, IsRequired = false, Name=@"AvatarFrameInfo", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.AvatarFrameData AvatarFrameInfo {
      get { return _AvatarFrameInfo; }
      set { _AvatarFrameInfo = value; }
    }

    /// <summary>
    /// Tag 15 is the highest field number whose key fits in one byte: (15 &lt;&lt; 3) | 2 = 122.
    /// </summary>
    private global::PbProtocol.ItemsPackage _ItemsPackage = null;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(15, IsRequired = false, Name=@"ItemsPackage", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.ItemsPackage ItemsPackage {
      get { return _ItemsPackage; }
      set { _ItemsPackage = value; }
    }

    /// <summary>
    /// Tag 16 needs a two-byte key, since (16 &lt;&lt; 3) | 2 = 130 is over 127; this adds one byte
    /// each time BattleItem is present.
    /// </summary>
    private global::PbProtocol.BattleItem _BattleItem = null;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(16, IsRequired = false, Name=@"BattleItem", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.BattleItem BattleItem {
      get { return _BattleItem; }
      set { _BattleItem = value; }
    }

    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, pb::ProtoContract(Name=@"AttrItem")]
  public partial class AttrItem : pb::IExtensible {
    /// <summary>
    /// AttrItem uses tags 1, 3 and 4; a member added here needs a number that the peer's definition
    /// of this message does not already use.
    /// </summary>
    private int _Type;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = pb::DataFormat.TwosComplement)]
    public int Type {
      get { return _Type; }
      set { _Type = value; }
    }
    /// <summary>
    /// Key is a fixed64, so every non-zero key costs exactly 8 bytes plus its key byte, whatever
    /// its magnitude.
    /// </summary>
    private ulong _Key;
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    [pb::ProtoMember(3, IsRequired = false, Name=@"Key", DataFormat = pb::DataFormat.FixedSize)]
    public ulong Key {
      get { return _Key; }
      set { _Key = value; }
    }
    /// <summary>
    /// When Data is null the item is written with only Type and Key, and readers see a null Data
    /// after parsing.
    /// </summary>
    private global::PbProtocol.AttrData _Data = null;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(4, IsRequired = false, Name=@"Data", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.AttrData Data {
      get { return _Data; }
      set { _Data = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
  [global::System.Serializable, pb::ProtoContract(Name=@"AttrItemArray")]
  public partial class AttrItemArray : pb::IExtensible {
    /// <summary>
    /// Count is written at tag 1 independently of Array; a Count of 0 is omitted, and the class
    /// never sets it from Array.Count.
    /// </summary>
    private int _Count;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [pb::ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = pb::DataFormat.TwosComplement)]
    public int Count {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// Each AttrItem in this list is written as a separate length-prefixed entry at tag 2; list
    /// order is preserved, and reading appends to any items already present.
    /// </summary>
    private readonly scg::List<global::PbProtocol.AttrItem> _Array = new scg::List<global::PbProtocol.AttrItem>();
    [pb::ProtoMember(2, Name=@"Array", DataFormat = pb::DataFormat.Default)]
    public scg::List<global::PbProtocol.AttrItem> Array {
      get { return _Array; }
    }
  
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, pb::ProtoContract(Name=@"PriorityBonus")]
  public partial class PriorityBonus : pb::IExtensible {
    /// <summary>
    /// PriorityBonus uses tags 1 and 3; PriorityData is a nested message that is skipped when null.
    /// </summary>
    private global::PbProtocol.PriorityData _PriorityData;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(1, IsRequired = false, Name=@"PriorityData", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.PriorityData PriorityData {
      get { return _PriorityData; }
      set { _PriorityData = value; }
    }

    /// <summary>
    /// ArrBonus wraps a whole AttrItemArray, so a bonus list is nested two levels deep:
    /// PriorityBonus, then AttrItemArray, then each AttrItem with its AttrData.
    /// </summary>
    private global::PbProtocol.AttrItemArray _ArrBonus = null;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [pb::ProtoMember(3, IsRequired = false, Name=@"ArrBonus", DataFormat = pb::DataFormat.Default)]
    public global::PbProtocol.AttrItemArray ArrBonus {
      get { return _ArrBonus; }
      set { _ArrBonus = value; }
    }

    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion

#pragma warning restore 1591, 0612, 3021
