/*
 * Request carrying two integer bounds, Begin and End, as varint fields 1 and 2.
 */
namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSReqGetUncheckImageInfo")]
  public partial class GSReqGetUncheckImageInfo : global::ProtoBuf.IExtensible
  {
    public GSReqGetUncheckImageInfo() {}
    
    /// <summary>
    /// Nothing here checks the pair: Begin may exceed End, and either may be negative, in which
    /// case that value is sign-extended to ten bytes on the wire. A zero for either is omitted and
    /// decodes back to zero.
    /// </summary>
    private int _Begin;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Begin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Begin
    {
      get { return _Begin; }
      set { _Begin = value; }
    }
    private int _End;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"End", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int End
    {
      get { return _End; }
      set { _End = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
