/*
 * Defines how a player's grade changed in a battle: the grade before and after, a flag, a
 * calculation value, a detail breakdown and a reward, all as optional protobuf fields. It travels
 * inside the end-of-battle message as field 4.
 */
namespace PbProtocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GradeChange")]
  public class GradeChange : global::ProtoBuf.IExtensible
  {
		public GradeChange() {}
		
    private uint _BattleMode = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BattleMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint BattleMode
    {
      get { return _BattleMode; }
      set { _BattleMode = value; }
    }
    private uint _ChangeFlag = default(uint);
    /// <summary>
    /// This uint flag is encoded as a varint. Zero is skipped on the wire, so a receiver reading 0
    /// cannot tell an explicit zero from a flag that was never sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ChangeFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ChangeFlag
    {
      get { return _ChangeFlag; }
      set { _ChangeFlag = value; }
    }
    private global::PbProtocol.PlayerGradeInfo _OldGrade = null;
    /// <summary>
    /// OldGrade and NewGrade share one message type but are independent fields, so either can be
    /// null after decoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"OldGrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::PbProtocol.PlayerGradeInfo OldGrade
    {
      get { return _OldGrade; }
      set { _OldGrade = value; }
    }
    private global::PbProtocol.PlayerGradeInfo _NewGrade = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"NewGrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::PbProtocol.PlayerGradeInfo NewGrade
    {
      get { return _NewGrade; }
      set { _NewGrade = value; }
    }
    private global::PbProtocol.GradeChangeInfo _ChangeInfo = null;
    /// <summary>
    /// This holds the wrapper message with a count and the repeated detail entries, not the entries
    /// directly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ChangeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::PbProtocol.GradeChangeInfo ChangeInfo
    {
      get { return _ChangeInfo; }
      set { _ChangeInfo = value; }
    }
    private uint _GradeCalcu = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"GradeCalcu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint GradeCalcu
    {
      get { return _GradeCalcu; }
      set { _GradeCalcu = value; }
    }
    private global::PbProtocol.AttrItemArray _NewGradeReward = null;
    /// <summary>
    /// This nested reward stays null when the sender does not include it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"NewGradeReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::PbProtocol.AttrItemArray NewGradeReward
    {
      get { return _NewGradeReward; }
      set { _NewGradeReward = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This exposes the storage for unmapped fields, created on demand.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
