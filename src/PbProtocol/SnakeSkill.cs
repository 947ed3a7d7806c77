/*
 * Describes one skill as a protobuf-net message: integer timing and energy numbers, three strings,
 * an Id and a remaining time. The tags run 1 to 8 and then 10 to 11, leaving tag 9 unmapped. Each
 * member is independent storage. Nothing here computes RemainTime from CooldownTime or
 * DurationTime, or checks the energy values, so callers set and read each one directly.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
  [System.SerializableAttribute()]
  [ProtoBuf.ProtoContract(Name=@"SnakeSkill")]
  public class SnakeSkill : global::ProtoBuf.IExtensible
  {
    public SnakeSkill() {}
    
    /// <summary>
    /// Tag 1 here is Type, not Id. Id sits at tag 10, so tag numbers do not line up with the
    /// ID-first layout of the other messages.
    /// </summary>
    private int _Type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    private int _CooldownTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CooldownTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int CooldownTime
    {
      get { return _CooldownTime; }
      set { _CooldownTime = value; }
    }
    private int _DurationTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DurationTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int DurationTime
    {
      get { return _DurationTime; }
      set { _DurationTime = value; }
    }
    /// <summary>
    /// LeastEnergy and ConsumeEnergy are kept as separate integers. Nothing in this class checks
    /// one against the other.
    /// </summary>
    private int _LeastEnergy;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"LeastEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int LeastEnergy
    {
      get { return _LeastEnergy; }
      set { _LeastEnergy = value; }
    }
    private int _ConsumeEnergy;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ConsumeEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ConsumeEnergy
    {
      get { return _ConsumeEnergy; }
      set { _ConsumeEnergy = value; }
    }
    private string _Name = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    private string _Icon = string.Empty;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string Icon
    {
      get { return _Icon; }
      set { _Icon = value; }
    }
    /// <summary>
    /// Stored as one opaque string. Any structure inside it is interpreted elsewhere, not in this
    /// class.
    /// </summary>
    private string _Args = string.Empty;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Args", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string Args
    {
      get { return _Args; }
      set { _Args = value; }
    }
    /// <summary>
    /// Tag 9 is not mapped to any member. A tag-9 field arriving on the wire goes to the extension
    /// object instead of a property. Assigning 9 to a new member would change how existing data
    /// decodes.
    /// </summary>
    private int _Id;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    /// <summary>
    /// Held as a plain int set by callers. No clock or countdown here updates it.
    /// </summary>
    private int _RemainTime;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"RemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int RemainTime
    {
      get { return _RemainTime; }
      set { _RemainTime = value; }
    }
    /// <summary>
    /// Receives unmapped fields such as one under tag 9, and writes them back on the next
    /// serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
