/*
 * Request carrying the URL and tip text of an image, as fields 1 and 2, while the like-named
 * GSResAddImage holds only a Reserve integer.
 */
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSReqAddImage")]
  public partial class GSReqAddImage : global::ProtoBuf.IExtensible
  {
    public GSReqAddImage() {}
    
    /// <summary>
    /// Both strings start empty rather than null and are left off the wire while they equal the
    /// empty default, so an unset tip and an empty tip arrive identically.
    /// </summary>
    private string _ImageUrl = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ImageUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ImageUrl
    {
      get { return _ImageUrl; }
      set { _ImageUrl = value; }
    }
    private string _ImageTips = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ImageTips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ImageTips
    {
      get { return _ImageTips; }
      set { _ImageTips = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
