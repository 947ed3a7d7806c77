/*
 * Holds a Uin, a port number and a ServerAddress value as a protobuf-net message under tags 1, 3
 * and 4. Tag 2 is not mapped, so a field 2 from a peer ends up in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable, ProtoContract(Name=@"CSObserveQueryRsp")]
    public class CSObserveQueryRsp : IExtensible
    {
        public CSObserveQueryRsp() {}
        
        private ulong _Uin;
        [ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uin
        {
            get { return _Uin; }
            set { _Uin = value; }
        }

        private uint _ServPort = default(uint);
        /// <summary>
        /// The port is a plain varint: 8080 takes two bytes (0x90 0x3F) after the tag byte 0x18,
        /// and 0 is not written at all.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"ServPort", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint ServPort
        {
            get { return _ServPort; }
            set { _ServPort = value; }
        }

        /// <summary>
        /// The nested value is written under tag 4 using whatever contract ServerAddress declares.
        /// When the property is null nothing is written, and a message without tag 4 leaves it at
        /// its initial value.
        /// </summary>
        private ServerAddress _ServerAddress = default(ServerAddress);
        [ProtoMember(4, IsRequired = false, Name=@"ServerAddress", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public ServerAddress ServerAddress
        {
            get { return _ServerAddress; }
            set { _ServerAddress = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
