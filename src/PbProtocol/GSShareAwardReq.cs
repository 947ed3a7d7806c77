/*
 * Holds only one optional int, Reserve, under tag 1, so with Reserve at 0 the encoded message is
 * empty apart from any kept extension fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable, ProtoContract(Name=@"GSShareAwardReq")]
    public class GSShareAwardReq : IExtensible
    {
        public GSShareAwardReq() {}
        
        private int _Reserve = default(int);
        /// <summary>
        /// A value of 0 is omitted, and a nonzero value is written as a varint after tag byte 0x08.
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
