/*
 * Gives one protobuf-net entry of a guild ranking: a fixed-width 64-bit identifier, rank and score
 * values, two strings, member counts and an optional nested AttrItemArray, under field numbers 1
 * to 3 and 5 to 10. GSGetRankNtf carries a list of these under its field 7.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace PbProtocol
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildRankElement")]
    public class GuildRankElement : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Encoded as fixed64, so eight bytes follow key 0x09 whatever the size of a nonzero value.
        /// </summary>
        private ulong _GuildId = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GuildId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        private int _Rank = default(int);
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
        /// Field number 4 is not declared, so a field 4 arriving on the wire maps to no property
        /// and is kept in the extension storage below.
        /// </summary>
        private string _Name = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _Icon = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }
        /// <summary>
        /// Score and TotalScore are independent fields; the class does not compute one from the
        /// other.
        /// </summary>
        private int _TotalScore;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"TotalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalScore
        {
            get { return _TotalScore; }
            set { _TotalScore = value; }
        }
        /// <summary>
        /// MemCnt and MaxMemCnt are not checked against each other, so a MemCnt above MaxMemCnt
        /// encodes and decodes unchanged.
        /// </summary>
        private int _MemCnt = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"MemCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MemCnt
        {
            get { return _MemCnt; }
            set { _MemCnt = value; }
        }
        /// <summary>
        /// A nested message that stays null unless set or received; with DefaultValue null nothing
        /// is written for it when it is null, so readers check for null before using it.
        /// </summary>
        private AttrItemArray _Reward = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AttrItemArray Reward
        {
            get { return _Reward; }
            set { _Reward = value; }
        }
        /// <summary>
        /// Field 10 still needs only a one-byte key, 0x50, because 10 shifted left three is 80,
        /// below 128.
        /// </summary>
        private int _MaxMemCnt = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"MaxMemCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MaxMemCnt
        {
            get { return _MaxMemCnt; }
            set { _MaxMemCnt = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
