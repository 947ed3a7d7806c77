/*
 * Groups seven optional nested messages for round, battle, grade, play-flag and match-record data
 * under one protobuf-net contract, and also declares the GameModePlayFlag type used by one of
 * them. Every RoundInfo member is a reference that stays null until assigned or read. Null members
 * are not written, so an empty RoundInfo encodes to zero bytes. GameModePlayFlag pairs an unsigned
 * count with a flags string. Both classes keep unrecognized fields in their extension objects.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace PbProtocol
{


    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoundInfo")]
    public partial class RoundInfo : global::ProtoBuf.IExtensible
    {
        public RoundInfo() {}
        
        /// <summary>
        /// Each nested member is written as key, then length, then the nested bytes. For example, a
        /// HistoryRoundInfo whose own encoding is 10 bytes takes 1 + 1 + 10 = 12 bytes here. A
        /// nested length of 128 or more needs a second length byte.
        /// </summary>
        private HistoryRoundInfo _HistoryRoundInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HistoryRoundInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public HistoryRoundInfo HistoryRoundInfo
        {
            get { return _HistoryRoundInfo; }
            set { _HistoryRoundInfo = value; }
        }
        private CurrentRoundInfo _CurrentRoundInfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CurrentRoundInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public CurrentRoundInfo CurrentRoundInfo
        {
            get { return _CurrentRoundInfo; }
            set { _CurrentRoundInfo = value; }
        }
        private BattleCalcInfo _BattleCalcInfo = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BattleCalcInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public BattleCalcInfo BattleCalcInfo
        {
            get { return _BattleCalcInfo; }
            set { _BattleCalcInfo = value; }
        }
        private HistoryGradeInfo _HistoryGradeInfo = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"HistoryGradeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public HistoryGradeInfo HistoryGradeInfo
        {
            get { return _HistoryGradeInfo; }
            set { _HistoryGradeInfo = value; }
        }
        private CurrentGradeInfo _CurrentGradeInfo = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"CurrentGradeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public CurrentGradeInfo CurrentGradeInfo
        {
            get { return _CurrentGradeInfo; }
            set { _CurrentGradeInfo = value; }
        }
        /// <summary>
        /// If a stream contains tag 6 twice, the second GameModePlayFlag is merged into the first.
        /// A Flags value present in the later copy replaces the earlier one, while a Count absent
        /// from it keeps the earlier number.
        /// </summary>
        private GameModePlayFlag _GameModePlayFlag = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"GameModePlayFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public GameModePlayFlag GameModePlayFlag
        {
            get { return _GameModePlayFlag; }
            set { _GameModePlayFlag = value; }
        }
        private HistoryMatchRecordInfo _HistoryMatchRecordInfo = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"HistoryMatchRecordInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public HistoryMatchRecordInfo HistoryMatchRecordInfo
        {
            get { return _HistoryMatchRecordInfo; }
            set { _HistoryMatchRecordInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameModePlayFlag")]
    public partial class GameModePlayFlag : global::ProtoBuf.IExtensible
    {
        public GameModePlayFlag() {}
        
        /// <summary>
        /// A uint with TwosComplement is a plain varint, with no sign extension. 127 takes one
        /// byte, 300 takes two (0xAC 0x02), and uint.MaxValue takes five.
        /// </summary>
        private uint _Count = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// No code here relates Flags to Count; each is set and encoded on its own, and an empty
        /// Flags is omitted on write.
        /// </summary>
        private string _Flags = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Flags
        {
            get { return _Flags; }
            set { _Flags = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021
