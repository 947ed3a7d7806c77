/*
 * A protobuf-net message carrying a battle start reply under tags 1 to 39. Most members are int
 * and float settings for energy thresholds, skill cooldowns, durations and speed ratios, frame
 * timing, and map and snake sizes. It also holds a nested button array, a nested BattleNetConfig
 * and a battle id. protobuf-net fills the members by tag number when decoding and writes only
 * those that differ from their DefaultValue. A zero or null setting therefore looks the same as
 * one the sender left out, and readers get zero as the fallback. Unknown tags are parked in the
 * extension object.
 */
namespace PbProtocol {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleStartRsp")]
  public class BattleStartRsp : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Ints in this class are TwosComplement varints: 0 to 127 costs one byte after the key, 128 to
    /// 16383 costs two, and any negative value costs ten.
    /// </summary>
    private int _AccLeastEnergy = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AccLeastEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AccLeastEnergy
    {
      get { return _AccLeastEnergy; }
      set { _AccLeastEnergy = value; }
    }
  
    /// <summary>
    /// When decoding, a scalar field that appears twice under the same tag keeps the last value
    /// read.
    /// </summary>
    private int _BufferFrame = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BufferFrame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BufferFrame
    {
      get { return _BufferFrame; }
      set { _BufferFrame = value; }
    }
  
    /// <summary>
    /// Stored as an int, not a bool. Any non-zero value is sent, and the class does not limit it to
    /// 0 or 1.
    /// </summary>
    private int _IsRestart = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"IsRestart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int IsRestart
    {
      get { return _IsRestart; }
      set { _IsRestart = value; }
    }
  
    /// <summary>
    /// Declared without an initializer, but C# zeroes the field, so it starts at 0 like the fields
    /// with explicit defaults and matches its DefaultValue.
    /// </summary>
    private int _BattleMode;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"BattleMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BattleMode
    {
      get { return _BattleMode; }
      set { _BattleMode = value; }
    }
  
    private int _MapSize = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"MapSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MapSize
    {
      get { return _MapSize; }
      set { _MapSize = value; }
    }
  
    /// <summary>
    /// A nested message under tag 6, written length-prefixed. It stays null until set or decoded,
    /// and a null value is not written.
    /// </summary>
    private BattleSignalButtonArray _BattleSignalButtonArray = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BattleSignalButtonArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BattleSignalButtonArray BattleSignalButtonArray
    {
      get { return _BattleSignalButtonArray; }
      set { _BattleSignalButtonArray = value; }
    }
  
    /// <summary>
    /// Tags 1 to 15 (through SkillInvisibleTurnOn) use a one-byte key. Renumbering any field breaks
    /// decoding against peers that keep the old numbers.
    /// </summary>
    private int _MaxMissMatch = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MaxMissMatch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MaxMissMatch
    {
      get { return _MaxMissMatch; }
      set { _MaxMissMatch = value; }
    }
  
    private int _MaxNoPackageTime = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"MaxNoPackageTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MaxNoPackageTime
    {
      get { return _MaxNoPackageTime; }
      set { _MaxNoPackageTime = value; }
    }
  
    /// <summary>
    /// FramesPerSec is an int under tag 9, while FramesMsSec under tag 25 is a float. They are
    /// separate fields, and nothing here derives one from the other.
    /// </summary>
    private int _FramesPerSec = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"FramesPerSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FramesPerSec
    {
      get { return _FramesPerSec; }
      set { _FramesPerSec = value; }
    }
  
    /// <summary>
    /// The energy thresholds are ints and the matching CD seconds are floats, so thresholds travel
    /// as varints and timings as fixed32.
    /// </summary>
    private int _SkillPauseLeastEnergy = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"SkillPauseLeastEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillPauseLeastEnergy
    {
      get { return _SkillPauseLeastEnergy; }
      set { _SkillPauseLeastEnergy = value; }
    }
  
    /// <summary>
    /// FixedSize floats are written as fixed32, four bytes each. A value such as 1.5f is stored as
    /// its IEEE 754 bits, and 0.0f is skipped as the default.
    /// </summary>
    private float _SkillPauseCDSeconds = default(float);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"SkillPauseCDSeconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float SkillPauseCDSeconds
    {
      get { return _SkillPauseCDSeconds; }
      set { _SkillPauseCDSeconds = value; }
    }
  
    private int _SkillInvisibleLeastEnergy = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"SkillInvisibleLeastEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillInvisibleLeastEnergy
    {
      get { return _SkillInvisibleLeastEnergy; }
      set { _SkillInvisibleLeastEnergy = value; }
    }
  
    /// <summary>
    /// The float setters accept NaN and infinity, and fixed32 carries them bit for bit to the
    /// reader.
    /// </summary>
    private float _SkillInvisibleCDSeconds = default(float);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"SkillInvisibleCDSeconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float SkillInvisibleCDSeconds
    {
      get { return _SkillInvisibleCDSeconds; }
      set { _SkillInvisibleCDSeconds = value; }
    }
  
    /// <summary>
    /// Tags 14 and 15 are plain ints. The class applies no range, so any int the sender sets
    /// reaches the reader unchanged.
    /// </summary>
    private int _SkillPauseTurnOn;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"SkillPauseTurnOn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillPauseTurnOn
    {
      get { return _SkillPauseTurnOn; }
      set { _SkillPauseTurnOn = value; }
    }
  
    private int _SkillInvisibleTurnOn;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"SkillInvisibleTurnOn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillInvisibleTurnOn
    {
      get { return _SkillInvisibleTurnOn; }
      set { _SkillInvisibleTurnOn = value; }
    }
  
    /// <summary>
    /// From tag 16 on, each field key takes two bytes, so each float here costs six bytes: two for
    /// the key and four for the value.
    /// </summary>
    private float _SkillInvisibleDurationSeconds = default(float);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"SkillInvisibleDurationSeconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float SkillInvisibleDurationSeconds
    {
      get { return _SkillInvisibleDurationSeconds; }
      set { _SkillInvisibleDurationSeconds = value; }
    }
  
    private float _SkillPauseDurationSeconds = default(float);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"SkillPauseDurationSeconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float SkillPauseDurationSeconds
    {
      get { return _SkillPauseDurationSeconds; }
      set { _SkillPauseDurationSeconds = value; }
    }
  
    /// <summary>
    /// Has no initializer, but the float is zero by language rule, so an unset value equals its
    /// DefaultValue and is not written.
    /// </summary>
    private float _SkillPauseAccelerateAddDurationSeconds;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"SkillPauseAccelerateAddDurationSeconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float SkillPauseAccelerateAddDurationSeconds
    {
      get { return _SkillPauseAccelerateAddDurationSeconds; }
      set { _SkillPauseAccelerateAddDurationSeconds = value; }
    }
  
    private float _SkillInvisibleSpeedAddRatio = default(float);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"SkillInvisibleSpeedAddRatio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float SkillInvisibleSpeedAddRatio
    {
      get { return _SkillInvisibleSpeedAddRatio; }
      set { _SkillInvisibleSpeedAddRatio = value; }
    }
  
    private float _SkillInvisibleAccSpeedAddRatio = default(float);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"SkillInvisibleAccSpeedAddRatio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float SkillInvisibleAccSpeedAddRatio
    {
      get { return _SkillInvisibleAccSpeedAddRatio; }
      set { _SkillInvisibleAccSpeedAddRatio = value; }
    }
  
    private float _SkillPauseAccelerateAddRatio = default(float);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"SkillPauseAccelerateAddRatio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float SkillPauseAccelerateAddRatio
    {
      get { return _SkillPauseAccelerateAddRatio; }
      set { _SkillPauseAccelerateAddRatio = value; }
    }
  
    /// <summary>
    /// An int varint like the others. A length of 200 needs two value bytes, because 200 is greater
    /// than 127.
    /// </summary>
    private int _WinningSoonLength = default(int);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"WinningSoonLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int WinningSoonLength
    {
      get { return _WinningSoonLength; }
      set { _WinningSoonLength = value; }
    }
  
    private int _NationFlag = default(int);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"NationFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int NationFlag
    {
      get { return _NationFlag; }
      set { _NationFlag = value; }
    }
  
    private int _EverySnakeLength = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"EverySnakeLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int EverySnakeLength
    {
      get { return _EverySnakeLength; }
      set { _EverySnakeLength = value; }
    }
  
    /// <summary>
    /// Like _SkillPauseAccelerateAddDurationSeconds, this float has no initializer and starts at
    /// 0.0f.
    /// </summary>
    private float _FramesMsSec;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"FramesMsSec", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float FramesMsSec
    {
      get { return _FramesMsSec; }
      set { _FramesMsSec = value; }
    }
  
    private int _IsForbidQuit = default(int);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"IsForbidQuit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int IsForbidQuit
    {
      get { return _IsForbidQuit; }
      set { _IsForbidQuit = value; }
    }
  
    /// <summary>
    /// TeamId defaults to 0, so team 0 and an unset team look the same to the reader.
    /// </summary>
    private int _TeamId = default(int);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TeamId
    {
      get { return _TeamId; }
      set { _TeamId = value; }
    }
  
    /// <summary>
    /// A value such as 90 takes one varint byte after a two-byte key, while 300 needs two value
    /// bytes.
    /// </summary>
    private int _RemainTimeInSeconds = default(int);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"RemainTimeInSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RemainTimeInSeconds
    {
      get { return _RemainTimeInSeconds; }
      set { _RemainTimeInSeconds = value; }
    }
  
    /// <summary>
    /// BattleRoomRsp carries the same type under tag 8, but here it is tag 29. Tag numbers are
    /// scoped to each message, so the two numbers do not conflict.
    /// </summary>
    private BattleNetConfig _BattleNetConfig = null;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"BattleNetConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BattleNetConfig BattleNetConfig
    {
      get { return _BattleNetConfig; }
      set { _BattleNetConfig = value; }
    }
  
    /// <summary>
    /// Fixed64, like BattleRoomRsp.BattleId, so each non-zero id costs eight value bytes plus a
    /// two-byte key. An id of zero is not sent.
    /// </summary>
    private ulong _BattleId = default(ulong);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong BattleId
    {
      get { return _BattleId; }
      set { _BattleId = value; }
    }
  
    private int _InterPointDistance = default(int);
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"InterPointDistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int InterPointDistance
    {
      get { return _InterPointDistance; }
      set { _InterPointDistance = value; }
    }
  
    /// <summary>
    /// Its key is (32 &lt;&lt; 3) | 0 = 256, written as the two bytes 0x80 0x02.
    /// </summary>
    private int _IsShrinkMove = default(int);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"IsShrinkMove", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int IsShrinkMove
    {
      get { return _IsShrinkMove; }
      set { _IsShrinkMove = value; }
    }
  
    /// <summary>
    /// A fixed32 float. A rate of 0.5f is sent as four bytes, while 0.0f is dropped and reads back
    /// as 0.
    /// </summary>
    private float _MinMoveRate = default(float);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"MinMoveRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float MinMoveRate
    {
      get { return _MinMoveRate; }
      set { _MinMoveRate = value; }
    }
  
    /// <summary>
    /// This class relates none of SnakeCount, PerSnakeDataLen and EverySnakeLength; each is sent
    /// and read on its own.
    /// </summary>
    private int _SnakeCount = default(int);
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"SnakeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SnakeCount
    {
      get { return _SnakeCount; }
      set { _SnakeCount = value; }
    }
  
    private int _PerSnakeDataLen = default(int);
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"PerSnakeDataLen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PerSnakeDataLen
    {
      get { return _PerSnakeDataLen; }
      set { _PerSnakeDataLen = value; }
    }
  
    /// <summary>
    /// SnakeAICnt, SnakeAIId and SnakeAIName arrive as three separate fields, and nothing here ties
    /// the name or id to the count.
    /// </summary>
    private int _SnakeAICnt = default(int);
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"SnakeAICnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SnakeAICnt
    {
      get { return _SnakeAICnt; }
      set { _SnakeAICnt = value; }
    }
  
    private int _SnakeAIId = default(int);
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"SnakeAIId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SnakeAIId
    {
      get { return _SnakeAIId; }
      set { _SnakeAIId = value; }
    }
  
    /// <summary>
    /// Empty by default, so an empty AI name is not put on the wire and the reader sees the same
    /// empty string.
    /// </summary>
    private string _SnakeAIName = "";
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"SnakeAIName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SnakeAIName
    {
      get { return _SnakeAIName; }
      set { _SnakeAIName = value; }
    }
  
    /// <summary>
    /// Tag 39 is the highest in this class. Its key is (39 &lt;&lt; 3) | 0 = 312, a two-byte varint
    /// 0xB8 0x02.
    /// </summary>
    private int _JoinBattleFrame;
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"JoinBattleFrame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int JoinBattleFrame
    {
      get { return _JoinBattleFrame; }
      set { _JoinBattleFrame = value; }
    }

    /// <summary>
    /// Receives fields under tags this class does not declare. protobuf-net creates it lazily
    /// through the interface method.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
