/*
 * Defines three protobuf-net contracts: a request carrying an int Status, a response carrying only
 * Dummy, and a separate request carrying an int Version. Every field is a varint int at tag 1 that
 * is skipped when 0, so each message left at its defaults encodes to zero bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
  [Serializable(), ProtoContract(Name = @"CSReadParentNotifyReq")]
  public class CSReadParentNotifyReq : IExtensible
  {
    public CSReadParentNotifyReq(){}

    /// <summary>
    /// Status uses TwosComplement, so a negative status is sign-extended and costs 10 bytes, while
    /// a nonzero value from 1 to 127 fits in 1 byte.
    /// </summary>
    private int _Status = default(int);
    [ProtoMember(1, IsRequired = false, Name = @"Status", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int Status
    {
      get { return _Status; }
      set { _Status = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable(), ProtoContract(Name = @"CSReadParentNotifyRsp")]
  public class CSReadParentNotifyRsp : IExtensible
  {
    public CSReadParentNotifyRsp(){}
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

    [Serializable(), ProtoContract(Name = @"CSReadPrivacyTermReq")]
    public class CSReadPrivacyTermReq : IExtensible
    {
        public CSReadPrivacyTermReq() { }

        /// <summary>
        /// Same contract shape as CSReadPrivacyPolicyReq, with Version as a varint int at tag 1, so
        /// the two classes encode a given Version to identical bytes.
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
}
