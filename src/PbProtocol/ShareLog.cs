/*
 * Holds a Nickname, a Type int, a list of AttrItem awards and a 64-bit Time as a protobuf-net
 * message under tags 1 to 4, with unmapped fields kept in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable, ProtoContract(Name=@"ShareLog")]
    public class ShareLog : IExtensible
    {
        public ShareLog() {}
        
        private string _Nickname = string.Empty;
        [ProtoMember(1, IsRequired = false, Name=@"Nickname", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Nickname
        {
            get { return _Nickname; }
            set { _Nickname = value; }
        }

        private int _Type = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private readonly List<AttrItem> _Award = new List<AttrItem>();
        /// <summary>
        /// Award is getter-only: the deserializer appends each decoded AttrItem into this list, and
        /// each entry is written as its own nested message under tag 3.
        /// </summary>
        [ProtoMember(3, Name=@"Award", DataFormat = DataFormat.Default)]
        public List<AttrItem> Award
        {
            get { return _Award; }
        }

        private ulong _Time = default(ulong);
        /// <summary>
        /// Time is written as fixed64 with tag byte 0x21, always eight bytes when nonzero. The
        /// class does not interpret the value or its unit.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"Time", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
