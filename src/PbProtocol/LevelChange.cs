/*
 * Describes a player's level progress after a battle: a level-up flag, the level records before
 * and after, the experience added, a maximum-level flag and award tips. It travels as field 8 of
 * the end-of-battle message.
 */
namespace PbProtocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelChange")]
  public class LevelChange : global::ProtoBuf.IExtensible
  {
		public LevelChange() {}
		
    private uint _LevelUpFlag = default(uint);
    /// <summary>
    /// This flag is a uint varint and is skipped when zero, so only a set flag costs bytes on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"LevelUpFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint LevelUpFlag
    {
      get { return _LevelUpFlag; }
      set { _LevelUpFlag = value; }
    }
    private global::PbProtocol.PlayerLevelInfo _OldLevelInfo = null;
    /// <summary>
    /// The old and new level records are separate nested messages, and either may be null after
    /// decoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"OldLevelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::PbProtocol.PlayerLevelInfo OldLevelInfo
    {
      get { return _OldLevelInfo; }
      set { _OldLevelInfo = value; }
    }
    private global::PbProtocol.PlayerLevelInfo _NewLevelInfo = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"NewLevelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::PbProtocol.PlayerLevelInfo NewLevelInfo
    {
      get { return _NewLevelInfo; }
      set { _NewLevelInfo = value; }
    }
    private int _CalcuAddExp = default(int);
    /// <summary>
    /// This is signed, so added experience can be negative, though that costs ten bytes on the
    /// wire. A value of 150 takes two bytes, because varints hold seven bits per byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CalcuAddExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CalcuAddExp
    {
      get { return _CalcuAddExp; }
      set { _CalcuAddExp = value; }
    }
    private uint _MaxLevelFlag = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"MaxLevelFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint MaxLevelFlag
    {
      get { return _MaxLevelFlag; }
      set { _MaxLevelFlag = value; }
    }
    private global::PbProtocol.CalcuAwardTips _ExpAwardTips = null;
    /// <summary>
    /// This uses the same tips message type as the guild point tips and the coin award tips in the
    /// other messages.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ExpAwardTips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::PbProtocol.CalcuAwardTips ExpAwardTips
    {
      get { return _ExpAwardTips; }
      set { _ExpAwardTips = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This exposes the storage for unmapped fields, created on demand.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
