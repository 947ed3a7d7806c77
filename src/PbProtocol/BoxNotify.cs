/*
 * Defines the box and reward payload that the end-of-battle message carries as field 2. It holds
 * point and box counters, timed-box and cooldown values, a coin award with its tips, a priority
 * bonus, and two repeated lists. Scalars are varints skipped when zero, and nested messages are
 * skipped when null. The two repeated fields are get-only lists that decoding fills by appending.
 */
namespace PbProtocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoxNotify")]
  public class BoxNotify : global::ProtoBuf.IExtensible
  {
		public BoxNotify() {}
		
    /// <summary>
    /// PrevPoints and PostPoints are separate fields. Any difference between them has to be
    /// computed by the reader, since no field holds it.
    /// </summary>
    private int _PrevPoints = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PrevPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PrevPoints
    {
      get { return _PrevPoints; }
      set { _PrevPoints = value; }
    }
    private int _PostPoints = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PostPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PostPoints
    {
      get { return _PostPoints; }
      set { _PostPoints = value; }
    }
    private int _LivenessCount = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"LivenessCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LivenessCount
    {
      get { return _LivenessCount; }
      set { _LivenessCount = value; }
    }
    /// <summary>
    /// The list is created with the object and is readonly with no setter, so it is never null.
    /// protobuf-net fills it by adding each repeated entry in wire order, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::PbProtocol.LivenessInfo> _LivenessInfo = new global::System.Collections.Generic.List<global::PbProtocol.LivenessInfo>();
    /// <summary>
    /// There is no IsRequired or DefaultValue here, because a repeated field has no single default.
    /// Its absence just leaves the list empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"LivenessInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::PbProtocol.LivenessInfo> LivenessInfo
    {
      get { return _LivenessInfo; }
    }
  
    /// <summary>
    /// BoxCount is an independent field that nothing ties to the length of BoxAwards, so the two
    /// can differ.
    /// </summary>
    private int _BoxCount = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"BoxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BoxCount
    {
      get { return _BoxCount; }
      set { _BoxCount = value; }
    }
    /// <summary>
    /// Merging a message into an instance that already holds awards appends to them rather than
    /// replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::PbProtocol.BoxAwards> _BoxAwards = new global::System.Collections.Generic.List<global::PbProtocol.BoxAwards>();
    [global::ProtoBuf.ProtoMember(6, Name=@"BoxAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::PbProtocol.BoxAwards> BoxAwards
    {
      get { return _BoxAwards; }
    }
  
    private int _PrevBoxCount = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"PrevBoxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PrevBoxCount
    {
      get { return _PrevBoxCount; }
      set { _PrevBoxCount = value; }
    }
    private int _Level = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    private int _TimeBox = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"TimeBox", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TimeBox
    {
      get { return _TimeBox; }
      set { _TimeBox = value; }
    }
    private int _TimeBoxType = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"TimeBoxType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TimeBoxType
    {
      get { return _TimeBoxType; }
      set { _TimeBoxType = value; }
    }
    private int _CoinAward = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"CoinAward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CoinAward
    {
      get { return _CoinAward; }
      set { _CoinAward = value; }
    }
    private global::PbProtocol.CalcuAwardTips _CoinAwardTips = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"CoinAwardTips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::PbProtocol.CalcuAwardTips CoinAwardTips
    {
      get { return _CoinAwardTips; }
      set { _CoinAwardTips = value; }
    }
    private int _BoxCDTimeAcceFlag = default(int);
    /// <summary>
    /// This is kept as an int rather than a bool. Zero is the default and is not written, so only
    /// nonzero values appear on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"BoxCDTimeAcceFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BoxCDTimeAcceFlag
    {
      get { return _BoxCDTimeAcceFlag; }
      set { _BoxCDTimeAcceFlag = value; }
    }
    private int _BoxAcceCDTime = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"BoxAcceCDTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BoxAcceCDTime
    {
      get { return _BoxAcceCDTime; }
      set { _BoxAcceCDTime = value; }
    }
    private global::PbProtocol.PriorityBonusData _PriorityBonus = null;
    /// <summary>
    /// This nested message is null until set or decoded. Field 15 is the last number that fits in a
    /// one-byte key, since tags 1 to 15 use a single byte and 16 and above need two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"PriorityBonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::PbProtocol.PriorityBonusData PriorityBonus
    {
      get { return _PriorityBonus; }
      set { _PriorityBonus = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This gives protobuf-net the unmapped-field storage, creating it lazily only when
		/// createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
