/*
 * Defines the protobuf-net contracts for a game configuration tree with SnakeConf at the top.
 * SnakeConf holds one FoodHotZoneBuffData, which pairs a count with a repeated list of
 * FoodHotZoneElem entries, and also holds a single FoodHotZoneElem of its own. Serialization walks
 * this tree by tag number. Ints are written as varints, floats as 4-byte fixed values, and strings
 * and nested messages as length-delimited fields. Scalars equal to their declared default, and
 * nested messages that are null, are left out, so a new or partly filled object round-trips with
 * zeros, empty strings and nulls. Each class keeps unmapped tags in its own extension object, so
 * they are written back rather than lost.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace PbProtocol {

  #region Messages
  /// <summary>
  /// A pair of int values that is used in two places: inside FoodHotZoneBuffData's list and alone
  /// as SnakeConf.MaxFoodHotZoneElem. Changing its tags or types changes the encoding in both
  /// places.
  /// </summary>
  [global::System.Serializable]
  [pb::ProtoContract(Name = "FoodHotZoneElem")]
  public class FoodHotZoneElem : pb::IExtensible {
    private pb::IExtension extensionObject;

    public FoodHotZoneElem() {
    }

    /// <summary>
    /// This gives protobuf-net this element's own unknown-field store. Each list entry therefore
    /// keeps its own unmapped tags separately from the enclosing message.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    private int hotZoneBuff_;
    /// <summary>
    /// With TwosComplement, the int is written as a plain varint. A small non-negative value such
    /// as 5 takes one byte, but any negative value is sign-extended to ten bytes.
    /// </summary>
    [pb::ProtoMember(1, IsRequired = false, Name = "HotZoneBuff", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int HotZoneBuff {
      get { return hotZoneBuff_; }
      set {
        hotZoneBuff_ = value;
      }
    }

    private int reviveHotZoneBuff_;
    [pb::ProtoMember(2, IsRequired = false, Name = "ReviveHotZoneBuff", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int ReviveHotZoneBuff {
      get { return reviveHotZoneBuff_; }
      set {
        reviveHotZoneBuff_ = value;
      }
    }
  }

  /// <summary>
  /// Count is stored separately from the list, and nothing here ties the two together. For example,
  /// Count 5 with three elements in the list is serialized and read back exactly as set.
  /// </summary>
  [global::System.Serializable]
  [pb::ProtoContract(Name = "FoodHotZoneBuffData")]
  public class FoodHotZoneBuffData : pb::IExtensible {
    private pb::IExtension extensionObject;

    public FoodHotZoneBuffData() {
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    private int count_;
    [pb::ProtoMember(1, IsRequired = false, Name = "Count", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>
    /// The list is created with the object and has no setter, so it is never null. An empty list
    /// writes nothing and reads back as empty. On deserialization, protobuf-net adds each incoming
    /// entry to this existing list, so merging a message with 3 entries into an object that already
    /// holds 2 leaves 5.
    /// </summary>
    private readonly scg::List<global::PbProtocol.FoodHotZoneElem> foodHotZoneElem_ = new scg::List<global::PbProtocol.FoodHotZoneElem>();
    /// <summary>
    /// Each element is written as its own length-prefixed sub-message under tag 2. Their order in
    /// the list is kept on the wire.
    /// </summary>
    [pb::ProtoMember(2, Name = "FoodHotZoneElem", DataFormat = pb::DataFormat.Default)]
    public scg::List<global::PbProtocol.FoodHotZoneElem> FoodHotZoneElem {
      get { return foodHotZoneElem_; }
    }
  }

  /// <summary>
  ///    顶层大话蛇配置
  /// </summary>
  [global::System.Serializable]
  [pb::ProtoContract(Name = "SnakeConf")]
  public class SnakeConf : pb::IExtensible {
    /// <summary>
    /// This store also receives tag 12, which none of SnakeConf's properties claim, along with any
    /// other unmapped tag. That data is retained and written back when this object is serialized
    /// again.
    /// </summary>
    private pb::IExtension extensionObject;

    public SnakeConf() {
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// None of the setters check ranges, so any int, including a negative value, is stored as
    /// given. A value of 0 looks the same on the wire as a field that was never set, so readers
    /// cannot tell "explicitly zero" from "absent".
    /// </summary>
    private int battleMode_;
    [pb::ProtoMember(1, IsRequired = false, Name = "BattleMode", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int BattleMode {
      get { return battleMode_; }
      set {
        battleMode_ = value;
      }
    }

    private int snakeEnergy_;
    [pb::ProtoMember(2, IsRequired = false, Name = "SnakeEnergy", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int SnakeEnergy {
      get { return snakeEnergy_; }
      set {
        snakeEnergy_ = value;
      }
    }

    private int snakeNodes_;
    [pb::ProtoMember(3, IsRequired = false, Name = "SnakeNodes", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int SnakeNodes {
      get { return snakeNodes_; }
      set {
        snakeNodes_ = value;
      }
    }

    private int accEnergy_;
    [pb::ProtoMember(4, IsRequired = false, Name = "AccEnergy", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int AccEnergy {
      get { return accEnergy_; }
      set {
        accEnergy_ = value;
      }
    }

    private int energyDec_;
    [pb::ProtoMember(5, IsRequired = false, Name = "EnergyDec", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int EnergyDec {
      get { return energyDec_; }
      set {
        energyDec_ = value;
      }
    }

    private int heartBeat_;
    [pb::ProtoMember(6, IsRequired = false, Name = "HeartBeat", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int HeartBeat {
      get { return heartBeat_; }
      set {
        heartBeat_ = value;
      }
    }

    private int viewOffset_;
    [pb::ProtoMember(7, IsRequired = false, Name = "ViewOffset", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int ViewOffset {
      get { return viewOffset_; }
      set {
        viewOffset_ = value;
      }
    }

    private int snakeSkinId_;
    [pb::ProtoMember(8, IsRequired = false, Name = "SnakeSkinId", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int SnakeSkinId {
      get { return snakeSkinId_; }
      set {
        snakeSkinId_ = value;
      }
    }

    private int snakeHeadExtraSize_;
    [pb::ProtoMember(9, IsRequired = false, Name = "SnakeHeadExtraSize", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int SnakeHeadExtraSize {
      get { return snakeHeadExtraSize_; }
      set {
        snakeHeadExtraSize_ = value;
      }
    }

    private int moveFoodExtraSize_;
    [pb::ProtoMember(10, IsRequired = false, Name = "MoveFoodExtraSize", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int MoveFoodExtraSize {
      get { return moveFoodExtraSize_; }
      set {
        moveFoodExtraSize_ = value;
      }
    }

    private int snakeBornGodTime_;
    [pb::ProtoMember(11, IsRequired = false, Name = "SnakeBornGodTime", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int SnakeBornGodTime {
      get { return snakeBornGodTime_; }
      set {
        snakeBornGodTime_ = value;
      }
    }

    private int protectedLength_;
    /// <summary>
    /// The tag numbers jump from 11 to 13 here. Incoming data under tag 12 therefore lands in the
    /// extension object rather than in any property.
    /// </summary>
    [pb::ProtoMember(13, IsRequired = false, Name = "ProtectedLength", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int ProtectedLength {
      get { return protectedLength_; }
      set {
        protectedLength_ = value;
      }
    }

    private float skillPauseDurationSeconds_;
    /// <summary>
    /// A FixedSize float always takes exactly 4 bytes after its tag, whatever its value. Because 0F
    /// matches the declared default, a value of 0 is not written and reads back the same as an
    /// absent field.
    /// </summary>
    [pb::ProtoMember(14, IsRequired = false, Name = "SkillPauseDurationSeconds", DataFormat = pb::DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(0F)]
    public float SkillPauseDurationSeconds {
      get { return skillPauseDurationSeconds_; }
      set {
        skillPauseDurationSeconds_ = value;
      }
    }

    private float skillPauseCDSeconds_;
    [pb::ProtoMember(15, IsRequired = false, Name = "SkillPauseCDSeconds", DataFormat = pb::DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(0F)]
    public float SkillPauseCDSeconds {
      get { return skillPauseCDSeconds_; }
      set {
        skillPauseCDSeconds_ = value;
      }
    }

    /// <summary>
    /// The skill settings mix float members, which use FixedSize, with int members, which use
    /// varint. Changing a member's type or DataFormat changes its bytes on the wire, so the writer
    /// and the reader of a config need the same definition.
    /// </summary>
    private int skillPauseMinEnergy_;
    [pb::ProtoMember(16, IsRequired = false, Name = "SkillPauseMinEnergy", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int SkillPauseMinEnergy {
      get { return skillPauseMinEnergy_; }
      set {
        skillPauseMinEnergy_ = value;
      }
    }

    private int skillPauseEnergyDec_;
    [pb::ProtoMember(17, IsRequired = false, Name = "SkillPauseEnergyDec", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int SkillPauseEnergyDec {
      get { return skillPauseEnergyDec_; }
      set {
        skillPauseEnergyDec_ = value;
      }
    }

    private float skillInvisibleDurationSeconds_;
    [pb::ProtoMember(18, IsRequired = false, Name = "SkillInvisibleDurationSeconds", DataFormat = pb::DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(0F)]
    public float SkillInvisibleDurationSeconds {
      get { return skillInvisibleDurationSeconds_; }
      set {
        skillInvisibleDurationSeconds_ = value;
      }
    }

    private float skillInvisibleCDSeconds_;
    [pb::ProtoMember(19, IsRequired = false, Name = "SkillInvisibleCDSeconds", DataFormat = pb::DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(0F)]
    public float SkillInvisibleCDSeconds {
      get { return skillInvisibleCDSeconds_; }
      set {
        skillInvisibleCDSeconds_ = value;
      }
    }

    private int skillInvisibleMinEnergy_;
    [pb::ProtoMember(20, IsRequired = false, Name = "SkillInvisibleMinEnergy", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int SkillInvisibleMinEnergy {
      get { return skillInvisibleMinEnergy_; }
      set {
        skillInvisibleMinEnergy_ = value;
      }
    }

    private int skillInvisibleEnergyDec_;
    [pb::ProtoMember(21, IsRequired = false, Name = "SkillInvisibleEnergyDec", DataFormat = pb::DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(0)]
    public int SkillInvisibleEnergyDec {
      get { return skillInvisibleEnergyDec_; }
      set {
        skillInvisibleEnergyDec_ = value;
      }
    }

    /// <summary>
    /// The setter does not clamp the value, so a ratio such as -0.5F or 3F is kept and serialized
    /// unchanged. Any limits are left to the code that reads it.
    /// </summary>
    private float skillInvisibleSpeedAddRatio_;
    [pb::ProtoMember(22, IsRequired = false, Name = "SkillInvisibleSpeedAddRatio", DataFormat = pb::DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(0F)]
    public float SkillInvisibleSpeedAddRatio {
      get { return skillInvisibleSpeedAddRatio_; }
      set {
        skillInvisibleSpeedAddRatio_ = value;
      }
    }

    private float skillInvisibleAccSpeedAddRatio_;
    [pb::ProtoMember(23, IsRequired = false, Name = "SkillInvisibleAccSpeedAddRatio", DataFormat = pb::DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(0F)]
    public float SkillInvisibleAccSpeedAddRatio {
      get { return skillInvisibleAccSpeedAddRatio_; }
      set {
        skillInvisibleAccSpeedAddRatio_ = value;
      }
    }

    private float skillPauseAccelerateAddRatio_;
    [pb::ProtoMember(24, IsRequired = false, Name = "SkillPauseAccelerateAddRatio", DataFormat = pb::DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(0F)]
    public float SkillPauseAccelerateAddRatio {
      get { return skillPauseAccelerateAddRatio_; }
      set {
        skillPauseAccelerateAddRatio_ = value;
      }
    }

    private float skillPauseAccelerateAddDurationSeconds_;
    [pb::ProtoMember(25, IsRequired = false, Name = "SkillPauseAccelerateAddDurationSeconds", DataFormat = pb::DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(0F)]
    public float SkillPauseAccelerateAddDurationSeconds {
      get { return skillPauseAccelerateAddDurationSeconds_; }
      set {
        skillPauseAccelerateAddDurationSeconds_ = value;
      }
    }

    private float skillPauseAccelerateAddInSeconds_;
    [pb::ProtoMember(26, IsRequired = false, Name = "SkillPauseAccelerateAddInSeconds", DataFormat = pb::DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(0F)]
    public float SkillPauseAccelerateAddInSeconds {
      get { return skillPauseAccelerateAddInSeconds_; }
      set {
        skillPauseAccelerateAddInSeconds_ = value;
      }
    }

    private float skillInvisibleFoodCollAreaRate_;
    /// <summary>
    /// Like the other float settings, this value has no unit or range enforced here. The class only
    /// carries the number between writer and reader.
    /// </summary>
    [pb::ProtoMember(27, IsRequired = false, Name = "SkillInvisibleFoodCollAreaRate", DataFormat = pb::DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(0F)]
    public float SkillInvisibleFoodCollAreaRate {
      get { return skillInvisibleFoodCollAreaRate_; }
      set {
        skillInvisibleFoodCollAreaRate_ = value;
      }
    }

    private float skillTracingDurationSeconds_;
    [pb::ProtoMember(28, IsRequired = false, Name = "SkillTracingDurationSeconds", DataFormat = pb::DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(0F)]
    public float SkillTracingDurationSeconds {
      get { return skillTracingDurationSeconds_; }
      set {
        skillTracingDurationSeconds_ = value;
      }
    }

    private float skillTracingCDSeconds_;
    [pb::ProtoMember(29, IsRequired = false, Name = "SkillTracingCDSeconds", DataFormat = pb::DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(0F)]
    public float SkillTracingCDSeconds {
      get { return skillTracingCDSeconds_; }
      set {
        skillTracingCDSeconds_ = value;
      }
    }

    private float skillTracingVelocity_;
    [pb::ProtoMember(30, IsRequired = false, Name = "SkillTracingVelocity", DataFormat = pb::DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(0F)]
    public float SkillTracingVelocity {
      get { return skillTracingVelocity_; }
      set {
        skillTracingVelocity_ = value;
      }
    }

    private float skillScoutDurationSeconds_;
    /// <summary>
    /// The Scout settings end at tag 32. The string members and nested messages that follow use
    /// tags 33 to 37, in the same tag space as the numeric settings.
    /// </summary>
    [pb::ProtoMember(31, IsRequired = false, Name = "SkillScoutDurationSeconds", DataFormat = pb::DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(0F)]
    public float SkillScoutDurationSeconds {
      get { return skillScoutDurationSeconds_; }
      set {
        skillScoutDurationSeconds_ = value;
      }
    }

    private float skillScoutCDSeconds_;
    [pb::ProtoMember(32, IsRequired = false, Name = "SkillScoutCDSeconds", DataFormat = pb::DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(0F)]
    public float SkillScoutCDSeconds {
      get { return skillScoutCDSeconds_; }
      set {
        skillScoutCDSeconds_ = value;
      }
    }

    /// <summary>
    /// Strings start out as the empty string, so the getter on a new object returns an empty string
    /// rather than null. An empty value matches the declared default and is not written, so it
    /// reads back as empty.
    /// </summary>
    private string foodHotZoneBuff_ = "";
    [pb::ProtoMember(33, IsRequired = false, Name = "FoodHotZoneBuff", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string FoodHotZoneBuff {
      get { return foodHotZoneBuff_; }
      set {
        foodHotZoneBuff_ = value;
      }
    }

    /// <summary>
    /// This string, the FoodHotZoneBuffData message and MaxFoodHotZoneElem are independent fields.
    /// Setting one does not update the others, even though the nested elements also carry an int
    /// field for revive.
    /// </summary>
    private string foodHotZoneBuffWhenRevive_ = "";
    [pb::ProtoMember(34, IsRequired = false, Name = "FoodHotZoneBuffWhenRevive", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string FoodHotZoneBuffWhenRevive {
      get { return foodHotZoneBuffWhenRevive_; }
      set {
        foodHotZoneBuffWhenRevive_ = value;
      }
    }

    private float foodHotZoneBuffWhenReviveSecond_;
    /// <summary>
    /// Like FoodHotZoneBuff, this member has no validation. A negative or zero value is stored as
    /// given, and zero is omitted on the wire.
    /// </summary>
    [pb::ProtoMember(35, IsRequired = false, Name = "FoodHotZoneBuffWhenReviveSecond", DataFormat = pb::DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(0F)]
    public float FoodHotZoneBuffWhenReviveSecond {
      get { return foodHotZoneBuffWhenReviveSecond_; }
      set {
        foodHotZoneBuffWhenReviveSecond_ = value;
      }
    }

    /// <summary>
    /// This is null by default, and it is left out of the output while null. After reading a
    /// message that has no tag 36, it stays null, so callers need a null check before touching
    /// Count or the list.
    /// </summary>
    private global::PbProtocol.FoodHotZoneBuffData foodHotZoneBuffData_;
    [pb::ProtoMember(36, IsRequired = false, Name = "FoodHotZoneBuffData", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::PbProtocol.FoodHotZoneBuffData FoodHotZoneBuffData {
      get { return foodHotZoneBuffData_; }
      set {
        foodHotZoneBuffData_ = value;
      }
    }

    /// <summary>
    /// This holds one element, not a list. If the same FoodHotZoneElem object is also placed in
    /// FoodHotZoneBuffData's list, it is written twice as separate sub-messages and comes back as
    /// two distinct objects after deserialization.
    /// </summary>
    private global::PbProtocol.FoodHotZoneElem maxFoodHotZoneElem_;
    [pb::ProtoMember(37, IsRequired = false, Name = "MaxFoodHotZoneElem", DataFormat = pb::DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::PbProtocol.FoodHotZoneElem MaxFoodHotZoneElem {
      // Also null unless set or read from data that contains tag 37. A null value writes nothing,
      // so the reader also sees null.
      get { return maxFoodHotZoneElem_; }
      set {
        maxFoodHotZoneElem_ = value;
      }
    }
  }

  #endregion

}

#endregion Designer generated code
