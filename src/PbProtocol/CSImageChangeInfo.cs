/*
 * Message pairing an integer operation code with an optional nested CSImageInfo, and
 * GSImageInfoNotify carries a list of these. protobuf-net reads and writes the two properties as
 * field numbers 1 and 2. It keeps unrecognised fields in the extension object, so they survive a
 * read followed by a write.
 */
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSImageChangeInfo")]
  public partial class CSImageChangeInfo : global::ProtoBuf.IExtensible
  {
    public CSImageChangeInfo() {}
    
    private int _OpType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"OpType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int OpType
    {
      get { return _OpType; }
      set { _OpType = value; }
    }
    /// <summary>
    /// ImageInfo starts null and nothing is written for field 2 while it stays null, so a decoded
    /// message without that field hands back null and callers must check before using it.
    /// </summary>
    private PbProtocol.CSImageInfo _ImageInfo = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ImageInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PbProtocol.CSImageInfo ImageInfo
    {
      get { return _ImageInfo; }
      set { _ImageInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
