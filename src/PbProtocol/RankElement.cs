/*
 * Forms one protobuf-net entry of a player ranking, carried in the repeated field 3 of
 * GSGetRankNtf. It mixes a fixed-width 64-bit identifier, integer fields written as varints,
 * strings, and four nested message types that stay null until set. Fields are numbered 1 to 3 and
 * 5 to 19, and every scalar equal to its default is left off the wire, so a sparse entry costs
 * only a few bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace PbProtocol
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankElement")]
    public class RankElement : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// FixedSize gives a fixed64 encoding: key 0x09 followed by eight little-endian bytes, so
        /// the value 1 costs nine bytes in total.
        /// </summary>
        private ulong _Uid = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }
        /// <summary>
        /// Starts at 0 with no initializer, the same as the fields that spell out default(int), and
        /// 0 is not written.
        /// </summary>
        private int _Rank;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }
        private int _Score;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Score
        {
            get { return _Score; }
            set { _Score = value; }
        }
        /// <summary>
        /// No field 4 is declared; a field 4 received on the wire goes to the extension storage
        /// rather than to any property.
        /// </summary>
        private string _Nick = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Nick
        {
            get { return _Nick; }
            set { _Nick = value; }
        }
        /// <summary>
        /// Carried as a string like Nick; an empty value is omitted, and a missing field leaves the
        /// empty string from the initializer.
        /// </summary>
        private string _Face = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Face", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Face
        {
            get { return _Face; }
            set { _Face = value; }
        }
        private int _TotalScore;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"TotalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalScore
        {
            get { return _TotalScore; }
            set { _TotalScore = value; }
        }
        /// <summary>
        /// Gender, Online, FoState and FromPlatform are plain integers, not enums, so any received
        /// value is stored unchanged; negative values would each take ten bytes on the wire.
        /// </summary>
        private int _Gender;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }
        private int _Online = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Online", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Online
        {
            get { return _Online; }
            set { _Online = value; }
        }
        private int _FoState;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"FoState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FoState
        {
            get { return _FoState; }
            set { _FoState = value; }
        }
        private int _FromPlatform;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"FromPlatform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FromPlatform
        {
            get { return _FromPlatform; }
            set { _FromPlatform = value; }
        }
        /// <summary>
        /// Follows the same string rules as Nick and Face: UTF-8, length-delimited, and omitted
        /// when empty.
        /// </summary>
        private string _Location = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Location", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Location
        {
            get { return _Location; }
            set { _Location = value; }
        }
        /// <summary>
        /// Grade and TotalGrade share the PlayerGradeInfo type but are separate fields, 13 and 14;
        /// setting one leaves the other null, and the class never fills either on its own.
        /// </summary>
        private PlayerGradeInfo _Grade = null;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Grade", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PlayerGradeInfo Grade
        {
            get { return _Grade; }
            set { _Grade = value; }
        }
        private PlayerGradeInfo _TotalGrade = null;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"TotalGrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PlayerGradeInfo TotalGrade
        {
            get { return _TotalGrade; }
            set { _TotalGrade = value; }
        }
        /// <summary>
        /// Like the other nested members, Photo is written only when not null and reads back as
        /// null when absent, so callers check it before use.
        /// </summary>
        private PhotoInfo _Photo = null;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"Photo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PhotoInfo Photo
        {
            get { return _Photo; }
            set { _Photo = value; }
        }
        /// <summary>
        /// From field 16 on, each key takes two bytes, because 16 shifted left three is 128, past
        /// the one-byte varint limit of 127; this field's varint key is the bytes 0x80 0x01.
        /// </summary>
        private int _GameCenterLoginFlag = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"GameCenterLoginFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GameCenterLoginFlag
        {
            get { return _GameCenterLoginFlag; }
            set { _GameCenterLoginFlag = value; }
        }
        /// <summary>
        /// The property name is not encoded; field number 17 is, so renaming the property leaves
        /// the wire format unchanged.
        /// </summary>
        private int _QQMembershop = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"QQMembershop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int QQMembershop
        {
            get { return _QQMembershop; }
            set { _QQMembershop = value; }
        }
        private AvatarFrameData _FaceFrame = null;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"FaceFrame", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AvatarFrameData FaceFrame
        {
            get { return _FaceFrame; }
            set { _FaceFrame = value; }
        }
        /// <summary>
        /// Field 19 is the highest number used; an added field needs a number not already taken
        /// above, because the number, not the name, identifies it on the wire.
        /// </summary>
        private PriorityDBData _PriorityDBData = null;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"PriorityDBData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PriorityDBData PriorityDBData
        {
            get { return _PriorityDBData; }
            set { _PriorityDBData = value; }
        }
        /// <summary>
        /// Created by protobuf-net only when createIfMissing is true, it holds unrecognised fields,
        /// such as a field 4 or anything above 19, so they are written back on the next serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
