/*
 * Holds only one optional int, Reserve, under tag 1, so with Reserve at 0 the encoded message is
 * empty apart from any kept extension fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable, ProtoContract(Name=@"GSShareActivityInfoRes")]
    public class GSShareActivityInfoRes : IExtensible
    {
        public GSShareActivityInfoRes() {}
        
        private int _Reserve = default(int);
        /// <summary>
        /// Like every optional field here, 0 matches the declared default and is not written.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"Reserve", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Reserve
        {
            get { return _Reserve; }
            set { _Reserve = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
