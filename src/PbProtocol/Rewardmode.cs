/*
 * Declares protobuf-net contracts for the reward mode. One record describes a single matched
 * player, a reward group holds a count and a list of AttrItem entries, and a mode-info record
 * carries several int settings plus a list of reward groups. Reward groups nest inside the mode
 * info, so serializing it writes the whole tree as length-delimited submessages. Each class keeps
 * an extension buffer for unknown tags. The classes only hold values: nothing here enforces limits
 * such as CurrentMatchTimes against MaxMatchTimes.
 */
using System.Collections.Generic;
using ProtoBuf;
namespace PbProtocol
{

    #region Data Struct

    /// <summary>
    /// Player entry. Its ulong ids are sent FixedSize, while Mode, a uint, and the int fields are
    /// sent as varints.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"t_CSRewardModeMatchInfo")]
    [global::System.Serializable]
    public class t_CSRewardModeMatchInfo : global::ProtoBuf.IExtensible
    {
        private string _NickName = string.Empty;
        private string _PicURL = string.Empty;
        /// <summary>
        /// Uid and RoomId are fixed64 on the wire. They always cost eight value bytes when present,
        /// regardless of magnitude.
        /// </summary>
        private ulong _Uid;
        private uint _Mode;
        private ulong _RoomId;
        private int _Gender;
        private int _SkinId;
        private AvatarFrameData _FaceFrame;
        private int _SkinLevel;
        private global::ProtoBuf.IExtension extensionObject;

        public t_CSRewardModeMatchInfo() {}


        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"NickName", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string NickName {
            get { return _NickName; }
            set { _NickName = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PicURL", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string PicURL {
            get { return _PicURL; }
            set { _PicURL = value; }
        }

        /// <summary>
        /// Key byte for tag 3 fixed64 is 0x19, so a non-zero Uid takes nine bytes; RoomId at tag 5
        /// uses key 0x29 in the same way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Uid", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uid {
            get { return _Uid; }
            set { _Uid = value; }
        }

        /// <summary>
        /// Mode is unsigned, so TwosComplement here is a plain varint of 1 to 5 bytes. Values above
        /// int.MaxValue do not grow to ten bytes, as a negative int would.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Mode", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Mode {
            get { return _Mode; }
            set { _Mode = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"RoomId", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong RoomId {
            get { return _RoomId; }
            set { _RoomId = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Gender", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Gender {
            get { return _Gender; }
            set { _Gender = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"SkinId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkinId {
            get { return _SkinId; }
            set { _SkinId = value; }
        }

        /// <summary>
        /// FaceFrame is a nested AvatarFrameData message under key 0x42. Leaving it at its default
        /// writes nothing for tag 8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"FaceFrame", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(global::PbProtocol.AvatarFrameData))]
        public AvatarFrameData FaceFrame {
            get { return _FaceFrame; }
            set { _FaceFrame = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"SkinLevel", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkinLevel {
            get { return _SkinLevel; }
            set { _SkinLevel = value; }
        }
    }

    /// <summary>
    /// Reward group: Count at tag 1 and AttrItem entries at tag 2, each entry its own
    /// length-delimited record. Count is not derived from Info, so the two can differ.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CS_RewardModeRewardInfo")]
    [global::System.Serializable]
    public class CS_RewardModeRewardInfo : global::ProtoBuf.IExtensible
    {
        private int _Count;
        /// <summary>
        /// Readonly and initialised, so Info is never null. An empty group encodes only its Count,
        /// or nothing when Count is 0.
        /// </summary>
        private readonly List<AttrItem> _Info = new List<AttrItem>();
        private global::ProtoBuf.IExtension extensionObject;

        public CS_RewardModeRewardInfo() {}

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Count", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count {
            get { return _Count; }
            set { _Count = value; }
        }

        /// <summary>
        /// Getter only over the readonly list. protobuf-net appends decoded AttrItem entries to it,
        /// and callers add entries through the returned list rather than assigning a new one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"Info", DataFormat = DataFormat.Default)]
        public List<AttrItem> Info {
            get { return _Info; }
        }
    }

    /// <summary>
    /// Mode settings record holding eleven optional tags. Every int left at 0 is omitted, so a
    /// default instance encodes to an empty body.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"t_CSRewardModeInfo")]
    [global::System.Serializable]
    public class t_CSRewardModeInfo : global::ProtoBuf.IExtensible
    {
        private int _CurrentMatchTimes;
        private int _MaxMatchTimes;
        private int _Money;
        private int _BattleFinishWaitingTime;
        private int _PlayerCount;
        /// <summary>
        /// Each element is a full reward group with its own nested AttrItem list, held by reference
        /// in this readonly list.
        /// </summary>
        private readonly List<CS_RewardModeRewardInfo> _RewardInfo = new List<CS_RewardModeRewardInfo>();
        private int _ShowCountDown;
        private int _TicketCount;
        private int _UnlockLevel;
        private int _MsgTimeInterval;
        private int _CostMoneyType;
        private global::ProtoBuf.IExtension extensionObject;

        public t_CSRewardModeInfo() {}


        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// CurrentMatchTimes and MaxMatchTimes are separate ints. The class does not keep the first
        /// at or below the second.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"CurrentMatchTimes", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CurrentMatchTimes {
            get { return _CurrentMatchTimes; }
            set { _CurrentMatchTimes = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MaxMatchTimes", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MaxMatchTimes {
            get { return _MaxMatchTimes; }
            set { _MaxMatchTimes = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Money", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Money {
            get { return _Money; }
            set { _Money = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"BattleFinishWaitingTime", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BattleFinishWaitingTime {
            get { return _BattleFinishWaitingTime; }
            set { _BattleFinishWaitingTime = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"PlayerCount", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PlayerCount {
            get { return _PlayerCount; }
            set { _PlayerCount = value; }
        }

        /// <summary>
        /// Each CS_RewardModeRewardInfo is written as a submessage under key 0x32 that contains its
        /// own AttrItem records. A mode with two groups of three items writes two tag-6 records
        /// holding three tag-2 records each.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"RewardInfo", DataFormat = DataFormat.Default)]
        public List<CS_RewardModeRewardInfo> RewardInfo {
            get { return _RewardInfo; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ShowCountDown", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ShowCountDown {
            get { return _ShowCountDown; }
            set { _ShowCountDown = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"TicketCount", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TicketCount {
            get { return _TicketCount; }
            set { _TicketCount = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"UnlockLevel", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int UnlockLevel {
            get { return _UnlockLevel; }
            set { _UnlockLevel = value; }
        }

        /// <summary>
        /// Tag 10 varint; like the other settings here, a 0 is indistinguishable from an absent
        /// field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"MsgTimeInterval", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MsgTimeInterval {
            get { return _MsgTimeInterval; }
            set { _MsgTimeInterval = value; }
        }

        /// <summary>
        /// CostMoneyType at tag 11 is stored apart from Money at tag 3, and the class does not tie
        /// one to the other. Each is optional, so a 0 in either is simply absent from the encoded
        /// message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"CostMoneyType", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CostMoneyType {
            get { return _CostMoneyType; }
            set { _CostMoneyType = value; }
        }
    }

	#endregion
}
