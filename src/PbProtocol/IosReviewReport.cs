/*
 * Reports three signed integers from a battle (a battle type, a rank and a kill count) as a
 * protobuf message. It is nested in the end-of-battle message at field 3.
 */
namespace PbProtocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IosReviewReport")]
  public class IosReviewReport : global::ProtoBuf.IExtensible
  {
		public IosReviewReport() {}
		
    private int _BattleType = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BattleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BattleType
    {
      get { return _BattleType; }
      set { _BattleType = value; }
    }
    private int _Rank = default(int);
    /// <summary>
    /// A rank of 0 equals the default and is omitted, so after decoding 0 also stands for a rank
    /// that was never sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Rank
    {
      get { return _Rank; }
      set { _Rank = value; }
    }
    private int _KillCnt = default(int);
    /// <summary>
    /// This is stored as a signed int. A count such as 7 encodes as one varint byte, while any
    /// negative value would take ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"KillCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int KillCnt
    {
      get { return _KillCnt; }
      set { _KillCnt = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
