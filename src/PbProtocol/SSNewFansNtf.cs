/*
 * Holds two 64-bit Uin values, an IsAdd int and a FansNumOfFUin count as a protobuf-net message
 * under tags 1 to 4. The two Uin fields use fixed 8-byte encoding, the ints use varints, and each
 * field equal to 0 is left out.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable, ProtoContract(Name=@"SSNewFansNtf")]
    public class SSNewFansNtf : IExtensible
    {
        public SSNewFansNtf() {}
        
        private ulong _Uin;
        /// <summary>
        /// A nonzero Uin always costs 9 bytes: the tag byte 0x09 ((1 &lt;&lt; 3) | 1) plus eight
        /// little-endian bytes, whatever its magnitude.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uin
        {
            get { return _Uin; }
            set { _Uin = value; }
        }

        private ulong _FansUin = default(ulong);
        /// <summary>
        /// FansUin uses the same fixed width, with tag byte 0x11 ((2 &lt;&lt; 3) | 1).
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"FansUin", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong FansUin
        {
            get { return _FansUin; }
            set { _FansUin = value; }
        }

        private int _IsAdd = default(int);
        /// <summary>
        /// IsAdd is an int, not a bool, and the class puts no range on it. A value of 0 cannot be
        /// told apart from an absent field.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"IsAdd", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int IsAdd
        {
            get { return _IsAdd; }
            set { _IsAdd = value; }
        }

        private int _FansNumOfFUin = default(int);
        [ProtoMember(4, IsRequired = false, Name=@"FansNumOfFUin", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int FansNumOfFUin
        {
            get { return _FansNumOfFUin; }
            set { _FansNumOfFUin = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
