/*
 * Describes one entry of a protobuf-net message: a score with grade, level and star numbers, plus
 * a name and an icon string. Every member is an independent property with a fixed tag. Nothing
 * here links Score to Grade or orders entries, so any lookup by score belongs to the code that
 * holds a list of these.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
  [System.SerializableAttribute()]
  [ProtoBuf.ProtoContract(Name=@"GradeConfEntry")]
  public class GradeConfEntry : global::ProtoBuf.IExtensible
  {
    public GradeConfEntry() {}
    
    private int _Score;
    /// <summary>
    /// TwosComplement writes the int as a standard varint. Values 0 to 127 take one byte and any
    /// negative value takes ten. A value of 0 is not written at all, because it equals the declared
    /// default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Score
    {
      get { return _Score; }
      set { _Score = value; }
    }
    private int _Grade;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Grade
    {
      get { return _Grade; }
      set { _Grade = value; }
    }
    private int _Level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    private int _Star;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Star
    {
      get { return _Star; }
      set { _Star = value; }
    }
    /// <summary>
    /// Strings start as empty rather than null, and the empty string is also the default that the
    /// serializer skips on write.
    /// </summary>
    private string _Name = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    private string _Icon = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string Icon
    {
      get { return _Icon; }
      set { _Icon = value; }
    }
    /// <summary>
    /// Stores fields read under tags other than 1 to 6, so they are written back unchanged instead
    /// of being dropped.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
