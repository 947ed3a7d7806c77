/*
 * Holds a MailType, a RecvMailNum count, a list of RecvMailID strings and a RecvMailType as a
 * protobuf-net message under tags 1 to 4. The ID list is getter-only, so callers add to it rather
 * than replace it, and the deserializer fills it in place. RecvMailNum is a separate field and is
 * not derived from RecvMailID.Count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable, ProtoContract(Name=@"GSReceiveMailReq")]
    public class GSReceiveMailReq : IExtensible
    {
        public GSReceiveMailReq() {}
        
        private uint _MailType = default(uint);
        /// <summary>
        /// This uint MailType is wire-compatible with the signed MailType of GSGetMailListReq for
        /// values up to int.MaxValue, since both are plain varints.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"MailType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint MailType
        {
            get { return _MailType; }
            set { _MailType = value; }
        }

        private uint _RecvMailNum = default(uint);
        [ProtoMember(2, IsRequired = false, Name=@"RecvMailNum", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint RecvMailNum
        {
            get { return _RecvMailNum; }
            set { _RecvMailNum = value; }
        }

        private readonly List<string> _RecvMailID = new List<string>();
        /// <summary>
        /// The list is not packed: each ID is written as its own length-delimited entry under tag
        /// 3, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(3, Name=@"RecvMailID", DataFormat = DataFormat.Default)]
        public List<string> RecvMailID
        {
            get { return _RecvMailID; }
        }

        private uint _RecvMailType = default(uint);
        [ProtoMember(4, IsRequired = false, Name=@"RecvMailType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint RecvMailType
        {
            get { return _RecvMailType; }
            set { _RecvMailType = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
