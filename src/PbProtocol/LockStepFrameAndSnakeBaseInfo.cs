/*
 * Defines lock-step frame messages and per-snake setup records, all serialized by protobuf-net
 * according to each member's tag number and wire format. LockStepSnakeBaseInfo holds a list of
 * LockStepSnakeBaseInfoElem, each of which can nest a SnakeSkillValueArr, which in turn lists
 * SkillDataValue entries, so one message carries a three-level tree. LockStepFrameData and
 * LockStepClientOpData each carry a pair of frame ids with a string payload. Every class
 * implements IExtensible, so unknown tags survive a read-then-write cycle. The Count fields beside
 * each list are filled in by callers and never derived from the list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace PbProtocol
{
  /// <summary>
  /// Tags are 1 FrameId, 2 ClientFrameId, 3 DataCnt, 4 LockStepData, 5 SnakeLeaveMap and 6
  /// HasBaseInfo. SnakeLeaveMap is declared first but carries tag 5, and protobuf-net writes fields
  /// in ascending tag order, so source order has no effect on the bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockStepFrameData")]
  public class LockStepFrameData : global::ProtoBuf.IExtensible
  {
    public LockStepFrameData() {}
    
    private uint _FrameId;
    private uint _ClientFrameId;
    /// <summary>
    /// DataCnt is a plain field; nothing here derives it from LockStepData.
    /// </summary>
    private uint _DataCnt;
    /// <summary>
    /// The string goes on the wire as UTF-8 in a length-delimited field; an empty string is the
    /// default and is not written.
    /// </summary>
    private string _LockStepData = "";

    private uint _SnakeLeaveMap;

    private uint _HasBaseInfo;

    /// <summary>
    /// Every uint here is a varint: a value under 128 takes one byte, 300 takes two and
    /// uint.MaxValue takes five, while 0 is omitted entirely.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"SnakeLeaveMap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint SnakeLeaveMap
    {
      get { return _SnakeLeaveMap; }
      set { _SnakeLeaveMap = value; }
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FrameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint FrameId
    {
      get { return _FrameId; }
      set { _FrameId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ClientFrameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ClientFrameId
    {
      get { return _ClientFrameId; }
      set { _ClientFrameId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DataCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint DataCnt
    {
      get { return _DataCnt; }
      set { _DataCnt = value; }
    }
  
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"LockStepData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string LockStepData
    {
      get { return _LockStepData; }
      set { _LockStepData = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"HasBaseInfo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint HasBaseInfo
    {
      get { return _HasBaseInfo; }
      set { _HasBaseInfo = value; }
    }

    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
namespace PbProtocol {
  /// <summary>
  /// Here LockStepData is tag 3 and AllLost tag 4, whereas LockStepFrameData uses tag 3 for DataCnt
  /// and tag 4 for LockStepData, so bytes from one class do not map field for field onto the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockStepClientOpData")]
  public class LockStepClientOpData : global::ProtoBuf.IExtensible
  {
    public LockStepClientOpData() {}
    
    private uint _FrameId;
    private uint _ClientFrameId;

    /// <summary>
    /// AllLost sits before LockStepData in source, but its tag 4 places it after LockStepData on
    /// the wire.
    /// </summary>
    private uint _AllLost;

    private string _LockStepData = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FrameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint FrameId
    {
      get { return _FrameId; }
      set { _FrameId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ClientFrameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ClientFrameId
    {
      get { return _ClientFrameId; }
      set { _ClientFrameId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"LockStepData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string LockStepData
    {
      get { return _LockStepData; }
      set { _LockStepData = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AllLost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint AllLost
    {
      get { return _AllLost; }
      set { _AllLost = value; }
    }

    private IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
namespace PbProtocol {
  
  /// <summary>
  /// Tags jump from 1 for SkillType to 12 through 15; tags 2 to 11 are unassigned in this class,
  /// and a message that carries them keeps them in the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillDataValue")]
  public class SkillDataValue : global::ProtoBuf.IExtensible
  {
    public SkillDataValue() {}
    
    private int _SkillType;
    /// <summary>
    /// AddValueCount is separate from AddValueNum.Count, and AddRateCount from AddRateNum.Count;
    /// callers keep each pair in step.
    /// </summary>
    private int _AddValueCount;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"AddValueCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddValueCount
    {
      get { return _AddValueCount; }
      set { _AddValueCount = value; }
    }
    
    /// <summary>
    /// The list is not marked packed, so each element goes out as its own tag-13 varint: the values
    /// 1, 2 and 3 take six bytes, one for the key and one for the value each. Reading appends to
    /// the existing list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, Name=@"AddValueNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> AddValueNum
    {
      get { return _AddValueNum; }
    }
  
    private int _AddRateCount;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"AddRateCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddRateCount
    {
      get { return _AddRateCount; }
      set { _AddRateCount = value; }
    }
    
    /// <summary>
    /// A negative rate such as -1 is written as a one-byte key followed by a ten-byte varint,
    /// because TwosComplement sign-extends negative ints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, Name=@"AddRateNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> AddRateNum
    {
      get { return _AddRateNum; }
    }
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SkillType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillType
    {
      get { return _SkillType; }
      set { _SkillType = value; }
    }
    /// <summary>
    /// Both lists are readonly and built with the object, so the getters never return null and the
    /// serializer fills them in place.
    /// </summary>
    private readonly List<int> _AddValueNum = new List<int>();
    private readonly List<int> _AddRateNum = new List<int>();
    private IExtension extensionObject;

    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace PbProtocol {
  
  /// <summary>
  /// Count here is not derived from the SkillDataValue list; the sender sets it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeSkillValueArr")]
  public class SnakeSkillValueArr : global::ProtoBuf.IExtensible
  {
    public SnakeSkillValueArr() {}
    
    private int _Count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    
    /// <summary>
    /// Each entry is a nested SkillDataValue written as a length-delimited tag-2 field in list
    /// order, and deserialization appends entries in that same order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"SkillDataValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SkillDataValue> SkillDataValue
    {
      get { return _SkillDataValue; }
    }
  
    private readonly List<SkillDataValue> _SkillDataValue = new List<SkillDataValue>();
    private IExtension extensionObject;

    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace PbProtocol
{
  /// <summary>
  /// Tags run 1 through 19 in declaration order. Uid uses the fixed eight-byte encoding while the
  /// other numbers are varints, so a negative Team, Index or AiId costs ten bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockStepSnakeBaseInfoElem")]
  public class LockStepSnakeBaseInfoElem : global::ProtoBuf.IExtensible
  {
    public LockStepSnakeBaseInfoElem() {}

    private ulong _Uid;
    private uint _ColorId;
    /// <summary>
    /// Nickname and Location start as empty strings, so a message lacking tag 3 or tag 5 never
    /// leaves them null.
    /// </summary>
    private string _Nickname = "";
    private int _Team;
    private string _Location = "";
    private int _Gender;
    private int _SwingId;
    private int _TailId;
    private int _NeckId;
    private int _SkinResId;
    private int _NewAccEffectId;
    private int _DeadId;
    private int _Index;
    private int _IsRobot;
    private uint _JoinFrameId;
    /// <summary>
    /// These two nested message fields start null, and null means the tag is not written; when
    /// reading, protobuf-net merges into an existing instance or creates one if the field is null.
    /// </summary>
    private SnakeSkillValueArr _SnakeSkillValueArr;
    private int _AiId;
    private PickBattleItem _PickBattleItem;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Uid
    {
      get { return _Uid; }
      set { _Uid = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ColorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ColorId
    {
      get { return _ColorId; }
      set { _ColorId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Nickname
    {
      get { return _Nickname; }
      set { _Nickname = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Team
    {
      get { return _Team; }
      set { _Team = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Location", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Location
    {
      get { return _Location; }
      set { _Location = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Gender
    {
      get { return _Gender; }
      set { _Gender = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"SwingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SwingId
    {
      get { return _SwingId; }
      set { _SwingId = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"TailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TailId
    {
      get { return _TailId; }
      set { _TailId = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"NeckId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int NeckId
    {
      get { return _NeckId; }
      set { _NeckId = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"SkinResId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkinResId
    {
      get { return _SkinResId; }
      set { _SkinResId = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"NewAccEffectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int NewAccEffectId
    {
      get { return _NewAccEffectId; }
      set { _NewAccEffectId = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"DeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DeadId
    {
      get { return _DeadId; }
      set { _DeadId = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Index
    {
      get { return _Index; }
      set { _Index = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"IsRobot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int IsRobot
    {
      get { return _IsRobot; }
      set { _IsRobot = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"JoinFrameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint JoinFrameId
    {
      get { return _JoinFrameId; }
      set { _JoinFrameId = value; }
    }
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"SnakeSkillValueArr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SnakeSkillValueArr SnakeSkillValueArr
    {
      get { return _SnakeSkillValueArr; }
      set { _SnakeSkillValueArr = value; }
    }
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"AiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AiId
    {
      get { return _AiId; }
      set { _AiId = value; }
    }
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"PickBattleItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PickBattleItem PickBattleItem
    {
      get { return _PickBattleItem; }
      set { _PickBattleItem = value; }
    }
    /// <summary>
    /// SkinLevel takes tag 19, the highest in this class; being declared after the other members
    /// does not change its place on the wire.
    /// </summary>
    private int _SkinLevel;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"SkinLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkinLevel
    {
      get { return _SkinLevel; }
      set { _SkinLevel = value; }
    }
    private IExtension extensionObject;

    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Tags are 1 Count, 2 the element list, 3 FrameId and 4 ServerId; Count is kept by the caller
  /// beside the list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockStepSnakeBaseInfo")]
  public class LockStepSnakeBaseInfo : global::ProtoBuf.IExtensible
  {
    public LockStepSnakeBaseInfo() {}
    
    private int _Count;
    private uint _FrameId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    
    /// <summary>
    /// Each element is a nested message written under tag 2 in list order; an empty list writes
    /// nothing and reads back as empty, not null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"LockStepSnakeBaseInfoElem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<LockStepSnakeBaseInfoElem> LockStepSnakeBaseInfoElem
    {
      get { return _LockStepSnakeBaseInfoElem; }
    }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"FrameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint FrameId
    {
      get { return _FrameId; }
      set { _FrameId = value; }
    }
    
    /// <summary>
    /// FrameId and ServerId both default to 0, which is omitted, so a receiver sees 0 for both a
    /// zero value and a missing one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ServerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ServerId
    {
      get { return _ServerId; }
      set { _ServerId = value; }
    }

    private uint _ServerId;
    private readonly List<LockStepSnakeBaseInfoElem> _LockStepSnakeBaseInfoElem = new List<LockStepSnakeBaseInfoElem>();
    private IExtension extensionObject;

    /// <summary>
    /// Passes the field by ref so Extensible can allocate it once, on first need, and reuse it on
    /// later calls.
    /// </summary>
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
