/*
 * Defines two protobuf-net message types. SkillEffect mixes scalar numbers, display strings and
 * three repeated integer fields. BuffEffect pairs an Id with a repeated integer list and two more
 * integers. Each repeated field is a get-only List that the serializer fills by adding items, and
 * each list sits beside a separate count property. Nothing here keeps a count equal to its list's
 * Count; both are written and read independently. Like the scalar fields, the lists accept any
 * values, including duplicates and negatives.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PbProtocol
{
  [System.SerializableAttribute()]
  [ProtoBuf.ProtoContract(Name=@"SkillEffect")]
  public class SkillEffect : global::ProtoBuf.IExtensible
  {
    public SkillEffect() {}
    
    private int _Id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _Type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    /// <summary>
    /// Sent independently of ModeArray. If a caller changes one without the other, readers receive
    /// both values as set.
    /// </summary>
    private int _ModeCount;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ModeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ModeCount
    {
      get { return _ModeCount; }
      set { _ModeCount = value; }
    }
    /// <summary>
    /// Get-only and created with the instance, so the property is never null. Deserializing into an
    /// instance that already holds items appends to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ModeArray = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Not marked packed, so each element is written with its own key. For ModeArray = [4, 5, 6]
    /// the bytes are 32 4 32 5 32 6, where 32 is 4&lt;&lt;3|0. An empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"ModeArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ModeArray
    {
      get { return _ModeArray; }
    }
  
    /// <summary>
    /// The numeric AddValue and AddRate are kept apart from their text forms StrAddValue and
    /// StrAddRate. Nothing here derives one from the other.
    /// </summary>
    private int _AddValue;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"AddValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int AddValue
    {
      get { return _AddValue; }
      set { _AddValue = value; }
    }
    private int _AddRate;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"AddRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int AddRate
    {
      get { return _AddRate; }
      set { _AddRate = value; }
    }
    private string _SkillDesc = string.Empty;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"SkillDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string SkillDesc
    {
      get { return _SkillDesc; }
      set { _SkillDesc = value; }
    }
    private string _StrAddValue = string.Empty;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"StrAddValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string StrAddValue
    {
      get { return _StrAddValue; }
      set { _StrAddValue = value; }
    }
    private string _StrAddRate = string.Empty;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"StrAddRate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string StrAddRate
    {
      get { return _StrAddRate; }
      set { _StrAddRate = value; }
    }
    /// <summary>
    /// Both version bounds are plain text; nothing in this class parses or compares them. An empty
    /// string is the default and is not written.
    /// </summary>
    private string _MinVersion = string.Empty;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"MinVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string MinVersion
    {
      get { return _MinVersion; }
      set { _MinVersion = value; }
    }
    private string _MaxVersion = string.Empty;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"MaxVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string MaxVersion
    {
      get { return _MaxVersion; }
      set { _MaxVersion = value; }
    }
    /// <summary>
    /// Paired with the AddValueNum list in the same way as ModeCount is with ModeArray: each is
    /// written on its own with no check between them.
    /// </summary>
    private int _AddValueCount;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"AddValueCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int AddValueCount
    {
      get { return _AddValueCount; }
      set { _AddValueCount = value; }
    }
    /// <summary>
    /// A repeated field under tag 13, filled by appending on read, with one key byte per element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _AddValueNum = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(13, Name=@"AddValueNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> AddValueNum
    {
      get { return _AddValueNum; }
    }
  
    private int _AddRateCount;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"AddRateCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int AddRateCount
    {
      get { return _AddRateCount; }
      set { _AddRateCount = value; }
    }
    /// <summary>
    /// Same get-only, unpacked repeated layout as the other lists, under tag 15.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _AddRateNum = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(15, Name=@"AddRateNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> AddRateNum
    {
      get { return _AddRateNum; }
    }
  
    /// <summary>
    /// An int here, while the other messages shown keep Icon as a string. Tag 16 is the first tag
    /// that needs a two-byte key: 16&lt;&lt;3|0 = 128, which is above 127.
    /// </summary>
    private int _SkillIcon;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"SkillIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int SkillIcon
    {
      get { return _SkillIcon; }
      set { _SkillIcon = value; }
    }
    /// <summary>
    /// Preserves fields with tags outside 1 to 16 so they are written back unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A separate message type with its own tag numbering from 1, unrelated to SkillEffect's tags.
  /// </summary>
  [System.SerializableAttribute()]
  [ProtoBuf.ProtoContract(Name=@"BuffEffect")]
  public class BuffEffect : global::ProtoBuf.IExtensible
  {
    public BuffEffect() {}
    
    private int _Id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    /// <summary>
    /// Written alongside the Skill list, but nothing keeps it equal to Skill.Count.
    /// </summary>
    private int _SkillCnt;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SkillCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int SkillCnt
    {
      get { return _SkillCnt; }
      set { _SkillCnt = value; }
    }
    /// <summary>
    /// Never null, and appended to on read. The items are written one key per element under tag 3:
    /// key byte 24, then the varint value.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _Skill = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"Skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> Skill
    {
      get { return _Skill; }
    }
  
    /// <summary>
    /// Both values that follow are raw ints defaulting to 0, and 0 is omitted on write.
    /// </summary>
    private int _DeadResume;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"DeadResume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int DeadResume
    {
      get { return _DeadResume; }
      set { _DeadResume = value; }
    }
    private int _Trans;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Trans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Trans
    {
      get { return _Trans; }
      set { _Trans = value; }
    }
    /// <summary>
    /// Holds unknown fields read for this message, created only when GetExtensionObject asks for
    /// it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
