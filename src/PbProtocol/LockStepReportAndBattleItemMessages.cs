namespace PbProtocol {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockStepSnakeFinalStats")]
  public class LockStepSnakeFinalStats : global::ProtoBuf.IExtensible {
    private uint _CheckSum;
    private uint _CheckSumBytes;
    private ulong _Uin;
    private int _Energy;
    private int _MaxEnergy;
    private int _MaxLiveTime;
    private int _DeadCount;
    private int _EnergyGain;
    private int _EnergyLost;
    private int _KillCount;
    private int _MaxContinusKillCount;
    private int _KillRefStatsCount;
    private readonly System.Collections.Generic.List<int> _KillRefStatsArray = new System.Collections.Generic.List<int>();
    private int _FoodStatsCount;
    private readonly System.Collections.Generic.List<int> _FoodStatsArray = new System.Collections.Generic.List<int>();
    private int _AccuTimes;
    private int _TotAccuDuration;
    private int _MaxAccuDistance;
    private int _AccuEnergyGainCount;
    private readonly System.Collections.Generic.List<int> _AccuEnergyGainArray = new System.Collections.Generic.List<int>();
    private int _AccuEnergyLost;
    private int _PauseTimes;
    private int _TotPauseDuration;
    private int _InvisibleTimes;
    private int _TotInvisibleDuration;
    private int _VoiceTimes;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CheckSum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint CheckSum {
      get { return _CheckSum; }
      set { _CheckSum = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CheckSumBytes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint CheckSumBytes {
      get { return _CheckSumBytes; }
      set { _CheckSumBytes = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong Uin {
      get { return _Uin; }
      set { _Uin = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Energy {
      get { return _Energy; }
      set { _Energy = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"MaxEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int MaxEnergy {
      get { return _MaxEnergy; }
      set { _MaxEnergy = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"MaxLiveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int MaxLiveTime {
      get { return _MaxLiveTime; }
      set { _MaxLiveTime = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"DeadCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int DeadCount {
      get { return _DeadCount; }
      set { _DeadCount = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"EnergyGain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int EnergyGain {
      get { return _EnergyGain; }
      set { _EnergyGain = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"EnergyLost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int EnergyLost {
      get { return _EnergyLost; }
      set { _EnergyLost = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"KillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int KillCount {
      get { return _KillCount; }
      set { _KillCount = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"MaxContinusKillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int MaxContinusKillCount {
      get { return _MaxContinusKillCount; }
      set { _MaxContinusKillCount = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"KillRefStatsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int KillRefStatsCount {
      get { return _KillRefStatsCount; }
      set { _KillRefStatsCount = value; }
    }
    [global::ProtoBuf.ProtoMember(13, Name=@"KillRefStatsArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<int> KillRefStatsArray {
      get { return _KillRefStatsArray; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"FoodStatsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int FoodStatsCount {
      get { return _FoodStatsCount; }
      set { _FoodStatsCount = value; }
    }
    [global::ProtoBuf.ProtoMember(15, Name=@"FoodStatsArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<int> FoodStatsArray {
      get { return _FoodStatsArray; }
    }

    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"AccuTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int AccuTimes {
      get { return _AccuTimes; }
      set { _AccuTimes = value; }
    }

    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"TotAccuDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int TotAccuDuration {
      get { return _TotAccuDuration; }
      set { _TotAccuDuration = value; }
    }

    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"MaxAccuDistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int MaxAccuDistance {
      get { return _MaxAccuDistance; }
      set { _MaxAccuDistance = value; }
    }

    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"AccuEnergyGainCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int AccuEnergyGainCount {
      get { return _AccuEnergyGainCount; }
      set { _AccuEnergyGainCount = value; }
    }
    [global::ProtoBuf.ProtoMember(20, Name=@"AccuEnergyGainArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<int> AccuEnergyGainArray {
      get { return _AccuEnergyGainArray; }
    }

    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"AccuEnergyLost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int AccuEnergyLost {
      get { return _AccuEnergyLost; }
      set { _AccuEnergyLost = value; }
    }

    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"PauseTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int PauseTimes {
      get { return _PauseTimes; }
      set { _PauseTimes = value; }
    }

    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"TotPauseDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int TotPauseDuration {
      get { return _TotPauseDuration; }
      set { _TotPauseDuration = value; }
    }

    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"InvisibleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int InvisibleTimes {
      get { return _InvisibleTimes; }
      set { _InvisibleTimes = value; }
    }

    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"TotInvisibleDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int TotInvisibleDuration {
      get { return _TotInvisibleDuration; }
      set { _TotInvisibleDuration = value; }
    }

    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"VoiceTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int VoiceTimes {
      get { return _VoiceTimes; }
      set { _VoiceTimes = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockStepGameCheckSum")]
  public class LockStepGameCheckSum : global::ProtoBuf.IExtensible {
    private int _CheckSumCount;
    private readonly System.Collections.Generic.List<uint> _CheckSumArray = new System.Collections.Generic.List<uint>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CheckSumCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int CheckSumCount {
      get { return _CheckSumCount; }
      set { _CheckSumCount = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"CheckSumArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<uint> CheckSumArray {
      get { return _CheckSumArray; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockStepGameDataReport")]
  public class LockStepGameDataReport : global::ProtoBuf.IExtensible {
    private ulong _BattleId;
    private uint _FrameId;
    private int _SnakeCount;
    private readonly System.Collections.Generic.List<LockStepSnakeFinalStats> _SnakeArray = new System.Collections.Generic.List<LockStepSnakeFinalStats>();
    private LockStepGameCheckSum _GameChkSum = null;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong BattleId {
      get { return _BattleId; }
      set { _BattleId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FrameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint FrameId {
      get { return _FrameId; }
      set { _FrameId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SnakeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int SnakeCount {
      get { return _SnakeCount; }
      set { _SnakeCount = value; }
    }
    [global::ProtoBuf.ProtoMember(4, Name=@"SnakeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<LockStepSnakeFinalStats> SnakeArray {
      get { return _SnakeArray; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"GameChkSum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public LockStepGameCheckSum GameChkSum {
      get { return _GameChkSum; }
      set { _GameChkSum = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockStepGameConfigure")]
  public class LockStepGameConfigure : global::ProtoBuf.IExtensible {
    private ulong _BattleId;
    private int _BattleTime;
    private int _WinTeamLength;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong BattleId {
      get { return _BattleId; }
      set { _BattleId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BattleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int BattleTime {
      get { return _BattleTime; }
      set { _BattleTime = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"WinTeamLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int WinTeamLength {
      get { return _WinTeamLength; }
      set { _WinTeamLength = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleEndByGMCommand")]
  public class BattleEndByGMCommand : global::ProtoBuf.IExtensible {
    private int _Dummy;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Dummy {
      get { return _Dummy; }
      set { _Dummy = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UseBattleItemReq")]
  public class UseBattleItemReq : global::ProtoBuf.IExtensible {
    private int _BattleItemId;
    private int _UseItemCount;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BattleItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int BattleItemId {
      get { return _BattleItemId; }
      set { _BattleItemId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"UseItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int UseItemCount {
      get { return _UseItemCount; }
      set { _UseItemCount = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UseBattleItemRsp")]
  public class UseBattleItemRsp : global::ProtoBuf.IExtensible {
    private int _BattleItemId;
    private int _UseItemCount;
    private int _RemainCount;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BattleItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int BattleItemId {
      get { return _BattleItemId; }
      set { _BattleItemId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"UseItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int UseItemCount {
      get { return _UseItemCount; }
      set { _UseItemCount = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RemainCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int RemainCount {
      get { return _RemainCount; }
      set { _RemainCount = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
}
