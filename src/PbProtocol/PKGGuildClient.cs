/*
 * Declares protobuf-net contracts for guild messages. A request carries GuildId values and a
 * GuildCnt, and its response returns GuildInfo entries with a GuildCnt. One notice carries
 * GuildActiveConf entries plus an optional GuildMiscConf, and another carries two counters. In the
 * list-bearing classes the list is declared first but takes field number 2 while the count takes
 * 1; protobuf-net matches by number, so declaration order has no effect on the wire.
 */
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGuildGetInviteListReq")]
  public class CSGuildGetInviteListReq : global::ProtoBuf.IExtensible
  {
    public CSGuildGetInviteListReq() {}
    
    /// <summary>
    /// Repeated int at field 2 without IsPacked, so each value gets its own key: GuildId [5, 7] is
    /// written 10 05 10 07. The list is getter-only and filled by Add, so reading into a reused
    /// instance appends.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _GuildId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> GuildId
    {
      get { return _GuildId; }
    }
    
    /// <summary>
    /// Not derived from GuildId.Count; both hold whatever the sender set.
    /// </summary>
    private int _GuildCnt = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GuildCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GuildCnt
    {
      get { return _GuildCnt; }
      set { _GuildCnt = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGuildGetInviteListRes")]
  public class CSGuildGetInviteListRes : global::ProtoBuf.IExtensible
  {
    public CSGuildGetInviteListRes() {}
    
    /// <summary>
    /// Each GuildInfo is written as a separate length-delimited element with key 0x12. An empty
    /// list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildInfo> _GuildInfo = new global::System.Collections.Generic.List<GuildInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"GuildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildInfo> GuildInfo
    {
      get { return _GuildInfo; }
    }
    
    private int _GuildCnt = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GuildCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GuildCnt
    {
      get { return _GuildCnt; }
      set { _GuildCnt = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGuildActiveConfNtf")]
  public class CSGuildActiveConfNtf : global::ProtoBuf.IExtensible
  {
    public CSGuildActiveConfNtf() {}
    
    /// <summary>
    /// Same repeated-submessage layout as GuildInfo above, and Count at field 1 is likewise set
    /// independently of this list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildActiveConf> _GuildActiveConf = new global::System.Collections.Generic.List<GuildActiveConf>();
    [global::ProtoBuf.ProtoMember(2, Name=@"GuildActiveConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildActiveConf> GuildActiveConf
    {
      get { return _GuildActiveConf; }
    }
    
    private int _Count = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
  
    /// <summary>
    /// Starts null, and null is not written. On reading it stays null unless field 3 is present, so
    /// code that reads GuildMiscConf has to handle null.
    /// </summary>
    private GuildMiscConf _GuildMiscConf = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"GuildMiscConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GuildMiscConf GuildMiscConf
    {
      get { return _GuildMiscConf; }
      set { _GuildMiscConf = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two independent varint counters; a notice with both at 0 has an empty body.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGuildRedPointNtf")]
  public class CSGuildRedPointNtf : global::ProtoBuf.IExtensible
  {
    public CSGuildRedPointNtf() {}
    
    private int _InviteListCnt = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"InviteListCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int InviteListCnt
    {
      get { return _InviteListCnt; }
      set { _InviteListCnt = value; }
    }
  
    private int _ApplyListCnt = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ApplyListCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ApplyListCnt
    {
      get { return _ApplyListCnt; }
      set { _ApplyListCnt = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
