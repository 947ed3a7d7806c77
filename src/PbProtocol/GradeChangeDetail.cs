/*
 * Holds one entry of a grade change breakdown: an unsigned value, a signed amount and a text, each
 * an optional protobuf field. These entries are collected in the Details list of the grade change
 * info message.
 */
namespace PbProtocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GradeChangeDetail")]
  public class GradeChangeDetail : global::ProtoBuf.IExtensible
  {
		public GradeChangeDetail() {}
		
    private uint _AddSub = default(uint);
    /// <summary>
    /// AddSub is unsigned while AddVal is signed, so a negative amount can only be carried in
    /// AddVal.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AddSub", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint AddSub
    {
      get { return _AddSub; }
      set { _AddSub = value; }
    }
    private int _AddVal = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AddVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AddVal
    {
      get { return _AddVal; }
      set { _AddVal = value; }
    }
    /// <summary>
    /// This starts as an empty string to match the DefaultValue. An unset text is therefore not
    /// written and decodes back as empty rather than null.
    /// </summary>
    private string _Text = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Text
    {
      get { return _Text; }
      set { _Text = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
