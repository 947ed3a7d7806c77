/*
 * Holds five signed counters, Follow, Fans, NewFans, FoEho and PlatFriendNum, as a protobuf-net
 * message under tags 1, 2, 3, 6 and 7. Each is optional with a default of 0, so only nonzero
 * counts reach the wire. Tags 4 and 5 are not mapped, so such fields from a peer land in the
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
    [Serializable, ProtoContract(Name=@"GSFollowInfoNtf")]
    public class GSFollowInfoNtf : IExtensible
    {
        public GSFollowInfoNtf() {}
        
        /// <summary>
        /// Although it has no initializer, _Follow still starts at 0 like the other fields, which
        /// matches its declared default.
        /// </summary>
        private int _Follow;
        /// <summary>
        /// TwosComplement writes an int as a plain varint. 12 costs one byte after the tag, but any
        /// negative value is sign-extended to 64 bits and costs ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"Follow", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Follow
        {
            get { return _Follow; }
            set { _Follow = value; }
        }

        private int _Fans = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"Fans", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int Fans
        {
            get { return _Fans; }
            set { _Fans = value; }
        }

        private int _NewFans = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"NewFans", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int NewFans
        {
            get { return _NewFans; }
            set { _NewFans = value; }
        }

        private int _FoEho = default(int);
        [ProtoMember(6, IsRequired = false, Name=@"FoEho", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int FoEho
        {
            get { return _FoEho; }
            set { _FoEho = value; }
        }

        private int _PlatFriendNum = default(int);
        [ProtoMember(7, IsRequired = false, Name=@"PlatFriendNum", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int PlatFriendNum
        {
            get { return _PlatFriendNum; }
            set { _PlatFriendNum = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
