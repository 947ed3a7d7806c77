/*
 * Carries six unsigned counters as a protobuf-net message under fields 1 to 6, each written as a
 * varint and each left out of the output when it equals 0. No field depends on another, so a
 * receiver reads any absent one as 0 rather than as missing.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace PbProtocol
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBattleCalcInfo")]
    public class CSBattleCalcInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unsigned varint: 100 fits in one byte, while 300 takes two because each byte holds seven
        /// bits of the value; the key byte before it is 0x08, which is field 1 shifted left three
        /// with wire type 0.
        /// </summary>
        private uint _TotalKillNumber = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TotalKillNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint TotalKillNumber
        {
            get { return _TotalKillNumber; }
            set { _TotalKillNumber = value; }
        }
        private uint _MaxKillNumber = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MaxKillNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint MaxKillNumber
        {
            get { return _MaxKillNumber; }
            set { _MaxKillNumber = value; }
        }
        private uint _MaxEnergy = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MaxEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint MaxEnergy
        {
            get { return _MaxEnergy; }
            set { _MaxEnergy = value; }
        }
        private uint _MaxAliveTime = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MaxAliveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint MaxAliveTime
        {
            get { return _MaxAliveTime; }
            set { _MaxAliveTime = value; }
        }
        private uint _TotalRoundTimes = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"TotalRoundTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint TotalRoundTimes
        {
            get { return _TotalRoundTimes; }
            set { _TotalRoundTimes = value; }
        }
        /// <summary>
        /// Any added field needs a number not already used above, because the number, not the
        /// property name, identifies the value on the wire.
        /// </summary>
        private uint _MvpCnt = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"MvpCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint MvpCnt
        {
            get { return _MvpCnt; }
            set { _MvpCnt = value; }
        }
        /// <summary>
        /// Keeps fields this class does not declare, such as a field 7 from a newer sender, so they
        /// are written back out when the object is serialized again; the store is made only when
        /// asked for with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
