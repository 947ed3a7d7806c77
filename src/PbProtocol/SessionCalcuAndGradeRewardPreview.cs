/*
 * Declares protobuf-net contracts for previews and results of a session calculation and of grade
 * rewards. SessionCalcuPreview and GradeRewardPreview each pair a PlayerGradeInfo with an
 * AttrItemArray. CSSessionCalcuPreviewNtf and CSGradeRewardPreviewNtf each carry a list of those
 * pairs with a separate Count. CSSessionCalcuNtf carries old and new PlayerGradeInfo, rewards and
 * guild fields in one message. Every submessage field starts null and is omitted when null, so
 * readers must expect any of them to be absent.
 */
namespace PbProtocol
{
  /// <summary>
  /// Both fields are submessages that stay null when absent from the input.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SessionCalcuPreview")]
  public class SessionCalcuPreview : global::ProtoBuf.IExtensible
  {
    public SessionCalcuPreview() {}
    
    private PlayerGradeInfo _Grade = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Grade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerGradeInfo Grade
    {
      get { return _Grade; }
      set { _Grade = value; }
    }
  
    private AttrItemArray _Reward = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AttrItemArray Reward
    {
      get { return _Reward; }
      set { _Reward = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSessionCalcuPreviewNtf")]
  public class CSSessionCalcuPreviewNtf : global::ProtoBuf.IExtensible
  {
    public CSSessionCalcuPreviewNtf() {}
    
    /// <summary>
    /// Field 4 although declared first: each SessionCalcuPreview is written with key 0x22 and its
    /// own length. The getter-only list appends on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SessionCalcuPreview> _Entry = new global::System.Collections.Generic.List<SessionCalcuPreview>();
    [global::ProtoBuf.ProtoMember(4, Name=@"Entry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SessionCalcuPreview> Entry
    {
      get { return _Entry; }
    }
    
    private int _SessionId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SessionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SessionId
    {
      get { return _SessionId; }
      set { _SessionId = value; }
    }
  
    /// <summary>
    /// FixedSize on a ulong means wire type 1 (fixed64): key 0x11, then always eight little-endian
    /// bytes. For example, 1 is written 11 01 00 00 00 00 00 00 00. A CalcuTime of 0 is still
    /// skipped because it equals the DefaultValue.
    /// </summary>
    private ulong _CalcuTime = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CalcuTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong CalcuTime
    {
      get { return _CalcuTime; }
      set { _CalcuTime = value; }
    }
  
    /// <summary>
    /// Count is set separately from Entry.Count and is not checked against it here.
    /// </summary>
    private int _Count = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same two fields and numbers as SessionCalcuPreview, so bytes written for one parse as the
  /// other. The contracts differ only in name and in which notice carries them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GradeRewardPreview")]
  public class GradeRewardPreview : global::ProtoBuf.IExtensible
  {
    public GradeRewardPreview() {}
    
    private PlayerGradeInfo _Grade = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Grade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerGradeInfo Grade
    {
      get { return _Grade; }
      set { _Grade = value; }
    }
  
    private AttrItemArray _Reward = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AttrItemArray Reward
    {
      get { return _Reward; }
      set { _Reward = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGradeRewardPreviewNtf")]
  public class CSGradeRewardPreviewNtf : global::ProtoBuf.IExtensible
  {
    public CSGradeRewardPreviewNtf() {}
    
    /// <summary>
    /// Field 2, key 0x12 per element; the getter-only list appends on read like the other repeated
    /// fields.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GradeRewardPreview> _Entry = new global::System.Collections.Generic.List<GradeRewardPreview>();
    [global::ProtoBuf.ProtoMember(2, Name=@"Entry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GradeRewardPreview> Entry
    {
      get { return _Entry; }
    }
    
    private int _Count = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// OldGrade and NewGrade are separate PlayerGradeInfo instances, each omitted when null. A reader
  /// comparing them has to check both for null first.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSessionCalcuNtf")]
  public class CSSessionCalcuNtf : global::ProtoBuf.IExtensible
  {
    public CSSessionCalcuNtf() {}
    
    private PlayerGradeInfo _OldGrade = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"OldGrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerGradeInfo OldGrade
    {
      get { return _OldGrade; }
      set { _OldGrade = value; }
    }
  
    private PlayerGradeInfo _NewGrade = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"NewGrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerGradeInfo NewGrade
    {
      get { return _NewGrade; }
      set { _NewGrade = value; }
    }
  
    private AttrItemArray _CalcuReward = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CalcuReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AttrItemArray CalcuReward
    {
      get { return _CalcuReward; }
      set { _CalcuReward = value; }
    }
  
    /// <summary>
    /// A MailAttachmentUnit submessage at field 4 that stays null unless the sender fills it;
    /// GuildId and ActPt next to it are plain varints that are skipped at 0.
    /// </summary>
    private MailAttachmentUnit _GuildReward = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"GuildReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MailAttachmentUnit GuildReward
    {
      get { return _GuildReward; }
      set { _GuildReward = value; }
    }
  
    private int _GuildId = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GuildId
    {
      get { return _GuildId; }
      set { _GuildId = value; }
    }
  
    private int _ActPt = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ActPt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ActPt
    {
      get { return _ActPt; }
      set { _ActPt = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
