/*
 * Carries a 64-bit Uid and three ints, MapRadius, MapBorder and ViewSize, as one protobuf message
 * that protobuf-net reads and writes. Each property is a plain get/set over its private field,
 * with no range checks. Peers match the fields by tag number 1 to 4, not by name.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable]
    [ProtoContract(Name=@"BtlPlayerInfo")]
    public class BtlPlayerInfo : IExtensible
    {
        private ulong _Uid;
        private int _MapRadius;
        private int _MapBorder;
        private int _ViewSize;
        
        /// <summary>
        /// Fixed64 under tag 1, so it always takes eight bytes and a Uid of 5 costs as much as a
        /// very large one. A Uid of 0 equals the default and is not written.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"Uid", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }
        /// <summary>
        /// Varint; a negative value is sign-extended and takes ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"MapRadius", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MapRadius
        {
            get { return _MapRadius; }
            set { _MapRadius = value; }
        }
        [ProtoMember(3, IsRequired = false, Name=@"MapBorder", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MapBorder
        {
            get { return _MapBorder; }
            set { _MapBorder = value; }
        }
        [ProtoMember(4, IsRequired = false, Name=@"ViewSize", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ViewSize
        {
            get { return _ViewSize; }
            set { _ViewSize = value; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
