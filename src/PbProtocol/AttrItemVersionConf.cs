/*
 * Holds one record of a protobuf-net message made of three integers and a version string. The
 * serializer reads and writes it through the tag on each property. The properties are plain
 * storage with no checks. The explicit IExtensible member keeps any field this class has no tag
 * for, so such a field survives a read followed by a write.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
  [System.SerializableAttribute()]
  [ProtoBuf.ProtoContract(Name=@"AttrItemVersionConf")]
  public class AttrItemVersionConf : global::ProtoBuf.IExtensible
  {
    public AttrItemVersionConf() {}
    
    private int _ID;
    /// <summary>
    /// Tags 1 to 4 are what identify these fields on the wire. A value equal to its DefaultValue
    /// (0, or the empty string) is left out when written, so a reader cannot tell an absent field
    /// from zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    private int _ItemType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ItemType
    {
      get { return _ItemType; }
      set { _ItemType = value; }
    }
    private int _ItemId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ItemId
    {
      get { return _ItemId; }
      set { _ItemId = value; }
    }
    private string _ClientVersion = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string ClientVersion
    {
      get { return _ClientVersion; }
      set { _ClientVersion = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
