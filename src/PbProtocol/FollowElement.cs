/*
 * Describes one user in a follow list as a protobuf-net message. It holds an id and a time as
 * fixed64, counters and flags as varints, several text fields, and five nested messages (grade,
 * photo, level, frame and PriorityDBData). Each nested reference starts as null and is written
 * only when set. Members equal to their defaults are skipped on write. Tags run contiguously from
 * 1 to 22, and fields with any other tag are preserved in the extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace PbProtocol
{


    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FollowElement")]
    public partial class FollowElement : global::ProtoBuf.IExtensible
    {
        public FollowElement() {}
        
        /// <summary>
        /// Uid is fixed64, so any non-zero id takes eight bytes after its key byte. Zero is treated
        /// as unset and not written, so an element with Uid 0 reads back the same as one with no
        /// Uid.
        /// </summary>
        private ulong _Uid = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }
        /// <summary>
        /// Nickname and Face are length-delimited strings. A null assignment is skipped on write
        /// just like an empty one, and a reader gets string.Empty back.
        /// </summary>
        private string _Nickname = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Nickname
        {
            get { return _Nickname; }
            set { _Nickname = value; }
        }
        private string _Face = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Face", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Face
        {
            get { return _Face; }
            set { _Face = value; }
        }
        /// <summary>
        /// Time is fixed64 like Uid, eight payload bytes whenever it is non-zero.
        /// </summary>
        private ulong _Time = default(ulong);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        /// <summary>
        /// Watch, Gender, Online, FoOther, Follow, Fans and FromPlatform are all plain varints. For
        /// example, Fans = 300 is written as key 0x58 ((11&lt;&lt;3)|0) followed by 0xAC 0x02,
        /// three bytes in all.
        /// </summary>
        private int _Watch = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Watch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Watch
        {
            get { return _Watch; }
            set { _Watch = value; }
        }
        private int _Gender = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }
        private int _Online = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Online", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Online
        {
            get { return _Online; }
            set { _Online = value; }
        }
        private int _FoOther = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"FoOther", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int FoOther
        {
            get { return _FoOther; }
            set { _FoOther = value; }
        }
        /// <summary>
        /// State is text like the other string members. The empty string doubles as the unset
        /// value, so a writer cannot send an explicit empty State distinct from an absent one.
        /// </summary>
        private string _State = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string State
        {
            get { return _State; }
            set { _State = value; }
        }
        private int _Follow = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Follow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Follow
        {
            get { return _Follow; }
            set { _Follow = value; }
        }
        private int _Fans = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Fans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Fans
        {
            get { return _Fans; }
            set { _Fans = value; }
        }
        private int _FromPlatform = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"FromPlatform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int FromPlatform
        {
            get { return _FromPlatform; }
            set { _FromPlatform = value; }
        }
        /// <summary>
        /// Null until assigned. When reading, protobuf-net builds the nested instance on the first
        /// occurrence of tag 13. A later occurrence of the same tag in one stream is merged into
        /// that instance rather than replacing it.
        /// </summary>
        private PlayerGradeInfo _PlayerGradeInfo = null;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"PlayerGradeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public PlayerGradeInfo PlayerGradeInfo
        {
            get { return _PlayerGradeInfo; }
            set { _PlayerGradeInfo = value; }
        }
        private PhotoInfo _Photo = null;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"Photo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public PhotoInfo Photo
        {
            get { return _Photo; }
            set { _Photo = value; }
        }
        private string _Location = string.Empty;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"Location", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Location
        {
            get { return _Location; }
            set { _Location = value; }
        }
        /// <summary>
        /// From tag 16 on, each key needs two bytes. PlayerLevelInfo's key is (16&lt;&lt;3)|2 =
        /// 130, written as 0x82 0x01.
        /// </summary>
        private PlayerLevelInfo _PlayerLevelInfo = null;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"PlayerLevelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public PlayerLevelInfo PlayerLevelInfo
        {
            get { return _PlayerLevelInfo; }
            set { _PlayerLevelInfo = value; }
        }
        private AvatarFrameData _FaceFrame = null;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"FaceFrame", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public AvatarFrameData FaceFrame
        {
            get { return _FaceFrame; }
            set { _FaceFrame = value; }
        }
        /// <summary>
        /// VoipOfflineId is text with string.Empty as its default, so it is omitted unless set to a
        /// non-empty value.
        /// </summary>
        private string _VoipOfflineId = string.Empty;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"VoipOfflineId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string VoipOfflineId
        {
            get { return _VoipOfflineId; }
            set { _VoipOfflineId = value; }
        }
        /// <summary>
        /// VoipOfflineListenTimes and VoiceLength are varints like the counters above. Their tags,
        /// 19 and 21, also use two-byte keys.
        /// </summary>
        private int _VoipOfflineListenTimes = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"VoipOfflineListenTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int VoipOfflineListenTimes
        {
            get { return _VoipOfflineListenTimes; }
            set { _VoipOfflineListenTimes = value; }
        }
        private string _Signature = string.Empty;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"Signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Signature
        {
            get { return _Signature; }
            set { _Signature = value; }
        }
        private int _VoiceLength = default(int);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"VoiceLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int VoiceLength
        {
            get { return _VoiceLength; }
            set { _VoiceLength = value; }
        }
        /// <summary>
        /// Same nested type as AccountInfo.PriorityDBData, but carried under tag 22 here instead of
        /// 52. Tag numbers are per message, so the two need not match.
        /// </summary>
        private PriorityDBData _PriorityDBData = null;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"PriorityDBData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public PriorityDBData PriorityDBData
        {
            get { return _PriorityDBData; }
            set { _PriorityDBData = value; }
        }
        /// <summary>
        /// Receives any field whose tag falls outside 1 to 22 while reading. The library creates
        /// the buffer on demand only when asked with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021
