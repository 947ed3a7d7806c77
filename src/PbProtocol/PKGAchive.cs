/*
 * Declares the protobuf-net message contracts for the Achive exchange. AllAchiveSimpleInfoRsp
 * carries a Level/Score summary, AttrItem awards and repeated NewAchiveSimpleItem entries.
 * AchiveInfoReq and AchiveDetailInfoReq each carry only an AchiveID, and AchiveDetailInfoRsp
 * carries repeated NewAchiveDetailItem entries. protobuf-net reads and writes each property by the
 * field number in its ProtoMember, so those numbers, not the property names or declaration order,
 * identify data on the wire. Every scalar is optional: a value equal to its DefaultValue is left
 * off the wire, and a reader that gets no field keeps the field initializer.
 */
namespace PbProtocol
{
  /// <summary>
  /// One entry of AllAchiveSimpleInfoRsp.AchiveArr, written there as a length-delimited submessage.
  /// Its field numbers are scoped to this message, so they can reuse numbers that the parent also
  /// uses.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewAchiveSimpleItem")]
  public class NewAchiveSimpleItem : global::ProtoBuf.IExtensible
  {
    public NewAchiveSimpleItem() {}
    
    /// <summary>
    /// The initializer must stay equal to the DefaultValue below. A value equal to DefaultValue is
    /// not written, and a reader that gets no field 1 keeps this initializer; if the two ever
    /// differed, a sender's 0 would arrive as the initializer instead.
    /// </summary>
    private int _AchiveID = default(int);
    /// <summary>
    /// TwosComplement writes a plain varint after key byte 0x08 (field 1, wire type 0). AchiveID
    /// 300 goes out as 08 AC 02 and 0 is not written at all. A negative value takes ten bytes
    /// because it is sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AchiveID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AchiveID
    {
      get { return _AchiveID; }
      set { _AchiveID = value; }
    }
  
    private string _Name = "";
    /// <summary>
    /// Strings use wire type 2, so field 2 is key 0x12, then a length, then the UTF-8 bytes. An
    /// empty Name equals DefaultValue("") and is skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
  
    /// <summary>
    /// StarCnt and TotalStarCnt are independent ints. Nothing in this class relates one to the
    /// other or keeps StarCnt within TotalStarCnt.
    /// </summary>
    private int _StarCnt = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"StarCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int StarCnt
    {
      get { return _StarCnt; }
      set { _StarCnt = value; }
    }
  
    private int _TotalStarCnt = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"TotalStarCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TotalStarCnt
    {
      get { return _TotalStarCnt; }
      set { _TotalStarCnt = value; }
    }
  
    private int _FinishTime = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"FinishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FinishTime
    {
      get { return _FinishTime; }
      set { _FinishTime = value; }
    }
  
    /// <summary>
    /// Open and HasBeenRead are ints rather than bools, so any int value passes through unchanged.
    /// Only 0 is left off the wire.
    /// </summary>
    private int _Open = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Open
    {
      get { return _Open; }
      set { _Open = value; }
    }
  
    private int _AchiScore = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"AchiScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AchiScore
    {
      get { return _AchiScore; }
      set { _AchiScore = value; }
    }
  
    private int _HasBeenRead = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"HasBeenRead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HasBeenRead
    {
      get { return _HasBeenRead; }
      set { _HasBeenRead = value; }
    }
  
    private string _Icon = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Icon
    {
      get { return _Icon; }
      set { _Icon = value; }
    }
    /// <summary>
    /// Holds fields that this contract does not declare, as protobuf-net meets them while reading.
    /// An instance read from a sender with more fields can then be written back out without losing
    /// them. It stays null until something asks for it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible member. Extensible.GetExtensionObject creates the store through the ref
    /// only when createIfMissing is true; otherwise it returns whatever extensionObject already
    /// holds.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Response for the Achive overview, with fields 1 to 10 all optional. If every scalar is 0 and
  /// both lists are empty, the message serializes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllAchiveSimpleInfoRsp")]
  public class AllAchiveSimpleInfoRsp : global::ProtoBuf.IExtensible
  {
    public AllAchiveSimpleInfoRsp() {}
    
    private int _Level = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
  
    private int _Score = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Score
    {
      get { return _Score; }
      set { _Score = value; }
    }
  
    private int _NextLevScore = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"NextLevScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int NextLevScore
    {
      get { return _NextLevScore; }
      set { _NextLevScore = value; }
    }
  
    private int _AwardsCnt = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AwardsCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AwardsCnt
    {
      get { return _AwardsCnt; }
      set { _AwardsCnt = value; }
    }
    
    /// <summary>
    /// Repeated field 5 has no setter, and the list is created once with the object. protobuf-net
    /// fills it by calling Add for each incoming AttrItem, so reading into an instance that already
    /// holds items appends to them. Each element is written with its own key 0x2A, a length and its
    /// bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AttrItem> _NextLevAwards = new global::System.Collections.Generic.List<AttrItem>();
    [global::ProtoBuf.ProtoMember(5, Name=@"NextLevAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AttrItem> NextLevAwards
    {
      get { return _NextLevAwards; }
    }
    
    /// <summary>
    /// Carried separately from AchiveArr. Nothing here sets or checks it against AchiveArr.Count,
    /// so the two agree only if the sender makes them agree.
    /// </summary>
    private int _AchiveCnt = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"AchiveCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AchiveCnt
    {
      get { return _AchiveCnt; }
      set { _AchiveCnt = value; }
    }
    
    /// <summary>
    /// Field 7 uses key 0x3A per element, with the same append-on-read behaviour as NextLevAwards.
    /// </summary>
    private readonly global::System.Collections.Generic.List<NewAchiveSimpleItem> _AchiveArr = new global::System.Collections.Generic.List<NewAchiveSimpleItem>();
    [global::ProtoBuf.ProtoMember(7, Name=@"AchiveArr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<NewAchiveSimpleItem> AchiveArr
    {
      get { return _AchiveArr; }
    }
    
    private int _AchiveNeedRead = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"AchiveNeedRead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AchiveNeedRead
    {
      get { return _AchiveNeedRead; }
      set { _AchiveNeedRead = value; }
    }
  
    private int _LevelAwardsCnt = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"LevelAwardsCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LevelAwardsCnt
    {
      get { return _LevelAwardsCnt; }
      set { _LevelAwardsCnt = value; }
    }
  
    private int _CanGotAwardsLevel = default(int);
    /// <summary>
    /// Field numbers 1 to 15 fit in one key byte; field 10 as a varint is key 0x50.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"CanGotAwardsLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CanGotAwardsLevel
    {
      get { return _CanGotAwardsLevel; }
      set { _CanGotAwardsLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request body with only AchiveID at field 1. An AchiveID of 0 gives an empty body, so a
  /// receiver cannot tell 0 from a field that was never set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchiveInfoReq")]
  public class AchiveInfoReq : global::ProtoBuf.IExtensible
  {
    public AchiveInfoReq() {}
    
    private int _AchiveID = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AchiveID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AchiveID
    {
      get { return _AchiveID; }
      set { _AchiveID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same single field and number as AchiveInfoReq, so for the same AchiveID the two bodies are
  /// byte-identical. The bytes alone do not say which contract was sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchiveDetailInfoReq")]
  public class AchiveDetailInfoReq : global::ProtoBuf.IExtensible
  {
    public AchiveDetailInfoReq() {}
    
    private int _AchiveID = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AchiveID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AchiveID
    {
      get { return _AchiveID; }
      set { _AchiveID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One entry of AchiveDetailInfoRsp.StarAchiveArr; all five fields are optional varint ints.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewAchiveDetailItem")]
  public class NewAchiveDetailItem : global::ProtoBuf.IExtensible
  {
    public NewAchiveDetailItem() {}
    
    private int _StarCnt = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"StarCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int StarCnt
    {
      get { return _StarCnt; }
      set { _StarCnt = value; }
    }
  
    private int _FinishTime = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FinishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FinishTime
    {
      get { return _FinishTime; }
      set { _FinishTime = value; }
    }
  
    private int _AddLevelScore = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"AddLevelScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddLevelScore
    {
      get { return _AddLevelScore; }
      set { _AddLevelScore = value; }
    }
  
    /// <summary>
    /// AchiScoreThresold and AchiScore are sent side by side. This class does not compare them or
    /// derive one from the other.
    /// </summary>
    private int _AchiScoreThresold = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AchiScoreThresold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AchiScoreThresold
    {
      get { return _AchiScoreThresold; }
      set { _AchiScoreThresold = value; }
    }
  
    private int _AchiScore = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"AchiScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AchiScore
    {
      get { return _AchiScore; }
      set { _AchiScore = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Detail response for a single AchiveID: scalar header fields plus a repeated list of
  /// NewAchiveDetailItem at field 5.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchiveDetailInfoRsp")]
  public class AchiveDetailInfoRsp : global::ProtoBuf.IExtensible
  {
    public AchiveDetailInfoRsp() {}
    
    private int _AchiveID = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AchiveID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AchiveID
    {
      get { return _AchiveID; }
      set { _AchiveID = value; }
    }
  
    private string _Name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
  
    private int _TotalStarCnt = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TotalStarCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TotalStarCnt
    {
      get { return _TotalStarCnt; }
      set { _TotalStarCnt = value; }
    }
  
    /// <summary>
    /// StarAchiveCnt is independent of StarAchiveArr.Count; nothing here keeps them equal.
    /// </summary>
    private int _StarAchiveCnt = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"StarAchiveCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int StarAchiveCnt
    {
      get { return _StarAchiveCnt; }
      set { _StarAchiveCnt = value; }
    }
    
    /// <summary>
    /// Getter-only list filled by Add while reading, so a reused instance accumulates entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<NewAchiveDetailItem> _StarAchiveArr = new global::System.Collections.Generic.List<NewAchiveDetailItem>();
    [global::ProtoBuf.ProtoMember(5, Name=@"StarAchiveArr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<NewAchiveDetailItem> StarAchiveArr
    {
      get { return _StarAchiveArr; }
    }
    
    private int _Open = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Open
    {
      get { return _Open; }
      set { _Open = value; }
    }
  
    private string _Desc = "";
    /// <summary>
    /// Field 7 string, key 0x3A; an empty Desc is skipped like the other strings.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Desc
    {
      get { return _Desc; }
      set { _Desc = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
