/*
 * Sends a single signed integer, under the field name value, as a one-field protobuf request.
 */
namespace PbProtocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSSetTimeOffSetReq")]
  public class SSSetTimeOffSetReq : global::ProtoBuf.IExtensible
  {
		public SSSetTimeOffSetReq() {}
		
    private int _value = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int value
    {
      get { return _value; }
      // Inside the setter, value is the implicit setter parameter and hides the property of the
      // same name, so this stores the incoming number in the backing field.
      set { _value = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
