/*
 * Request carrying two unsigned integers, MemberType and OpenType, as fields 1 and 2.
 */
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSReqOpenQQMember")]
  public partial class GSReqOpenQQMember : global::ProtoBuf.IExtensible
  {
    public GSReqOpenQQMember() {}
    
    /// <summary>
    /// TwosComplement on a uint writes a plain varint: values below 128 take one byte, the largest
    /// uint takes five, and zero is left out entirely.
    /// </summary>
    private uint _MemberType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MemberType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint MemberType
    {
      get { return _MemberType; }
      set { _MemberType = value; }
    }
    /// <summary>
    /// Same encoding as MemberType; the two values are independent, and nothing here limits their
    /// range.
    /// </summary>
    private uint _OpenType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"OpenType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint OpenType
    {
      get { return _OpenType; }
      set { _OpenType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
