/*
 * Groups eight values in one protobuf message: an int Index, a uint Width, an int Length, a float
 * Energy and four uint speeds, MoveSpeed, RotateSpeed, AccMoveSpeed and AccRotateSpeed. Every
 * field is optional and left out when it equals its type's default, so a freshly built instance
 * serializes to zero bytes.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable]
    [ProtoContract(Name=@"SnakeMoveStatusInfoElem")]
    public class SnakeMoveStatusInfoElem : IExtensible
    {
        private int _Index;
        private uint _Width;
        private int _Length;
        private float _Energy;
        private uint _MoveSpeed;
        private uint _RotateSpeed;
        private uint _AccMoveSpeed;
        private uint _AccRotateSpeed;
        
        [ProtoMember(1, IsRequired = false, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        /// <summary>
        /// Width is an unsigned varint under tag 2, while Length at tag 3 is a signed int, so a
        /// negative Length is allowed and costs ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"Width", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Width
        {
            get { return _Width; }
            set { _Width = value; }
        }
        [ProtoMember(3, IsRequired = false, Name=@"Length", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Length
        {
            get { return _Length; }
            set { _Length = value; }
        }
        /// <summary>
        /// Fixed32 under tag 4, so it always takes four bytes after the tag byte 0x25 (4 &lt;&lt; 3
        /// | wire type 5), whatever the value.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"Energy", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float Energy
        {
            get { return _Energy; }
            set { _Energy = value; }
        }
        /// <summary>
        /// All four speeds at tags 5 to 8 are unsigned varints. For example, a speed of 200 takes
        /// two bytes.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"MoveSpeed", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint MoveSpeed
        {
            get { return _MoveSpeed; }
            set { _MoveSpeed = value; }
        }
        [ProtoMember(6, IsRequired = false, Name=@"RotateSpeed", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint RotateSpeed
        {
            get { return _RotateSpeed; }
            set { _RotateSpeed = value; }
        }
        [ProtoMember(7, IsRequired = false, Name=@"AccMoveSpeed", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint AccMoveSpeed
        {
            get { return _AccMoveSpeed; }
            set { _AccMoveSpeed = value; }
        }
        [ProtoMember(8, IsRequired = false, Name=@"AccRotateSpeed", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint AccRotateSpeed
        {
            get { return _AccRotateSpeed; }
            set { _AccRotateSpeed = value; }
        }
  
        /// <summary>
        /// Collects fields with tags not listed here that are met while reading, so they survive a
        /// read-and-write round trip.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
