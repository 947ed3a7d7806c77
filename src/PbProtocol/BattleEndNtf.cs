/*
 * Defines the protobuf message that groups the results sent when a battle ends, as several nested
 * result messages plus a few scalar fields. protobuf-net reads the ProtoMember attributes to bind
 * each property to a field number, so those numbers, not the property order, define the wire
 * layout. Each nested message starts as null and each scalar as zero. A receiver has to null-check
 * the nested parts, because the sender may leave any of them out.
 */
namespace PbProtocol
{
	/// <summary>
	/// The ProtoContract name ties the class to its protobuf message name, and Serializable marks
	/// it for .NET serialization as well.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleEndNtf")]
  public class BattleEndNtf : global::ProtoBuf.IExtensible
  {
		public BattleEndNtf() {}
		
    private global::PbProtocol.SnakePosNtf _SnakePosNtf = null;
    /// <summary>
    /// Field 1 is a nested message written as a length-delimited block. While it is null
    /// protobuf-net writes nothing for it, and after decoding it stays null if the sender omitted
    /// it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SnakePosNtf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::PbProtocol.SnakePosNtf SnakePosNtf
    {
      get { return _SnakePosNtf; }
      set { _SnakePosNtf = value; }
    }
    private global::PbProtocol.BoxNotify _BoxNotify = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BoxNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::PbProtocol.BoxNotify BoxNotify
    {
      get { return _BoxNotify; }
      set { _BoxNotify = value; }
    }
    private global::PbProtocol.IosReviewReport _IosReviewReport = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"IosReviewReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::PbProtocol.IosReviewReport IosReviewReport
    {
      get { return _IosReviewReport; }
      set { _IosReviewReport = value; }
    }
    private global::PbProtocol.GradeChange _GradeChange = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"GradeChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::PbProtocol.GradeChange GradeChange
    {
      get { return _GradeChange; }
      set { _GradeChange = value; }
    }
    private global::PbProtocol.SnakeAchivementInfoItem _Achivement = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Achivement", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::PbProtocol.SnakeAchivementInfoItem Achivement
    {
      get { return _Achivement; }
      set { _Achivement = value; }
    }
    private uint _BattleMode = default(uint);
    /// <summary>
    /// TwosComplement here means a plain varint. A mode of 3 takes one byte after the tag, while 0
    /// matches the DefaultValue and is skipped entirely.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BattleMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint BattleMode
    {
      get { return _BattleMode; }
      set { _BattleMode = value; }
    }
    private ulong _BattleId = default(ulong);
    /// <summary>
    /// FixedSize makes the id a fixed 64-bit field that is always eight bytes when written, so
    /// large ids cost no more than small ones. An id of 0 equals the default and is not sent, which
    /// a receiver cannot tell apart from an absent id.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong BattleId
    {
      get { return _BattleId; }
      set { _BattleId = value; }
    }
    private global::PbProtocol.LevelChange _LevelChange = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"LevelChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::PbProtocol.LevelChange LevelChange
    {
      get { return _LevelChange; }
      set { _LevelChange = value; }
    }
    private int _GuildActPt = default(int);
    /// <summary>
    /// A negative point change fits in this int. As a TwosComplement varint a value such as -5 is
    /// sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"GuildActPt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GuildActPt
    {
      get { return _GuildActPt; }
      set { _GuildActPt = value; }
    }
    private global::PbProtocol.CalcuAwardTips _GuildActPtTips = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"GuildActPtTips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::PbProtocol.CalcuAwardTips GuildActPtTips
    {
      get { return _GuildActPtTips; }
      set { _GuildActPtTips = value; }
    }
    /// <summary>
    /// Holds any incoming fields whose numbers this class does not map, so they survive a decode
    /// and re-encode instead of being dropped.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// protobuf-net calls this to reach that storage. With createIfMissing false the result can
		/// be null; with true the helper creates the object in the field on first use.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
