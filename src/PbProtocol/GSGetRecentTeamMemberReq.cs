/*
 * Declares a request whose only field, dummy, defaults to zero and is then omitted on encoding. A
 * fresh request therefore serializes to zero bytes while still round-tripping unknown fields
 * through its extension object.
 */
namespace PbProtocol
{
    using System;
    using ProtoBuf;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name = "GSGetRecentTeamMemberReq")]
    public class GSGetRecentTeamMemberReq : IExtensible
    {
        private int _dummy;
        [ProtoMember(1, IsRequired = false, Name = "dummy", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int dummy
        {
            get { return _dummy; }
            set { _dummy = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
