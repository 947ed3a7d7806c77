/*
 * Packs two repeated lists into one protobuf-net message, RankElement entries under field 3 and
 * GuildRankElement entries under field 7, alongside five integer fields. The lists are get-only
 * and are filled in place by the serializer. The class itself links none of the integers to either
 * list's length or to each other.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace PbProtocol
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GSGetRankNtf")]
    public class GSGetRankNtf : global::ProtoBuf.IExtensible
    {
        private int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Count is sent as its own value and is not derived from RankElement or GuildRankElement;
        /// a list of three entries with Count 10 serializes exactly as given.
        /// </summary>
        private int _Count = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// Both lists may be filled in one message; each entry is written as a nested
        /// length-delimited message, with RankElement entries under key 0x1A and GuildRankElement
        /// entries under key 0x3A.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RankElement> _RankElement = new global::System.Collections.Generic.List<RankElement>();
        [global::ProtoBuf.ProtoMember(3, Name=@"RankElement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RankElement> RankElement
        {
            get { return _RankElement; }
        }

        private int _Exact = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Exact", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Exact
        {
            get { return _Exact; }
            set { _Exact = value; }
        }
        /// <summary>
        /// Self and Offset, like every integer field here, read back as 0 when absent, so a value
        /// of 0 cannot be told apart from a field that was not sent.
        /// </summary>
        private int _Self;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Self", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Self
        {
            get { return _Self; }
            set { _Self = value; }
        }
        private int _Offset = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Offset
        {
            get { return _Offset; }
            set { _Offset = value; }
        }
        private readonly global::System.Collections.Generic.List<GuildRankElement> _GuildRankElement = new global::System.Collections.Generic.List<GuildRankElement>();
        [global::ProtoBuf.ProtoMember(7, Name=@"GuildRankElement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GuildRankElement> GuildRankElement
        {
            get { return _GuildRankElement; }
        }

        /// <summary>
        /// Holds fields this class does not declare, so they survive a read and write cycle.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
