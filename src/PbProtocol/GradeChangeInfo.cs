/*
 * Wraps a count and a repeated list of grade change detail entries into one protobuf message.
 */
namespace PbProtocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GradeChangeInfo")]
  public class GradeChangeInfo : global::ProtoBuf.IExtensible
  {
		public GradeChangeInfo() {}
		
    /// <summary>
    /// Count is a separate field, and nothing here keeps it equal to Details.Count, so the two can
    /// disagree.
    /// </summary>
    private int _Count = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Count
    {
      get { return _Count; }
      set { _Count = value; }
    }
    /// <summary>
    /// This is readonly and created up front, so Details is never null. Each repeated field-2 entry
    /// on the wire is added in order, and with no entries the list stays empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::PbProtocol.GradeChangeDetail> _Details = new global::System.Collections.Generic.List<global::PbProtocol.GradeChangeDetail>();
    [global::ProtoBuf.ProtoMember(2, Name=@"Details", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::PbProtocol.GradeChangeDetail> Details
    {
      get { return _Details; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
