using System;
using ProtoBuf;

namespace PbProtocol
{
    /// <summary>
    /// protobuf-net contract. Field numbers 1 and 2 are the wire identity and must not change.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CSPkg")]
    public class CSPkg : IExtensible
    {
        private CSHead _CSHead;

        [ProtoMember(1, IsRequired = false, Name = @"CSHead", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public CSHead CSHead
        {
            get { return _CSHead; }
            set { _CSHead = value; }
        }
        private ProtocolBody _ProtocolBody;

        [ProtoMember(2, IsRequired = false, Name = @"ProtocolBody", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public ProtocolBody ProtocolBody
        {
            get { return _ProtocolBody; }
            set { _ProtocolBody = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Creates a packet with an empty head and body and only MsgId set. Callers fill in the
        /// body. The sequence id and Uin are set later by the network code.
        /// </summary>
        public static CSPkg GetPkg(int msgId)
        {
            var pkg = new CSPkg();
            pkg.CSHead = new CSHead();
            pkg.ProtocolBody = new ProtocolBody();
            pkg.CSHead.MsgId = msgId;
            return pkg;
        }
    }
}
