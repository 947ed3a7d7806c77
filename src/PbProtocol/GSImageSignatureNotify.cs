/*
 * Notification with a Signature string and an ExpireTime written as a fixed 8-byte unsigned value.
 */
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSImageSignatureNotify")]
  public partial class GSImageSignatureNotify : global::ProtoBuf.IExtensible
  {
    public GSImageSignatureNotify() {}
    
    /// <summary>
    /// Signature is field 2 although it is declared first. protobuf-net matches members by field
    /// number, so declaration order does not affect which bytes decode into which property.
    /// </summary>
    private string _Signature = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Signature
    {
      get { return _Signature; }
      set { _Signature = value; }
    }
    /// <summary>
    /// ExpireTime, field 1, uses the same fixed 64-bit encoding as the Uid fields and is omitted
    /// while zero.
    /// </summary>
    private ulong _ExpireTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ExpireTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong ExpireTime
    {
      get { return _ExpireTime; }
      set { _ExpireTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
