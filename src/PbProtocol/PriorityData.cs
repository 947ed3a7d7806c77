/*
 * A protobuf-net message with three required scalar fields, two int and one ulong, each encoded as
 * a plain varint (TwosComplement, not ZigZag). An extension slot keeps unrecognised fields across
 * deserialization.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
#pragma warning disable CS1591
namespace PbProtocol
{
    [global::ProtoBuf.ProtoContract()]
    public partial class PriorityData : global::ProtoBuf.IExtensible
    {
        private int _QQMemberInfo;
        /// <summary>
        /// With TwosComplement a negative int is sign-extended to 64 bits before varint encoding,
        /// so it takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"QQMemberInfo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int QQMemberInfo
        {
            get { return _QQMemberInfo; }
            set { _QQMemberInfo = value; }
        }

        private ulong _EndTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"EndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        private int _OpenZoneType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"OpenZoneType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OpenZoneType
        {
            get { return _OpenZoneType; }
            set { _OpenZoneType = value; }
        }

        /// <summary>
        /// Extensible.GetExtensionObject creates this lazily when createIfMissing is true and
        /// leaves it null otherwise.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
