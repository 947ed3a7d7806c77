/*
 * Announces a new mail by carrying its 64-bit MailId as a fixed 8-byte field and its MailType as a
 * varint. Both are optional and omitted on write when zero.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SSNewMailNtf")]
  public partial class SSNewMailNtf : global::ProtoBuf.IExtensible
  {
    public SSNewMailNtf() {}
    
    private ulong _MailId = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MailId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
    public ulong MailId
    {
      get { return _MailId; }
      set { _MailId = value; }
    }
    /// <summary>
    /// MailType is unsigned, and TwosComplement on a uint still writes a plain varint, so a value
    /// from 0 to 127 costs one byte and 300 costs two.
    /// </summary>
    private uint _MailType = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MailType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint MailType
    {
      get { return _MailType; }
      set { _MailType = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
