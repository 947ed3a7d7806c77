/*
 * Holds a set of twelve float tuning values keyed by an integer Id, as one protobuf-net message.
 * Every float is sent in fixed 32-bit form, so each present value costs the same space whatever
 * its size. As in the other messages, a member equal to 0 is omitted when written and reads back
 * as 0. Nothing here ties one value to another, such as BornLength to RebornLength, or bounds any
 * of them.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
  [System.SerializableAttribute()]
  [ProtoBuf.ProtoContract(Name=@"ProfAttrConf")]
  public class ProfAttrConf : global::ProtoBuf.IExtensible
  {
    public ProfAttrConf() {}
    
    private int _Id;
    /// <summary>
    /// Only the Id is varint-encoded; the rest of the members are floats.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private float _AccConsume;
    /// <summary>
    /// FixedSize writes a float as four little-endian bytes after a one-byte key. For AccConsume
    /// (tag 2) the key is 2&lt;&lt;3|5 = 21. So a value of 1.5 takes five bytes in all, and a value
    /// of 0 takes none.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AccConsume", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(float))]
    public float AccConsume
    {
      get { return _AccConsume; }
      set { _AccConsume = value; }
    }
    private float _AccSpeed;
    /// <summary>
    /// Each of the following members follows the same pattern: a float with a 0 default and a
    /// FixedSize tag. The tags run 3 to 13 in declaration order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"AccSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(float))]
    public float AccSpeed
    {
      get { return _AccSpeed; }
      set { _AccSpeed = value; }
    }
    private float _RotateSpeed;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"RotateSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(float))]
    public float RotateSpeed
    {
      get { return _RotateSpeed; }
      set { _RotateSpeed = value; }
    }
    private float _RebornLength;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"RebornLength", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(float))]
    public float RebornLength
    {
      get { return _RebornLength; }
      set { _RebornLength = value; }
    }
    private float _DeadDrop;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DeadDrop", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(float))]
    public float DeadDrop
    {
      get { return _DeadDrop; }
      set { _DeadDrop = value; }
    }
    /// <summary>
    /// The class fixes no unit for this or the other time-like members; they are stored as given.
    /// </summary>
    private float _ProtectTime;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ProtectTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(float))]
    public float ProtectTime
    {
      get { return _ProtectTime; }
      set { _ProtectTime = value; }
    }
    private float _BornLength;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"BornLength", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(float))]
    public float BornLength
    {
      get { return _BornLength; }
      set { _BornLength = value; }
    }
    private float _MagnetRange;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"MagnetRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(float))]
    public float MagnetRange
    {
      get { return _MagnetRange; }
      set { _MagnetRange = value; }
    }
    private float _InvisibleCD;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"InvisibleCD", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(float))]
    public float InvisibleCD
    {
      get { return _InvisibleCD; }
      set { _InvisibleCD = value; }
    }
    private float _ViewRange;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ViewRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(float))]
    public float ViewRange
    {
      get { return _ViewRange; }
      set { _ViewRange = value; }
    }
    private float _GrowEfficiency;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"GrowEfficiency", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(float))]
    public float GrowEfficiency
    {
      get { return _GrowEfficiency; }
      set { _GrowEfficiency = value; }
    }
    /// <summary>
    /// Tags 1 to 13 are all used with no gap, so any new member must take an unused tag. Reusing
    /// one would make old data decode into the wrong field.
    /// </summary>
    private float _MoveSpeed;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"MoveSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(float))]
    public float MoveSpeed
    {
      get { return _MoveSpeed; }
      set { _MoveSpeed = value; }
    }
    /// <summary>
    /// Keeps fields whose tags this class does not declare, so data written with extra fields is
    /// not lost on a round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
