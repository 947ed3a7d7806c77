/*
 * Defines a request and response pair in which the request carries a single int Version and the
 * response carries only Dummy. Both are protobuf-net contracts whose one field is written only
 * when nonzero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
  [Serializable(), ProtoContract(Name = @"CSReadPrivacyPolicyReq")]
  public class CSReadPrivacyPolicyReq : IExtensible
  {
    public CSReadPrivacyPolicyReq(){}

    /// <summary>
    /// Version 0 is the default and is not written, so a request with Version 0 serializes to zero
    /// bytes.
    /// </summary>
    private int _Version = default(int);
    [ProtoMember(1, IsRequired = false, Name = @"Version", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int Version
    {
      get { return _Version; }
      set { _Version = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable(), ProtoContract(Name = @"CSReadPrivacyPolicyRsp")]
  public class CSReadPrivacyPolicyRsp : IExtensible
  {
    public CSReadPrivacyPolicyRsp(){}
    
    /// <summary>
    /// With Dummy left at 0, the response encodes to an empty message.
    /// </summary>
    private int _Dummy = default(int);
    [ProtoMember(1, IsRequired = false, Name = @"Dummy", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int Dummy
    {
      get { return _Dummy; }
      set { _Dummy = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
