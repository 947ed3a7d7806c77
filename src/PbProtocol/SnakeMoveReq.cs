/*
 * Carries four uint values, Target, FrameId, SendFrame and AllLost, in a protobuf message under
 * tags 1 to 4. Where each private field is declared has no effect on the encoding, which follows
 * only the tag numbers.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable]
    [ProtoContract(Name=@"SnakeMoveReq")]
    public class SnakeMoveReq : IExtensible
    {
        private uint _Target;
        private uint _FrameId;
        
        /// <summary>
        /// Unsigned varint. 0 is skipped, values up to 127 take one byte, and the largest uint
        /// takes five.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"Target", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Target
        {
            get { return _Target; }
            set { _Target = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"FrameId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint FrameId
        {
            get { return _FrameId; }
            set { _FrameId = value; }
        }
        private uint _SendFrame;
        [ProtoMember(3, IsRequired = false, Name=@"SendFrame", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint SendFrame
        {
            get { return _SendFrame; }
            set { _SendFrame = value; }
        }
        private uint _AllLost;
        [ProtoMember(4, IsRequired = false, Name=@"AllLost", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint AllLost
        {
            get { return _AllLost; }
            set { _AllLost = value; }
        }
        
        /// <summary>
        /// Holds fields read from incoming bytes whose tags this class does not define, so
        /// protobuf-net can write them back out. It is created only when requested with
        /// createIfMissing set to true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
