/*
 * Carries a points value and a box count as a two-field protobuf message, both signed varints that
 * default to zero.
 */
namespace PbProtocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSBoxUpdateNotify")]
  public class SSBoxUpdateNotify : global::ProtoBuf.IExtensible
  {
		public SSBoxUpdateNotify() {}
		
    private int _Points = default(int);
    /// <summary>
    /// Zero points is not written, so a message with both fields at zero encodes to no bytes apart
    /// from any preserved extension data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Points
    {
      get { return _Points; }
      set { _Points = value; }
    }
    private int _BoxCount = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BoxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BoxCount
    {
      get { return _BoxCount; }
      set { _BoxCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
