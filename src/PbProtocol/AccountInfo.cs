#pragma warning disable CS1591, CS0612, CS3021
namespace PbProtocol
{


    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AccountInfo")]
    public partial class AccountInfo : global::ProtoBuf.IExtensible
    {
        public AccountInfo() {}
        
        /// <summary>
        /// Tag 1 is a length-delimited UTF-8 string. Its DefaultValue is the empty string, so an
        /// empty nickname is not written at all. A null assignment is also skipped on write, and a
        /// reader then gets string.Empty back from this initializer.
        /// </summary>
        private string _NickName = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string NickName
        {
            get { return _NickName; }
            set { _NickName = value; }
        }
        private string _PicURL = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PicURL", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string PicURL
        {
            get { return _PicURL; }
            set { _PicURL = value; }
        }
        private string _OpenId = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"OpenId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string OpenId
        {
            get { return _OpenId; }
            set { _OpenId = value; }
        }
        private string _InBattleName = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"InBattleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string InBattleName
        {
            get { return _InBattleName; }
            set { _InBattleName = value; }
        }
        /// <summary>
        /// TwosComplement means a plain varint. For example, 1 becomes key byte 0x28
        /// ((5&lt;&lt;3)|0) followed by 0x01, two bytes in all. A negative value costs ten payload
        /// bytes because it is sign-extended to 64 bits.
        /// </summary>
        private int _Gender = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }
        private int _ZoneType = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ZoneType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ZoneType
        {
            get { return _ZoneType; }
            set { _ZoneType = value; }
        }
        private int _ChangeNameTimes = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ChangeNameTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ChangeNameTimes
        {
            get { return _ChangeNameTimes; }
            set { _ChangeNameTimes = value; }
        }
        private string _Location = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Location", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Location
        {
            get { return _Location; }
            set { _Location = value; }
        }
        /// <summary>
        /// Only tag 9 identifies this value in encoded bytes. The C# property can be renamed
        /// without affecting stored data, but changing the tag number or the type would.
        /// </summary>
        private int _reseverd = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"reseverd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int reseverd
        {
            get { return _reseverd; }
            set { _reseverd = value; }
        }
        private string _ForceGuide = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ForceGuide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string ForceGuide
        {
            get { return _ForceGuide; }
            set { _ForceGuide = value; }
        }
        private int _PveHiScore = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"PveHiScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int PveHiScore
        {
            get { return _PveHiScore; }
            set { _PveHiScore = value; }
        }
        /// <summary>
        /// FixedSize encodes as fixed64, so any non-zero value takes eight bytes after its one-byte
        /// key. A large timestamp therefore costs no more than a small one, and zero is omitted
        /// entirely.
        /// </summary>
        private ulong _GameCenterLoginTime = default(ulong);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"GameCenterLoginTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong GameCenterLoginTime
        {
            get { return _GameCenterLoginTime; }
            set { _GameCenterLoginTime = value; }
        }
        private int _QQMember = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"QQMember", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int QQMember
        {
            get { return _QQMember; }
            set { _QQMember = value; }
        }
        private int _RegisterFlag = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"RegisterFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int RegisterFlag
        {
            get { return _RegisterFlag; }
            set { _RegisterFlag = value; }
        }
        private int _NotShowInPicWall = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"NotShowInPicWall", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int NotShowInPicWall
        {
            get { return _NotShowInPicWall; }
            set { _NotShowInPicWall = value; }
        }
        /// <summary>
        /// Tags jump from 15 to 52. An incoming message carrying any tag from 16 to 51 matches no
        /// property and ends up in extensionObject. The key (52&lt;&lt;3)|2 = 418 exceeds 127, so
        /// it takes two varint bytes. A null value is not written, and on read the value is decoded
        /// as a nested length-delimited message.
        /// </summary>
        private PriorityDBData _PriorityDBData = null;
        [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"PriorityDBData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public PriorityDBData PriorityDBData
        {
            get { return _PriorityDBData; }
            set { _PriorityDBData = value; }
        }
        /// <summary>
        /// This key also needs two bytes, because (53&lt;&lt;3)|0 = 424 is above 127.
        /// </summary>
        private int _LocationEdited = default(int);
        [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"LocationEdited", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int LocationEdited
        {
            get { return _LocationEdited; }
            set { _LocationEdited = value; }
        }
        /// <summary>
        /// Holds unknown fields found while reading. GetExtensionObject with createIfMissing false
        /// returns the current value, which may be null. With true, the library creates and stores
        /// a buffer on first use, which is why the field is passed by ref.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021
