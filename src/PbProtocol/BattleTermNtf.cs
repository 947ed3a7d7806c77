/*
 * Defines a battle termination notice as a protobuf message of four scalar fields. All of them
 * default to zero and are left off the wire when zero, so a receiver sees zero both for an
 * explicit zero and for a missing field.
 */
namespace PbProtocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleTermNtf")]
  public class BattleTermNtf : global::ProtoBuf.IExtensible
  {
		public BattleTermNtf() {}
		
    private int _ForceTerm = default(int);
    /// <summary>
    /// Field numbers here start at 2 and skip 3. Incoming data tagged 1 or 3 binds to no property
    /// and lands in the extension storage below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ForceTerm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ForceTerm
    {
      get { return _ForceTerm; }
      set { _ForceTerm = value; }
    }
    private uint _ServerAddr = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ServerAddr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ServerAddr
    {
      get { return _ServerAddr; }
      set { _ServerAddr = value; }
    }
    private uint _BattleMode = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"BattleMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint BattleMode
    {
      get { return _BattleMode; }
      set { _BattleMode = value; }
    }
    private ulong _BattleId = default(ulong);
    /// <summary>
    /// This uses the same fixed 64-bit encoding as the battle id in the end-of-battle message, so
    /// both carry that value with the same wire type.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong BattleId
    {
      get { return _BattleId; }
      set { _BattleId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
