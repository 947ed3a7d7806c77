/*
 * Response carrying a Signature string and an image URL as fields 1 and 2.
 */
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSResRemoveImage")]
  public partial class GSResRemoveImage : global::ProtoBuf.IExtensible
  {
    public GSResRemoveImage() {}
    
    /// <summary>
    /// Signature is field 1 here but field 2 in GSImageSignatureNotify, so despite the shared
    /// property name, bytes from one message do not land in the other's Signature.
    /// </summary>
    private string _Signature = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Signature
    {
      get { return _Signature; }
      set { _Signature = value; }
    }
    /// <summary>
    /// Starts empty rather than null and is omitted while empty.
    /// </summary>
    private string _ImageUrl = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ImageUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ImageUrl
    {
      get { return _ImageUrl; }
      set { _ImageUrl = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
