/*
 * Defines protobuf-net wire contracts for achievement notices, achievement-level awards, guild
 * activity points, push settings, guild awards and level configuration. Each class holds plain
 * data that the serializer reads and writes by the numeric tag in its ProtoMember attribute, not
 * by property name or declaration order. Scalar ints and uints use varints and the ulong ids use
 * fixed eight-byte encoding. Every scalar and single nested message is optional, so a value equal
 * to its DefaultValue is left off the wire and reads back as the field initializer. Repeated
 * members are getter-only lists that the deserializer fills by appending.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetNewAchivementNotify")]
  public partial class GetNewAchivementNotify : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net calls this parameterless constructor before applying decoded fields, so each
    /// field starts at its initializer, and that initializer is the value a receiver sees for any
    /// tag absent from the incoming message.
    /// </summary>
    public GetNewAchivementNotify() {}
    /// <summary>
    /// Initialized to an empty string to match DefaultValue("") on Name, so an empty name is
    /// skipped when writing and restored as empty when reading. The initializer and the attribute
    /// must change together, or a value the writer omits would read back as something different.
    /// </summary>
    private string _Name = string.Empty;
    /// <summary>
    /// Declaration order of these backing fields has no effect on the wire: the writer emits
    /// members in ascending tag order, so AchiveID (tag 1) precedes Name (tag 2) even though _Name
    /// is declared first.
    /// </summary>
    private int _AchiveID = default(int);
    private int _FinishTime = default(int);
    private int _AchiScore = default(int);
    private int _StarCnt = default(int);
    private int _TotalStarCnt = default(int);
    private int _HasBeenRead = default(int);
    /// <summary>
    /// Tag 1 as a plain varint: an id of 300 is written as the tag byte 0x08 followed by 0xAC 0x02
    /// (low seven bits 0x2C with the continuation bit set, then 0x02), while any negative value
    /// always takes ten bytes because the int is sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AchiveID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AchiveID
    {
      get { return _AchiveID; }
      set { _AchiveID = value; }
    }

    /// <summary>
    /// Tag 2, a length-delimited UTF-8 string; the tag byte is 0x12, i.e. (2 &lt;&lt; 3) | 2,
    /// followed by the byte length and the text.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }

    /// <summary>
    /// Tag 3 varint; because of the DefaultValue, a FinishTime of 0 is not written and cannot be
    /// told apart from a message that never set it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"FinishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FinishTime
    {
      get { return _FinishTime; }
      set { _FinishTime = value; }
    }

    /// <summary>
    /// Tag 4 varint with the same zero-omitted rule as the other int members.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AchiScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AchiScore
    {
      get { return _AchiScore; }
      set { _AchiScore = value; }
    }
    /// <summary>
    /// StarCnt (tag 5) and TotalStarCnt (tag 6) are independent values; nothing in this class
    /// relates one to the other, so any code relying on StarCnt not exceeding TotalStarCnt has to
    /// check that itself.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"StarCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int StarCnt
    {
      get { return _StarCnt; }
      set { _StarCnt = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"TotalStarCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TotalStarCnt
    {
      get { return _TotalStarCnt; }
      set { _TotalStarCnt = value; }
    }
    /// <summary>
    /// Tag 7 is an int rather than a bool, so any nonzero value is carried exactly as sent and only
    /// 0 is dropped from the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"HasBeenRead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HasBeenRead
    {
      get { return _HasBeenRead; }
      set { _HasBeenRead = value; }
    }
    /// <summary>
    /// Stores the raw bytes of fields whose tags this class does not declare, so a message carrying
    /// extra fields can be read and written back out without losing them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible member used by protobuf-net: the helper returns the stored extension,
    /// creates and stores one when createIfMissing is true, and otherwise returns null while
    /// nothing has been stored.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetNewAchiveLevelNotify")]
  public partial class GetNewAchiveLevelNotify : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// By the time decoding starts the NextLevAwards list already exists, so decoded award items
    /// are added into it rather than assigned.
    /// </summary>
    public GetNewAchiveLevelNotify() {}
    
    private int _Level = default(int);
    private int _LevelScore = default(int);
    private int _NextLevelScore = default(int);
    private int _NextAwardsCnt = default(int);
    /// <summary>
    /// Readonly and exposed without a setter, so the list is never null and cannot be replaced;
    /// deserializing or merging into an instance that already holds items appends to them, so
    /// reusing an instance requires clearing the list first.
    /// </summary>
    private readonly System.Collections.Generic.List<PbProtocol.AttrItem> _NextLevAwards = new System.Collections.Generic.List<PbProtocol.AttrItem>();
    private int _LevelAwardsCnt = default(int);
    /// <summary>
    /// Tag 1 varint; a level of 0 is omitted like every other default-valued int.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"LevelScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LevelScore
    {
      get { return _LevelScore; }
      set { _LevelScore = value; }
    }
    /// <summary>
    /// Tag 3 varint, sent independently of LevelScore at tag 2; the class performs no comparison
    /// between the two scores.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"NextLevelScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int NextLevelScore
    {
      get { return _NextLevelScore; }
      set { _NextLevelScore = value; }
    }
    /// <summary>
    /// NextAwardsCnt travels as its own value at tag 4, separate from the list at tag 5; the class
    /// does not keep it equal to NextLevAwards.Count, so a reader must decide which one to trust.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"NextAwardsCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int NextAwardsCnt
    {
      get { return _NextAwardsCnt; }
      set { _NextAwardsCnt = value; }
    }
    /// <summary>
    /// Tag 5 repeated AttrItem: each item is written as its own length-delimited entry with tag
    /// byte 0x2A, i.e. (5 &lt;&lt; 3) | 2, and an empty list writes nothing at all; IsRequired and
    /// DefaultValue do not apply to a repeated member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"NextLevAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PbProtocol.AttrItem> NextLevAwards
    {
      get { return _NextLevAwards; }
    }
  

    /// <summary>
    /// Tag 6 is written after the list at tag 5; tag numbers, not source position, decide the wire
    /// order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"LevelAwardsCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LevelAwardsCnt
    {
      get { return _LevelAwardsCnt; }
      set { _LevelAwardsCnt = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetLevelAwardsReq")]
  public partial class GetLevelAwardsReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Request whose only member is a reserved int defaulting to 0; left at 0 it serializes to an
    /// empty body, so the message type alone carries the request.
    /// </summary>
    public GetLevelAwardsReq() {}
    
    private int _reserved = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reserved
    {
      get { return _reserved; }
      set { _reserved = value; }
    }
    /// <summary>
    /// Same unknown-field store as the other contracts; for an otherwise empty request it is where
    /// any unexpected incoming fields end up.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetLevelAwardsRsp")]
  public partial class GetLevelAwardsRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Response carrying two AttrItem lists, CurAwardsArr at tag 2 and CanGotAwardsArr at tag 5,
    /// each preceded by a separate int count at tags 1 and 4.
    /// </summary>
    public GetLevelAwardsRsp() {}
    
    private int _CurAwardsCnt = default(int);
    /// <summary>
    /// Both list fields are created here and never replaced, so a reader can iterate them without a
    /// null check even when the response carried no items.
    /// </summary>
    private readonly System.Collections.Generic.List<PbProtocol.AttrItem> _CurAwardsArr = new System.Collections.Generic.List<PbProtocol.AttrItem>();
    private int _CanGotAwardsLevel = default(int);
    private int _CanGotAwardsCnt = default(int);
    private readonly System.Collections.Generic.List<PbProtocol.AttrItem> _CanGotAwardsArr = new System.Collections.Generic.List<PbProtocol.AttrItem>();
    private int _LeftAwardsCnt = default(int);
    /// <summary>
    /// Tag 1 varint count; it is not derived from CurAwardsArr and can differ from that list's
    /// Count.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CurAwardsCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CurAwardsCnt
    {
      get { return _CurAwardsCnt; }
      set { _CurAwardsCnt = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"CurAwardsArr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PbProtocol.AttrItem> CurAwardsArr
    {
      get { return _CurAwardsArr; }
    }
  

    /// <summary>
    /// Tag 3 varint placed between the two lists on the wire; a value of 0 is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CanGotAwardsLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CanGotAwardsLevel
    {
      get { return _CanGotAwardsLevel; }
      set { _CanGotAwardsLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CanGotAwardsCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CanGotAwardsCnt
    {
      get { return _CanGotAwardsCnt; }
      set { _CanGotAwardsCnt = value; }
    }
    /// <summary>
    /// Tag 5 repeated AttrItem written as separate 0x2A entries, exactly like NextLevAwards in
    /// GetNewAchiveLevelNotify.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"CanGotAwardsArr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PbProtocol.AttrItem> CanGotAwardsArr
    {
      get { return _CanGotAwardsArr; }
    }
  

    /// <summary>
    /// Tag 6 varint, the last member written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"LeftAwardsCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LeftAwardsCnt
    {
      get { return _LeftAwardsCnt; }
      set { _LeftAwardsCnt = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QueryAllLevelAwardsReq")]
  public partial class QueryAllLevelAwardsReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Another reserved-only request: at its default of 0 the body is zero bytes long.
    /// </summary>
    public QueryAllLevelAwardsReq() {}
    
    private int _reserved = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reserved
    {
      get { return _reserved; }
      set { _reserved = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelAwardsItem")]
  public partial class LevelAwardsItem : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Element type of QueryAllLevelAwardsRsp.LevAwardsArr; each instance is encoded as its own
    /// sub-message, so its tags 1 to 4 are scoped to the item and do not collide with the outer
    /// message's tags 1 and 2.
    /// </summary>
    public LevelAwardsItem() {}
    
    private int _Level = default(int);
    private int _AwardsCnt = default(int);
    /// <summary>
    /// Created with the item and never replaced, so an item decoded without any tag 3 entries has
    /// an empty list, not null.
    /// </summary>
    private readonly System.Collections.Generic.List<PbProtocol.AttrItem> _LevAwardsArr = new System.Collections.Generic.List<PbProtocol.AttrItem>();
    private int _LevelAwardsStatus = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AwardsCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AwardsCnt
    {
      get { return _AwardsCnt; }
      set { _AwardsCnt = value; }
    }
    /// <summary>
    /// Tag 3 repeated AttrItem, nested one level below the outer list, so each award sits two
    /// length-delimited layers deep in the response.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"LevAwardsArr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PbProtocol.AttrItem> LevAwardsArr
    {
      get { return _LevAwardsArr; }
    }
  

    /// <summary>
    /// Raw int status at tag 4; the class assigns no meaning to its values, and 0 is omitted from
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"LevelAwardsStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LevelAwardsStatus
    {
      get { return _LevelAwardsStatus; }
      set { _LevelAwardsStatus = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QueryAllLevelAwardsRsp")]
  public partial class QueryAllLevelAwardsRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// LevelCnt at tag 1 and the item list at tag 2; the count is a separate value, so code that
    /// trusts it over LevAwardsArr.Count has to handle the two disagreeing.
    /// </summary>
    public QueryAllLevelAwardsRsp() {}
    
    private int _LevelCnt = default(int);
    private readonly System.Collections.Generic.List<PbProtocol.LevelAwardsItem> _LevAwardsArr = new System.Collections.Generic.List<PbProtocol.LevelAwardsItem>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"LevelCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LevelCnt
    {
      get { return _LevelCnt; }
      set { _LevelCnt = value; }
    }
    /// <summary>
    /// Tag 2 repeated sub-message: with two items the body holds two separate entries starting with
    /// tag byte 0x12, i.e. (2 &lt;&lt; 3) | 2, each followed by that item's encoded length and
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"LevAwardsArr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PbProtocol.LevelAwardsItem> LevAwardsArr
    {
      get { return _LevAwardsArr; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClearNewAchiveRedPoint")]
  public partial class ClearNewAchiveRedPoint : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Reserved-only message with the same shape as the requests above; at default values it
    /// serializes to an empty body.
    /// </summary>
    public ClearNewAchiveRedPoint() {}
    
    private int _reserved = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reserved
    {
      get { return _reserved; }
      set { _reserved = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClearNewAchiveRedPointRsp")]
  public partial class ClearNewAchiveRedPointRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Reserved-only reply; byte-for-byte identical to ClearNewAchiveRedPoint on the wire, so only
    /// the type the receiver chooses tells them apart.
    /// </summary>
    public ClearNewAchiveRedPointRsp() {}
    
    private int _reserved = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reserved
    {
      get { return _reserved; }
      set { _reserved = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSModGuildActReq")]
  public partial class SSModGuildActReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// GuildId at tag 1 uses fixed 64-bit encoding and ActPt at tag 2 uses a varint.
    /// </summary>
    public SSModGuildActReq() {}
    
    private ulong _GuildId = default(ulong);
    private int _ActPt = default(int);
    /// <summary>
    /// FixedSize writes the tag byte 0x09, i.e. (1 &lt;&lt; 3) | 1, then always eight little-endian
    /// bytes whatever the id's magnitude, where a varint could take up to ten for ids with high
    /// bits set; a GuildId of 0 is still omitted because it equals the DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GuildId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong GuildId
    {
      get { return _GuildId; }
      set { _GuildId = value; }
    }
    /// <summary>
    /// Signed varint: a positive value under 128 costs one byte after the tag, while any negative
    /// value costs ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ActPt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ActPt
    {
      get { return _ActPt; }
      set { _ActPt = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSModGuildActRes")]
  public partial class SSModGuildActRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Reserved-only reply; at 0 it is an empty body.
    /// </summary>
    public SSModGuildActRes() {}
    
    private int _reserved = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reserved
    {
      get { return _reserved; }
      set { _reserved = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSModGuildMemActReq")]
  public partial class SSModGuildMemActReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same encoding as SSModGuildActReq with PlayerId inserted at tag 2, which moves ActPt to tag
    /// 3; because ActPt's tag differs, bytes written for one request type do not decode correctly
    /// as the other.
    /// </summary>
    public SSModGuildMemActReq() {}
    
    private ulong _GuildId = default(ulong);
    private ulong _PlayerId = default(ulong);
    private int _ActPt = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GuildId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong GuildId
    {
      get { return _GuildId; }
      set { _GuildId = value; }
    }
    /// <summary>
    /// Tag 2 fixed 64-bit, so the tag byte is 0x11, i.e. (2 &lt;&lt; 3) | 1, followed by eight
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong PlayerId
    {
      get { return _PlayerId; }
      set { _PlayerId = value; }
    }
    /// <summary>
    /// Tag 3 varint with the same size and zero-omission behavior as ActPt in SSModGuildActReq.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ActPt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ActPt
    {
      get { return _ActPt; }
      set { _ActPt = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSModGuildMemActRes")]
  public partial class SSModGuildMemActRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Reserved-only reply, an empty body at default values.
    /// </summary>
    public SSModGuildMemActRes() {}
    
    private int _reserved = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reserved
    {
      get { return _reserved; }
      set { _reserved = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSPushSettingReq")]
  public partial class GSPushSettingReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Wraps a single optional XGPushSetting sub-message at tag 1.
    /// </summary>
    public GSPushSettingReq() {}
    
    /// <summary>
    /// Starts null to match DefaultValue(null); a null setting is not written, and a received
    /// message without tag 1 leaves PushSetting null, so handlers must check it before use.
    /// </summary>
    private PbProtocol.XGPushSetting _PushSetting = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PushSetting", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PbProtocol.XGPushSetting PushSetting
    {
      get { return _PushSetting; }
      set { _PushSetting = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSPushSettingRes")]
  public partial class GSPushSettingRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Reserved-only reply, an empty body at default values.
    /// </summary>
    public GSPushSettingRes() {}
    
    private int _reserved = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reserved", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reserved
    {
      get { return _reserved; }
      set { _reserved = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSPushSettingNtf")]
  public partial class GSPushSettingNtf : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same single-field layout as GSPushSettingReq, so the two produce identical bytes and only
    /// the contract type chosen by the receiver distinguishes them.
    /// </summary>
    public GSPushSettingNtf() {}
    
    /// <summary>
    /// Null unless tag 1 was present in the received bytes, so it needs the same null check as the
    /// request's PushSetting.
    /// </summary>
    private PbProtocol.XGPushSetting _PushSetting = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PushSetting", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PbProtocol.XGPushSetting PushSetting
    {
      get { return _PushSetting; }
      set { _PushSetting = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGetGuildAwardReq")]
  public partial class GSGetGuildAwardReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// GuildId here is a varint int, unlike the fixed 64-bit ulong GuildId of the SSMod requests,
    /// so the encodings are not interchangeable and a value above int.MaxValue cannot be held in
    /// this field.
    /// </summary>
    public GSGetGuildAwardReq() {}
    
    private int _GuildId = default(int);
    private int _OnlyCheck = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GuildId
    {
      get { return _GuildId; }
      set { _GuildId = value; }
    }
    /// <summary>
    /// Plain int at tag 2 rather than a bool; 0 is omitted, and the response declares an OnlyCheck
    /// of its own at tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"OnlyCheck", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int OnlyCheck
    {
      get { return _OnlyCheck; }
      set { _OnlyCheck = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGetGuildAwardRes")]
  public partial class GSGetGuildAwardRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tags begin at 2, so a field numbered 1 arriving from a peer is not bound to any property and
    /// is kept in the extension object instead.
    /// </summary>
    public GSGetGuildAwardRes() {}
    
    private int _ActPt = default(int);
    private int _OnlyCheck = default(int);
    /// <summary>
    /// Null until a tag 4 sub-message is read; a response without it leaves Award null, so readers
    /// must check before use.
    /// </summary>
    private PbProtocol.AttrItemArray _Award = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ActPt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ActPt
    {
      get { return _ActPt; }
      set { _ActPt = value; }
    }
    /// <summary>
    /// Tag 3 varint; note the tag differs from the request's OnlyCheck at tag 2, so values must be
    /// copied by property, not by raw field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"OnlyCheck", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int OnlyCheck
    {
      get { return _OnlyCheck; }
      set { _OnlyCheck = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PbProtocol.AttrItemArray Award
    {
      get { return _Award; }
      set { _Award = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSLevelUpNtf")]
  public partial class CSLevelUpNtf : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Single-field notification with Level at tag 1; a level of 0 produces an empty body.
    /// </summary>
    public CSLevelUpNtf() {}
    
    private int _Level = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelClientConf")]
  public partial class LevelClientConf : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Per-level record used as the element type of CSLevelConfNtf.Data; all six members are
    /// optional varint ints, so a record with every value 0 still occupies one list entry, written
    /// as its tag followed by a zero length.
    /// </summary>
    public LevelClientConf() {}
    
    private int _Level = default(int);
    /// <summary>
    /// Each backing field starts at 0, matching its DefaultValue, so any member missing from a
    /// decoded record reads as 0.
    /// </summary>
    private int _BornLength = default(int);
    private int _RebornLength = default(int);
    private int _ExtraCoin = default(int);
    private int _UnlockFunction = default(int);
    private int _BoxLevel = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BornLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BornLength
    {
      get { return _BornLength; }
      set { _BornLength = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RebornLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RebornLength
    {
      get { return _RebornLength; }
      set { _RebornLength = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ExtraCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ExtraCoin
    {
      get { return _ExtraCoin; }
      set { _ExtraCoin = value; }
    }
    /// <summary>
    /// Raw int at tag 5; the class assigns no meaning to particular values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"UnlockFunction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int UnlockFunction
    {
      get { return _UnlockFunction; }
      set { _UnlockFunction = value; }
    }
    /// <summary>
    /// Tag 6, the highest tag in the record and therefore the last member written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BoxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BoxLevel
    {
      get { return _BoxLevel; }
      set { _BoxLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSLevelConfNtf")]
  public partial class CSLevelConfNtf : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Carries a batch of LevelClientConf records together with Reset, More and Count control
    /// values; this class does not interpret them, so how batches combine is up to the code that
    /// reads them.
    /// </summary>
    public CSLevelConfNtf() {}
    
    /// <summary>
    /// Reset and More are uint yet use TwosComplement, which for an unsigned type is a plain
    /// varint: a value of 1 is one byte following tag byte 0x08 for Reset or 0x10 for More.
    /// </summary>
    private uint _Reset = default(uint);
    /// <summary>
    /// Declared second but bound to tag 4; readonly and created here, so it is empty, not null,
    /// when no records arrive, and decoded records are appended.
    /// </summary>
    private readonly System.Collections.Generic.List<PbProtocol.LevelClientConf> _Data = new System.Collections.Generic.List<PbProtocol.LevelClientConf>();
    private uint _More = default(uint);
    private int _Count = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Reset
    {
      get { return _Reset; }
      set { _Reset = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"More", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint More
    {
      get { return _More; }
      set { _More = value; }
    }
    /// <summary>
    /// Tag 3 varint count, kept separately from Data.Count and not checked against it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// Tag 4 repeated LevelClientConf, written after Reset, More and Count because tag order sets
    /// wire order; each record is a separate entry with tag byte 0x22, i.e. (4 &lt;&lt; 3) | 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PbProtocol.LevelClientConf> Data
    {
      get { return _Data; }
    }
  
    /// <summary>
    /// Unknown-field store backing the explicit IExtensible member below, the same as in every
    /// other contract here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
